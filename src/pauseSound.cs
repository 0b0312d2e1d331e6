/*
 * Holds a static pause flag shared by every instance, plus a boton reference.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class pauseSound : MonoBehaviour
{
	[NonSerialized]
	public static bool pause;
	
	public Transform boton;
	
	public virtual void Main()
	{
	}
}
