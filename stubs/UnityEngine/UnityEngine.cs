// A stand-in for the Unity engine, with no rotation, rendering or physics.
using System.Linq;

namespace UnityEngine {
	public enum KeyCode { Escape, Space, LeftArrow, RightArrow, UpArrow, DownArrow }

	public class Input {
		static KeyCode[] held = {}, down = held;
		public static bool GetKey (KeyCode key) => held.Contains(key);
		public static bool GetKeyDown (KeyCode key) => down.Contains(key);

		// host: the keys held this frame
		public static void Hold (params KeyCode[] keys) {
			down = keys.Except(held).ToArray();
			held = keys;
		}
	}

	public class Time {
		public static float deltaTime;
	}

	public class Application {
		public static string levelAsked; // host: the level last asked for
		public static bool quitAsked;
		/// <summary>
		/// Unlike Unity, which loads the level and quits the player itself, LoadLevel and Quit here
		/// only record the request for the host to act on.
		/// </summary>
		public static void LoadLevel (string name) => levelAsked = name;
		public static void Quit () => quitAsked = true;
	}

	public struct Vector3 {
		public float x, y;
		public Vector3 (float x, float y) { this.x = x; this.y = y; }
		public static Vector3 operator * (Vector3 v, float d) => new Vector3(v.x * d, v.y * d);
		public static Vector3 operator - (Vector3 v) => v * -1;
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Transform {
		public Vector3 position, right = new Vector3(1, 0), up = new Vector3(0, 1);
		public void Translate (Vector3 v) { position.x += v.x; position.y += v.y; }
	}

	public class GameObject { public string tag; }
	public class Collider { public GameObject gameObject; }
	public class GUITexture { public bool enabled = true; public Color color = new Color(1, 1, 1, 1); }
	public class MonoBehaviour { public Transform transform = new Transform(); }
}
