using System;
using UnityEngine;

/// <summary>
/// The host's part: starts the game's managers the way the engine would, then runs the frame loop for
/// some simulated seconds and prints what they show.
/// </summary>
public static class Program
{
	public static void Main()
	{
		var clock = AutoSingleton<GlobalTimeManager>.Instance;
		var music = MusicManager.Instance;
		AudioSource playing = music.transform.GetChild(0).GetComponent<AudioSource>();
		Console.WriteLine("music plays {0} (loop {1})", playing.clip.name, playing.loop);
		foreach (SpecialOffer offer in AutoSingleton<SpecialOfferManager>.Instance.GetCurrentSpecialOffers())
		{
			Console.WriteLine("special offer {0} ({1}) until {2:u}", offer.Config.Id, offer.Config.ProductId, offer.Schedule.EndDate);
		}

		for (int minute = 0; minute <= 60; minute += 15)
		{
			DateTime now = clock.GetCurrentTime();
			Console.WriteLine("game clock {0} {1}", GlobalTimeManager.GetFormattedTimeString(now), GlobalTimeManager.GetTimeOfDayFromTime(now));
			// 15 simulated real seconds a step, a quarter of a game hour; frames of half a second.
			for (int frame = 0; frame < 30; frame++)
			{
				EngineLoop.Frame(0.5f);
			}
		}
	}
}
