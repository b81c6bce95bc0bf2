using System.Collections.Generic;

/// <summary>
/// A tournament event: its config, schedule and mode, its ranked entry and the custom entries players
/// made for it.
/// </summary>
public class Tournament
{
	private readonly List<TournamentEntry> _customEntries = new List<TournamentEntry>();
	private readonly HashSet<string> _enteredCustom = new HashSet<string>();

	private readonly TournamentEntry _rankedEntry = new TournamentEntry("ranked", TournamentType.ranked, false);

	public Tournament(TournamentConfig config, ScheduledEvent scheduledEvent, Mode mode = null)
	{
		Config = config;
		ScheduledEvent = scheduledEvent;
		Mode = mode;
	}

	public Mode Mode { get; private set; }

	/// <summary>
	/// The entry that ranks every player of the tournament.
	/// </summary>
	public TournamentEntry GetRankedEntry()
	{
		return _rankedEntry;
	}

	public TournamentConfig Config { get; private set; }

	public ScheduledEvent ScheduledEvent { get; private set; }

	public IEnumerable<TournamentEntry> GetCustomEntries()
	{
		return _customEntries;
	}

	/// <summary>
	/// Adds a custom entry: the player's, or another player's as the game's server reports it.
	/// </summary>
	public void AddCustomEntry(TournamentEntry entry)
	{
		_customEntries.Add(entry);
	}

	public bool HasUserCreatedTournament()
	{
		return _customEntries.Exists(entry => entry.CreatedByUser);
	}

	public bool IsEnteredCustom(string uid)
	{
		return _enteredCustom.Contains(uid);
	}

	public void EnterCustom(string uid)
	{
		_enteredCustom.Add(uid);
	}
}
