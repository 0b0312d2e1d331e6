/*
 * When this character's controller hits an object tagged Pendulo, it plays sonidoGolpe, shifts two
 * units along its local x axis, plays animacion2 and freezes the player. Whait restores control
 * and plays animacion1 after segundosEspera seconds.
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
public class collisionPendulo : MonoBehaviour
{
	public Transform player;
	public float segundosEspera = 5f;
	public AudioClip sonidoGolpe;
	public float velocidad = 15;
	public string animacion1;
	public string animacion2;
	
	public virtual void OnControllerColliderHit( ControllerColliderHit hit )
	{
		// No flag guards this, so each reported hit starts another Whait.
		if ( hit.gameObject.tag == "Pendulo" )
		{
			GetComponent<AudioSource>().PlayOneShot(sonidoGolpe);
			transform.Translate( 2, 0, 0 );
			GetComponent<Animation>().Play(animacion2);
			player.GetComponent<CharacterController>().enabled = false;
			StartCoroutine_Auto( Whait() );
		}
	}
	
	public virtual IEnumerator Whait()
	{
		yield return new WaitForSeconds( segundosEspera );
		print( Time.time );
		player.GetComponent<CharacterController>().enabled = true;
		GetComponent<Animation>().Play(animacion1);
	}
	
	public virtual void Main()
	{
	}
}
