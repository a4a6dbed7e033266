// The gameplay scene (MyGamePlay) of the host example: the hero, the road, the item pools with
// blank placeholder prefabs, the missions, the HUD and panels, sound and the service stand-ins.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// The item pools' prefabs, indexed like GameWorld's PF table: name, tag, box size, centre
	/// height, and whether the rhino smashes it.
	static readonly (string name, string tag, Vector3 size, float y, bool smash)[] items =
	{
		("coin", "coin", new Vector3(0.5f, 0.5f, 0.5f), 0.25f, false),
		("left_box", "Herofall", new Vector3(1.2f, 0.8f, 0.6f), 0.4f, false),
		("right_box", "Herofall", new Vector3(1.2f, 0.8f, 0.6f), 0.4f, false),
		("box_fall", "RhinoOnly", new Vector3(1.2f, 1.2f, 1.2f), 0.6f, true),
		("barricade_down1", "Herofall", new Vector3(1.2f, 1f, 0.4f), 1.5f, false),
		("box_hurdle", "Item", new Vector3(0.8f, 0.8f, 0.8f), 0.6f, false),
		("cement_fall", "RhinoOnly", new Vector3(1.2f, 1.2f, 1.2f), 0.6f, true),
		("iron_fall", "RhinoOnly", new Vector3(1.2f, 1.2f, 1.2f), 0.6f, true),
		("signboard_big_fall", "Herofall", new Vector3(1.2f, 1f, 0.4f), 1.5f, false),
		("signboard_small_fall", "Herofall", new Vector3(1.2f, 1f, 0.4f), 1.5f, false),
		("bus1", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("bus2", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("truck1", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("truck2", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("car1", "wallcolliderMiddle", new Vector3(1.5f, 1.5f, 3f), 0.75f, false),
		("long_ramp", "Rhino", new Vector3(1.5f, 0.5f, 4f), 0.25f, false),
		("short_ramp", "Rhino", new Vector3(1.5f, 0.5f, 2f), 0.25f, false),
		("bridge", "deerRhinoRabitFallBGE", new Vector3(1.5f, 1f, 2f), 0.5f, false),
		("lr_tunnel", "Rhino", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("center_tunnel", "Rhino", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("long_tunnel", "Rhino", new Vector3(1.5f, 3f, 10f), 1.5f, false),
		("left_tunnel", "Rhino", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("right_tunnel", "Rhino", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("level_end", "wallcolliderMiddle", new Vector3(6f, 3f, 1f), 1.5f, false),
		("mov_bus1", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("mov_bus2", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("mov_truck1", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("mov_truck2", "wallcolliderMiddle", new Vector3(1.5f, 3f, 6f), 1.5f, false),
		("mov_car", "wallcolliderMiddle", new Vector3(1.5f, 1.5f, 3f), 0.75f, false),
		("jump_barricade", "Herofall", new Vector3(1.2f, 0.8f, 0.4f), 0.4f, false),
	};

	static partial void BuildMore(string scene)
	{
		// Only the gameplay scene is built here; any other name that Scenes.Build does not handle
		// itself leaves its scene empty.
		if (scene == "MyGamePlay") MyGamePlay();
	}

	static void MyGamePlay()
	{
		missions goals = Obj("missions").AddComponent<missions>();
		goals.missionNotf = Obj("missionNotf", goals.gameObject);
		goals.missionNotf.AddComponent<NotfDisable>();
		// The mission and CompleteEn fields get children of missionNotf, each holding a component
		// of its field's type, so they are shown and hidden together with the notification.
		Place(goals, goals.missionNotf, "mission", "CompleteEn");
		Obj("MissionText").AddComponent<Text>();
		Obj("GameAttribute").AddComponent<GameAttribute>();

		SoundManager sound = Obj("SoundManager").AddComponent<SoundManager>();
		// The three sound fields become children of the SoundManager object, and clips are blank
		// AudioClips named after the sounds; Controller.HitCoin asks for "coin" by name.
		Place(sound, sound.gameObject, "bgmSound", "grandIntro", "effects");
		sound.clips = new[] { "coin", "jump1", "jump2", "dead1", "dead2", "turn1", "turn2", "turn3", "slide1", "slide2" }
			.Select(n => new AudioClip { name = n }).ToArray();
		LevelAnimateScript levelEnd = Obj("LevelAnimate").AddComponent<LevelAnimateScript>();
		levelEnd.levelEndAnimation = Obj("levelEndAnimation", levelEnd.gameObject);
		// The level-end animation starts hidden; LevelAnimateScript.Enable shows it.
		levelEnd.levelEndAnimation.SetActive(false);
		Obj("Ads").AddComponent<mobilecoreAd>();
		Obj("Interstitial").AddComponent<AdMobPluginInterstitial>();
		Obj("Video").AddComponent<AdmobPluginVideo>();
		Obj("Leaderboard").AddComponent<leaderBoardControll>();

		// The hero is built before the road, whose BgWorld.Update reads Controller.instace every
		// frame.
		Hero();

		GameWorld world = Obj("GameWorld").AddComponent<GameWorld>();
		world.spawn_Prefab = Host.Prefab(new GameObject("spawn"));
		// Prefabs are added in table order, so each one's index in item_123_Prefab is its row in
		// items: index 0 is the coin and index 3 is box_fall.
		foreach (var p in items)
		{
			// The tag decides what meeting the item counts as; for example,
			// Controller.AcheivementCount counts "Herofall" into the first achievement, and
			// ShowRun counts coins by the "coin" tag.
			GameObject prefab = new GameObject(p.name) { tag = p.tag };
			prefab.AddComponent<Item>();
			BoxCollider box = prefab.AddComponent<BoxCollider>();
			box.isTrigger = true;
			box.size = p.size;
			// The box is raised by the row's y value. A 0.8 box centred at 0.4 spans 0 to 0.8, so
			// it touches both hero bodies. The barricade, 1 high and centred at 1.5, spans 1.0 to
			// 2.0: it meets the running capsule (0 to 1.8) but not the sliding box (0 to 0.8).
			box.center = new Vector3(0, p.y, 0);
			// Only the three rows flagged smash (box_fall, cement_fall and iron_fall) get a
			// MeshExploder.
			if (p.smash) prefab.AddComponent<MeshExploder>();
			// The five rows whose names end in "tunnel" get a Tunnel component.
			if (p.name.EndsWith("tunnel")) prefab.AddComponent<Tunnel>();
			world.item_123_Prefab.Add(Host.Prefab(prefab));
		}
		GameObject road = Obj("BgWorld");
		// BgWorld.Start fetches StyleIdSM12 from its own object, so both must sit on BgWorld.
		road.AddComponent<StyleIdSM12>();
		GameObject piece = new GameObject("RoadPiece");
		piece.AddComponent<TurnItem>();
		// BgWorld instantiates this piece twice and renames the copies "Road SM1 …" and "Road SM2
		// …"; ShowRun finds them by that prefix.
		road.AddComponent<BgWorld>().roadPiece = Host.Prefab(piece);

		Hud();
	}

	static void Hero()
	{
		GameObject hero = Obj("Hero");
		AnimationController anim = hero.AddComponent<AnimationController>();
		hero.AddComponent<Animation>();
		// Every public AnimationSet field of AnimationController gets a clip named after the
		// field. Each field must already hold an AnimationSet instance, or setting its animation
		// throws.
		foreach (FieldInfo f in typeof(AnimationController).GetFields().Where(f => f.FieldType == typeof(AnimationController.AnimationSet)))
			((AnimationController.AnimationSet)f.GetValue(anim)).animation = new AnimationClip { name = f.Name };
		Controller hand = hero.AddComponent<Controller>();
		hero.AddComponent<RhinoCollision>();
		hero.AddComponent<AutoTransform>();
		CapsuleCollider body = hero.AddComponent<CapsuleCollider>();
		// The running body spans heights 0 to 1.8.
		body.radius = 0.4f; body.height = 1.8f; body.center = new Vector3(0, 0.9f, 0);
		BoxCollider low = hero.AddComponent<BoxCollider>();
		low.size = new Vector3(0.8f, 0.8f, 0.8f); low.center = new Vector3(0, 0.4f, 0);
		// The sliding body spans 0 to 0.8 and starts disabled; Controller.Update treats an enabled
		// BoxCollider on HERO as sliding.
		low.enabled = false;
		// HERO is the hero object itself, so Controller's collider switches act on the two bodies
		// above.
		hand.HERO = hero;
		hand.Shield = Obj("Shield", hero);
		// The shield starts hidden until Controller.ShieldPower shows it.
		hand.Shield.SetActive(false);
		GameObject magnet = Obj("Magnet", hero);
		magnet.AddComponent<Magnet>();
		// The magnet's BoxCollider sits on a child object, so HERO.GetComponent<BoxCollider>() in
		// Controller finds only the sliding box.
		hand.Magnet = magnet.AddComponent<BoxCollider>();
		hand.Magnet.isTrigger = true;
		// Controller.Start keeps this width of 1.2 as the normal one. MagnetPower widens it to
		// magnetWidth (6 by default), reaching 3 to each side, which covers the neighbouring lanes
		// at plus and minus 1.8.
		hand.Magnet.size = new Vector3(1.2f, 2.5f, 1.5f);
		hand.Magnet.center = new Vector3(0, 1f, 0);
	}

	static void Hud()
	{
		GameObject ui = Obj("GameControl");
		ui.AddComponent<CanvasScaler>();
		GameControl gc = ui.AddComponent<GameControl>();
		// Each name must match a public GameObject field of GameControl. Each panel is created
		// inactive under GameControl, and then the field of that name is set to it.
		foreach (string panel in new[] { "PauseScreen", "GameoverScreen", "LevelEndScreen", "CommonButtons", "ReviveScreen", "Alert" })
		{
			GameObject screen = Obj(panel, ui);
			screen.SetActive(false);
			typeof(GameControl).GetField(panel).SetValue(gc, screen);
		}
		// Controls are placed under their panels, so Click and Show reach them only while that
		// panel is active.
		Place(gc, gc.PauseScreen, "Resume", "Restart", "PauseQuit", "PauseLBButton", "PauseShareButton",
			"mission1", "mission2", "mission3", "mission1text", "mission2text", "mission3text", "MissionCompStatus");
		Place(gc, gc.GameoverScreen, "Retry", "GameoverQuit", "GameOverLBButton", "GameOverShareButton", "CurCoins", "Total", "CurDist", "Best");
		Place(gc, gc.LevelEndScreen, "LevelEndLBButton", "LevelEndShareButton", "CurCoins1", "Total1", "CurDist1", "Best1");
		Place(gc, gc.CommonButtons, "home", "level", "shop");
		Place(gc, gc.ReviveScreen, "Revive", "ReviveProgress", "ReviveCloseButton");
		Place(gc, ui, "Exit");
		// The exit dialog starts hidden, and its Yes button lives inside it.
		gc.Exit.gameObject.SetActive(false);
		Place(gc, gc.Exit.gameObject, "Yes");
		// Fill runs after Place, so it only fills fields still empty, such as Pause. Those get
		// children of GameControl itself and stay reachable while the panels are hidden.
		Fill(gc);
		// The panels' own listeners, set on the buttons in the scene.
		gc.Pause.onClick.AddListener(() => { gc.PauseScreen.SetActive(true); gc.CommonButtons.SetActive(true); });
		// Resume hides the pause panel and the common buttons again, reversing the Pause listener.
		gc.Resume.onClick.AddListener(() => { gc.PauseScreen.SetActive(false); gc.CommonButtons.SetActive(false); });
	}

	/// Gives the named fields of a component new child objects of the given parent.
	static void Place(Component c, GameObject parent, params string[] fields)
	{
		foreach (string name in fields)
		{
			// The name must be a public instance field of the component's type, or f is null and
			// the next line throws.
			FieldInfo f = c.GetType().GetField(name);
			// The field's type must be a Component type, because AddComponent creates one of that
			// type.
			f.SetValue(c, Obj(name, parent).AddComponent(f.FieldType));
		}
	}

	/// A status line of the run and the items placed ahead of the hero.
	static partial void ShowRun()
	{
		// Nothing is printed unless both the hero and the run state exist.
		if (!Controller.instace || !GameAttribute.gameAttribute) return;
		GameAttribute run = GameAttribute.gameAttribute;
		Transform hero = Controller.instace.transform;
		// The lane is printed as GameAttribute's code (1 left, 2 right, 3 middle), and the magnet
		// as its trigger width: 1.2 normally, wider while the magnet power lasts.
		Console.WriteLine("  hero at " + hero.position + " lane " + run.CurStand + " playing " + hero.GetComponent<Animation>().Playing()
			+ (Controller.instace.Shield.activeSelf ? " shield" : "") + " magnet " + Controller.instace.Magnet.size.x
			+ " coins " + run.coin + " distance " + (int)run.distance + " jumps " + run.jumpCount + " slides " + run.slideCount
			+ (run.isPlaying ? "" : " stopped"));
		Console.WriteLine("  road: " + string.Join(", ", Host.Objects.Where(o => o.name.StartsWith("Road SM")).Select(o => o.name + " at z " + o.transform.position.z)));
		// Only active items between the hero and 50 units ahead are listed; parked items have
		// itemActive false and are skipped.
		var ahead = Host.Objects.Select(o => o.GetComponent<Item>())
			.Where(i => i != null && i.itemActive && i.transform.position.z > hero.position.z && i.transform.position.z < hero.position.z + 50).ToList();
		Console.WriteLine("  coins ahead: " + ahead.Count(i => i.tag == "coin"));
		// Coins are only counted; the other items are listed nearest first.
		foreach (Item i in ahead.Where(i => i.tag != "coin").OrderBy(i => i.transform.position.z))
			Console.WriteLine("  ahead: " + i.name + " " + i.tag + " at " + i.transform.position);
	}
}
