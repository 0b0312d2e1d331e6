using System;

/// <summary> Target scale mode of the screen settings.</summary>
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
