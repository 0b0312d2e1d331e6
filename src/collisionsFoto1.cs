/*
 * When the character controller hits an object named foto1, adds one to coger_foto1's shared photo
 * counter, plays Foto_sonido and destroys the pickup.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class collisionsFoto1 : MonoBehaviour
{
	public AudioClip Foto_sonido;
	public AudioClip sonidoFotoAbierto;
	public AudioClip sonidoFotoCerrado;
	public collisionsFoto1()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit objetoCol)
	{
		if (objetoCol.gameObject.name == "foto1")
		{
			coger_foto1.cantidad_Foto++;
			this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.Foto_sonido);
			// Removing the pickup keeps later contact from counting it again, so one pickup takes
			// the counter from 0 to 1, the value coger_foto1 waits for.
			UnityEngine.Object.Destroy(objetoCol.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
