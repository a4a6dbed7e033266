/*
 * Runs the UI for one level: it wires the HUD, pause, game-over, level-end, revive and exit
 * buttons, and shows the shared GameAttribute run state in labels every frame. When a run ends,
 * GameOver or ReviveFunc chooses the game-over or level-end panel from
 * missions.instance.levelEndActivate. That panel's method adds the run's coins to the current
 * level's stored total in gameDb and calls the matching checkLevelNStars. That method rewrites the
 * level's star count from the coin total and the three mission flags. Ad plugins are polled
 * through their loaded and closed flags in Update, which is also where free-coin rewards are
 * credited. Leaving through Home or Level while paused banks the run via moveToLevel before the
 * shared loading scene is loaded.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
public class GameControl : MonoBehaviour {

	/// <summary>
	/// Static handle to the running instance. It is assigned in Start, so GameControl.gc stays null
	/// until this component's Start has run.
	/// </summary>
	public static GameControl gc;

	/// <summary>
	/// Each of these buttons gets exactly one listener, added in Start. PauseQuit and GameoverQuit
	/// both open the Exit canvas instead of leaving at once.
	/// </summary>
	public Button Pause,Resume,Restart,PauseQuit,Retry,GameoverQuit;
	public UIButton ReviveCloseButton;

	/// <summary>
	/// Score and Distance are rewritten in every Update from GameAttribute.gameAttribute.coin and
	/// the integer part of its distance.
	/// </summary>
	public Text Score,Distance;

	public GameObject PauseScreen;
	public GameObject GameoverScreen;
	public GameObject LevelEndScreen;
	/// <summary>
	/// CommonButtons is shown with the pause, game-over and level-end panels and hidden again by
	/// restartGame, relifeGame and relifeOnPurchase.
	/// </summary>
	public GameObject CommonButtons;

	/// <summary>
	/// Sound setting loaded in Start from GameData.LoadSound. Every audio branch compares it to the
	/// exact string "true", so any other value, including another casing, leaves the music calls
	/// untouched.
	/// </summary>
	public string soundEnable="true";
	/// <summary>
	/// Filled by EnableGameOver: this run's coins, the stored total coin count, this run's distance
	/// and the best distance, the last two with an " M" suffix.
	/// </summary>
	public Text CurCoins,Total,CurDist,Best;

	/// <summary>
	/// The same four values for the level-end panel, filled by EnableLevelEnd.
	/// </summary>
	public Text CurCoins1,Total1,CurDist1,Best1;
	public Button home,level;
	public Button shop;

	/// <summary>
	/// Unit id handed to AdmobPluginVideo.CreateIntestitialAd by startVideoAd; Inters_Ad_Id plays
	/// the same part for the interstitial in startIntersAd.
	/// </summary>
	public string Video_Ad_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX"; 

	/// <summary>
	/// The menu toggles and the "game" toggles are kept identical. Start clears all six, and each
	/// Update copies the three mission flags into both sets.
	/// </summary>
	public Toggle mission1,mission2,mission3;
	public Toggle mission1game,mission2game,mission3game;
	public Text mission1text,mission2text,mission3text,mission1gametext,mission2gametext,mission3gametext;
	/// <summary>
	/// All three leaderboard buttons share LeaderBoardFunc, and all three share buttons share
	/// ShareFunc, so the pause, game-over and level-end panels behave the same.
	/// </summary>
	public Button PauseLBButton,GameOverLBButton,LevelEndLBButton;
	public Button PauseShareButton,GameOverShareButton,LevelEndShareButton;

	/// <summary>
	/// Loaded from gameDb by PowerUpActivation; nothing else in this class reads the two headstart
	/// counts.
	/// </summary>
	public int headstartCount,megaheadstartCount;
	/// <summary>
	/// Cached power-up counts that only feed the count labels. Each power-up handler re-reads its
	/// count from gameDb before spending one, so gameDb holds the real balance.
	/// </summary>
	int shieldCount,nutroPowerCount,SlowCount,autoTransCount,eQuakeCount,relifeCount;
	public Button Shield,Nutro,Slow,AutoTransform;

	public Text shieldPowCount,NutroCount,SlowPowCount,AutoCount;

	/// <summary>
	/// MissionCompStatus is rebuilt in every Update. MissionCompStatus_game only gets the copy made
	/// in Start.
	/// </summary>
	public Text MissionCompStatus,MissionCompStatus_game;

	/// <summary>
	/// The fill amount of this image is the revive countdown that ReviveFunc advances.
	/// </summary>
	public Image ReviveProgress;
	public GameObject ReviveScreen;
	public Button Revive;
	/// <summary>
	/// timeSpan is scratch space for TimeUpdate. frameCount and valIncrese form the rough seconds
	/// counter that Update advances.
	/// </summary>
	TimeSpan timeSpan;
	int frameCount;
	int valIncrese;

	public Button Free20Coins,Free50Coins;
	/// <summary>
	/// FreeCoinsFlag is set by either free-coin button. Update clears it when it shows a loaded
	/// interstitial, so a loaded interstitial is shown only after a button press.
	/// </summary>
	bool Free20CoinsFlag,FreeCoinsFlag;

	/// <summary>
	/// Exit is the quit confirmation opened by both quit buttons; its Yes button leads to
	/// LevelFunc.
	/// </summary>
	public Canvas Game,Game2,Exit;	
	public Button Yes;

	/// <summary>
	/// True from PauseFunc until the player resumes or closes the pause screen with Escape.
	/// HomeFunc and LevelFunc bank coins through moveToLevel only while it is set.
	/// </summary>
	bool pauseButtonPressed;
	public string Inters_Ad_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	/// <summary>
	/// Shows the gem balance after relifeGame or relifeOnPurchase deducts a revive.
	/// </summary>
	public Text CrownCnt;
	/// <summary>
	/// Warning panel shown by relifeGame when fewer than 10 gems remain; relifeOnPurchase hides it.
	/// </summary>
	public GameObject Alert;
	int gameOverCnt;

	/// <summary>
	/// Coin thresholds for the one-, two- and three-star coin tiers used by the checkLevelNStars
	/// methods, compared with each level's total stored coins. Levels 1 to 10 use 500, 1000 and
	/// 1500; 11 to 20 use 750, 1500 and 2250; 21 to 25 use 1000, 2000 and 3000; 26 and 27 use 2000,
	/// 4000 and 6000; 28 and 29 use 2500, 5000 and 7500; level 30 uses 5000, 10000 and 15000. The
	/// if chains test the highest tier first, which relies on Star3 ≥ Star2 ≥ Star1 for each level.
	/// </summary>
	int level1Star3Val = 1500, level1Star2Val = 1000, level1Star1Val = 500;
	int level2Star3Val = 1500, level2Star2Val = 1000, level2Star1Val = 500;
	int level3Star3Val = 1500, level3Star2Val = 1000, level3Star1Val = 500;
	int level4Star3Val = 1500, level4Star2Val = 1000, level4Star1Val = 500;
	int level5Star3Val = 1500, level5Star2Val = 1000, level5Star1Val = 500;
	int level6Star3Val = 1500, level6Star2Val = 1000, level6Star1Val = 500;
	int level7Star3Val = 1500, level7Star2Val = 1000, level7Star1Val = 500;
	int level8Star3Val = 1500, level8Star2Val = 1000, level8Star1Val = 500;
	int level9Star3Val = 1500, level9Star2Val = 1000, level9Star1Val = 500;
	int level10Star3Val = 1500, level10Star2Val = 1000, level10Star1Val = 500;
	int level11Star3Val = 2250, level11Star2Val = 1500, level11Star1Val = 750;
	int level12Star3Val = 2250, level12Star2Val = 1500, level12Star1Val = 750;
	int level13Star3Val = 2250, level13Star2Val = 1500, level13Star1Val = 750;
	int level14Star3Val = 2250, level14Star2Val = 1500, level14Star1Val = 750;
	int level15Star3Val = 2250, level15Star2Val = 1500, level15Star1Val = 750;
	int level16Star3Val = 2250, level16Star2Val = 1500, level16Star1Val = 750;
	int level17Star3Val = 2250, level17Star2Val = 1500, level17Star1Val = 750;
	int level18Star3Val = 2250, level18Star2Val = 1500, level18Star1Val = 750;
	int level19Star3Val = 2250, level19Star2Val = 1500, level19Star1Val = 750;
	int level20Star3Val = 2250, level20Star2Val = 1500, level20Star1Val = 750;
	int level21Star3Val = 3000, level21Star2Val = 2000, level21Star1Val = 1000;
	int level22Star3Val = 3000, level22Star2Val = 2000, level22Star1Val = 1000;
	int level23Star3Val = 3000, level23Star2Val = 2000, level23Star1Val = 1000;
	int level24Star3Val = 3000, level24Star2Val = 2000, level24Star1Val = 1000;
	int level25Star3Val = 3000, level25Star2Val = 2000, level25Star1Val = 1000;
	int level26Star3Val = 6000, level26Star2Val = 4000, level26Star1Val = 2000;
	int level27Star3Val = 6000, level27Star2Val = 4000, level27Star1Val = 2000;
	int level28Star3Val = 7500, level28Star2Val = 5000, level28Star1Val = 2500;
	int level29Star3Val = 7500, level29Star2Val = 5000, level29Star1Val = 2500;
	int level30Star3Val = 15000, level30Star2Val = 10000, level30Star1Val = 5000;

	public void Start()
	{
		
		// Loaded before any listener is wired, because the pause, resume and game-over handlers
		// all branch on this value.
		soundEnable=GameData.LoadSound();

		// On a square screen the CanvasScaler is set to match height fully (1 means height, 0
		// means width). Any other aspect ratio keeps the value set in the Inspector.
		if (Screen.width == Screen.height) {

			this.gameObject.GetComponent<CanvasScaler> ().matchWidthOrHeight = 1f;
		}

		// Published before the rest of Start, so any code that reaches gc during this method
		// already finds this instance.
		gc=this;
		// Pausing first stops the game and its music, then calls showStrikly. ResumeFunc and
		// RestartFunc call hideStrikly to undo it.
		Pause.onClick.AddListener(() => {PauseFunc();showStrikly();});
		Resume.onClick.AddListener(() => {ResumeFunc();});
		Restart.onClick.AddListener(() => {RestartFunc();});
		PauseQuit.onClick.AddListener(() => {PauseQuitFunc();});
		Retry.onClick.AddListener(() => {RetryFunc();});
		// The revive button goes to relifeGame, which checks the gem balance before reviving.
		Revive.onClick.AddListener(() => {relifeGame();});
		PauseLBButton.onClick.AddListener(() => {LeaderBoardFunc();});
		GameOverLBButton.onClick.AddListener(() => {LeaderBoardFunc();});
		LevelEndLBButton.onClick.AddListener(() => {LeaderBoardFunc();});
		PauseShareButton.onClick.AddListener(() => {ShareFunc();});
		GameOverShareButton.onClick.AddListener(() => {ShareFunc();});
		LevelEndShareButton.onClick.AddListener(() => {ShareFunc();});
		GameoverQuit.onClick.AddListener(() => {GameoverQuitFunc();});
		home.onClick.AddListener(() => {HomeFunc();});
		Shield.onClick.AddListener(() => {ShieldPower();});
		Nutro.onClick.AddListener(() => {NutroPower();});
		Slow.onClick.AddListener(() => {SlowPower();});
		AutoTransform.onClick.AddListener(() => {AutoTransPower();});
		level.onClick.AddListener(() => {LevelFunc();});
		// Requests an interstitial by coroutine, because the plugin instance may not exist yet.
		// Update shows it once loaded, and a closed interstitial credits 20 coins.
		Free20Coins.onClick.AddListener(() => {
			FreeCoinsFlag=true;
			StartCoroutine("startIntersAd");
		});

		// The 50-coin button also sets FreeCoinsFlag. Update only reads that flag on the
		// interstitial-loaded path; the video is requested here and shown once it loads.
		Free50Coins.onClick.AddListener(() => {
			FreeCoinsFlag=true;
			StartCoroutine("startVideoAd");
		});
		// Confirming the exit dialog leaves for the level screen by the same path as the Level
		// button, so a paused run is banked first.
		Yes.onClick.AddListener(() => {LevelFunc();});

		// The counts are loaded before the labels are written; string.Empty + int renders the
		// number as text, so 3 becomes "3".
		PowerUpActivation ();
		shieldPowCount.text = string.Empty + shieldCount;
		NutroCount.text = string.Empty + nutroPowerCount;
		SlowPowCount.text = string.Empty + SlowCount;
		AutoCount.text = string.Empty + autoTransCount;

		// All six toggles start unticked. Update then copies the live mission flags into them from
		// its first frame on.
		mission1.isOn = false;
		mission2.isOn = false;
		mission3.isOn = false;
		mission1game.isOn = false;
		mission2game.isOn = false;
		mission3game.isOn = false;

		// The number of missions shown depends on gameDb.getLevel(): up to 5 shows one mission, 6
		// to 10 shows two, and 11 or higher shows three. For example, level 8 takes the second
		// branch, fills missions 1 and 2 and hides both mission 3 texts.
		if (gameDb.getLevel () <= 5) {
			// Guarded, so without a missions instance the status keeps its Inspector text, though
			// that text is still copied to the in-game label below.
			if (missions.instance) {
				if (missions.instance.Mission1Complete) {
					MissionCompStatus.text = "You Completed 1/1 missions";
				} else {
					MissionCompStatus.text = "You Completed 0/1 missions";
				}
			}

			// The in-game copy is set here once; Update refreshes only MissionCompStatus
			// afterwards.
			MissionCompStatus_game.text = MissionCompStatus.text;

			
			mission1text.text = gameDb.GetFirstMission ();
			mission1gametext.text=gameDb.GetFirstMission();
			mission2text.gameObject.SetActive (false);
			mission3text.gameObject.SetActive (false);
			mission2gametext.gameObject.SetActive (false);
			mission3gametext.gameObject.SetActive (false);
		} else if (gameDb.getLevel () <= 10) {

			if (missions.instance) {
				// Completed missions are counted in order from mission 1. Mission 2 done without
				// mission 1 still shows "0/2".
				if (missions.instance.Mission1Complete && missions.instance.Mission2Complete) {
					MissionCompStatus.text = "You Completed 2/2 missions";
				} else if (missions.instance.Mission1Complete) {
					MissionCompStatus.text = "You Completed 1/2 missions";
				} else {
					MissionCompStatus.text = "You Completed 0/2 missions";
				}

			}

			MissionCompStatus_game.text = MissionCompStatus.text;

			mission1text.text=gameDb.GetFirstMission();
			mission2text.text=gameDb.GetSecondMission();
			mission1gametext.text=gameDb.GetFirstMission();
			mission2gametext.text=gameDb.GetSecondMission();
			mission3text.gameObject.SetActive (false);
			mission3gametext.gameObject.SetActive (false);
		} else {

			if (missions.instance) {
				// Same ordered count across three flags. Missions 1 and 3 done without mission 2
				// show "1/3".
				if (missions.instance.Mission1Complete && missions.instance.Mission2Complete && missions.instance.Mission3Complete) {
					MissionCompStatus.text = "You Completed 3/3 missions";
				} else if (missions.instance.Mission1Complete && missions.instance.Mission2Complete) {
					MissionCompStatus.text = "You Completed 2/3 missions";
				} else if (missions.instance.Mission1Complete) {
					MissionCompStatus.text = "You Completed 1/3 missions";
				} else {
					MissionCompStatus.text = "You Completed 0/3 missions";
				}
			}

			MissionCompStatus_game.text = MissionCompStatus.text;


			mission1text.text = gameDb.GetFirstMission ();
			mission2text.text = gameDb.GetSecondMission ();
			mission3text.text = gameDb.GetThirdMission ();
			mission1gametext.text = gameDb.GetFirstMission ();
			mission2gametext.text=gameDb.GetSecondMission();
			mission3gametext.text=gameDb.GetThirdMission();
		}

	}

	/// <summary>
	/// This turns valIncrese, treated as elapsed seconds, into hours, minutes and seconds and
	/// stores them in gameDb. For example, 3725 gives 1 h, 2 min and 5 s.
	/// </summary>
	private void TimeUpdate()
	{
		// TimeSpan.Hours is only the hours part, from 0 to 23. So 90000 seconds stores 1 hour, 0
		// minutes and 0 seconds, and the whole day is dropped.
		timeSpan = TimeSpan.FromSeconds(valIncrese);

		gameDb.setStartHour (string.Empty + timeSpan.Hours);
		gameDb.setStartMin (string.Empty + timeSpan.Minutes);
		gameDb.setStartSec (string.Empty + timeSpan.Seconds);
		// Zeroed so the next Home or Level exit stores only the time counted since this call.
		valIncrese = 0;
	}
	void PauseFunc()
	{

		
		// With sound off, the audio calls are skipped, but the game is still paused below.
		if(soundEnable=="true")
		{
			// Only a track that is playing is paused, and ResumeFunc decides between UnPause and
			// Play from SoundManager's own flags.
			if (SoundManager.instance.bgmSound.isPlaying) {
				SoundManager.instance.bgmSound.Pause ();
			}
			if (SoundManager.instance.grandIntroPlaying) {
				SoundManager.instance.grandIntro.Pause ();
			}
		}

		// The flag is set before the game pauses. HomeFunc and LevelFunc read it to decide whether
		// moveToLevel must bank this run.
		pauseButtonPressed=true;
		GameAttribute.gameAttribute.Pause(true);
	}
	void ResumeFunc()
	{
		if(soundEnable=="true")
		{
			// With bgmPlaying set the paused track continues from where it was. Otherwise Play
			// starts it from the beginning, for example after GameOver has called Stop.
			if (SoundManager.instance.bgmPlaying) {
				SoundManager.instance.bgmSound.UnPause ();
			} else {
				SoundManager.instance.bgmSound.Play ();
			}
			if (SoundManager.instance.grandIntroPlaying) {
				SoundManager.instance.grandIntro.UnPause ();
			}
		}

		// Hides what the Pause button's showStrikly call opened, then unpauses GameAttribute and
		// clears the pause flag.
		hideStrikly();
		GameAttribute.gameAttribute.Pause(false);
		pauseButtonPressed=false;
		// Counts are re-read from gameDb so the labels show the stored balances after the pause.
		PowerUpActivation ();
		shieldPowCount.text = string.Empty + shieldCount;
		NutroCount.text = string.Empty + nutroPowerCount;
		SlowPowCount.text = string.Empty + SlowCount;
		AutoCount.text = string.Empty + autoTransCount;
		// Refreshes the mobilecoreAd interstitial so one is ready for the next game over.
		loadIntersAd ();
	}
	void RestartFunc()
	{
		// Undoes the Pause button's showStrikly before restartGame resets the run.
		hideStrikly();
		restartGame();
	}
	void PauseQuitFunc()
	{
		// Only opens the confirmation. Nothing is banked or unloaded until Yes runs LevelFunc.
		Exit.gameObject.SetActive(true);
	}
	void GameoverQuitFunc()
	{
		Exit.gameObject.SetActive(true);
	}
	void RetryFunc()
	{
			restartGame ();
	}
	void LeaderBoardFunc()
	{
		// Hands the click to leaderBoardControll.instance, which must already exist.
		leaderBoardControll.instance.LbClick();
	}
	void ShareFunc()
	{
		// Builds an Android ACTION_SEND intent of type text/plain that carries this subject and
		// body. It starts the intent from Unity's current activity, so the player chooses an app
		// to share with. It relies on the Android Java bridge.
		string shareSubject = "Check out Metro Cycle Boy 3D";
		string body2 = "Metro Cycle Boy 3D is a new style of super speedy Unicycle pedaling game. Check it out on Google Play Games. See if you can beat my score! https://play.google.com/store/apps/details?id=com.Syrivel.subwayCircus&hl=en";
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		// Each Intent setter is called through the bridge by name; the Intent constants are read
		// as static strings from the Intent class.
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), shareSubject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body2);

		// UnityPlayer.currentActivity is the running Android activity; startActivity on it opens
		// the system share flow.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);



	}
	void HomeFunc()
	{
		// Runs the same leaving sequence as LevelFunc; only the scene name given to gameDb
		// differs.
		hideStrikly();
		// Stores the seconds counted this session as hours, minutes and seconds and resets the
		// counter.
		TimeUpdate();
		// Reached from the pause screen, the run has not been banked by a game-over panel, so
		// moveToLevel adds its coins, stars and distances now.
		if (pauseButtonPressed) {
			pauseButtonPressed = false;
			moveToLevel ();
		}
		// Both world controllers drop their object references before the scene is unloaded.
		BgWorld.instance.NullObjects ();
		GameWorld.instance.NullObjects ();
		// Unpauses GameAttribute so the next scene does not start paused.
		removePause ();
		// The target scene name goes into gameDb; the intermediate "LoadScene" is loaded here, and
		// the name stored in gameDb marks where it should lead.
		gameDb.SetLoadScene ("MainScreen");
		Application.LoadLevel ("LoadScene");
	}
	void LevelFunc()
	{
		hideStrikly();
		// TimeUpdate and the banking step run before the world objects are cleared, while
		// GameAttribute and BgWorld still hold this run's values.
		TimeUpdate();
		if (pauseButtonPressed) {
			pauseButtonPressed = false;
			moveToLevel ();
		}
		BgWorld.instance.NullObjects();
		GameWorld.instance.NullObjects ();
		removePause ();
		// Same exit as HomeFunc, but with "LevelScene" as the target.
		gameDb.SetLoadScene ("LevelScene");
		Application.LoadLevel("LoadScene");

	}

	void moveToLevel()
	{
		// Banks a run that ends from the pause screen. Unlike the game-over path it subtracts
		// GameAttribute.decCoin from the run's coins, adds the rest to the current level's stored
		// total, regrades the level's stars, and updates the best and rhino distances.
		int totalcoins = gameDb.getTotalCoin();
		int relifeCnt=GameData.LoadRelifeCounte();
		float coins=0f;

			// For example, 350 coins with decCoin 50 bank 300. If level 3 already held 900, it now
			// holds 1200, which is at least level3Star2Val.
			coins=GameAttribute.gameAttribute.coin-GameAttribute.gameAttribute.decCoin;

		// A negative difference is clamped so a run never takes coins off the level's total.
		if(coins<=0f)
		{
			coins=0f;
		}

		// BgWorld.instance.currlevel chooses which level's total and star count change. A level
		// outside 1 to 30 matches no case and banks no coins, but the distances below are still
		// saved.
		switch (BgWorld.instance.currlevel) {
		case 1:
			gameDb.setLevel1Coin (gameDb.getLevel1Coin()+ (int)coins);
			checkLevel1Stars ();
			break;
		case 2:
			gameDb.setLevel2Coin (gameDb.getLevel2Coin()+ (int)coins);
			checkLevel2Stars ();
			break;
		case 3:
			gameDb.setLevel3Coin (gameDb.getLevel3Coin()+ (int)coins);
			checkLevel3Stars ();
			break;
		case 4:
			gameDb.setLevel4Coin (gameDb.getLevel4Coin()+ (int)coins);
			checkLevel4Stars ();
			break;
		case 5:
			gameDb.setLevel5Coin (gameDb.getLevel5Coin()+ (int)coins);
			checkLevel5Stars ();
			break;
		case 6:
			gameDb.setLevel6Coin (gameDb.getLevel6Coin()+ (int)coins);
			checkLevel6Stars ();
			break;
		case 7:
			gameDb.setLevel7Coin (gameDb.getLevel7Coin()+ (int)coins);
			checkLevel7Stars ();
			break;
		case 8:
			gameDb.setLevel8Coin (gameDb.getLevel8Coin()+ (int)coins);
			checkLevel8Stars ();
			break;
		case 9:
			gameDb.setLevel9Coin (gameDb.getLevel9Coin()+ (int)coins);
			checkLevel9Stars ();
			break;

		case 10:
			gameDb.setLevel10Coin (gameDb.getLevel10Coin()+ (int)coins);
			checkLevel10Stars ();
			break;

		case 11:
			gameDb.setLevel11Coin (gameDb.getLevel11Coin()+ (int)coins);
			checkLevel11Stars ();
			break;
		case 12:
			gameDb.setLevel12Coin (gameDb.getLevel12Coin()+ (int)coins);
			checkLevel12Stars ();
			break;
		case 13:
			gameDb.setLevel13Coin (gameDb.getLevel13Coin()+ (int)coins);
			checkLevel13Stars ();
			break;
		case 14:
			gameDb.setLevel14Coin (gameDb.getLevel14Coin()+ (int)coins);
			checkLevel14Stars ();
			break;
		case 15:
			gameDb.setLevel15Coin (gameDb.getLevel15Coin()+ (int)coins);
			checkLevel15Stars ();
			break;
		case 16:
			gameDb.setLevel16Coin (gameDb.getLevel16Coin()+ (int)coins);
			checkLevel16Stars ();
			break;
		case 17:
			gameDb.setLevel17Coin (gameDb.getLevel17Coin()+ (int)coins);
			checkLevel17Stars ();
			break;
		case 18:
			gameDb.setLevel18Coin (gameDb.getLevel18Coin()+ (int)coins);
			checkLevel18Stars ();
			break;
		case 19:
			gameDb.setLevel19Coin (gameDb.getLevel19Coin()+ (int)coins);
			checkLevel19Stars ();
			break;

		case 20:
			gameDb.setLevel20Coin (gameDb.getLevel20Coin()+ (int)coins);
			checkLevel20Stars ();
			break;
		case 21:
			gameDb.setLevel21Coin (gameDb.getLevel21Coin()+ (int)coins);
			checkLevel21Stars ();
			break;
		case 22:
			gameDb.setLevel22Coin (gameDb.getLevel22Coin()+ (int)coins);
			checkLevel22Stars ();
			break;
		case 23:
			gameDb.setLevel23Coin (gameDb.getLevel23Coin()+ (int)coins);
			checkLevel23Stars ();
			break;
		case 24:
			gameDb.setLevel24Coin (gameDb.getLevel24Coin()+ (int)coins);
			checkLevel24Stars ();
			break;

		case 25:
			gameDb.setLevel25Coin (gameDb.getLevel25Coin()+ (int)coins);
			checkLevel25Stars ();
			break;
		case 26:
			gameDb.setLevel26Coin (gameDb.getLevel26Coin()+ (int)coins);
			checkLevel26Stars ();
			break;
		case 27:
			gameDb.setLevel27Coin (gameDb.getLevel27Coin()+ (int)coins);
			checkLevel27Stars ();
			break;
		case 28:
			gameDb.setLevel28Coin (gameDb.getLevel28Coin()+ (int)coins);
			checkLevel28Stars ();
			break;
		case 29:
			gameDb.setLevel29Coin (gameDb.getLevel29Coin()+ (int)coins);
			checkLevel29Stars ();
			break;

		case 30:
			gameDb.setLevel30Coin (gameDb.getLevel30Coin()+ (int)coins);
			checkLevel30Stars ();
			break;
		}
		// The best distance only goes up: it is replaced only when this run's truncated distance
		// is strictly greater.
		int gameDist=GameData.LoadDistance();

		if ((int)GameAttribute.gameAttribute.distance > gameDist) {
			GameData.SaveDistance ((int)GameAttribute.gameAttribute.distance);
		}

		// The rhino distance has no comparison and is overwritten with this run's value on each
		// banking.
		gameDb.setRhinoDistance((int)GameAttribute.gameAttribute.rhinoDistance);
	}

	void Update()
	{
		// The labels are refreshed in every frame, whether or not the game is paused.
		Score.text = string.Empty + GameAttribute.gameAttribute.coin;
		Distance.text = string.Empty + (int)GameAttribute.gameAttribute.distance;

		// frameCount runs from 0 to 60 and then resets, so valIncrese rises once every 61 frames. That
		// is only about one second when the game runs near 60 fps.
		if (frameCount >= 60) {
			frameCount = 0;
			valIncrese++;
		} else {
			frameCount++;
		}

		// The loaded flag is cleared whether or not the ad is shown, so an interstitial that loads
		// without a free-coin press is not shown.
		if (AdMobPluginInterstitial.instance.Adloaded) {
			AdMobPluginInterstitial.instance.Adloaded = false;
			if (FreeCoinsFlag) {
				FreeCoinsFlag = false;

				AdMobPluginInterstitial.instance.showIntestitialAd ();
			}

		}


		// Every close reported by the interstitial plugin credits 20 coins to the stored total and
		// destroys the ad, whichever call showed it.
		if (AdMobPluginInterstitial.instance.AdClosed) {
			AdMobPluginInterstitial.instance.AdClosed = false;
			gameDb.setTotalCoin (gameDb.getTotalCoin () + 20);

			destroyIntersAd ();
		}


		// A closed video credits 50 coins, then destroyVideoAd releases it.
		if (AdmobPluginVideo.instance.AdClosed) {
			AdmobPluginVideo.instance.AdClosed = false;

			gameDb.setTotalCoin (gameDb.getTotalCoin () + 50);

			destroyVideoAd ();
		}

		// A loaded video is shown at once; only the 50-coin button requests it.
		if (AdmobPluginVideo.instance.Adloaded) {
			AdmobPluginVideo.instance.Adloaded = false;
			showVideoAd ();
		}

		// Escape toggles the pause screen. Closing it repeats ResumeFunc's music and unpause steps
		// but does not re-read power-up counts or refresh the interstitial. Opening it calls
		// PauseFunc without showStrikly.
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			if(PauseScreen.gameObject.active)
			{
				PauseScreen.gameObject.active=false;
				CommonButtons.gameObject.active=false;
				pauseButtonPressed = false;
				GameAttribute.gameAttribute.Pause(false);
				if(soundEnable=="true")
				{
					
					if (SoundManager.instance.bgmPlaying) {
						SoundManager.instance.bgmSound.UnPause ();
					} else {
						SoundManager.instance.bgmSound.Play ();
					}
				if (SoundManager.instance.grandIntroPlaying) {
						SoundManager.instance.grandIntro.UnPause ();
					}
				}
				hideStrikly();
			}
			else
			{
				PauseScreen.gameObject.active=true;
				CommonButtons.gameObject.active=true;	
				PauseFunc();

			}
		}


		// missions.instance is read here without the null check Start uses, so a missions instance
		// must exist for Update to run.
		mission1.isOn = missions.instance.Mission1Complete;
		mission2.isOn = missions.instance.Mission2Complete;
		mission3.isOn = missions.instance.Mission3Complete;
		mission1game.isOn = missions.instance.Mission1Complete;
		mission2game.isOn = missions.instance.Mission2Complete;
		mission3game.isOn = missions.instance.Mission3Complete;



		// Same ordered counting as in Start, but only MissionCompStatus is rewritten; the in-game
		// copy keeps its Start text.
		if (gameDb.getLevel () <= 5) {
			if (missions.instance.Mission1Complete) {
				MissionCompStatus.text = "You Completed 1/1 missions";
			} else {
				MissionCompStatus.text = "You Completed 0/1 missions";
			}
			
		} else if (gameDb.getLevel () <= 10) {
			if (missions.instance.Mission1Complete && missions.instance.Mission2Complete) {
				MissionCompStatus.text = "You Completed 2/2 missions";
			} else if (missions.instance.Mission1Complete) {
				MissionCompStatus.text = "You Completed 1/2 missions";
			} else {
				MissionCompStatus.text = "You Completed 0/2 missions";
			}
		} else {
			if (missions.instance.Mission1Complete && missions.instance.Mission2Complete && missions.instance.Mission3Complete) {
				MissionCompStatus.text = "You Completed 3/3 missions";
			} else if (missions.instance.Mission1Complete && missions.instance.Mission2Complete) {
				MissionCompStatus.text = "You Completed 2/3 missions";
			} else if (missions.instance.Mission1Complete) {
				MissionCompStatus.text = "You Completed 1/3 missions";
			} else {
				MissionCompStatus.text = "You Completed 0/3 missions";
			}
		}

	}

	/// <summary>
	/// Countdown coroutine: it shows the revive screen, fills ReviveProgress and then opens the
	/// same end panel GameOver would. relifeGame stops it by name, which only works if it was
	/// started by name.
	/// </summary>
	IEnumerator ReviveFunc() {
		ReviveScreen.SetActive(true);
		// The fill grows 0.01 per frame, so from 0 it takes about 100 frames, roughly 1.7 seconds
		// at 60 fps. The fill is not reset here, so a bar that is already full ends the loop at
		// once.
		while(ReviveProgress.fillAmount < 1f) {
			ReviveProgress.fillAmount += 0.01f;
			yield return 0;
		}
		ReviveScreen.SetActive(false);
		// The same choice as GameOver: the level-end panel when missions.instance.levelEndActivate
		// is set, otherwise the game-over panel.
		if(!missions.instance.levelEndActivate) {
			EnableGameOver();
		} else {
			EnableLevelEnd();
		}
	}

	/// <summary>
	/// Ends a run without a revive countdown: it stops the music and opens the end panel at once.
	/// </summary>
	public void GameOver ()
	{
		if(soundEnable=="true")
		{
			// Stop, not Pause, so a later ResumeFunc with bgmPlaying false starts the track from
			// the beginning.
			SoundManager.instance.bgmSound.Stop();
		}
		if(missions.instance.levelEndActivate) {
			EnableLevelEnd();
		} else {
			EnableGameOver();
		}
	}

	/// <summary>
	/// Reloads every cached power-up count from gameDb. Start, ResumeFunc and restartGame call it
	/// before rewriting the four count labels.
	/// </summary>
	void PowerUpActivation()
	{
		headstartCount = gameDb.getHeadstartBoost();
        megaheadstartCount = gameDb.getMegaheadstartBoost();
		shieldCount = gameDb.getshieldBoost();
        nutroPowerCount = gameDb.getNutropowerBoost();
        SlowCount = gameDb.getSlowMotionBoost();
		autoTransCount = gameDb.getAutoTransformBoost();		
	}

	void ShieldPower()
	{
		// The count is re-read from gameDb, not taken from the cached field, so a stale cache
		// cannot spend a shield the player no longer has.
		shieldCount = gameDb.getshieldBoost();
		if(shieldCount > 0)
		{
			shieldCount--;
			// GameAttribute keeps a float tally of shields used in this run, separate from the
			// stored balance that is decremented here.
			GameAttribute.gameAttribute.shieldCount = GameAttribute.gameAttribute.shieldCount + 1f;
			print("GameAttribute.gameAttribute.shieldCount "+GameAttribute.gameAttribute.shieldCount);
			gameDb.setshieldBoost(shieldCount);
			// The balance is saved before Controller.instace activates the shield.
			Controller.instace.ShieldPower();
			shieldPowCount.text = string.Empty + shieldCount;
		}
	}

	void NutroPower()
	{
		// With a stored count of 0 the click does nothing; otherwise one is spent and saved before
		// activation.
		nutroPowerCount = gameDb.getNutropowerBoost();
		if(nutroPowerCount > 0)
		{
			nutroPowerCount--;
			gameDb.setNutropowerBoost(nutroPowerCount);
			GameAttribute.gameAttribute.nutroCount = GameAttribute.gameAttribute.nutroCount + 1f;
			// Besides the shared balance, gameDb keeps a second counter that goes up by one for
			// each use.
			gameDb.setNutropowerBoostLocal(gameDb.getNutropowerBoostLocal()+1);
			Controller.instace.NutroPower();
			NutroCount.text = string.Empty + nutroPowerCount;
		}
	}

	void SlowPower()
	{
		// Spends one stored slow-motion charge, counts it in GameAttribute and slows the player
		// through Controller.instace.
		SlowCount = gameDb.getSlowMotionBoost();
		if(SlowCount > 0)
		{
			SlowCount--;
			gameDb.setSlowMotionBoost(SlowCount);
			GameAttribute.gameAttribute.slowCount = GameAttribute.gameAttribute.slowCount + 1f;
			// The run's starter speed is passed along with the second argument 20f.
			Controller.instace.SlowSpeed(GameAttribute.gameAttribute.starterSpeed, 20f );
			SlowPowCount.text = string.Empty + SlowCount;
		}
	}

	void AutoTransPower()
	{
		// This handler spends one stored charge and updates its label; it makes no Controller call
		// and changes no GameAttribute count.
		autoTransCount = gameDb.getAutoTransformBoost();
		if(autoTransCount > 0)
		{
			autoTransCount--;
			gameDb.setAutoTransformBoost(autoTransCount);
			AutoCount.text = string.Empty + autoTransCount;
		}
		
	}

	void restartGame()
	{
		// The run is paused before GameAttribute.Reset, and nothing in this method unpauses it
		// again.
		GameAttribute.gameAttribute.Pause(true);

		GameAttribute.gameAttribute.Reset();

		// Counts are reloaded after the reset so the labels show the stored balances for the new
		// run.
		PowerUpActivation ();
		shieldPowCount.text = string.Empty + shieldCount;
		NutroCount.text = string.Empty + nutroPowerCount;
		SlowPowCount.text = string.Empty + SlowCount;
		AutoCount.text = string.Empty + autoTransCount;

		// Refreshes the mobilecoreAd interstitial, then hides the pause, game-over and shared
		// button panels.
		loadIntersAd();


		PauseScreen.SetActive(false);
		GameoverScreen.SetActive(false);
		CommonButtons.SetActive(false);
	}

	/// <summary>
	/// A revive costs 10 gems. The countdown is stopped before the revive so it cannot open the
	/// game-over panel while the revive runs.
	/// </summary>
	void relifeGame()
	{
		if (gameDb.getTotalGems () >= 10) {
			// StopCoroutine with a string only stops a ReviveFunc started with StartCoroutine and
			// its name; one started another way keeps counting.
			StopCoroutine("ReviveFunc");
			// The 10 gems are deducted and the label updated before the panels are hidden.
			gameDb.setTotalGems (gameDb.getTotalGems () - 10);
			CrownCnt.text = string.Empty + gameDb.getTotalGems ();
			ReviveScreen.SetActive (false);
			PauseScreen.SetActive (false);
			GameoverScreen.SetActive (false);
			CommonButtons.SetActive (false);
			GameAttribute.gameAttribute.Pause (true);
			// The game is paused, then GameAttribute.Relife restores the run.
			GameAttribute.gameAttribute.Relife ();
		}else{
			// With fewer than 10 gems, the alert is shown and the countdown runs on to the game-over
			// panel.
			Alert.SetActive (true);	
		}
	}

	/// <summary>
	/// Revives right after a gem purchase. Unlike relifeGame it does not test the balance or stop
	/// the countdown; it also hides the Alert panel.
	/// </summary>
	public void relifeOnPurchase()
	{
			gameDb.setTotalGems (gameDb.getTotalGems () - 10);
			CrownCnt.text = string.Empty + gameDb.getTotalGems ();
			Alert.SetActive (false);
			PauseScreen.SetActive (false);
			GameoverScreen.SetActive (false);
			CommonButtons.SetActive (false);
			GameAttribute.gameAttribute.Pause (true);
			GameAttribute.gameAttribute.Relife ();
	}

	public void EnableGameOver()
	{
		
		// isPlaying is cleared before any panel is shown, so GameAttribute stops treating the run
		// as active.
		GameAttribute.gameAttribute.isPlaying = false;
		int totalcoins = gameDb.getTotalCoin();
		int relifeCnt=GameData.LoadRelifeCounte();
		float coins=0f;
		GameoverScreen.SetActive (true);
		CommonButtons.SetActive(true);
		// The game-over panel disables the level animation; EnableLevelEnd enables it instead.
		LevelAnimateScript.instance.Disable ();
		// Unlike moveToLevel, no decCoin is subtracted here. A run with 420 coins banks all 420
		// into the current level.
		coins=GameAttribute.gameAttribute.coin	;

		if(coins<=0f)
		{
			coins=0f;
		}
		// The clamped coin count is shown before it is added to the level's total.
		CurCoins.text = string.Empty + (int)coins;

		// Same per-level banking as moveToLevel: the current level's coin total grows by this
		// run's coins, and its stars are regraded at once.
		switch (BgWorld.instance.currlevel) {
		case 1:
			gameDb.setLevel1Coin (gameDb.getLevel1Coin()+ (int)coins);
			checkLevel1Stars ();
			break;
		case 2:
			gameDb.setLevel2Coin (gameDb.getLevel2Coin()+ (int)coins);
			checkLevel2Stars ();
			break;
		case 3:
			gameDb.setLevel3Coin (gameDb.getLevel3Coin()+ (int)coins);
			checkLevel3Stars ();
			break;
		case 4:
			gameDb.setLevel4Coin (gameDb.getLevel4Coin()+ (int)coins);
			checkLevel4Stars ();
			break;
		case 5:
			gameDb.setLevel5Coin (gameDb.getLevel5Coin()+ (int)coins);
			checkLevel5Stars ();
			break;
		case 6:
			gameDb.setLevel6Coin (gameDb.getLevel6Coin()+ (int)coins);
			checkLevel6Stars ();
			break;
		case 7:
			gameDb.setLevel7Coin (gameDb.getLevel7Coin()+ (int)coins);
			checkLevel7Stars ();
			break;
		case 8:
			gameDb.setLevel8Coin (gameDb.getLevel8Coin()+ (int)coins);
			checkLevel8Stars ();
			break;
		case 9:
			gameDb.setLevel9Coin (gameDb.getLevel9Coin()+ (int)coins);
			checkLevel9Stars ();
			break;

		case 10:
			gameDb.setLevel10Coin (gameDb.getLevel10Coin()+ (int)coins);
			checkLevel10Stars ();
			break;

		case 11:
			gameDb.setLevel11Coin (gameDb.getLevel11Coin()+ (int)coins);
			checkLevel11Stars ();
			break;
		case 12:
			gameDb.setLevel12Coin (gameDb.getLevel12Coin()+ (int)coins);
			checkLevel12Stars ();
			break;
		case 13:
			gameDb.setLevel13Coin (gameDb.getLevel13Coin()+ (int)coins);
			checkLevel13Stars ();
			break;
		case 14:
			gameDb.setLevel14Coin (gameDb.getLevel14Coin()+ (int)coins);
			checkLevel14Stars ();
			break;
		case 15:
			gameDb.setLevel15Coin (gameDb.getLevel15Coin()+ (int)coins);
			checkLevel15Stars ();
			break;
		case 16:
			gameDb.setLevel16Coin (gameDb.getLevel16Coin()+ (int)coins);
			checkLevel16Stars ();
			break;
		case 17:
			gameDb.setLevel17Coin (gameDb.getLevel17Coin()+ (int)coins);
			checkLevel17Stars ();
			break;
		case 18:
			gameDb.setLevel18Coin (gameDb.getLevel18Coin()+ (int)coins);
			checkLevel18Stars ();
			break;
		case 19:
			gameDb.setLevel19Coin (gameDb.getLevel19Coin()+ (int)coins);
			checkLevel19Stars ();
			break;

		case 20:
			gameDb.setLevel20Coin (gameDb.getLevel20Coin()+ (int)coins);
			checkLevel20Stars ();
			break;


		case 21:
			gameDb.setLevel21Coin (gameDb.getLevel21Coin()+ (int)coins);
			checkLevel21Stars ();
			break;
		case 22:
			gameDb.setLevel22Coin (gameDb.getLevel22Coin()+ (int)coins);
			checkLevel22Stars ();
			break;
		case 23:
			gameDb.setLevel23Coin (gameDb.getLevel23Coin()+ (int)coins);
			checkLevel23Stars ();
			break;
		case 24:
			gameDb.setLevel24Coin (gameDb.getLevel24Coin()+ (int)coins);
			checkLevel24Stars ();
			break;

		case 25:
			gameDb.setLevel25Coin (gameDb.getLevel25Coin()+ (int)coins);
			checkLevel25Stars ();
			break;
		case 26:
			gameDb.setLevel26Coin (gameDb.getLevel26Coin()+ (int)coins);
			checkLevel26Stars ();
			break;
		case 27:
			gameDb.setLevel27Coin (gameDb.getLevel27Coin()+ (int)coins);
			checkLevel27Stars ();
			break;
		case 28:
			gameDb.setLevel28Coin (gameDb.getLevel28Coin()+ (int)coins);
			checkLevel28Stars ();
			break;
		case 29:
			gameDb.setLevel29Coin (gameDb.getLevel29Coin()+ (int)coins);
			checkLevel29Stars ();
			break;

		case 30:
			gameDb.setLevel30Coin (gameDb.getLevel30Coin()+ (int)coins);
			checkLevel30Stars ();
			break;
		
		}

		// Shows the stored total coin count; this method itself only adds to the per-level total.
		Total.text = string.Empty + gameDb.getTotalCoin();
		CurDist.text = string.Empty + (int)GameAttribute.gameAttribute.distance+" M";
		int gameDist= GameData.LoadDistance();

		// Best distance is saved only when beaten, then read back so the label shows the record
		// either way.
		if ((int)GameAttribute.gameAttribute.distance > gameDist) {
			GameData.SaveDistance ((int)GameAttribute.gameAttribute.distance);
		}

		Best.text = string.Empty + GameData.LoadDistance()+" M";
		// The interstitial is shown unless gameDb.getAdFree() returns exactly "true"; any other
		// value, null excepted, shows it.
		if (!gameDb.getAdFree().Equals("true")) {
			showIntersAd ();
		}
	}
	/// <summary>
	/// Level-end counterpart of EnableGameOver: same coin banking and star update, but with its own
	/// panel and labels and no interstitial.
	/// </summary>
	public void EnableLevelEnd()
	{
		GameAttribute.gameAttribute.isPlaying = false;
		int totalcoins = gameDb.getTotalCoin();
		int relifeCnt=GameData.LoadRelifeCounte();
		float coins=0f;
		LevelEndScreen.SetActive (true);
		CommonButtons.SetActive(true);
		// The level animation is enabled here; EnableGameOver disables it.
		LevelAnimateScript.instance.Enable ();
		coins=GameAttribute.gameAttribute.coin	;

		if(coins<=0f)
		{
			coins=0f;
		}
		// The run's coins are clamped at zero as on the game-over path, without the decCoin
		// subtraction that moveToLevel applies.
		CurCoins1.text = string.Empty + (int)coins;

		// Banks this run into the level chosen by BgWorld.instance.currlevel and regrades its
		// stars.
		switch (BgWorld.instance.currlevel) {
		case 1:
			gameDb.setLevel1Coin (gameDb.getLevel1Coin()+ (int)coins);
			checkLevel1Stars ();
			break;
		case 2:
			gameDb.setLevel2Coin (gameDb.getLevel2Coin()+ (int)coins);
			checkLevel2Stars ();
			break;
		case 3:
			gameDb.setLevel3Coin (gameDb.getLevel3Coin()+ (int)coins);
			checkLevel3Stars ();
			break;
		case 4:
			gameDb.setLevel4Coin (gameDb.getLevel4Coin()+ (int)coins);
			checkLevel4Stars ();
			break;
		case 5:
			gameDb.setLevel5Coin (gameDb.getLevel5Coin()+ (int)coins);
			checkLevel5Stars ();
			break;
		case 6:
			gameDb.setLevel6Coin (gameDb.getLevel6Coin()+ (int)coins);
			checkLevel6Stars ();
			break;
		case 7:
			gameDb.setLevel7Coin (gameDb.getLevel7Coin()+ (int)coins);
			checkLevel7Stars ();
			break;
		case 8:
			gameDb.setLevel8Coin (gameDb.getLevel8Coin()+ (int)coins);
			checkLevel8Stars ();
			break;
		case 9:
			gameDb.setLevel9Coin (gameDb.getLevel9Coin()+ (int)coins);
			checkLevel9Stars ();
			break;

		case 10:
			gameDb.setLevel10Coin (gameDb.getLevel10Coin()+ (int)coins);
			checkLevel10Stars ();
			break;

		case 11:
			gameDb.setLevel11Coin (gameDb.getLevel11Coin()+ (int)coins);
			checkLevel11Stars ();
			break;
		case 12:
			gameDb.setLevel12Coin (gameDb.getLevel12Coin()+ (int)coins);
			checkLevel12Stars ();
			break;
		case 13:
			gameDb.setLevel13Coin (gameDb.getLevel13Coin()+ (int)coins);
			checkLevel13Stars ();
			break;
		case 14:
			gameDb.setLevel14Coin (gameDb.getLevel14Coin()+ (int)coins);
			checkLevel14Stars ();
			break;
		case 15:
			gameDb.setLevel15Coin (gameDb.getLevel15Coin()+ (int)coins);
			checkLevel15Stars ();
			break;
		case 16:
			gameDb.setLevel16Coin (gameDb.getLevel16Coin()+ (int)coins);
			checkLevel16Stars ();
			break;
		case 17:
			gameDb.setLevel17Coin (gameDb.getLevel17Coin()+ (int)coins);
			checkLevel17Stars ();
			break;
		case 18:
			gameDb.setLevel18Coin (gameDb.getLevel18Coin()+ (int)coins);
			checkLevel18Stars ();
			break;
		case 19:
			gameDb.setLevel19Coin (gameDb.getLevel19Coin()+ (int)coins);
			checkLevel19Stars ();
			break;

		case 20:
			gameDb.setLevel20Coin (gameDb.getLevel20Coin()+ (int)coins);
			checkLevel20Stars ();
			break;

		case 21:
			gameDb.setLevel21Coin (gameDb.getLevel21Coin()+ (int)coins);
			checkLevel21Stars ();
			break;
		case 22:
			gameDb.setLevel22Coin (gameDb.getLevel22Coin()+ (int)coins);
			checkLevel22Stars ();
			break;
		case 23:
			gameDb.setLevel23Coin (gameDb.getLevel23Coin()+ (int)coins);
			checkLevel23Stars ();
			break;
		case 24:
			gameDb.setLevel24Coin (gameDb.getLevel24Coin()+ (int)coins);
			checkLevel24Stars ();
			break;

		case 25:
			gameDb.setLevel25Coin (gameDb.getLevel25Coin()+ (int)coins);
			checkLevel25Stars ();
			break;
		case 26:
			gameDb.setLevel26Coin (gameDb.getLevel26Coin()+ (int)coins);
			checkLevel26Stars ();
			break;
		case 27:
			gameDb.setLevel27Coin (gameDb.getLevel27Coin()+ (int)coins);
			checkLevel27Stars ();
			break;
		case 28:
			gameDb.setLevel28Coin (gameDb.getLevel28Coin()+ (int)coins);
			checkLevel28Stars ();
			break;
		case 29:
			gameDb.setLevel29Coin (gameDb.getLevel29Coin()+ (int)coins);
			checkLevel29Stars ();
			break;

		case 30:
			gameDb.setLevel30Coin (gameDb.getLevel30Coin()+ (int)coins);
			checkLevel30Stars ();
			break;
		
		}

		// Total1 shows the stored total coin count; only the per-level total changed above.
		Total1.text = string.Empty + gameDb.getTotalCoin();
		CurDist1.text = string.Empty + (int)GameAttribute.gameAttribute.distance+" M";
		int gameDist= GameData.LoadDistance();

		if ((int)GameAttribute.gameAttribute.distance > gameDist) {
			GameData.SaveDistance ((int)GameAttribute.gameAttribute.distance);
		}

		// After the record check, Best1 shows the saved best distance. Unlike EnableGameOver, no
		// ad follows.
		Best1.text = string.Empty + GameData.LoadDistance()+" M";
	}

	/// <summary>
	/// Single unpause used when leaving the scene from HomeFunc or LevelFunc.
	/// </summary>
	void removePause()
	{
		GameAttribute.gameAttribute.Pause (false);
	}

	 /// <summary>
	 /// Started by the 50-coin button. It waits one frame at a time until the video plugin instance
	 /// exists, then asks it to load an ad with Video_Ad_Id; Update shows the video once it has
	 /// loaded.
	 /// </summary>
	 IEnumerator startVideoAd(){
		while (AdmobPluginVideo.instance == null) {
			yield return 0;
		}
			AdmobPluginVideo.instance.CreateIntestitialAd (Video_Ad_Id);


	}

	 /// <summary>
	 /// Started by the 20-coin button. It waits for the interstitial plugin instance, then requests
	 /// an ad with Inters_Ad_Id. Update shows the ad only while FreeCoinsFlag is set.
	 /// </summary>
	 IEnumerator startIntersAd(){
		while (AdMobPluginInterstitial.instance == null) {
			yield return 0;
		}
			AdMobPluginInterstitial.instance.CreateIntestitialAd (Inters_Ad_Id);
	}

	/// <summary>
	/// Like the other mobilecoreAd helpers, it does nothing when that instance is missing.
	/// </summary>
	public void loadIntersAd(){
		if (mobilecoreAd.instance != null) {
			mobilecoreAd.instance.refresh ();
		}
	}

	/// <summary>
	/// Null-guarded. Update calls it as soon as the video plugin reports a loaded ad.
	/// </summary>
	public void showVideoAd(){
		if (AdmobPluginVideo.instance != null ) {
			AdmobPluginVideo.instance.showIntestitialAd ();
		}
	}

	/// <summary>
	/// Called from EnableGameOver unless the ad-free setting is "true"; does nothing without a
	/// mobilecoreAd instance.
	/// </summary>
	public void showIntersAd(){
		if (mobilecoreAd.instance != null) {
			mobilecoreAd.instance.ShowInterstitial ();
		}
	}
	/// <summary>
	/// Called by the Pause button after PauseFunc, and null-guarded like the other mobilecoreAd
	/// calls.
	/// </summary>
	public void showStrikly(){
		
		if (mobilecoreAd.instance != null) {
			mobilecoreAd.instance.ShowStrickly ();
		}
	}

	/// <summary>
	/// Called when leaving the pause state: resume, restart, home, level and Escape close.
	/// </summary>
	public void hideStrikly(){
		if (mobilecoreAd.instance != null) {
			mobilecoreAd.instance.HideStrickly ();
		}
	}
	public void showMiddleStrikly(){

		if (mobilecoreAd.instance != null) {
			mobilecoreAd.instance.ShowStricklyMiddle ();
		}
	}

	/// <summary>
	/// The closed ad is destroyed; Update has already cleared its loaded flag.
	/// </summary>
	public void destroyVideoAd(){
		if (AdmobPluginVideo.instance != null) {

			AdmobPluginVideo.instance.destroy ();


		}
	}

	/// <summary>
	/// Called by Update after the 20-coin credit, so a new interstitial must be requested before
	/// another can be shown.
	/// </summary>
	public void destroyIntersAd(){
		if (AdMobPluginInterstitial.instance != null) {
			AdMobPluginInterstitial.instance.destroy ();


		}
	}

	/// <summary>
	/// Rewrites level 1's stored star count as a coin tier from 0 to 3 plus the number of completed
	/// missions from 0 to 3, giving 0 to 6. The tier uses the level's total stored coins, so
	/// earlier runs count. The value is overwritten, not raised, so a later call with fewer
	/// missions complete stores less. Example: 1200 coins passes 1000 but not 1500, tier 2; with
	/// missions 1 and 3 done that is 2 + 2 = 4.
	/// </summary>
	void checkLevel1Stars()
	{
		// The flags are read once from missions.instance, which must exist; all three are counted
		// even on levels whose UI shows only one or two missions.
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// Tiers are tested from the highest down, so 1500 coins or more lands here and the lower
		// checks are skipped.
		if (gameDb.getLevel1Coin () >= level1Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel1StarCound (4);
			} else {
				gameDb.setLevel1StarCound (3);
			}
		} else if (gameDb.getLevel1Coin () >= level1Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel1StarCound (3);
			} else {
				gameDb.setLevel1StarCound (2);
			}
		} else if (gameDb.getLevel1Coin () >= level1Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel1StarCound (2);
			} else {
				gameDb.setLevel1StarCound (1);
			}
		} else {
			// Below 500 coins the coin tier is 0, and completed missions alone give 0 to 3 stars.
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel1StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel1StarCound (1);
			} else {
				gameDb.setLevel1StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 2 uses the same rule with thresholds 500, 1000 and 1500. Example: 480 coins is below
	/// every threshold, tier 0; with all three missions done that stores 3.
	/// </summary>
	void checkLevel2Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// The total read here already includes this run, because the caller saves the new total
		// before calling.
		if (gameDb.getLevel2Coin () >= level2Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel2StarCound (4);
			} else {
				gameDb.setLevel2StarCound (3);
			}
		} else if (gameDb.getLevel2Coin () >= level2Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel2StarCound (3);
			} else {
				gameDb.setLevel2StarCound (2);
			}
		} else if (gameDb.getLevel2Coin () >= level2Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel2StarCound (2);
			} else {
				gameDb.setLevel2StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel2StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel2StarCound (1);
			} else {
				gameDb.setLevel2StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 3, thresholds 500, 1000 and 1500. Example: 1500 coins exactly meets level3Star3Val,
	/// since the test is ≥; with no mission done that stores 3.
	/// </summary>
	void checkLevel3Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel3Coin () >= level3Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel3StarCound (4);
			} else {
				gameDb.setLevel3StarCound (3);
			}
		} else if (gameDb.getLevel3Coin () >= level3Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel3StarCound (3);
			} else {
				gameDb.setLevel3StarCound (2);
			}
		} else if (gameDb.getLevel3Coin () >= level3Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel3StarCound (2);
			} else {
				gameDb.setLevel3StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel3StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel3StarCound (1);
			} else {
				gameDb.setLevel3StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 4, thresholds 500, 1000 and 1500. Example: 999 coins is tier 1; with only mission 2
	/// done that stores 2.
	/// </summary>
	void checkLevel4Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel4Coin () >= level4Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel4StarCound (4);
			} else {
				gameDb.setLevel4StarCound (3);
			}
		} else if (gameDb.getLevel4Coin () >= level4Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel4StarCound (3);
			} else {
				gameDb.setLevel4StarCound (2);
			}
		} else if (gameDb.getLevel4Coin () >= level4Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel4StarCound (2);
			} else {
				gameDb.setLevel4StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel4StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel4StarCound (1);
			} else {
				gameDb.setLevel4StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 5, thresholds 500, 1000 and 1500. Example: 2000 coins is tier 3; with missions 2 and 3
	/// done the pair test matches and 5 is stored.
	/// </summary>
	void checkLevel5Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel5Coin () >= level5Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel5StarCound (4);
			} else {
				gameDb.setLevel5StarCound (3);
			}
		} else if (gameDb.getLevel5Coin () >= level5Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel5StarCound (3);
			} else {
				gameDb.setLevel5StarCound (2);
			}
		} else if (gameDb.getLevel5Coin () >= level5Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel5StarCound (2);
			} else {
				gameDb.setLevel5StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel5StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel5StarCound (1);
			} else {
				gameDb.setLevel5StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 6, thresholds 500, 1000 and 1500. Example: 700 coins is tier 1; with missions 1 and 2
	/// done that stores 3.
	/// </summary>
	void checkLevel6Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel6Coin () >= level6Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel6StarCound (4);
			} else {
				gameDb.setLevel6StarCound (3);
			}
		} else if (gameDb.getLevel6Coin () >= level6Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel6StarCound (3);
			} else {
				gameDb.setLevel6StarCound (2);
			}
		} else if (gameDb.getLevel6Coin () >= level6Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel6StarCound (2);
			} else {
				gameDb.setLevel6StarCound (1);
			}
		} else {
			// Under 500 coins, level 6 can still reach 3 stars with all three missions done.
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel6StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel6StarCound (1);
			} else {
				gameDb.setLevel6StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 7, thresholds 500, 1000 and 1500. Example: 1000 coins meets level7Star2Val exactly,
	/// tier 2; with one mission done that stores 3.
	/// </summary>
	void checkLevel7Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel7Coin () >= level7Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel7StarCound (4);
			} else {
				gameDb.setLevel7StarCound (3);
			}
		} else if (gameDb.getLevel7Coin () >= level7Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel7StarCound (3);
			} else {
				gameDb.setLevel7StarCound (2);
			}
		} else if (gameDb.getLevel7Coin () >= level7Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel7StarCound (2);
			} else {
				gameDb.setLevel7StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel7StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel7StarCound (1);
			} else {
				gameDb.setLevel7StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 8, thresholds 500, 1000 and 1500. Example: 1499 coins stays in tier 2; with no mission
	/// done that stores 2.
	/// </summary>
	void checkLevel8Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel8Coin () >= level8Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel8StarCound (4);
			} else {
				gameDb.setLevel8StarCound (3);
			}
		} else if (gameDb.getLevel8Coin () >= level8Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel8StarCound (3);
			} else {
				gameDb.setLevel8StarCound (2);
			}
		} else if (gameDb.getLevel8Coin () >= level8Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel8StarCound (2);
			} else {
				gameDb.setLevel8StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel8StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel8StarCound (1);
			} else {
				gameDb.setLevel8StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 9, thresholds 500, 1000 and 1500. Example: 3000 coins is tier 3; with all missions
	/// done this returns the maximum of 6.
	/// </summary>
	void checkLevel9Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel9Coin () >= level9Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel9StarCound (4);
			} else {
				gameDb.setLevel9StarCound (3);
			}
		} else if (gameDb.getLevel9Coin () >= level9Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel9StarCound (3);
			} else {
				gameDb.setLevel9StarCound (2);
			}
		} else if (gameDb.getLevel9Coin () >= level9Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel9StarCound (2);
			} else {
				gameDb.setLevel9StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel9StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel9StarCound (1);
			} else {
				gameDb.setLevel9StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 10, the last level on 500, 1000 and 1500. Example: 600 coins is tier 1; with missions
	/// 1 and 3 done that stores 3.
	/// </summary>
	void checkLevel10Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// Logs the stored level 10 total before grading; the stored value does not change.
		print(" gameDb.getLevel10Coin()"+gameDb.getLevel10Coin());
		if (gameDb.getLevel10Coin () >= level10Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel10StarCound (4);
			} else {
				gameDb.setLevel10StarCound (3);
			}
		} else if (gameDb.getLevel10Coin () >= level10Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel10StarCound (3);
			} else {
				gameDb.setLevel10StarCound (2);
			}
		} else if (gameDb.getLevel10Coin () >= level10Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel10StarCound (2);
			} else {
				gameDb.setLevel10StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel10StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel10StarCound (1);
			} else {
				gameDb.setLevel10StarCound (0);
			}
		}
	}

	/// <summary>
	/// Level 11 starts the 750, 1500 and 2250 band. Example: 1400 coins passes 750 but not 1500,
	/// tier 1; with one mission done that stores 2.
	/// </summary>
	void checkLevel11Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// 2250 or more puts level 11 in the top coin tier.
		if (gameDb.getLevel11Coin () >= level11Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel11StarCound (4);
			} else {
				gameDb.setLevel11StarCound (3);
			}
		} else if (gameDb.getLevel11Coin () >= level11Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel11StarCound (3);
			} else {
				gameDb.setLevel11StarCound (2);
			}
		} else if (gameDb.getLevel11Coin () >= level11Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel11StarCound (2);
			} else {
				gameDb.setLevel11StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel11StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel11StarCound (1);
			} else {
				gameDb.setLevel11StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 12, thresholds 750, 1500 and 2250. Example: 1600 coins is tier 2; with missions 1 and
	/// 2 done that stores 4.
	/// </summary>
	void checkLevel12Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel12Coin () >= level12Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel12StarCound (4);
			} else {
				gameDb.setLevel12StarCound (3);
			}
		} else if (gameDb.getLevel12Coin () >= level12Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel12StarCound (3);
			} else {
				gameDb.setLevel12StarCound (2);
			}
		} else if (gameDb.getLevel12Coin () >= level12Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel12StarCound (2);
			} else {
				gameDb.setLevel12StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel12StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel12StarCound (1);
			} else {
				gameDb.setLevel12StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 13, thresholds 750, 1500 and 2250. Example: 740 coins is tier 0; with mission 3 done
	/// that stores 1.
	/// </summary>
	void checkLevel13Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel13Coin () >= level13Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel13StarCound (4);
			} else {
				gameDb.setLevel13StarCound (3);
			}
		} else if (gameDb.getLevel13Coin () >= level13Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel13StarCound (3);
			} else {
				gameDb.setLevel13StarCound (2);
			}
		} else if (gameDb.getLevel13Coin () >= level13Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel13StarCound (2);
			} else {
				gameDb.setLevel13StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel13StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel13StarCound (1);
			} else {
				gameDb.setLevel13StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 14, thresholds 750, 1500 and 2250. Example: 2250 coins exactly is tier 3; with two
	/// missions done that stores 5.
	/// </summary>
	void checkLevel14Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel14Coin () >= level14Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel14StarCound (4);
			} else {
				gameDb.setLevel14StarCound (3);
			}
		} else if (gameDb.getLevel14Coin () >= level14Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel14StarCound (3);
			} else {
				gameDb.setLevel14StarCound (2);
			}
		} else if (gameDb.getLevel14Coin () >= level14Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel14StarCound (2);
			} else {
				gameDb.setLevel14StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel14StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel14StarCound (1);
			} else {
				gameDb.setLevel14StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 15, thresholds 750, 1500 and 2250. Example: 800 coins is tier 1; with all missions
	/// done that stores 4.
	/// </summary>
	void checkLevel15Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel15Coin () >= level15Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel15StarCound (4);
			} else {
				gameDb.setLevel15StarCound (3);
			}
		} else if (gameDb.getLevel15Coin () >= level15Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel15StarCound (3);
			} else {
				gameDb.setLevel15StarCound (2);
			}
		} else if (gameDb.getLevel15Coin () >= level15Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel15StarCound (2);
			} else {
				gameDb.setLevel15StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel15StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel15StarCound (1);
			} else {
				gameDb.setLevel15StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 16, thresholds 750, 1500 and 2250. Example: 1800 coins is tier 2; with no mission done
	/// that stores 2.
	/// </summary>
	void checkLevel16Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel16Coin () >= level16Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel16StarCound (4);
			} else {
				gameDb.setLevel16StarCound (3);
			}
		} else if (gameDb.getLevel16Coin () >= level16Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel16StarCound (3);
			} else {
				gameDb.setLevel16StarCound (2);
			}
		} else if (gameDb.getLevel16Coin () >= level16Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel16StarCound (2);
			} else {
				gameDb.setLevel16StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel16StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel16StarCound (1);
			} else {
				gameDb.setLevel16StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 17, thresholds 750, 1500 and 2250. Example: 0 coins and no missions stores 0, the
	/// minimum.
	/// </summary>
	void checkLevel17Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel17Coin () >= level17Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel17StarCound (4);
			} else {
				gameDb.setLevel17StarCound (3);
			}
		} else if (gameDb.getLevel17Coin () >= level17Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel17StarCound (3);
			} else {
				gameDb.setLevel17StarCound (2);
			}
		} else if (gameDb.getLevel17Coin () >= level17Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel17StarCound (2);
			} else {
				gameDb.setLevel17StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel17StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel17StarCound (1);
			} else {
				gameDb.setLevel17StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 18, thresholds 750, 1500 and 2250. Example: 2500 coins is tier 3; with missions 2 and
	/// 3 done that stores 5.
	/// </summary>
	void checkLevel18Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel18Coin () >= level18Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel18StarCound (4);
			} else {
				gameDb.setLevel18StarCound (3);
			}
		} else if (gameDb.getLevel18Coin () >= level18Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel18StarCound (3);
			} else {
				gameDb.setLevel18StarCound (2);
			}
		} else if (gameDb.getLevel18Coin () >= level18Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel18StarCound (2);
			} else {
				gameDb.setLevel18StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel18StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel18StarCound (1);
			} else {
				gameDb.setLevel18StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 19, thresholds 750, 1500 and 2250. Example: 1499 coins is tier 1; with missions 1 and
	/// 3 done that stores 3.
	/// </summary>
	void checkLevel19Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel19Coin () >= level19Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel19StarCound (4);
			} else {
				gameDb.setLevel19StarCound (3);
			}
		} else if (gameDb.getLevel19Coin () >= level19Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel19StarCound (3);
			} else {
				gameDb.setLevel19StarCound (2);
			}
		} else if (gameDb.getLevel19Coin () >= level19Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel19StarCound (2);
			} else {
				gameDb.setLevel19StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel19StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel19StarCound (1);
			} else {
				gameDb.setLevel19StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 20 closes the 750, 1500 and 2250 band. Example: 750 coins exactly is tier 1; with one
	/// mission done that stores 2.
	/// </summary>
	void checkLevel20Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel20Coin () >= level20Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel20StarCound (4);
			} else {
				gameDb.setLevel20StarCound (3);
			}
		} else if (gameDb.getLevel20Coin () >= level20Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel20StarCound (3);
			} else {
				gameDb.setLevel20StarCound (2);
			}
		} else if (gameDb.getLevel20Coin () >= level20Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel20StarCound (2);
			} else {
				gameDb.setLevel20StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel20StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel20StarCound (1);
			} else {
				gameDb.setLevel20StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 21 starts the 1000, 2000 and 3000 band. Example: 1500 coins is tier 1 here, though the
	/// same total is tier 3 on levels 1 to 10; with two missions done that stores 3.
	/// </summary>
	void checkLevel21Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// 3000 or more is the top tier for level 21.
		if (gameDb.getLevel21Coin () >= level21Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel21StarCound (4);
			} else {
				gameDb.setLevel21StarCound (3);
			}
		} else if (gameDb.getLevel21Coin () >= level21Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel21StarCound (3);
			} else {
				gameDb.setLevel21StarCound (2);
			}
		} else if (gameDb.getLevel21Coin () >= level21Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel21StarCound (2);
			} else {
				gameDb.setLevel21StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel21StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel21StarCound (1);
			} else {
				gameDb.setLevel21StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 22, thresholds 1000, 2000 and 3000. Example: 2100 coins is tier 2; with all missions
	/// done that stores 5.
	/// </summary>
	void checkLevel22Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel22Coin () >= level22Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel22StarCound (4);
			} else {
				gameDb.setLevel22StarCound (3);
			}
		} else if (gameDb.getLevel22Coin () >= level22Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel22StarCound (3);
			} else {
				gameDb.setLevel22StarCound (2);
			}
		} else if (gameDb.getLevel22Coin () >= level22Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel22StarCound (2);
			} else {
				gameDb.setLevel22StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel22StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel22StarCound (1);
			} else {
				gameDb.setLevel22StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 23, thresholds 1000, 2000 and 3000. Example: 999 coins is tier 0; with missions 1 and
	/// 2 done that stores 2.
	/// </summary>
	void checkLevel23Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel23Coin () >= level23Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel23StarCound (4);
			} else {
				gameDb.setLevel23StarCound (3);
			}
		} else if (gameDb.getLevel23Coin () >= level23Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel23StarCound (3);
			} else {
				gameDb.setLevel23StarCound (2);
			}
		} else if (gameDb.getLevel23Coin () >= level23Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel23StarCound (2);
			} else {
				gameDb.setLevel23StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel23StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel23StarCound (1);
			} else {
				gameDb.setLevel23StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 24, thresholds 1000, 2000 and 3000. Example: 3200 coins is tier 3; with one mission
	/// done that stores 4.
	/// </summary>
	void checkLevel24Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel24Coin () >= level24Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel24StarCound (4);
			} else {
				gameDb.setLevel24StarCound (3);
			}
		} else if (gameDb.getLevel24Coin () >= level24Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel24StarCound (3);
			} else {
				gameDb.setLevel24StarCound (2);
			}
		} else if (gameDb.getLevel24Coin () >= level24Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel24StarCound (2);
			} else {
				gameDb.setLevel24StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel24StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel24StarCound (1);
			} else {
				gameDb.setLevel24StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 25, the last on 1000, 2000 and 3000. Example: 2000 coins exactly is tier 2; with no
	/// mission done that stores 2.
	/// </summary>
	void checkLevel25Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel25Coin () >= level25Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel25StarCound (4);
			} else {
				gameDb.setLevel25StarCound (3);
			}
		} else if (gameDb.getLevel25Coin () >= level25Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel25StarCound (3);
			} else {
				gameDb.setLevel25StarCound (2);
			}
		} else if (gameDb.getLevel25Coin () >= level25Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel25StarCound (2);
			} else {
				gameDb.setLevel25StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel25StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel25StarCound (1);
			} else {
				gameDb.setLevel25StarCound (0);
			}
		}

	}

	/// <summary>
	/// Level 26 uses 2000, 4000 and 6000. Example: 4500 coins is tier 2; with two missions done
	/// that stores 4.
	/// </summary>
	void checkLevel26Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// Below 6000 coins level 26 cannot reach the top tier, whatever the missions.
		if (gameDb.getLevel26Coin () >= level26Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel26StarCound (4);
			} else {
				gameDb.setLevel26StarCound (3);
			}
		} else if (gameDb.getLevel26Coin () >= level26Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel26StarCound (3);
			} else {
				gameDb.setLevel26StarCound (2);
			}
		} else if (gameDb.getLevel26Coin () >= level26Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel26StarCound (2);
			} else {
				gameDb.setLevel26StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel26StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel26StarCound (1);
			} else {
				gameDb.setLevel26StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 27, thresholds 2000, 4000 and 6000. Example: 1900 coins is tier 0; with all missions
	/// done that stores 3.
	/// </summary>
	void checkLevel27Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel27Coin () >= level27Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel27StarCound (4);
			} else {
				gameDb.setLevel27StarCound (3);
			}
		} else if (gameDb.getLevel27Coin () >= level27Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel27StarCound (3);
			} else {
				gameDb.setLevel27StarCound (2);
			}
		} else if (gameDb.getLevel27Coin () >= level27Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel27StarCound (2);
			} else {
				gameDb.setLevel27StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel27StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel27StarCound (1);
			} else {
				gameDb.setLevel27StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 28 uses 2500, 5000 and 7500. Example: 5000 coins exactly is tier 2; with mission 1
	/// done that stores 3.
	/// </summary>
	void checkLevel28Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel28Coin () >= level28Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel28StarCound (4);
			} else {
				gameDb.setLevel28StarCound (3);
			}
		} else if (gameDb.getLevel28Coin () >= level28Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel28StarCound (3);
			} else {
				gameDb.setLevel28StarCound (2);
			}
		} else if (gameDb.getLevel28Coin () >= level28Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel28StarCound (2);
			} else {
				gameDb.setLevel28StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel28StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel28StarCound (1);
			} else {
				gameDb.setLevel28StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 29, thresholds 2500, 5000 and 7500. Example: 8000 coins is tier 3; with missions 1 and
	/// 2 done that stores 5.
	/// </summary>
	void checkLevel29Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		if (gameDb.getLevel29Coin () >= level29Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel29StarCound (4);
			} else {
				gameDb.setLevel29StarCound (3);
			}
		} else if (gameDb.getLevel29Coin () >= level29Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel29StarCound (3);
			} else {
				gameDb.setLevel29StarCound (2);
			}
		} else if (gameDb.getLevel29Coin () >= level29Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel29StarCound (2);
			} else {
				gameDb.setLevel29StarCound (1);
			}
		} else {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel29StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel29StarCound (1);
			} else {
				gameDb.setLevel29StarCound (0);
			}
		}

	}
	/// <summary>
	/// Level 30 has the highest thresholds: 5000, 10000 and 15000. Example: 12000 coins passes
	/// 10000 but not 15000, tier 2; with all three missions done that stores 5.
	/// </summary>
	void checkLevel30Stars()
	{
		bool isMiss1Comp = missions.instance.Mission1Complete;
		bool isMiss2Comp = missions.instance.Mission2Complete;
		bool isMiss3Comp = missions.instance.Mission3Complete;

		// At least 15000 coins is needed for the top tier on level 30, three times the 5000 that
		// gives one coin star.
		if (gameDb.getLevel30Coin () >= level30Star3Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (6);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (5);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel30StarCound (4);
			} else {
				gameDb.setLevel30StarCound (3);
			}
		} else if (gameDb.getLevel30Coin () >= level30Star2Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (5);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (4);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel30StarCound (3);
			} else {
				gameDb.setLevel30StarCound (2);
			}
		} else if (gameDb.getLevel30Coin () >= level30Star1Val) {
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (4);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (3);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel30StarCound (2);
			} else {
				gameDb.setLevel30StarCound (1);
			}
		} else {
			// Under 5000 coins level 30 earns stars only from missions, up to 3.
			if (isMiss1Comp && isMiss2Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (3);
			} else if (isMiss1Comp && isMiss2Comp || isMiss3Comp && isMiss2Comp || isMiss1Comp && isMiss3Comp) {
				gameDb.setLevel30StarCound (2);
			} else if (isMiss1Comp || isMiss2Comp || isMiss3Comp) {
				gameDb.setLevel30StarCound (1);
			} else {
				gameDb.setLevel30StarCound (0);
			}
		}
	}
}
