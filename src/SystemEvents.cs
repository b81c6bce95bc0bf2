/*
 * Outside this class a static event can only be subscribed to or unsubscribed from, so these
 * methods are the only way other code can raise the events.
 */
using System;

/// <summary>
/// The system's events; each On-method raises its event.
/// </summary>
public static class SystemEvents
{
	public static event Action AudioVolumeChangedEvent;
	public static event Action<LeaderboardRanked> LeaderboardRankedUpdatedEvent;
	public static event Action<string> LeaderboardRankedUpdatingEvent;
	public static event Action<string> LeaderboardRankedUpdateFailedEvent;

	public static void OnAudioVolumeChanged()
	{
		// The null-conditional call makes raising with no subscribers do nothing; a subscriber
		// that throws keeps the later ones from running.
		AudioVolumeChangedEvent?.Invoke();
	}

	public static void OnLeaderboardRankedUpdated(LeaderboardRanked leaderboard)
	{
		LeaderboardRankedUpdatedEvent?.Invoke(leaderboard);
	}

	public static void OnLeaderboardRankedUpdating(string leaderboardId)
	{
		LeaderboardRankedUpdatingEvent?.Invoke(leaderboardId);
	}

	public static void OnLeaderboardRankedUpdateFailed(string leaderboardId)
	{
		LeaderboardRankedUpdateFailedEvent?.Invoke(leaderboardId);
	}
}
