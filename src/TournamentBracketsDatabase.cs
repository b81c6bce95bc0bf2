/*
 * Loads tournament brackets from a tab-separated sheet into a dictionary keyed by id, and answers
 * lookups by id or by row position. A failed lookup returns the Invalid sentinel, and IsValid
 * compares against that sentinel's id.
 */
using System.Collections.Generic;
using UnityEngine;

public struct TournamentBracketConfig
{
	public static TournamentBracketConfig Invalid = new TournamentBracketConfig { Id = "invalid" };

	public string Id;
	public int EntryThreshold;
	/// <summary>
	/// This is the sheet row number, not a count of kept rows, so skipped rows leave gaps.
	/// </summary>
	public int Index;

	public string GetTitleId()
	{
		return "txt_" + Id;
	}

	public bool IsValid()
	{
		return this.Id != TournamentBracketConfig.Invalid.Id;
	}
}

public class TournamentBracketsDatabase : IDatabase
{
	private Dictionary<string, TournamentBracketConfig> _tournamentBracketsDatabase = new Dictionary<string, TournamentBracketConfig>();

	public string GetConfigName()
	{
		return "TournamentBrackets";
	}

	public void ParseConfig(string config)
	{
		// Replacing the dictionary drops brackets from any earlier parse.
		_tournamentBracketsDatabase = new Dictionary<string, TournamentBracketConfig>();

		CSVData dataSheet = new CSVData(config, '\t');
		for (int i = 0; i < dataSheet.Count; i++)
		{
			string id = dataSheet.GetString(i, "Id");
			// Rows with an empty Id are skipped.
			if (id != string.Empty)
			{
				var conf = new TournamentBracketConfig
				{
					Id = id,
					EntryThreshold = dataSheet.GetInt(i, "EntryThreshold"),
					Index = i
				};

				// A repeated id overwrites the earlier row, so that id keeps the later row's
				// Index.
				_tournamentBracketsDatabase[id] = conf;
			}
		}
	}

	public IEnumerable<TournamentBracketConfig> GetTournamentBracketConfigs()
	{
		return _tournamentBracketsDatabase.Values;
	}

	public TournamentBracketConfig GetTournamentBracketConfig(string bracketId)
	{
		if (_tournamentBracketsDatabase.ContainsKey(bracketId))
		{
			return _tournamentBracketsDatabase[bracketId];
		}
		else
		{
			Debug.LogWarning("Tournament bracket Database doesn't have configuration for bracketId: " + bracketId);
			return TournamentBracketConfig.Invalid;
		}
	}

	public TournamentBracketConfig GetTournamentBracketConfig(int index)
	{
		TournamentBracketConfig res = TournamentBracketConfig.Invalid;
		// This is a linear scan over all brackets; the index of a skipped or overwritten row
		// returns Invalid.
		foreach (TournamentBracketConfig conf in _tournamentBracketsDatabase.Values)
		{
			if (conf.Index == index)
				res = conf;
		}
		return res;
	}
}
