using System;

/// <summary> Target aspect ratio of the screen settings.</summary>
/// <pre>
/// availability: unity_extended
/// category: system_enum
/// access: public enum
/// </pre>
[Serializable]
public enum AspectRatioExtended
{
	/// <summary>
	/// NAN is the first member, so it is the default value of an unset field.
	/// </summary>
	NAN,
	iPhone,
	iPad,
}
