/*
 * Loads the scene W1_Stage_11 when an object tagged Player enters this trigger; other colliders
 * are ignored.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class nextLevel11 : MonoBehaviour
{
	public nextLevel11()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider player)
	{
		if (player.CompareTag("Player"))
		{
			UnityEngine.Application.LoadLevel("W1_Stage_11");
		}
	}

	public virtual void Main()
	{
	}
}
