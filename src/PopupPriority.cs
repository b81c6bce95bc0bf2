/// <summary>
/// Popup priorities from immediate (0) through next and normal to last (3).
/// </summary>
public enum PopupPriority
{
	immediate = 0,
	next,
	normal,
	last
}
