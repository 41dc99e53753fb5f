/*
 * Builds each scene's objects by name. The engine calls Build on every scene load, after it has
 * emptied its object list, and each new GameObject adds itself to that list, so the code here only
 * creates objects and links them through fields. MainMenu gets the menu layout. Every other name
 * gets a level: the bus layout only for "busStaion", so "TrainShooter" and "Disert" share the
 * train layout.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part that the engine would read from the scene files: builds each scene's objects
/// from the game's classes and wires them as the scenes hold them.
/// </summary>
public static class Scenes {

	public static void Build (string name) {
		if (name == "MainMenu")
			Menu();
		else
			Level(name == "busStaion");
	}

	static GameObject Sound (string name) {
		var o = new GameObject(name);
		o.AddComponent<AudioSource>();
		return o;
	}

	static void Menu () {
		// One click sound object is shared by the menu and both level pickers.
		var click = Sound("Clicksound");
		var modselection = new GameObject("modselection");
		// Both pickers get this same loading object, which the tests check with Shown("loading").
		var loading = new GameObject("loading");

		var menu = new GameObject("MainMenu").AddComponent<MainMenu>();
		menu.mainmenu = new[] { new GameObject("mainmenu[0]"), new GameObject("mainmenu[1]") };
		menu.Clicksound = click;
		menu.soundon = new GameObject("soundon");
		menu.soundoff = new GameObject("soundoff");
		// This starting state, with soundoff hidden and the music playing, is what MenuTests
		// expects before the soundon button stops the music and shows soundoff.
		menu.soundoff.SetActive(false);
		menu.gameplaysound = Sound("gameplaysound");
		menu.gameplaysound.GetComponent<AudioSource>().Play();
		menu.modselection = modselection;

		var mode = new GameObject("MosSelection").AddComponent<MosSelection>();
		mode.trainLevel = new GameObject("trainLevel");
		mode.busLevel = new GameObject("busLevel");
		mode.mod = modselection;

		var train = new GameObject("levelselection").AddComponent<levelselection>();
		train.Clicksound = click;
		train.loadingObject = loading;
		var bus = new GameObject("BusLevelSelection").AddComponent<BusLevelSelection>();
		bus.Clicksound = click;
		bus.loadingObject = loading;

		var locks = new GameObject("busunlock").AddComponent<busunlock>();
		// The fifteen locks are named "lock 0" to "lock 14". MenuTests finds them by these exact
		// names.
		locks.locks = new GameObject[15];
		for (int i = 0; i < locks.locks.Length; i++)
			locks.locks[i] = new GameObject("lock " + i);
	}

	static void Level (bool bus) {
		var player = new GameObject("player");
		var control = player.AddComponent<FPSInputControllerMobile>();
		// A bus level has 6 enemies and a train level 11. The "Finish" tag is what the "kill"
		// command and FindGameObjectsWithTag select. Enemy i stands at x = i - 5 and z = 20, so
		// enemy 0 is at (-5,0,20), and on a train level enemy 10 is at (5,0,20).
		var enemies = new GameObject[bus ? 6 : 11];
		for (int i = 0; i < enemies.Length; i++) {
			enemies[i] = new GameObject("enemy " + i);
			enemies[i].tag = "Finish";
			enemies[i].transform.position = new Vector3(i - 5, 0, 20);
			enemies[i].AddComponent<Animation>();
			enemies[i].AddComponent<EnemyController>().player = player.transform;
		}
		var click = Sound("Clicksound");
		// The fail panel is shared: the train timer and playedwon both hold this one object.
		var fail = new GameObject("fail panel");
		var pause = new GameObject("pause panel");
		var loading = new GameObject("loading");

		if (bus) {
			new GameObject("buslevelsettings").AddComponent<buslevelsettings>().enemiews = enemies;
		} else {
			new GameObject("LevelSetting").AddComponent<LevelSetting>().enemiews = enemies;
			var timer = new GameObject("timeronscreen").AddComponent<timeronscreen>();
			timer.faildlevel = fail;
			timer.timer = new GameObject("timer").AddComponent<Text>();
		}

		var won = new GameObject("playedwon").AddComponent<playedwon>();
		// playedwon gets an empty Player array. The object it may hide is the player, passed in as
		// playerfalse.
		won.Player = new GameObject[0];
		won.ClearLevel = new GameObject("clear panel");
		won.FailedLevel = fail;
		won.enemytex = new GameObject("enemy count").AddComponent<Text>();
		won.playerfalse = player;

		if (bus) {
			var end = new GameObject("buslevelunlocking").AddComponent<buslevelunlocking>();
			end.Clicksound = click;
			end.pausemenu = pause;
			end.loadingObj = loading;
			// Both end-button classes and the pause menu hold the player's
			// FPSInputControllerMobile, which the tests read back through Find("player").
			end.mobilecontrol = control;
		} else {
			var end = new GameObject("clearfaield").AddComponent<clearfaield>();
			end.Clicksound = click;
			end.pausemenu = pause;
			end.loadingObj = loading;
			end.mobilecontrol = control;
		}

		var paused = new GameObject("pausemenu").AddComponent<pausemenu>();
		paused.pause = pause;
		paused.Clicksound = click;
		paused.mobilecontrol = control;
	}
}
