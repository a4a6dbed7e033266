/*
 * Fills a level briefing screen. Start finds the labels by object name, reads the current level
 * from gameDb, picks that level's description, mission texts and star score thresholds, and writes
 * the mission texts back to gameDb. Update then redraws the labels every frame, showing one
 * mission row for levels up to 5, two for 6 to 10 and three above 10. The number of star values a
 * level assigns matches its number of missions.
 */
using UnityEngine;

public class missionManager : MonoBehaviour {

	/// <summary>
	/// Found by name in Start; if a named object is missing from the scene, the GetComponent call
	/// that follows its lookup throws a NullReferenceException.
	/// </summary>
	GameObject level,descr,star3,star2,star1,mission1,mission2,mission3;
	UILabel label,label1,star3Coin,star2Coin,star1Coin,mis1,mis2,mis3;
	
	/// <summary>
	/// The initial 2 is always replaced in Start by gameDb.getLevel().
	/// </summary>
	int curLevel=2;
	/// <summary>
	/// Mission strings stay empty for slots a level does not use and for levels outside 1 to 30.
	/// </summary>
	string desc = string.Empty;
	string mision1 = string.Empty;
	string mision2 = string.Empty;
	string mision3 = string.Empty;
	
	/// <summary>
	/// Score needed for each star in the chosen level; slots the level does not set stay 0.
	/// </summary>
	int star3Val,star2Val,star1Val;
	
	/// <summary>
	/// Per-level star thresholds grouped in tiers. Three-star values are 1500 for levels 1 to 10,
	/// 2250 for 11 to 20, 3000 for 21 to 25, 6000 for 26 and 27, 7500 for 28 and 29, and 15000 for
	/// 30. Two-star values are two thirds of the three-star value. The one-star column is read only
	/// for levels 11 to 30.
	/// </summary>
	int level1Star3Val=1500,level1Star2Val=1000,level1Star1Val=500;
	int level2Star3Val=1500,level2Star2Val=1000,level2Star1Val=500;
	int level3Star3Val=1500,level3Star2Val=1000,level3Star1Val=500;
	int level4Star3Val=1500,level4Star2Val=1000,level4Star1Val=500;
	int level5Star3Val=1500,level5Star2Val=1000,level5Star1Val=500;
	int level6Star3Val=1500,level6Star2Val=1000,level6Star1Val=1500;
	int level7Star3Val=1500,level7Star2Val=1000,level7Star1Val=500;
	int level8Star3Val=1500,level8Star2Val=1000,level8Star1Val=500;
	int level9Star3Val=1500,level9Star2Val=1000,level9Star1Val=500;
	int level10Star3Val=1500,level10Star2Val=1000,level10Star1Val=500;
	int level11Star3Val=2250,level11Star2Val=1500,level11Star1Val=750;
	int level12Star3Val=2250,level12Star2Val=1500,level12Star1Val=750;
	int level13Star3Val=2250,level13Star2Val=1500,level13Star1Val=750;
	int level14Star3Val=2250,level14Star2Val=1500,level14Star1Val=750;
	int level15Star3Val=2250,level15Star2Val=1500,level15Star1Val=750;
	int level16Star3Val=2250,level16Star2Val=1500,level16Star1Val=750;
	int level17Star3Val=2250,level17Star2Val=1500,level17Star1Val=750;
	int level18Star3Val=2250,level18Star2Val=1500,level18Star1Val=750;
	int level19Star3Val=2250,level19Star2Val=1500,level19Star1Val=750;
	int level20Star3Val=2250,level20Star2Val=1500,level20Star1Val=750;
	int level21Star3Val=3000,level21Star2Val=2000,level21Star1Val=1000;
	int level22Star3Val=3000,level22Star2Val=2000,level22Star1Val=1000;
	int level23Star3Val=3000,level23Star2Val=2000,level23Star1Val=1000;
	int level24Star3Val=3000,level24Star2Val=2000,level24Star1Val=1000;
	int level25Star3Val=3000,level25Star2Val=2000,level25Star1Val=1000;
	int level26Star3Val=6000,level26Star2Val=4000,level26Star1Val=2000;
	int level27Star3Val=6000,level27Star2Val=4000,level27Star1Val=2000;
	int level28Star3Val=7500,level28Star2Val=5000,level28Star1Val=2500;
	int level29Star3Val=7500,level29Star2Val=5000,level29Star1Val=2500;
	int level30Star3Val=15000,level30Star2Val=10000,level30Star1Val=5000;
	
	/// <summary>
	/// Mission2obj and Mission3obj are the rows hidden in Update for levels with fewer missions.
	/// </summary>
	GameObject Mission1obj,Mission2obj,Mission3obj;
	
	// Use this for initialization
	void Start () {
	
		level =GameObject.Find("levelLabel");
		label = level.GetComponent<UILabel>();
		
		descr =GameObject.Find("descriptinLabel");
		label1 = descr.GetComponent<UILabel>();
		
		mission1 =GameObject.Find("mission1Label");
		mis1 = mission1.GetComponent<UILabel>();
		mission1 =GameObject.Find("mission1Label");
		mis1 = mission1.GetComponent<UILabel>();
		
		mission2 =GameObject.Find("mission2Label");
		mis2 = mission2.GetComponent<UILabel>();
		
		mission3 =GameObject.Find("mission3Label");
		mis3 = mission3.GetComponent<UILabel>();
		
		star3 =GameObject.Find("3starLabel");
		star3Coin = star3.GetComponent<UILabel>();
		
		star2 =GameObject.Find("2starLabel");
		star2Coin = star2.GetComponent<UILabel>();
		
		star1 =GameObject.Find("1starLabel");
		star1Coin = star1.GetComponent<UILabel>();
		
		Mission1obj =GameObject.Find("mission1");
		Mission2obj =GameObject.Find("mission2");
		Mission3obj =GameObject.Find("mission3");
		
		// Selects one of thirty branches; a level outside 1 to 30 matches none, leaving all texts
		// empty and all star values 0.
		curLevel = gameDb.getLevel();

		if(curLevel==1)
		{
			desc = "Reach the distance";
			mision1 = "Reach 500 Meters. ";
			
			// Single-mission levels 1 to 5 put the level's three-star threshold into star1Val, the
			// only slot they fill; level 1 gives star1Val 1500.
			star1Val=level1Star3Val;
			
		}
		else if(curLevel==2)
		{
			desc = "• Collect coins";
			mision1 = "Collect 75 coins.";
			
			star1Val=level2Star3Val;
			
		}
		else if(curLevel==3)
		{
			desc = "Reach distance with coins.";
			mision1 = "M1: Collect 100 coins and reach 1200 Meters.";
			
			star1Val=level3Star3Val;
			
		}
		else if(curLevel==4)
		{
			desc = "Reach particular distance without catching coins.";
			mision1 = "Reach 500 Meters without collecting coins.";
			
			star1Val=level4Star3Val;
			
		}
		else if(curLevel==5)
		{
			desc = "Collect as many no of Total Coins.";
			mision1 = "1000 Total Coins .";
			
			star1Val=level5Star3Val;
			
		}
		else if(curLevel==6)
		{
			desc = "Collect coin within particular Meters.";
			mision1 = "Collect 75 coins within 1000 Meters.";
			mision2 = "Collect 100 coins within 2000 Meters.";
			
			// Two-mission levels 6 to 10 shift the thresholds down one slot: the three-star value
			// goes to star2Val and the two-star value to star1Val. Level 6 therefore gets 1500 and
			// 1000, and star3Val stays 0.
			star2Val=level6Star3Val;
			star1Val=level6Star2Val;
		}
		else if(curLevel==7)
		{
			desc = "Slide Hurdles";
			mision1 = "Slide 20 Hurdles.";
			mision2 = "Slide 30 Hurdles.";
			
			star2Val=level7Star3Val;
			star1Val=level7Star2Val;
		}
		else if(curLevel==8)
		{
			desc = "Run in single track without taking left/right.";
			mision1 = "Run 250M in single track";
			mision2 = "Run 500M in single track";
			
			star2Val=level8Star3Val;
			star1Val=level8Star2Val;
		}
		else if(curLevel==9)
		{
			desc = "Use Magnet Power-up.";
			mision1 = "use 1 Magnet Power-up.";
			mision2 = "use 2 Magnet Power-ups.";
			
			star2Val=level9Star3Val;
			star1Val=level9Star2Val;
		}
		else if(curLevel==10)
		{
			desc = "Use Shield Power-up.";
			mision1 = "use 1 Shield Power-up.";
			mision2 = "use 2 Shield Power-ups.";
			
			star2Val=level10Star3Val;
			star1Val=level10Star2Val;
		}
		else if(curLevel==11)
		{
			desc = "Reach distance with coins.";
			mision1 = "Collect 100 coins and reach 1000 Meters.";
			mision2 = "Collect 200 coins and reach 2000 Meters.";
			mision3 = "Collect 300 coins and reach 3000 Meters";
			
			// From level 11 on, all three thresholds map straight to their own slots; level 11
			// gives 2250, 1500 and 750.
			star3Val=level11Star3Val;
			star2Val=level11Star2Val;
			star1Val=level11Star1Val;
		}
		else if(curLevel==12)
		{
			desc = "• Collect coins";
			mision1 = "Collect 300 coins.";
			mision2 = "Collect 400 coins.";
			mision3 = "Collect 500 coins.";
			
			star3Val=level12Star3Val;
			star2Val=level12Star2Val;
			star1Val=level12Star1Val;
			
		}
		else if(curLevel==13)
		{
			desc = "Stay in Single Track";
			mision1 = "Stay 30 secs in singe track ";
			mision2 = "Stay 40 secs in singe track ";
			mision3 = "Stay 50 secs in singe track ";
			
			star3Val=level13Star3Val;
			star2Val=level13Star2Val;
			star1Val=level13Star1Val;
			
		}
		else if(curLevel==14)
		{
			desc = "Collect coin within particular Meters.";
			mision1 = "Collect 150 coins within 1500 Meters.";
			mision2 = "Collect 250 coins within 2500 Meters.";
			mision3 = "Collect 350 coins within 3500 Meters.";
			
			star3Val=level14Star3Val;
			star2Val=level14Star2Val;
			star1Val=level14Star1Val;
			
		}
		else if(curLevel==15)
		{
			desc = "Jump Hurdles";
			mision1 = "Jump 20 Hurdles.";
			mision2 = "Jump 30 Hurdles.";
			mision3 = "Jump 40 Hurdles.";
			
			star3Val=level15Star3Val;
			star2Val=level15Star2Val;
			star1Val=level15Star1Val;
			
		}
		else if(curLevel==16)
		{
			desc = "Use Shield Power-ups.";
			mision1 = "Use 2 Shield Power-ups .";
			mision2 = "Use 3 Shield Power-ups .";
			mision3 = "Use 4 Shield Power-ups .";
			
			star3Val=level16Star3Val;
			star2Val=level16Star2Val;
			star1Val=level16Star1Val;
			
		}
		else if(curLevel==17)
		{
			desc = "Collect as many no of Total Coins.";
			mision1 = "2000 Total Coins .";
			mision2 = "2500 Total Coins .";
			mision3 = "3000 Total Coins .";
			
			star3Val=level17Star3Val;
			star2Val=level17Star2Val;
			star1Val=level17Star1Val;
			
		}
		else if(curLevel==18)
		{
			desc = "Reach particular distance without catching coins.";
			mision1 = "Reach 600 Meters without collecting coins.";
			mision2 = "Reach 1200 Meters without collecting coins.";
			mision3 = "Reach 1800 Meters without collecting coins.";
			
			star3Val=level18Star3Val;
			star2Val=level18Star2Val;
			star1Val=level18Star1Val;
			
		}
		else if(curLevel==19)
		{
			desc = "Slide Hurdles";
			mision1 = "Slide 30 Hurdles.";
			mision2 = "Slide 40 Hurdles.";
			mision3 = "Slide 50 Hurdles.";
			
			star3Val=level19Star3Val;
			star2Val=level19Star2Val;
			star1Val=level19Star1Val;
			
		}
		else if(curLevel==20)
		{
			desc = "Slide Hurdles";
			mision1 = "Slide 50 Hurdles.";
			mision2 = "Slide 60 Hurdles.";
			mision3 = "Slide 70 Hurdles.";
			
			star3Val=level20Star3Val;
			star2Val=level20Star2Val;
			star1Val=level20Star1Val;
			
		}
		else if(curLevel==21)
		{
			desc = "Use Slow Power-ups.";
			mision1 = "Use 2 Slow Power-ups .";
			mision2 = "Use 4 Slow Power-ups .";
			mision3 = "Use 6 Slow Power-ups .";
			
			star3Val=level21Star3Val;
			star2Val=level21Star2Val;
			star1Val=level21Star1Val;
			
		}
		else if(curLevel==22)
		{
			desc = "Stay in Single Track";
			mision1 = "Stay 30 secs in singe track ";
			mision2 = "Stay 60 secs in singe track ";
			mision3 = "Stay 90 secs in singe track ";
			
			star3Val=level22Star3Val;
			star2Val=level22Star2Val;
			star1Val=level22Star1Val;
			
		}
		else if(curLevel==23)
		{
			desc = "Use Magnet Power-ups.";
			mision1 = "Use 6 Magnet Power-ups .";
			mision2 = "Use 8 Magnet Power-ups .";
			mision3 = "Use 10 Magnet Power-ups .";
			
			star3Val=level23Star3Val;
			star2Val=level23Star2Val;
			star1Val=level23Star1Val;
		}
		else if(curLevel==24)
		{
			desc = "Reach at least one of the distance";
			mision1 = "Reach 3500 Meters. ";
			mision2 = "Reach 4500 Meters. ";
			mision3 = "Reach 5500 Meters ";
			
			star3Val=level24Star3Val;
			star2Val=level24Star2Val;
			star1Val=level24Star1Val;
			
		}
		else if(curLevel==25)
		{
			desc = "Run in single track without taking left/right.";
			mision1 = "Run 1000M in single track";
			mision2 = "Run 1500M in single track";
			mision3 = "Run 2000M in single track";
			
			star3Val=level25Star3Val;
			star2Val=level25Star2Val;
			star1Val=level25Star1Val;
			
		}
		else if(curLevel==26)
		{
			desc = "Jump Hurdles";
			mision1 = "Jump 50 Hurdles.";
			mision2 = "Jump 100 Hurdles.";
			mision3 = "Jump 150 Hurdles.";
			
			star3Val=level26Star3Val;
			star2Val=level26Star2Val;
			star1Val=level26Star1Val;
		}
		else if(curLevel==27)
		{
			desc = "Collect as many no of Total Coins.";
			mision1 = "5000 Total Coins .";
			mision2 = "10000 Total Coins .";
			mision3 = "15000 Total Coins .";
			
			star3Val=level27Star3Val;
			star2Val=level27Star2Val;
			star1Val=level27Star1Val;
		}
		else if(curLevel==28)
		{
			desc = "Slide Hurdles";
			mision1 = "Slide 75 Hurdles.";
			mision2 = "Slide 150 Hurdles.";
			mision3 = "Slide 200 Hurdles.";
			
			star3Val=level28Star3Val;
			star2Val=level28Star2Val;
			star1Val=level28Star1Val;
		}
		else if(curLevel==29)
		{
			desc = "Collect coins.";
			mision1 = "Collect 500 coins.";
			mision2 = "Collect 1000 coins.";
			mision3 = "Collect 2000 coins.";
			
			star3Val=level29Star3Val;
			star2Val=level29Star2Val;
			star1Val=level29Star1Val;
		}
		else if(curLevel==30)
		{
			desc = "Collect coin within particular Meters.";
			mision1 = "Collect 500 coins within 2000 Meters.";
			mision2 = "Collect 1000 coins within 4000 Meters.";
			mision3 = "Collect 2000 coins within 6000 Meters.";
			
			star3Val=level30Star3Val;
			star2Val=level30Star2Val;
			star1Val=level30Star1Val;
		}
		
		// All three slots are written on every Start, so a level with fewer missions overwrites
		// its unused slots in gameDb with empty strings.
		gameDb.SetFirstMission(mision1);
		gameDb.SetSecondMission(mision2);
		gameDb.SetThirdMission(mision3);
	}
	
	// Update is called once per frame
	void Update () {
		
		// Levels up to 5, including 0 or negative values, hide both extra rows, and this is the
		// only branch that writes star1Val into a label.
		if(curLevel<=5)
		{
			label.text ="Level "+curLevel;
			
			mis1.text = mision1;
			
			Mission2obj.SetActive(false);
			Mission3obj.SetActive(false);
			
			star1Coin.text =string.Empty+star1Val;
		}
		else if(curLevel>5 && curLevel<=10)
		{
			label.text ="Level "+curLevel;
			mis1.text = mision1;
			mis2.text = mision2;
			
			Mission3obj.SetActive(false);
		}
		else
		{
			label.text ="Level "+curLevel;
			mis1.text = mision1;
			mis2.text = mision2;
			mis3.text = mision3;
		}
		
		// The three star label objects are deactivated every frame for every level, after their
		// text is written, so the star1Val text is not visible while they stay inactive.
		// GameObject.Find does not return inactive objects, but these references were taken in
		// Start, so deactivating them here does not break the lookups.
		star3.SetActive(false);
		star2.SetActive(false);
		star1.SetActive(false);
		
		label1.text = desc;
	
	}
}
