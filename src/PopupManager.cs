using System.Collections.Generic;

/// <summary>
/// Queues popups by priority and shows the first; a closed (destroyed) popup leaves the queue.
/// </summary>
public class PopupManager : AutoSingleton<PopupManager>
{
	private readonly List<KeyValuePair<Popup, PopupPriority>> _queue = new List<KeyValuePair<Popup, PopupPriority>>();

	public void Push(Popup popup, PopupPriority priority)
	{
		_queue.RemoveAll(entry => entry.Key == null);
		int index = _queue.FindIndex(entry => entry.Value > priority);
		_queue.Insert(index < 0 ? _queue.Count : index, new KeyValuePair<Popup, PopupPriority>(popup, priority));
		for (int i = 0; i < _queue.Count; i++)
		{
			_queue[i].Key.gameObject.SetActive(i == 0);
		}
	}
}
