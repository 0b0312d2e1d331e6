/*
 * While anything stays in this trigger and downUp.eleswitch is 2, lowers the elevator at
 * elevatorSpeed units per second and also turns it cantidadRotacion degrees about Y on each
 * callback. It parents the player so they ride and turn with it, and stops at or below to.y.
 */
using System;
using UnityEngine;
[Serializable]
public class elevatorDownRotation : MonoBehaviour
{
	public Transform player;
	public Transform elevator;
	public Vector3 to;
	public Vector3 from;
	public int elevatorSpeed;
	public downUp boolswitch;
	public float cantidadRotacion;
	public elevatorDownRotation()
	{
		this.elevatorSpeed = 5;
		this.cantidadRotacion = 6f;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// The direction comes from the static eleswitch, not from this reference.
		this.boolswitch = UnityEngine.Object.FindObjectOfType<downUp>();
		if (downUp.eleswitch == 2)
		{
			if (!(this.elevator.transform.position.y <= this.to.y))
			{
				UnityEngine.MonoBehaviour.print(downUp.eleswitch);
				this.player.parent = this.elevator;
				this.elevator.transform.Translate(- UnityEngine.Vector3.up * UnityEngine.Time.deltaTime * this.elevatorSpeed);
				// Rotating after Translate makes each step's downward move follow the heading from
				// the step before, because Translate is local. The 6 degrees is per callback and
				// not scaled by time.
				this.elevator.transform.Rotate(new UnityEngine.Vector3(0, this.cantidadRotacion, 0));
			}
		}
	}

	public virtual void Main()
	{
	}
}
