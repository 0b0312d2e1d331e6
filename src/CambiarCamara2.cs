/*
 * Switches among four cameras so only one renders: Start shows cam alone, and camara3 shows cam3
 * alone once enough calls have counted down.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class CambiarCamara2 : MonoBehaviour
{
	public Camera cam;
	public Camera cam1;
	public Camera cam2;
	public Camera cam3;
	public int cantidadClicks = 1;
	
	public virtual void Start()
	{
		cam.enabled = true;
		cam1.enabled = false;
		cam2.enabled = false;
		cam3.enabled = false;
	}
	
	public virtual void camara3()
	{
		cantidadClicks--;
		// At the default of 1 the first call switches; a value of 3 needs three calls.
		if ( cantidadClicks <= 0 )
		{
			cam3.enabled = true;
			cam.enabled = false;
			cam1.enabled = false;
			cam2.enabled = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
