/*
 * Plays doorAnimation on any object tagged door that the character controller hits, replaying it
 * on repeat hits.
 */
using System;
using UnityEngine;
[Serializable]
public class openDoor : MonoBehaviour
{
	public openDoor()
	{
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if (hit.gameObject.tag == "door")
		{
			hit.gameObject.GetComponent<UnityEngine.Animation>().Play("doorAnimation");
		}
	}

	public virtual void Main()
	{
	}
}
