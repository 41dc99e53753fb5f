/*
 * Plays the end-of-level buttons of both modes through the example's text commands. Each test then
 * checks the saved PlayerPrefs values, which scene is loaded, how often a scene load was printed,
 * and whether time and controls come back after resume.
 */
using UnityEngine;
using Xunit;

public class EndButtonTests : GameTest {

	[Fact]
	public void TrainEndButtonsSaveReloadGoToMenuAndResume () {
		Pick("TrainMod", "2");
		Do("kill 5", "clearfaield onpressedbutton next");
		Assert.Equal(4, PlayerPrefs.GetInt("clearedd"));
		Assert.Equal("MainMenu", Scene);

		Pick("TrainMod", "11");
		Do("clearfaield onpressedbutton reply");
		// The count is 2 because Disert was loaded once by the Pick and once by reply.
		Assert.Equal(2, Printed("scene Disert loaded"));
		// The command "wait 0.1" gives the reloaded scene three frames: two from the wait and one
		// more from Do. Awake and Start run during these frames, before pause is pressed.
		Do("wait 0.1", "pausemenu pressed", "clearfaield onpressedbutton resume");
		Assert.False(Shown("pause panel"));
		Assert.True(Find("player").GetComponent<FPSInputControllerMobile>().enabled);
		Assert.Equal(1, Time.timeScale);
		Do("clearfaield onpressedbutton menu");
		Assert.Equal("MainMenu", Scene);
	}

	[Fact]
	public void BusEndButtonsSaveReloadGoToMenuAndResume () {
		Pick("BusMod", "3");
		Do("kill 6", "buslevelunlocking onpressedbutton next");
		Assert.Equal(13, PlayerPrefs.GetInt("level13"));
		Assert.Equal("MainMenu", Scene);

		Pick("BusMod", "1");
		Do("buslevelunlocking onpressedbutton reply");
		// The count is 3: once for each of the two bus Picks and once for reply.
		Assert.Equal(3, Printed("scene busStaion loaded"));
		Do("wait 0.1", "pausemenu pressed", "buslevelunlocking onpressedbutton resume");
		Assert.False(Shown("pause panel"));
		Assert.True(Find("player").GetComponent<FPSInputControllerMobile>().enabled);
		Do("buslevelunlocking onpressedbutton menu");
		Assert.Equal("MainMenu", Scene);
	}

	[Fact]
	public void BusNextIgnoresTheLastTrainPick () {
		Pick("TrainMod", "13");
		Do("clearfaield onpressedbutton menu");
		Pick("BusMod", "1");
		// The earlier train pick of level 13 must not affect the bus save. Clearing bus level 1
		// stores 11 and leaves "level15" unset, which reads as 0.
		Do("kill 3", "buslevelunlocking onpressedbutton next", "wait 0.1");
		Assert.Equal(11, PlayerPrefs.GetInt("cleareddddddddd"));
		Assert.Equal(0, PlayerPrefs.GetInt("level15"));
		Assert.False(Shown("lock 0"));
		Assert.True(Shown("lock 12"));
	}
}
