/// <summary>
/// Groups event contexts into seven categories, numbered 0 to 6 in order.
/// </summary>
public enum EventContextCategory
{
	sessionActivity,
	gameplay,
	inAppPurchase,
	inGameExpense,
	inGameIncome,
	cloud,
	social
}
