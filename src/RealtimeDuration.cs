using UnityEngine;

/// <summary>
/// A span of unscaled real time, from now.
/// </summary>
public class RealtimeDuration
{
	private readonly float _end;

	public RealtimeDuration(float seconds)
	{
		_end = Time.realtimeSinceStartup + seconds;
	}

	public bool IsDone()
	{
		return Time.realtimeSinceStartup >= _end;
	}
}
