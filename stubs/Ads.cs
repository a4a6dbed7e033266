// Stand-ins for the ad services (mobilecoreAd, AdMobPluginInterstitial, AdmobPluginVideo): no ad
// is fetched. A requested ad loads at once; once shown, the viewer closes it, so the flags go
// Adloaded, then AdClosed. Each stand-in is a singleton set in Awake.
using UnityEngine;

public class mobilecoreAd : MonoBehaviour
{
	public static mobilecoreAd instance;

	void Awake() { instance = this; }
	public void ShowInterstitial() { Host.Report("ad: interstitial shown"); }
	public void ShowStrickly() { Host.Report("ad: banner shown"); }
	public void ShowStricklyMiddle() { Host.Report("ad: middle banner shown"); }
	public void HideStrickly() { Host.Report("ad: banner hidden"); }
	public void refresh() { }
}

public class AdMobPluginInterstitial : MonoBehaviour
{
	public static AdMobPluginInterstitial instance;
	public bool Adloaded, AdClosed;
	protected bool showing;
	protected string kind = "interstitial";

	void Awake() { instance = this; }

	public void CreateIntestitialAd(string id)
	{
		Adloaded = true;
		Host.Report("ad: " + kind + " loaded");
	}

	void Update()
	{
		if (showing)
		{
			showing = false;
			AdClosed = true;
			Host.Report("ad: " + kind + " closed");
		}
	}

	public void showIntestitialAd()
	{
		showing = true;
		Host.Report("ad: " + kind + " shown");
	}

	public void destroy() { Adloaded = false; }
}

public class AdmobPluginVideo : AdMobPluginInterstitial
{
	public static new AdmobPluginVideo instance;

	void Awake() { instance = this; kind = "video"; }
}
