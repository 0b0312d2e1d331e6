using System;

/// <summary>Velocity manipulation type</summary>
/// <pre>
/// availability: unity_extended
/// category: character_controller_enum
/// access: public enum
/// </pre>
[Serializable]
public enum OutputForceType
{
	/// <summary> Linear</summary>
	Linear,
	/// <summary> Cubic</summary>
	Cubic,
	/// <summary>Exponetial</summary>
	Exponential,
}
