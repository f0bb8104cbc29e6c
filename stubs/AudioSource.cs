// Plain stand-in for the Unity engine: a sound player that prints what it plays.
namespace UnityEngine;

public class AudioSource : Behaviour
{
	public AudioClip clip;
	public bool isPlaying;

	public void PlayOneShot(AudioClip sound)
	{
		if (sound != null) System.Console.WriteLine("[sound] " + sound.name);
	}

	public void Play() => Set(true, "play");
	public void Pause() => Set(false, "pause");
	public void Stop() => Set(false, "stop");

	void Set(bool playing, string what)
	{
		isPlaying = playing;
		System.Console.WriteLine("[music] " + what + " " + clip?.name);
	}
}
