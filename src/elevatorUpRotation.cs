/*
 * While anything stays in this trigger and downUp.eleswitch is 1, raises the elevator toward
 * from.y and turns it cantidadRotacion degrees about Y on each callback. The player is parented so
 * they rise and turn with it, and movement stops at or above from.y.
 */
using System;
using UnityEngine;
[Serializable]
public class elevatorUpRotation : MonoBehaviour
{
	public Transform player;
	public Transform elevator;
	public float cantidadRotacion;
	public Vector3 to;
	public Vector3 from;
	public int elevatorSpeed;
	public downUp boolswitch;
	public elevatorUpRotation()
	{
		this.cantidadRotacion = 6f;
		this.elevatorSpeed = 5;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		this.boolswitch = UnityEngine.Object.FindObjectOfType<downUp>();
		if (downUp.eleswitch == 1)
		{
			// The climb stops once the height reaches from.y, and the turning stops with it
			// because it is inside the same check.
			if (!(this.elevator.transform.position.y >= this.from.y))
			{
				UnityEngine.MonoBehaviour.print(downUp.eleswitch);
				this.player.parent = this.elevator;
				this.elevator.transform.Translate(UnityEngine.Vector3.up * UnityEngine.Time.deltaTime * this.elevatorSpeed);
				// Translate is local, so each rise follows the rotation from the step before. The
				// turn isn't scaled by time: 6 degrees at 50 steps a second is 300 degrees a
				// second.
				this.elevator.transform.Rotate(new UnityEngine.Vector3(0, this.cantidadRotacion, 0));
			}
		}
	}

	public virtual void Main()
	{
	}
}
