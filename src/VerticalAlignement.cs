/// <summary>
/// Vertical alignments top, middle and bottom (0 to 2), plus none at 3.
/// </summary>
public enum VerticalAlignement
{
	top = 0,
	middle,
	bottom,
	none
}
