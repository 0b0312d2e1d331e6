/*
 * Each time an object tagged Player enters the trigger, spawns one unrotated copy of the
 * objectPrefabs rigidbody at PointCreation.
 */
using System;
using UnityEngine;
[Serializable]
public class fireballPrefabscreation : MonoBehaviour
{
	public Rigidbody objectPrefabs;
	public Transform PointCreation;
	public fireballPrefabscreation()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider player)
	{
		if (player.CompareTag("Player"))
		{
			// Each qualifying entry spawns a new copy, with no limit on how many exist.
			UnityEngine.Object.Instantiate(this.objectPrefabs, this.PointCreation.position, UnityEngine.Quaternion.identity);
		}
	}

	public virtual void Main()
	{
	}
}
