using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A stats panel: a button for each entry, and the selected entry's title and best catch.
/// </summary>
public abstract class WidgetStats : MonoBehaviour
{
	[SerializeField] Transform _buttons;
	[SerializeField] WidgetLocalizedText _title;
	[SerializeField] WidgetFishListEntry _bestCatch;

	protected Player _player;
	protected string _id;

	void Awake()
	{
		_player = Player.Current;
	}

	/// <summary>
	/// Puts the button in the list; a click on it selects the id.
	/// </summary>
	protected void AddButton(Component button, string id)
	{
		if (_buttons != null)
		{
			button.transform.SetParent(_buttons, false);
		}
		button.GetComponent<Button>().onClick.AddListener(() => Select(id));
	}

	private void Select(string id)
	{
		_id = id;

		if (_title != null)
		{
			_title.SetText(GetTitle());
		}

		if (_bestCatch != null)
		{
			FishProfile best = GetBestCatch();
			_bestCatch.gameObject.SetActive(best != null);
			if (best != null)
			{
				_bestCatch.Setup(best);
			}
		}
	}

	protected abstract LocalizedText GetTitle();

	protected abstract FishProfile GetBestCatch();
}
