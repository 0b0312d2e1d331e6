/*
 * Plays the assigned clip, by its name, on this object's Animation component each time something
 * enters its trigger.
 */
using System;
using UnityEngine;
[Serializable]
public class startAnimation : MonoBehaviour
{
	public AnimationClip clip;
	public startAnimation()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter()
	{
		this.GetComponent<UnityEngine.Animation>().Play(this.clip.name);
	}

	public virtual void Main()
	{
	}
}
