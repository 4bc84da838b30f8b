// Stand-in for the Unity engine: what src/ calls and host/ drives. It prints what it would show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Mouse0, Escape }

public enum Color { white, red }

public struct Vector3 {
	public float x, y;
}

public struct Ray {
	public Vector3 origin;
}

public struct RaycastHit {
	public Collider collider;
}

public class GameObject {
}

public class Material {
	public Color color {
		set { Console.WriteLine ("color " + value); }
	}
}

public class Renderer {
	public Material material = new Material ();
}

public class Collider {
	public string name;
	public RectangleF rect;
	public Renderer renderer = new Renderer ();
}

public class Camera {
	public Ray ScreenPointToRay (Vector3 position) {
		return new Ray { origin = position };
	}
}

public static class Physics {
	public static List<Collider> colliders = new ();

	public static bool Raycast (Ray ray, out RaycastHit hit) {
		// Hits the first collider whose flat rectangle holds the ray's origin and ignores
		// direction, unlike Unity's 3D cast.
		hit.collider = colliders.Find (c => c.rect.Contains (ray.origin.x, ray.origin.y));
		return hit.collider != null;
	}
}

public static class Input {
	public static Vector3 mousePosition;
	public static HashSet<KeyCode> held = new (), down = new (), up = new ();

	public static bool GetKey (KeyCode key) {
		return held.Contains (key);
	}

	public static bool GetKeyDown (KeyCode key) {
		return down.Contains (key);
	}

	public static bool GetKeyUp (KeyCode key) {
		return up.Contains (key);
	}
}

public static class Application {
	public static string loadedLevelName;
	public static Action levelLoader;

	public static void LoadLevel (string name) {
		loadedLevelName = name;
		Console.WriteLine ("LoadLevel " + name);
		levelLoader ();
	}

	public static void OpenURL (string url) {
		Console.WriteLine ("OpenURL " + url);
	}

	public static void Quit () {
		Console.WriteLine ("Quit");
	}
}

public record WaitForSeconds (float seconds);

public class MonoBehaviour {
	static float now;
	public static List<(float at, Action run)> queue = new ();

	public static void print (object message) {
		Console.WriteLine (message);
	}

	public void SendMessage (string methodName) {
		// A method the script lacks is skipped silently here; Unity's SendMessage by default logs
		// an error when nothing receives the message.
		MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
		method?.Invoke (this, null);
	}

	public void Invoke (string methodName, float time) {
		queue.Add ((now + time, () => SendMessage (methodName)));
	}

	public void StartCoroutine (IEnumerator routine) {
		if (routine.MoveNext ()) {
			queue.Add ((now + ((WaitForSeconds) routine.Current).seconds, () => StartCoroutine (routine)));
		}
	}

	// Moves the clock on, running what falls due in time order.
	public static void Wait (float seconds) {
		float end = now + seconds;
		while (queue.Exists (q => q.at <= end)) {
			var next = queue.MinBy (q => q.at);
			queue.Remove (next);
			now = next.at;
			next.run ();
		}
		now = end;
	}
}
