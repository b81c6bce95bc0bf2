/// <summary>
/// Modes: hunt is 0 and the default, then huntV2 and hoard; invalid is -1.
/// </summary>
public enum ModeType
{
	// DEFAULT
	hunt = 0,
	huntV2,
	hoard,

	invalid = -1,
}
