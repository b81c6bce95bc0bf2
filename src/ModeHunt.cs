using System.Collections.Generic;

/// <summary>
/// A hunt: the biggest catch of the hunted fish wins; the score is its length.
/// </summary>
public class ModeHunt : Mode
{
	private readonly Dictionary<string, FishProfile> _caught = new Dictionary<string, FishProfile>();

	public ModeHunt(FishConfig fishHunted)
	{
		FishHunted = fishHunted;
		BiggerIsBetter = true;
		GameEvents.MessageEvent += OnMessage;
	}

	public FishConfig FishHunted { get; private set; }

	/// <summary>
	/// The best catch of that fish in this mode, or null.
	/// </summary>
	public FishProfile GetFishCaught(string fishId)
	{
		FishProfile fish;
		return _caught.TryGetValue(fishId, out fish) ? fish : null;
	}

	/// <summary>
	/// A catch message of the hunted fish records its catch.
	/// </summary>
	private void OnMessage(Message message)
	{
		var fish = message is MessageCatchedEntity ? message.To as FishEntity : null;
		if (fish != null && fish.Config.Id == FishHunted.Id)
		{
			RecordCatch(fish.Profile);
		}
	}

	/// <summary>
	/// Records a catch, keeping the longest of each fish.
	/// </summary>
	public void RecordCatch(FishProfile fish)
	{
		FishProfile best = GetFishCaught(fish.Config.Id);
		if (best == null || fish.GetLength() > best.GetLength())
		{
			_caught[fish.Config.Id] = fish;
			GameEvents.OnModeScoreChanged(this, (int)fish.GetLength());
		}
	}
}
