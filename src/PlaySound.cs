/*
 * OnSignal plays audioSource, first loading sound into it when a clip is set.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class PlaySound : MonoBehaviour
{
	public AudioSource audioSource;
	public AudioClip sound;
	
	public virtual void Awake()
	{
		// A source set by hand is kept; otherwise this object's own source is used.
		if ((audioSource == null) && GetComponent<AudioSource>())
		{
			audioSource = GetComponent<AudioSource>();
		}
	}
	
	public virtual void OnSignal()
	{
		if ( sound )
		{
			audioSource.clip = sound;
		}
		audioSource.Play();
	}
	
	public virtual void Main()
	{
	}
}
