/// <summary>
/// News kinds friendCatch (0) and friendScore (1); invalid is -1.
/// </summary>
public enum NewsType
{
	friendCatch = 0,
	friendScore,

	invalid = -1
}
