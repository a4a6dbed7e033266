using UnityEngine;

/// <summary>
/// Plays the music and the named sound effects of the run.
/// </summary>
public class SoundManager : MonoBehaviour {

	public static SoundManager instance;

	public AudioSource bgmSound;
	public AudioSource grandIntro;
	public AudioSource effects;
	public AudioClip[] clips;

	/// <summary>
	/// True once the music was started, so a resume unpauses it instead of starting it.
	/// </summary>
	public bool bgmPlaying;
	public bool grandIntroPlaying;

	void Awake () {
		instance = this;
	}

	void Start () {
		if(GameData.LoadSound() == "true")
		{
			bgmSound.Play();
			bgmPlaying = true;
		}
	}

	public void PlayingSound (string name) {
		foreach(AudioClip clip in clips)
		{
			if(clip.name == name)
			{
				effects.PlayOneShot(clip);
			}
		}
	}
}
