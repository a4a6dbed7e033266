// Stand-in for the sign-in leaderboard service: nobody is signed in, so a click only reports it.
using UnityEngine;

public class leaderBoardControll : MonoBehaviour
{
	public static leaderBoardControll instance;

	void Awake() { instance = this; }
	public void LbClick() { Host.Report("leaderboard: not signed in"); }
}
