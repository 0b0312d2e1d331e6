/*
 * While anything stays in this trigger and downUp.eleswitch is 1, raises the elevator at
 * elevatorSpeed units per second and parents the player to it. It stops once the elevator's height
 * is at or above from.y, so here from marks the top.
 */
using System;
using UnityEngine;
[Serializable]
public class elevatorUp : MonoBehaviour
{
	public Transform player;
	public Transform elevator;
	public Vector3 to;
	public Vector3 from;
	public int elevatorSpeed;
	public downUp boolswitch;
	public elevatorUp()
	{
		this.elevatorSpeed = 5;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		this.boolswitch = UnityEngine.Object.FindObjectOfType<downUp>();
		if (downUp.eleswitch == 1)
		{
			// With from.y at 10 and the elevator at 9.95, one step at speed 5 over 0.02 seconds
			// reaches 10.05, so it can stop slightly above the target.
			if (!(this.elevator.transform.position.y >= this.from.y))
			{
				UnityEngine.MonoBehaviour.print(downUp.eleswitch);
				this.player.parent = this.elevator;
				this.elevator.transform.Translate(UnityEngine.Vector3.up * UnityEngine.Time.deltaTime * this.elevatorSpeed);
			}
		}
	}

	public virtual void Main()
	{
	}
}
