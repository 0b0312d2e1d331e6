/*
 * On every stay callback, for any collider in the trigger, plays the vida clip, spawns a copy of
 * Destello at PuntoDisparo and adds frame time to vidatiempo. Once that total passes tiempoVida (1
 * second by default), this object destroys itself.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class destruirvida : MonoBehaviour
{
	public Transform PuntoDisparo;
	public float vidatiempo;
	public AudioClip vida;
	public int tiempoVida;
	public GameObject Destello;
	public destruirvida()
	{
		this.tiempoVida = 1;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// There is no tag check, so any collider counts and the sound and effect repeat on each
		// stay callback until the object is destroyed.
		this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.vida);
		UnityEngine.Object.Instantiate(this.Destello, this.PuntoDisparo.position, UnityEngine.Quaternion.identity);
		this.vidatiempo += UnityEngine.Time.deltaTime;
		// The check is strictly greater than, so 1.0 seconds exactly doesn't destroy the object
		// yet.
		if (!(this.vidatiempo <= this.tiempoVida))
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
