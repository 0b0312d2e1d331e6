/*
 * Plays the required audio source when any collider enters the trigger, by default only the first
 * time.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class PlaySoundOnTrigger : MonoBehaviour
{
	public bool onlyPlayOnce;
	
	private bool playedOnce;
	
	public PlaySoundOnTrigger()
	{
		onlyPlayOnce = true;
	}
	
	public virtual void OnTriggerEnter( Collider unusedArg )
	{
		// With onlyPlayOnce cleared, every entry plays the sound again.
		if ( playedOnce && onlyPlayOnce )
		{
			return;
		}
		GetComponent<AudioSource>().Play();
		playedOnce = true;
	}
	
	public virtual void Main()
	{
	}
}
