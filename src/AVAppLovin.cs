    using UnityEngine;
using System.Collections.Generic;

public class AVAppLovin : MonoBehaviour {

    const string SDKKey = "YOUR_APPLOVIN_SDK_KEY";
	public static AVAppLovin instance;
	/// <summary>
	/// These values are cast to float and passed to SetAdPosition in Start.
	/// </summary>
	public enum Position {
		Left   = -20000,
		Right  = -30000,
		Center = -10000,
		Top    = -40000,
		Bottom = -50000
	}

	public Position horizontal = Position.Center;
	public Position vertical = Position.Top;
	public bool testMode;

	public static bool interstitialReady = false;
	public static bool bannerShown = false;
	public static bool interstitialQueued = false;
	private static Dictionary<string, int> ai;
	public static string lastEvent = "Waiting Event";
  	void Start()
	{
		// The SDK key is set before initialization.
		AppLovin.SetSdkKey(SDKKey); 
		AppLovin.InitializeSdk();
		// The plugin sends events to this GameObject by name, which reach onAppLovinEventReceived.
		AppLovin.SetUnityAdListener(name);
		AppLovin.SetAdPosition((float)horizontal, (float)vertical);
		AppLovin.PreloadInterstitial ();
		showBannerAd();
	}
	void Awake()
	{
		instance = this;
	}

    /*
     * Receives event ID back from Android or iOS
     */
	public void onAppLovinEventReceived(string eventID)
	{
		
		// eventID will be one of ...
		// "LOADEDINTER" - interstitial has loaded
		// "LOADFAILED" - interstitial failed to load
		// "HIDDENINTER" - interstitial has closed
		// "DISPLAYED" - interstitial has displayed
		// "CLICKED" - user has clicked ad
		// "VIDEOBEGAN" - video ad has begun
		// "VIDEOSTOPPED" - video ad has stopped
		// "REWARDAPPROVED" - if user watched video to end
		// "REWARDOVERQUOTA" - user has been over cap
		// "REWARDREJECTED" - user was rejected
		// "REWARDTIMEOUT" - something went wrong - check logs

		eventID = eventID.ToUpper ();
		// Events are upper-cased before matching, so the native side's casing does not matter;
		// lastEvent also keeps the upper-cased form.
		switch (eventID) {
			case "LOADEDINTER":
				// A finished load marks the next interstitial as ready.
				interstitialReady = true;
				break;
			case "HIDDENINTER":
				// A closed interstitial is used up, so the next one is preloaded.
				AppLovin.PreloadInterstitial ();
				break;
			case "LOADFAILED":
				interstitialReady = false;
				AppLovin.PreloadInterstitial ();
				break;
			case "DISPLAYED":
				break;
			case "CLICKED":
				break;
			case "VIDEOBEGAN":
				break;
			case "VIDEOSTOPPED":
				break;
			case "REWARDAPPROVED":
				break;
			case "REWARDOVERQUOTA":
				break;
			case "REWARDREJECTED":
				break;
			case "REWARDTIMEOUT":
				break;
		}

		lastEvent = eventID;
	}

	public static void showBannerAd () {
		// The native call runs only on a change of state, so repeated calls never show the banner
		// twice.
		if (!bannerShown) {
			AppLovin.ShowAd ();
		}
		bannerShown = true;
	}

	public static void hideBannerAd () {
		if (bannerShown) {
			AppLovin.HideAd ();
		}
		bannerShown = false;
	}

	public static void showInterstitial (bool queue = true) {
		// A successful show clears both flags; otherwise, when queue is true, the request waits
		// for Update to retry it.
		if (interstitialReady) {
			AppLovin.ShowInterstitial ();
			interstitialReady = false;
			interstitialQueued = false;

		} else if (queue) {
			interstitialQueued = true;
		}
	}

	void OnGUI () {
		if (testMode) {
			int fs = 30;
			GUI.skin.button.fontSize = fs;
			GUI.skin.box.fontSize = fs;
			GUI.skin.label.fontSize = fs;

			// The test panel is drawn in the lower half of the screen.
			float h = Screen.height/2;
			if (GUI.Button (new Rect (10, 10+h, 300, 60), "toggle banner")) {
				if (bannerShown) {
					hideBannerAd ();
				} else {
					showBannerAd ();
				}
			}

			if (interstitialReady) {
				if (GUI.Button (new Rect (10, 80+h, 300, 60), "show interstitial")) {
					showInterstitial (false);
				}
			} else {
				GUI.Box (new Rect (10, 80+h, 300, 60), "interstitial loading");
			}

			GUI.Box (new Rect (10, 150+h, 300, 300), lastEvent);
		}
	}

	void Update () {
		// This polls every frame, so a queued interstitial shows on the first frame after
		// interstitialReady turns true.
		if (interstitialQueued) {
			showInterstitial ();
		}
	}
}
