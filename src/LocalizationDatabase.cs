using System.Collections.Generic;

/// <summary>
/// The strings table, sheet Localization: each text id's English string.
/// </summary>
public class LocalizationDatabase : IDatabase
{
	private Dictionary<string, string> _strings = new Dictionary<string, string>();

	public string GetConfigName()
	{
		return "Localization";
	}

	public void ParseConfig(string config)
	{
		_strings = new Dictionary<string, string>();
		CSVData dataSheet = new CSVData(config, '\t');
		for (int i = 0; i < dataSheet.Count; i++)
		{
			_strings[dataSheet.GetString(i, "Id")] = dataSheet.GetString(i, "English");
		}
	}

	/// <summary>
	/// The id's string, or null when the table lacks it.
	/// </summary>
	public string GetString(string id)
	{
		string text;
		return _strings.TryGetValue(id, out text) ? text : null;
	}
}
