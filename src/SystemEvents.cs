using System;

/// <summary>
/// The system's events; each On-method raises its event.
/// </summary>
public static class SystemEvents
{
	public static event Action AudioVolumeChangedEvent;

	public static void OnAudioVolumeChanged()
	{
		AudioVolumeChangedEvent?.Invoke();
	}
}
