/*
 * Drives the gameplay HUD through scripted commands and checks how the run and stored progress
 * change: pause, resume and Escape stop and restore time, restart resets the run, exits from pause
 * bank the run and pass through the loading scene, power-up buttons spend their stock, free coins
 * pay once, and game-over buttons reach leaderboard and share. Start selects a level, loads the
 * level screen and then gameplay, and lets 30 frames pass so the hero is already running.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : Play
{
	/// <summary>
	/// Reads GameControl.gc afresh on each access, so after a scene reload it returns whatever
	/// instance the field then holds.
	/// </summary>
	static GameControl Gc { get { return GameControl.gc; } }

	static void Start(int level = 2)
	{
		Run("level " + level);
		Load("LevelScene");
		Load("MyGamePlay");
		Host.Frames(30);
	}

	[Fact]
	public void PauseHoldsTheRunResumeAndEscapeToggleItRestartBeginsAgain()
	{
		Start();
		Run("click Pause");
		// The position is sampled after pausing; it must be unchanged sixty frames later, so the
		// pause stops movement and not just shows a panel.
		float z = Hero.position.z;
		Host.Frames(60);
		Assert.Equal(z, Hero.position.z);
		Assert.False(Find("bgmSound").GetComponent<AudioSource>().isPlaying);
		Run("click Resume");
		Host.Frames(30);
		Assert.True(Hero.position.z > z);
		Run("key Escape");
		Assert.True(Gc.PauseScreen.activeSelf);
		// Escape pauses by setting timeScale to 0, and the second press restores it to 1.
		Assert.Equal(0f, Time.timeScale);
		Run("key Escape");
		Assert.False(Gc.PauseScreen.activeSelf);
		Assert.Equal(1f, Time.timeScale);

		// Coins and an item 30 m ahead give Restart something to undo: afterwards coins are 0, the
		// hero is back near the start (z 1 to 5) and the item is inactive.
		GameAttribute.gameAttribute.coin = 9;
		LayAhead("Item[0][1][0]", 30f);
		Run("click Pause");
		Run("click Restart");
		Host.Frames(20);
		Assert.Equal(0f, GameAttribute.gameAttribute.coin);
		Assert.InRange(Hero.position.z, 1f, 5f);
		Assert.False(Get<Item>("Item[0][1][0]").itemActive);
		Assert.True(GameAttribute.gameAttribute.isPlaying);
		Assert.False(Gc.PauseScreen.activeSelf);
	}

	[Theory]
	[InlineData("home", "MainScreen", 2)]
	[InlineData("level", "LevelScene", 21)]
	public void LeavingFromPauseBanksTheRunAndLoadsTheNextScene(string button, string next, int level)
	{
		Start(level);
		GameAttribute.gameAttribute.coin = 12;
		Run("click Pause");
		Run("click " + button);
		// Both exits go through LoadScene, with the target stored in gameDb for it to open 130
		// frames later.
		Assert.Equal("LoadScene", Host.CurrentScene);
		Assert.Equal(next, gameDb.GetLoadScene());
		// The coins go to the played level's own slot, found by name through reflection, e.g.
		// getLevel21Coin for level 21.
		Assert.Equal(12, typeof(gameDb).GetMethod("getLevel" + level + "Coin").Invoke(null, null));
		Assert.True(PlayerPrefs.GetInt("RhinoDistance") > 0);
		Host.Frames(130);
		Assert.Equal(next, Host.CurrentScene);
	}

	[Fact]
	public void LeavingFromTheGameOverPanelDoesNotBankTwice()
	{
		Start();
		GameAttribute.gameAttribute.coin = 12;
		// EnableGameOver already banks the 12 coins, so leaving afterwards must keep the total at
		// 12, not 24.
		Gc.EnableGameOver();
		Run("click level");
		Assert.Equal(12, gameDb.getLevel2Coin());
	}

	[Fact]
	public void QuitShowsTheExitCanvasWhoseYesLeavesForTheLevels()
	{
		Start();
		Run("click Pause");
		Run("click PauseQuit");
		Assert.True(Gc.Exit.gameObject.activeSelf);
		Run("click Yes");
		Assert.Equal("LevelScene", gameDb.GetLoadScene());
		Assert.Equal("LoadScene", Host.CurrentScene);
	}

	[Fact]
	public void PowerUpsSpendTheirStockAndWorkInTheRun()
	{
		gameDb.setshieldBoost(1);
		gameDb.setNutropowerBoost(1);
		gameDb.setSlowMotionBoost(1);
		gameDb.setAutoTransformBoost(1);
		Start();
		Run("click Shield");
		// The second click finds an empty stock and changes nothing: stock stays 0 and shieldCount
		// stays 1.
		Run("click Shield");
		Assert.Equal(0, gameDb.getshieldBoost());
		Assert.Equal("0", Gc.shieldPowCount.text);
		Assert.Equal(1f, GameAttribute.gameAttribute.shieldCount);
		// An item 3 m ahead is hit within 120 frames, and with the shield the run is still
		// playing.
		LayAhead("Item[0][1][0]", 3f);
		Host.Frames(120);
		Assert.True(GameAttribute.gameAttribute.isPlaying);

		float normal = Controller.instace.speed;
		Run("click Nutro");
		Host.Frame();
		// Nutro raises speed to 1.5 times, checked to one decimal, e.g. 10 becomes 15.
		Assert.Equal(normal * 1.5f, Controller.instace.speed, 1);
		Host.Frames(330);
		Run("click Slow");
		Host.Frame();
		Assert.Equal(GameAttribute.gameAttribute.starterSpeed, Controller.instace.speed);
		Assert.Equal(0, gameDb.getSlowMotionBoost());
		Run("click AutoTransform");
		Assert.Equal(0, gameDb.getAutoTransformBoost());
		// Nutro's stock is read through the local getter, which still reports 1 after use, while
		// nutroCount and slowCount each record one use.
		Assert.Equal(1, gameDb.getNutropowerBoostLocal());
		Assert.Equal(1f, GameAttribute.gameAttribute.nutroCount);
		Assert.Equal(1f, GameAttribute.gameAttribute.slowCount);
	}

	[Fact]
	public void FreeCoinsArePaidOnceWhenTheirAdCloses()
	{
		gameDb.setTotalCoin(100);
		Start();
		Run("click Free20Coins");
		Host.Frames(10);
		// From 100, each reward is added once: 100 + 20 = 120, then 120 + 50 = 170.
		Assert.Equal(120, gameDb.getTotalCoin());
		Run("click Free50Coins");
		Host.Frames(10);
		Assert.Equal(170, gameDb.getTotalCoin());
		Assert.Contains("ad: video shown", reports);
	}

	[Fact]
	public void LeaderboardAndShareReachTheirServices()
	{
		Start();
		Gc.EnableGameOver();
		Run("click GameOverLBButton");
		Run("click GameOverShareButton");
		// Without sign-in the leaderboard reports that instead; share reports its subject and text
		// extras, whose content is not checked.
		Assert.Contains("leaderboard: not signed in", reports);
		Assert.Contains(reports, r => r.StartsWith("share: EXTRA_SUBJECT = "));
		Assert.Contains(reports, r => r.StartsWith("share: EXTRA_TEXT = "));
	}
}
