using System.Collections.Generic;

/// <summary>
/// The player's catches: the best catch of each species met, in the order they were first met.
/// </summary>
public class PlayerFishBook
{
	private readonly List<FishConfig> _encountered = new List<FishConfig>();
	private readonly Dictionary<string, FishProfile> _bestCatches = new Dictionary<string, FishProfile>();
	private readonly HashSet<string> _claimedRewards = new HashSet<string>();

	public PlayerFishBook()
	{
		GameEvents.MessageEvent += OnMessage;
	}

	/// <summary>
	/// A catch message of a fish records its catch; other messages and entities record nothing.
	/// </summary>
	private void OnMessage(Message message)
	{
		var fish = message is MessageCatchedEntity ? message.To as FishEntity : null;
		if (fish != null)
		{
			RecordCatch(fish.Profile);
		}
	}

	/// <summary>
	/// Records a catch; the better of a species is kept: the higher rating, then the longer.
	/// </summary>
	public void RecordCatch(FishProfile fish)
	{
		FishProfile best = GetFishEncounter(fish.Config.Id);
		if (best == null)
		{
			_encountered.Add(fish.Config);
		}
		if (best == null || fish.GetRating() > best.GetRating() || fish.GetRating() == best.GetRating() && fish.GetLength() > best.GetLength())
		{
			_bestCatches[fish.Config.Id] = fish;
		}
	}

	/// <summary>
	/// The best catch of the species, or null when it was never met.
	/// </summary>
	public FishProfile GetFishEncounter(string fishId)
	{
		FishProfile best;
		return _bestCatches.TryGetValue(fishId, out best) ? best : null;
	}

	public FishProfile GetFishProfile(FishConfig fish)
	{
		return GetFishEncounter(fish.Id);
	}

	public FishProfile GetFishBestCatch(FishConfig fish)
	{
		return GetFishEncounter(fish.Id);
	}

	public IEnumerable<FishConfig> GetFishesEncountered()
	{
		return _encountered;
	}

	public bool IsRewardClaimed(string bookId, Rating rating)
	{
		return _claimedRewards.Contains(bookId + "." + rating);
	}

	public void ClaimReward(string bookId, Rating rating)
	{
		_claimedRewards.Add(bookId + "." + rating);
	}
}
