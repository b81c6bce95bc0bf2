/// <summary>
/// A tournament: its id and the price of making a custom entry.
/// </summary>
public class TournamentConfig
{
	public string Id;
	public Price Price;

	public Price GetPrice()
	{
		return Price;
	}
}
