// The example host: each line typed is a frame of 0.1 s holding the keys it names.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

class Program {
	static void Main () {
		var splash = new SplashFadeList { fadeList = new[] { new GUITexture(), new GUITexture() }, Timer = new[] { new FadeTime(), new FadeTime() }, NextScene = "title" };
		foreach (var fade in splash.Timer)
			fade.Set(0.2f, 0.2f, 0.2f);
		var flash = new FlashText { image = new GUITexture(), onDuration = 0.5f, offDuration = 0.3f };
		var player = new playerMove { win = new GUITexture() };
		var dvd = new Collider { gameObject = new GameObject { tag = "dvd" } };
		// Scenes by level name; LoadLevel only records a name, and the loop below swaps scenes at
		// the next line read.
		var scenes = new Dictionary<string, MonoBehaviour[]> {
			{ "splash", new MonoBehaviour[] { splash } },
			{ "title", new MonoBehaviour[] { flash, new PressSpaceToLoadGame(), new EscToQuit() } },
			{ "game", new MonoBehaviour[] { player, new EscToQuit() } }
		};
		MonoBehaviour[] scene = null;
		bool touching = false;
		string line;
		Application.levelAsked = "splash";
		Time.deltaTime = 0.1f;
		// quitAsked is checked before reading, so the quitting frame is still printed and no more
		// lines are read.
		while (!Application.quitAsked && (line = Console.ReadLine()) != null) {
			if (Application.levelAsked != null) {
				Console.WriteLine(Application.levelAsked);
				scene = scenes[Application.levelAsked];
				Application.levelAsked = null;
				// A new scene gets Awake, then Start, before its first Update on that same line.
				Send(scene, "Awake");
				Send(scene, "Start");
			}
			// Key names must match KeyCode members exactly, as in LeftArrow; an unknown name
			// throws, and a blank line holds no keys.
			Input.Hold(Array.ConvertAll(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), Enum.Parse<KeyCode>));
			Send(scene, "Update");
			if (scene[0] == splash)
				Console.WriteLine("alpha {0} {1}", splash.fadeList[0].color.a, splash.fadeList[1].color.a);
			else if (scene[0] == flash)
				Console.WriteLine("press space " + flash.image.enabled);
			else {
				// the physics' part: the dvd lies at (1.5, 0)
				var p = player.transform.position;
				// Near means within 0.5 of the dvd: at (1.2, 0.3) the sum is 0.09 + 0.09 = 0.18,
				// under 0.25.
				bool near = (p.x - 1.5f) * (p.x - 1.5f) + p.y * p.y < 0.25f;
				// OnTriggerEnter goes out only on the frame the player comes near, not while it
				// stays near.
				if (near && !touching)
					Send(scene, "OnTriggerEnter", dvd);
				touching = near;
				Console.WriteLine("player {0:0.0} {1:0.0} win {2}", p.x, p.y, player.win.enabled);
			}
		}
		if (Application.quitAsked)
			Console.WriteLine("quit");
	}

	/// <summary>
	/// Calls the named non-public instance method on each script that has one and skips the rest.
	/// </summary>
	static void Send (MonoBehaviour[] scripts, string message, params object[] args) {
		foreach (var script in scripts)
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
	}
}
