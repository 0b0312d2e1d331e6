/*
 * While an object tagged Player stays in the trigger, switches the view from cam to cam4 and adds
 * up the time spent there. Once that time passes tiempoVida seconds (6 by default), cam is turned
 * back on.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class collisionBridge : MonoBehaviour
{
	public Camera cam;
	public Camera cam4;
	public Transform player;
	public float vidatiempo;
	public int tiempoVida;
	public collisionBridge()
	{
		this.tiempoVida = 6;
	}

	public virtual void OnTriggerStay(Collider player)
	{
		if (player.CompareTag("Player"))
		{
			this.cam.enabled = false;
			this.cam4.enabled = true;
			this.vidatiempo += UnityEngine.Time.deltaTime;
			// vidatiempo is not reset here, so after the limit each later stay switches to cam4
			// and back to cam in the same call, leaving cam active.
			if (!(this.vidatiempo <= this.tiempoVida))
			{
				this.cam.enabled = true;
				this.cam4.enabled = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
