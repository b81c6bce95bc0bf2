/// <summary>
/// Horizontal alignments left, center and right (0 to 2), plus none at 3.
/// </summary>
public enum HorizontalAlignement
{
	left = 0,
	center,
	right,
	none
}
