// Stand-in for the AppLovin ad plugin: it shows no ad and sends no event back. Each call prints
// one line that names the call and its arguments.
using System;

public static class AppLovin {
	public static void SetSdkKey (string key) {
		Console.WriteLine ("AppLovin.SetSdkKey " + key);
	}

	public static void InitializeSdk () {
		Console.WriteLine ("AppLovin.InitializeSdk");
	}

	public static void SetUnityAdListener (string gameObjectName) {
		Console.WriteLine ("AppLovin.SetUnityAdListener " + gameObjectName);
	}

	public static void SetAdPosition (float x, float y) {
		Console.WriteLine ("AppLovin.SetAdPosition " + x + " " + y);
	}

	public static void PreloadInterstitial () {
		Console.WriteLine ("AppLovin.PreloadInterstitial");
	}

	public static void ShowAd () {
		Console.WriteLine ("AppLovin.ShowAd");
	}

	public static void HideAd () {
		Console.WriteLine ("AppLovin.HideAd");
	}

	public static void ShowInterstitial () {
		Console.WriteLine ("AppLovin.ShowInterstitial");
	}
}
