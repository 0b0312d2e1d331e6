/*
 * Plays this object's required audio source whenever a collider tagged Player enters its trigger.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class PlaySoundOnPlayer : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other )
	{
		if ( other.tag == "Player" )
		{
			GetComponent<AudioSource>().Play();
		}
	}
	
	public virtual void Main()
	{
	}
}
