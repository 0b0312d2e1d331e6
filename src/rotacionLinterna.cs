/*
 * Spins its object about the local Z axis by cantidadRotacion degrees (6 by default) every frame.
 */
using System;
using UnityEngine;
[Serializable]
public class rotacionLinterna : MonoBehaviour
{
	public float cantidadRotacion;
	public rotacionLinterna()
	{
		this.cantidadRotacion = 6f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The turn isn't scaled by deltaTime, so speed follows frame rate: 60 fps gives 360
		// degrees a second.
		this.transform.Rotate(new UnityEngine.Vector3(0, 0, this.cantidadRotacion));
	}

	public virtual void Main()
	{
	}
}
