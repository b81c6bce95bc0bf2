/// <summary>
/// Lists elements with None at 0, so a default Element is None; the others run 1 to 6.
/// </summary>
public enum Element
{
	None = 0,

	Dark,
	Electric,
	Fire,
	Grass,
	Ice,
	Light
}
