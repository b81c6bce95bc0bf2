using System;

/// <summary>
/// A countdown, in seconds.
/// </summary>
public class Timer
{
	public Timer(TimeSpan duration)
	{
		TimeLeft = duration.TotalSeconds;
	}

	public double TimeLeft { get; private set; }

	/// <summary>
	/// Counts down; true once the time has run out.
	/// </summary>
	public bool Tick(float seconds)
	{
		TimeLeft -= seconds;
		return TimeLeft <= 0;
	}
}
