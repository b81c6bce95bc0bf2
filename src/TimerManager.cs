using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Counts the registered timers down by unscaled time and calls each back once when it runs out.
/// </summary>
public class TimerManager : AutoSingleton<TimerManager>
{
	private readonly Dictionary<Timer, Action<Timer>> _timers = new Dictionary<Timer, Action<Timer>>();

	public void RegisterTimer(Timer timer, Action<Timer> callback)
	{
		_timers[timer] = callback;
	}

	private void Update()
	{
		foreach (var pair in new List<KeyValuePair<Timer, Action<Timer>>>(_timers))
		{
			if (pair.Key.Tick(Time.unscaledDeltaTime))
			{
				_timers.Remove(pair.Key);
				pair.Value(pair.Key);
			}
		}
	}
}
