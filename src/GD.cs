using UnityEngine;

/// <summary>
/// Shared constants of the hurdle patterns.
/// </summary>
public class GD {

	/// <summary>
	/// No offset and no rotation for a pattern row.
	/// </summary>
	public static readonly Vector3 ZERO = Vector3.zero;
}
