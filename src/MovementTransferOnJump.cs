using System;

/// <summary>Movement Transfer type when jumping off a movable platform</summary>
[Serializable]
public enum MovementTransferOnJump
{

	/// <summary>
	/// Member order sets the underlying values 0 to 3; reordering would change serialized data.
	/// </summary>
	None,					// give up all momentum
	InitTransfer,			// movement happens in local space, but gets transferred upon jump start
	PermaTransfer,			// the movement will be carried on through all jumps
	PermaLocked,			// same as permatransfer, but the platform's movement will be kept in local space
}
