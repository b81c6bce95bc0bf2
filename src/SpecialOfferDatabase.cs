/*
 * Reads the tab-separated SpecialOffers sheet into one config per data row and hands them out
 * through GetConfigs. ParseConfig replaces the whole list on each call, so no rows from an earlier
 * sheet remain; before any parse, GetConfigs gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// The special offers, sheet SpecialOffers; dates are UTC.
/// </summary>
public class SpecialOfferDatabase : IDatabase
{
	private List<SpecialOfferConfig> _configs = new List<SpecialOfferConfig>();

	public string GetConfigName()
	{
		return "SpecialOffers";
	}

	public void ParseConfig(string config)
	{
		_configs = new List<SpecialOfferConfig>();
		CSVData dataSheet = new CSVData(config, '\t');
		for (int i = 0; i < dataSheet.Count; i++)
		{
			_configs.Add(new SpecialOfferConfig
			{
				Id = dataSheet.GetString(i, "Id"),
				ProductId = dataSheet.GetString(i, "ProductId"),
				Weight = dataSheet.GetInt(i, "Weight"),
				Cooldown = dataSheet.GetInt(i, "Cooldown"),
				ShowOnlyOnce = dataSheet.GetInt(i, "ShowOnlyOnce") != 0,
				StartDate = GetDate(dataSheet, i, "StartDate"),
				EndDate = GetDate(dataSheet, i, "EndDate"),
				Duration = dataSheet.GetInt(i, "Duration"),
				Repeat = dataSheet.GetInt(i, "Repeat")
			});
		}
	}

	private static DateTime GetDate(CSVData dataSheet, int row, string column)
	{
		// A date written without a zone is taken as UTC, and one with a zone is converted to UTC.
		// Text that doesn't parse throws a FormatException, which ParseConfig doesn't catch.
		return DateTime.Parse(dataSheet.GetString(row, column), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
	}

	public IEnumerable<SpecialOfferConfig> GetConfigs()
	{
		return _configs;
	}
}
