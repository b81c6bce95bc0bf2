/// <summary>
/// The loot ids.
/// </summary>
public class LootDatabase
{
	/// <summary>
	/// Loot ids are matched as exact, case-sensitive strings, for example as PlayerLoot's
	/// dictionary keys, so an amount stored under one spelling is not found under another.
	/// </summary>
	public const string LOOT_CASH_ID = "cash";
	/// <summary>
	/// FishProfile.GetSellingPrice prices every catch with this id.
	/// </summary>
	public const string LOOT_COIN_ID = "coin";
	public const string LOOT_STAR_ID = "star";
	public const string LOOT_XP_ID = "xp";
	/// <summary>
	/// These are const, so each value is copied into the code that uses it; a changed value reaches
	/// other assemblies only when they are rebuilt.
	/// </summary>
	public const string LOOT_TOURNAMENT_GOLD_ID = "tournamentGold";
	public const string LOOT_TOURNAMENT_SILVER_ID = "tournamentSilver";
	public const string LOOT_TOURNAMENT_BRONZE_ID = "tournamentBronze";
	public const string LOOT_TOURNAMENT_MEDAL_ID = "tournamentMedal";
	public const string LOOT_POWERUP_ZAP_ID = "powerupZap";
	public const string LOOT_TACKLE_BOX_GOLD_ID = "tackleBoxGold";
	public const string LOOT_TACKLE_BOX_PLASTIC_ID = "tackleBoxPlastic";
	public const string LOOT_TACKLE_BOX_METAL_ID = "tackleBoxMetal";
	public const string LOOT_COIN_DOUBLER_ID = "coinDoubler";
	public const string LOOT_CANDY_ID = "candy";
	/// <summary>
	/// The event tackle boxes and candies are ids like the rest; nothing here groups them by
	/// season.
	/// </summary>
	public const string LOOT_TACKLE_BOX_HALLOWEEN = "tackleBoxHalloween";
	public const string LOOT_CANDY_THANKSGIVING_ID = "candyThanksgiving";
	public const string LOOT_TACKLE_BOX_THANKSGIVING = "tackleBoxThanksgiving";
	public const string LOOT_CANDY_CHRISTMAS_ID = "candyChristmas";
	public const string LOOT_TACKLE_BOX_CHRISTMAS = "tackleBoxChristmas";
	public const string LOOT_CANDY_VALENTINE_ID = "candyValentine";
	public const string LOOT_TACKLE_BOX_VALENTINE = "tackleBoxValentine";
	public const string LOOT_CANDY_QUARRY_ID = "candyQuarry";
	public const string LOOT_TACKLE_BOX_QUARRY = "tackleBoxQuarry";
}
