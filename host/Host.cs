// The start: does Unity's part, a line of standard input at a time.
using System;
using System.Drawing;
using UnityEngine;

public static class Host {
	static MonoBehaviour[] scene;

	public static void Main () {
		Application.levelLoader = LoadLevel;
		// Input is static, so a key still held from an earlier run would carry over without this.
		Input.held.Clear ();
		Load (new SpalshScreen ());
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] word = line.Split (' ');
			// Down and up last one line, and Escape is released on every line, so an Escape line
			// holds it for one Update only.
			Input.down.Clear ();
			Input.up.Clear ();
			Input.held.Remove (KeyCode.Escape);
			switch (word[0]) {
			case "wait":
				MonoBehaviour.Wait (float.Parse (word[1]));
				continue;
			case "down":
				Input.held.Add (KeyCode.Mouse0);
				Input.down.Add (KeyCode.Mouse0);
				break;
			case "up":
				Input.held.Remove (KeyCode.Mouse0);
				Input.up.Add (KeyCode.Mouse0);
				break;
			case "Escape":
				Input.held.Add (KeyCode.Escape);
				break;
			default:
				// Other words call that method on each script, with no Update.
				Send (word[0]);
				continue;
			}
			// Without coordinates the mouse keeps its last position.
			if (word.Length > 2) {
				Input.mousePosition.x = float.Parse (word[1]);
				Input.mousePosition.y = float.Parse (word[2]);
			}
			Send ("Update");
		}
	}

	static void LoadLevel () {
		Physics.colliders.Clear ();
		// Any other level name loads an empty scene with no colliders.
		if (Application.loadedLevelName != "tittle") {
			Load ();
			return;
		}
		// Buttons are 200 by 50, stacked 100 apart by list count: Play at y 0, Credits at y 100,
		// More at y 200.
		foreach (string name in new[] { "PlayBtn", "CreditsBtn", "MoreBtn" }) {
			Physics.colliders.Add (new Collider { name = name, rect = new RectangleF (0, 100 * Physics.colliders.Count, 200, 50) });
		}
		Load (new mainMenu { MainCam = new Camera () }, new onEnableAD (), new ShowAdsGame (), new GoogleMobileAdsScript ());
	}

	static void Load (params MonoBehaviour[] scripts) {
		// Old timers are dropped so none fires into the new scene.
		MonoBehaviour.queue.Clear ();
		scene = scripts;
		Send ("OnEnable");
		Send ("Start");
	}

	static void Send (string message) {
		foreach (MonoBehaviour script in scene) {
			script.SendMessage (message);
		}
	}
}
