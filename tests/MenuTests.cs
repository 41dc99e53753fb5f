/*
 * Presses the main-menu, mode-picker and lock-screen buttons and reads the results from the shown
 * objects, the AdMob banner names and the printed lines. Each test begins on a freshly built
 * MainMenu with nothing saved.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {

	[Fact]
	public void MenuButtonsOpenPickerStorePagesSoundAndQuit () {
		// All three banners are seeded first, so the test can show that play leaves only Native1.
		admob.Admob.Instance().banners["Native1"] = admob.Admob.Instance().banners["Native2"] = admob.Admob.Instance().banners["Native3"] = "shown";
		Do("MainMenu ButtonPressed play");
		Assert.True(Shown("modselection"));
		Assert.Equal(new[] { "Native1" }, admob.Admob.Instance().banners.Keys);

		Do("MainMenu ButtonPressed rate", "MainMenu ButtonPressed more");
		Assert.Equal(1, Printed("URL opened: https://play.google.com/store/apps/details?id=com.example.shootergame"));
		Assert.Equal(1, Printed("URL opened: https://play.google.com/store/apps/developer?id=Example+Publisher"));

		Do("MainMenu ButtonPressed soundon");
		Assert.False(Find("gameplaysound").GetComponent<AudioSource>().isPlaying);
		Assert.True(Shown("soundoff"));
		Do("MainMenu ButtonPressed soundff");
		Assert.True(Find("gameplaysound").GetComponent<AudioSource>().isPlaying);
		Assert.True(Shown("soundon"));

		Do("MainMenu ButtonPressed exit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void ClearedTrainLevelShowsSecondPanelUntilBack () {
		Pick("TrainMod", "1");
		Do("kill 3", "clearfaield onpressedbutton next", "wait 1");
		Assert.Equal("MainMenu", Scene);
		// After clearing a train level and returning to the menu, the second menu panel shows in
		// place of the first.
		Assert.True(Shown("mainmenu[1]"));
		Assert.False(Shown("mainmenu[0]"));

		Do("MainMenu ButtonPressed back", "wait 1");
		Assert.True(Shown("mainmenu[0]"));
		Assert.False(Shown("mainmenu[1]"));
	}

	[Fact]
	public void ModePickerShowsOneGridAndBanner () {
		Do("MainMenu ButtonPressed play", "MosSelection TrainMod");
		Assert.True(Shown("trainLevel"));
		Assert.False(Shown("busLevel"));
		Assert.False(Shown("modselection"));
		Assert.Contains("Native3", admob.Admob.Instance().banners.Keys);

		Do("MosSelection BusMod");
		Assert.True(Shown("busLevel"));
		Assert.False(Shown("trainLevel"));
	}

	[Fact]
	public void LockScreenHidesLocksWhoseKeyHoldsItsValue () {
		// These values are saved after the menu has been built. The frames of "wait 0.1" run
		// before any lock is checked.
		PlayerPrefs.SetInt("cleareddddddddd", 11);
		PlayerPrefs.SetInt("level12", 5);
		PlayerPrefs.SetInt("level13", 13);
		PlayerPrefs.SetInt("level14", 14);
		PlayerPrefs.SetInt("level15", 15);
		PlayerPrefs.SetInt("level16", 16);
		PlayerPrefs.SetInt("level17", 17);
		Do("wait 0.1");
		// The key values are chosen so that some match their number and others do not; locks tied
		// to mismatched or unset keys stay shown.
		foreach (int i in new[] { 0, 2, 3, 12, 13, 14 })
			Assert.False(Shown("lock " + i));
		foreach (int i in new[] { 1, 4, 11 })
			Assert.True(Shown("lock " + i));
	}
}
