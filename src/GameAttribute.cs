using UnityEngine;

/// <summary>
/// The state and counters of the run. The run starts playing with the scene; while it plays, the
/// missions are checked every frame.
/// </summary>
public class GameAttribute : MonoBehaviour {

	public static GameAttribute gameAttribute;

	public bool isPlaying;
	public bool hurdlesReset;

	public float distance;
	public float dummyDistance;
	public float trackDistance;
	public float rhinoDistance;

	public float coin;
	public float decCoin;

	public float shieldCount;
	public float nutroCount;
	public float slowCount;
	public float magCount;
	public float jumpCount;
	public float slideCount;

	public float starterSpeed = 10f;

	/// <summary>
	/// The hero's lane: 1 left, 2 right, 3 middle.
	/// </summary>
	public int CurStand = 3;

	void Awake () {
		gameAttribute = this;
	}

	void Start () {
		isPlaying = true;
		missions.instance.checkMissionStatus(true);
	}

	void Update () {
		if(isPlaying)
		{
			missions.instance.updateMissions(Time.deltaTime);
		}
	}

	public void Pause (bool pause) {
		Time.timeScale = pause ? 0f : 1f;
	}

	/// <summary>
	/// Starts the run again from the beginning of the road.
	/// </summary>
	public void Reset () {
		distance = dummyDistance = trackDistance = rhinoDistance = 0;
		coin = decCoin = 0;
		shieldCount = nutroCount = slowCount = magCount = jumpCount = slideCount = 0;
		CurStand = 3;
		hurdlesReset = true;

		Controller.instace.Reset();
		GameWorld.instance.Reset();
		BgWorld.instance.Reset();
		missions.instance.resetMission();

		Pause(false);
		isPlaying = true;
		missions.instance.checkMissionStatus(true);
	}

	/// <summary>
	/// Brings the hero back to running after a crash.
	/// </summary>
	public void Relife () {
		missions.instance.updateReviveCnt();
		Controller.instace.Revive();
		Pause(false);
		isPlaying = true;
	}
}
