/*
 * Builds one row of a fish list from either a FishConfig or a FishProfile, where the profile path
 * also sets FishConfig from the profile's Config. Each Setup fills whichever optional widgets are
 * assigned and then calls the virtual UpdateFishPower, so a subclass can change only the power
 * display. Both paths read the current player's fish book. Tapping the row pushes a popup for the
 * profile if one is set, otherwise for the config.
 */
using UnityEngine;
using TMPro;

public class WidgetFishListEntry : MonoBehaviour
{
    [SerializeField]
    protected WidgetFish _widgetFish;

    [SerializeField]
    protected WidgetLocalizedText _title;

    [SerializeField]
    protected WidgetLocalizedText _bait;

    [SerializeField]
    protected WidgetFishPowerRange _fishPower;

    public FishConfig FishConfig { get; protected set; }

    public FishProfile FishProfile { get; protected set; }

    public static WidgetFishListEntry Create(FishConfig config)
    {
        // The prefab is loaded by the type's name, so the resource must carry the class name.
        var prefab = Resources.Load(typeof(WidgetFishListEntry).ToString()) as GameObject;
        var instance = Instantiate(prefab) as GameObject;
        return instance.GetComponent<WidgetFishListEntry>().Setup(config);
    }

    public static WidgetFishListEntry Create(FishProfile profile)
    {
        var prefab = Resources.Load(typeof(WidgetFishListEntry).ToString()) as GameObject;
        var instance = Instantiate(prefab) as GameObject;
        return instance.GetComponent<WidgetFishListEntry>().Setup(profile);
    }

    public WidgetFishListEntry Setup(FishConfig fish)
    {
        FishConfig = fish;

        if(_widgetFish != null)
        {
            _widgetFish.Setup(FishConfig, false);
            // The config path always shows the fish locked, unlike the profile path.
            _widgetFish.SetLock (true);
        }

        if(_title != null)
        {
            _title.SetTextId(FishConfig.GetName());
        }

        UpdateFishPower ();

        if (_bait != null) {
            // The bait appears only once the player has an encounter with this fish; otherwise the
            // label is hidden.
            var fishEncounter = Player.Current.FishBook.GetFishEncounter (FishConfig.Id);

            if (fishEncounter != null) {
                _bait.SetText (fishEncounter.Config.Species.FavFood.GetCompactDescription ());
            } else {
                _bait.gameObject.SetActive (false);
            }
        }

        return this;
    }

    public WidgetFishListEntry Setup(FishProfile fish)
    {
        FishProfile = fish;
        // FishConfig must be set before UpdateFishPower runs, because it reads FishConfig.Id.
        FishConfig = fish.Config;

        if(_widgetFish != null)
        {
            _widgetFish.Setup(FishProfile);
        }

        if(_title != null)
        {
            _title.SetTextId(FishConfig.GetName());
        }

        UpdateFishPower ();

        if(_bait != null)
        {
            _bait.SetText (fish.Config.Species.FavFood.GetCompactDescription ());
        }

        return this;
    }

    protected virtual void UpdateFishPower()
    {
        if (_fishPower != null) {
            var encounter = Player.Current.FishBook.GetFishEncounter (FishConfig.Id);
            if (encounter != null) {
                var min = FishConfig.GetFishPowerMin ();
                // The range runs from the config's minimum to the encounter's power. With no
                // encounter, the parameterless Setup shows "?".
                var max = encounter.GetFishPower ();
                _fishPower.Setup (min, max);
            } else {
                _fishPower.Setup ();
            }
        }
    }

    public void ShowFishPopup()
    {
            if(FishProfile != null)
            {
                PopupManager.Instance.Push(PopupFish.Create(FishProfile), PopupPriority.immediate);
            }
            else
            {
              	PopupManager.Instance.Push(PopupFish.Create(FishConfig), PopupPriority.immediate);
            }
    }
}
