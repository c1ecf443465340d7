/*
 * Builds the ad and menu components, sets both game ids before sending Awake and Start, runs two
 * menu Updates, then shows an interstitial, loads a scene and exits.
 */
using UnityEngine;

// Plays the engine's part.
public static class Program
{
	public static void Main()
	{
		var ads = new GameObject("Advertising").AddComponent<AdvertisingSample>();
		ads.unityAdAndroidId = "android-id";
		ads.unityAdIosId = "ios-id";
		ads.SendMessage("Awake");
		ads.SendMessage("Start");
		var menu = new GameObject("Menu").AddComponent<ButtonScripts>();
		menu.SendMessage("Start");
		menu.SendMessage("Update");
		menu.SendMessage("Update");
		ads.ShowInterstitial();
		menu.ButtonLoadScene("Game");
		menu.ButtonExit();
	}
}
