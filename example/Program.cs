// Does Unity's part for AVAppLovin: Awake and Start once, then one frame for each line of input.
using System;
using System.Reflection;
using UnityEngine;

AVAppLovin ads = new AVAppLovin { name = "AVAppLovin", testMode = true };
Call ("Awake");
Call ("Start");
string line;
while ((line = Console.ReadLine ()) != null) {
	GUI.clicked = line.StartsWith ("click ") ? line.Substring (6) : null;
	switch (line) {
		case "banner":
			AVAppLovin.showBannerAd ();
			break;
		case "hide":
			AVAppLovin.hideBannerAd ();
			break;
		case "interstitial":
			AVAppLovin.showInterstitial ();
			break;
		default:
			if (GUI.clicked == null) {
				// The plugin sends its events to the component by name.
				ads.onAppLovinEventReceived (line);
			}
			break;
	}
	Call ("Update");
	Call ("OnGUI");
}

// Unity calls the component's private messages by name.
void Call (string message) {
	typeof (AVAppLovin).GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (ads, null);
}
