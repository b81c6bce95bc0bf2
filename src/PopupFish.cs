/*
 * Builds a fish popup by instantiating the PopupFish prefab from Resources. It then fills the
 * popup from either a caught fish's profile or a species config and passes that data to its
 * WidgetFish when one is assigned.
 */
using UnityEngine;

/// <summary>
/// The popup of one fish: a species or a caught fish.
/// </summary>
public class PopupFish : Popup
{
	[SerializeField] WidgetFish _fish;

	public FishConfig FishConfig { get; private set; }

	public FishProfile FishProfile { get; private set; }

	public static PopupFish Create(FishProfile profile)
	{
		var popup = Create();
		popup.FishProfile = profile;
		popup.FishConfig = profile.Config;
		// When the prefab leaves _fish unassigned, the popup still keeps its data.
		if (popup._fish != null)
		{
			popup._fish.Setup(profile);
		}
		return popup;
	}

	public static PopupFish Create(FishConfig config)
	{
		var popup = Create();
		popup.FishConfig = config;
		if (popup._fish != null)
		{
			popup._fish.Setup(config, true);
		}
		return popup;
	}

	private static PopupFish Create()
	{
		// The prefab's resource name is the type name PopupFish. If none is found, prefab is null
		// and Instantiate throws.
		var prefab = Resources.Load(typeof(PopupFish).ToString()) as GameObject;
		var instance = Instantiate(prefab) as GameObject;
		return instance.GetComponent<PopupFish>();
	}
}
