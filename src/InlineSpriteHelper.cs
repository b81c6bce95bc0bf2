/*
 * Maps names of fisher stats, loot items, ratings, worlds and a few special cases to fixed indexes
 * in an inline sprite set, so text can show the matching icon. The table is built once in the
 * static constructor. GetId looks a name up, and GetTMProSprite passes that index to
 * StringUtil.GetTMProSprite and returns its string.
 */
using System.Collections.Generic;
using UnityEngine;

public class InlineSpriteHelper
{
    // special cases
    public const string FISH_DEFENCE = "FishDefence";
    public const string STATS_POSITIVE = "Positive";
    public const string STATS_NEGATIVE = "Negative";
    public const string UNREPAIRABLE = "Unrepairable";
    public const string FISH_REGULAR = "FishRegular";
    public const string FISH_SPECIAL = "FishSpecial";
    public const string INFINITE = "Infinite";
    public const string MISSIONS = "Missions";
    public const string FISH = "Fish";

    /// <summary>
    /// Keys are the exact strings callers pass: enum names from ToString(), LootDatabase ids and
    /// literal world names. Values are sprite indexes and need not follow key order.
    /// </summary>
    private static Dictionary<string, int> _ids;

    /// <summary>
    /// The collection initializer calls Add for each entry, so two keys resolving to the same
    /// string would throw during type initialization and leave the class unusable.
    /// </summary>
    static InlineSpriteHelper()
    {
        _ids = new Dictionary<string, int>()
        {
            { FISH_DEFENCE, 0 },
            { FisherAttribute.LineTensionMax.ToString(), 1 },
            { FisherAttribute.ReelSpeed.ToString(), 2 },
            { FisherAttribute.LineLength.ToString(), 3 },
            { FisherAttribute.CastDistance.ToString(), 4 },
            { LootDatabase.LOOT_CASH_ID, 5 },
            { LootDatabase.LOOT_COIN_ID, 6 },
            { LootDatabase.LOOT_STAR_ID, 7 },
            { LootDatabase.LOOT_XP_ID, 8 },
            { LootDatabase.LOOT_TOURNAMENT_GOLD_ID, 31 },
            { LootDatabase.LOOT_TOURNAMENT_SILVER_ID, 32 },
            { LootDatabase.LOOT_TOURNAMENT_BRONZE_ID, 33 },
            { LootDatabase.LOOT_TOURNAMENT_MEDAL_ID, 34 },
            { LootDatabase.LOOT_POWERUP_ZAP_ID, 59 },
            { LootDatabase.LOOT_TACKLE_BOX_GOLD_ID, 38 },
            { LootDatabase.LOOT_TACKLE_BOX_PLASTIC_ID, 37 },
            { LootDatabase.LOOT_TACKLE_BOX_METAL_ID, 36 },
            { LootDatabase.LOOT_COIN_DOUBLER_ID, 39 },
            { LootDatabase.LOOT_CANDY_ID, 43 },
            { LootDatabase.LOOT_TACKLE_BOX_HALLOWEEN, 45 },
            { LootDatabase.LOOT_CANDY_THANKSGIVING_ID, 47 },
            { LootDatabase.LOOT_TACKLE_BOX_THANKSGIVING, 48 },
            { LootDatabase.LOOT_CANDY_CHRISTMAS_ID, 51 },
            { LootDatabase.LOOT_TACKLE_BOX_CHRISTMAS, 50 },
            { LootDatabase.LOOT_CANDY_VALENTINE_ID, 52 },
            { LootDatabase.LOOT_TACKLE_BOX_VALENTINE, 53 },
            { LootDatabase.LOOT_CANDY_QUARRY_ID, 58 },
            { LootDatabase.LOOT_TACKLE_BOX_QUARRY, 56 },
            
            { Rating.D.ToString(), 9 },
            { Rating.C.ToString(), 10 },
            { Rating.B.ToString(), 11 },
            { Rating.A.ToString(), 12 },
            { Rating.S.ToString(), 13 },

            { FISH, 14 },
            
            { STATS_NEGATIVE, 20 },
            { STATS_POSITIVE, 21 },
            { UNREPAIRABLE, 22 },

           
            { "world0", 23 },
            { "world1", 24 },
            { "world2", 25 },
            { "world3", 26 },
            { "world4", 27 },
            { "world5", 28 },
            { "world6", 30 },
            { "world7", 35 },
            { "world8", 40 },
            { "world9", 41 },
            { "world10", 42 },
            { "world11", 55 },
            { "world12", 63 },
            { "worldFantasy", 44 },
            { "worldThanksgiving", 46 },
            { "worldChristmas", 49 },
            { "worldValentine", 54 },
            { "worldQuarry", 57 },
            { INFINITE, 29 },
            { MISSIONS, 60 },
            { FISH_REGULAR, 61 },
            { FISH_SPECIAL, 62 },
        };
    }

    /// <summary>
    /// Lookup uses the default case-sensitive comparer, and a null name throws from ContainsKey. An
    /// unknown name logs a warning and returns 0, which is also FishDefence's index, so that icon
    /// is shown instead.
    /// </summary>
    public static int GetId(string name)
    {
        if (_ids.ContainsKey(name))
        {
            return _ids[name];
        }
        else
        {
            Debug.LogWarning("Couldn't find inline sprite: " + name);
            return 0;
        }
    }

    /// <summary>
    /// Unknown names still produce a sprite string, for index 0, after GetId's warning.
    /// </summary>
    public static string GetTMProSprite(string name)
    {
        int id = GetId(name);
        return StringUtil.GetTMProSprite(id);
    }
}
