/*
 * Tests AVAppLovin by driving its static calls, plugin events and private Unity messages, then
 * comparing what the stub plugin and stub GUI printed. Each test gets a fresh instance, and the
 * constructor resets the static flags and routes Console output into a buffer. Run clears that
 * buffer before each message, so its result holds only that message's lines.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so that no two tests share the static state at once.
public class AVAppLovinTests {
	AVAppLovin ads = new AVAppLovin { name = "Ads" };
	StringWriter output = new StringWriter ();

	public AVAppLovinTests () {
		AVAppLovin.interstitialReady = false;
		AVAppLovin.interstitialQueued = false;
		AVAppLovin.bannerShown = false;
		GUI.clicked = null;
		// The stubs write to Console, so every plugin and GUI call lands in output, and tests that
		// skip Run read everything printed since this line.
		Console.SetOut (output);
	}

	// Calls a private Unity message by name and returns what it printed.
	string Run (string message) {
		output.GetStringBuilder ().Clear ();
		typeof (AVAppLovin).GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (ads, null);
		return output.ToString ();
	}

	[Fact]
	public void StartSetsUpThePluginAndShowsTheBanner () {
		Run ("Awake");
		Assert.Same (ads, AVAppLovin.instance);
		Assert.Equal ("AppLovin.SetSdkKey YOUR_APPLOVIN_SDK_KEY\nAppLovin.InitializeSdk\nAppLovin.SetUnityAdListener Ads\n"
			+ "AppLovin.SetAdPosition -10000 -40000\nAppLovin.PreloadInterstitial\nAppLovin.ShowAd\n", Run ("Start"));
	}

	[Fact]
	public void EventsAreUpperCasedAndTrackReadiness () {
		ads.onAppLovinEventReceived ("LoadedInter");
		Assert.Equal ("LOADEDINTER", AVAppLovin.lastEvent);
		Assert.True (AVAppLovin.interstitialReady);
		ads.onAppLovinEventReceived ("clicked");
		Assert.True (AVAppLovin.interstitialReady);
		ads.onAppLovinEventReceived ("loadfailed");
		Assert.False (AVAppLovin.interstitialReady);
		ads.onAppLovinEventReceived ("loadedinter");
		AVAppLovin.showInterstitial (false);
		ads.onAppLovinEventReceived ("hiddeninter");
		Assert.False (AVAppLovin.interstitialReady);
		// Run is never used in this test, so this string holds every line printed since the
		// constructor.
		Assert.Equal ("AppLovin.PreloadInterstitial\nAppLovin.ShowInterstitial\nAppLovin.PreloadInterstitial\n", output.ToString ());
	}

	[Fact]
	public void BannerCallsThePluginOnlyOnAChange () {
		AVAppLovin.showBannerAd ();
		AVAppLovin.showBannerAd ();
		AVAppLovin.hideBannerAd ();
		AVAppLovin.hideBannerAd ();
		Assert.Equal ("AppLovin.ShowAd\nAppLovin.HideAd\n", output.ToString ());
	}

	[Fact]
	public void QueuedInterstitialShowsOnTheFirstReadyFrame () {
		AVAppLovin.showInterstitial (false);
		Assert.False (AVAppLovin.interstitialQueued);
		// The default argument queues the interstitial. Update then shows nothing until a
		// LOADEDINTER event arrives, shows it once on that frame and clears both flags.
		AVAppLovin.showInterstitial ();
		Assert.Equal ("", Run ("Update"));
		ads.onAppLovinEventReceived ("LOADEDINTER");
		Assert.Equal ("AppLovin.ShowInterstitial\n", Run ("Update"));
		Assert.Equal ("", Run ("Update"));
		Assert.False (AVAppLovin.interstitialReady || AVAppLovin.interstitialQueued);
	}

	[Fact]
	public void TestPanelDrawsOnlyInTestMode () {
		ads.onAppLovinEventReceived ("displayed");
		// The instance was made without setting testMode, and in that state OnGUI draws nothing.
		Assert.Equal ("", Run ("OnGUI"));
		ads.testMode = true;
		// The stub Button returns true only for this label, so the banner toggles on here and off
		// again on the next frame.
		GUI.clicked = "toggle banner";
		Assert.Equal ("GUI.Button toggle banner\nAppLovin.ShowAd\nGUI.Box interstitial loading\nGUI.Box DISPLAYED\n", Run ("OnGUI"));
		Assert.Contains ("AppLovin.HideAd", Run ("OnGUI"));
		ads.onAppLovinEventReceived ("loadedinter");
		GUI.clicked = "show interstitial";
		Assert.Equal ("GUI.Button toggle banner\nGUI.Button show interstitial\nAppLovin.ShowInterstitial\nGUI.Box LOADEDINTER\n", Run ("OnGUI"));
	}
}
