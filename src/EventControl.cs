/*
 * Screen controller for a pre-game UI. Back, and the Escape key, open LevelScene. Next hides an ad
 * and opens LoadScene, after first naming MyGamePlay as the target scene. The tutorial toggle is
 * saved as a "true" or "false" string on every frame.
 */
using UnityEngine;

using UnityEngine.UI;
using System;

public class EventControl : MonoBehaviour
{
	public Button Back;
	public Button Next;

	public Toggle TutorialBut;


	void Start ()
	{
		Back.onClick
			.AddListener(() =>
				{
					BackFunc();
				});

		Next.onClick
			.AddListener(() =>
				{
					NextFunc();
				});

		// A stored "false" unchecks the toggle. An empty value, meaning nothing has been saved, is
		// replaced with "true", and the toggle keeps its inspector default.
		if (GameData.LoadTutorial().Equals("false"))
		{
			TutorialBut.isOn = false;
		}

		if (GameData.LoadTutorial().Equals(string.Empty))
		{
			GameData.SaveTutorial("true");
		}
	}

	 public void Tutorial()
	{
		// bool.ToString gives "True" or "False"; lowering it produces the exact "false" string
		// that Start compares against.
		GameData.SaveTutorial(TutorialBut.isOn.ToString().ToLower());
	}




	void BackFunc ()
	{
		Application.LoadLevel ("LevelScene");
	}

	void NextFunc ()
	{
		mobilecoreAd.instance.HideStrickly ();
		// The target scene is recorded before LoadScene is opened.
		gameDb.SetLoadScene ("MyGamePlay");
		Application.LoadLevel ("LoadScene");
	}

	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel ("LevelScene");		
		}

		// Saving every frame keeps the stored value in step with the toggle without needing a
		// change listener.
		Tutorial();
	}
}
