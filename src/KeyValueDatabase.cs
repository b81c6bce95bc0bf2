/*
 * Loads the KeyValue sheet into a string map and converts a value to the requested type only when
 * Get reads it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Game settings by key, sheet KeyValue (columns Key and Value).
/// </summary>
public class KeyValueDatabase : IDatabase
{
	private Dictionary<string, string> _values = new Dictionary<string, string>();

	public string GetConfigName()
	{
		return "KeyValue";
	}

	public void ParseConfig(string config)
	{
		_values = new Dictionary<string, string>();
		CSVData dataSheet = new CSVData(config, '\t');
		for (int i = 0; i < dataSheet.Count; i++)
		{
			// A repeated Key keeps the last row's Value.
			_values[dataSheet.GetString(i, "Key")] = dataSheet.GetString(i, "Value");
		}
	}

	public T Get<T>(string key, T defaultValue)
	{
		string value;
		if (_values.TryGetValue(key, out value))
		{
			// Conversion uses invariant culture, so "0.5" reads as a float of 0.5 on any device; a
			// value that can't convert throws instead of returning defaultValue.
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}
		return defaultValue;
	}
}
