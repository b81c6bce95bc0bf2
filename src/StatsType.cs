/*
 * Serializable stat keys with explicit numbers that do not follow declaration order. Values 0 to
 * 23 are each used exactly once, and invalid is -1, so a new member needs an unused number such as
 * 24.
 */
using System;

[Serializable]
public enum StatsType
{
	invalid = -1,

	// gameplay
	fishCaught = 0,
	fishSold = 1,
	locationVisited = 2,
	lootCoinsCollected = 3,
	lootCoinsSpent = 4,
	lootCashCollected = 5,
	lootCashSpent = 6,
	locationTimeSpent = 12,
	fishCaughtSpecial = 13,
	fishSeen = 14,
	fishCaughtS = 15,
	fishCaughtRegular = 16,

	// TAC-822: Divide loot into tabs
	lootCoinsMuseumCollected = 17,

	// TAC-1137: Tournaments
	lootTournamentGoldCollected = 19,
	lootTournamentSilverCollected = 20,
	lootTournamentBronzeCollected = 21,
	lootTournamentMedalCollected = 22,

	/// <summary>
	/// Grouped here by name, not by number: this block takes 7 to 11, 18 and 23.
	/// </summary>
	lootXPCollected = 7,
	gameplayBountiesCompleted = 18,
	gameplayFishBite = 8,
	gameplayFishScore = 23,
	gameplayLineBreak = 9,
	gameplayLineCast = 10,
	gameplayMissionCompleted = 11
}
