/// <summary>
/// The player's amount of one loot, with its sprite; the amount shown follows the player's while the
/// widget lives.
/// </summary>
public class WidgetInventory : WidgetLoot
{
	private string _lootId;

	public void Setup(string lootId)
	{
		_lootId = lootId;
		Setup(new Price(lootId, Player.Current.Loot.GetAmount(lootId)));
	}

	void Awake()
	{
		GameEvents.LootChangedEvent += OnLootChanged;
	}

	void OnDestroy()
	{
		GameEvents.LootChangedEvent -= OnLootChanged;
	}

	private void OnLootChanged(string lootId)
	{
		if (lootId == _lootId)
		{
			Setup(lootId);
		}
	}
}
