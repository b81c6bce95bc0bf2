/// <summary>
/// News feed filters: all is 0 and the default, and friends is 1.
/// </summary>
public enum NewsFeedType
{
	all = 0,
	friends
}
