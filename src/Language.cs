/// <summary>
/// Languages from english (0) to portugueseBrazilian (3), followed by debug (4).
/// </summary>
public enum Language
{
	english = 0,
	french,
	spanish,
	portugueseBrazilian,

	debug
}
