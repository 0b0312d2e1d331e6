using System;

/// <summary> Target aspect ratio of the screen settings.</summary>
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
