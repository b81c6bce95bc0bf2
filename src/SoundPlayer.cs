using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays and fades clips on audio sources of its own; every volume it sets is scaled by the player's
/// volume setting.
/// </summary>
public class SoundPlayer : MonoBehaviour
{
	private float _volume = 1;
	private readonly Dictionary<AudioSource, Coroutine> _fades = new Dictionary<AudioSource, Coroutine>();

	public void RefreshVolume(float volume)
	{
		_volume = volume;
	}

	public AudioSource CreateAudioSource()
	{
		var go = new GameObject("AudioSource");
		go.transform.SetParent(transform, false);
		return go.AddComponent<AudioSource>();
	}

	public void DestroyAudioSource(AudioSource source)
	{
		StopFade(source);
		source.Stop();
		Destroy(source.gameObject);
	}

	public void PlayClip(AudioSource source, AudioClip clip, float volume)
	{
		StopFade(source);
		source.clip = clip;
		source.volume = volume * _volume;
		source.Play();
	}

	public void FadeClip(AudioSource source, AudioClip clip, float from, float to, float duration, Action onDone)
	{
		PlayClip(source, clip, from);
		FadeSource(source, to, duration, onDone);
	}

	/// <summary>
	/// Fades the source's volume over the frames, in real time; a duration of 0 sets it at once. A null
	/// source is ignored.
	/// </summary>
	public void FadeSource(AudioSource source, float volume, float duration, Action onDone)
	{
		if (source == null)
		{
			return;
		}
		StopFade(source);
		if (duration <= 0)
		{
			source.volume = volume * _volume;
			if (onDone != null)
			{
				onDone();
			}
			return;
		}
		_fades[source] = StartCoroutine(FadeCR(source, volume * _volume, duration, onDone));
	}

	private IEnumerator FadeCR(AudioSource source, float volume, float duration, Action onDone)
	{
		float from = source.volume;
		float elapsed = 0;
		while (elapsed < duration)
		{
			yield return null;
			elapsed += Time.unscaledDeltaTime;
			source.volume = from + (volume - from) * Math.Min(1, elapsed / duration);
		}
		_fades.Remove(source);
		if (onDone != null)
		{
			onDone();
		}
	}

	private void StopFade(AudioSource source)
	{
		Coroutine fade;
		if (_fades.TryGetValue(source, out fade))
		{
			StopCoroutine(fade);
			_fades.Remove(source);
		}
	}
}
