/*
 * Keeps one looping background music track alive across scene loads and plays short jingles over
 * it, all through a SoundPlayer component added to this object. Menu music starts on awake and
 * again when a gameplay location is left, and loading a location fades it out. Popup animation
 * callbacks and catch messages for S-rated or special fish trigger jingles. While a jingle plays,
 * the music is faded down, and any jingle requested meanwhile is dropped. Video events mute and
 * unmute the music, and volume changes re-apply the player's music option.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MusicManager : PrefabSingleton<MusicManager>
{
	/// <summary>
	/// Music fades up to this value, mute fades to 0, and jingles play at this value too.
	/// </summary>
	private const float MusicVolume = 0.5f;

	[SerializeField]
	private AudioClip _menuMusic = null;
	[SerializeField]
	private AudioClip _jingleStarLevelUp = null;
	[SerializeField]
	private AudioClip _jingleLocationUnlocked = null;
	[SerializeField]
	private AudioClip _jingleWorldUnlocked = null;
	[SerializeField]
	private AudioClip _jingleSFishCatched = null;
	[SerializeField]
	private AudioClip _jingleSpecialFishCatched = null;

	private AudioSource _audioSource = null;
	private AudioClip _playingClip = null;
	/// <summary>
	/// Set and cleared by PlayJingleCR, so PlayJingle starts at most one jingle coroutine at a
	/// time.
	/// </summary>
	private bool _playingJingleClip = false;

	private SoundPlayer SoundPlayer
	{
		get;
		set;
	}

	protected override void OnAwake()
	{
		DontDestroyOnLoad(gameObject);
		this.SoundPlayer = gameObject.AddComponent<SoundPlayer>();
		this.RefreshVolume();

		if (_menuMusic != null)
		{
			Play(_menuMusic);
		}
	}

	public void OnEnable()
	{
		GameEvents.GameplayLocationLoadedEvent += OnGameplayLocationLoaded;
		GameEvents.GameplayLocationLeftEvent += OnGameplayLocationLeft;
		GameEvents.StartShowVideoEvent += MuteMusic;
		GameEvents.FullyViewedVideoEvent += UnmuteMusic;
		GameEvents.InterruptedVideoEvent += UnmuteMusic;
		GameEvents.AnimationCallbackEvent += OnAnimationCallbackEvent;
		GameEvents.MessageEvent += OnMessage;
		SystemEvents.AudioVolumeChangedEvent += RefreshVolume;
	}

	public void OnDisable()
	{
		GameEvents.GameplayLocationLoadedEvent -= OnGameplayLocationLoaded;
		GameEvents.GameplayLocationLeftEvent -= OnGameplayLocationLeft;
		GameEvents.StartShowVideoEvent -= MuteMusic;
		GameEvents.FullyViewedVideoEvent -= UnmuteMusic;
		GameEvents.InterruptedVideoEvent -= UnmuteMusic;
		GameEvents.AnimationCallbackEvent -= OnAnimationCallbackEvent;
		GameEvents.MessageEvent -= OnMessage;
		SystemEvents.AudioVolumeChangedEvent -= RefreshVolume;
	}

	private void RefreshVolume()
	{
		// Passes the player's music option to SoundPlayer, then fades the current source back to
		// MusicVolume with a time argument of 0.
		this.SoundPlayer.RefreshVolume(Player.Current.Options.MusicVolume);
		this.SoundPlayer.FadeSource(_audioSource, MusicVolume, 0, null);
	}

	private void OnGameplayLocationLoaded(GameplayLocation location)
	{
		Stop();
	}

	private void OnGameplayLocationLeft(GameplayLocation location)
	{
		Play(_menuMusic);
	}

	private void OnAnimationCallbackEvent(string eventId)
	{
		switch (eventId)
		{
			case "popupLevelUpStart":
				PlayJingle(_jingleStarLevelUp);
				break;

			case "popupLocationUnlockStart":
				PlayJingle(_jingleLocationUnlocked);
				break;

			case "popupWorldUnlockStart":
				PlayJingle(_jingleWorldUnlocked);
				break;
		}
	}

	private void OnMessage(Message m)
	{
		if (m is MessageCatchedEntity)
		{
			FishEntity fish = m.To as FishEntity;
			if (fish != null)
			{
				if (fish.Profile.GetRating() == Rating.S)
				{
					PlayJingle(_jingleSFishCatched);
				}
				else if (fish.Config.IsSpecial())
				{
					PlayJingle(_jingleSpecialFishCatched);
				}
			}
		}
	}

	private void Play(AudioClip clip)
	{
		// Asking for the clip already playing keeps it running instead of restarting it.
		if (clip == _playingClip)
		{
			return;
		}

		Stop();
		_playingClip = clip;

		_audioSource = this.SoundPlayer.CreateAudioSource();
		// Each clip gets a fresh source, while Stop fades out the previous one and destroys it in
		// its callback.
		this.SoundPlayer.FadeClip(_audioSource, clip, 0, MusicVolume, MusicVolume, null);
		_audioSource.loop = true;
	}

	private void PlayJingle(AudioClip clip)
	{
		if (_playingJingleClip)
		{
			return;
		}

		StartCoroutine(PlayJingleCR(clip));
	}

	private IEnumerator PlayJingleCR(AudioClip clip)
	{
		_playingJingleClip = true;
		MuteMusic();

		// play jingle clip
		AudioSource jingleSource = this.SoundPlayer.CreateAudioSource();
		this.SoundPlayer.PlayClip(jingleSource, clip, MusicVolume);

		// wait till it ends
		RealtimeDuration delay = new RealtimeDuration(clip.length);

		// Polls once per frame until clip.length has elapsed, then frees the jingle source and
		// fades the music back up.
		while(!delay.IsDone())
		{
			yield return null;
		}

		this.SoundPlayer.DestroyAudioSource(jingleSource);
		UnmuteMusic();
		_playingJingleClip = false;
	}

	private void Stop()
	{
		if (_audioSource != null)
		{
			// The local copy matters because _audioSource is cleared below before the 5-unit fade
			// ends, so the callback destroys the old source and not a newer one.
			AudioSource source = _audioSource;

			this.SoundPlayer.FadeSource(source, 0, 5, delegate()
			{
				this.SoundPlayer.DestroyAudioSource(source);
			});
		}

		_playingClip = null;
		_audioSource = null;
	}

	private void MuteMusic()
	{
		this.SoundPlayer.FadeSource(_audioSource, 0, 1, null);
	}

	private void UnmuteMusic()
	{
		this.SoundPlayer.FadeSource(_audioSource, MusicVolume, 1, null);
	}
}
