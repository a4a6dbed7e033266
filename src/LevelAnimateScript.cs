using UnityEngine;

/// <summary>
/// Shows and hides the level-end animation.
/// </summary>
public class LevelAnimateScript : MonoBehaviour {

	public static LevelAnimateScript instance;
	public GameObject levelEndAnimation;

	void Awake () {
		instance = this;
	}

	public void Enable () {
		levelEndAnimation.SetActive(true);
	}

	public void Disable () {
		levelEndAnimation.SetActive(false);
	}
}
