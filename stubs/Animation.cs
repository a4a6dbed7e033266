// Stand-in for Unity's legacy Animation (with AnimationState) and the Animator types: a clip
// plays once over its length, scaled by its speed, then stops and rewinds. No pose is computed.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationState
	{
		public string name;
		public float speed = 1f;
		public float time;
		public float length = 1f;
		internal bool playing;

		public float normalizedTime { get { return time / length; } set { time = value * length; } }
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState state))
					states[name] = state = new AnimationState { name = name };
				return state;
			}
		}

		public bool IsPlaying(string name) { return this[name].playing; }

		/// Starts the clip from where it stands and stops (rewinds) the others.
		public void CrossFade(string name)
		{
			foreach (AnimationState other in states.Values)
				if (other.name != name && other.playing) { other.playing = false; other.time = 0f; }
			this[name].playing = true;
		}

		public void Play(string name)
		{
			CrossFade(name);
			this[name].time = 0f;
		}

		/// The name of the clip that plays now, for the host's display.
		public string Playing()
		{
			foreach (AnimationState s in states.Values) if (s.playing) return s.name;
			return "";
		}

		internal void Advance(float deltaTime)
		{
			if (!enabled) return;
			foreach (AnimationState s in states.Values)
			{
				if (!s.playing) continue;
				s.time += deltaTime * s.speed;
				if (s.time >= s.length) { s.playing = false; s.time = 0f; }
			}
		}
	}

	public class Animator : Behaviour
	{
		public static int StringToHash(string name) { return name.GetHashCode(); }
	}

	public struct AnimatorStateInfo { }
}
