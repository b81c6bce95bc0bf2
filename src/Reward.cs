using UnityEngine;

/// <summary>
/// A fixed loot reward (FixRewardType.loot): an amount of one loot.
/// </summary>
public class Reward
{
	private readonly Price _loot;

	public Reward(Price loot)
	{
		_loot = loot;
	}

	/// <summary>
	/// The amount with the loot's sprite.
	/// </summary>
	public GameObject GetCompactView()
	{
		return WidgetLoot.Create(_loot).gameObject;
	}

	/// <summary>
	/// Adds the loot to the player's.
	/// </summary>
	public void Redeem()
	{
		Player.Current.Loot.Add(_loot.LootId, _loot.Amount);
	}
}
