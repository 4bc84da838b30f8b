/*
 * Keeps one bottom banner and one interstitial ad in static fields that every caller shares, so
 * other scripts can drive ads without an instance. CreateBanner must run first, or ShowBanner and
 * HideBanner do nothing. RequestInterstitial starts loading an interstitial, and ShowInterstitial
 * later shows it only once it has loaded.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class GoogleMobileAdsScript : MonoBehaviour {

	private static BannerView bannerView;
	private static InterstitialAd interstitial;

	public static void CreateBanner () {
		if (bannerView == null){
			RequestBanner ();
		}
	}

	public static void ShowBanner() {
		if (bannerView != null) {
			bannerView.Show();
		}
	}


	public static void HideBanner() {
		if (bannerView != null) {
			bannerView.Hide ();
		}
	}

	public static bool ShowInterstitial() {

		// An interstitial that is missing or still loading is not shown, and the caller gets
		// false.
		if (interstitial != null && interstitial.IsLoaded ()) {
			interstitial.Show ();
			return true;
		} else {
			print ("Interstitial is not ready yet.");
			return false;
		}
	}

	private static void RequestBanner() {
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);

		bannerView.LoadAd(createAdRequest ());
	}

	public static void RequestInterstitial () {
	
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";
		// Releases the previous interstitial before the field is overwritten and its reference is
		// lost.
		if (interstitial != null) {
			interstitial.Destroy ();
		}
		interstitial = new InterstitialAd (adUnitId);
		interstitial.LoadAd (createAdRequest ());
	}

	/// <summary>
	/// Every load gets a fresh request with the same test device and targeting settings.
	/// </summary>
	private static AdRequest createAdRequest() {
		return new AdRequest.Builder().
			AddTestDevice("SIMULATOR").
			AddKeyword("game,water game,water").
			SetGender(Gender.Male).
			SetBirthday(new System.DateTime(1984, 10, 2)).
			TagForChildDirectedTreatment(false).
			AddExtra("color_bg","9B30FF").
			Build();
	}
}
