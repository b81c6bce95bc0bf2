using Prime31;

/// <summary>
/// Event context expense for trade
/// </summary>
public class EventContextExpenseTrade : EventContextExpense
{
	/// <summary>
	/// Contstruct context with price
	/// </summary>
	/// <param name="price"></param>
	public EventContextExpenseTrade(Price price): base(EventContextAction.tradeOffer,price){}
}
