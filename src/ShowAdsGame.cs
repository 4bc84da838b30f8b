/*
 * Shows the current interstitial, then waits four seconds before requesting a new one, so a later
 * call has an ad loading.
 */
using UnityEngine;
using System.Collections;

public class ShowAdsGame : MonoBehaviour {
	
	public void ShowAdsNow () {
		
		StartCoroutine (LoadAds ());
		
	}

	IEnumerator LoadAds () {
		
		GoogleMobileAdsScript.ShowInterstitial ();
		
		yield return new WaitForSeconds (4.0f);
		
		GoogleMobileAdsScript.RequestInterstitial ();
	}
}
