/*
 * Takes runs to their end and checks what is stored: a crash opens the revive screen, revive
 * either spends gems or, with too few, alerts and falls through to game over, and game over or
 * level end banks coins, stars, best distance and unlocks. Mission goals are checked per level in
 * the mission text, the completion status and across gameplay reloads. Per-level storage methods
 * are reached by reflection, with the level number in their name.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ResultTests : Play
{
	static GameControl Gc { get { return GameControl.gc; } }

	/// <summary>
	/// Starts level 2 with the given gems, lays a coin 2 m and an item 5 m ahead, and runs until
	/// the revive screen shows; the coin is picked up first, so the run holds 1 coin.
	/// </summary>
	void CrashWithGems(int gems)
	{
		gameDb.setTotalGems(gems);
		Run("level 2");
		Load("MyGamePlay");
		Host.Frames(10);
		LayAhead("coinGrp[0][0][0]", 2f);
		LayAhead("Item[0][1][0]", 5f);
		Until(() => Gc.ReviveScreen.activeSelf);
	}

	[Fact]
	public void CrashWithoutGemsAlertsThenBanksTheRunOnTheGameOverPanel()
	{
		gameDb.setLevel2Coin(40);
		CrashWithGems(0);
		Assert.Contains("audio: dead1", reports);
		Assert.False(GameAttribute.gameAttribute.isPlaying);
		Run("click Revive");
		Assert.True(Gc.Alert.activeSelf);
		Until(() => Gc.GameoverScreen.activeSelf);
		Assert.False(Gc.ReviveScreen.activeSelf);
		// 40 banked plus the 1 coin from the run gives 41, a total that earns no stars.
		Assert.Equal(41, gameDb.getLevel2Coin());
		Assert.Equal(0, gameDb.getLevel2StarCound());
		// The store starts empty for each test, so the best distance equals this run's whole
		// metres.
		Assert.Equal((int)GameAttribute.gameAttribute.distance, GameData.LoadDistance());
		Assert.Equal("1", Gc.CurCoins.text);
		Assert.Contains("ad: interstitial shown", reports);
	}

	[Fact]
	public void ReviveSpendsTenGemsAndTheRunGoesOn()
	{
		CrashWithGems(20);
		Run("click Revive");
		// Revive costs 10 gems: 20 becomes 10, and reviveCnt records the revive.
		Assert.Equal(10, gameDb.getTotalGems());
		Assert.False(Gc.ReviveScreen.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("reviveCnt"));
		float z = Hero.position.z;
		Host.Frames(200);
		Assert.True(GameAttribute.gameAttribute.isPlaying);
		// The hero must have gone more than 20 m past the revive point within 200 frames.
		Assert.True(Hero.position.z > z + 20f);
		Assert.Equal("run", Get<Animation>("Hero").Playing());
		Assert.False(Gc.GameoverScreen.activeSelf);
	}

	[Fact]
	public void BestDistanceOnlyRisesAndAdFreeSkipsTheInterstitial()
	{
		GameData.SaveDistance(5000);
		PlayerPrefs.SetString("AdFree", "true");
		CrashWithGems(0);
		Until(() => Gc.GameoverScreen.activeSelf);
		// The stored 5000 beats this short run and stays; AdFree set to "true" keeps the
		// interstitial from showing.
		Assert.Equal(5000, GameData.LoadDistance());
		Assert.Equal("5000 M", Gc.Best.text);
		Assert.DoesNotContain("ad: interstitial shown", reports);
	}

	[Theory]
	[InlineData(1, 1499, 1, 3, "EnableGameOver")]
	[InlineData(1, 1498, 1, 2, "EnableGameOver")]
	[InlineData(12, 1499, 1, 2, "EnableGameOver")]
	[InlineData(13, 2250, 0, 3, "EnableGameOver")]
	[InlineData(15, 2249, 1, 3, "EnableGameOver")]
	[InlineData(24, 1999, 1, 2, "EnableLevelEnd")]
	[InlineData(25, 999, 1, 1, "EnableLevelEnd")]
	public void StarsFollowTheLevelsOwnTotalAtInclusiveTiers(int level, int banked, int runCoins, int stars, string panel)
	{
		// Each total lands on or just below a star boundary for its level: at level 1, 1499 + 1 =
		// 1500 gives 3 and 1498 + 1 gives 2; level 12 gives 2 at 1500; levels 13 and 15 give 3 at
		// 2250; level 24 gives 2 at 2000; level 25 gives 1 at 1000.
		typeof(gameDb).GetMethod("setLevel" + level + "Coin").Invoke(null, new object[] { banked });
		Run("level " + level);
		Load("MyGamePlay");
		GameAttribute.gameAttribute.coin = runCoins;
		typeof(GameControl).GetMethod(panel).Invoke(Gc, null);
		Assert.Equal(banked + runCoins, typeof(gameDb).GetMethod("getLevel" + level + "Coin").Invoke(null, null));
		Assert.Equal(stars, typeof(gameDb).GetMethod("getLevel" + level + "StarCound").Invoke(null, null));
		// Banking reaches only the played level's slot; levels 2 to 5 stay at zero.
		Assert.Equal(0, gameDb.getLevel2Coin() + gameDb.getLevel3Coin() + gameDb.getLevel4Coin() + gameDb.getLevel5Coin());
	}

	[Fact]
	public void LevelOneGoalOpensLevelTwoAndEndsOnTheLevelEndPanel()
	{
		Run("level 1");
		Load("LevelScene");
		Load("MyGamePlay");
		Host.Frames(5);
		Assert.Equal("Reach 500 Meters. ", Get<Text>("mission").text);
		// Meeting level 1's 500 m goal takes effect on the next frame: the text changes, level end
		// is armed, level 1 turns "false" and level 2 "true".
		GameAttribute.gameAttribute.distance = 500f;
		Host.Frame();
		Assert.Equal("Congrats! You Have Completed This Level", Get<Text>("mission").text);
		Assert.True(missions.instance.levelEndActivate);
		Assert.Equal("false", gameDb.getLevel1());
		Assert.Equal("true", gameDb.getLevel2());
		Assert.True(Gc.mission1game.isOn);

		Until(() => Hero.position.z > 110f);
		// Past z 110 the laid strip is the level-end style, whose wall item stands in the middle
		// lane at z 236.
		Assert.Equal(GameStyles.LEVELENDHDL, GameWorld.instance.currSM1styleId);
		Item wall = Get<Item>("Item[0][23][0]");
		Assert.True(wall.itemActive);
		Assert.Equal(new Vector3(0f, 0.3f, 236f), wall.transform.position);

		Until(() => Gc.LevelEndScreen.activeSelf);
		Assert.True(Find("levelEndAnimation").activeSelf);
		Assert.False(Gc.GameoverScreen.activeSelf);
		Assert.Equal((int)GameAttribute.gameAttribute.coin, gameDb.getLevel1Coin());
		Assert.Equal(1, gameDb.getLevel1StarCound());
	}

	[Fact]
	public void ReplayingAPassedLevelLeavesTheUnlockMarkerWhereItIs()
	{
		// With level 3 already marked, meeting level 1's goal leaves level 2 empty and level 3
		// unchanged.
		gameDb.setLevel1("false");
		gameDb.setLevel3("true");
		Run("level 1");
		Load("MyGamePlay");
		GameAttribute.gameAttribute.distance = 500f;
		Host.Frame();
		Assert.True(missions.instance.levelEndActivate);
		Assert.Equal("false", gameDb.getLevel1());
		Assert.Equal("", gameDb.getLevel2());
		Assert.Equal("true", gameDb.getLevel3());
	}

	[Fact]
	public void GoalsMetInOneRunStayMetInTheNext()
	{
		Run("level 6");
		Load("LevelScene");
		Load("MyGamePlay");
		Assert.Equal("You Completed 0/2 missions", Gc.MissionCompStatus_game.text);
		// 75 coins meets level 6's first goal, but a second remains, so level end is not armed.
		GameAttribute.gameAttribute.coin = 75;
		Host.Frame();
		Assert.Equal("Collect 75 coins within 1000 Meters. - Completed.", Get<Text>("mission").text);
		Assert.False(missions.instance.levelEndActivate);
		// Reloading gameplay keeps the first goal met: status reads 1/2 and the text moves to the
		// second goal.
		Load("MyGamePlay");
		Host.Frame();
		Assert.True(missions.instance.Mission1Complete);
		Assert.False(missions.instance.Mission2Complete);
		Assert.Equal("You Completed 1/2 missions", Gc.MissionCompStatus_game.text);
		Assert.Equal("Collect 100 coins within 2000 Meters.", Get<Text>("mission").text);
	}

	[Fact]
	public void LaneGoalCountsSecondsOfPlayNotChecksPerFrame()
	{
		Run("level 13");
		Load("MyGamePlay");
		// With the capsule collider off, the run goes on; the goal is still open at 29 s of
		// 60-frame play and met by 31 s.
		Controller.instace.HERO.GetComponent<CapsuleCollider>().enabled = false;
		Host.Frames(29 * 60);
		Assert.False(missions.instance.Mission1Complete);
		Host.Frames(2 * 60);
		Assert.True(missions.instance.Mission1Complete);
	}

	[Theory]
	[InlineData(5, "You Completed 0/1 missions")]
	[InlineData(10, "You Completed 0/2 missions")]
	[InlineData(11, "You Completed 0/3 missions")]
	public void MissionBandsCountOneTwoOrThreeGoals(int level, string status)
	{
		Run("level " + level);
		Load("MyGamePlay");
		Assert.Equal(status, Gc.MissionCompStatus_game.text);
	}
}
