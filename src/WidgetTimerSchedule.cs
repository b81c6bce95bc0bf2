using System;
using TMPro;
using UnityEngine;

/// <summary>
/// The time left until an event ends, kept current each frame.
/// </summary>
[RequireComponent(typeof(TextMeshProUGUI))]
public class WidgetTimerSchedule : MonoBehaviour
{
	private ScheduledEvent _event;

	public WidgetTimerSchedule Setup(ScheduledEvent scheduledEvent)
	{
		_event = scheduledEvent;
		Update();
		return this;
	}

	void Update()
	{
		if (_event != null)
		{
			TimeSpan left = _event.EndDate - UnbiasedTime.Instance.UtcNow();
			if (left < TimeSpan.Zero)
			{
				left = TimeSpan.Zero;
			}
			GetComponent<TextMeshProUGUI>().text = string.Format("{0:00}:{1:mm\\:ss}", (int)left.TotalHours, left);
		}
	}
}
