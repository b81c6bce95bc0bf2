/// <summary>
/// A fish in the water, with the catch it makes.
/// </summary>
public class FishEntity
{
	public FishEntity(FishProfile profile)
	{
		Profile = profile;
	}

	public FishProfile Profile { get; private set; }

	public FishConfig Config
	{
		get { return Profile.Config; }
	}
}
