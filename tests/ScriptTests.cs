/*
 * Drives each script by hand, one frame at a time: Frame sets a 0.5 s frame, holds the given keys
 * in Input and calls the script's non-public Update by reflection, and Moves places the player and
 * checks where one frame takes it. Input, Time and Application are static, so held keys and asked
 * levels carry from one call, and one test, to the next, and tests that check levelAsked clear it
 * first.
 */
using System.Reflection;
using UnityEngine;
using Xunit;
using static UnityEngine.KeyCode;

public class ScriptTests {
	/// <summary>
	/// Unlike the host's Send, a method the script lacks fails the test instead of being skipped.
	/// </summary>
	static void Send (object script, string message, params object[] args) {
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, args);
	}

	static void Frame (object script, params KeyCode[] keys) {
		Time.deltaTime = 0.5f;
		Input.Hold(keys);
		Send(script, "Update");
	}

	// from (x, y) the keys move the player by (dx, dy)
	static void Moves (playerMove player, float x, float y, float dx, float dy, params KeyCode[] keys) {
		player.transform.position = new Vector3(x, y);
		Frame(player, keys);
		Assert.Equal(new Vector3(x + dx, y + dy), player.transform.position);
	}

	[Fact]
	public void EscapeQuits () {
		var esc = new EscToQuit();
		Frame(esc, Space);
		Assert.False(Application.quitAsked);
		Frame(esc, Escape);
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void FlashTextGoesOnAndOff () {
		var flash = new FlashText { image = new GUITexture(), onDuration = 1, offDuration = 2 };
		var seen = "";
		for (int i = 0; i < 8; i++) {
			Frame(flash);
			seen += flash.image.enabled ? 1 : 0;
		}
		Assert.Equal("10000110", seen);
	}

	[Fact]
	public void SpaceLoadsGameOrIntro () {
		var press = new PressSpaceToLoadGame();
		Application.levelAsked = null;
		Frame(press, Escape);
		Assert.Null(Application.levelAsked);
		Frame(press, Space);
		Assert.Equal("game", Application.levelAsked);
		press.play_intro = true;
		// Releasing Space here lets the next frame see it newly pressed.
		Frame(press);
		Frame(press, Space);
		Assert.Equal("intro", Application.levelAsked);
	}

	[Fact]
	public void SplashImagesFadeInTurn () {
		var splash = new SplashFadeList { fadeList = new[] { new GUITexture(), new GUITexture() }, Timer = new[] { new FadeTime(), new FadeTime() }, NextScene = "title" };
		splash.Timer[0].Set(0.5f, 1, 2);
		splash.Timer[1].Set(1, 0.5f, 0.5f);
		Send(splash, "Awake");
		Application.levelAsked = null;
		var seen = "";
		for (int i = 0; i < 12; i++) {
			Assert.Null(Application.levelAsked);
			Frame(splash);
			// Alphas times 4 print as one digit each, so " 30" means 0.75 and 0.
			seen += " " + splash.fadeList[0].color.a * 4 + splash.fadeList[1].color.a * 4;
		}
		Assert.Equal(" 40 40 40 30 20 10 00 02 04 04 00 00", seen);
		Assert.Equal("title", Application.levelAsked);
	}

	[Fact]
	public void ArrowsMoveThePlayerWithinBounds () {
		var player = new playerMove { win = new GUITexture() };
		Send(player, "Start");
		Assert.False(player.win.enabled);
		// Each arrow moves 1.5 in a 0.5 s frame, 3 units per second; these cases put the limits
		// between 9.4 and 9.5 going right, -10 and -10.1 left, 6 and 6.1 up, and -5 and -5.1 down.
		Moves(player, 9.4f, 6, 1.5f, 1.5f, RightArrow, UpArrow);
		Moves(player, -10, -5, -1.5f, -1.5f, LeftArrow, DownArrow);
		Moves(player, 9.5f, -5.1f, 0, 0, RightArrow, DownArrow);
		Moves(player, -10.1f, 6.1f, 0, 0, LeftArrow, UpArrow);
	}

	[Fact]
	public void TheDvdStopsThePlayerAndShowsWin () {
		var player = new playerMove { win = new GUITexture() };
		var other = new Collider { gameObject = new GameObject { tag = "wall" } };
		Send(player, "Start");
		Send(player, "OnTriggerEnter", other);
		Moves(player, 0, 0, 1.5f, 0, RightArrow);
		Assert.False(player.win.enabled);
		other.gameObject.tag = "dvd";
		Send(player, "OnTriggerEnter", other);
		Moves(player, 0, 0, 0, 0, RightArrow);
		Assert.True(player.win.enabled);
	}
}
