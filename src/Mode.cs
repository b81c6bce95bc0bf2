/// <summary>
/// A tournament's game mode: how its scores rank.
/// </summary>
public class Mode
{
	public bool BiggerIsBetter;
}
