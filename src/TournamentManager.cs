using System;
using System.Collections;
using System.Linq;

/// <summary>
/// The player's standing in the tournament brackets, and the custom tournaments the player makes and
/// enters.
/// </summary>
public class TournamentManager : AutoSingleton<TournamentManager>
{
	/// <summary>
	/// The player's rating placed in the brackets: the one with the highest entry threshold at or below
	/// it, the next one by index (Invalid at the top), and the progress between their thresholds.
	/// </summary>
	public TournamentProfile GetProfile()
	{
		int rating = Player.Current.TournamentRating;
		var brackets = Databases.TournamentBracketsDB;
		var reached = brackets.GetTournamentBracketConfigs().Where(b => b.EntryThreshold <= rating).OrderBy(b => b.EntryThreshold);
		if (!reached.Any())
		{
			return TournamentProfile.Invalid;
		}
		var bracket = reached.Last();
		var next = brackets.GetTournamentBracketConfig(bracket.Index + 1);
		float progress = next.IsValid() ? (float)(rating - bracket.EntryThreshold) / (next.EntryThreshold - bracket.EntryThreshold) : 1f;
		return new TournamentProfile(bracket, next, rating, progress);
	}

	/// <summary>
	/// Spends the tournament's price and adds a custom entry made by the player; when the player lacks the
	/// price, or the tournament's event is not active, nothing is made. Like a request to the game's server,
	/// it is done on the next frame, and onDone runs then either way.
	/// </summary>
	public void CreateCustomTournament(Tournament tournament, Action onDone)
	{
		StartCoroutine(CreateCustomTournamentCR(tournament, onDone));
	}

	private IEnumerator CreateCustomTournamentCR(Tournament tournament, Action onDone)
	{
		yield return null;
		Price price = tournament.Config.GetPrice();
		var loot = Player.Current.Loot;
		if (tournament.ScheduledEvent.IsActive() && loot.GetAmount(price.LootId) >= price.Amount)
		{
			loot.Add(price.LootId, -price.Amount);
			var entry = new TournamentEntry(Guid.NewGuid().ToString("N"), TournamentType.custom, true);
			tournament.AddCustomEntry(entry);
			GameEvents.OnTournamentEntryAdded(entry);
		}
		onDone();
	}

	/// <summary>
	/// Enters the player in that custom entry, on the next frame; onDone runs then.
	/// </summary>
	public void EnterCustomTournament(Tournament tournament, string uid, Action onDone)
	{
		StartCoroutine(EnterCustomTournamentCR(tournament, uid, onDone));
	}

	private IEnumerator EnterCustomTournamentCR(Tournament tournament, string uid, Action onDone)
	{
		yield return null;
		tournament.EnterCustom(uid);
		GameEvents.OnTournamentEntryEntered(tournament.GetCustomEntries().First(entry => entry.UID == uid));
		onDone();
	}
}
