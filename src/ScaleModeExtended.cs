using System;

/// <summary> Target scale mode of the screen settings.</summary>
/// <pre>
/// availability: unity_extended
/// category: system_enum
/// access: public enum
/// </pre>	
[Serializable]
public enum ScaleModeExtended
{
	/// <summary>
	/// NAN is the first member, so it is the default value of an unset field.
	/// </summary>
	NAN,
	ScaleToFit,
	ScaleToFill,
}
