using Prime31;

/// <summary>
/// Event context expense for manual conversion of loot
/// </summary>
public class EventContextExpenseLootConvert : EventContextExpense
{
	/// <summary>
	/// Construct event context with price
	/// </summary>
	/// <param name="price"></param>
	public EventContextExpenseLootConvert(Price price): base(EventContextAction.lootConvert,price){}
}
