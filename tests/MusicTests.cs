using System.Linq;
using UnityEngine;
using Xunit;

public class MusicTests : SceneTest
{
	static void Frames(float seconds)
	{
		for (float t = 0; t < seconds - 1e-4f; t += 0.5f)
		{
			EngineLoop.Frame(0.5f);
		}
	}

	static AudioSource Jingle(MusicManager music)
	{
		var menu = Field<AudioSource>(music, "_audioSource");
		return Enumerable.Range(0, music.transform.childCount).Select(i => music.transform.GetChild(i).GetComponent<AudioSource>()).FirstOrDefault(s => s != menu);
	}

	[Fact]
	public void MenuMusicFollowsLocationsVideosAndVolume()
	{
		Player.Current.Options.MusicVolume = 0.8f;
		var music = MusicManager.Instance;
		Assert.Same(music, MusicManager.Instance);
		var menu = Field<AudioSource>(music, "_audioSource");
		Assert.Equal("_menuMusic", menu.clip.name);
		Assert.True(menu.loop && menu.isPlaying);
		Frames(0.5f);
		Assert.Equal(0.4f, menu.volume, 4);

		Player.Current.Options.MusicVolume = 0.5f;
		SystemEvents.OnAudioVolumeChanged();
		Assert.Equal(0.25f, menu.volume, 4);

		GameEvents.OnStartShowVideo();
		Frames(1);
		Assert.Equal(0f, menu.volume, 4);
		GameEvents.OnFullyViewedVideo();
		Frames(1);
		Assert.Equal(0.25f, menu.volume, 4);
		GameEvents.OnStartShowVideo();
		Frames(1);
		GameEvents.OnInterruptedVideo();
		Frames(1);
		Assert.Equal(0.25f, menu.volume, 4);

		GameEvents.OnGameplayLocationLoaded(new GameplayLocation());
		Assert.Null(Field<AudioSource>(music, "_audioSource"));
		Frames(2.5f);
		Assert.Equal(0.125f, menu.volume, 4);
		Frames(2.5f);
		Assert.True(menu == null);

		GameEvents.OnGameplayLocationLeft(new GameplayLocation());
		GameEvents.OnGameplayLocationLeft(new GameplayLocation());
		var again = Field<AudioSource>(music, "_audioSource");
		Assert.Equal("_menuMusic", again.clip.name);
		Assert.Equal(1, music.transform.childCount);
	}

	[Fact]
	public void JinglesPlayOneAtATimeOverMutedMusic()
	{
		var music = MusicManager.Instance;
		Frames(0.5f);
		var menu = Field<AudioSource>(music, "_audioSource");
		foreach (var field in new[] { "_jingleStarLevelUp", "_jingleLocationUnlocked", "_jingleWorldUnlocked", "_jingleSFishCatched", "_jingleSpecialFishCatched" })
		{
			Field<AudioClip>(music, field).length = 2;
		}
		var carp = Databases.FishDB.GetFishConfig("goldenCarp");
		var trout = Databases.FishDB.GetFishConfig("trout");
		var triggers = new (System.Action, string)[]
		{
			(() => GameEvents.OnAnimationCallback("popupLevelUpStart"), "_jingleStarLevelUp"),
			(() => GameEvents.OnAnimationCallback("popupLocationUnlockStart"), "_jingleLocationUnlocked"),
			(() => GameEvents.OnAnimationCallback("popupWorldUnlockStart"), "_jingleWorldUnlocked"),
			(() => GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(new FishProfile(carp, Rating.S, 80, 40)))), "_jingleSFishCatched"),
			(() => GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(new FishProfile(carp, Rating.A, 80, 40)))), "_jingleSpecialFishCatched"),
		};
		foreach (var (trigger, clip) in triggers)
		{
			trigger();
			GameEvents.OnAnimationCallback("popupLevelUpStart");
			var jingle = Jingle(music);
			Assert.Equal(clip, jingle.clip.name);
			Assert.Equal(0.5f, jingle.volume);
			Assert.Equal(2, music.transform.childCount);
			Frames(1);
			Assert.Equal(0f, menu.volume, 4);
			Frames(2);
			Assert.True(jingle == null);
			Assert.Equal(0.5f, menu.volume, 4);
		}

		GameEvents.OnMessage(new MessageCatchedEntity(new FishEntity(new FishProfile(trout, Rating.A, 30, 8))));
		GameEvents.OnMessage(new Message(new FishEntity(new FishProfile(carp, Rating.S, 80, 40))));
		GameEvents.OnAnimationCallback("popupOther");
		Assert.Null(Jingle(music));
	}
}
