/*
 * Builds pools of obstacle and coin objects for two independent track sections and lays them out
 * from style tables whenever outside code asks for a new section. Start creates, for each of the
 * two queues, NumPF[i] copies of every prefab, fourteen groups of eight coins, an anchor object
 * and a marker object, all parked at posStart. Each FixedUpdate steps a main state machine and
 * then two section machines. The main machine turns the public startIntroSM1 and startIntroSM2
 * flags into start requests. A section machine answers a request by running a coroutine that picks
 * a style id from distance, level and the background's hurdle direction, parks the section's
 * previously active objects, and then places the style's columns one frame apart. Reset,
 * ResetHurdles and NullObjects return the machines and pools to idle or destroy them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Placement controller component: Start publishes it through the static instance field, and it
/// owns both queues of pooled objects.
/// </summary>
[System.Serializable]
public class GameWorld : MonoBehaviour
{
	// Macro Defs
	private class PF
	{
		/// <summary>
		/// Indices shared by item_123_Prefab, NumPF and each queue's hurdle list. Index 0 is the
		/// coin prefab, which also supplies every copy in the coin groups.
		/// </summary>
		public const int coin = 0;
		public const int left_box = 1;
		public const int right_box = 2;
		public const int box_fall = 3;
		public const int barricade_down1 = 4;
		public const int box_hurdle = 5;
		public const int cement_fall = 6;
		public const int iron_fall = 7;
		public const int signboard_big_fall = 8;
		public const int signboard_small_fall = 9;
		public const int bus1 = 10;
		public const int bus2 = 11;
		public const int truck1 = 12;
		public const int truck2 = 13;
		public const int car1 = 14;
		public const int long_ramp = 15;
		public const int short_ramp = 16;
		public const int bridge = 17;
		public const int lr_tunnel = 18;
		public const int center_tunnel = 19;
		public const int long_tunnel = 20;
		public const int left_tunnel = 21;
		public const int right_tunnel = 22;
		public const int level_end = 23;
		public const int mov_bus1 = 24;
		public const int mov_bus2 = 25;
		public const int mov_truck1 = 26;
		public const int mov_truck2 = 27;
		public const int mov_car = 28;
		public const int jump_barricade = 29;
	}

	
	/// <summary>
	/// Number of coin groups per queue. Each group holds eight coins, and piece codes 67 to 80 in
	/// introduceChars123 map onto groups 0 to 13.
	/// </summary>
	private const int coinGrpCnt = 14;
	
	/// <summary>
	/// State codes shared by the main machine and both section machines. Each machine only has
	/// cases for some of them, and a value with no matching case leaves that machine unchanged on
	/// every step.
	/// </summary>
	private const int  IDLE = 0;
	private const int  LOADING = 1;
	private const int  START_SM1 = 2;
	private const int  START_SM2 = 3;
	private const int  WAIT = 4;
	private const int  RESTART_SM1 = 5;
	private const int  RESTART_SM2 = 6;
	private const int  INTRO = 7;
	private const int  MOVING = 8;
	private const int  COLLISION = 9;
	private const int  GAMEOVER = 10;
	private const int  STARTAGAIN =11;
	
	/// <summary>
	/// Match the queue index each section uses: section one places into qHurdle[0] and section two
	/// into qHurdle[1].
	/// </summary>
	private const int SM1 = 0;
	private const int SM2 = 1;
	
	/// <summary>
	/// Assigned in Start, so it is null before the first Start call. If several GameWorld
	/// components exist, it refers to the one started last.
	/// </summary>
	public static GameWorld instance;
	
	/// <summary>
	/// Instantiated twice per queue, once as the anchor parentObj and once as the EpObj marker.
	/// </summary>
	public GameObject spawn_Prefab;
	
	/// <summary>
	/// Gate for FixedUpdate. The constructor clears it and Start sets it only after the pools and
	/// styles exist, so no state machine runs against empty pools.
	/// </summary>
	public bool loadingComplete;
	
	[System.Serializable]
	public class Hurdle
	{
		/// <summary>
		/// Pooled items of one kind. Entry i of a queue's hurdle list ends up with NumPF[i] items,
		/// and each coin group ends up with eight.
		/// </summary>
		public List<Item> itemObj = new List<Item>();
	}
	
	[System.Serializable]
	public class QueueHurdles
	{
		/// <summary>
		/// Anchor moved to the section's intro position. Placed items become its children, so their
		/// localPosition is measured from it.
		/// </summary>
		public GameObject parentObj;
		/// <summary>
		/// Marker positioned by piece code 0. It is parented to the anchor like the items, but
		/// nothing in this class sets an active flag on it or parks it again.
		/// </summary>
		public GameObject EpObj;
		/// <summary>
		/// Indexed by PF value. initHurdles123 appends one Hurdle per created item, so the list is
		/// longer than the number of prefabs, but only entry i receives prefab i's copies.
		/// </summary>
		public List<Hurdle> hurdle = new List<Hurdle>();
		/// <summary>
		/// Indexed by coin group number 0 to 13. It grows the same way as hurdle: eight entries are
		/// appended per group, and only entry i receives group i's coins.
		/// </summary>
		public List<Hurdle> coinGrp = new List<Hurdle>();
		
	}
	
	private int dummyStyle = 0;
	/// <summary>
	/// Counters that Reset sets to zero; no method in this class increments them.
	/// </summary>
	public int boxCount;
	public int boxCount1;
	
	/// <summary>
	/// One queue per section machine. The constructor, initHurdles123 and every pool loop size
	/// their work from this value.
	/// </summary>
	private int numQueueHurdles = 2;
	
	/// <summary>
	/// The two pools, one per section. Entries are created in the constructor, filled in Start and
	/// set to null by NullObjects.
	/// </summary>
	private QueueHurdles[] qHurdle;
	
	private ColliderSpawnCheck colSpawnCheck;

	/// <summary>
	/// Assigned in the inspector, one prefab per PF value in PF order. Its Count drives every pool
	/// loop and must not exceed NumPF's 30 entries, or NumPF[i] is read out of range.
	/// </summary>
	public List<GameObject> item_123_Prefab = new List<GameObject>();
	
	/// <summary>
	/// Number of copies of each prefab a queue holds, indexed by PF. For each kind, the highest
	/// slot introduceChars123 uses is one less than this count; barricade_down1 has 5 and codes 10
	/// to 14 use slots 0 to 4. The 30 counts total 64 items per queue.
	/// </summary>
	private List<int>NumPF = new List<int>
	{
		// Indexed w.r.t PF
		1, 2, 2, 2, 5, 1, 1, 1, 1, 1,
		3, 3, 3, 3, 3, 5, 5, 1, 1, 1,
		1, 1, 1, 1, 2, 2, 2, 2, 2, 5
	};
	
	/// <summary>
	/// Foreground style table built by initHurdleStyles. StyleObj[id] supplies each style's name,
	/// its per-column entry counts and the entries themselves.
	/// </summary>
	private GameStyles gs;
	
	/// <summary>
	/// Current state of each machine, starting at IDLE. Only the run methods and Reset write these
	/// fields.
	/// </summary>
	private int MAIN_STATE = 0;
	private int SM1_STATE  = 0;
	private int SM2_STATE  = 0;
	
	/// <summary>
	/// Request flags set from outside. In WAIT, runMainSM clears one flag per step and turns it
	/// into a section start, checking section one first when both flags are set.
	/// </summary>
	public bool startIntroSM1;
	public bool startIntroSM2;
	/// <summary>
	/// Set in Start. Clearing it sends the main machine back to IDLE and drops any pending intro
	/// requests.
	/// </summary>
	public bool startMainSM;

	/// <summary>
	/// Handoff from the main machine to a section machine. START_SM1 or START_SM2 sets the flag,
	/// the section's IDLE case reads it to launch the coroutine, and the section's WAIT case clears
	/// it.
	/// </summary>
	private bool startHurdlesSM1 = false;
	private bool startHurdlesSM2 = false;
	
	/// <summary>
	/// Set true when the main machine enters WAIT and cleared when a section returns to IDLE; no
	/// method in this class reads them.
	/// </summary>
	private bool firstIntroSM1Chars = false;
	private bool firstIntroSM2Chars = false;
	
	/// <summary>
	/// Public section flags. Reset sets both to true.
	/// </summary>
	public bool hurdleSM1done = false;
	public bool hurdleSM2done = false;

	/// <summary>
	/// Completion flag that the intro coroutine sets on its last step. The section machine polls it
	/// on each fixed step while in INTRO, so it must be cleared before StartCoroutine, as the IDLE
	/// case does.
	/// </summary>
	private bool introSM1done = false;
	private bool introSM2done = false;
	
	/// <summary>
	/// Style id chosen by the latest introSM1 run. It is public, so other code can read which
	/// layout section one is showing.
	/// </summary>
	public int currSM1styleId = 0;
	private int currSM1styleName = 0;
	public int currSM2styleId = 0;
	private int currSM2styleName = 0;
	
	private int frameCnt = 0;
	/// <summary>
	/// Lateral offset for lane code 2.
	/// </summary>
	private float middleLx = 0.0f;
	private int prevPower = 0;
	
	/// <summary>
	/// Whole-number copy of GameAttribute.gameAttribute.distance, truncated toward zero by the cast
	/// and refreshed at the start of each intro coroutine.
	/// </summary>
	private int distances;
	public bool reLoad;
	/// <summary>
	/// Per-section counters that space out style 43 on levels 14 and 30. Start sets them to zero;
	/// Reset does not touch them.
	/// </summary>
	private int curr1CoinStyleCnt;
	private int curr2CoinStyleCnt;
	
	/// <summary>
	/// Parking spot for every idle pooled object. Creation, resetHurdles123 and resetFood all move
	/// items here.
	/// </summary>
	private Vector3 posStart = new Vector3(-100f, -100f, -100f);
	
	private Vector3 angleLeft  = new Vector3(0,180f,0);
	private Vector3 angleRight = new Vector3(0,0,0);
	
	// Properties
	public Vector3 introPosSM1 = Vector3.zero;
	/// <summary>
	/// World positions, set from outside, where each section's anchor is placed. Each intro
	/// coroutine copies its position into bgPosSM1 or bgPosSM2 after its two reset frames.
	/// </summary>
	public Vector3 introPosSM2 = Vector3.zero;
	
	/// <summary>
	/// Copies taken just before placement, so a change to introPosSM1 or introPosSM2 during the
	/// later column frames of the same intro does not shift columns placed afterwards.
	/// </summary>
	private Vector3 bgPosSM1 = Vector3.zero;
	private Vector3 bgPosSM2 = Vector3.zero;
	
	private float BgHeight = 32.0f;
	/// <summary>
	/// Lateral offsets for lane codes 0, 1, 3 and 4; code 2 uses middleLx. With middleLx at 0, the
	/// five lanes are evenly spaced 0.9 apart from -1.8 to 1.8.
	/// </summary>
	private float leftLx = -1.8f, sublLx = -0.9f, subrLx = 0.9f, rightLx = 1.8f;

	private int INTROPOWERUPDIST = 1000;
	private int introPowers = 1000;
	
	/// <summary>
	/// Level number from gameDb. It is read in Start and again at the start of each intro
	/// coroutine, so a level change takes effect on the next section.
	/// </summary>
	private int currlevel = 1;

	/// <summary>
	/// Runs when Unity creates the component, before Start, so qHurdle holds two empty queues by
	/// the time initHurdles123 fills them. It also clears loadingComplete so that FixedUpdate does
	/// nothing until Start finishes.
	/// </summary>
	public GameWorld()
	{
		loadingComplete = false;
		qHurdle = new QueueHurdles[numQueueHurdles];
		for(int j = 0; j < numQueueHurdles; ++j)
		{
			qHurdle[j] = new QueueHurdles();
		}
	}

	/// <summary>
	/// Order matters here. The pools need item_123_Prefab and spawn_Prefab already assigned, the
	/// style table must exist before any intro runs, and loadingComplete is set last so FixedUpdate
	/// only ever sees finished pools. Setting startMainSM lets the main machine move from IDLE to
	/// WAIT on the first fixed step.
	/// </summary>
	void Start ()
	{
		instance = this;
		currlevel = gameDb.getLevel();
		initHurdles();
		initHurdleStyles();
		startMainSM = true;
		loadingComplete = true;
		curr1CoinStyleCnt = 0;
		curr2CoinStyleCnt = 0;
	}


	
	/// <summary>
	/// Advances all three machines once per physics step. For example, when startIntroSM1 is seen
	/// on step 1, main goes to START_SM1; on step 2 main sets startHurdlesSM1 and section one
	/// launches introSM1 in that same step.
	/// </summary>
	void FixedUpdate () 
	{
		if(loadingComplete)
		{
			moveHurdles();
		}
	}
	
	
	/// <summary>
	/// Single entry point for pool creation, called from Start.
	/// </summary>
	private void initHurdles()
	{
		initHurdles123();
	}
	
	/// <summary>
	/// Clears every prefab reference while keeping the list length, so loops driven by
	/// item_123_Prefab.Count still run. Pooled copies that already exist are not affected.
	/// </summary>
	private void NullHurdles123()
	{
		for(int i = 0; i < item_123_Prefab.Count; ++i)
			item_123_Prefab[i] = null;
	}
	
	/// <summary>
	/// For each queue, creates the anchor, then NumPF[i] copies of prefab i tagged with itemID i,
	/// then 14 groups of 8 coin copies, then the marker. Every object starts unparented, inactive
	/// and at posStart. With all 30 prefabs assigned, each queue gets 64 items plus 112 coins.
	/// </summary>
	private void initHurdles123()
	{
		for(int j = 0; j < numQueueHurdles; ++j)
		{
			GameObject parentObj = (GameObject)Instantiate(spawn_Prefab, posStart, Quaternion.identity);
			parentObj.name =  "ParentObj[" + j + "]";
			
			qHurdle[j].parentObj = parentObj;
			
			for(int i = 0; i < item_123_Prefab.Count; ++i)
			{
				// NumPF[i] is read once into z. Because every count is at least 1, the Hurdle
				// appended on each pass keeps the list at least i+1 long, so hurdle[i] exists when
				// prefab i's first copy is added.
				for(int k = 0, z = NumPF[i]; k < z; ++k)
				{
					GameObject itemObj = (GameObject)Instantiate(item_123_Prefab[i], posStart, Quaternion.identity);
					itemObj.name = "Item[" + j + "][" + i + "][" + k + "]";
					Item itemScr = itemObj.GetComponent<Item>();
					// itemID records the prefab index, which matches the PF value for this kind.
					itemScr.itemID = i;
					
					// Step 2: Make item free floating w/ no parent
					itemScr.transform.parent = null;
					itemScr.transform.position = posStart;
					
					itemScr.itemActive = false;
					
					qHurdle[j].hurdle.Add(new Hurdle());
					qHurdle[j].hurdle[i].itemObj.Add(itemScr);
					
					itemScr = null;
					itemObj = null;
				}
			}
			
			for( int i = 0; i < coinGrpCnt ; ++i)
			{
				for(int k = 0, z = 8 ; k < z ; ++k)
				{
					// Every coin group is filled from the PF.coin prefab.
					GameObject itemObj = (GameObject)Instantiate(item_123_Prefab[PF.coin], posStart, Quaternion.identity);
					itemObj.name = "coinGrp[" + j + "][" + i + "][" + k + "]";
					Item itemScr = itemObj.GetComponent<Item>();
					// Coins carry their group index in itemID, not PF.coin, so group 3's coins
					// report 3.
					itemScr.itemID = i;

					itemScr.transform.parent = null;
					itemScr.transform.position = posStart;

					itemScr.itemActive = false;

					// Same list growth as the hurdle pool: after i groups there are 8i entries, so
					// coinGrp[i] exists when group i's first coin is added.
					qHurdle[j].coinGrp.Add(new Hurdle());
					qHurdle[j].coinGrp[i].itemObj.Add(itemScr); 
					
					itemScr = null;
					itemObj = null;
				}
			}

			// Marker created last. introduceChars123 only moves it for piece code 0.
			qHurdle[j].EpObj = (GameObject)Instantiate(spawn_Prefab, posStart, Quaternion.identity);
			qHurdle[j].EpObj.name = "EpObj[" + j + "]";
		
		}
	}
	
	/// <summary>
	/// Builds the foreground style table that both intro coroutines read through gs.StyleObj.
	/// </summary>
	private void initHurdleStyles()
	{
		gs = new GameStyles();
		gs.initHurdlesStyles();
	}
	
	
	/// <summary>
	/// Returns all three machines to IDLE and marks both sections done, but leaves startMainSM and
	/// the intro request flags as they are, so the main machine goes straight back to WAIT if
	/// startMainSM is still set. StopAllCoroutines halts a half-finished intro, so some columns may
	/// already be placed. Unity also calls a method with this name in the editor when the component
	/// is added or reset.
	/// </summary>
	public void Reset()
	{
		// Main Loop should start from zero
		
		MAIN_STATE 	= IDLE;
		SM1_STATE 	= IDLE;
		SM2_STATE 	= IDLE;
		
		// Reset variables
		startHurdlesSM1 = false;
		firstIntroSM1Chars = false;
		hurdleSM1done = true;
		
		startHurdlesSM2 = false;
		firstIntroSM2Chars = false;
		hurdleSM2done = true;
		
		// Must come before the pool resets so that no intro coroutine keeps placing items after
		// they have been reset.
		StopAllCoroutines();
		
		// Queue 0 belongs to section one and queue 1 to section two. Only hurdles get Item.Reset
		// here; coin groups are left where they are.
		ResetHurdles(0);
		ResetHurdles(1);
		
		boxCount = 0;
		boxCount1 = 0;
	}
	
	/// <summary>
	/// The main machine runs first, so a START_SM1 or START_SM2 step hands its flag to the section
	/// machine that runs later in the same step.
	/// </summary>
	void moveHurdles()
	{
		runMainSM();
		runHurdlesSM1();
		runHurdlesSM2();
	}
	
	/// <summary>
	/// Dispatcher machine. IDLE waits for startMainSM, WAIT routes requests, STARTAGAIN waits for
	/// both sections to finish, and START_SM1 and START_SM2 each last one step.
	/// </summary>
	private void runMainSM()
	{
		switch(MAIN_STATE)
		{
			case IDLE:
			{
				// Entering WAIT also sets both first-intro flags.
				if(startMainSM)
				{
					MAIN_STATE = WAIT;
					
					firstIntroSM1Chars = true; firstIntroSM2Chars = true;
				}
				break;
			}
			// Priority order: a cleared startMainSM wins, then a pending hurdlesReset, then
			// section one, then section two. Only one request is consumed per step, so when both
			// intro flags are set, section two's request is consumed two steps after section
			// one's.
			case WAIT:
			{
				if(!startMainSM)
				{
					// Move to Idle
					startIntroSM1 = false;
					startIntroSM2 = false;
					MAIN_STATE = IDLE;
				}
				else if( GameAttribute.gameAttribute.hurdlesReset == true )
				{
					MAIN_STATE = STARTAGAIN;
				}
				else if(startIntroSM1)
				{
					startIntroSM1 = false;
					MAIN_STATE = START_SM1;
				}
				else if( startIntroSM2 )
				{
					startIntroSM2 = false;
					MAIN_STATE = START_SM2;					
				}
				
				break;
			}
			// These states have no transition out here; only Reset returns the machine to IDLE
			// from them.
			case COLLISION:
			{
				break;
			}
			case GAMEOVER:
			{
				break;
			}
			// Clears the shared hurdlesReset flag only once both section machines are IDLE, so a
			// reset request is acknowledged after any running intro has finished its cycle.
			case STARTAGAIN:
			{
				if(SM1_STATE == IDLE && SM2_STATE == IDLE)
				{
					GameAttribute.gameAttribute.hurdlesReset = false;
					MAIN_STATE = WAIT;
					
					firstIntroSM1Chars = true; firstIntroSM2Chars = true;
				}
				
				break;
			}
			// Lasts one step: it hands the request to section one and returns to WAIT.
			case START_SM1:
			{
				startHurdlesSM1 = true;
				MAIN_STATE = WAIT;
				break;
			}
			// Same one-step handoff for section two.
			case START_SM2:
			{
				startHurdlesSM2 = true;
				MAIN_STATE = WAIT;
				break;
			}
		}
	}
	
	/// <summary>
	/// Section one's machine. IDLE launches introSM1 when startHurdlesSM1 is set, INTRO polls
	/// introSM1done, and WAIT clears the start flags and returns to IDLE.
	/// </summary>
	private void runHurdlesSM1()
	{
		switch(SM1_STATE)
		{
			case IDLE:
			{
				if(startHurdlesSM1)
				{
					introSM1done = false;
					// Starting by string name ties this call to the method name introSM1. The
					// state becomes INTRO in the same step, so the coroutine is launched only once
					// per request.
					StartCoroutine("introSM1");SM1_STATE = INTRO;
				}
				break;
			}
			// Stays here for as many fixed steps as the coroutine needs; each intro yields at
			// least six frames.
			case INTRO:
			{
				if(introSM1done)
				{
					SM1_STATE = WAIT;
				}
				else
				{
					SM1_STATE = INTRO;
				}
				break;
			}
			case WAIT:
			{
				if(hurdleSM1done = true)
				{
					firstIntroSM1Chars = false;
					startHurdlesSM1 = false;
					SM1_STATE = IDLE;
				}
				break;
			}
			case COLLISION:
			{
				break;
			}
		}
	}
	
	/// <summary>
	/// Chooses section one's style and places it. The id starts as a random pick from a distance
	/// band, may be replaced according to the background style's hurdle direction and then by level
	/// rules, and is forced to 42 when missions.instance.levelEndActivate is set. The coroutine
	/// then parks queue 0's active items and coins, one frame each, and places columns 0 to 4 one
	/// frame apart before setting introSM1done.
	/// </summary>
	private IEnumerator introSM1()
	{
		int start 		= 0;
		int end 		= 0;
		float bgOffset 	= 0.0f;
		float ep2z 		= 0.0f;
		
		int col0NumCnt = 0;
		int col1NumCnt = 0;
		int col2NumCnt = 0;
		int col3NumCnt = 0;
		int col4NumCnt = 0;
		
		Vector3 hurdOff0_r 	= new Vector3(0,0,0);
		Vector3 hurdOff1_l 	= new Vector3(0,0,0);
		
		int hurdDir 		= 0;
		
		int bgStyleId 		= 0;
		int bgStyleType 	= 0;
		
		distances = (int) GameAttribute.gameAttribute.distance;
		
		currlevel = gameDb.getLevel();
		
		// Distance bands: up to 300 draws from 11 to 20, up to 500 draws from 11 to 25, and
		// anything beyond draws from 26 to 40.
		if(distances <= 300)
		{
			start 	= 11;	
			end 	= 20;
		}
		else if (distances <= 500)
		{
			start 	= 11;
			end 	= 25;
		}
		else
		{
			start 	= 26;
			end 	= 40;
		}
		
		// Random.Range with int arguments excludes its upper bound, so Range(0, end-start+1)+start
		// includes both ends; for 11 to 20 it yields one of ten ids.
		currSM1styleId 	= Random.Range(0,(end-start+1)) + start;
		
		// Uses the background's current style for section one. Its hurdle direction and offsets
		// drive both the id choice and the placement, so BgWorld must already have chosen that
		// style.
		bgStyleId 	= BgWorld.instance.currSM1styleId;
		bgStyleType = BgWorld.instance.gs.BgStyleObj[bgStyleId].getStyleType();
		
		hurdDir = BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleDir();
		
		// Directions 3 and 5 take two offsets, index 0 and index 1, which introduceChars123
		// chooses between per entry; directions 25 and 27 below do the same. Direction 330 fixes
		// style 41 and keeps both offsets at zero. Any other direction uses the single offset for
		// both.
		if(hurdDir == 3 || hurdDir == 5)
		{
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
			currSM1styleId 		= Random.Range(0,(end-start+1)) + start;
		}
		else if ( hurdDir == 330 )
		{
			currSM1styleId 			= 41;
		}
		else if( hurdDir == 25 )
		{
			currSM1styleId 		= Random.Range(0,(end-start+1)) + start;
			
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		}
		else if( hurdDir == 27 )
		{
			currSM1styleId 		= Random.Range(0,(end-start+1)) + start;
			
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		}
		else
		{
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff();
			hurdOff1_l 		= hurdOff0_r;
		}
        // Second pass on the same direction. Directions 23 to 26 redraw from the band, 31 and 32
        // take the band's first id, and 27 takes 42; other directions keep the id chosen above.
        if (hurdDir == 26)
        {
            currSM1styleId			= Random.Range(0,(end-start+1)) + start;
        }
        else if (hurdDir == 24 || hurdDir == 23)
        {
            currSM1styleId			= Random.Range(0,(end-start+1)) + start;
        }
        else if( hurdDir == 25 )
        {
            currSM1styleId			= Random.Range(0,(end-start+1)) + start;
        }
		else if( hurdDir == 32 )
		{
			currSM1styleId = start;	
		}
		else if ( hurdDir == 31 )
		{
			currSM1styleId = start;
		}
		else if( hurdDir == 27 )
		{
			currSM1styleId = 42;
		}
		
		
		// Level overrides apply only when the direction is not 27. Levels 4 and 18 draw from 16 to
		// 24; levels 8, 13 and 22 draw from 11 to 20 and replace 13, 17 and 18 with 14.
		if((currlevel == 4 || currlevel == 18) && hurdDir != 27)
		{
            start 	= 16;   end 	= 24;
            currSM1styleId = Random.Range(0,(end-start+1)) + start;
		}
		else if((currlevel == 8 || currlevel == 13 || currlevel == 22) && hurdDir != 27)
		{
            start 	= 11;   end 	= 20;
            currSM1styleId = Random.Range(0,(end-start+1)) + start;
            
			if( (currSM1styleId == 13) || (currSM1styleId == 17) || (currSM1styleId == 18) )
			{
				currSM1styleId = 14;	
			}
		}
		else if((currlevel == 14 || currlevel == 30) && curr1CoinStyleCnt >= 1 && hurdDir != 27)
		{
			currSM1styleId = 43;
			curr1CoinStyleCnt = 0;
		}
		else if(curr1CoinStyleCnt <1)
		{
			curr1CoinStyleCnt++;
		}
		
		// Check if mission pop is clicked
		if (missions.instance.levelEndActivate)
		{
			// Applied last, so it overrides every rule above, including direction 27 and the level
			// rules.
			currSM1styleId			= 42;	
		}
		currSM1styleName		= gs.StyleObj[currSM1styleId].getStyleName();
		
		// Column counts are read up front so that empty columns can be skipped; introduceChars123
		// queries getNumChars again for the column it places.
		col0NumCnt		= gs.StyleObj[currSM1styleId].getNumChars(0);
		col1NumCnt		= gs.StyleObj[currSM1styleId].getNumChars(1);
		col2NumCnt		= gs.StyleObj[currSM1styleId].getNumChars(2);
		col3NumCnt		= gs.StyleObj[currSM1styleId].getNumChars(3);
		col4NumCnt		= gs.StyleObj[currSM1styleId].getNumChars(4);
		
		// Parking happens one frame before the coin reset and two frames before placement. A Reset
		// between these frames stops the coroutine and leaves the section partly set up.
		resetHurdles(0);
		yield return 0;
		resetFood(0);
		yield return 0;
		
		bgPosSM1  = introPosSM1;
		
		// Each column is placed on its own frame, so columns 0 to 3 each cost a frame even when
		// empty, and column 4 is placed on the same frame as the done flag.
		if(col0NumCnt > 0)
			introduceChars123(0, 0, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col1NumCnt > 0)
			introduceChars123(0, 1, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col2NumCnt > 0)
			introduceChars123(0, 2, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col3NumCnt > 0)
			introduceChars123(0, 3, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col4NumCnt > 0)
			introduceChars123(0, 4, currSM1styleId, bgPosSM1, hurdDir, hurdOff0_r, hurdOff1_l);
		
		
		// Only reached if the coroutine was not stopped; runHurdlesSM1 stays in INTRO until then.
		introSM1done = true;
	}
	
	/// <summary>
	/// Parks a queue's hurdles before a new layout. It is distinct from ResetHurdles, which calls
	/// Item.Reset instead of moving items.
	/// </summary>
	private void resetHurdles(int sm)
	{
		resetHurdles123(sm);
	}
	
	/// <summary>
	/// Parks every active pooled hurdle of queue sm. Only items flagged itemActive are visited, so
	/// objects already at posStart are skipped.
	/// </summary>
	private void resetHurdles123(int sm)
	{
		for(int i = 0; i < item_123_Prefab.Count; ++i)
		{
			for(int j = 0; j < NumPF[i]; ++j)
			{
				if(qHurdle[sm].hurdle[i].itemObj[j].itemActive)
				{
					// Missing Item :: Instantiate if lost
					if(qHurdle[sm].hurdle[i].itemObj[j] == null)
					{
						GameObject itemObj = (GameObject)Instantiate(item_123_Prefab[i], posStart, Quaternion.identity);
						itemObj.name = "Item[" + sm + "][" + i + "][" + j + "]";
						Item itemScr = itemObj.GetComponent<Item>();
						itemScr.itemID = i;
						itemScr.transform.parent = null;
						itemScr.transform.position = posStart;
						itemScr.itemActive = false;
						
						qHurdle[sm].hurdle[i].itemObj[j] = itemScr;
						
						itemScr = null;
						itemObj = null;
					}
					else
					{
						// Detaching first means later moves of the anchor no longer drag the
						// parked item along. posStart is then applied as a world position.
						qHurdle[sm].hurdle[i].itemObj[j].transform.parent = null;
						qHurdle[sm].hurdle[i].itemObj[j].transform.position = posStart;
						qHurdle[sm].hurdle[i].itemObj[j].itemActive = false;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Parks every active coin of queue sm. It walks each group's actual list length, which is
	/// eight after initHurdles123.
	/// </summary>
	private void resetFood(int sm)
	{
		for( int i = 0; i < coinGrpCnt ; ++i)
		{
			for (int j = 0; j < qHurdle[sm].coinGrp[i].itemObj.Count; ++j) 
			{
				if ( qHurdle[sm].coinGrp[i].itemObj[j].itemActive )
				{
					qHurdle[sm].coinGrp[i].itemObj[j].transform.parent 		= null;
					qHurdle[sm].coinGrp[i].itemObj[j].transform.position 	= posStart;
					qHurdle[sm].coinGrp[i].itemObj[j].itemActive 	= false;
				}
			}
		}
	}
	
	/// <summary>
	/// Section two's machine. It works the same way as section one's, using startHurdlesSM2,
	/// introSM2 and introSM2done.
	/// </summary>
	private void runHurdlesSM2()
	{
		switch(SM2_STATE)
		{
			
			case IDLE:
			{
				if(startHurdlesSM2)
				{
					introSM2done = false;
					// Launched by name, just like introSM1. INTRO is set right after, so the
					// coroutine is launched once per request.
					StartCoroutine("introSM2"); 
					SM2_STATE = INTRO;
				}
				break;
			}
			case INTRO:
			{
				if(introSM2done)
				{
					SM2_STATE = WAIT;
				}
				else
				{
					SM2_STATE = INTRO;
				}
				break;
			}
			case WAIT:
			{
				if(hurdleSM2done = true)
				{
					firstIntroSM2Chars = false;
					startHurdlesSM2 = false;
					SM2_STATE = IDLE;
				}
				break;
			}
			case COLLISION:
			{
				break;
			}
		}
	}
	
	/// <summary>
	/// Works like introSM1 for section two on queue 1, with three differences. The middle distance
	/// band runs to 1000 instead of 500. Direction 330 is tested before 3 and 5. On levels 14 and
	/// 30, style 43 comes every third intro instead of every second.
	/// </summary>
	private IEnumerator introSM2()
	{
		int start 		= 0;
		int end 		= 0;

		float bgOffset 	= 0.0f;
		float ep1z 		= 0.0f;
		
		int col0NumCnt 	= 0;
		int col1NumCnt 	= 0;
		int col2NumCnt 	= 0;
		int col3NumCnt 	= 0;
		int col4NumCnt 	= 0;
		
		int bgStyleId = 0;
		int bgStyleType = 0;
		
		Vector3 hurdOff0_r 	= new Vector3(0,0,0);
		Vector3 hurdOff1_l 	= new Vector3(0,0,0);
		
		int hurdDir 		= 0;
		
		currlevel = gameDb.getLevel();
		distances = (int) GameAttribute.gameAttribute.distance;
		
		// Distance bands: up to 300 draws from 11 to 20, up to 1000 draws from 11 to 25, and
		// anything beyond draws from 26 to 40.
		if(distances <= 300)
		{
			start 	= 11;
			end 	= 20;
		}
		else if (distances <= 1000)
		{
			start 	= 11;
			end 	= 25;
		}
		else
		{
			start 	= 26;
			end 	= 40;
		}
		
		currSM2styleId = Random.Range(0,(end-start+1)) + start;
		
		// Reads section two's background style, so each section follows its own background choice.
		bgStyleId 	= BgWorld.instance.currSM2styleId;
		bgStyleType = BgWorld.instance.gs.BgStyleObj[bgStyleId].getStyleType();
		
		hurdDir 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleDir();
		
		if( hurdDir == 330 )
		{
			currSM2styleId			= 41;
		}
		else if(hurdDir == 3 || hurdDir == 5)
		{
			currSM2styleId 		= Random.Range(0,(end-start+1)) + start;
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		}
		else if( hurdDir == 25 )
		{
			currSM2styleId 		= Random.Range(0,(end-start+1)) + start;
			
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		}
		else if( hurdDir == 27 )
		{
			currSM2styleId 		= Random.Range(0,(end-start+1)) + start;
			
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(0);
			hurdOff1_l 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff(1);
		}
		else
		{
			hurdOff0_r 		= BgWorld.instance.gs.BgStyleObj[bgStyleId].getHurdleOff();
			hurdOff1_l 		= hurdOff0_r;
		}
		
		if( hurdDir == 26 )
		{
			currSM2styleId = Random.Range(0,(end-start+1)) + start;
		}
		else if( hurdDir == 24 || hurdDir == 23 )
		{
			currSM2styleId = Random.Range(0,(end-start+1)) + start;
		}
		else if( hurdDir == 25 )
		{
			currSM2styleId			= Random.Range(0,(end-start+1)) + start;
		}
		else if( hurdDir == 32 )
		{
			currSM2styleId = start;	
		}
		else if ( hurdDir == 31 )
		{
			currSM2styleId = start;
		}
		else if( hurdDir == 27 )
		{
			currSM2styleId = 42;
		}
		
		if((currlevel == 4 || currlevel == 18) && hurdDir != 27)
		{
            start 	= 16;   end 	= 24;
            currSM2styleId = Random.Range(0,(end-start+1)) + start;
		}
		else if((currlevel == 8 || currlevel == 13 || currlevel == 22) && hurdDir != 27)
		{
            start 	= 11;   end 	= 20;
            currSM2styleId = Random.Range(0,(end-start+1)) + start;
            
			if( (currSM2styleId == 13) || (currSM2styleId == 17) || (currSM2styleId == 18) )
			{
				currSM2styleId = 14;	
			}
		}
		else if((currlevel == 14 || currlevel == 30) && curr2CoinStyleCnt >= 2 && hurdDir != 27)
		{
			currSM2styleId = 43;
			curr2CoinStyleCnt = 0;
		}
		else if(curr2CoinStyleCnt <2)
		{
			curr2CoinStyleCnt++;
		}
		
		// Check if mission pop is clicked
		if (missions.instance.levelEndActivate)
		{
			// Applied last, so it overrides every rule above.
			currSM2styleId			= 42;	
		}
		currSM2styleName		=  gs.StyleObj[currSM2styleId].getStyleName();
		
		col0NumCnt		= gs.StyleObj[currSM2styleId].getNumChars(0);
		col1NumCnt		= gs.StyleObj[currSM2styleId].getNumChars(1);
		col2NumCnt		= gs.StyleObj[currSM2styleId].getNumChars(2);
		col3NumCnt		= gs.StyleObj[currSM2styleId].getNumChars(3);
		col4NumCnt		= gs.StyleObj[currSM2styleId].getNumChars(4);
		
		// Queue 1 is section two's pool. Its reset, coin reset and column placement each take
		// their own frame, as in introSM1.
		resetHurdles(1);
		yield return 0;
		resetFood(1);
		yield return 0;
		
		bgPosSM2 = introPosSM2;
	
		if(col0NumCnt > 0)
			introduceChars123(1, 0, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col1NumCnt > 0)
			introduceChars123(1, 1, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col2NumCnt > 0)
			introduceChars123(1, 2, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col3NumCnt > 0)
			introduceChars123(1, 3, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		yield return 0;
		
		if(col4NumCnt > 0)
			introduceChars123(1, 4, currSM2styleId, bgPosSM2, hurdDir, hurdOff0_r, hurdOff1_l);
		
		// Only reached if the coroutine was not stopped; runHurdlesSM2 waits in INTRO until then.
		introSM2done = true;
	}
	
	/// <summary>
	/// Places every entry of one column of a style into queue SM. For each entry, a[0] picks a lane
	/// offset, a[1] is scaled into a distance, a[2] selects which pooled object to move, and a[3]
	/// can select the second direction offset; the entry also supplies its own offset and angle.
	/// The background's hurdle direction decides whether distance runs along +z, +x or -x and which
	/// axis the lane occupies.
	/// </summary>
	private void introduceChars123(int SM, int col, int style, Vector3 bgpos, int hurdDir, Vector3 hurdOff0_r, Vector3 hurdOff1_l)
	{
		int[] a = new int[3];
		
		float lx, lz;
		int b;
		
		int iX = 0, iG = 0, iP = 0, iI = 0;
		
		int numChars = gs.StyleObj[style].getNumChars(col);
		
		float hX = 0, hY = 0, hZ = 0, hJ = 0;
		
		Vector3 aHurdOffset 	= new Vector3(0,0,0);
		Vector3 tgHurdOffset 	= new Vector3(0,0,0);
		Vector3 hurdOffset  	= new Vector3(0,0,0);
		Vector3 hurdAngle  		= new Vector3(0,0,0);
		
		// Records the advance axis (4 is +z, 2 is +x, 1 is -x) so that coin rows step the right
		// coordinate. If no direction branch matches on the first entry it stays 0, and every coin
		// in a row then lands on the same spot.
		int fDir = 0;
		
		for(int i = 0; i < numChars; ++i)
		{
			// getChars must return at least four values, because a[3] is read below.
			a = gs.StyleObj[style].getChars(col, i);
			
			aHurdOffset = gs.StyleObj[style].getOff(col, i);
			hurdAngle = gs.StyleObj[style].getAng(col, i);
			
			iX = a[0]; 
			iG = a[1]; 
			iP = a[2]; 
			iI = a[3];
			
			// Forward branch: hZ = 8*a[1]+4, so a[1]=2 puts the entry 20 units ahead of the
			// anchor. a[0] picks x from -1.8 to 1.8, and no extra yaw is added.
			if(hurdDir == 4 || hurdDir == 5 || hurdDir == 27 || hurdDir == 8 || hurdDir == 9 || hurdDir == 10 ||
				hurdDir == 11 || hurdDir == 12 || hurdDir == 26 || hurdDir == 24 || hurdDir == 32 || hurdDir == 31 || hurdDir == 25 || hurdDir == 330 )
			{
				hZ = (iG*8) + 4.0f;
				
				if(iX == 0)
					hX = leftLx;
				else if(iX == 1)
					hX = sublLx;
				else if(iX == 2)
					hX = middleLx;
				else if(iX == 3)
					hX = subrLx;
				else if(iX == 4)
					hX = rightLx;
				
				hurdOffset = hurdOff0_r;
				tgHurdOffset = new Vector3(0,0,0);
				
				fDir = 4;
				
				// For directions 5 and 27, entries with a[3]=1 use the second offset; every other
				// entry uses the first.
				if((hurdDir == 5 && iI == 1) || (hurdDir == 27 && iI == 1))
				{
                    hurdOffset	= hurdOff1_l;
				}
				else
				{
                    hurdOffset	= hurdOff0_r;
				}
				
			}
			else if (hurdDir == 2 ||  (hurdDir == 3 && iI == 2) || hurdDir == 13 || hurdDir == 23)
			{
				hX = (iG*8) + 4.0f;
				
				if(iX == 0)
					hZ = -leftLx;
				else if(iX == 1)
					hZ = -sublLx;
				else if(iX == 2)
					hZ = -middleLx;
				else if(iX == 3)
					hZ = -subrLx;
				else if(iX == 4)
					hZ = -rightLx;
				
				hurdOffset = hurdOff0_r;
				tgHurdOffset = new Vector3(0,90,0);
				
				fDir = 2;
			}
			else if (hurdDir == 1 || (hurdDir == 3 && iI == 1) || hurdDir == 7)
			{
				hX = (iG*8) + 4;
				hX = -hX;
				
				if(iX == 0)
					hZ = leftLx;
				else if(iX == 1)
					hZ = sublLx;
				else if(iX == 2)
					hZ = middleLx;
				else if(iX == 3)
					hZ = subrLx;
				else if(iX == 4)
					hZ = rightLx;
				
				if(hurdDir == 3 && iI == 1)
				{
					hurdOffset = hurdOff1_l;
				}
				else
				{
					hurdOffset = hurdOff0_r;
				}
				
				tgHurdOffset = new Vector3(0,270f,0);
				
				fDir = 1;
			}
			
			// When no branch above matched, hX, hZ, hurdOffset, tgHurdOffset and fDir keep the
			// previous entry's values (zero on the first entry). hurdOffset then grows by this
			// entry's offset on top of that earlier total.
			hurdOffset += aHurdOffset;
			hurdAngle += tgHurdOffset;
			
			// The anchor is moved to bgpos for every entry. Since the value does not change within
			// a call, children already placed keep their positions.
			qHurdle[SM].parentObj.transform.position = bgpos;
			
			// Piece codes: 0 moves the marker, 4 to 66 each move one fixed slot of a pooled kind,
			// and 67 to 80 lay out a coin group; any other code places nothing. Reusing a code
			// within a layout only moves the same slot again, so one object is shown.
			switch (iP)
			{
				case 4:
					// Every hurdle case follows one pattern. It parents the slot under the anchor,
					// sets localPosition from lane, distance and offset with y at 0, sets world
					// rotation from hurdAngle, and flags itemActive so resetHurdles123 parks the
					// slot before the next layout.
					qHurdle[SM].hurdle[PF.left_box].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.left_box].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					// eulerAngles sets world rotation, so the anchor's own rotation is not added
					// to hurdAngle.
					qHurdle[SM].hurdle[PF.left_box].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.left_box].itemObj[0].itemActive = true;
					break;
					
				case 5:
					qHurdle[SM].hurdle[PF.left_box].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.left_box].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.left_box].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.left_box].itemObj[1].itemActive = true;
					break;
					
				// Codes 4 to 7 use the two slots each of left_box and right_box; codes 8 and 9 use
				// box_fall's two slots.
				case 6:
					qHurdle[SM].hurdle[PF.right_box].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.right_box].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.right_box].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.right_box].itemObj[0].itemActive = true;
					break;
					
				case 7:
					qHurdle[SM].hurdle[PF.right_box].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.right_box].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.right_box].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.right_box].itemObj[1].itemActive = true;
					break;
					
				case 8:
					qHurdle[SM].hurdle[PF.box_fall].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.box_fall].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.box_fall].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.box_fall].itemObj[0].itemActive = true;
					break;
					
				case 9:
					qHurdle[SM].hurdle[PF.box_fall].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.box_fall].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.box_fall].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.box_fall].itemObj[1].itemActive = true;
					break;
					
				// Codes 10 to 14 use barricade_down1 slots 0 to 4. NumPF gives that kind five
				// copies, so every slot exists.
				case 10:
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[0].itemActive = true;
					break;
					
				case 11:
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[1].itemActive = true;
					break;
					
				case 12:
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[2].itemActive = true;
					break;
					
				case 13:
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[3].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[3].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[3].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[3].itemActive = true;
					break;
					
				case 14:
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[4].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[4].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[4].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.barricade_down1].itemObj[4].itemActive = true;
					break;
					
				// Codes 15 to 19 each map to a kind with a single pooled copy.
				case 15:
					qHurdle[SM].hurdle[PF.box_hurdle].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.box_hurdle].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.box_hurdle].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.box_hurdle].itemObj[0].itemActive = true;
					break;
					
				case 16:
					qHurdle[SM].hurdle[PF.cement_fall].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.cement_fall].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.cement_fall].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.cement_fall].itemObj[0].itemActive = true;
					break;
					
				case 17:
					qHurdle[SM].hurdle[PF.iron_fall].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.iron_fall].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.iron_fall].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.iron_fall].itemObj[0].itemActive = true;
					break;
					
				case 18:
					qHurdle[SM].hurdle[PF.signboard_big_fall].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.signboard_big_fall].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.signboard_big_fall].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.signboard_big_fall].itemObj[0].itemActive = true;
					break;
					
				case 19:
					qHurdle[SM].hurdle[PF.signboard_small_fall].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.signboard_small_fall].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.signboard_small_fall].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.signboard_small_fall].itemObj[0].itemActive = true;
					break;
					
				// Codes 20 to 34 take three slots each of bus1, bus2, truck1, truck2 and car1,
				// matching their NumPF count of three.
				case 20:
					qHurdle[SM].hurdle[PF.bus1].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bus1].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bus1].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bus1].itemObj[0].itemActive = true;
					break;
					
				case 21:
					qHurdle[SM].hurdle[PF.bus1].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bus1].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bus1].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bus1].itemObj[1].itemActive = true;
					break;
					
				case 22:
					qHurdle[SM].hurdle[PF.bus1].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bus1].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bus1].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bus1].itemObj[2].itemActive = true;
					break;
					
				case 23:
					qHurdle[SM].hurdle[PF.bus2].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bus2].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bus2].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bus2].itemObj[0].itemActive = true;
					break;
					
				case 24:
					qHurdle[SM].hurdle[PF.bus2].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bus2].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bus2].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bus2].itemObj[1].itemActive = true;
					break;
					
				case 25:
					qHurdle[SM].hurdle[PF.bus2].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bus2].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bus2].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bus2].itemObj[2].itemActive = true;
					break;
					
				case 26:
					qHurdle[SM].hurdle[PF.truck1].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.truck1].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.truck1].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.truck1].itemObj[0].itemActive = true;
					break;
					
				case 27:
					qHurdle[SM].hurdle[PF.truck1].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.truck1].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.truck1].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.truck1].itemObj[1].itemActive = true;
					break;
					
				case 28:
					qHurdle[SM].hurdle[PF.truck1].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.truck1].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.truck1].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.truck1].itemObj[2].itemActive = true;
					break;
					
				case 29:
					qHurdle[SM].hurdle[PF.truck2].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.truck2].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.truck2].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.truck2].itemObj[0].itemActive = true;
					break;
					
				case 30:
					qHurdle[SM].hurdle[PF.truck2].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.truck2].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.truck2].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.truck2].itemObj[1].itemActive = true;
					break;
					
				case 31:
					qHurdle[SM].hurdle[PF.truck2].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.truck2].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.truck2].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.truck2].itemObj[2].itemActive = true;
					break;
					
				case 32:
					qHurdle[SM].hurdle[PF.car1].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.car1].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.car1].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.car1].itemObj[0].itemActive = true;
					break;
					
				case 33:
					qHurdle[SM].hurdle[PF.car1].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.car1].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.car1].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.car1].itemObj[1].itemActive = true;
					break;
					
				case 34:
					qHurdle[SM].hurdle[PF.car1].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.car1].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.car1].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.car1].itemObj[2].itemActive = true;
					break;
					
				// Codes 35 to 44 take five slots each of long_ramp and short_ramp.
				case 35:
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[0].itemActive = true;
					break;
					
				case 36:
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[1].itemActive = true;
					break;
					
				case 37:
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[2].itemActive = true;
					break;
					
				case 38:
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[3].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[3].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[3].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[3].itemActive = true;
					break;
					
				case 39:
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[4].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[4].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[4].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.long_ramp].itemObj[4].itemActive = true;
					break;
					
				case 40:
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[0].itemActive = true;
					break;
					
				case 41:
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[1].itemActive = true;
					break;
					
				case 42:
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[2].itemActive = true;
					break;
					
				case 43:
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[3].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[3].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[3].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[3].itemActive = true;
					break;
					
				case 44:
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[4].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[4].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[4].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.short_ramp].itemObj[4].itemActive = true;
					break;
					
				// Codes 45 to 51 each map to a kind with a single pooled copy.
				case 45:
					qHurdle[SM].hurdle[PF.bridge].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.bridge].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.bridge].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.bridge].itemObj[0].itemActive = true;
					break;
					
				case 46:
					qHurdle[SM].hurdle[PF.lr_tunnel].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.lr_tunnel].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.lr_tunnel].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.lr_tunnel].itemObj[0].itemActive = true;
					break;
					
				case 47:
					qHurdle[SM].hurdle[PF.center_tunnel].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.center_tunnel].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.center_tunnel].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.center_tunnel].itemObj[0].itemActive = true;
					break;
					
				case 48:
					qHurdle[SM].hurdle[PF.long_tunnel].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.long_tunnel].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.long_tunnel].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.long_tunnel].itemObj[0].itemActive = true;
					break;
					
				case 49:
					qHurdle[SM].hurdle[PF.left_tunnel].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.left_tunnel].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.left_tunnel].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.left_tunnel].itemObj[0].itemActive = true;
					break;
					
				case 50:
					qHurdle[SM].hurdle[PF.right_tunnel].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.right_tunnel].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.right_tunnel].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.right_tunnel].itemObj[0].itemActive = true;
					break;
					
				case 51:
					qHurdle[SM].hurdle[PF.level_end].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.level_end].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.level_end].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.level_end].itemObj[0].itemActive = true;
					break;
					
				// Codes 52 to 61 take two slots each of the mov_ kinds.
				case 52:
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[0].itemActive = true;
					break;
					
				case 53:
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_bus1].itemObj[1].itemActive = true;
					break;
					
				case 54:
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[0].itemActive = true;
					break;
					
				case 55:
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_bus2].itemObj[1].itemActive = true;
					break;
					
				case 56:
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[0].itemActive = true;
					break;
					
				case 57:
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_truck1].itemObj[1].itemActive = true;
					break;
					
				case 58:
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[0].itemActive = true;
					break;
					
				case 59:
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_truck2].itemObj[1].itemActive = true;
					break;
					
				case 60:
					qHurdle[SM].hurdle[PF.mov_car].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_car].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_car].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_car].itemObj[0].itemActive = true;
					break;
					
				case 61:
					qHurdle[SM].hurdle[PF.mov_car].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.mov_car].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.mov_car].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.mov_car].itemObj[1].itemActive = true;
					break;
					
				// Codes 62 to 66 take jump_barricade's five slots.
				case 62:
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[0].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[0].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[0].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[0].itemActive = true;
					break;
					
				case 63:
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[1].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[1].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[1].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[1].itemActive = true;
					break;
					
				case 64:
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[2].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[2].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[2].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[2].itemActive = true;
					break;
					
				case 65:
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[3].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[3].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[3].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[3].itemActive = true;
					break;
					
				case 66:
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[4].transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[4].transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[4].transform.eulerAngles = hurdAngle;
					qHurdle[SM].hurdle[PF.jump_barricade].itemObj[4].itemActive = true;
					break;
					
				// Coins
				case 67:
					// Code 67 lays six ground coins spaced 1.6 along the advance axis; with fDir 4
					// and hZ 20 they sit at z 20, 21.6 and so on up to 28. hX or hZ is advanced in
					// place and keeps its final value afterwards.
					b = 6; hY = 0.0f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[0].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[0].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[0].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[0].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.6f; }
						else if (fDir == 2) { hX += 1.6f; }
						else if (fDir == 1) { hX -= 1.6f; }
					}
					break;
					
				case 68:
					// Code 68 lays the same row with eight coins, so the last one sits 11.2 beyond
					// the first.
					b = 8; hY = 0.0f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[1].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[1].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[1].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[1].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.6f; }
						else if (fDir == 2) { hX += 1.6f; }
						else if (fDir == 1) { hX -= 1.6f; }
					}
					break;
					
				case 69:
					// Codes 69 and 70 repeat 67 and 68 raised to y 0.5, using groups 2 and 3.
					b = 6; hY = 0.5f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[2].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[2].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[2].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[2].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.6f; }
						else if (fDir == 2) { hX += 1.6f; }
						else if (fDir == 1) { hX -= 1.6f; }
					}
					break;
					
				case 70:
					b = 8; hY = 0.5f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[3].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[3].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[3].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[3].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.6f; }
						else if (fDir == 2) { hX += 1.6f; }
						else if (fDir == 1) { hX -= 1.6f; }
					}
					break;
					
				// fly coins
				case 73:
					// Codes 73 to 76 lay raised rows at y 3 spaced 1.5, using groups 4 to 7: five
					// coins for 73 and 74, three for 75 and 76.
					b = 5; hY = 3f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[4].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[4].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[4].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[4].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.5f; }
						else if (fDir == 2) { hX += 1.5f; }
						else if (fDir == 1) { hX -= 1.5f; }
					}
					break;

				case 74:
					b = 5; hY = 3f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[5].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[5].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[5].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[5].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.5f; }
						else if (fDir == 2) { hX += 1.5f; }
						else if (fDir == 1) { hX -= 1.5f; }
					}
					break;

				case 75:
					b = 3; hY = 3f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[6].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[6].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[6].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[6].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.5f; }
						else if (fDir == 2) { hX += 1.5f; }
						else if (fDir == 1) { hX -= 1.5f; }
					}
					break;

				case 76:
					b = 3; hY = 3f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[7].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[7].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[7].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[7].itemObj[x].itemActive = true;
						if (fDir == 4) { hZ += 1.5f; }
						else if (fDir == 2) { hX += 1.5f; }
						else if (fDir == 1) { hX -= 1.5f; }
					}
					break;

				// fake coins
				case 71:
					// Code 71 lays five coins that move sideways by 0.9 after each coin from the
					// third on. Going along +z from x -0.9, the coins sit at x -0.9, -0.9, -0.9, 0
					// and 0.9.
					b = 5; hY = 0.5f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[8].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[8].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[8].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[8].itemObj[x].itemActive = true;
						if (fDir == 4)
						{ 
							hZ += 1.5f;
							if(x>=2) { hX += 0.9f; }
						}
						else if (fDir == 2) 
						{ 
							hX += 1.5f;
							if(x>=2) { hZ -= 0.9f; }
						}
						else if (fDir == 1) 
						{ 
							hX -= 1.5f; 
							if(x>=2) { hZ += 0.9f; }
						}
					}
					break;

				case 72:
					// Code 72 uses the same five-coin layout as 71 but moves sideways the other
					// way, using group 9.
					b = 5; hY = 0.5f;
					for (int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[9].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[9].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[9].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[9].itemObj[x].itemActive = true;
						if (fDir == 4) 
						{ 
							hZ += 1.5f;
							if(x>=2) { hX -= 0.9f; }
						}
						else if (fDir == 2) 
						{ 
							hX += 1.5f;
							if(x>=2) { hZ += 0.9f; }
						}
						else if (fDir == 1) 
						{ 
							hX -= 1.5f; 
							if(x>=2) { hZ -=0.9f; }
						}
					}
					break;

				case 77:
					// Code 77 lays eight coins in an arc spaced 1.2. Each height is 1 plus the
					// sine computed after the previous coin, giving about 1.0, 1.50, 1.87, 2.0,
					// 1.86, 1.48, 0.97 and 0.48. hJ keeps this value for later entries.
					b = 8; hY = 0.0f; hJ = 0.528f;
					for(int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[10].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[10].itemObj[x].transform.localPosition = new Vector3(hX, hY + 1.0f, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[10].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[10].itemObj[x].itemActive = true;
						
						float c = x + 1.0f;
						if (fDir == 4) 
						{
							hY = 1.0f * Mathf.Sin(c*hJ); hZ += 1.2f;
						}
						else if (fDir == 2) 
						{ 
							hY = 1.0f * Mathf.Sin(c*hJ); hX += 1.2f;
						}
						else if (fDir == 1) 
						{ 
							hY = 1.0f * Mathf.Sin(c*hJ); hX -= 1.2f; 
						}
					}
					break;

				case 78:
					// Code 78 uses -0.528, which gives the mirrored dip of about 1.0, 0.50, 0.13,
					// 0.0, 0.14, 0.52, 1.03 and 1.53.
					b = 8; hY = 0.0f; hJ = -0.528f;
					for(int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[11].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[11].itemObj[x].transform.localPosition = new Vector3(hX, hY + 1.0f, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[11].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[11].itemObj[x].itemActive = true;
						
						float c = x + 1.0f;
						if (fDir == 4) 
						{
							hY = 1.0f * Mathf.Sin(c*hJ); hZ += 1.2f;
						}
						else if (fDir == 2) 
						{ 
							hY = 1.0f * Mathf.Sin(c*hJ); hX += 1.2f;
						}
						else if (fDir == 1) 
						{ 
							hY = 1.0f * Mathf.Sin(c*hJ); hX -= 1.2f; 
						}
					}
					break;

				case 79:
					// Code 79 lays eight coins at y 0.5 spaced 1.5 that start moving sideways by
					// 0.9 after the sixth coin, so the last two sit 0.9 and 1.8 off the starting
					// lane.
					b = 8; hY = 0.5f;
					for( int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[12].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[12].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[12].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[12].itemObj[x].itemActive = true;
						if (fDir == 4) 
						{ 
							hZ += 1.5f;
							if(x>=5) { hX -= 0.9f; }
						}
						else if (fDir == 2) 
						{ 
							hX += 1.5f;
							if(x>=5) { hZ += 0.9f; }
						}
						else if (fDir == 1) 
						{ 
							hX -= 1.5f; 
							if(x>=5) { hZ -=0.9f; }
						}
					}
					break;

				case 80:
					// Code 80 lays the same eight-coin row as 79 but moves sideways the other way,
					// using group 13.
					b = 8; hY = 0.5f;
					for( int x = 0; x < b; ++x)
					{
						qHurdle[SM].coinGrp[13].itemObj[x].transform.parent = qHurdle[SM].parentObj.transform;
						qHurdle[SM].coinGrp[13].itemObj[x].transform.localPosition = new Vector3(hX, hY, hZ) + hurdOffset;
						qHurdle[SM].coinGrp[13].itemObj[x].transform.eulerAngles = hurdAngle;
						qHurdle[SM].coinGrp[13].itemObj[x].itemActive = true;
						if (fDir == 4) 
						{ 
							hZ += 1.5f;
							if(x>=5) { hX += 0.9f; }
						}
						else if (fDir == 2) 
						{ 
							hX += 1.5f;
							if(x>=5) { hZ -= 0.9f; }
						}
						else if (fDir == 1) 
						{ 
							hX -= 1.5f; 
							if(x>=5) { hZ += 0.9f; }
						}
					}
					break;

				// Places only the marker, without setting an active flag; the anchor move here
				// repeats the one made before the switch.
				case 0:
					qHurdle[SM].parentObj.transform.position = bgpos;
					qHurdle[SM].EpObj.transform.parent = qHurdle[SM].parentObj.transform;
					qHurdle[SM].EpObj.transform.localPosition = new Vector3(hX, 0.0f, hZ) + hurdOffset;
					qHurdle[SM].EpObj.transform.eulerAngles = hurdAngle;
					break;
			}
		}
	}
	
    /// <summary>
    /// Destroys both pools. Afterwards qHurdle holds nulls, and every other method here indexes
    /// qHurdle[sm] without a check, so this must be the last pool operation on this component.
    /// </summary>
    public void NullObjects()
    {
        NullHurdles(0);
        NullHurdles(1);
    }
	
	/// <summary>
	/// Destroys each non-null pooled hurdle and coin of queue sm, then drops the group entries and
	/// the queue itself. Unity defers Destroy to the end of the frame, so the objects still exist
	/// for the rest of this frame.
	/// </summary>
	private void NullHurdles(int sm)
	{
		for(int i = 0; i < item_123_Prefab.Count; ++i)
		{
			for(int j = 0; j < NumPF[i]; ++j)
			{
				if (qHurdle[sm].hurdle[i].itemObj[j] != null)
				{
					Destroy(qHurdle[sm].hurdle[i].itemObj[j].gameObject);
				}
			}
			// Nulling each entry lets the Hurdle objects be collected once nothing else refers to
			// them.
			if(qHurdle[sm].hurdle[i] != null)
			{
				qHurdle[sm].hurdle[i] = null;
			}
		}
		
		for(int j = 0; j < coinGrpCnt; ++j)
		{
			for(int i = 0, z = qHurdle[sm].coinGrp[j].itemObj.Count; i < z; ++i)
			{
				if (qHurdle[sm].coinGrp[j].itemObj[i] != null)
				{
					Destroy(qHurdle[sm].coinGrp[j].itemObj[i].gameObject);
				}
			}
			if(qHurdle[sm].coinGrp[j] != null)
			{
				qHurdle[sm].coinGrp[j] = null;
			}
		}
		if(qHurdle[sm] != null)
		{
			qHurdle[sm] = null;
		}
	}

	/// <summary>
	/// Calls Item.Reset on every pooled hurdle of queue sm. Unlike resetHurdles123, it neither
	/// moves items nor checks itemActive, and it leaves the coin groups untouched.
	/// </summary>
	private void ResetHurdles(int sm)
	{
		for(int i = 0; i < item_123_Prefab.Count; ++i)
		{
            for (int j = 0; j < NumPF[i]; ++j)
			{
				// Unity's overloaded null comparison also treats destroyed objects as null, so
				// slots destroyed by NullHurdles are skipped here.
				if (qHurdle[sm].hurdle[i].itemObj[j] != null)
				{
					qHurdle[sm].hurdle[i].itemObj[j].Reset();
				}
			}
		}
	}
}
