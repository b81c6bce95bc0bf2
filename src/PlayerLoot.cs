/*
 * Tracks an amount for each loot id. An id never added counts as 0. Add stores the sum, then
 * raises LootChanged.
 */
using System.Collections.Generic;

/// <summary>
/// The player's amount of each loot.
/// </summary>
public class PlayerLoot
{
	private readonly Dictionary<string, int> _amounts = new Dictionary<string, int>();

	public int GetAmount(string lootId)
	{
		int amount;
		return _amounts.TryGetValue(lootId, out amount) ? amount : 0;
	}

	public void Add(string lootId, int amount)
	{
		// A negative amount subtracts, and the total isn't clamped at zero.
		_amounts[lootId] = GetAmount(lootId) + amount;
		GameEvents.OnLootChanged(lootId);
	}
}
