/*
 * Opens a pair of gates the first time the character controller hits an object tagged gate. It
 * plays openGate on both gates and widens the main camera's field of view to Zoomout (50 by
 * default). The puertaAbierta flag limits this to one time per component.
 */
using System;
using UnityEngine;
[Serializable]
public class collisionGate : MonoBehaviour
{
	private bool puertaAbierta;
	public GameObject miGate;
	public GameObject miGate2;
	public Camera cam;
	public int Zoomout;
	public int Zoomin;
	public collisionGate()
	{
		this.Zoomout = 50;
		this.Zoomin = 30;
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if (hit.gameObject.tag == "gate" && !this.puertaAbierta)
		{
			this.abrirPuerta();
			// This changes Camera.main, not the cam field.
			UnityEngine.Camera.main.fieldOfView = this.Zoomout;
		}
	}

	public virtual void abrirPuerta()
	{
		// The flag is set before the animations start, so later hits fail the check in
		// OnControllerColliderHit.
		this.puertaAbierta = true;
		this.miGate.GetComponent<UnityEngine.Animation>().Play("openGate");
		this.miGate2.GetComponent<UnityEngine.Animation>().Play("openGate");
	}

	public virtual void Main()
	{
	}
}
