/*
 * On each controller hit against an object named vida, plays the vida clip and adds the frame's
 * deltaTime to vidatiempo. Once the total passes tiempoVida (1 by default), the hit object is
 * destroyed.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class destruirvidas : MonoBehaviour
{
	public float vidatiempo;
	public AudioClip vida;
	public int tiempoVida;
	public destruirvidas()
	{
		this.tiempoVida = 1;
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit objetoCol)
	{
		if (objetoCol.gameObject.name == "vida")
		{
			this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.vida);
			// Time only builds up while contact goes on and isn't reset, so at 60 fps about 60
			// hitting frames pass the 1-second limit.
			this.vidatiempo += UnityEngine.Time.deltaTime;
			if (!(this.vidatiempo <= this.tiempoVida))
			{
				UnityEngine.Object.Destroy(objetoCol.gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
