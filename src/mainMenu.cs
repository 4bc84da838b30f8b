/*
 * Turns mouse clicks on named 3D colliders into menu actions. Pressing the Play button tints it
 * red. Releasing over a button loads its scene or opens a page. Escape loads the MainMenu scene.
 */
using UnityEngine;

public class mainMenu : MonoBehaviour {

	public Camera MainCam;
	private string hitObjName;
	private Renderer playRenderer;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyUp(KeyCode.Mouse0)){
			// Resets the Play tint on every release, even one away from any button, so a press
			// dragged off Play does not leave it red.
			OriginalTextures();
			Ray ray;
			RaycastHit hit;
			ray = MainCam.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast(ray, out hit)){
				hitObjName = hit.collider.name;
				switch(hitObjName){
					case "PlayBtn":
						hit.collider.renderer.material.color = Color.white;
						Application.LoadLevel("Menu");	
						break;
				case "CreditsBtn":
					Application.LoadLevel("Credits");	
					break;

					case "MoreBtn":
						Application.OpenURL("https://www.assetstore.unity3d.com/en/#!/publisher/920");
						break;
					
				}
			}
		}
		if(Input.GetKeyDown(KeyCode.Mouse0)){
			Ray ray;
			RaycastHit hit;
			ray = MainCam.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast(ray, out hit)){
				hitObjName = hit.collider.name;
				switch(hitObjName){
				case "PlayBtn":
					// Kept so that OriginalTextures can reset this renderer on the next release.
					playRenderer = hit.collider.renderer;
					playRenderer.material.color = Color.red;
					break;
				case "CreditsBtn":
					break;
					
				case "MoreBtn":
					break;
				}
			}
		}

		if (Input.GetKey (KeyCode.Escape)) {
			Application.LoadLevel("MainMenu");
		}
	}
	
	private void OriginalTextures(){
		if (playRenderer != null) {
			playRenderer.material.color = Color.white;
		}
	}
	
}
