using System.Linq;

/// <summary>
/// A fish book's collection in the player's catches, and its rewards.
/// </summary>
public class MuseumCollection
{
	private readonly FishBookConfig _config;

	public MuseumCollection(FishBookConfig config)
	{
		_config = config;
	}

	/// <summary>
	/// Claims the book's lowest rating not yet claimed, when every fish of the book has a best catch at
	/// that rating or higher; otherwise nothing changes.
	/// </summary>
	public bool TryClaimNextReward()
	{
		var book = Player.Current.FishBook;
		foreach (Rating rating in _config.Rewards.Keys.OrderBy(r => r))
		{
			if (!book.IsRewardClaimed(_config.Id, rating))
			{
				if (!_config.FishIds.All(id => book.GetFishEncounter(id) != null && book.GetFishEncounter(id).GetRating() >= rating))
				{
					return false;
				}
				RewardFactory.Create(_config.Rewards[rating], null).Redeem();
				book.ClaimReward(_config.Id, rating);
				return true;
			}
		}
		return false;
	}
}
