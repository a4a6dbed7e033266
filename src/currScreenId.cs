/*
 * Holds the same static screen ids as FromScreenId plus LoadingPBarScreen 8. MenuScreen and Screen
 * default to 0 and are shared by all users.
 */
using UnityEngine;

public class currScreenId : MonoBehaviour
{

	public static int GameScreen = 1;
	public static int AboutScreen = 2;
	public static int HelpScreen = 3;
	public static int InAppScreen = 4;
	public static int ShopScreen = 5;
	public static int SelectScreen = 6;
	public static int SyrivelLogoScreen = 7;
	public static int LoadingPBarScreen = 8;
	
	public static int MenuScreen;
	public static int Screen;
	
}
