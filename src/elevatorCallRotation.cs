/*
 * While anything stays in this trigger, turns the elevator about Y by cantidadRotacion degrees (6
 * by default) on each stay callback and clears the player's parent.
 */
using System;
using UnityEngine;
[Serializable]
public class elevatorCallRotation : MonoBehaviour
{
	[NonSerialized]
	public static int eleswitch;
	public int trigger;
	public Transform player;
	public Transform elevator;
	public int elevatorSpeed;
	public float cantidadRotacion;
	public Vector3 to;
	public Vector3 from;
	public elevatorCallRotation()
	{
		this.trigger = 1;
		this.elevatorSpeed = 5;
		this.cantidadRotacion = 6f;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// The turn is per callback and not scaled by time: at 50 physics steps a second, 6 degrees
		// gives 300 degrees a second.
		this.elevator.transform.Rotate(new UnityEngine.Vector3(0, this.cantidadRotacion, 0));
		this.player.parent = null;
	}

	public virtual void Main()
	{
	}
}
