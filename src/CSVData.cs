using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A data sheet: the first line names the columns, each line after it is a row.
/// </summary>
public class CSVData
{
	private readonly string[] _columns;
	private readonly List<string[]> _rows = new List<string[]>();

	public CSVData(string text, char separator)
	{
		var lines = text.Replace("\r", string.Empty).Split('\n');
		_columns = lines[0].Split(separator);
		for (int i = 1; i < lines.Length; i++)
		{
			if (lines[i].Length > 0)
			{
				_rows.Add(lines[i].Split(separator));
			}
		}
	}

	public int Count
	{
		get { return _rows.Count; }
	}

	/// <summary>
	/// A column the sheet lacks, or a cell past the row's end, reads as empty.
	/// </summary>
	public string GetString(int row, string column)
	{
		int index = Array.IndexOf(_columns, column);
		return index >= 0 && index < _rows[row].Length ? _rows[row][index] : string.Empty;
	}

	public int GetInt(int row, string column)
	{
		string value = GetString(row, column);
		return value == string.Empty ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
	}
}
