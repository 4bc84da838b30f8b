/*
 * Drives the whole program through its text interface: Play redirects standard input and output,
 * runs Host.Main until the input ends, and returns the printed trace for each test to check. Each
 * Play call starts again from the splash scene, but static state such as the clock and the mouse
 * position carries over between calls within a test.
 */
using System;
using System.IO;
using Xunit;

public class GameTests {

	static string Play (string input) {
		var output = new StringWriter ();
		Console.SetIn (new StringReader (input));
		Console.SetOut (output);
		Host.Main ();
		return output.ToString ();
	}

	[Fact]
	public void SplashLoadsTheTitleAfterOneSecondOrOnAPressAndQuitsOnEscape () {
		Assert.DoesNotContain ("LoadLevel", Play ("wait 0.9\n"));
		Assert.Contains ("LoadLevel tittle", Play ("wait 1\n"));
		Assert.Contains ("LoadLevel tittle", Play ("down 500 500\n"));
		Assert.EndsWith ("Quit\n", Play ("Escape\n"));
	}

	[Fact]
	public void TitleButtonsActOnReleaseAndPlayIsTintedWhilePressed () {
		Assert.EndsWith ("LoadLevel Menu\n", Play ("wait 1\nup 10 10\n"));
		// Tracing the stacked buttons, y 210 falls in More's band from 200 to 250, and y 110 falls
		// in Credits' band from 100 to 150.
		Assert.EndsWith ("OpenURL https://www.assetstore.unity3d.com/en/#!/publisher/920\nLoadLevel Credits\n", Play ("wait 1\nup 10 210\nup 10 110\n"));
		Assert.EndsWith ("banner shown\ncolor red\ncolor white\nLoadLevel MainMenu\n", Play ("wait 1\ndown 10 10\nup 300 10\nEscape\n"));
	}

	[Fact]
	public void TheTitleShowsTheBannerAndHideBannerHidesIt () {
		Assert.EndsWith ("banner shown\nbanner hidden\n", Play ("wait 1\nHideBanner\n"));
	}

	[Fact]
	public void AShownInterstitialIsReplacedFourSecondsLater () {
		Assert.EndsWith ("interstitial shown\nInterstitial is not ready yet.\ninterstitial loaded\ninterstitial loaded\ninterstitial shown\n", Play ("wait 1\nShowAdsNow\nShowAdsNow\nwait 4\nShowAdsNow\n"));
	}
}
