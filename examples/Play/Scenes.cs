// The host example's part of the engine: it builds each scene the scripts load by name out of
// GameObjects with the real components (blank placeholders for art) and runs the commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	public static void Install()
	{
		// Install must run before any scene is loaded; Program calls it before reading commands.
		Host.Scenes = new List<string> { "MainScreen", "LevelScene", "Tutorial", "LoadScene", "loading", "MyGamePlay" };
		Host.BuildScene = Build;
	}

	public static void Run(string line)
	{
		// The line is split at the first run of spaces into the command and its argument. A blank
		// line would leave word empty, which is why Program skips blank lines.
		string[] word = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
		string arg = word.Length > 1 ? word[1].Trim() : "";
		switch (word[0])
		{
			// A non-numeric argument makes int.Parse throw, and Program then prints the error and
			// exits with 1.
			case "level": gameDb.setLevel(int.Parse(arg)); break;
			case "scene": Host.LoadScene(arg); break;
			case "frames": Host.Frames(int.Parse(arg)); break;
			// Each key press and each click is followed by a single frame.
			case "key": Host.PressKey(Key(arg)); Host.Frame(); break;
			case "click": Click(arg); Host.Frame(); break;
			case "show": Show(); break;
			case "prefs":
				// Preferences are printed sorted by key.
				foreach (KeyValuePair<string, object> kv in PlayerPrefs.All().OrderBy(kv => kv.Key))
					Console.WriteLine("  " + kv.Key + " = " + kv.Value);
				break;
			// An unknown command throws, which ends the run in Program with exit code 1.
			default: throw new ArgumentException("unknown command: " + line);
		}
	}

	static KeyCode Key(string name)
	{
		switch (name)
		{
			case "Left": return KeyCode.LeftArrow;
			case "Right": return KeyCode.RightArrow;
			case "Up": return KeyCode.UpArrow;
			case "Down": return KeyCode.DownArrow;
			// Names other than the four arrows are parsed as KeyCode names, such as "Escape" or
			// "R"; an unknown name makes Enum.Parse throw.
			default: return (KeyCode)Enum.Parse(typeof(KeyCode), name);
		}
	}

	/// Clicks a Button, Toggle or NGUI object by its object name, or a GUILayout label.
	static void Click(string name)
	{
		// The first active object with that name and a Button, Toggle or UIButton is taken;
		// controls on hidden panels are never found.
		GameObject go = Host.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy
			&& (o.GetComponent<Button>() != null || o.GetComponent<Toggle>() != null || o.GetComponent<UIButton>() != null));
		// With no such object, the name is passed to Host as a GUILayout label.
		if (go == null) { Host.ClickLabel(name); return; }
		// A Button wins over a Toggle, and a Toggle over an NGUI object. A Toggle is flipped, and
		// an NGUI object is sent OnClick.
		if (go.GetComponent<Button>() != null) go.GetComponent<Button>().onClick.Invoke();
		else if (go.GetComponent<Toggle>() != null) go.GetComponent<Toggle>().isOn = !go.GetComponent<Toggle>().isOn;
		else go.SendMessage("OnClick");
	}

	/// Prints the visible texts, toggles, labels, sliders and tints, and what moves.
	static void Show()
	{
		// Only active objects are printed, and an object can print one line for each component it
		// has.
		foreach (GameObject go in Host.Objects.Where(o => o.activeInHierarchy))
		{
			if (go.GetComponent<Text>() != null) Console.WriteLine("  " + go.name + ": " + go.GetComponent<Text>().text);
			if (go.GetComponent<UILabel>() != null) Console.WriteLine("  " + go.name + ": " + go.GetComponent<UILabel>().text);
			if (go.GetComponent<Toggle>() != null) Console.WriteLine("  " + go.name + ": " + (go.GetComponent<Toggle>().isOn ? "[x]" : "[ ]"));
			if (go.GetComponent<UISlider>() != null) Console.WriteLine("  " + go.name + ": " + go.GetComponent<UISlider>().value.ToString("F2"));
			if (go.GetComponent<Image>() != null) Console.WriteLine("  " + go.name + ": filled " + go.GetComponent<Image>().fillAmount.ToString("F2"));
			if (go.GetComponent<UITexture>() != null) Console.WriteLine("  " + go.name + ": " + go.GetComponent<UITexture>().color);
			if (go.GetComponent<Animation>() != null)
				Console.WriteLine("  " + go.name + " at " + go.transform.position + " playing " + go.GetComponent<Animation>().Playing());
		}
		// ShowRun adds the run's status when the gameplay part is present.
		ShowRun();
	}

	static partial void ShowRun();

	static void Build(string scene)
	{
		switch (scene)
		{
			case "MainScreen": MainScreen(); break;
			case "loading": Loading(); break;
			case "LevelScene": LevelScene(); break;
			case "Tutorial": Tutorial(); break;
			case "LoadScene": LoadScene(); break;
			// Names not matched here fall through to BuildMore, which RunScene implements for
			// MyGamePlay.
			default: BuildMore(scene); break;
		}
	}

	static partial void BuildMore(string scene);

	static GameObject Obj(string name, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		// Without a parent, the object stays at the root.
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	static T Add<T>(string name, GameObject parent = null) where T : Component
	{
		// The new component's empty UI fields are filled at once, before the caller sets anything
		// else.
		return Fill(Obj(name, parent).AddComponent<T>());
	}

	/// Gives every empty UI or object field of a component a new child object named after it.
	static T Fill<T>(T c) where T : Component
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			// Fields that already hold a value are left as they are, so Fill can follow Place.
			if (f.GetValue(c) != null) continue;
			Type t = f.FieldType;
			if (t == typeof(GameObject)) f.SetValue(c, Obj(f.Name, c.gameObject));
			else if (typeof(Component).IsAssignableFrom(t) && (t.Namespace == "UnityEngine.UI" || t == typeof(Canvas) || t.Assembly == typeof(UILabel).Assembly && t.Namespace == null))
				f.SetValue(c, Obj(f.Name, c.gameObject).AddComponent(t));
		}
		return c;
	}

	static void MainScreen()
	{
		// nickName's fields are filled first, then a UILabel is added on the same object.
		Add<nickName>("Nick").gameObject.AddComponent<UILabel>();
		GameObject rhino = Obj("MenuRhino");
		rhino.AddComponent<Animation>();
		rhino.AddComponent<menuAnimation>().anim = new[] { "walk", "idleRight", "idleLeft" };
		Add<pbar>("Loader");
		Add<rotation>("Globe");
		Add<SetFPS>("FPS").fpsTarget = 60;
		GameObject info = Obj("InfoPanel"), menu = Obj("MenuPanel");
		// The info panel starts hidden while the menu panel is visible; restInfoManager is given
		// the one to open and the one to hide.
		info.SetActive(false);
		restInfoManager rest = Add<restInfoManager>("Info");
		// The UIButton lets Click reach restInfoManager through SendMessage("OnClick").
		rest.gameObject.AddComponent<UIButton>();
		rest.openGameObject = new[] { info };
		rest.invisiblegameObject = new[] { menu };
		Add<loadScene>("Boost");
		Add<ReloadScene>("Reload");
		Obj("Settings").AddComponent<SettingMaterial>();
		Obj("Point").AddComponent<PointSelection>();
	}

	static void LevelScene()
	{
		Obj("missionManager").AddComponent<missionManager>();
		foreach (string label in new[] { "levelLabel", "descriptinLabel", "3starLabel", "2starLabel", "1starLabel" })
			Obj(label).AddComponent<UILabel>();
		for (int row = 1; row <= 3; row++)
			Obj("mission" + row + "Label", Obj("mission" + row)).AddComponent<UILabel>();
		Obj("medalMaintain").AddComponent<medalMaintain>();
		// Fourteen medal slots get the State values 0 to 13 in order: medal1 gets 0 and medal14
		// gets 13. Each slot has its own background texture and label as children.
		for (int medal = 1; medal <= 14; medal++)
		{
			medalManager slot = Obj("medal" + medal).AddComponent<medalManager>();
			slot.state = (medalManager.State)(medal - 1);
			slot.bgTexture = Obj("medal" + medal + "Bg", slot.gameObject).AddComponent<UITexture>();
			slot.mainLabel = Obj("medal" + medal + "Label", slot.gameObject).AddComponent<UILabel>();
		}
	}

	static void Tutorial()
	{
		Obj("Ads").AddComponent<mobilecoreAd>();
		Add<EventControl>("Tutorial");
	}

	static void LoadScene()
	{
		// waitTime is set after Fill has run on the loader.
		Add<LoadSceneAfter>("Loader").waitTime = 2f;
		Add<LoadingTips>("Tips");
	}

	static void Loading()
	{
		Add<LoadingTips>("Tips");
		Add<pgbarRoatate>("Spinner");
		Add<ReloadScene>("Reload");
	}
}
