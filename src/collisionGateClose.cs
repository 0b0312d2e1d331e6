/*
 * Closes a pair of gates the first time the character controller hits an object tagged gateclose.
 * It plays sonidoCerrado, runs closeGate on both gates and narrows Camera.main's field of view to
 * Zoomin (30 by default). The puertaCerrada flag keeps later hits from replaying the sound and
 * animations.
 */
using System;
using UnityEngine;
[Serializable]
public class collisionGateClose : MonoBehaviour
{
	private bool puertaCerrada;
	public GameObject miGate;
	public GameObject miGate2;
	public AudioClip sonidoCerrado;
	public Camera cam;
	public int Zoomout;
	public int Zoomin;
	public collisionGateClose()
	{
		this.Zoomout = 50;
		this.Zoomin = 30;
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if (hit.gameObject.tag == "gateclose" && !this.puertaCerrada)
		{
			this.cerrarPuerta();
		}
	}

	public virtual void cerrarPuerta()
	{
		// Setting the flag first means contact that keeps going in later frames fails the check
		// and does nothing.
		this.puertaCerrada = true;
		this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.sonidoCerrado);
		this.miGate.GetComponent<UnityEngine.Animation>().Play("closeGate");
		this.miGate2.GetComponent<UnityEngine.Animation>().Play("closeGate");
		UnityEngine.Camera.main.fieldOfView = this.Zoomin;
	}

	public virtual void Main()
	{
	}
}
