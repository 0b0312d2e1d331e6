/*
 * While anything stays in this trigger, lowers the elevator only when downUp.eleswitch is 2. It
 * parents the player to the elevator so they ride along and stops once its height is at or below
 * to.y.
 */
using System;
using UnityEngine;
[Serializable]
public class elevatorDown : MonoBehaviour
{
	public Transform player;
	public Transform elevator;
	public Vector3 to;
	public Vector3 from;
	public int elevatorSpeed;
	public downUp boolswitch;
	public elevatorDown()
	{
		this.elevatorSpeed = 5;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// The direction comes from the static downUp.eleswitch, not from this stored reference.
		this.boolswitch = UnityEngine.Object.FindObjectOfType<downUp>();
		if (downUp.eleswitch == 2)
		{
			if (!(this.elevator.transform.position.y <= this.to.y))
			{
				UnityEngine.MonoBehaviour.print(downUp.eleswitch);
				// Parenting makes the player's transform follow the elevator as it moves.
				this.player.parent = this.elevator;
				this.elevator.transform.Translate(- UnityEngine.Vector3.up * UnityEngine.Time.deltaTime * this.elevatorSpeed);
			}
		}
	}

	public virtual void Main()
	{
	}
}
