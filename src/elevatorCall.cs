/*
 * While anything stays in this trigger, lowers the elevator at elevatorSpeed units per second
 * until its height is at or below to.y. It also clears the player's parent while the elevator
 * moves.
 */
using System;
using UnityEngine;
[Serializable]
public class elevatorCall : MonoBehaviour
{
	[NonSerialized]
	public static int eleswitch;
	public int trigger;
	public Transform player;
	public Transform elevator;
	public int elevatorSpeed;
	public Vector3 to;
	public Vector3 from;
	public elevatorCall()
	{
		this.trigger = 1;
		this.elevatorSpeed = 5;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		if (!(this.elevator.transform.position.y <= this.to.y))
		{
			// Translate works in the elevator's local space by default. At speed 5 and a
			// 0.02-second step, each step moves it 0.1 units, so it can end slightly below to.y.
			this.elevator.transform.Translate(- UnityEngine.Vector3.up * UnityEngine.Time.deltaTime * this.elevatorSpeed);
			this.player.parent = null;
		}
	}

	public virtual void Main()
	{
	}
}
