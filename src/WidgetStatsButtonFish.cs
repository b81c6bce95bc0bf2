/*
 * Builds a fish's stats button from the Resources prefab named after this type, then fills in its
 * fish picture.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A stats panel's button for one fish.
/// </summary>
[RequireComponent(typeof(Button))]
public class WidgetStatsButtonFish : MonoBehaviour
{
	[SerializeField] WidgetFish _fish;

	public static WidgetStatsButtonFish Create(FishConfig fish)
	{
		var prefab = Resources.Load(typeof(WidgetStatsButtonFish).ToString()) as GameObject;
		var instance = Instantiate(prefab) as GameObject;
		return instance.GetComponent<WidgetStatsButtonFish>().Setup(fish);
	}

	public WidgetStatsButtonFish Setup(FishConfig fish)
	{
		if (_fish != null)
		{
			// With false, WidgetFish hides its rarity badge, so the button shows the fish's name
			// and picture only.
			_fish.Setup(fish, false);
		}
		return this;
	}
}
