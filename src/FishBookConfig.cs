using System.Collections.Generic;

/// <summary>
/// A fish book: its fish, and the reward it gives when all of them are caught at a rating.
/// </summary>
public class FishBookConfig
{
	public string Id;
	public List<string> FishIds = new List<string>();
	public Dictionary<Rating, Price> Rewards = new Dictionary<Rating, Price>();
}
