using UnityEngine;

/// <summary>
/// A fish's picture with its name, a lock over it for a species not caught, and its rarity.
/// </summary>
public class WidgetFish : MonoBehaviour
{
	[SerializeField] WidgetLocalizedText _name;
	[SerializeField] GameObject _lock;
	[SerializeField] WidgetFishRarity _rarity;

	public WidgetFish Setup(FishConfig fish, bool showRarity)
	{
		if (_name != null)
		{
			_name.SetTextId(fish.GetName());
		}

		if (_rarity != null)
		{
			_rarity.gameObject.SetActive(showRarity);
		}

		if (showRarity)
		{
			SetupRarity(fish.Rarity);
		}

		return this;
	}

	public WidgetFish Setup(FishProfile fish)
	{
		Setup(fish.Config, false);
		SetLock(false);
		return this;
	}

	public void SetLock(bool locked)
	{
		if (_lock != null)
		{
			_lock.SetActive(locked);
		}
	}

	public void SetupRarity(Rarity rarity)
	{
		if (_rarity != null)
		{
			_rarity.gameObject.SetActive(true);
			_rarity.Setup(rarity);
		}
	}
}
