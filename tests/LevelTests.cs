/*
 * Drives both modes from the menu into a level and checks loading, ad banners, enemy counts, the
 * countdown, pausing and enemy animation. Time only moves by frames: every command adds one frame,
 * and "wait s" adds round(s / 0.05) frames on top of that one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest {

	/// <summary>
	/// Only active tagged objects are counted, so enemies that the level setup hides or that "kill"
	/// deactivates drop out of the count.
	/// </summary>
	static int ActiveEnemies {
		get { return GameObject.FindGameObjectsWithTag("Finish").Length; }
	}

	/// <summary>
	/// This reads the on-screen timer text as a number. int.Parse throws if the text is not a whole
	/// number.
	/// </summary>
	static int Timer {
		get { return int.Parse(Find("timer").GetComponent<UnityEngine.UI.Text>().text); }
	}

	[Fact]
	public void TrainPickShowsLoadingThenAdsThenLoadsLevel () {
		Do("MainMenu ButtonPressed play", "MosSelection TrainMod", "levelselection onpressedbutton 3");
		Assert.Equal(3, levelselection.count);
		Assert.True(Shown("loading"));
		// Frame counts after the click: the click gives 1 frame (0.05 s), this wait adds 8 (0.45
		// s), "wait 0.1" adds 3 (0.6 s), the next "wait 0.35" adds 8 (1.0 s) and "wait 0.3" adds 7
		// (1.35 s). So the banner appears between 0.45 s and 0.6 s, and the level loads between
		// 1.0 s and 1.35 s.
		Do("wait 0.35");
		Assert.DoesNotContain("Native1", admob.Admob.Instance().banners.Keys);
		Do("wait 0.1");
		Assert.Contains("Native1", admob.Admob.Instance().banners.Keys);
		Do("wait 0.35");
		Assert.Equal("MainMenu", Scene);
		Do("wait 0.3");
		Assert.Equal("TrainShooter", Scene);
	}

	[Fact]
	public void TrainLevelsElevenAndThirteenLoadTheDesert () {
		Pick("TrainMod", "11");
		Assert.Equal("Disert", Scene);
		// The range allows for countdown already spent during the 41 frames of the Pick's "wait
		// 2".
		Assert.InRange(Timer, 195, 199);
		Do("clearfaield onpressedbutton menu");
		Pick("TrainMod", "13");
		Assert.Equal("Disert", Scene);
		Assert.InRange(Timer, 245, 249);
	}

	[Fact]
	public void UnknownLabelsChangeNothing () {
		// Neither picker has a label "15" or "5", so nothing is counted, no loading shows and the
		// menu stays.
		Pick("TrainMod", "15");
		Pick("BusMod", "5");
		Assert.Equal(0, levelselection.count);
		Assert.Equal(0, BusLevelSelection.count);
		Assert.False(Shown("loading"));
		Assert.Equal("MainMenu", Scene);
	}

	[Fact]
	public void BusPickLoadsBusStation () {
		Do("MainMenu ButtonPressed play", "MosSelection BusMod", "BusLevelSelection buttons 2");
		Assert.Equal(2, BusLevelSelection.count);
		Assert.True(Shown("loading"));
		Do("wait 0.6");
		Assert.Contains("Native1", admob.Admob.Instance().banners.Keys);
		Do("wait 0.6");
		Assert.Equal("busStaion", Scene);
	}

	[Fact]
	public void TrainSetupEnablesEnemiesByCount () {
		Pick("TrainMod", "4");
		// On level 4, enemies 0 to 7 stay active and 8 to 10 are hidden. Level 7 keeps all 11.
		Assert.Equal(8, ActiveEnemies);
		Assert.True(Shown("enemy 7"));
		Assert.False(Shown("enemy 8"));

		Do("clearfaield onpressedbutton menu");
		Pick("TrainMod", "7");
		Assert.Equal(11, ActiveEnemies);
	}

	[Fact]
	public void BusSetupEnablesEnemiesByCount () {
		Pick("BusMod", "2");
		Assert.Equal(5, ActiveEnemies);
		Assert.False(Shown("enemy 5"));

		Do("buslevelunlocking onpressedbutton menu");
		Pick("BusMod", "4");
		Assert.Equal(6, ActiveEnemies);
	}

	[Fact]
	public void CountdownByLevelHoldsWhilePausedAndFailsWithHeyzapFirst () {
		Pick("TrainMod", "7");
		Assert.InRange(Timer, 235, 239);

		Do("clearfaield onpressedbutton menu");
		Pick("TrainMod", "1");
		int before = Timer;
		// Pausing sets timeScale to 0, which makes deltaTime 0. Game time and the countdown hold
		// for the whole "wait 5".
		Do("pausemenu pressed", "wait 5");
		Assert.Equal(before, Timer);
		Do("clearfaield onpressedbutton resume", "wait 2");
		Assert.True(Timer < before);

		UnityEngine.Advertisements.Advertisement.ready = true;
		Heyzap.HZInterstitialAd.available = true;
		// "wait 60" runs 1201 frames and exhausts the countdown. With both networks ready, only
		// Heyzap may show an ad.
		Do("wait 60");
		Assert.True(Shown("fail panel"));
		Assert.Equal(0, Timer);
		Assert.Equal(1, Printed("Heyzap ad shown"));
		Assert.Equal(0, Printed("Unity Ads ad shown"));
	}

	[Fact]
	public void ClearShowsPanelHidesPlayerHoldsTimerAndShowsOneAd () {
		Pick("TrainMod", "1");
		UnityEngine.Advertisements.Advertisement.ready = true;
		Heyzap.HZInterstitialAd.available = true;
		// Take(3) deactivates three active "Finish" objects. The test then expects the clear panel
		// and an enemy count of 0.
		Do("kill 3", "wait 1");
		Assert.True(Shown("clear panel"));
		Assert.False(Shown("player"));
		Assert.Equal("0", Find("enemy count").GetComponent<UnityEngine.UI.Text>().text);
		int held = Timer;
		Do("wait 3");
		Assert.Equal(held, Timer);
		Assert.False(Shown("fail panel"));
		Assert.Equal(1, Printed("Unity Ads ad shown"));
		Assert.Equal(0, Printed("Heyzap ad shown"));
	}

	[Fact]
	public void PauseStopsTimeAndControlsAndShowsOneAd () {
		Pick("TrainMod", "1");
		Heyzap.HZInterstitialAd.available = true;
		Do("pausemenu pressed", "wait 1");
		Assert.Equal(0, Time.timeScale);
		Assert.False(Find("player").GetComponent<FPSInputControllerMobile>().enabled);
		Assert.True(Shown("pause panel"));
		Assert.Contains("Native3", admob.Admob.Instance().banners.Keys);
		Assert.Equal(1, Printed("AdMob interstitial shown"));
		Assert.Equal(0, Printed("Heyzap ad shown"));
	}

	[Fact]
	public void EnemyWalksThenTurnsToPlayerAndShootsThenWalks () {
		Pick("TrainMod", "1");
		var enemy = Find("enemy 0");
		Do("wait 0.5");
		Assert.Equal("Walk", enemy.GetComponent<Animation>().playing);
		Assert.True(enemy.transform.forward.z > 0);
		Do("wait 2");
		Assert.Equal("mp40StandFireGun", enemy.GetComponent<Animation>().playing);
		// Enemy 0 starts at (-5,0,20) and the player at the origin. LookAt gives the direction
		// (5,0,-20) normalized, whose z is about -0.97.
		Assert.True(enemy.transform.forward.z < 0);
		Do("wait 2");
		Assert.Equal("Walk", enemy.GetComponent<Animation>().playing);
	}
}
