using System.Collections.Generic;

/// <summary>
/// Queues popups by priority and shows the first; a closed (destroyed) popup leaves the queue, and the
/// next one shows.
/// </summary>
public class PopupManager : AutoSingleton<PopupManager>
{
	private readonly List<KeyValuePair<Popup, PopupPriority>> _queue = new List<KeyValuePair<Popup, PopupPriority>>();

	public void Push(Popup popup, PopupPriority priority)
	{
		_queue.RemoveAll(entry => entry.Key == null);
		int index = _queue.FindIndex(entry => entry.Value > priority);
		_queue.Insert(index < 0 ? _queue.Count : index, new KeyValuePair<Popup, PopupPriority>(popup, priority));
		ShowFirst();
	}

	void Update()
	{
		if (_queue.RemoveAll(entry => entry.Key == null) > 0)
		{
			ShowFirst();
		}
	}

	private void ShowFirst()
	{
		for (int i = 0; i < _queue.Count; i++)
		{
			_queue[i].Key.gameObject.SetActive(i == 0);
		}
	}
}
