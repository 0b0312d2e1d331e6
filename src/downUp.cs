/*
 * While anything stays in this trigger, writes its trigger value (1 by default) into the static
 * eleswitch. The elevatorUp and elevatorDown variants read that value to choose their direction.
 */
using System;
using UnityEngine;
[Serializable]
public class downUp : MonoBehaviour
{
	[NonSerialized]
	public static int eleswitch;
	public int trigger;
	public Transform player;
	public Transform floor;
	public downUp()
	{
		this.trigger = 1;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		downUp.eleswitch = this.trigger;
		// The parent is set to floor and then cleared in the same call, so player ends up with no
		// parent.
		this.player.parent = this.floor;
		this.player.parent = null;
	}

	public virtual void Main()
	{
	}
}
