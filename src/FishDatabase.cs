/*
 * Builds a map from fish id to FishConfig out of the tab-separated Fish sheet, one entry per row,
 * with the row's food columns folded into a new FishSpeciesConfig.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The fish, sheet Fish.
/// </summary>
public class FishDatabase : IDatabase
{
	private Dictionary<string, FishConfig> _fish = new Dictionary<string, FishConfig>();

	public string GetConfigName()
	{
		return "Fish";
	}

	public void ParseConfig(string config)
	{
		// Reparsing starts from an empty map, so fish from an earlier sheet don't linger.
		_fish = new Dictionary<string, FishConfig>();
		CSVData dataSheet = new CSVData(config, '\t');
		for (int i = 0; i < dataSheet.Count; i++)
		{
			// Enum.Parse throws on an empty or unknown name, so a row lacking FoodRarity, FoodType
			// or Rarity stops the whole parse; empty numeric columns read as 0 through GetInt.
			var food = new FishFood(Enum.Parse<Rarity>(dataSheet.GetString(i, "FoodRarity")), Enum.Parse<FoodType>(dataSheet.GetString(i, "FoodType")), dataSheet.GetString(i, "WorldId"));
			var fish = new FishConfig
			{
				Id = dataSheet.GetString(i, "Id"),
				Name = dataSheet.GetString(i, "Name"),
				Rarity = Enum.Parse<Rarity>(dataSheet.GetString(i, "Rarity")),
				Special = dataSheet.GetInt(i, "Special") != 0,
				FishPowerMin = dataSheet.GetInt(i, "PowerMin"),
				Value = dataSheet.GetInt(i, "Value"),
				Species = new FishSpeciesConfig { FavFood = food }
			};
			// Indexer assignment lets a repeated Id keep the last row.
			_fish[fish.Id] = fish;
		}
	}

	/// <summary>
	/// The fish with that id, or null.
	/// </summary>
	public FishConfig GetFishConfig(string id)
	{
		FishConfig fish;
		return _fish.TryGetValue(id, out fish) ? fish : null;
	}
}
