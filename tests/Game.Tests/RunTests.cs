/*
 * Plays runs frame by frame and checks road and hero: road pieces and their items are laid ahead
 * as the hero advances, arrows change lanes and pass through jump and slide states, pickups change
 * coins and the magnet, and the rhino smashes rocks. Style tests check where pattern rows place
 * coins and items, and how StyleIdSM12's strip cycle repeats and turns to the end piece once level
 * end is armed. RunTo runs frames until the hero reaches a z.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RunTests : Play
{
	static void RunTo(float z) { Until(() => Hero.position.z >= z); }

	[Fact]
	public void RoadSegmentsAndTheirHurdlesAreLaidAheadWhileTheHudCounts()
	{
		Run("level 2");
		Load("MyGamePlay");
		Host.Frames(600);
		Assert.Equal(((int)GameAttribute.gameAttribute.distance).ToString(), Get<Text>("Distance").text);
		// 600 frames cover about 100 m, and the Distance label shows the whole-metre value.
		Assert.InRange(GameAttribute.gameAttribute.distance, 90f, 110f);
		Assert.Equal("Road SM2 piece 1", Host.Objects.Single(o => o.name.StartsWith("Road SM2")).name);
		// One SM2 piece exists, and an SM1 piece starts at z 200.
		Assert.Contains(Host.Objects, o => o.name == "Road SM1 piece 2" && o.transform.position.z == 200f);
		var laid = Host.Objects.Select(o => o.GetComponent<Item>()).Where(i => i != null && i.itemActive).ToList();
		// Hurdles must be laid on both the 100 to 200 and 200 to 300 stretches, with coins among
		// the laid items.
		Assert.Contains(laid, i => i.tag != "coin" && i.transform.position.z > 100 && i.transform.position.z < 200);
		Assert.Contains(laid, i => i.tag != "coin" && i.transform.position.z > 200 && i.transform.position.z < 300);
		Assert.Contains(laid, i => i.tag == "coin");
	}

	[Fact]
	public void ArrowsChangeLaneJumpAndSlideThroughTheAnimationStates()
	{
		Load("MyGamePlay");
		Host.Frame();
		Run("key Left");
		Host.Frames(10);
		// One Left moves from x 0 to -1.8 with CurStand 1; two Rights later give x 1.8 with
		// CurStand 2, so lanes are 1.8 apart.
		Assert.Equal(-1.8f, Hero.position.x, 3);
		Assert.Equal(1, GameAttribute.gameAttribute.CurStand);
		Assert.Equal("left", Get<Animation>("Hero").Playing());
		Host.Frames(60);
		Run("key Up");
		Host.Frames(10);
		Assert.True(Hero.position.y > 0.5f);
		Assert.Equal(1f, GameAttribute.gameAttribute.jumpCount);
		Assert.StartsWith("jump", Get<Animation>("Hero").Playing());
		Host.Frames(60);
		Assert.Equal(0f, Hero.position.y);
		Run("key Down");
		Host.Frame();
		Assert.True(Get<BoxCollider>("Hero").enabled);
		// Sliding swaps the capsule collider for the box collider, and 60 frames later they swap
		// back.
		Assert.False(Get<CapsuleCollider>("Hero").enabled);
		Assert.StartsWith("down", Get<Animation>("Hero").Playing());
		Host.Frames(60);
		Assert.False(Get<BoxCollider>("Hero").enabled);
		Assert.True(Get<CapsuleCollider>("Hero").enabled);
		Assert.Equal(1f, GameAttribute.gameAttribute.slideCount);
		Run("key Right");
		Run("key Right");
		Host.Frames(20);
		Assert.Equal(1.8f, Hero.position.x, 3);
		Assert.Equal(2, GameAttribute.gameAttribute.CurStand);
	}

	[Fact]
	public void CoinsAreCountedThePickupWidensTheMagnetAndTheRhinoSmashes()
	{
		Load("MyGamePlay");
		Host.Frames(10);
		LayAhead("coinGrp[0][0][0]", 3f);
		LayAhead("coinGrp[0][0][1]", 6f, 1.8f);
		Host.Frames(60);
		// The coin one lane over at x 1.8 is missed, so coins stay at 1.
		Assert.Equal(1f, GameAttribute.gameAttribute.coin);

		LayAhead("Item[0][5][0]", 3f);
		LayAhead("coinGrp[0][0][2]", 8f, 1.8f);
		Host.Frames(60);
		Assert.Equal(1f, GameAttribute.gameAttribute.magCount);
		// The pickup widens the magnet to 6 in x, so the coin one lane over at 8 m is drawn in and
		// coins reach 2.
		Assert.Equal(6f, Controller.instace.Magnet.size.x);
		Assert.Equal(2f, GameAttribute.gameAttribute.coin);

		Item rock = LayAhead("Item[0][3][0]", 3f);
		MeshExploder mesh = rock.GetComponent<MeshExploder>();
		Host.Frames(40);
		Assert.True(mesh.exploded);
		// The rock's mesh explodes and its object is destroyed while the run goes on; by z 120 a
		// new object of that name exists.
		Assert.True(rock == null);
		Assert.True(GameAttribute.gameAttribute.isPlaying);
		Assert.Equal(1, missions.instance.rhinoSmashCnt);
		RunTo(120);
		Assert.False(Find("Item[0][3][0]") == null);

		Host.Frames(600);
		// After 600 more frames the magnet is back to 1.2 wide.
		Assert.Equal(1.2f, Controller.instace.Magnet.size.x);
	}

	[Fact]
	public void PatternRowsLandInTheirLaneRowAndCoinSpacing()
	{
		Run("level 30");
		Load("MyGamePlay");
		RunTo(102);
		Host.Frames(20);
		Assert.Equal(GameStyles.CoinStyle_1, GameWorld.instance.currSM1styleId);
		// Row (2, 2, 79): eight coins in the middle lane from z = 2 * 8 + 4, 1.5 apart, the last
		// two stepping 0.9 to the left.
		Vector3[] coins = Enumerable.Range(0, 8).Select(k => Find("coinGrp[0][12][" + k + "]").transform.position).ToArray();
		// Row offsets are added to the piece start at z 200: 200 + 20 = 220, and the sixth coin at
		// 220 + 5 × 1.5 = 227.5.
		Assert.Equal(new Vector3(0f, 0.5f, 220f), coins[0]);
		Assert.Equal(new Vector3(0f, 0.5f, 227.5f), coins[5]);
		Assert.Equal(new Vector3(-0.9f, 0.5f, 229f), coins[6]);
		Assert.Equal(new Vector3(-1.8f, 0.5f, 230.5f), coins[7]);
		// Row (0, 4, 67): six coins in the left lane from z = 36, 1.6 apart, on the road.
		Assert.Equal(new Vector3(-1.8f, 0f, 236f), Find("coinGrp[0][0][0]").transform.position);
		Assert.Equal(new Vector3(-1.8f, 0f, 244f), Find("coinGrp[0][0][5]").transform.position);
		Assert.Equal(new Vector3(0f, 0f, 292f), Find("EpObj[0]").transform.position);
	}

	[Fact]
	public void LevelStylesOnTheStartPieceAreLaidAlongTheRoad()
	{
		Run("level 13");
		Load("MyGamePlay");
		Host.Frames(30);
		Assert.True(GameAttribute.gameAttribute.isPlaying);
		var laid = Host.Objects.Select(o => o.GetComponent<Item>()).Where(i => i != null && i.itemActive).ToList();
		Assert.Contains(laid, i => i.transform.position.z < 100);
		// Items on the start piece are laid, but none before z 4.
		Assert.All(laid, i => Assert.True(i.transform.position.z >= 4f));
	}

	[Fact]
	public void StripCycleRepeatsUntilTheLevelEndTurnsItToTheEndPiece()
	{
		Load("MyGamePlay");
		StyleIdSM12 strips = new GameObject("strips").AddComponent<StyleIdSM12>();
		// Each result is cloned before the next call so the nine entries keep their own values;
		// the pairs run 0,1 / 2,3 / 4,0 / 18,19 / 8,9, and the ninth is back at 0,1.
		int[][] cycle = Enumerable.Range(0, 9).Select(i => (int[])strips.getSM12StyleId(1).Clone()).ToArray();
		Assert.Equal(new[] { 0, 1 }, cycle[0].Take(2));
		Assert.Equal(new[] { 2, 3 }, cycle[1].Take(2));
		Assert.Equal(new[] { 4, 0 }, cycle[2].Take(2));
		Assert.Equal(new[] { 18, 19 }, cycle[3].Take(2));
		Assert.Equal(new[] { 8, 9 }, cycle[4].Take(2));
		Assert.Equal(new[] { 0, 1 }, cycle[8].Take(2));

		missions.instance.levelEndActivate = true;
		strips.StripCnt = 3;
		// With level end armed and StripCnt at 3, the next strip is 18, 19 and the calls after it
		// return 20, 20.
		Assert.Equal(new[] { 18, 19 }, strips.getSM12StyleId(1).Take(2));
		Assert.Equal(new[] { 20, 20 }, strips.getSM12StyleId(1).Take(2));
		Assert.Equal(new[] { 20, 20 }, strips.getSM12StyleId(1).Take(2));
	}
}
