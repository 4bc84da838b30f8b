using UnityEngine;

public class onEnableAD : MonoBehaviour
{
	// Use this for initialization
	void OnEnable ()
	{
		GoogleMobileAdsScript.CreateBanner ();
		GoogleMobileAdsScript.ShowBanner ();
	}


}
