/*
 * Keeps one lazily built table per static field. Each property passes its field by reference to
 * Load. On first access, Load creates the table, loads the TextAsset named by GetConfigName and
 * parses its text. Later reads return that same instance.
 */
using UnityEngine;

/// <summary>
/// The game's data tables, each parsed on first use from Resources/&lt;its config name&gt;.txt.
/// </summary>
public static class Databases
{
	private static KeyValueDatabase _keyValueDB;
	private static LocalizationDatabase _localizationDB;
	private static TournamentBracketsDatabase _tournamentBracketsDB;
	private static SpecialOfferDatabase _specialOfferDB;
	private static FishDatabase _fishDB;

	public static KeyValueDatabase KeyValueDB
	{
		get { return Load(ref _keyValueDB); }
	}

	public static LocalizationDatabase LocalizationDB
	{
		get { return Load(ref _localizationDB); }
	}

	public static TournamentBracketsDatabase TournamentBracketsDB
	{
		get { return Load(ref _tournamentBracketsDB); }
	}

	public static SpecialOfferDatabase SpecialOfferDB
	{
		get { return Load(ref _specialOfferDB); }
	}

	public static FishDatabase FishDB
	{
		get { return Load(ref _fishDB); }
	}

	/// <summary>
	/// The ref parameter lets one generic method fill whichever static field the caller passes;
	/// without it the new table would be discarded and reparsed on every read.
	/// </summary>
	private static T Load<T>(ref T database) where T : class, IDatabase, new()
	{
		if (database == null)
		{
			database = new T();
			// The field is set before parsing, so if Resources.Load finds nothing or ParseConfig
			// throws, later reads return that unparsed instance without retrying.
			database.ParseConfig(Resources.Load<TextAsset>(database.GetConfigName()).text);
		}
		return database;
	}
}
