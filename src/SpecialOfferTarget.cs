/// <summary>
/// Special offer targets: any (0), spender (1) or nonSpender (2).
/// </summary>
public enum SpecialOfferTarget
{
	any = 0,
	spender,
	nonSpender
}
