using UnityEngine;
using Xunit;

public class EffectTests : Play
{
	[Fact]
	public void LifetimesEndAfterTheirScaledWait()
	{
		GameObject timed = new GameObject("timed");
		timed.AddComponent<DestroyAfterTime>().waitTime = 1f;
		GameObject delayed = new GameObject("delayed");
		delayed.AddComponent<DelayDestroy>();
		Host.Frames(50);
		Assert.False(timed == null);
		Host.Frames(15);
		Assert.True(timed == null);
		Time.timeScale = 0f;
		Host.Frames(200);
		Assert.False(delayed == null);
		Time.timeScale = 1f;
		Host.Frames(70);
		Assert.True(delayed == null);
	}

	[Fact]
	public void ExplosionsBreakTheMeshAndRemoveTheObject()
	{
		GameObject rock = new GameObject("rock");
		MeshExploder mesh = rock.AddComponent<MeshExploder>();
		rock.AddComponent<ClickOrTapToExplode>();
		GameObject tree = new GameObject("tree");
		GameObject trunk = new GameObject("trunk");
		trunk.transform.parent = tree.transform;
		MeshExploder bark = trunk.AddComponent<MeshExploder>();
		trunk.AddComponent<ClickOrTapToExplode_Tree>();
		GameObject faded = new GameObject("faded");
		faded.AddComponent<DestroyOnFadeCompletion>();
		Host.Frame();
		faded.SendMessage("FadeCompleted");
		Host.Frame();
		Assert.True(mesh.exploded && bark.exploded);
		Assert.True(rock == null && tree == null && trunk == null && faded == null);
	}

	[Fact]
	public void CompositionSizesByPercentOrPixels()
	{
		Screen.width = 1280; Screen.height = 720;
		Composition c = new Composition();
		Assert.Equal(320, c.calcX(25, "PER"));
		Assert.Equal(360, c.calcY(50, "PER"));
		Assert.Equal(12, c.calcW(1, "PER"));
		Assert.Equal(7, c.calcH(1, "PER"));
		Assert.Equal(42, c.calcW(42.9f, "ABS"));
		Assert.Equal(42, c.calcW(10, "other"));
	}
}
