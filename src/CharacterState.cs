/*
 * Enumerates character movement states, numbered from idle (0) up to jumping (4).
 */
using System;

/// <summary>Character state</summary>
[Serializable]
public enum CharacterState
{
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}
