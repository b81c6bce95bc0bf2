/*
 * Lists a button for each fish the player has met and, for the selected fish id, supplies its name
 * as the title and the player's best catch of it, or null when no id is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class WidgetStatsFish : WidgetStats
{
    private void Start()
    {
        foreach (FishConfig fish in _player.Stats.GetFishesEncountered())
        {
            var button = WidgetStatsButtonFish.Create(fish);

            AddButton(button, fish.Id);
        }
    }

    protected override LocalizedText GetTitle()
    {
        return new LocalizedText(Databases.FishDB.GetFishConfig(_id).GetName());
    }

    protected override FishProfile GetBestCatch()
    {
        if (string.IsNullOrEmpty(_id) == false)
        {
            return _player.Stats.GetFishBestCatch(Databases.FishDB.GetFishConfig(_id));
        }

        return null;
    }
}
