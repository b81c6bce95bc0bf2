/// <summary>
/// Flags each star type to tell the Berp system which panel to show.
/// </summary>
public struct LocationProgressData
{
	/// <summary>
	/// A default value has all three flags false.
	/// </summary>
	public bool RegularFishCompleted; //if true, shows a wood panel
	public bool SpecialFishCompleted; //if true, shows a wood panel
	public bool MissionClaimed;       //if true, shows a green check on the star
}
