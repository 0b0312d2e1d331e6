/*
 * Holds serializable sliding settings with defaults: sliding on, sliding speed 15, full sideways
 * control and 0.4 speed control.
 */
using System;
using UnityEngine;
[Serializable]
public class CharacterMotorSliding
{
	public bool enabled;
	public float slidingSpeed;
	public float sidewaysControl;
	public float speedControl;
	public CharacterMotorSliding()
	{
		this.enabled = true;
		this.slidingSpeed = 15;
		this.sidewaysControl = 1f;
		this.speedControl = 0.4f;
	}
}
