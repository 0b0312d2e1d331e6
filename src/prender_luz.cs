/*
 * On start, sets its shared cantidad_luz counter, its contador timer and this object's Light
 * intensity to zero. cantidadClicks defaults to 3.
 */
using System;
using UnityEngine;
[Serializable]
public class prender_luz : MonoBehaviour
{
	[NonSerialized]
	public static int cantidad_luz;
	private float contador;
	public int cantidadClicks;
	public Transform linterna;
	public prender_luz()
	{
		this.cantidadClicks = 3;
	}

	static prender_luz()
	{
	}

	public virtual void Start()
	{
		this.contador = 0;
		prender_luz.cantidad_luz = 0;
		this.GetComponent<UnityEngine.Light>().intensity = 0;
	}

	public virtual void Main()
	{
	}
}
