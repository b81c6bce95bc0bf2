/// <summary>
/// The player's amount of one loot, with its sprite.
/// </summary>
public class WidgetInventory : WidgetLoot
{
	public void Setup(string lootId)
	{
		Setup(new Price(lootId, Player.Current.Loot.GetAmount(lootId)));
	}
}
