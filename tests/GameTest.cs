using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's statics (counts, flags, PlayerPrefs) are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh MainMenu, nothing saved and no ad network ready, and plays through
/// the example's commands; what the player sees is read off the scene and the printed lines.
/// </summary>
public abstract class GameTest : IDisposable {
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected GameTest () {
		levelselection.count = 0;
		BusLevelSelection.count = 0;
		clearfaield.nextPressed = false;
		playedwon.levelCleared = false;
		UnityEngine.Advertisements.Advertisement.ready = false;
		Heyzap.HZInterstitialAd.available = false;
		admob.Admob.Instance().banners.Clear();
		admob.Admob.Instance().interstitialReady = false;
		Console.SetOut(output);
		Program.Start();
	}

	public void Dispose () {
		Console.SetOut(console);
	}

	protected static void Do (params string[] commands) {
		foreach (string command in commands)
			Program.Do(command);
	}

	/// <summary>From the menu, picks a level of that mode ("TrainMod" or "BusMod") and waits for it to load.</summary>
	protected static void Pick (string mode, string label) {
		string picker = mode == "TrainMod" ? "levelselection onpressedbutton " : "BusLevelSelection buttons ";
		Do("MainMenu ButtonPressed play", "MosSelection " + mode, picker + label, "wait 2");
	}

	protected static GameObject Find (string name) {
		return Engine.objects.First(o => o.name == name);
	}

	protected static bool Shown (string name) {
		return Find(name).activeSelf;
	}

	protected static string Scene {
		get { return Engine.buildOrder[Application.loadedLevel]; }
	}

	/// <summary>How many times that line was printed since the test began.</summary>
	protected int Printed (string line) {
		return output.ToString().Split(Environment.NewLine).Count(l => l == line);
	}
}
