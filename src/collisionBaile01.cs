/*
 * Runs a one-time dance scene when this character's controller touches an object tagged baile: it
 * plays a sound, starts dance01 on the object named baile, switches to cam1 and freezes the
 * player. Whait then waits segundosEspera seconds, restores movement and cam, plays a flash sound
 * and spawns destellogrande at PuntoDisparo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class collisionBaile01 : MonoBehaviour
{
	/// <summary>
	/// Set true by the first dance and never cleared here, so later hits are ignored.
	/// </summary>
	private bool bailando;
	private float baileTiempo;
	public GameObject miBaile;
	public string animacion1;
	public string animacion2;
	public float segundosEspera = 50f;
	public Transform player;
	public int tiempoBailefinal = 10;
	public AudioClip sonidoBaile1;
	public AudioClip sonidoBaile2;
	public Camera cam;
	public Camera cam1;
	public Camera cam2;
	public Camera cam3;
	public int Zoomout = 30;
	public int Zoomin = 5;
	public AudioClip destellograndesonido;
	public Transform PuntoDisparo;
	public GameObject destellogrande;
	
	
	public virtual void Update()
	{
		if ( bailando )
		{
			// Counts dance time and wraps to zero past tiempoBailefinal; with 10 it resets just
			// after ten seconds.
			baileTiempo += Time.deltaTime;
			if ( baileTiempo > tiempoBailefinal )
			{
				baileTiempo = 0;
			}
		}
	}
	
	public virtual IEnumerator Whait()
	{
		// With the default of 50, control returns about fifty seconds after the hit.
		yield return new WaitForSeconds( segundosEspera );
		print( Time.time );
		player.GetComponent<CharacterController>().enabled = true;
		cam.enabled = true;
		cam1.enabled = false;
		cam2.enabled = false;
		cam3.enabled = false;
		GetComponent<AudioSource>().PlayOneShot(destellograndesonido);
		Instantiate( destellogrande, PuntoDisparo.position, Quaternion.identity );
	}
	
	public virtual void OnControllerColliderHit( ControllerColliderHit hit )
	{
		if ( (hit.gameObject.tag == "baile") && !bailando )
		{
			abrirBaile();
			cam.enabled = false;
			cam1.enabled = true;
			cam2.enabled = false;
			cam3.enabled = false;
			player.GetComponent<CharacterController>().enabled = false;
			StartCoroutine_Auto( Whait() );
		}
	}
	
	public virtual void abrirBaile()
	{
		GetComponent<AudioSource>().PlayOneShot(sonidoBaile1);
		bailando = true;
		// Looks up the scene object by name, not the object that was hit.
		GameObject baile = GameObject.Find("baile");
		baile.GetComponent<Animation>().Play("dance01");
	}
	
	public virtual void Main()
	{
	}
}
