/*
 * Serializable pairing of a string Id with an array of AudioClips.
 */
using UnityEngine;

[System.Serializable]
public struct LinkedAudioClip
{
	public string Id;

	public AudioClip[] Clip;
}
