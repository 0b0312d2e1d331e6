/*
 * Declares a component with no fields and empty methods.
 */
using System;
using UnityEngine;
[Serializable]
public class activeAnimation : MonoBehaviour
{
	public activeAnimation()
	{
	}

	public virtual void Main()
	{
	}
}
