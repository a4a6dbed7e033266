/*
 * Drives a legacy Animation component through a per-frame handler held in the state delegate.
 * Update calls that handler every frame. Each handler starts its clip only when the clip is not
 * already playing, so calling it again each frame does not restart the clip. Most handlers point
 * state back to RunAnimation once the clip's normalizedTime passes a threshold. Other scripts pick
 * a handler with SwitchState using the integer codes, and query it with currentState. Sounds play
 * through SoundManager only when Controller's soundEnable string equals "true".
 */
using UnityEngine;

public class AnimationController : MonoBehaviour
{
	/// <summary>
	/// Signature shared by every per-frame handler that can be stored in state.
	/// </summary>
	public delegate void AnimationHandle ();
	
	/// <summary>
	/// Integer codes read by SwitchState and currentState; callers must pass these exact values.
	/// </summary>
	const int Run = 0;
	const int Left = 1;
	const int Right = 2;
	const int Left_turn = 3;
	const int Right_turn = 4;
	const int Jump = 5;
	const int Slide = 6;
	const int Dead = 7;
	const int Win = 8;
	const int Idle = 9;
	
	/// <summary>
	/// Serializable so each clip can be assigned in the inspector; the handlers use the clip's name
	/// as the key into the Animation component.
	/// </summary>
	[System.Serializable]
	public class AnimationSet
	{
		public AnimationClip animation;
	}
	
	public AnimationSet run;
	public AnimationSet left;
	public AnimationSet right;
	public AnimationSet left_turn;
	public AnimationSet right_turn;
	public AnimationSet jump1;
	public AnimationSet jump2;
	public AnimationSet jump3;
	public AnimationSet down1;
	public AnimationSet down2;
	public AnimationSet down3;
	public AnimationSet dead1;
	public AnimationSet dead2;
	public AnimationSet win;
	public AnimationSet idle;
	public static AnimationController instance;
	/// <summary>
	/// Handler invoked by Update each frame; when null, Update does nothing.
	/// </summary>
	public AnimationHandle state ;
	
	Animation anim;
	/// <summary>
	/// Set when a death clip is started and cleared only in Start; while true, DeadAnimation will
	/// not start a death clip again.
	/// </summary>
	public bool deadCalled;
	public bool dead1Called;
	public bool dead2Called;
	private bool jumpCalled;
	// Use this for initialization
	void Start ()
	{
		// Exposes this component statically; Start must have run before other scripts use instance
		// or any handler, since anim is also assigned here.
		instance = this;
		
		anim = GetComponent<Animation>();
		state = RunAnimation;
		anim [run.animation.name].speed = 1.5f;
		deadCalled = false;
		dead1Called = false;
		dead2Called = false;
		jumpCalled = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (state != null) {
			state ();
		}
	}

	public void JumpAnimation ()
	{
		// A jump starts only when none of the three jump clips is playing, so repeated frames in
		// this state continue the chosen jump rather than picking a new one.
		if (!anim.IsPlaying (jump1.animation.name) && !anim.IsPlaying (jump2.animation.name) && !anim.IsPlaying (jump3.animation.name)) {
			jumpCalled = true;

			// Random.Range with ints excludes the upper bound, so this yields 0 to 2, shifted to 1
			// to 3.
			int i = Random.Range (0, 3) + 1;
			if (i == 1) {
				anim.CrossFade (jump1.animation.name);
				anim [jump1.animation.name].speed = 1f;
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("jump1");
				}
			} else if (i == 2) {
				anim.CrossFade (jump2.animation.name);
				anim [jump2.animation.name].speed = 1f;
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("jump2");
				}
			} else if (i == 3) {
				anim.CrossFade (jump3.animation.name);
				anim [jump3.animation.name].speed = 1f;
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("jump2");
				}
			}
		}

		// Hands control back to running once any jump clip passes 85% of its length; for example,
		// a 1 s clip at speed 1 switches after about 0.85 s.
		if ((anim [jump1.animation.name].normalizedTime > 0.85f)
			|| (anim [jump2.animation.name].normalizedTime > 0.85f)
			|| (anim [jump3.animation.name].normalizedTime > 0.85f)) {
			jumpCalled = false;
			state = RunAnimation;
		}
	}
	
	public void DeadAnimation ()
	{
		// A death clip starts only while GameAttribute reports the game as playing and neither
		// death clip is running.
		if (!anim.IsPlaying (dead1.animation.name) && !anim.IsPlaying (dead2.animation.name) && GameAttribute.gameAttribute.isPlaying == true) {
			int i = Random.Range (0, 2) + 1;
			i = 1;
			// Unlike the other handlers, this one never reassigns state, so the death state holds
			// until SwitchState or reset is called.
			if (i == 1 && !deadCalled) {
				dead1Called = true;
				dead2Called = false;
				deadCalled = true;
				anim.CrossFade (dead1.animation.name);
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("dead1");
				}
			} else if (i == 2 && !deadCalled) {
				dead1Called = false;
				dead2Called = true;
				deadCalled = true;
				anim.CrossFade (dead2.animation.name);
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("dead2");
				}
			}
		}
		
		if (anim [dead1.animation.name].normalizedTime > 0.95f) {
		} else if (anim [dead2.animation.name].normalizedTime > 0.95f) {
		}
	}
	
	public void RunAnimation ()
	{
		// Running loops on this check: whenever the run clip stops, it is crossfaded in again at
		// speed 1.5.
		if (!anim.IsPlaying (run.animation.name)) {
			anim.CrossFade (run.animation.name);
			anim [run.animation.name].speed = 1.5f;
		}
	}
	
	public void LeftAnimation ()
	{
		if (!anim.IsPlaying (left.animation.name)) {
			anim.CrossFade (left.animation.name);
			anim [left.animation.name].speed = 1.5f;
		}

		// At speed 1.5, a 1 s clip reaches 0.85 normalized time after about 0.57 s, and then
		// running resumes.
		if (anim [left.animation.name].normalizedTime > 0.85f) {
			state = RunAnimation;
		}
	}
	
	public void RightAnimation ()
	{
		if (!anim.IsPlaying (right.animation.name)) {
			anim.CrossFade (right.animation.name);
			anim [right.animation.name].speed = 1.5f;
		}
		if (anim [right.animation.name].normalizedTime > 0.85f) {
			state = RunAnimation;
		}
	}
	
	public void RightTurnAnimation ()
	{
		if (!anim.IsPlaying (right_turn.animation.name)) {
			anim.CrossFade (right_turn.animation.name);
			anim [right_turn.animation.name].speed = 1.5f;

			// Picks one of three turn sounds only when the turn clip is started, not on every
			// frame.
			int i = Random.Range (0, 3) + 1;
			if (i == 1) {
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("turn1");
				}
			} else if (i == 2) {
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("turn2");
				}
			} else if (i == 3) {
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("turn3");
				}
			}
		}

		if (anim [right_turn.animation.name].normalizedTime > 0.85f) {
			state = RunAnimation;
		}
	}
	
	public void LeftTurnAnimation ()
	{
		if (!anim.IsPlaying (left_turn.animation.name)) {
			anim.CrossFade (left_turn.animation.name);
			anim [left_turn.animation.name].speed = 1.5f;

			int i = Random.Range (0, 3) + 1;
			if (i == 1) {
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("turn1");
				}
			} else if (i == 2) {
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("turn2");
				}
			} else if (i == 3) {
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("turn3");
				}
			}
		}

		if (anim [left_turn.animation.name].normalizedTime > 0.85f) {
			state = RunAnimation;
		}
	}
	
	public void SlideAnimation ()
	{
		// Chooses one of three slide clips; the first plays at speed 1 and the other two at 1.5.
		if (!anim.IsPlaying (down1.animation.name) && !anim.IsPlaying (down2.animation.name) && !anim.IsPlaying (down3.animation.name)) {
			int i = Random.Range (0, 3) + 1;
			if (i == 1) {
				anim.CrossFade (down1.animation.name);
				anim [down1.animation.name].speed = 1f;
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("slide1");
				}
			} else if (i == 2) {
				anim.CrossFade (down2.animation.name);
				anim [down2.animation.name].speed = 1.5f;
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("slide2");
				}
			} else if (i == 3) {
				anim.CrossFade (down3.animation.name);
				anim [down3.animation.name].speed = 1.5f;
				if (Controller.instace.soundEnable == "true") {
					SoundManager.instance.PlayingSound ("slide2");
				}
			}
		}

		// When the slide ends, the hero is switched back to its capsule collider and its box
		// collider is turned off. Each collider is checked for presence first, so a hero with only
		// one of them is handled.
		if ((anim [down1.animation.name].normalizedTime > 0.85f)
			|| (anim [down2.animation.name].normalizedTime > 0.85f)
			|| (anim [down3.animation.name].normalizedTime > 0.85f)) {
			if (Controller.instace.HERO.GetComponent<CapsuleCollider> () != null) {
				Controller.instace.HERO.GetComponent<CapsuleCollider> ().enabled = true;
			}
			if (Controller.instace.HERO.GetComponent<BoxCollider> () != null) {
				Controller.instace.HERO.GetComponent<BoxCollider> ().enabled = false;
			}

			state = RunAnimation;
		}
	}
	
	public void WinAnimation ()
	{
		if (!anim.IsPlaying (win.animation.name)) {
			anim.CrossFade (win.animation.name);
			anim [win.animation.name].speed = 1f;
		}

		// The win clip must reach 95% of its length before state returns to running.
		if (anim [win.animation.name].normalizedTime > 0.95f) {
			state = RunAnimation;
		}
	}
	
	/// <summary>
	/// Forces the running handler regardless of the current state.
	/// </summary>
	public void reset ()
	{
		state = RunAnimation;
	}
	
	/// <summary>
	/// A code that matches no constant leaves state unchanged.
	/// </summary>
	public void SwitchState (int stat)
	{
		if (stat == Run) {
			state = RunAnimation;
		} else if (stat == Jump) {
			state = JumpAnimation;
		} else if (stat == Dead) {
			state = DeadAnimation;
		} else if (stat == Left) {
			state = LeftAnimation;
		} else if (stat == Right) {
			state = RightAnimation;
		} else if (stat == Right_turn) {
			state = RightTurnAnimation;
		} else if (stat == Left_turn) {
			state = LeftTurnAnimation;
		} else if (stat == Slide) {
			state = SlideAnimation;
		} else if (stat == Win) {
			state = WinAnimation;
		} else if (stat == Idle) {
			state = IdleAnimation;
		}
	}
	
	/// <summary>
	/// The idle state performs no action, so whatever clip is already playing continues untouched.
	/// </summary>
	public void IdleAnimation ()
	{
	}
	
	/// <summary>
	/// Only the Run, Jump and Dead codes are recognised; any other code returns false. Delegate
	/// equality matches when state refers to the same method on this instance.
	/// </summary>
	public bool currentState (int stat)
	{
		if (stat == Run) {
			if (state == RunAnimation) {
				return true;
			}
		} else if (stat == Jump) {
			if (state == JumpAnimation) {
				return true;
			}
		} else if (stat == Dead) {
			if (state == DeadAnimation) {
				return true;
			}
		}
		return false;
	}
}
