// Stand-in for the Google Mobile Ads plug-in: it reaches no ad service and prints what its ads do.
using System;

namespace GoogleMobileAds.Api;

public enum AdSize { Banner }

public enum AdPosition { Bottom }

public enum Gender { Male }

public class AdRequest {

	public class Builder {
		public Builder AddTestDevice (string deviceId) {
			return this;
		}

		public Builder AddKeyword (string keyword) {
			return this;
		}

		public Builder SetGender (Gender gender) {
			return this;
		}

		public Builder SetBirthday (DateTime birthday) {
			return this;
		}

		public Builder TagForChildDirectedTreatment (bool tag) {
			return this;
		}

		public Builder AddExtra (string key, string value) {
			return this;
		}

		public AdRequest Build () {
			return new AdRequest ();
		}
	}
}

public class BannerView {
	public BannerView (string adUnitId, AdSize size, AdPosition position) {
	}

	public void LoadAd (AdRequest request) {
		Console.WriteLine ("banner loaded");
	}

	public void Show () {
		Console.WriteLine ("banner shown");
	}

	public void Hide () {
		Console.WriteLine ("banner hidden");
	}
}

public class InterstitialAd {
	bool loaded;

	public InterstitialAd (string adUnitId) {
	}

	public void LoadAd (AdRequest request) {
		// Loading finishes at once here, so IsLoaded is true right after LoadAd; the real plug-in
		// loads over the network and reports later.
		loaded = true;
		Console.WriteLine ("interstitial loaded");
	}

	public bool IsLoaded () {
		return loaded;
	}

	public void Show () {
		loaded = false;
		Console.WriteLine ("interstitial shown");
	}

	public void Destroy () {
	}
}
