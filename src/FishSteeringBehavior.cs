using System;

/// <summary>
/// Combinable flags, e.g. Seek | Avoid = 9. The enum is byte-backed, so only 64 and 128 remain
/// free.
/// </summary>
[Flags]
public enum FishSteeringBehavior : byte
{
	None = 0,

	/// <summary>
	/// Seek (0001 = binary 1)
	/// Pursues the target by the shortest path.
	/// </summary>
	Seek = 1,

	/// <summary>
	/// Flee (0010 = binary 2)
	/// Fisher is avoided.
	/// </summary>
	Flee = 2,

	/// <summary>
	/// Wander (0100 = binary 4)
	/// Behaviour with a more erratic movement.
	/// </summary>
	Wander = 4,

	/// <summary>
	/// Avoid Obstacle (1000 = binary 8)
	/// Obstacle is avoided.
	/// </summary>
	Avoid = 8,

	/// <summary>
	/// Avoid the obstacle over the water.
	/// </summary>
	AvoidSurface = 16,

	/// <summary>
	/// Orbit around a point
	/// </summary>
	Orbit = 32

}
