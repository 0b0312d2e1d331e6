/*
 * Declares a component that holds inspector references to a sound, a flash object and two
 * transforms, with no behavior.
 */
using System;
using UnityEngine;
[Serializable]
public class coger_Linterna : MonoBehaviour
{
	public AudioClip linterna_sonido;
	public GameObject destelloLinterna;
	public Transform linterna;
	public Transform PointCreation;
	public coger_Linterna()
	{
	}

	public virtual void Main()
	{
	}
}
