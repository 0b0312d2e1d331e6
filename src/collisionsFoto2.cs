/*
 * When the character controller hits an object named foto2, plays Foto_sonido and destroys the
 * pickup. The counter it raises drives the on-screen display in coger_foto2.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class collisionsFoto2 : MonoBehaviour
{
	public AudioClip Foto_sonido;
	public AudioClip sonidoFotoAbierto;
	public AudioClip sonidoFotoCerrado;
	public collisionsFoto2()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit objetoCol)
	{
		// A "foto2" pickup raises coger_foto2.cantidad_Foto, the counter that coger_foto2 reads.
		if (objetoCol.gameObject.name == "foto2")
		{
			coger_foto2.cantidad_Foto++;
			this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.Foto_sonido);
			// Destroying the pickup keeps continued contact from raising the counter past 1, the
			// exact value coger_foto2 needs before it shows the photo.
			UnityEngine.Object.Destroy(objetoCol.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
