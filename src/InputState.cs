/// <summary>
/// Input modes None, Selecting, Panning and Zooming; None is the default.
/// </summary>
public enum InputState
{
	None,
	Selecting,
	Panning,
	Zooming
}
