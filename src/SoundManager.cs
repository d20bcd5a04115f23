/*
 * Plays a named sound effect through the AudioSource on the same object, reachable through the
 * static Instance.
 */
using System;
using UnityEngine;

public class SoundManager : BaseSingletonMonoBehaviour<SoundManager>
{
	public AudioClip[] seClips;

	public void PlaySE(string seName)
	{
		// Array.Find gives null when no clip has this exact, case-sensitive name.
		GetComponent<AudioSource>().PlayOneShot(Array.Find(seClips, clip => clip.name == seName));
	}
}
