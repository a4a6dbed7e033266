// Stand-in for Unity's audio (AudioSource, AudioClip): a device stand-in that keeps the play
// state and tells the host what plays; no sound is made.
namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; Host.Report("audio: play " + (clip == null ? name : clip.name)); }
		public void Pause() { isPlaying = false; Host.Report("audio: pause " + (clip == null ? name : clip.name)); }
		public void UnPause() { isPlaying = true; Host.Report("audio: resume " + (clip == null ? name : clip.name)); }
		public void Stop() { isPlaying = false; Host.Report("audio: stop " + (clip == null ? name : clip.name)); }
		public void PlayOneShot(AudioClip sound) { Host.Report("audio: " + sound.name); }
	}
}
