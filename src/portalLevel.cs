/*
 * Whenever any collider enters the trigger, plays portalsonido and spawns an unrotated copy of the
 * portal object at PuntoDisparo, one per entry.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class portalLevel : MonoBehaviour
{
	public Transform PuntoDisparo;
	public float portaltiempo;
	public AudioClip portalsonido;
	public GameObject portal;
	public portalLevel()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.portalsonido);
		// There is no tag check, so every entering collider adds another portal copy.
		UnityEngine.Object.Instantiate(this.portal, this.PuntoDisparo.position, UnityEngine.Quaternion.identity);
	}

	public virtual void Main()
	{
	}
}
