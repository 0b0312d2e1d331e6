using System;

/// <summary>Velocity manipulation type</summary>
[Serializable]
public enum OutputForceType
{
	/// <summary> Linear</summary>
	Linear,
	/// <summary> Cubic</summary>
	Cubic,
	/// <summary>Exponential</summary>
	Exponential,
}
