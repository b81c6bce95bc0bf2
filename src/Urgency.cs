/// <summary>
/// Urgency levels numbered from None (0) to Top (4) in declaration order.
/// </summary>
public enum Urgency
{
	None,
	Low,
	Mid,
	High,
	Top
}
