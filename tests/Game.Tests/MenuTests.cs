/*
 * Checks the main screen: nickname label, menu rhino position and idle animation, frame rate,
 * rotating globe, progress bars about 0.1 apart, the info panel, wrapping sliders, the Boost
 * button, and the R key refreshing the nickname and reloading the current scene.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void MainScreenPiecesRunTheirOwnWay()
	{
		Load("MainScreen");
		Host.Frames(120);
		Assert.Equal("You[nickname]", Get<UILabel>("Nick").text);
		Assert.Equal(1f, Find("MenuRhino").transform.position.x, 2);
		Assert.Equal("idleRight", Get<Animation>("MenuRhino").Playing());
		Assert.Equal(60, Application.targetFrameRate);
		Assert.NotEqual(0f, Find("Globe").transform.eulerAngles.y);
		Assert.InRange(Get<UISlider>("pbar2").value - Get<UISlider>("pbar1").value, 0.09f, 0.11f);
		Run("click Info");
		Assert.True(Find("InfoPanel").activeSelf);
		Assert.False(Find("MenuPanel").activeSelf);

		PlayerPrefs.SetString("SaveNickName", "ANN");
		Run("key R");
		Assert.Equal("You[ANN]", Get<UILabel>("Nick").text);
	}

	[Fact]
	public void SlidersLoopBackToTheirStart()
	{
		Load("MainScreen");
		float before = 0f;
		bool looped = false;
		for (int i = 0; i < 40; i++)
		{
			Host.Frame();
			float now = Get<UISlider>("pbar1").value;
			// A drop in value between frames means the slider wrapped to its start; one drop
			// within 40 frames passes.
			looped |= now < before;
			before = now;
		}
		Assert.True(looped);
	}

	[Fact]
	public void BoostLoadsTheLoadingSceneAndRReloadsIt()
	{
		Load("MainScreen");
		Run("click BoostNext");
		Assert.Equal("loading", Host.CurrentScene);
		Host.Frame();
		GameObject spinner = Find("Spinner");
		Run("key R");
		Assert.Equal("loading", Host.CurrentScene);
		Assert.True(spinner == null);
		Assert.False(Find("Spinner") == null);
	}
}
