using UnityEngine;
using System.Collections;

/// <summary>
/// The hero. It runs forward at the run's speed, which rises with distance, switches among three
/// lanes, jumps and slides, collects coins and smashes or crashes into what it meets. The distance
/// it covers is counted into GameAttribute.
/// </summary>
public class Controller : MonoBehaviour {

	public static Controller instace;

	public string soundEnable = "true";

	/// <summary>
	/// The running body: a CapsuleCollider while running, a BoxCollider while sliding.
	/// </summary>
	public GameObject HERO;
	public GameObject Shield;
	public BoxCollider Magnet;
	public bool bridgeFallingBloodAnim;

	public float speed;
	public float maxSpeed = 20f;
	public float laneSpeed = 12f;
	public float jumpHeight = 1.5f;
	public float jumpTime = 0.7f;
	public float shieldTime = 10f;
	public float nutroTime = 5f;
	public float magnetTime = 10f;
	public float magnetWidth = 6f;

	// AnimationController's state codes.
	const int Run = 0;
	const int Left = 1;
	const int Right = 2;
	const int Jump = 5;
	const int Slide = 6;
	const int Dead = 7;

	private float[] laneX = { -1.8f, 0f, 1.8f };
	private int[] laneStand = { 1, 3, 2 };
	private int lane = 1;
	private float jumpClock = -1f;
	private float shieldLeft, nutroLeft, slowLeft, magnetLeft;
	private float slowSpeed;
	private float magnetNormalWidth;
	private bool dead;

	void Awake () {
		instace = this;
	}

	void Start () {
		soundEnable = GameData.LoadSound();
		magnetNormalWidth = Magnet.size.x;
		speed = GameAttribute.gameAttribute.starterSpeed;
	}

	void Update () {
		if(dead || !GameAttribute.gameAttribute.isPlaying || Time.timeScale == 0f)
		{
			return;
		}
		bool sliding = HERO.GetComponent<BoxCollider>().enabled;

		if(Input.GetKeyDown(KeyCode.LeftArrow) && lane > 0)
		{
			lane--;
			AnimationController.instance.SwitchState(Left);
		}
		else if(Input.GetKeyDown(KeyCode.RightArrow) && lane < 2)
		{
			lane++;
			AnimationController.instance.SwitchState(Right);
		}
		else if(Input.GetKeyDown(KeyCode.UpArrow) && jumpClock < 0f && !sliding)
		{
			jumpClock = 0f;
			GameAttribute.gameAttribute.jumpCount++;
			AnimationController.instance.SwitchState(Jump);
		}
		else if(Input.GetKeyDown(KeyCode.DownArrow) && jumpClock < 0f && !sliding)
		{
			HERO.GetComponent<BoxCollider>().enabled = true;
			HERO.GetComponent<CapsuleCollider>().enabled = false;
			GameAttribute.gameAttribute.slideCount++;
			AnimationController.instance.SwitchState(Slide);
		}
		GameAttribute.gameAttribute.CurStand = laneStand[lane];

		// The run gets faster with distance; slow brings it back to the given speed for a while
		// and nutro makes it half again as fast.
		speed = Mathf.Min(GameAttribute.gameAttribute.starterSpeed + GameAttribute.gameAttribute.distance / 100f, maxSpeed);
		if(slowLeft > 0f)
		{
			speed = slowSpeed;
		}
		if(nutroLeft > 0f)
		{
			speed *= 1.5f;
		}

		float step = speed * Time.deltaTime;
		Vector3 pos = transform.position;
		pos.z += step;
		pos.x = Mathf.MoveTowards(pos.x, laneX[lane], laneSpeed * Time.deltaTime);
		if(jumpClock >= 0f)
		{
			jumpClock += Time.deltaTime;
			float t = jumpClock / jumpTime;
			if(t >= 1f)
			{
				jumpClock = -1f;
				pos.y = 0f;
			}
			else
			{
				pos.y = 4f * jumpHeight * t * (1f - t);
			}
		}
		transform.position = pos;

		GameAttribute.gameAttribute.distance += step;
		GameAttribute.gameAttribute.dummyDistance += step;
		GameAttribute.gameAttribute.trackDistance += step;
		GameAttribute.gameAttribute.rhinoDistance += step;

		CountDownPowers();
	}

	void CountDownPowers () {
		shieldLeft -= Time.deltaTime;
		nutroLeft -= Time.deltaTime;
		slowLeft -= Time.deltaTime;
		magnetLeft -= Time.deltaTime;
		if(shieldLeft <= 0f && Shield.activeSelf)
		{
			Shield.SetActive(false);
		}
		if(magnetLeft <= 0f)
		{
			Magnet.size = new Vector3(magnetNormalWidth, Magnet.size.y, Magnet.size.z);
		}
	}

	/// <summary>
	/// A coin met by the Magnet trigger: counted, heard, and parked like GameWorld parks items.
	/// </summary>
	public void HitCoin (Transform t) {
		GameAttribute.gameAttribute.coin++;
		if(soundEnable == "true")
		{
			SoundManager.instance.PlayingSound("coin");
		}
		t.GetComponent<Item>().Reset();
	}

	/// <summary>
	/// The run ends: the hero stops and falls; after the fall GameControl offers the revive, or
	/// shows the level end once the level's goals are met.
	/// </summary>
	public void HitObstacle () {
		if(dead)
		{
			return;
		}
		dead = true;
		AnimationController.instance.SwitchState(Dead);
		StartCoroutine(EndRun());
	}

	IEnumerator EndRun () {
		yield return new WaitForSeconds(1f);
		GameAttribute.gameAttribute.isPlaying = false;
		if(missions.instance.levelEndActivate)
		{
			GameControl.gc.GameOver();
		}
		else
		{
			GameControl.gc.ReviveProgress.fillAmount = 0f;
			GameControl.gc.StartCoroutine("ReviveFunc");
		}
	}

	/// <summary>
	/// Back on its feet after a revive.
	/// </summary>
	public void Revive () {
		dead = false;
		bridgeFallingBloodAnim = false;
		AnimationController.instance.deadCalled = false;
		AnimationController.instance.SwitchState(Run);
	}

	/// <summary>
	/// Back to the start of the road, running in the middle lane with no power on.
	/// </summary>
	public void Reset () {
		StopAllCoroutines();
		Revive();
		lane = 1;
		jumpClock = -1f;
		shieldLeft = nutroLeft = slowLeft = magnetLeft = 0f;
		transform.position = Vector3.zero;
		HERO.GetComponent<CapsuleCollider>().enabled = true;
		HERO.GetComponent<BoxCollider>().enabled = false;
		CountDownPowers();
	}

	/// <summary>
	/// The rhino smashes this item: it explodes and is gone, and GameWorld refills its pool.
	/// </summary>
	public void RhinoOnly (Collider col) {
		col.gameObject.AddComponent<ClickOrTapToExplode>();
	}

	public void ShieldPower () {
		Shield.SetActive(true);
		shieldLeft = shieldTime;
	}

	public void NutroPower () {
		nutroLeft = nutroTime;
	}

	public void SlowSpeed (float toSpeed, float seconds) {
		slowSpeed = toSpeed;
		slowLeft = seconds;
	}

	/// <summary>
	/// The magnet widens the Magnet trigger to reach coins in the other lanes.
	/// </summary>
	public void MagnetPower () {
		magnetLeft = magnetTime;
		Magnet.size = new Vector3(magnetWidth, Magnet.size.y, Magnet.size.z);
	}

	/// <summary>
	/// Counts what the hero met into the stored achievements.
	/// </summary>
	public void AcheivementCount (Collider col) {
		if(col.tag == "Herofall")
		{
			gameDb.setAcheive1(gameDb.getAcheive1() + 1);
		}
		else if(col.tag == "RhinoOnly")
		{
			gameDb.setAcheive2(gameDb.getAcheive2() + 1);
		}
		else if(col.tag == "Item")
		{
			gameDb.setAcheive3(gameDb.getAcheive3() + 1);
		}
		else if(col.tag == "deerRhinoRabitFallBGE")
		{
			gameDb.setAcheive4(gameDb.getAcheive4() + 1);
		}
		else if(col.tag == "wallcolliderMiddle")
		{
			gameDb.setAcheive8(gameDb.getAcheive8() + 1);
		}
	}

	/// <summary>
	/// Counts what the hero met into the missions' counters.
	/// </summary>
	public void missionCount (Collider col) {
		if(col.tag == "RhinoOnly")
		{
			missions.instance.rhinoSmashCnt++;
		}
	}
}
