/*
 * Fills one fish list row from a FishProfile. Base Setup fills the shared widgets, then this
 * subclass adds the selling price and a best marker, and overrides UpdateFishPower to show the
 * profile's single power value in place of a range.
 */
using UnityEngine;
using System;

public class WidgetFishListEndRunEntry : WidgetFishListEntry
{
	[SerializeField]
	private WidgetLoot _value;

	[SerializeField]
	private WidgetLocalizedText _best;

	public static WidgetFishListEndRunEntry Create(FishProfile profile)
	{
		var prefab = Resources.Load(typeof(WidgetFishListEndRunEntry).ToString()) as GameObject;
		var instance = UnityEngine.Object.Instantiate(prefab) as GameObject;
		return instance.GetComponent<WidgetFishListEndRunEntry>().Setup(profile);
	}

	public new WidgetFishListEndRunEntry Setup(FishProfile fish)
	{
        base.Setup (fish);

        if (_value != null) {
            _value.Setup (fish.GetSellingPrice ());
        }

        if (_best != null) {
            // The marker is shown only when the fish book's profile for this config compares equal
            // by == to the one shown.
            _best.gameObject.SetActive(Player.Current.FishBook.GetFishProfile(FishConfig) == fish);
        }

        return this;
	}

    protected override void UpdateFishPower ()
    {
        if (_fishPower != null) {
            _fishPower.Setup (FishProfile.GetFishPower ());
        }
    }
}
