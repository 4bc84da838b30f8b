using UnityEngine;

public class SpalshScreen : MonoBehaviour {

	public GameObject logo;
	// Use this for initialization
	void Start () {
		// The title loads after one second, or at once on click; the interstitial loads meanwhile.
		Invoke ("loadMenuLevel", 1.0f);
		GoogleMobileAdsScript.RequestInterstitial ();
	}

	void loadMenuLevel(){
		Application.LoadLevel ("tittle");	
	}
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(KeyCode.Mouse0)){
			loadMenuLevel();

		}
		// exit
		if (Input.GetKey (KeyCode.Escape)) {
			Application.Quit();
		}
		}
	}
