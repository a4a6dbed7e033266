/*
 * Checks the level screen, tutorial and loading scene: the level panel shows the stored level and
 * stores its goals for gameplay, the goal rows shown depend on the level, medals are tinted and
 * paid once, stored hours earn the first medal, the tutorial keeps its toggle and leads back or
 * on, and the loading scene opens the scene stored when it loaded.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenTests : Play
{
	[Fact]
	public void LevelPanelShowsAndSavesTheStoredLevelsGoals()
	{
		Run("level 8");
		Load("LevelScene");
		Host.Frame();
		Assert.Equal("Level 8", Get<UILabel>("levelLabel").text);
		Assert.Equal("Run 500M in single track", Get<UILabel>("mission2Label").text);
		Assert.Equal("Run 250M in single track", gameDb.GetFirstMission());
		Assert.Equal("Run 500M in single track", gameDb.GetSecondMission());
		Assert.Equal("", gameDb.GetThirdMission());
	}

	[Theory]
	[InlineData(5, 1)]
	[InlineData(6, 2)]
	[InlineData(10, 2)]
	[InlineData(11, 3)]
	public void LevelBandsShowOneTwoOrThreeGoalRows(int level, int rows)
	{
		gameDb.setLevel(level);
		Load("LevelScene");
		Host.Frame();
		Assert.Equal(rows, new[] { "mission1", "mission2", "mission3" }.Count(row => Find(row).activeSelf));
	}

	[Fact]
	public void MedalIsTintedAndPaidOnceAcrossFramesAndLoads()
	{
		// A leaderboard count of 15 pays medal 2 once across two loads: 300 + 1000 = 1300.
		gameDb.setLeaderBoardCound(15);
		gameDb.setTotalCoin(300);
		Load("LevelScene");
		Host.Frames(20);
		Load("LevelScene");
		Host.Frames(20);
		Assert.Equal(1300, gameDb.getTotalCoin());
		Assert.Equal(2, gameDb.getMedal2());
		Assert.Equal(Color.yellow, Get<UITexture>("medal2Bg").color);
		Assert.Equal(Color.grey, Get<UITexture>("medal5Bg").color);
		Assert.Equal(0, gameDb.getMedal5());
	}

	[Fact]
	public void PlayedHoursStoredByARunEarnTheFirstMedalOnTheNextVisit()
	{
		// A stored start hour of "1" earns medal 1 and sets headstart boosts to 2.
		gameDb.setStartHour("1");
		Load("LevelScene");
		Host.Frames(3);
		Assert.Equal(2, gameDb.getMedal1());
		Assert.Equal(2, gameDb.getHeadstartBoost());
	}

	[Fact]
	public void TutorialKeepsItsToggleAndLeadsBackOrOn()
	{
		Load("Tutorial");
		Assert.True(Get<UnityEngine.UI.Toggle>("TutorialBut").isOn);
		Run("click TutorialBut");
		Assert.Equal("false", GameData.LoadTutorial());
		Load("Tutorial");
		Assert.False(Get<UnityEngine.UI.Toggle>("TutorialBut").isOn);
		Run("click Back");
		Assert.Equal("LevelScene", Host.CurrentScene);
		Load("Tutorial");
		Run("click Next");
		Assert.Equal("LoadScene", Host.CurrentScene);
		Assert.Equal("MyGamePlay", gameDb.GetLoadScene());
	}

	[Fact]
	public void LoadingScreenOpensTheStoredSceneAfterItsWait()
	{
		gameDb.SetLoadScene("LevelScene");
		Load("LoadScene");
		// The scene stored when LoadScene loaded is the one opened, even after the store changes;
		// the switch comes between 110 and 130 frames.
		gameDb.SetLoadScene("MainScreen");
		Host.Frames(110);
		Assert.Equal("LoadScene", Host.CurrentScene);
		Host.Frames(20);
		Assert.Equal("LevelScene", Host.CurrentScene);
	}
}
