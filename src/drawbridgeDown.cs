/*
 * When an object tagged Player enters the trigger, spawns an unrotated copy of objectPrefabs at
 * PointCreation and plays this object's down animation.
 */
using System;
using UnityEngine;
[Serializable]
public class drawbridgeDown : MonoBehaviour
{
	public Rigidbody objectPrefabs;
	public Transform PointCreation;
	public drawbridgeDown()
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
			// Each qualifying entry spawns another copy and replays the animation.
			UnityEngine.Object.Instantiate(this.objectPrefabs, this.PointCreation.position, UnityEngine.Quaternion.identity);
			this.GetComponent<UnityEngine.Animation>().Play("down");
		}
	}

	public virtual void Main()
	{
	}
}
