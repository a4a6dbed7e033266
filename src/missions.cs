/*
 * Tracks mission progress for the current one of 30 levels. Start reads the level from gameDb,
 * sets every goal threshold and calls checkMissionStatus, which restores finished missions from
 * PlayerPrefs and can announce the first unfinished one. updateMissions is called repeatedly
 * during a run and compares live counters from GameAttribute.gameAttribute or gameDb with those
 * goals. It saves each mission when it is met. Once the level's required missions are done (one
 * for levels 1–5, two for 6–10, three for 11–30), it sets levelEndActivate and, below level 30,
 * hands the gameDb level flag to the next level. resetMission prepares the next run, and
 * sameTrack, min and findTrack share prevState to follow lane changes.
 */
using UnityEngine;
using UnityEngine.UI;
using System;    


/// <summary>
/// One component holds mission fields for all thirty levels, but only the level read in Start is
/// ever checked. The fields of the other levels keep their initial values for the session. State is
/// spread over three places: these fields (lost when the scene unloads), PlayerPrefs mission keys
/// (read back by checkMissionStatus) and gameDb level entries (handed from level to level on
/// completion).
/// </summary>
public class missions : MonoBehaviour
{
    /// <summary>
    /// Lane codes that sameTrack and findTrack compare with GameAttribute.gameAttribute.CurStand. A
    /// CurStand value other than 1, 2 or 3 matches none of them. sameTrack then returns false
    /// without updating anything, and findTrack leaves prevState and trackDistance as they were.
    /// </summary>
    private const int LEFTSTAND = 1;
    private const int RIGHTSTAND = 2;
    private const int MIDDLESTAND = 3;


    /// <summary>
    /// Time.time when the current lane was entered. valIncrese counts whole seconds since then.
    /// </summary>
    float laneTime;
    /// <summary>
    /// Holds the lane-time count from the latest min() call and is written nowhere else in this
    /// class. sameTrack copies it into minInt before calling min(), so the value compared against a
    /// goal is the one left by the previous call.
    /// </summary>
    [HideInInspector]
    public int valIncrese=0;
    /// <summary>
    /// Lane seen on the previous sameTrack or findTrack call. It starts at 0, which matches no lane
    /// code, so the first call after load always counts as a lane change. Both methods write it,
    /// but updateMissions uses findTrack only for levels 8 and 25 and sameTrack only for levels 13
    /// and 22, so within one level only one of them touches it.
    /// </summary>
    int prevState;
    /// <summary>
    /// Snapshot of valIncrese taken at the top of sameTrack, before min() refreshes it. It is the
    /// number sameTrack actually compares with the goal.
    /// </summary>
    int minInt;

    /// <summary>
    /// Set true by updateMissions in the same call that marks the current level complete. Only
    /// resetMission sets it back to false.
    /// </summary>
    public bool levelEndActivate=false;
    /// <summary>
    /// Set true by checkMissionStatus when the level's required missions are already complete,
    /// whether restored from PlayerPrefs or met earlier in the session. Nothing in this class sets
    /// it back to false.
    /// </summary>
    public bool levelReplay;
    /// <summary>
    /// Mirror of the current level's three mission flags. checkMissionStatus copies them on every
    /// call and updateMissions copies each flag as it is met. Level 1's branch in
    /// checkMissionStatus copies only Mission1Complete, so the other two keep whatever they held.
    /// </summary>
    public bool Mission1Complete;
    public bool Mission2Complete;
    public bool Mission3Complete;

    /***************************LEVEL 1 MISSIONS**********************/

    [HideInInspector]
	public int level1Mission1 = 100;
    
	/// <summary>
	/// level1Mission1 above is replaced by 500 in Start before any check runs, so the 100 written
	/// here is never compared. The same applies to every goal that Start assigns.
	/// </summary>
	[HideInInspector]
	public int level1Mission2 = 200;
	[HideInInspector]
    public int level1Mission3 = 300;

	/// <summary>
	/// Level-wide flag: true once the level's required missions are all done, either restored by
	/// checkMissionStatus or met in updateMissions. While it is true, the level's case in
	/// updateMissions skips every check, and neither resetMission nor any other method here clears
	/// it.
	/// </summary>
	[HideInInspector]
	public bool level1MissionComplete=false;
	/// <summary>
	/// Per-mission flags in this class only ever change from false to true. They are set when
	/// PlayerPrefs holds "true" under the mission's key or when the goal is met during a run.
	/// </summary>
	[HideInInspector]
	public bool level1FstMissionComplete=false;
	[HideInInspector]
	public bool level1SndMissionComplete=false;
	[HideInInspector]
	public bool level1TrdMissionComplete=false;

	/***************************LEVEL 2 MISSIONS**********************/

	[HideInInspector]
	public int level2Mission1 = 50;
	[HideInInspector]
	public int level2Mission2 = 100;
	[HideInInspector]
	public int level2Mission3 = 200;
	/// <summary>
	/// Starts true and is set to false by resetMission when the current level is 2.
	/// </summary>
	[HideInInspector]
	public bool megaHeadStartUsed=true;

	[HideInInspector]
	public bool level2MissionComplete=false;
	[HideInInspector]
	public bool level2FstMissionComplete=false;
	[HideInInspector]
	public bool level2SndMissionComplete=false;
	[HideInInspector]
	public bool level2TrdMissionComplete=false;

	/// <summary>
	/// Level 2 counters. resetMission zeroes rhinoSmashCnt and collectCoins when the current level
	/// is 2.
	/// </summary>
	[HideInInspector]
	public int rhinoSmashCnt = 0;
	[HideInInspector]
	public int collectCoins = 0;
	int distances;
	/// <summary>
	/// Scratch copy of the run coin count. Several updateMissions cases assign it at the top before
	/// comparing, so a value left from an earlier call is never read by those cases.
	/// </summary>
	int coin;

	/***************************LEVEL 3 MISSIONS***********************/

	[HideInInspector]
	public float level3Mission1 = 300;
	[HideInInspector]             
	public float level3Mission2 = 600;
	[HideInInspector]
	public float level3Mission3 = 1000;

	[HideInInspector]
	public bool level3MissionComplete=false;
	[HideInInspector]
	public bool level3FstMissionComplete=false;
	[HideInInspector]
	public bool level3SndMissionComplete=false;
	[HideInInspector]
	public bool level3TrdMissionComplete=false;
	 
	/// <summary>
	/// Distances built up by updateRabbitDistance, updateDeerDistance and updateRhinoDistance. The
	/// caps are level3Mission1, level3Mission2 and level3Mission3 (100, 600 and 1000 at runtime,
	/// since Start changes only the first). Each has its own reset method, and resetMission zeroes
	/// all three when the level is 3.
	/// </summary>
	[HideInInspector]
	public float rabitmoveDistance=0;
	[HideInInspector]
	public float deermoveDistance=0;
	[HideInInspector]
	public float rhinomoveDistance=0;
	/***************************LEVEL 4 MISSIONS**********************/

	[HideInInspector]
	public int level4Mission1 = 2;
	[HideInInspector]
	public int level4Mission2 = 2;
	[HideInInspector]
	public int level4Mission3 = 1500;

	[HideInInspector]
	public bool level4MissionComplete=false;
	[HideInInspector]
	public bool level4FstMissionComplete=false;
	[HideInInspector]
	public bool level4SndMissionComplete=false;
	[HideInInspector]
	public bool level4TrdMissionComplete=false;

	/// <summary>
	/// coinSpent and reviveUsed grow only until level 4's first or second mission flag is set, and
	/// each new total is written to PlayerPrefs at once. checkMissionStatus reloads coinSpent for
	/// level 4 when mission 1 is not stored as done and no notification is requested.
	/// </summary>
	[HideInInspector]
	public int coinSpent = 0;
	[HideInInspector]
	public int reviveUsed = 0;
	/// <summary>
	/// Grows through updaterunWithoutMinusDistance up to level4Mission3 (1500). resetMission zeroes
	/// it when the level is 4.
	/// </summary>
	[HideInInspector]
	public float runWithoutMinus1500M = 0;

	/**************************LEVEL 5 MISSIONS***********************/

	[HideInInspector]
	public int level5Mission1 = 20;
	[HideInInspector]
	public int level5Mission2 = 100;
	[HideInInspector]
	public int level5Mission3 = 2;


	[HideInInspector]
	public bool level5MissionComplete = false;
	[HideInInspector]
	public bool level5FstMissionComplete = false;
	[HideInInspector]
	public bool level5SndMissionComplete = false;
	[HideInInspector]
	public bool level5TrdMissionComplete = false;

	/// <summary>
	/// Incremented and saved by updateMonsterPlantCnt until level 5's first mission flag is set.
	/// checkMissionStatus reloads it from PlayerPrefs on level 5 under the same condition as
	/// coinSpent on level 4.
	/// </summary>
	[HideInInspector]
	public int SmashPlantMonsterCnt =   0;
	/// <summary>
	/// updateAcronCnt adds one and saves the total while level 5's second mission flag is false.
	/// </summary>
	[HideInInspector]
	public int acronCnt = 0;
	/// <summary>
	/// Zeroed by resetMission when the level is 5.
	/// </summary>
	[HideInInspector]
    public int SlowPowerCnt = 0;

	/**************************LEVEL 6 MISSIONS************************/

	[HideInInspector]
	public int level6Mission1 = 2;
	[HideInInspector]
	public int level6Mission2 = 1;
	[HideInInspector]
	public int level6Mission3 = 20;


	[HideInInspector]
	public bool level6MissionComplete = false;
	[HideInInspector]
	public bool level6FstMissionComplete = false;
	[HideInInspector]
	public bool level6SndMissionComplete = false;
	[HideInInspector]
	public bool level6TrdMissionComplete = false;

	/// <summary>
	/// Zeroed by resetMission when the level is 6.
	/// </summary>
	[HideInInspector]
	public int nutroPowerCnt = 0; 
	[HideInInspector]
	public int dieForWolf = 0;
	/// <summary>
	/// updateSteelGateCnt adds one and saves the total while level 6's third mission flag is false.
	/// </summary>
	[HideInInspector]
    public int jumpSteelGateCnt = 0;

	/**********************LEVEL 7 MISSIONS****************************/

	[HideInInspector]
	public int level7Mission1 = 10;
	[HideInInspector]
	public int level7Mission2 = 20;
	[HideInInspector]
	public int level7Mission3 = 30;
	

	[HideInInspector]
	public bool level7MissionComplete = false;
	[HideInInspector]
	public bool level7FstMissionComplete = false;
	[HideInInspector]
	public bool level7SndMissionComplete = false;
	[HideInInspector]
	public bool level7TrdMissionComplete = false;

	/// <summary>
	/// updatesmash20HrdlswitAnyPwrUpsCnt adds to this while level 7's first flag is false.
	/// updateDragonFoodCnt adds to the next counter while level 7's second flag is false. Both
	/// totals are saved to PlayerPrefs on every increment.
	/// </summary>
	[HideInInspector]
	public int smash20HrdlswitAnyPwrUpsCnt = 0;
	[HideInInspector]
	public int dragonFoodCnt = 0;
	[HideInInspector]
	public int killBearCnt = 0;


	 /**********************LEVEL 8 MISSIONS****************************/

	[HideInInspector]
	public int level8Mission1 = 1;
	[HideInInspector]
	public int level8Mission2 = 10;
	[HideInInspector]
	public int level8Mission3 = 15;

	[HideInInspector]
	public bool level8MissionComplete = false;
	[HideInInspector]
	public bool level8FstMissionComplete = false;
	[HideInInspector]
	public bool level8SndMissionComplete = false;
	[HideInInspector]
	public bool level8TrdMissionComplete = false;

	[HideInInspector]
	public int runWithnewSetOfAnimalCnt = 0;
	[HideInInspector]
    public int  smash10HrdlsinLeftRowCnt = 0;
	[HideInInspector]
    public int  catchContinues20RhinoFoodCnt = 0;

	/**********************LEVEL 9 MISSIONS****************************/

	[HideInInspector]
	public int level9Mission1 = 2;
	[HideInInspector]
	public int level9Mission2 = 20;
	[HideInInspector]
	public int level9Mission3 = 2000;


	[HideInInspector]
	public bool level9MissionComplete = false;
	[HideInInspector]
	public bool level9FstMissionComplete = false;
	[HideInInspector]
	public bool level9SndMissionComplete = false;
	[HideInInspector]
	public bool level9TrdMissionComplete = false;

	/// <summary>
	/// Zeroed by resetMission when the level is 9.
	/// </summary>
	[HideInInspector]
	public int useNutroPowerAndShieldCnt = 0;
	[HideInInspector]
	public int smash20HrdlsinMiddleRowCnt = 0;
	[HideInInspector]
	public int collect2000CoinsCnt = 0;

	/********************LEVEL 10 MISSIONS****************************/

	[HideInInspector]
	public int level10Mission1 = 2;
	[HideInInspector]
	public int level10Mission2 = 20;
	[HideInInspector]
	public int level10Mission3 = 2000;
	

	[HideInInspector]
	public bool level10MissionComplete = false;
	[HideInInspector]
	public bool level10FstMissionComplete = false;
	[HideInInspector]
	public bool level10SndMissionComplete = false;	
	[HideInInspector]
	public bool level10TrdMissionComplete = false;

	/*****************LEVEL 11 MISSION ****************************/

	[HideInInspector]
	public int star = 0;

	[HideInInspector]
	public int level11Mission1 = 2;
	[HideInInspector]
	public int level11Mission2 = 20;
	[HideInInspector]
	public int level11Mission3 = 2000;

	[HideInInspector]
	public bool level11MissionComplete = false;
	[HideInInspector]
	public bool level11FstMissionComplete = false;
	[HideInInspector]
	public bool level11SndMissionComplete = false;
	[HideInInspector]
    public bool level11TrdMissionComplete = false;

	//* ****************LEVEL 12 MISSIONS ****************************/

	[HideInInspector]
	public int level12Mission1 = 2;
	[HideInInspector]
	public int level12Mission2 = 20;
	[HideInInspector]
	public int level12Mission3 = 2000;
	

	[HideInInspector]
	public bool level12MissionComplete = false;
	[HideInInspector]
	public bool level12FstMissionComplete = false;
	[HideInInspector]
	public bool level12SndMissionComplete = false;	
	[HideInInspector]
	public bool level12TrdMissionComplete = false;

	//* /*****************LEVEL 13 MISSION ****************************/

	[HideInInspector]
	public int level13Mission1 = 2;
	[HideInInspector]
	public int level13Mission2 = 20;
	[HideInInspector]
	public int level13Mission3 = 2000;
	

	[HideInInspector]
	public bool level13MissionComplete = false;
	[HideInInspector]
	public bool level13FstMissionComplete = false;
	[HideInInspector]
	public bool level13SndMissionComplete = false;	
	[HideInInspector]
	public bool level13TrdMissionComplete = false;
	/// <summary>
	/// This attribute applies to level14Mission1 below, because a C# attribute attaches to the next
	/// declaration regardless of any comment in between.
	/// </summary>
	[HideInInspector]

	//* ****************LEVEL 14 MISSIONS ****************************/

	 public int level14Mission1 = 2;
	[HideInInspector]
	public int level14Mission2 = 20;
	[HideInInspector]
	public int level14Mission3 = 2000;
	

	[HideInInspector]
	public bool level14MissionComplete = false;
	[HideInInspector]
	public bool level14FstMissionComplete = false;
	[HideInInspector]
	public bool level14SndMissionComplete = false;	
	[HideInInspector]
	public bool level14TrdMissionComplete = false;

	//* /*****************LEVEL 15 MISSION ****************************/

	[HideInInspector]
	public int level15Mission1 = 2;
	[HideInInspector]
	public int level15Mission2 = 20;
	[HideInInspector]
	public int level15Mission3 = 2000;

	[HideInInspector]
	public bool level15MissionComplete = false;
	[HideInInspector]
	public bool level15FstMissionComplete = false;
	[HideInInspector]
	public bool level15SndMissionComplete = false;	
	[HideInInspector]
	public bool level15TrdMissionComplete = false;

	//* ****************LEVEL 16 MISSIONS ****************************/

	[HideInInspector]
	public int level16Mission1 = 2;
	[HideInInspector]
	public int level16Mission2 = 20;
	[HideInInspector]
	public int level16Mission3 = 2000;


	[HideInInspector]
	public bool level16MissionComplete = false;
	[HideInInspector]
	public bool level16FstMissionComplete = false;
	[HideInInspector]
	public bool level16SndMissionComplete = false;	
	[HideInInspector]
	public bool level16TrdMissionComplete = false;

	//* /*****************LEVEL 17 MISSION ****************************/

	[HideInInspector]
	public int level17Mission1 = 2;
	[HideInInspector]
	public int level17Mission2 = 20;
	[HideInInspector]
	public int level17Mission3 = 2000;

    [HideInInspector]
	public bool level17MissionComplete = false;
	[HideInInspector]
	public bool level17FstMissionComplete = false;
	[HideInInspector]
	public bool level17SndMissionComplete = false;	
	[HideInInspector]
	public bool level17TrdMissionComplete = false;

	//* ****************LEVEL 18 MISSIONS ****************************/

	[HideInInspector]
	public int level18Mission1 = 2;
	[HideInInspector]
	public int level18Mission2 = 20;
	[HideInInspector]
	public int level18Mission3 = 2000;

	[HideInInspector]
	public bool level18MissionComplete = false;
	[HideInInspector]
	public bool level18FstMissionComplete = false;
	[HideInInspector]
	public bool level18SndMissionComplete = false;	
	[HideInInspector]
    public bool level18TrdMissionComplete = false;

	//* /*****************LEVEL 19 MISSION ****************************/

	[HideInInspector]
	public int level19Mission1 = 2;
	[HideInInspector]
	public int level19Mission2 = 20;
	[HideInInspector]
	public int level19Mission3 = 2000;
	

	[HideInInspector]
	public bool level19MissionComplete = false;
	[HideInInspector]
	public bool level19FstMissionComplete = false;
	[HideInInspector]
	public bool level19SndMissionComplete = false;	
	[HideInInspector]
	public bool level19TrdMissionComplete = false;

	//* ****************LEVEL 20 MISSIONS ****************************/

	[HideInInspector]
	public int level20Mission1 = 2;
	[HideInInspector]
	public int level20Mission2 = 20;
	[HideInInspector]
	public int level20Mission3 = 2000;


	[HideInInspector]
	public bool level20MissionComplete = false;
	[HideInInspector]
	public bool level20FstMissionComplete = false;
	[HideInInspector]
	public bool level20SndMissionComplete = false;	
	[HideInInspector]
	public bool level20TrdMissionComplete = false;

	//* /*****************LEVEL 21 MISSION ****************************/

	[HideInInspector]
	public int level21Mission1 = 2;
	[HideInInspector]
	public int level21Mission2 = 20;
	[HideInInspector]
	public int level21Mission3 = 2000;

    [HideInInspector]
	public bool level21MissionComplete = false;
	[HideInInspector]
	public bool level21FstMissionComplete = false;
	[HideInInspector]
	public bool level21SndMissionComplete = false;	
	[HideInInspector]
	public bool level21TrdMissionComplete = false;

	//* ****************LEVEL 22 MISSIONS ****************************/

	[HideInInspector]
	public int level22Mission1 = 2;
	[HideInInspector]
	public int level22Mission2 = 20;
	[HideInInspector]
	public int level22Mission3 = 2000;

	[HideInInspector]
	public bool level22MissionComplete = false;
	[HideInInspector]
	public bool level22FstMissionComplete = false;
	[HideInInspector]
	public bool level22SndMissionComplete = false;	
	[HideInInspector]
	public bool level22TrdMissionComplete = false;

	//* /*****************LEVEL 23 MISSION ****************************/

	[HideInInspector]
	public int level23Mission1 = 2;
	[HideInInspector]
	public int level23Mission2 = 20;
	[HideInInspector]
	public int level23Mission3 = 2000;


	[HideInInspector]
	public bool level23MissionComplete = false;
	[HideInInspector]
	public bool level23FstMissionComplete = false;
	[HideInInspector]
	public bool level23SndMissionComplete = false;	
	[HideInInspector]
	public bool level23TrdMissionComplete = false;

	//* ****************LEVEL 24 MISSIONS ****************************/

	[HideInInspector]
	public int level24Mission1 = 2;
	[HideInInspector]
	public int level24Mission2 = 20;
	[HideInInspector]
	public int level24Mission3 = 2000;

	[HideInInspector]
	public bool level24MissionComplete = false;
	[HideInInspector]
	public bool level24FstMissionComplete = false;
	[HideInInspector]
	public bool level24SndMissionComplete = false;	
	[HideInInspector]
    public bool level24TrdMissionComplete = false;

	//* /*****************LEVEL 25 MISSION ****************************/

	[HideInInspector]
	public int level25Mission1 = 2;
	[HideInInspector]
	public int level25Mission2 = 20;
	[HideInInspector]
	public int level25Mission3 = 2000;	

	[HideInInspector]
	public bool level25MissionComplete = false;
	[HideInInspector]
	public bool level25FstMissionComplete = false;
	[HideInInspector]
	public bool level25SndMissionComplete = false;	
	[HideInInspector]
	public bool level25TrdMissionComplete = false;

	//* ****************LEVEL 26 MISSIONS ****************************/

	[HideInInspector]
	public int level26Mission1 = 2;
	[HideInInspector]
	public int level26Mission2 = 20;
	[HideInInspector]
	public int level26Mission3 = 2000;


	[HideInInspector]
	public bool level26MissionComplete = false;
	[HideInInspector]
	public bool level26FstMissionComplete = false;
	[HideInInspector]
	public bool level26SndMissionComplete = false;	
	[HideInInspector]
	public bool level26TrdMissionComplete = false;

	//* /*****************LEVEL 27 MISSION ****************************/

	[HideInInspector]
	public int level27Mission1 = 2;
	[HideInInspector]
	public int level27Mission2 = 20;
	[HideInInspector]
	public int level27Mission3 = 2000;


	[HideInInspector]
	public bool level27MissionComplete = false;
	[HideInInspector]
	public bool level27FstMissionComplete = false;
	[HideInInspector]
	public bool level27SndMissionComplete = false;	
	[HideInInspector]
	public bool level27TrdMissionComplete = false;

	//* ****************LEVEL 28 MISSIONS ****************************/

	[HideInInspector]
	public int level28Mission1 = 2;
	[HideInInspector]
	public int level28Mission2 = 20;
	[HideInInspector]
	public int level28Mission3 = 2000;

	[HideInInspector]
	public bool level28MissionComplete = false;
	[HideInInspector]
	public bool level28FstMissionComplete = false;
	[HideInInspector]
	public bool level28SndMissionComplete = false;	
	[HideInInspector]
	public bool level28TrdMissionComplete = false;

	//* /*****************LEVEL 29 MISSION ****************************/

	[HideInInspector]
	public int level29Mission1 = 2;
	[HideInInspector]
	public int level29Mission2 = 20;
	[HideInInspector]
    public int level29Mission3 = 2000;

	[HideInInspector]
	public bool level29MissionComplete = false;
	[HideInInspector]
	public bool level29FstMissionComplete = false;
	[HideInInspector]
	public bool level29SndMissionComplete = false;	
	[HideInInspector]
	public bool level29TrdMissionComplete = false;

	//* ****************LEVEL 30 MISSIONS ****************************/

	[HideInInspector]
	public int level30Mission1 = 2;
	[HideInInspector]
	public int level30Mission2 = 20;
	[HideInInspector]
	public int level30Mission3 = 2000;

	[HideInInspector]
	public bool level30MissionComplete = false;
	[HideInInspector]
	public bool level30FstMissionComplete = false;
	[HideInInspector]    
    public bool level30SndMissionComplete= false;	
	[HideInInspector]
	public bool level30TrdMissionComplete = false;
	/// <summary>
	/// Level number read from gameDb.getLevel() in Start. It selects the switch case in
	/// checkMissionStatus, updateMissions and resetMission. A value outside 1–30 lands in the
	/// default branches of the first two, so no mission is ever loaded or checked.
	/// </summary>
	int level = 1;
	/// <summary>
	/// Set to this component in Start, so it is null until that Start has run. If more than one
	/// component starts, the last one to run is kept.
	/// </summary>
	public static missions instance;

	/// <summary>
	/// Latch that limits checkMissionStatus to one pending-mission notification until resetMission
	/// clears it. The completion notices in updateMissions ignore it.
	/// </summary>
	public bool missionNotfShown = false;
	/// <summary>
	/// Notification object. Every show switches it off and then on, so it passes through a fresh
	/// disable/enable even when a previous notice is still visible.
	/// </summary>
	public GameObject missionNotf;
	/// <summary>
	/// Text of the notification: either the mission description from gameDb, that description plus
	/// " - Completed.", or the level-complete message.
	/// </summary>
	public Text mission;
	int smash = 0;

	/// <summary>
	/// Off when a pending mission is announced, on when a mission or the level is completed.
	/// </summary>
	public Toggle CompleteEn;
	/// <summary>
	/// Secondary label found by object name in Start. updateMissions uses it for the next mission
	/// ("M2: ...", "M3: ...") and for restart hints, and hides it when the level completes.
	/// </summary>
	Text missionText;
	/// <summary>
	/// Seconds the label has been visible, summed from Time.smoothDeltaTime at the end of
	/// updateMissions. Above 30 the label is hidden and the count returns to 0. Each new
	/// "M2:"/"M3:" hint sets it to 0 so the new text gets a full 30 seconds.
	/// </summary>
	float missionTextCnt;

    // Use this for initialization
    void Start()
    {
		instance = this;


		// Read once here. Changing the level later in the session does not change which case the
		// other methods run.
		level = gameDb.getLevel ();

		// When gameDb.getLevel1Coin() returns string.Empty, the coin entries of levels 1 to 3 are
		// written as 0. Levels 4 and up get no such seeding here.
		if (gameDb.getLevel1Coin().Equals(string.Empty)) {

			gameDb.setLevel1Coin (0);
			gameDb.setLevel2Coin (0);
			gameDb.setLevel3Coin (0);
		}


		// The goals assigned here replace the field initializers. Start runs after Unity has
		// applied any serialized values, so these numbers are the ones compared during play. Level
		// 1: truncated run distance of at least 500.
		level1Mission1 = 500;
		// Level 2: run coin count of at least 75.
		level2Mission1 = 75;
		// Level 3: at least 100 run coins while run distance is also at least 1200, a fixed number
		// inside updateMissions. The same field caps rabitmoveDistance in updateRabbitDistance.
		level3Mission1 = 100;
		// Level 4: dummyDistance of at least 500 while the run coin count is 0 or less.
		level4Mission1 = 500;
		// Level 5: gameDb.getTotalCoin() of at least 1000. That stored total is compared, not
		// GameAttribute's run coin count.
		level5Mission1 = 1000;
		// Level 6 mission 1: 75 coins while distance is 1000 or less. Mission 2 (next line): 100
		// coins while distance is 2000 or less. Both distance limits are fixed numbers inside
		// updateMissions.
		level6Mission1 = 75;
		level6Mission2 = 100;
		// Level 7: slideCount of 20 for mission 1 and 30 for mission 2. level7Mission3 stays at
		// its initializer and level 7 completes on two missions.
		level7Mission1 = 20;
		level7Mission2 = 30;
		// Level 8: trackDistance of 250 and then 500. findTrack zeroes trackDistance whenever the
		// lane changes, so each must be covered in one lane.
		level8Mission1 = 250;
		level8Mission2 = 500;
		// Level 9: magCount of 1 for mission 1 and 2 for mission 2.
		level9Mission1 = 1;
		level9Mission2 = 2;
		// Level 10: shieldCount of 1 for mission 1 and 2 for mission 2.
		level10Mission1 = 1;
		level10Mission2 = 2;
		// Level 11: coins of 100, 200 and 300, each paired in updateMissions with a minimum
		// distance of 1000, 2000 and 3000.
		level11Mission1 = 100;
		level11Mission2 = 200;
		level11Mission3 = 300;
		// Level 12: run coin counts of 300, 400 and 500, with no distance condition.
		level12Mission1 = 300;
		level12Mission2 = 400;
		level12Mission3 = 500;
		// Level 13: whole seconds spent without leaving one lane, 30, 40 and 50, as counted by
		// sameTrack and min.
		level13Mission1 = 30;
		level13Mission2 = 40;
		level13Mission3 = 50;
		// Level 14: coins of 150, 250 and 350, each reached while distance is still at most 1500,
		// 2500 and 3500.
		level14Mission1 = 150;
		level14Mission2 = 250;
		level14Mission3 = 350;
		// Level 15: jumpCount of 20, 30 and 40.
		level15Mission1 = 20;
		level15Mission2 = 30;
		level15Mission3 = 40;
		// Level 16: shieldCount of 2, 3 and 4.
		level16Mission1 = 2;
		level16Mission2 = 3;
		level16Mission3 = 4;
		// Level 17: gameDb.getTotalCoin() of 2000, 2500 and 3000.
		level17Mission1 = 2000;
		level17Mission2 = 2500;
		level17Mission3 = 3000;
		// Level 18: dummyDistance of 600, 1200 and 1800, each only while the run coin count is 0
		// or less.
		level18Mission1 = 600;
		level18Mission2 = 1200;
		level18Mission3 = 1800;
		// Level 19: slideCount of 30, 40 and 50.
		level19Mission1 = 30;
		level19Mission2 = 40;
		level19Mission3 = 50;
		// Level 20: slideCount of 50, 60 and 70, using the same counter as level 19 but higher
		// marks.
		level20Mission1 = 50;
		level20Mission2 = 60;
		level20Mission3 = 70;
		// Level 21: slowCount of 2, 4 and 6.
		level21Mission1 = 2;
		level21Mission2 = 4;
		level21Mission3 = 6;
		// Level 22: seconds in one lane of 30, 60 and 90. It uses the same sameTrack test as level
		// 13 but with wider gaps.
		level22Mission1 = 30;
		level22Mission2 = 60;
		level22Mission3 = 90;
		// Level 23: magCount of 6, 8 and 10.
		level23Mission1 = 6;
		level23Mission2 = 8;
		level23Mission3 = 10;
		// Level 24: truncated run distance of 3500, 4500 and 5500.
		level24Mission1 = 3500;
		level24Mission2 = 4500;
		level24Mission3 = 5500;
		// Level 25: trackDistance of 1000, 1500 and 2000, zeroed by findTrack on every lane change
		// as in level 8.
		level25Mission1 = 1000;
		level25Mission2 = 1500;
		level25Mission3 = 2000;
		// Level 26: jumpCount of 50, 100 and 150.
		level26Mission1 = 50;
		level26Mission2 = 100;
		level26Mission3 = 150;
		// Level 27: gameDb.getTotalCoin() of 5000, 10000 and 15000.
		level27Mission1 = 5000;
		level27Mission2 = 10000;
		level27Mission3 = 15000;
		// Level 28: slideCount of 75, 150 and 200.
		level28Mission1 = 75;
		level28Mission2 = 150;
		level28Mission3 = 200;
		// Level 29: run coin counts of 500, 1000 and 2000. updateMissions reads distance for this
		// level but puts no condition on it.
		level29Mission1 = 500;
		level29Mission2 = 1000;
		level29Mission3 = 2000;
		// Level 30: coins of 1000, 2000 and 3000, each reached while distance is still at most
		// 2000, 4000 and 6000.
		level30Mission1 = 1000;
		level30Mission2 = 2000;
		level30Mission3 = 3000;

		// Passing false restores saved flags without showing any pending-mission notification. For
		// levels 4 and 5 it also takes the branch that reloads coinSpent or SmashPlantMonsterCnt
		// from PlayerPrefs.
		bool v = false;
		// GameObject.Find returns only active objects, so an object named "MissionText" must be
		// active in the scene when Start runs. If none is found, Find returns null and
		// GetComponent throws. The label is hidden straight after so it shows only when
		// updateMissions activates it.
		missionText = GameObject.Find ("MissionText").GetComponent<Text> ();
		missionText.gameObject.SetActive(false);
		missionTextCnt = 0;
		checkMissionStatus (v);
	}
	/// <summary>
	/// For the current level, checks each mission in order. A stored "true" sets its flag.
	/// Otherwise, when showNotf is true and missionNotfShown is false, the notification shows that
	/// mission's text from gameDb and the latch is set, so later missions in the same call cannot
	/// replace it. After that the level-wide flag and levelReplay are set if every required mission
	/// is done, and the results are copied into Mission1Complete–Mission3Complete.
	/// </summary>
	public void checkMissionStatus(bool showNotf){
		switch (level) {
		case 1:
            // Levels 1 to 5 read only the first mission's key, and the level counts as complete on
            // that mission alone.
            if (LoadLevel1FirstMiss () == "true") {
				level1FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				missionNotfShown = true;
				// Switching off before on restarts the notification even if an earlier one is
				// still showing.
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
				CompleteEn.isOn = false;
			} 
            // The flag may already be true from updateMissions earlier this session, not only from
            // storage, so a level finished in a previous run is also treated as a replay.
            if (level1FstMissionComplete) {

				level1MissionComplete = true;
				levelReplay = true;

			}
						
			// Only the first mirror flag is updated for level 1.
			Mission1Complete = level1FstMissionComplete;
			break;                     
		case 2:
			if (LoadLevel2FirstMiss () == "true") {
				level2FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (level2FstMissionComplete) {

				level2MissionComplete = true;

				levelReplay = true;

			} 
			Mission1Complete = level2FstMissionComplete;
			Mission2Complete = level2SndMissionComplete;
			Mission3Complete = level2TrdMissionComplete;

			break;
		case 3:
			if (LoadLevel3FirstMiss () == "true") {
				level3FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (level3FstMissionComplete) {

				level3MissionComplete = true;
				levelReplay = true;

			} 
			Mission1Complete = level3FstMissionComplete;
			Mission2Complete = level3SndMissionComplete;
			Mission3Complete = level3TrdMissionComplete;

			break;
		case 4:
			// Unlike levels 1–3 there are three outcomes. A stored "true" sets the flag. A missing
			// one with showNotf true may announce the mission. A missing one with showNotf false
			// reloads the saved coinSpent total, which is the path Start takes. When showNotf is
			// true the counter keeps its current value.
			if (LoadLevel4FirstMiss () == "true") {
				level4FstMissionComplete = true;
			} else if (showNotf) {
                if (!missionNotfShown) {
					CompleteEn.isOn = false;
					missionNotfShown = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					mission.text = gameDb.GetFirstMission ();
				}

            } else {

				coinSpent = LoadCoinSpent ();
			} 
            if (level4FstMissionComplete) {

				level4MissionComplete = true;
				levelReplay = true;
                            
			} 

			Mission1Complete = level4FstMissionComplete;
			Mission2Complete = level4SndMissionComplete;
			Mission3Complete = level4TrdMissionComplete;

			break;
		case 5:
			// Same three-way split as level 4. With mission 1 not stored as done and showNotf
			// false, SmashPlantMonsterCnt is reloaded from PlayerPrefs.
			if (LoadLevel5FirstMiss () == "true") {
				level5FstMissionComplete = true;
			} else if (showNotf) {
                if (!missionNotfShown) {
					CompleteEn.isOn = false;
					missionNotfShown = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					mission.text = gameDb.GetFirstMission ();
				}

			} else {
				
				SmashPlantMonsterCnt = LoadSmashPlantMonsterCnt ();
			} 
            if (level5FstMissionComplete) {

				level5MissionComplete = true;
				levelReplay = true;
                            
			} 
			Mission1Complete = level5FstMissionComplete;
			Mission2Complete = level5SndMissionComplete;
			Mission3Complete = level5TrdMissionComplete;
			break;
		
		case 6:
			// Levels 6 to 10 read two missions. Example: mission 1 stored, mission 2 not, showNotf
			// true gives flag 1 set and GetSecondMission's text shown. If neither is stored, only
			// the first mission's text appears, because the latch is already set when the second
			// branch is reached.
			if (LoadLevel6FirstMiss () == "true") {
				level6FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 

			if (LoadLevel6SndMiss () == "true") {
				level6SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 

            // Both missions must be done for the level to count as complete.
            if (level6FstMissionComplete && level6SndMissionComplete) {

				level6MissionComplete = true;
				levelReplay = true;

			}
			Mission1Complete = level6FstMissionComplete;
			Mission2Complete = level6SndMissionComplete;
			Mission3Complete = level6TrdMissionComplete;

			break;
		case 7:
			if (LoadLevel7FirstMiss () == "true") {
				level7FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			}

			if (LoadLevel7SndMiss () == "true") {
				level7SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 

            if (level7FstMissionComplete && level7SndMissionComplete) {

				level7MissionComplete = true;

				levelReplay = true;

			} 

			Mission1Complete = level7FstMissionComplete;
			Mission2Complete = level7SndMissionComplete;
			Mission3Complete = level7TrdMissionComplete;
			break;
		case 8:
			if (LoadLevel8FirstMiss () == "true") {
				level8FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel8SndMiss () == "true") {
				level8SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			}
            if (level8FstMissionComplete && level8SndMissionComplete) {

				level8MissionComplete = true;

				levelReplay = true;

			}
			Mission1Complete = level8FstMissionComplete;
			Mission2Complete = level8SndMissionComplete;
			Mission3Complete = level8TrdMissionComplete;
			break;

		case 9:
			if (LoadLevel9FirstMiss () == "true") {
				level9FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel9SndMiss () == "true") {
				level9SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			}
            if (level9FstMissionComplete && level9SndMissionComplete) {
                        
				level9MissionComplete = true;
			
				levelReplay = true;

			} 

			Mission1Complete = level9FstMissionComplete;
			Mission2Complete = level9SndMissionComplete;
			Mission3Complete = level9TrdMissionComplete;

			break;
		case 10:
			if (LoadLevel10FirstMiss () == "true") {
				level10FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel10SndMiss () == "true") {
				level10SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (level10FstMissionComplete && level10SndMissionComplete) {
                        
				level10MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level10FstMissionComplete;
			Mission2Complete = level10SndMissionComplete;
			Mission3Complete = level10TrdMissionComplete;
			break;
		case 11:
			// Levels 11 to 30 read all three missions. The notification, when allowed, names the
			// earliest one not stored as done.
			if (LoadLevel11FirstMiss () == "true") {
				level11FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			}
            if (LoadLevel11SndMiss () == "true") {
				level11SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel11TrdMiss () == "true") {
				level11TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            // All three flags are needed. Two restored missions leave the level open so
            // updateMissions keeps checking the third.
            if (level11FstMissionComplete && level11SndMissionComplete&&level11TrdMissionComplete) {
                        
				level11MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level11FstMissionComplete;
			Mission2Complete = level11SndMissionComplete;
			Mission3Complete = level11TrdMissionComplete;
			break;
		case 12:
			if (LoadLevel12FirstMiss () == "true") {
				level12FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel12SndMiss () == "true") {
				level12SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel12TrdMiss () == "true") {
				level12TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level12FstMissionComplete && level12SndMissionComplete && level12TrdMissionComplete) {
                        
				level12MissionComplete = true;
				levelReplay = true;
                          
			} 
			Mission1Complete = level12FstMissionComplete;
			Mission2Complete = level12SndMissionComplete;
			Mission3Complete = level12TrdMissionComplete;
			break;
		case 13:
			if (LoadLevel13FirstMiss () == "true") {
				level13FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel13SndMiss () == "true") {
				level13SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel13TrdMiss () == "true") {
				level13TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level13FstMissionComplete && level13SndMissionComplete && level13TrdMissionComplete) {
                        
				level13MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level13FstMissionComplete;
			Mission2Complete = level13SndMissionComplete;
			Mission3Complete = level13TrdMissionComplete;
			break;
		case 14:
			if (LoadLevel14FirstMiss () == "true") {
				level14FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel14SndMiss () == "true") {
				level14SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel14TrdMiss () == "true") {
				level14TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level14FstMissionComplete && level14SndMissionComplete && level14TrdMissionComplete) {
                        
				level14MissionComplete = true;
			
				levelReplay = true;

			} 

			Mission1Complete = level14FstMissionComplete;
			Mission2Complete = level14SndMissionComplete;
			Mission3Complete = level14TrdMissionComplete;

			break;
		case 15:
			if (LoadLevel15FirstMiss () == "true") {
				level15FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel15SndMiss () == "true") {
				level15SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel15TrdMiss () == "true") {
				level15TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level15FstMissionComplete && level15SndMissionComplete && level15TrdMissionComplete) {
                        
				level15MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level15FstMissionComplete;
			Mission2Complete = level15SndMissionComplete;
			Mission3Complete = level15TrdMissionComplete;

			break;
		case 16:
			if (LoadLevel16FirstMiss () == "true") {
				level16FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel16SndMiss () == "true") {
				level16SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel16TrdMiss () == "true") {
				level16TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level16FstMissionComplete && level16SndMissionComplete && level16TrdMissionComplete) {
                        
				level16MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level16FstMissionComplete;
			Mission2Complete = level16SndMissionComplete;
			Mission3Complete = level16TrdMissionComplete;
			break;
		case 17:
			if (LoadLevel17FirstMiss () == "true") {
				level17FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel17SndMiss () == "true") {
				level17SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel17TrdMiss () == "true") {
				level17TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level17FstMissionComplete && level17SndMissionComplete && level17TrdMissionComplete) {
                        
				level17MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level17FstMissionComplete;
			Mission2Complete = level17SndMissionComplete;
			Mission3Complete = level17TrdMissionComplete;

			break;
		case 18:
			if (LoadLevel18FirstMiss () == "true") {
				level18FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel18SndMiss () == "true") {
				level18SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel18TrdMiss () == "true") {
				level18TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			}
            if (level18FstMissionComplete && level18SndMissionComplete && level18TrdMissionComplete) {
                        
				level18MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level18FstMissionComplete;
			Mission2Complete = level18SndMissionComplete;
			Mission3Complete = level18TrdMissionComplete;
			break;
		case 19:
			if (LoadLevel19FirstMiss () == "true") {
				level19FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel19SndMiss () == "true") {
				level19SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel19TrdMiss () == "true") {
				level19TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level19FstMissionComplete && level19SndMissionComplete && level19TrdMissionComplete) {
                        
				level19MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level19FstMissionComplete;
			Mission2Complete = level19SndMissionComplete;
			Mission3Complete = level19TrdMissionComplete;

			break;
		case 20:
			if (LoadLevel20FirstMiss () == "true") {
				level20FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel20SndMiss () == "true") {
				level20SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel20TrdMiss () == "true") {
				level20TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level20FstMissionComplete && level20SndMissionComplete && level20TrdMissionComplete) {
                        
				level20MissionComplete = true;
			
				levelReplay = true;

			}
			Mission1Complete = level20FstMissionComplete;
			Mission2Complete = level20SndMissionComplete;
			Mission3Complete = level20TrdMissionComplete;
			break;
		case 21:
			if (LoadLevel21FirstMiss () == "true") {
				level21FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel21SndMiss () == "true") {
				level21SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission (); 
			}  
            if (LoadLevel21TrdMiss () == "true") {
				level21TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level21FstMissionComplete && level21SndMissionComplete && level21TrdMissionComplete) {
                        
				level21MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level21FstMissionComplete;
			Mission2Complete = level21SndMissionComplete;
			Mission3Complete = level21TrdMissionComplete;

			break;
		case 22:
			if (LoadLevel22FirstMiss () == "true") {
				level22FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel22SndMiss () == "true") {
				level22SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel22TrdMiss () == "true") {
				level22TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level22FstMissionComplete && level22SndMissionComplete && level22TrdMissionComplete) {
                        
				level22MissionComplete = true;
			
				levelReplay = true;

			} 

			Mission1Complete = level22FstMissionComplete;
			Mission2Complete = level22SndMissionComplete;
			Mission3Complete = level22TrdMissionComplete;

			break;
		case 23:
			if (LoadLevel23FirstMiss () == "true") {
				level23FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel23SndMiss () == "true") {
				level23SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel23TrdMiss () == "true") {
				level23TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level23FstMissionComplete && level23SndMissionComplete && level23TrdMissionComplete) {
                        
				level23MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level23FstMissionComplete;
			Mission2Complete = level23SndMissionComplete;
			Mission3Complete = level23TrdMissionComplete;

			break;
		case 24:
			if (LoadLevel24FirstMiss () == "true") {
				level24FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel24SndMiss () == "true") {
				level24SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel24TrdMiss () == "true") {
				level24TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level24FstMissionComplete && level24SndMissionComplete && level24TrdMissionComplete) {
                        
				level24MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level24FstMissionComplete;
			Mission2Complete = level24SndMissionComplete;
			Mission3Complete = level24TrdMissionComplete;
			break;
		case 25:
			if (LoadLevel25FirstMiss () == "true") {
				level25FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();
			} 
            if (LoadLevel25SndMiss () == "true") {
				level25SndMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();
			} 
            if (LoadLevel25TrdMiss () == "true") {
				level25TrdMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 

            if (level25FstMissionComplete && level25SndMissionComplete && level25TrdMissionComplete) {
                        
				level25MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level25FstMissionComplete;
			Mission2Complete = level25SndMissionComplete;
			Mission3Complete = level25TrdMissionComplete;
			break;
		case 26:
			if (LoadLevel26FirstMiss () == "true") {
				level26FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();

			} 
            if (LoadLevel26SndMiss () == "true") {
				level26SndMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();

			} 
            if (LoadLevel26TrdMiss () == "true") {
				level26TrdMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level26FstMissionComplete && level26SndMissionComplete && level26TrdMissionComplete) {

				level26MissionComplete = true;

				levelReplay = true;

			} 
			Mission1Complete = level26FstMissionComplete;
			Mission2Complete = level26SndMissionComplete;
			Mission3Complete = level26TrdMissionComplete;

			break;
		case 27:
            if (LoadLevel27FirstMiss() == "true")
            {
				level27FstMissionComplete = true;
			} 
            else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();

			} 
            if (LoadLevel27SndMiss () == "true") {
				level27SndMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();

			} 
            if (LoadLevel27TrdMiss () == "true") {
				level27TrdMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level27FstMissionComplete && level27SndMissionComplete && level27TrdMissionComplete) {

				level27MissionComplete = true;

				levelReplay = true;

			} 
			Mission1Complete = level27FstMissionComplete;
			Mission2Complete = level27SndMissionComplete;
			Mission3Complete = level27TrdMissionComplete;

			break;
		case 28:
            if (LoadLevel28FirstMiss () == "true") {
				level28FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();

			} 
            if (LoadLevel28SndMiss () == "true") {
				level28SndMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();

			}
            if (LoadLevel28TrdMiss () == "true") {
				level28TrdMissionComplete = true;
			}
            else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text =gameDb.GetThirdMission();
			} 
            if (level28FstMissionComplete && level28SndMissionComplete && level28TrdMissionComplete) {
                        
				level28MissionComplete = true;
				levelReplay = true;

			} 
			Mission1Complete = level28FstMissionComplete;
			Mission2Complete = level28SndMissionComplete;
			Mission3Complete = level28TrdMissionComplete;
			break;
		case 29:
            if (LoadLevel29FirstMiss () == "true") {
				level29FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();

			} 
            if (LoadLevel29SndMiss () == "true") {
				level29SndMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();

			} 
            if (LoadLevel29TrdMiss () == "true") {
				level29TrdMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();
			} 
            if (level29FstMissionComplete && level29SndMissionComplete && level29TrdMissionComplete) {
                        
				level29MissionComplete = true;
			
				levelReplay = true;

			} 
			Mission1Complete = level29FstMissionComplete;
			Mission2Complete = level29SndMissionComplete;
			Mission3Complete = level29TrdMissionComplete;
			break;
		case 30:
            if (LoadLevel30FirstMiss () == "true") {
				level30FstMissionComplete = true;
			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetFirstMission ();

			} 
            if (LoadLevel30SndMiss () == "true") {
				level30SndMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetSecondMission ();

			} 
            if (LoadLevel30TrdMiss () == "true") {
				level30TrdMissionComplete = true;

			} else if (showNotf && !missionNotfShown) {
				CompleteEn.isOn = false;
				missionNotfShown = true;
				missionNotf.SetActive (false);
				missionNotf.SetActive (true);
				mission.text = gameDb.GetThirdMission ();

			}
            if (level30FstMissionComplete && level30SndMissionComplete && level30TrdMissionComplete) {

				level30MissionComplete = true;
				levelReplay = true;
			}
			Mission1Complete = level30FstMissionComplete;
			Mission2Complete = level30SndMissionComplete;
			Mission3Complete = level30TrdMissionComplete;

			break;

		// A level outside 1–30 sets no flags and leaves the mirror flags unchanged.
		default:
			break;
		}
	}

	/// <summary>
	/// Compares the current level's unfinished goals with live counters and records each goal the
	/// moment it is met. First "true" goes into its PlayerPrefs key, then the flag and mirror flag
	/// are set and a " - Completed." notice is shown. When every required mission is done, the
	/// gameDb level flag is handed on, the level-wide flag and levelEndActivate are set, and a
	/// congratulation text replaces any text written earlier in the same call. The label timer at
	/// the end runs on every call.
	/// </summary>
	public void updateMissions (float delta){

		int slideC;
		int magC;
		int dist;

		// Each case re-reads its counters on every call, so a goal is met on the first call after
		// the counter crosses it. If a counter jumps past several marks at once, several missions
		// complete in the same call.
		switch (level) {
		/*********************LEVEL 1 *******************************/
		case 1:
			// The float distance is truncated by the cast: 499.9 becomes 499 and does not yet meet
			// a goal of 500.
			dist = (int)GameAttribute.gameAttribute.distance;

			// Once the level-wide flag is true, set below or restored by checkMissionStatus, this
			// case does nothing for the rest of the session.
			if(!level1MissionComplete)
			{  
				if(!level1FstMissionComplete && dist >= level1Mission1)
				{
					// The stored "true" is what checkMissionStatus reads back to restore this flag
					// later.
					SaveLevel1FirstMiss("true");
					level1FstMissionComplete = true;
					Mission1Complete = level1FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission() +" - Completed.";
				}

				// Tested in the same call, so meeting mission 1 ends level 1 at once. The
				// congratulation text then overwrites the " - Completed." text written just above.
				if(level1FstMissionComplete)
				{

					// Level 1's entry is set to "false" and level 2's to "true" only while level
					// 1's still reads "true". Because it is cleared in the same step, the hand-off
					// happens at most once.
					if (gameDb.getLevel1 () == "true") {
						gameDb.setLevel1 ("false");
						gameDb.setLevel2 ("true");
					}


					level1MissionComplete = true;
					// Raised in the same call that completes the level. Only resetMission lowers
					// it.
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats! You Have Completed This Level";

				} 
			}
		break;

		/*********************LEVEL 2 *******************************/
           
		case 2:
			// Coin count for level 2 is the run counter from GameAttribute, truncated to int.
			coin = (int)GameAttribute.gameAttribute.coin;
			dist = (int)GameAttribute.gameAttribute.distance;

			if(!level2MissionComplete)
			{
				if(!level2FstMissionComplete && coin >= level2Mission1)
				{
					SaveLevel2FirstMiss("true");
					level2FstMissionComplete = true;
					Mission1Complete = level2FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
                    CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
				}
				 
				if(level2FstMissionComplete)
				{

					if (gameDb.getLevel2 () == "true") {
						gameDb.setLevel2 ("false");
						gameDb.setLevel3 ("true");
					}

					level2MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";

				} 
			}
				      
		break;

		/*********************LEVEL 3 *******************************/
		case 3:
			coin = (int)GameAttribute.gameAttribute.coin;
			dist = (int)GameAttribute.gameAttribute.distance;

			if(!level3MissionComplete)
			{  
					// Both conditions must hold in the same call. With 100 coins at distance 1100
					// nothing happens, and the mission completes once distance reaches 1200 if the
					// coin count is still 100 or more.
					if(!level3FstMissionComplete && coin >= level3Mission1 && dist >= 1200)
					{
						SaveLevel3FirstMiss("true");
						level3FstMissionComplete = true;
						Mission1Complete = level3FstMissionComplete;
						missionNotf.SetActive(false);
						missionNotf.SetActive(true);
						CompleteEn.isOn = true;
						mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
					}

				if(level3FstMissionComplete)
				{

					if (gameDb.getLevel3 () == "true") {
						gameDb.setLevel3 ("false");
						gameDb.setLevel4 ("true");
					}

					level3MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";

				} 
			}           
			
		break;

		/*********************LEVEL 4 *******************************/
		case 4:
			// dummyDistance is the measure here rather than distance.
			dist = (int)GameAttribute.gameAttribute.dummyDistance;

			if(!level4MissionComplete)
			{
				// The run coin count must be 0 or below at the moment of the check. With
				// dummyDistance 520 and one coin held, nothing completes until the count is back
				// at 0 while dummyDistance is still at least 500.
				if(!level4FstMissionComplete && dist >= level4Mission1 && (int)GameAttribute.gameAttribute.coin <= 0)
				{
					SaveLevel4FirstMiss("true");
					level4FstMissionComplete = true;
					Mission1Complete = level4FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
				}
				if(level4FstMissionComplete)
				{

					if (gameDb.getLevel4 () == "true") {
						gameDb.setLevel4 ("false");
						gameDb.setLevel5 ("true");
					}


					level4MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";

				} 
			}
		break;
		/*********************LEVEL 5*******************************/
		case 5:	
				
			if(!level5MissionComplete)
			{
					// The stored total from gameDb is compared instead of GameAttribute's run coin
					// count. It is read only while the level is unfinished.
					coin = gameDb.getTotalCoin ();
					if(!level5FstMissionComplete 
						&& coin >= level5Mission1)
					{
						SaveLevel5FirstMiss("true");
						level5FstMissionComplete = true;
						Mission1Complete = level5FstMissionComplete;
						missionNotf.SetActive(false);
						missionNotf.SetActive(true);
						CompleteEn.isOn = true;
						mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
					}
					if(level5FstMissionComplete)
					{

						if (gameDb.getLevel5 () == "true") {
							gameDb.setLevel5 ("false");
							gameDb.setLevel6 ("true");
						}


						level5MissionComplete = true;
						levelEndActivate = true;
						missionNotf.SetActive(false);
						missionNotf.SetActive(true);
						CompleteEn.isOn = true;
						mission.text = "Congrats!You Have Completed This Level";
					}
			} 
           

		break;
			/*********************LEVEL 6*******************************/
		case 6:	
			
			if(!level6MissionComplete)
			{
				coin = (int)GameAttribute.gameAttribute.coin;
				dist = (int)GameAttribute.gameAttribute.distance;
				// Mission 1 needs its coins before distance passes 1000. For example, 75 coins at
				// distance 900 completes it and shows the mission 2 hint. If 75 coins are first
				// reached at 1100 it does not complete, though 100 coins by 2000 can still
				// complete mission 2 in the same run.
				if(!level6FstMissionComplete && dist<= 1000 && coin >= level6Mission1)
				{
					SaveLevel6FirstMiss("true");
					level6FstMissionComplete = true;
					Mission1Complete = level6FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
					// A new hint restarts the 30-second display timer.
					missionTextCnt = 0;
					missionText.gameObject.SetActive(true);
					missionText.text = "M2: "+gameDb.GetSecondMission();
				}
				// Mission 2 is tested in the same call as mission 1, so one call can complete
				// both. The later " - Completed." text is the one left showing.
				if(!level6SndMissionComplete && (dist<= 2000) && coin >= level6Mission2)
				{
					SaveLevel6SndMiss("true");
					level6SndMissionComplete = true;
					Mission2Complete = level6SndMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission()+" - Completed.";
				}
				// The pair of flags decides the outcome: both done completes the level, and the
				// else-if branches below show restart hints for the two mixed cases.
				if(level6FstMissionComplete && level6SndMissionComplete)
				{

					if (gameDb.getLevel6 () == "true") {
						gameDb.setLevel6 ("false");
						gameDb.setLevel7 ("true");
					}

					missionTextCnt = 0;
					missionText.gameObject.SetActive(false);
					level6MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
	            else if(level6FstMissionComplete && !level6SndMissionComplete && dist > 2000)
				{
					// After distance 2000, mission 2 can no longer be met in this run. These hints
					// do not reset missionTextCnt, so the timer can hide the label after 30
					// seconds and the next call shows it again.
					missionText.gameObject.SetActive(true);
					missionText.text = "Try to complete Mission 2 by restarting the level";
				} 
				else if(!level6FstMissionComplete && level6SndMissionComplete)
				{
					// Mission 2 may have been met in this run or restored from storage while
					// mission 1 is still missing. The hint appears at any distance because mission
					// 1 can only be met before distance 1000.
					missionText.gameObject.SetActive(true);
					missionText.text = "Try to complete Mission 1 by restarting the level";
				}
			} 
		break;
		/*********************LEVEL 7*******************************/
		case 7:
			
			if(!level7MissionComplete)
			{
				// One counter serves both missions. A slideCount that goes from 19 to 30 between
				// calls completes both missions and the level in the same call.
				slideC = (int)GameAttribute.gameAttribute.slideCount;
				if(!level7FstMissionComplete 
				   && slideC >= level7Mission1)
				{
					SaveLevel7FirstMiss("true");
					level7FstMissionComplete = true;
					Mission1Complete = level7FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";;
					missionTextCnt = 0;
					missionText.gameObject.SetActive(true);
					missionText.text = "M2: "+gameDb.GetSecondMission();
				}
				if(!level7SndMissionComplete 
				   && slideC >= level7Mission2)
				{
					SaveLevel7SndMiss("true");
					level7SndMissionComplete = true;
					Mission2Complete = level7SndMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission()+" - Completed.";
				}
				if(level7FstMissionComplete && level7SndMissionComplete )
				{

					if (gameDb.getLevel7 () == "true") {
						gameDb.setLevel7 ("false");
						gameDb.setLevel8 ("true");
					}

					missionTextCnt = 0;
					missionText.gameObject.SetActive(false);
					level7MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				} 
			} 
			
		break;
		/*********************LEVEL 8*******************************/
		case 8:
			
			if(!level8MissionComplete)
			{
				// findTrack runs first so trackDistance is already zeroed for a lane change when
				// it is read. Moving lanes at trackDistance 240 drops it to 0, and the full 250
				// must then be covered in one lane.
				findTrack();
				dist = (int)GameAttribute.gameAttribute.trackDistance;
				if(!level8FstMissionComplete 
				   && dist >=level8Mission1)
				{
					SaveLevel8FirstMiss("true");
					level8FstMissionComplete = true;
					Mission1Complete = level8FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed. ";
					missionTextCnt = 0;
					missionText.gameObject.SetActive(true);
					missionText.text = "M2: "+gameDb.GetSecondMission();
				}
				if(!level8SndMissionComplete 
				   && dist >= level8Mission2)
				{
					SaveLevel8SndMiss("true");
					level8SndMissionComplete = true;
					Mission2Complete = level8SndMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission()+" - Completed.";
				}
				if(level8FstMissionComplete && level8SndMissionComplete)
				{

					if (gameDb.getLevel8 () == "true") {
						gameDb.setLevel8 ("false");
						gameDb.setLevel9 ("true");
					}

					missionTextCnt = 0;
					missionText.gameObject.SetActive(false);
					level8MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				} 
			} 
			
		break;
		/*********************LEVEL 9*******************************/
		case 9:
			
			if(!level9MissionComplete)
			{
				// magCount is truncated to int, and both missions compare against it.
				magC = (int)GameAttribute.gameAttribute.magCount;
				if(!level9FstMissionComplete 
				   && magC >= level9Mission1)
				{
					SaveLevel9FirstMiss("true");
					level9FstMissionComplete = true;
					Mission1Complete = level9FstMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
					missionTextCnt = 0;
					missionText.gameObject.SetActive(true);
					missionText.text = "M2: "+gameDb.GetSecondMission();
				}
				if(!level9SndMissionComplete 
				   && magC >= level9Mission2)
				{
					SaveLevel9SndMiss("true");
					level9SndMissionComplete = true;
					Mission2Complete = level9SndMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission()+" - Completed.";
				}
				if(level9FstMissionComplete && level9SndMissionComplete)
				{

					if (gameDb.getLevel9 () == "true") {
						gameDb.setLevel9 ("false");
						gameDb.setLevel10 ("true");
					}

					missionTextCnt = 0;
					missionText.gameObject.SetActive(false);
					level9MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				} 
			} 
			
		break;
		/*********************LEVEL 10*****************************/
		case 10:
			// Read before the completion test, so it is read even after the level is done. The
			// checks themselves are skipped then.
			int shieldCnt = (int)GameAttribute.gameAttribute.shieldCount;
			if(!level10MissionComplete)
			{
				if(!level10FstMissionComplete && shieldCnt >= level10Mission1)
				{
					SaveLevel10FirstMiss("true");
					level10FstMissionComplete = true;
					Mission1Complete = level10FstMissionComplete;
					print("Done level1FstMissionComplete");
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission()+" - Completed.";
					missionTextCnt = 0;
					missionText.gameObject.SetActive(true);
					missionText.text = "M2: "+gameDb.GetSecondMission();
				}
				if(!level10SndMissionComplete && shieldCnt >= level10Mission2)
				{
					SaveLevel10SndMiss("true");
					level10SndMissionComplete = true;
					Mission2Complete = level10SndMissionComplete;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission()+" - Completed.";
				}
				if(level10FstMissionComplete && level10SndMissionComplete)
				{

					if (gameDb.getLevel10 () == "true") {
						gameDb.setLevel10 ("false");
						gameDb.setLevel11 ("true");
					}

					missionTextCnt = 0;                          
					missionText.gameObject.SetActive(false);
					level10MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive(false);
					missionNotf.SetActive(true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				} 
			}
			
		break;

		case 11:
			   
				// Coins and distance must meet a pair at the same moment. At 150 coins and
				// distance 1500 only mission 1 completes. Mission 2 then needs 200 coins with
				// distance at least 2000, and mission 3 needs 300 with at least 3000.
				coin = (int)GameAttribute.gameAttribute.coin;
				dist = (int)GameAttribute.gameAttribute.distance;
				if (!level11MissionComplete) {
					if (!level11FstMissionComplete && coin >= level11Mission1 && dist>=1000) {
						SaveLevel11FirstMiss ("true");
						level11FstMissionComplete = true;
						Mission1Complete = level11FstMissionComplete;
						print ("Done level1FstMissionComplete");
						missionNotf.SetActive (false);
						missionNotf.SetActive (true);
						CompleteEn.isOn = true;
						mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
						missionTextCnt = 0;
						missionText.gameObject.SetActive (true);
						missionText.text = "M2: " + gameDb.GetSecondMission ();
					}
					if (!level11SndMissionComplete && coin >= level11Mission2 && dist>=2000) {
						SaveLevel11SndMiss ("true");
						level11SndMissionComplete = true;
						Mission2Complete = level11SndMissionComplete;
						missionNotf.SetActive (false);
						missionNotf.SetActive (true);
						CompleteEn.isOn = true;
						mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
						// The mission 3 hint replaces the mission 2 hint and restarts the timer.
						missionText.gameObject.SetActive (true);
						missionText.text = "M3: " + gameDb.GetThirdMission ();
						missionTextCnt = 0;
					}
					if (!level11TrdMissionComplete && coin >=  level11Mission3 && dist>=3000) {
						SaveLevel11TrdMiss ("true");
						level11TrdMissionComplete = true;
						Mission3Complete = level11TrdMissionComplete;
						missionNotf.SetActive (false);
						missionNotf.SetActive (true);
						CompleteEn.isOn = true;
						mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
					}
					if (level11FstMissionComplete && level11SndMissionComplete && level11TrdMissionComplete) {
						if (gameDb.getLevel11 () == "true") {
							gameDb.setLevel11 ("false");
							gameDb.setLevel12 ("true");
						}
						missionTextCnt = 0;
						missionText.gameObject.SetActive (false);
						level11MissionComplete = true;
						levelEndActivate = true;
						missionNotf.SetActive (false);
						missionNotf.SetActive (true);
						CompleteEn.isOn = true;
						mission.text = "Congrats!You Have Completed This Level";
					}
				}

			break;
		case 12:
			coin = (int)GameAttribute.gameAttribute.coin;
			// Three coin marks on the same run counter. Collecting 500 coins without a call in
			// between would complete all three and the level in one call.
			if (!level12MissionComplete) {
				if (!level12FstMissionComplete && coin >= level12Mission1) {
					SaveLevel12FirstMiss ("true");
					level12FstMissionComplete = true;
					Mission1Complete = level12FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level12SndMissionComplete && coin >= level12Mission2) {
					SaveLevel12SndMiss("true");
					level12SndMissionComplete = true;
					Mission2Complete = level12SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level12TrdMissionComplete && coin >= level12Mission3) {
					SaveLevel12TrdMiss ("true");
					level12TrdMissionComplete = true;
					Mission3Complete = level12TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level12FstMissionComplete && level12SndMissionComplete && level12TrdMissionComplete) {
					if (gameDb.getLevel12 () == "true") {
						gameDb.setLevel12 ("false");
						gameDb.setLevel13 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level12MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";

				}
			}

			break;

		case 13:
			// sameTrack is called once for each unfinished mission, up to three times per call
			// here. Mission 1 calls it first, so it updates prevState, and later calls in the same
			// frame see no lane change. Their valIncrese is then the freshly computed time.
			if (!level13MissionComplete) {
				// Goal met when the player has stayed in one lane for at least level13Mission1
				// seconds, as sameTrack counts them.
				if (!level13FstMissionComplete && sameTrack (level13Mission1, "sec")) {
					SaveLevel13FirstMiss ("true");
					level13FstMissionComplete = true;
					Mission1Complete = level13FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission (); 
					missionTextCnt = 0;
				}
				// Because sameTrack compares the count from its previous call, a goal can be
				// reported one call late. At 40.3 seconds in the lane, the first sameTrack call of
				// the frame may still compare 39.
				if (!level13SndMissionComplete && sameTrack (level13Mission2, "sec")) {
					SaveLevel13SndMiss ("true");
					level13SndMissionComplete = true;
					Mission2Complete = level13SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level13TrdMissionComplete && sameTrack (level13Mission3, "sec")) {
					SaveLevel13TrdMiss ("true");
					level13TrdMissionComplete = true;
					Mission3Complete = level13TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level13FstMissionComplete && level13SndMissionComplete && level13TrdMissionComplete) {
					if (gameDb.getLevel13 () == "true") {
						gameDb.setLevel13 ("false");
						gameDb.setLevel14 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level13MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}

			break;
		case 14:
			coin = (int)GameAttribute.gameAttribute.coin;
			dist = (int)GameAttribute.gameAttribute.distance;
			if (!level14MissionComplete) {
				// These coin goals have a distance ceiling, not a floor. At 150 coins and distance
				// 1400 mission 1 completes. Mission 2 is missed if 250 coins are first reached at
				// 2600.
				if (!level14FstMissionComplete && dist <= 1500 && coin >= level14Mission1) {
					SaveLevel14FirstMiss ("true");
					level14FstMissionComplete = true;
					Mission1Complete = level14FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level14SndMissionComplete && dist <= 2500 && coin >= level14Mission2) {
					SaveLevel14SndMiss ("true");
					level14SndMissionComplete = true;
					Mission2Complete = level14SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level14TrdMissionComplete && dist <= 3500 && coin >= level14Mission3) {
					SaveLevel14TrdMiss ("true");
					level14TrdMissionComplete = true;
					Mission3Complete = level14TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level14FstMissionComplete && level14SndMissionComplete && level14TrdMissionComplete) {
					if (gameDb.getLevel14 () == "true") {
						gameDb.setLevel14 ("false");
						gameDb.setLevel15 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level14MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";

				} else if (level14SndMissionComplete && level14TrdMissionComplete
				          && !level14FstMissionComplete) {
					// Restart hints for level 14. Missions 2 and 3 done but 1 missing, or 1 and 3
					// done but 2 missing, means the missing mission needs a new run. These hints
					// reset the timer on every call, so the label stays visible while the
					// condition holds.
					missionTextCnt = 0;
					missionText.gameObject.SetActive (true);
					missionText.text = "Try to complete Mission 1 by restarting the level";
				} else if (!level14SndMissionComplete && level14TrdMissionComplete
				          && level14FstMissionComplete) {
					missionTextCnt = 0;
					missionText.gameObject.SetActive (true);
					missionText.text = "Try to complete Mission 2 by restarting the level";
				} else if (level14SndMissionComplete
				          && !level14TrdMissionComplete && level14FstMissionComplete && dist > 3500) {
					// Mission 3 counts as lost for this run only once distance passes its 3500
					// ceiling. Before that no hint is shown.
					missionTextCnt = 0;
					missionText.gameObject.SetActive (true);
					missionText.text = "Try to complete Mission 3 by restarting the level";
				}
			}
			break;
		case 15:
			// jumpCount truncated to int. All three missions compare against it.
			int JumpCount = (int)GameAttribute.gameAttribute.jumpCount;
			if (!level15MissionComplete) {
				if (!level15FstMissionComplete && JumpCount >= level15Mission1) {
					SaveLevel15FirstMiss ("true");
					level15FstMissionComplete = true;
					Mission1Complete = level15FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level15SndMissionComplete && JumpCount >= level15Mission2) {
					SaveLevel15SndMiss ("true");
					level15SndMissionComplete = true;
					Mission2Complete = level15SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level15TrdMissionComplete && JumpCount >= level15Mission3) {
					SaveLevel15TrdMiss ("true");
					level15TrdMissionComplete = true;
					Mission3Complete = level15TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level15FstMissionComplete && level15SndMissionComplete && level15TrdMissionComplete) {
					if (gameDb.getLevel15 () == "true") {
						gameDb.setLevel15 ("false");
						gameDb.setLevel16 ("true");
					}
					missionText.gameObject.SetActive (false);                                                                                                
					level15MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}

			break;
		case 16:
			// shieldCount truncated to int. Marks of 2, 3 and 4 run from one counter.
			int shield = (int)GameAttribute.gameAttribute.shieldCount;
			if (!level16MissionComplete) {
				if (!level16FstMissionComplete && shield >= level16Mission1) {
					SaveLevel16FirstMiss ("true");
					level16FstMissionComplete = true;
					Mission1Complete = level16FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level16SndMissionComplete && shield >= level16Mission2) {
					SaveLevel16SndMiss ("true");
					level16SndMissionComplete = true;
					Mission2Complete = level16SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level16TrdMissionComplete && shield >= level16Mission3) {
					SaveLevel16TrdMiss ("true");
					level16TrdMissionComplete = true;
					Mission3Complete = level16TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level16FstMissionComplete && level16SndMissionComplete && level16TrdMissionComplete) {
					if (gameDb.getLevel16 () == "true") {
						gameDb.setLevel16 ("false");
						gameDb.setLevel17 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level16MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 17:
			// Total coins are read from gameDb once per call, before the completion test.
			int cc = gameDb.getTotalCoin();
			if (!level17MissionComplete) {
				if (!level17FstMissionComplete && cc >= level17Mission1) {
					SaveLevel17FirstMiss ("true");
					level17FstMissionComplete = true;
					Mission1Complete = level17FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level17SndMissionComplete && cc >= level17Mission2) {
					SaveLevel17SndMiss ("true");
					level17SndMissionComplete = true;
					Mission2Complete = level17SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level17TrdMissionComplete && cc >= level17Mission3) {
					SaveLevel17TrdMiss ("true");
					level17TrdMissionComplete = true;
					Mission3Complete = level17TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level17FstMissionComplete && level17SndMissionComplete && level17TrdMissionComplete) {
					if (gameDb.getLevel17 () == "true") {
						gameDb.setLevel17 ("false");
						gameDb.setLevel18 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level17MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}

			break;
		case 18:
			// dummyDistance is read once. Each mission also re-checks that the run coin count is 0
			// or less. At dummyDistance 1250 with no coins held, missions 1 and 2 complete in the
			// same call if neither was done.
			dist = (int)GameAttribute.gameAttribute.dummyDistance;
			if (!level18MissionComplete) {
				if (!level18FstMissionComplete && dist >= level18Mission1 && (int)GameAttribute.gameAttribute.coin <= 0) {
					SaveLevel18FirstMiss ("true");
					level18FstMissionComplete = true;
					Mission1Complete = level18FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level18SndMissionComplete && dist >= level18Mission2 && (int)GameAttribute.gameAttribute.coin <= 0) {
					SaveLevel18SndMiss ("true");
					level18SndMissionComplete = true;
					Mission2Complete = level18SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level18TrdMissionComplete && dist >= level18Mission3 && (int)GameAttribute.gameAttribute.coin <= 0) {
					SaveLevel18TrdMiss ("true");
					level18TrdMissionComplete = true;
					Mission3Complete = level18TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level18FstMissionComplete && level18SndMissionComplete && level18TrdMissionComplete) {
					if (gameDb.getLevel18 () == "true") {
						gameDb.setLevel18 ("false");
						gameDb.setLevel19 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level18MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 19:
			// slideCount for level 19. The same counter serves level 20 with higher marks.
			int slide = (int)GameAttribute.gameAttribute.slideCount;
			if (!level19MissionComplete) {
				if (!level19FstMissionComplete && slide >= level19Mission1) {
					SaveLevel19FirstMiss ("true");
					level19FstMissionComplete = true;
					Mission1Complete = level19FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level19SndMissionComplete && slide >= level19Mission2) {
					SaveLevel19SndMiss ("true");
					level19SndMissionComplete = true;
					Mission2Complete = level19SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level19TrdMissionComplete && slide >= level19Mission3) {
					SaveLevel19TrdMiss ("true");
					level19TrdMissionComplete = true;
					Mission3Complete = level19TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level19FstMissionComplete && level19SndMissionComplete && level19TrdMissionComplete) {
					if (gameDb.getLevel19 () == "true") {
						gameDb.setLevel19 ("false");
						gameDb.setLevel20 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level19MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 20:
			// Same counter as level 19. The first mark is 50 here.
			int slide2 = (int)GameAttribute.gameAttribute.slideCount;
			if (!level20MissionComplete) {
				if (!level20FstMissionComplete && slide2 >= level20Mission1) {
					SaveLevel20FirstMiss ("true");
					level20FstMissionComplete = true;
					Mission1Complete = level20FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level20SndMissionComplete && slide2 >= level20Mission2) {
					SaveLevel20SndMiss ("true");
					level20SndMissionComplete = true;
					Mission2Complete = level20SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level20TrdMissionComplete && slide2 >= level20Mission3) {
					SaveLevel20TrdMiss ("true");
					level20TrdMissionComplete = true;
					Mission3Complete = level20TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level20FstMissionComplete && level20SndMissionComplete && level20TrdMissionComplete) {
					if (gameDb.getLevel20 () == "true") {
						gameDb.setLevel20 ("false");
						gameDb.setLevel21 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level20MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 21:
			// slowCount truncated to int. It is compared with 2, 4 and 6.
			int slow = (int)GameAttribute.gameAttribute.slowCount;
			if (!level21MissionComplete) {
				if (!level21FstMissionComplete && slow >= level21Mission1) {
					SaveLevel21FirstMiss ("true");
					level21FstMissionComplete = true;
					Mission1Complete = level21FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level21SndMissionComplete && slow >= level21Mission2) {
					SaveLevel21SndMiss ("true");
					level21SndMissionComplete = true;
					Mission2Complete = level21SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level21TrdMissionComplete && slow >= level21Mission3) {
					SaveLevel21TrdMiss ("true");
					level21TrdMissionComplete = true;
					Mission3Complete = level21TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level21FstMissionComplete && level21SndMissionComplete && level21TrdMissionComplete) {
					if (gameDb.getLevel21 () == "true") {
						gameDb.setLevel21 ("false");
						gameDb.setLevel22 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level21MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 22:
			// Same lane-time test as level 13. Leaving the lane zeroes the count, so mission 3
			// needs 90 unbroken seconds in one lane, not 90 in total.
			if (!level22MissionComplete) {
				if (!level22FstMissionComplete && sameTrack (level22Mission1, "sec")) {
					SaveLevel22FirstMiss ("true");
					level22FstMissionComplete = true;
					Mission1Complete = level22FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level22SndMissionComplete && sameTrack (level22Mission2, "sec")) {
					SaveLevel22SndMiss ("true");
					level22SndMissionComplete = true;
					Mission2Complete = level22SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level22TrdMissionComplete && sameTrack (level22Mission3, "sec")) {
					SaveLevel22TrdMiss ("true");
					level22TrdMissionComplete = true;
					Mission3Complete = level22TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level22FstMissionComplete && level22SndMissionComplete && level22TrdMissionComplete) {
					if (gameDb.getLevel22 () == "true") {
						gameDb.setLevel22 ("false");
						gameDb.setLevel23 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level22MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 23:
			// magCount truncated to int. It is compared with 6, 8 and 10.
			int mag = (int)GameAttribute.gameAttribute.magCount;
			if (!level23MissionComplete) {
				if (!level23FstMissionComplete && mag >= level23Mission1) {
					SaveLevel23FirstMiss ("true");
					level23FstMissionComplete = true;
					Mission1Complete = level23FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level23SndMissionComplete && mag >= level23Mission2) {
					SaveLevel23SndMiss ("true");
					level23SndMissionComplete = true;
					Mission2Complete = level23SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level23TrdMissionComplete && mag >= level23Mission3) {
					SaveLevel23TrdMiss ("true");
					level23TrdMissionComplete = true;
					Mission3Complete = level23TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level23FstMissionComplete && level23SndMissionComplete && level23TrdMissionComplete) {
					if (gameDb.getLevel23 () == "true") {
						gameDb.setLevel23 ("false");
						gameDb.setLevel24 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level23MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 24:
				// Truncated run distance compared with 3500, 4500 and 5500. It is read even after
				// the level is done.
				dist = (int)GameAttribute.gameAttribute.distance;
			if (!level24MissionComplete) {
				if (!level24FstMissionComplete && dist >= level24Mission1) {
					SaveLevel24FirstMiss ("true");
					level24FstMissionComplete = true;
					Mission1Complete = level24FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level24SndMissionComplete && dist >= level24Mission2) {
					SaveLevel24SndMiss ("true");
					level24SndMissionComplete = true;
					Mission2Complete = level24SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level24TrdMissionComplete && dist >= level24Mission3) {
					SaveLevel24TrdMiss ("true");
					level24TrdMissionComplete = true;
					Mission3Complete = level24TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level24FstMissionComplete && level24SndMissionComplete && level24TrdMissionComplete) {

					if (gameDb.getLevel24 () == "true") {
						gameDb.setLevel24 ("false");
						gameDb.setLevel25 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level24MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 25:
			if (!level25MissionComplete) {
				// Same lane-distance test as level 8. findTrack must run before trackDistance is
				// read so a lane change is seen first.
				findTrack ();
				dist = (int)GameAttribute.gameAttribute.trackDistance;
				if (!level25FstMissionComplete && dist >= level25Mission1) {
					SaveLevel25FirstMiss ("true");
					level25FstMissionComplete = true;
					Mission1Complete = level25FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level25SndMissionComplete && dist >= level25Mission2) {
					SaveLevel25SndMiss ("true");
					level25SndMissionComplete = true;
					Mission2Complete = level25SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level25TrdMissionComplete && dist >= level25Mission3) {
					SaveLevel25TrdMiss ("true");
					level25TrdMissionComplete = true;
					Mission3Complete = level25TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level25FstMissionComplete && level25SndMissionComplete && level25TrdMissionComplete) {
					if (gameDb.getLevel25 () == "true") {
						gameDb.setLevel25 ("false");
						gameDb.setLevel26 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level25MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 26:
			// jumpCount truncated to int. It is compared with 50, 100 and 150.
			int jmp = (int)GameAttribute.gameAttribute.jumpCount;
			if (!level26MissionComplete) {
				if (!level26FstMissionComplete && jmp >= level26Mission1) {
					SaveLevel26FirstMiss ("true");
					level26FstMissionComplete = true;
					Mission1Complete = level26FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level26SndMissionComplete && jmp >= level26Mission2) {
					SaveLevel26SndMiss ("true");
					level26SndMissionComplete = true;
					Mission2Complete = level26SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level26TrdMissionComplete && jmp >= level26Mission3) {
					SaveLevel26TrdMiss ("true");
					level26TrdMissionComplete = true;
					Mission3Complete = level26TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level26FstMissionComplete && level26SndMissionComplete && level26TrdMissionComplete) {
					if (gameDb.getLevel26 () == "true") {
						gameDb.setLevel26 ("false");
						gameDb.setLevel27 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level26MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 27:
			if (!level27MissionComplete) {
				// gameDb.getTotalCoin() is called separately for each unfinished mission, so each
				// comparison sees the stored total at that moment.
				if (!level27FstMissionComplete && gameDb.getTotalCoin() >= level27Mission1) {
					SaveLevel27FirstMiss ("true");
					level27FstMissionComplete = true;
					Mission1Complete = level27FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level27SndMissionComplete && gameDb.getTotalCoin() >= level27Mission2) {
					SaveLevel27SndMiss ("true");
					level27SndMissionComplete = true;
					Mission2Complete = level27SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level27TrdMissionComplete && gameDb.getTotalCoin() >= level27Mission3) {
					SaveLevel27TrdMiss ("true");
					level27TrdMissionComplete = true;
					Mission3Complete = level27TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level27FstMissionComplete && level27SndMissionComplete && level27TrdMissionComplete) {
					if (gameDb.getLevel27 () == "true") {
						gameDb.setLevel27 ("false");
						gameDb.setLevel28 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level27MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 28:
			// slideCount truncated to int. It is compared with 75, 150 and 200.
			int cnt = (int)GameAttribute.gameAttribute.slideCount;
			if (!level28MissionComplete) {
				if (!level28FstMissionComplete && cnt >= level28Mission1) {
					SaveLevel28FirstMiss ("true");
					level28FstMissionComplete = true;
					Mission1Complete = level28FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level28SndMissionComplete && cnt >= level28Mission2) {
					SaveLevel28SndMiss ("true");
					level28SndMissionComplete = true;
					Mission2Complete = level28SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level28TrdMissionComplete && cnt >= level28Mission3) {
					SaveLevel28TrdMiss ("true");
					level28TrdMissionComplete = true;
					Mission3Complete = level28TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level28FstMissionComplete && level28SndMissionComplete && level28TrdMissionComplete) {
					if (gameDb.getLevel28 () == "true") {
						gameDb.setLevel28 ("false");
						gameDb.setLevel29 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level28MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 29:
			// Distance is read here, but only the run coin count decides missions for level 29.
			coin = (int)GameAttribute.gameAttribute.coin;
			dist = (int)GameAttribute.gameAttribute.distance;
			if (!level29MissionComplete) {
				if (!level29FstMissionComplete && coin >= level29Mission1) {
					SaveLevel29FirstMiss ("true");
					level29FstMissionComplete = true;
					Mission1Complete = level29FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level29SndMissionComplete && coin >= level29Mission2) {
					SaveLevel29SndMiss ("true");
					level29SndMissionComplete = true;
					Mission2Complete = level29SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level29TrdMissionComplete && coin >= level29Mission3) {
					SaveLevel29TrdMiss ("true");
					level29TrdMissionComplete = true;
					Mission3Complete = level29TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				if (level29FstMissionComplete && level29SndMissionComplete && level29TrdMissionComplete) {
					if (gameDb.getLevel29 () == "true") {
						gameDb.setLevel29 ("false");
						gameDb.setLevel30 ("true");
					}
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level29MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				}
			}
			break;
		case 30:
			coin = (int)GameAttribute.gameAttribute.coin;
			dist = (int)GameAttribute.gameAttribute.distance;
			if (!level30MissionComplete) {
				// Distance ceilings as in level 14. At 1000 coins and distance 1900 mission 1
				// completes. 2000 coins first reached at 4100 misses mission 2 for this run.
				if (!level30FstMissionComplete && dist <= 2000 && coin >= level30Mission1) {
					SaveLevel30FirstMiss ("true");
					level30FstMissionComplete = true;
					Mission1Complete = level30FstMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetFirstMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M2: " + gameDb.GetSecondMission ();
					missionTextCnt = 0;
				}
				if (!level30SndMissionComplete && dist <= 4000 && coin >= level30Mission2) {
					SaveLevel30SndMiss ("true");
					level30SndMissionComplete = true;
					Mission2Complete = level30SndMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetSecondMission ()+" - Completed.";
					missionText.gameObject.SetActive (true);
					missionText.text = "M3: " + gameDb.GetThirdMission ();
					missionTextCnt = 0;
				}
				if (!level30TrdMissionComplete && dist <= 6000 && coin >= level30Mission3) {
					SaveLevel30TrdMiss ("true");
					level30TrdMissionComplete = true;
					Mission3Complete = level30TrdMissionComplete;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = string.Empty + gameDb.GetThirdMission ()+" - Completed.";
				}
				// Unlike the other levels, no gameDb level entry is changed when level 30
				// completes.
				if (level30FstMissionComplete && level30SndMissionComplete && level30TrdMissionComplete) {
					missionTextCnt = 0;
					missionText.gameObject.SetActive (false);
					level30MissionComplete = true;
					levelEndActivate = true;
					missionNotf.SetActive (false);
					missionNotf.SetActive (true);
					CompleteEn.isOn = true;
					mission.text = "Congrats!You Have Completed This Level";
				} else if (level30SndMissionComplete && level30TrdMissionComplete
				          && !level30FstMissionComplete) {
					// Restart hints work as in level 14. Mission 3 counts as lost only after
					// distance passes 6000.
					missionTextCnt = 0;
					missionText.gameObject.SetActive (true);
					missionText.text = "Try to complete Mission 1 by restarting the level";
				} else if (!level30SndMissionComplete && level30TrdMissionComplete
				          && level30FstMissionComplete) {
					missionTextCnt = 0;
					missionText.gameObject.SetActive (true);
					missionText.text = "Try to complete Mission 2 by restarting the level";
				} else if (level30SndMissionComplete
				          && !level30TrdMissionComplete && level30FstMissionComplete && dist > 6000) {
					missionTextCnt = 0;
					missionText.gameObject.SetActive (true);
					missionText.text = "Try to complete Mission 3 by restarting the level";
				}
			}
			break;

		default:
			break;
		}
		// Runs for every level. The count grows only while the label is active, so it measures
		// roughly seconds shown. With steady frames of 0.02 s, 30 is passed after about 1500
		// calls, and then the label is hidden and the count reset.
		if (missionTextCnt > 30) {
			missionTextCnt = 0;
			missionText.gameObject.SetActive (false);
		} else if (missionText.gameObject.active) {
			missionTextCnt += 1 * Time.smoothDeltaTime;
		}
	}

  
	/// <summary>
	/// Prepares the same level for another run. It clears levelEndActivate and zeroes some counters
	/// for levels 2 to 6 and 9. It also clears missionNotfShown so a later checkMissionStatus(true)
	/// can announce a mission again. Mission flags, level-wide flags and PlayerPrefs entries stay
	/// as they are.
	/// </summary>
	public void resetMission(){      
		levelEndActivate = false;
		switch(level)
		{
		case 1:
			break;
		case 2:
			rhinoSmashCnt = 0;
			collectCoins = 0;
			megaHeadStartUsed = false;
			break;
		case 3:
			rabitmoveDistance = 0;
			deermoveDistance = 0;
			rhinomoveDistance = 0;
			break;
		case 4:
			runWithoutMinus1500M = 0;

			break;
		case 5:
			SlowPowerCnt = 0;

			break;
		case 6:
			nutroPowerCnt = 0;
			break;
		case 7:
			break;
		case 8:
			break;
		case 9:
			useNutroPowerAndShieldCnt = 0;
			break;
		case 10:
			break;
		case 11:
			break;
		case 12:
			break;
		}
		// Cleared for every level, including those with no case above.
		missionNotfShown = false;      
	}               

  
    /// <summary>
    /// Adds delta until the total passes level3Mission1 (100 at runtime). The test happens before
    /// adding, so the total can overshoot by one step and is clamped on the next call: 98 + 5 gives
    /// 103, then the next call sets 100.
    /// </summary>
    public void updateRabbitDistance(float delta)
    {
		if(rabitmoveDistance <= level3Mission1)
		{
	        rabitmoveDistance = rabitmoveDistance + delta;

		}
		else
		{
			rabitmoveDistance = level3Mission1;
		}
        // Logs the running total on every call.
        print("rab = " + rabitmoveDistance);
    }             

    
    /// <summary>
    /// Same overshoot-then-clamp rule as the rabbit, capped at level3Mission2 (600).
    /// </summary>
    private void updateDeerDistance(float delta)
    {
		if(deermoveDistance <= level3Mission2)
		{
        deermoveDistance = deermoveDistance + delta;
		}
		else
		{
			deermoveDistance = level3Mission2;
		}
        print("deer = " + deermoveDistance);
    }

    
    /// <summary>
    /// Same rule, capped at level3Mission3 (1000).
    /// </summary>
    public void updateRhinoDistance(float delta)
    {
		if(rhinomoveDistance <= level3Mission3)
		{
       		rhinomoveDistance = rhinomoveDistance + delta;
		}
		else
		{
			rhinomoveDistance = level3Mission3;
		}
        print("rhino = " + rhinomoveDistance);
    }

    
    /// <summary>
    /// Each reset zeroes one animal's distance and is independent of resetMission, which zeroes all
    /// three on level 3.
    /// </summary>
    public void resetRabbitDistance()
    {
		rabitmoveDistance = 0;
    }

    
    public void resetDeerDistance()
    {
		deermoveDistance = 0;
    }

    
    public void resetRhinoDistance()
    {
		rhinomoveDistance = 0;
    }

    
    /// <summary>
    /// Counts one revive and saves the new total under "reviveCnt" while level 4's second mission
    /// flag is false. After that flag is set, calls change nothing.
    /// </summary>
    public void updateReviveCnt()
    {
		if(!level4SndMissionComplete)
		{
        reviveUsed = reviveUsed + 1;
        saveRevive(reviveUsed);
		}
    }

	/// <summary>
	/// Adds cnt to coinSpent and saves the total while level 4's first mission flag is false. cnt
	/// is added as given, so a negative value lowers the total.
	/// </summary>
	public void updateCoinSpent(int cnt)
	{
	  
	    // Debug log of the flag and amount on every call, including calls that change nothing.
	    print("level4FstMissionComplete = " + level4FstMissionComplete + ", val = " + cnt);
	  if(!level4FstMissionComplete)
	  {
	  coinSpent = coinSpent + cnt;
	  saveCoinSpent(coinSpent);    
	  }
	}

	/// <summary>
	/// Same overshoot-then-clamp rule as the animal distances, capped at level4Mission3 (1500).
	/// </summary>
	private void updaterunWithoutMinusDistance(float delta)
	{
		if(runWithoutMinus1500M <= level4Mission3)
		{
       		runWithoutMinus1500M = runWithoutMinus1500M + delta;
		}
		else
		{
			runWithoutMinus1500M = level4Mission3;
		}
	}

	/// <summary>
	/// Adds one and saves while level 5's first flag is false. The saved value is what
	/// checkMissionStatus reloads on level 5.
	/// </summary>
	public void updateMonsterPlantCnt()
	{
		if(!level5FstMissionComplete)
		{
			SmashPlantMonsterCnt = SmashPlantMonsterCnt + 1;
			saveSmashPlantMonsterCnt(SmashPlantMonsterCnt);
		}
	}

	/// <summary>
	/// Gated by level 6's third mission flag, and saved under "jumpSteelGateCnt" on each increment.
	/// </summary>
	public void updateSteelGateCnt()
	{
		if(!level6TrdMissionComplete)
		{
			jumpSteelGateCnt = jumpSteelGateCnt + 1;
			saveJumpSteelGateCnt(jumpSteelGateCnt);
		}
	}

	/// <summary>
	/// Gated by level 5's second mission flag, and saved under "acronCnt" on each increment.
	/// </summary>
	public void updateAcronCnt()
	{
		if(!level5SndMissionComplete)
		{
			acronCnt = acronCnt + 1;
			saveAcronCnt(acronCnt);
		}
	}

	/// <summary>
	/// Gated by level 7's first mission flag, and saved under its own key on each increment.
	/// </summary>
	public void updatesmash20HrdlswitAnyPwrUpsCnt()
	{
		if(!level7FstMissionComplete)
		{
			smash20HrdlswitAnyPwrUpsCnt = smash20HrdlswitAnyPwrUpsCnt + 1;
			savesmash20HrdlswitAnyPwrUpsCnt(smash20HrdlswitAnyPwrUpsCnt);
		}
	}

	/// <summary>
	/// Gated by level 7's second mission flag, and saved on each increment.
	/// </summary>
	public void updateDragonFoodCnt()
	{
		if(!level7SndMissionComplete)
		{
			dragonFoodCnt = dragonFoodCnt + 1;
			savedragonFoodCnt(dragonFoodCnt);
		}
	}

	/// <summary>
	/// Each mission has a static Save/Load pair over one PlayerPrefs string key made of level
	/// number and position ("First", "Snd", "Trd"). Callers here store only "true".
	/// </summary>
	public static void SaveLevel1FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level1FirstMission", missionStatus);
	}

	/// <summary>
	/// checkMissionStatus compares the result with "true", so a key that was never set, or holds
	/// any other text, reads as not done.
	/// </summary>
	public static string LoadLevel1FirstMiss(){
		return PlayerPrefs.GetString("level1FirstMission");
	}

	/// <summary>
	/// Keys for later missions follow the same pattern. Changing a key's text in one method of a
	/// pair but not the other means saved progress can no longer be read back.
	/// </summary>
	public static void SaveLevel1SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level1SndMission", missionStatus);
	}

	public static string LoadLevel1SndMiss(){
		return PlayerPrefs.GetString("level1SndMission");
	}

	public static void SaveLevel1TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level1TrdMission", missionStatus);
	}

	public static string LoadLevel1TrdMiss(){
		return PlayerPrefs.GetString("level1TrdMission");
	}

	/// <summary>
	/// Level 2's keys. The first one is written by updateMissions and read by checkMissionStatus.
	/// </summary>
	public static void SaveLevel2FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level2FirstMission", missionStatus);
	}

	public static string LoadLevel2FirstMiss(){
		return PlayerPrefs.GetString("level2FirstMission");
	}

	public static void SaveLevel2SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level2SndMission", missionStatus);
	}

	public static string LoadLevel2SndMiss(){
		return PlayerPrefs.GetString("level2SndMission");
	}

	public static void SaveLevel2TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level2TrdMission", missionStatus);
	}

	public static string LoadLevel2TrdMiss(){
		return PlayerPrefs.GetString("level2TrdMission");
	}

	public static void SaveLevel3FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level3FirstMission", missionStatus);
	}

	public static string LoadLevel3FirstMiss(){
		return PlayerPrefs.GetString("level3FirstMission");
	}

	public static void SaveLevel3SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level3SndMission", missionStatus);
	}

	public static string LoadLevel3SndMiss(){
		return PlayerPrefs.GetString("level3SndMission");
	}

	public static void SaveLevel3TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level3TrdMission", missionStatus);
	}

	public static string LoadLevel3TrdMiss(){
		return PlayerPrefs.GetString("level3TrdMission");
	}

	public static void SaveLevel4FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level4FirstMission", missionStatus);
	}

	public static string LoadLevel4FirstMiss(){
		return PlayerPrefs.GetString("level4FirstMission");
	}

	public static void SaveLevel4SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level4SndMission", missionStatus);
	}

	public static string LoadLevel4SndMiss(){
		return PlayerPrefs.GetString("level4SndMission");
	}

	public static void SaveLevel4TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level4TrdMission", missionStatus);
	}

	public static string LoadLevel4TrdMiss(){
		return PlayerPrefs.GetString("level4TrdMission");
	}

	public static void SaveLevel5FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level5FirstMission", missionStatus);
	}

	public static string LoadLevel5FirstMiss(){
		return PlayerPrefs.GetString("level5FirstMission");
	}

	public static void SaveLevel5SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level5SndMission", missionStatus);
	}

	public static string LoadLevel5SndMiss(){
		return PlayerPrefs.GetString("level5SndMission");
	}

	public static void SaveLevel5TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level5TrdMission", missionStatus);
	}

	public static string LoadLevel5TrdMiss(){
		return PlayerPrefs.GetString("level5TrdMission");
	}

	/// <summary>
	/// Level 6's second-mission key is read by checkMissionStatus, since levels 6 to 10 restore two
	/// missions.
	/// </summary>
	public static void SaveLevel6FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level6FirstMission", missionStatus);
	}

	public static string LoadLevel6FirstMiss(){
		return PlayerPrefs.GetString("level6FirstMission");
	}

	public static void SaveLevel6SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level6SndMission", missionStatus);
	}

	public static string LoadLevel6SndMiss(){
		return PlayerPrefs.GetString("level6SndMission");
	}

	public static void SaveLevel6TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level6TrdMission", missionStatus);
	}

	public static string LoadLevel6TrdMiss(){
		return PlayerPrefs.GetString("level6TrdMission");
	}

	public static void SaveLevel7FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level7FirstMission", missionStatus);
	}

	public static string LoadLevel7FirstMiss(){
		return PlayerPrefs.GetString("level7FirstMission");
	}

	public static void SaveLevel7SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level7SndMission", missionStatus);
	}

	public static string LoadLevel7SndMiss(){
		return PlayerPrefs.GetString("level7SndMission");
	}

	public static void SaveLevel7TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level7TrdMission", missionStatus);
	}

	public static string LoadLevel7TrdMiss(){
		return PlayerPrefs.GetString("level7TrdMission");
	}

	public static void SaveLevel8FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level8FirstMission", missionStatus);
	}

	public static string LoadLevel8FirstMiss(){
		return PlayerPrefs.GetString("level8FirstMission");
	}

	public static void SaveLevel8SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level8SndMission", missionStatus);
	}

	public static string LoadLevel8SndMiss(){
		return PlayerPrefs.GetString("level8SndMission");
	}

	public static void SaveLevel8TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level8TrdMission", missionStatus);
	}

	public static string LoadLevel8TrdMiss(){
		return PlayerPrefs.GetString("level8TrdMission");
	}

	public static void SaveLevel9FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level9FirstMission", missionStatus);
	}

	public static string LoadLevel9FirstMiss(){
		return PlayerPrefs.GetString("level9FirstMission");
	}

	public static void SaveLevel9SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level9SndMission", missionStatus);
	}

	public static string LoadLevel9SndMiss(){
		return PlayerPrefs.GetString("level9SndMission");
	}

	public static void SaveLevel9TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level9TrdMission", missionStatus);
	}

	public static string LoadLevel9TrdMiss(){
		return PlayerPrefs.GetString("level9TrdMission");
	}

	public static void SaveLevel10FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level10FirstMission", missionStatus);
	}

	public static string LoadLevel10FirstMiss(){
		return PlayerPrefs.GetString("level10FirstMission");
	}

	public static void SaveLevel10SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level10SndMission", missionStatus);
	}

	public static string LoadLevel10SndMiss(){
		return PlayerPrefs.GetString("level10SndMission");
	}

	public static void SaveLevel10TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level10TrdMission", missionStatus);
	}

	public static string LoadLevel10TrdMiss(){
		return PlayerPrefs.GetString("level10TrdMission");
	}

	/// <summary>
	/// From level 11 on, all three keys of each level are written by updateMissions and read by
	/// checkMissionStatus.
	/// </summary>
	public static void SaveLevel11FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level11FirstMission", missionStatus);
	}

	public static string LoadLevel11FirstMiss(){
		return PlayerPrefs.GetString("level11FirstMission");
	}

	public static void SaveLevel11SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level11SndMission", missionStatus);
	}

	public static string LoadLevel11SndMiss(){
		return PlayerPrefs.GetString("level11SndMission");
	}

	public static void SaveLevel11TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level11TrdMission", missionStatus);
	}

	public static string LoadLevel11TrdMiss(){
		return PlayerPrefs.GetString("level11TrdMission");
	}

	public static void SaveLevel12FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level12FirstMission", missionStatus);
	}

	public static string LoadLevel12FirstMiss(){
		return PlayerPrefs.GetString("level12FirstMission");
	}

	public static void SaveLevel12SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level12SndMission", missionStatus);
	}

	public static string LoadLevel12SndMiss(){
		return PlayerPrefs.GetString("level12SndMission");
	}

	public static void SaveLevel12TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level12TrdMission", missionStatus);
	}

	public static string LoadLevel12TrdMiss(){
		return PlayerPrefs.GetString("level12TrdMission");
	}

	public static void SaveLevel13FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level13FirstMission", missionStatus);
	}

	public static string LoadLevel13FirstMiss(){
		return PlayerPrefs.GetString("level13FirstMission");
	}

	public static void SaveLevel13SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level13SndMission", missionStatus);
	}

	public static string LoadLevel13SndMiss(){
		return PlayerPrefs.GetString("level13SndMission");
	}

	public static void SaveLevel13TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level13TrdMission", missionStatus);
	}

	public static string LoadLevel13TrdMiss(){
		return PlayerPrefs.GetString("level13TrdMission");
	}

	public static void SaveLevel14FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level14FirstMission", missionStatus);
	}

	public static string LoadLevel14FirstMiss(){
		return PlayerPrefs.GetString("level14FirstMission");
	}

	public static void SaveLevel14SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level14SndMission", missionStatus);
	}

	public static string LoadLevel14SndMiss(){
		return PlayerPrefs.GetString("level14SndMission");
	}

	public static void SaveLevel14TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level14TrdMission", missionStatus);
	}

	public static string LoadLevel14TrdMiss(){
		return PlayerPrefs.GetString("level14TrdMission");
	}

	public static void SaveLevel15FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level15FirstMission", missionStatus);
	}

	public static string LoadLevel15FirstMiss(){
		return PlayerPrefs.GetString("level15FirstMission");
	}

	public static void SaveLevel15SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level15SndMission", missionStatus);
	}

	public static string LoadLevel15SndMiss(){
		return PlayerPrefs.GetString("level15SndMission");
	}

	public static void SaveLevel15TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level15TrdMission", missionStatus);
	}

	public static string LoadLevel15TrdMiss(){
		return PlayerPrefs.GetString("level15TrdMission");
	}

	public static void SaveLevel16FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level16FirstMission", missionStatus);
	}

	public static string LoadLevel16FirstMiss(){
		return PlayerPrefs.GetString("level16FirstMission");
	}

	public static void SaveLevel16SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level16SndMission", missionStatus);
	}

	public static string LoadLevel16SndMiss(){
		return PlayerPrefs.GetString("level16SndMission");
	}

	public static void SaveLevel16TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level16TrdMission", missionStatus);
	}

	public static string LoadLevel16TrdMiss(){
		return PlayerPrefs.GetString("level16TrdMission");
	}

	public static void SaveLevel17FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level17FirstMission", missionStatus);
	}

	public static string LoadLevel17FirstMiss(){
		return PlayerPrefs.GetString("level17FirstMission");
	}

	public static void SaveLevel17SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level17SndMission", missionStatus);
	}

	public static string LoadLevel17SndMiss(){
		return PlayerPrefs.GetString("level17SndMission");
	}

	public static void SaveLevel17TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level17TrdMission", missionStatus);
	}

	public static string LoadLevel17TrdMiss(){
		return PlayerPrefs.GetString("level17TrdMission");
	}

	public static void SaveLevel18FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level18FirstMission", missionStatus);
	}

	public static string LoadLevel18FirstMiss(){
		return PlayerPrefs.GetString("level18FirstMission");
	}

	public static void SaveLevel18SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level18SndMission", missionStatus);
	}

	public static string LoadLevel18SndMiss(){
		return PlayerPrefs.GetString("level18SndMission");
	}

	public static void SaveLevel18TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level18TrdMission", missionStatus);
	}

	public static string LoadLevel18TrdMiss(){
		return PlayerPrefs.GetString("level18TrdMission");
	}

	public static void SaveLevel19FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level19FirstMission", missionStatus);
	}

	public static string LoadLevel19FirstMiss(){
		return PlayerPrefs.GetString("level19FirstMission");
	}

	public static void SaveLevel19SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level19SndMission", missionStatus);
	}

	public static string LoadLevel19SndMiss(){
		return PlayerPrefs.GetString("level19SndMission");
	}

	public static void SaveLevel19TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level19TrdMission", missionStatus);
	}

	public static string LoadLevel19TrdMiss(){
		return PlayerPrefs.GetString("level19TrdMission");
	}

	public static void SaveLevel20FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level20FirstMission", missionStatus);
	}

	public static string LoadLevel20FirstMiss(){
		return PlayerPrefs.GetString("level20FirstMission");
	}

	public static void SaveLevel20SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level20SndMission", missionStatus);
	}

	public static string LoadLevel20SndMiss(){
		return PlayerPrefs.GetString("level20SndMission");
	}

	public static void SaveLevel20TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level20TrdMission", missionStatus);
	}

	public static string LoadLevel20TrdMiss(){
		return PlayerPrefs.GetString("level20TrdMission");
	}

	public static void SaveLevel21FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level21FirstMission", missionStatus);
	}

	public static string LoadLevel21FirstMiss(){
		return PlayerPrefs.GetString("level21FirstMission");
	}

	public static void SaveLevel21SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level21SndMission", missionStatus);
	}

	public static string LoadLevel21SndMiss(){
		return PlayerPrefs.GetString("level21SndMission");
	}

	public static void SaveLevel21TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level21TrdMission", missionStatus);
	}

	public static string LoadLevel21TrdMiss(){
		return PlayerPrefs.GetString("level21TrdMission");
	}

	public static void SaveLevel22FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level22FirstMission", missionStatus);
	}

	public static string LoadLevel22FirstMiss(){
		return PlayerPrefs.GetString("level22FirstMission");
	}

	public static void SaveLevel22SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level22SndMission", missionStatus);
	}

	public static string LoadLevel22SndMiss(){
		return PlayerPrefs.GetString("level22SndMission");
	}

	public static void SaveLevel22TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level22TrdMission", missionStatus);
	}

	public static string LoadLevel22TrdMiss(){
		return PlayerPrefs.GetString("level22TrdMission");
	}

	public static void SaveLevel23FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level23FirstMission", missionStatus);
	}

	public static string LoadLevel23FirstMiss(){
		return PlayerPrefs.GetString("level23FirstMission");
	}

	public static void SaveLevel23SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level23SndMission", missionStatus);
	}

	public static string LoadLevel23SndMiss(){
		return PlayerPrefs.GetString("level23SndMission");
	}

	public static void SaveLevel23TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level23TrdMission", missionStatus);
	}

	public static string LoadLevel23TrdMiss(){
		return PlayerPrefs.GetString("level23TrdMission");
	}

	public static void SaveLevel24FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level24FirstMission", missionStatus);
	}

	public static string LoadLevel24FirstMiss(){
		return PlayerPrefs.GetString("level24FirstMission");
	}

	public static void SaveLevel24SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level24SndMission", missionStatus);
	}

	public static string LoadLevel24SndMiss(){
		return PlayerPrefs.GetString("level24SndMission");
	}

	public static void SaveLevel24TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level24TrdMission", missionStatus);
	}

	public static string LoadLevel24TrdMiss(){
		return PlayerPrefs.GetString("level24TrdMission");
	}

	public static void SaveLevel25FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level25FirstMission", missionStatus);
	}

	public static string LoadLevel25FirstMiss(){
		return PlayerPrefs.GetString("level25FirstMission");
	}

	public static void SaveLevel25SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level25SndMission", missionStatus);
	}

	public static string LoadLevel25SndMiss(){
		return PlayerPrefs.GetString("level25SndMission");
	}

	public static void SaveLevel25TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level25TrdMission", missionStatus);
	}

	public static string LoadLevel25TrdMiss(){
		return PlayerPrefs.GetString("level25TrdMission");
	}

	public static void SaveLevel26FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level26FirstMission", missionStatus);
	}

	public static string LoadLevel26FirstMiss(){
		return PlayerPrefs.GetString("level26FirstMission");
	}

	public static void SaveLevel26SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level26SndMission", missionStatus);
	}

	public static string LoadLevel26SndMiss(){
		return PlayerPrefs.GetString("level26SndMission");
	}

	public static void SaveLevel26TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level26TrdMission", missionStatus);
	}

	public static string LoadLevel26TrdMiss(){
		return PlayerPrefs.GetString("level26TrdMission");
	}

	public static void SaveLevel27FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level27FirstMission", missionStatus);
	}

	public static string LoadLevel27FirstMiss(){
		return PlayerPrefs.GetString("level27FirstMission");
	}

	public static void SaveLevel27SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level27SndMission", missionStatus);
	}

	public static string LoadLevel27SndMiss(){
		return PlayerPrefs.GetString("level27SndMission");
	}

	public static void SaveLevel27TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level27TrdMission", missionStatus);
	}

	public static string LoadLevel27TrdMiss(){
		return PlayerPrefs.GetString("level27TrdMission");
	}

	public static void SaveLevel28FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level28FirstMission", missionStatus);
	}

	public static string LoadLevel28FirstMiss(){
		return PlayerPrefs.GetString("level28FirstMission");
	}

	public static void SaveLevel28SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level28SndMission", missionStatus);
	}

	public static string LoadLevel28SndMiss(){
		return PlayerPrefs.GetString("level28SndMission");
	}

	public static void SaveLevel28TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level28TrdMission", missionStatus);
	}

	public static string LoadLevel28TrdMiss(){
		return PlayerPrefs.GetString("level28TrdMission");
	}

	public static void SaveLevel29FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level29FirstMission", missionStatus);
	}

	public static string LoadLevel29FirstMiss(){
		return PlayerPrefs.GetString("level29FirstMission");
	}

	public static void SaveLevel29SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level29SndMission", missionStatus);
	}

	public static string LoadLevel29SndMiss(){
		return PlayerPrefs.GetString("level29SndMission");
	}

	public static void SaveLevel29TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level29TrdMission", missionStatus);
	}

	public static string LoadLevel29TrdMiss(){
		return PlayerPrefs.GetString("level29TrdMission");
	}

	/// <summary>
	/// Last level's keys. Completing all three ends the level without any gameDb hand-off.
	/// </summary>
	public static void SaveLevel30FirstMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level30FirstMission", missionStatus);
	}

	public static string LoadLevel30FirstMiss(){
		return PlayerPrefs.GetString("level30FirstMission");
	}

	public static void SaveLevel30SndMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level30SndMission", missionStatus);
	}

	public static string LoadLevel30SndMiss(){
		return PlayerPrefs.GetString("level30SndMission");
	}

	public static void SaveLevel30TrdMiss(string missionStatus)
	{
		PlayerPrefs.SetString("level30TrdMission", missionStatus);
	}

	public static string LoadLevel30TrdMiss(){
		return PlayerPrefs.GetString("level30TrdMission");
	}

	

	
	/// <summary>
	/// Counter saves use PlayerPrefs integers. GetInt returns 0 for a key that was never written,
	/// so loads before the first save give 0.
	/// </summary>
	public static void saveRevive(int cnt){
		
		PlayerPrefs.SetInt("reviveCnt",cnt);
	}
	public static int LoadRevive(){
		return PlayerPrefs.GetInt("reviveCnt");
	} 
	
	/// <summary>
	/// Written by updateCoinSpent on every accepted call and read by checkMissionStatus on level 4.
	/// </summary>
	public static void saveCoinSpent(int coin){
		
		PlayerPrefs.SetInt("coinSpent",coin);
	}
	public static int LoadCoinSpent(){
		return PlayerPrefs.GetInt("coinSpent");
	} 

	/// <summary>
	/// Written by updateAcronCnt.
	/// </summary>
	public static void saveAcronCnt(int acronCnt){
		
		PlayerPrefs.SetInt("acronCnt",acronCnt);
	}
	public static int LoadAcronCnt(){
		return PlayerPrefs.GetInt("acronCnt");
	} 
	
	/// <summary>
	/// Written by updateMonsterPlantCnt and read back by checkMissionStatus on level 5.
	/// </summary>
	public static void saveSmashPlantMonsterCnt(int SmashPlantMonsterCnt){
		
		PlayerPrefs.SetInt("SmashPlantMonsterCnt",SmashPlantMonsterCnt);
	}
	public static int LoadSmashPlantMonsterCnt(){
		return PlayerPrefs.GetInt("SmashPlantMonsterCnt");
	}
	
	/// <summary>
	/// Written by updateSteelGateCnt.
	/// </summary>
	public static void saveJumpSteelGateCnt(int jumpSteelGateCnt){
		
		PlayerPrefs.SetInt("jumpSteelGateCnt",jumpSteelGateCnt);
	}
	public static int LoadJumpSteelGateCnt(){
		return PlayerPrefs.GetInt("jumpSteelGateCnt");
	}
	
	/// <summary>
	/// The key text starts with "save" although it stores the count. Save and Load use the same
	/// text, so both must change together.
	/// </summary>
	public static void savesmash20HrdlswitAnyPwrUpsCnt(int cnt){
		
		PlayerPrefs.SetInt("savesmash20HrdlswitAnyPwrUpsCnt",cnt);
	}
	public static int Loadsmash20HrdlswitAnyPwrUpsCnt(){
		return PlayerPrefs.GetInt("savesmash20HrdlswitAnyPwrUpsCnt");
	}
	
	/// <summary>
	/// Same naming as the key above. Written by updateDragonFoodCnt.
	/// </summary>
	public static void savedragonFoodCnt(int cnt){
		
		PlayerPrefs.SetInt("savedragonFoodCnt",cnt);
	}
	public static int LoaddragonFoodCnt(){
		return PlayerPrefs.GetInt("savedragonFoodCnt");
	}
	/// <summary>
	/// Called once per sameTrack call. On a lane change, it resets the step count. Otherwise, the
	/// count is the whole seconds of game time spent in the lane, however often it is called.
	/// </summary>
	void min()
	{
		// A lane change is detected by comparing with prevState. sameTrack updates prevState only
		// after this runs, so here it still holds the lane from the previous call.
		if(GameAttribute.gameAttribute.CurStand != prevState)
		{
			valIncrese = 0;
			laneTime = Time.time;
		}
		else
		{
			// The cast truncates: 29.9 seconds in the lane gives 29.
			valIncrese = (int)(Time.time - laneTime);
		}
	}
	/// <summary>
	/// Returns true when the lane-time count reaches val. minInt copies valIncrese before min()
	/// runs, so each call compares the count from the previous call, which comes from an earlier
	/// frame or, when several goals are checked in one updateMissions call, from the call just
	/// before.
	/// </summary>
	bool sameTrack(int val,string type)
	{
		minInt = valIncrese;
		// The three branches differ only in the code stored into prevState. If CurStand is none of
		// them, min() is skipped, prevState keeps its old value and the result is false.
		if (GameAttribute.gameAttribute.CurStand == LEFTSTAND) {		
			min();
			prevState = LEFTSTAND;
			if(minInt >= val)
				return true;			
		}
		else if (GameAttribute.gameAttribute.CurStand == RIGHTSTAND) {
			min();
			prevState = RIGHTSTAND;
			if(minInt >= val)
				return true;			
		} 
		else if (GameAttribute.gameAttribute.CurStand == MIDDLESTAND) {			
			min();
			prevState = MIDDLESTAND;
			if(minInt >= val)
				return true;
			
		}
		// Reached when the lane is unknown or the snapshot is below val.
		return false;
	}
	/// <summary>
	/// Sum of the stored star counts of levels 1 to 30 from gameDb. For example, 2 stars on each of
	/// five levels and none elsewhere gives 10.
	/// </summary>
	public int starCount(){
		return gameDb.getLevel1StarCound()+gameDb.getLevel2StarCound()+gameDb.getLevel3StarCound()+gameDb.getLevel4StarCound()+gameDb.getLevel5StarCound()+gameDb.getLevel6StarCound()+gameDb.getLevel7StarCound()+gameDb.getLevel8StarCound()
			+gameDb.getLevel9StarCound()+gameDb.getLevel10StarCound()+gameDb.getLevel11StarCound()+gameDb.getLevel12StarCound()+gameDb.getLevel13StarCound()+gameDb.getLevel14StarCound()+
				gameDb.getLevel15StarCound()+gameDb.getLevel16StarCound()+gameDb.getLevel17StarCound()+gameDb.getLevel18StarCound()+gameDb.getLevel19StarCound()+gameDb.getLevel20StarCound()
				+gameDb.getLevel21StarCound()
				+gameDb.getLevel22StarCound()+gameDb.getLevel23StarCound()+gameDb.getLevel24StarCound()+gameDb.getLevel25StarCound()+gameDb.getLevel26StarCound()+gameDb.getLevel27StarCound()
				+gameDb.getLevel28StarCound()+gameDb.getLevel29StarCound()+gameDb.getLevel30StarCound();
	}
	/// <summary>
	/// Zeroes GameAttribute's trackDistance whenever the lane differs from prevState, then records
	/// the lane. prevState starts at 0, so the first call always zeroes trackDistance. A CurStand
	/// outside the three lane codes changes nothing.
	/// </summary>
	void findTrack()
	{
		
		if (GameAttribute.gameAttribute.CurStand == LEFTSTAND) {
			if (GameAttribute.gameAttribute.CurStand != prevState) {
				GameAttribute.gameAttribute.trackDistance = 0;  
			}                          
			prevState = LEFTSTAND;
		} else if (GameAttribute.gameAttribute.CurStand == RIGHTSTAND) {
			if (GameAttribute.gameAttribute.CurStand != prevState) {
				GameAttribute.gameAttribute.trackDistance = 0;
			}                             
			prevState = RIGHTSTAND;

		} else if (GameAttribute.gameAttribute.CurStand == MIDDLESTAND) {
			if (GameAttribute.gameAttribute.CurStand != prevState) {
				GameAttribute.gameAttribute.trackDistance = 0;
			}                            
			prevState = MIDDLESTAND;
		} 
	}
}
