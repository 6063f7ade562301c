/*
 * Tests drive Program.Build and Program.Run, then read the stub's static PlayerPrefs, loaded scene
 * name, console output and object states. That state outlives each test, so every test rebuilds
 * the scene, and those that check stored values first set known ones with Reset.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: PlayerPrefs and the scene are static.
public class JobTests {
	StringWriter output;

	// Sets what a button may change to values no button stores, and catches what plays.
	void Reset () {
		foreach (string key in new[] { "Quest", "roundcount", "bol" }) {
			PlayerPrefs.SetInt(key, 5);
		}
		Application.loadedLevelName = null;
		output = new StringWriter();
		// Stubs the three keys a button may store with 5 each, clears the scene name, and sends
		// console output to a fresh writer so only this test's sounds appear.
		Console.SetOut(output);
	}

	[Fact]
	public void DeadBodyGoesAfterTwoAndAHalfSecondsOfGameTime () {
		Program.Build();
		// 140 frames of 1/60 s are about 2.33 s, short of 2.5; 20 more make 160 frames, about 2.67
		// s.
		Program.Run("140");
		Assert.True(Program.body);
		Program.Run("20");
		Assert.False(Program.body);
	}

	[Fact]
	public void StartHidesTheLocksOfUnlockedLevels () {
		Program.Build();
		Program.Run("1");
		Assert.All(Program.level.lck, l => Assert.True(l.activeSelf));
		Program.Build();
		// With glob at 3, one frame's Start is expected to hide locks 1 to 3 and leave 4 to 10
		// shown.
		Program.Run("glob=3");
		Program.Run("1");
		for (int i = 0; i < 10; i++) {
			Assert.Equal(i >= 3, Program.level.lck[i].activeSelf);
		}
	}

	[Theory]
	[InlineData("nextb", -1500)]
	[InlineData("prevb", 1500)]
	public void PanelSlides1500UnitsASecond (string flag, float x) {
		Program.Build();
		Program.Run(flag);
		// Sixty frames are one second, so the panel ends 1500 units left for nextb and right for
		// prevb.
		Program.Run("60");
		Assert.Equal(x, Program.level.panal.transform.position.x, 0);
	}

	[Fact]
	public void LevelButtonsStoreTheLevelAndLoadTheLoadingScene () {
		Program.Build();
		for (int n = 1; n <= 10; n++) {
			Reset();
			// Button Ln stores n minus 1 as Quest, so L1 gives 0 and L10 gives 9.
			Program.Run("L" + n);
			Assert.Equal(n - 1, PlayerPrefs.GetInt("Quest"));
			Assert.Equal(0, PlayerPrefs.GetInt("roundcount"));
			Assert.Equal(0, PlayerPrefs.GetInt("bol"));
			Assert.Equal("Loading", Application.loadedLevelName);
			Assert.Contains("PlayOneShot button 0.7", output.ToString());
		}
	}

	[Theory]
	[InlineData("Next")]
	[InlineData("back")]
	public void NextAndBackOnlyPlayTheButtonSound (string button) {
		Program.Build();
		Reset();
		Program.Run(button);
		// A sum of 15 shows all three keys still hold the 5 set by Reset.
		Assert.Equal(15, PlayerPrefs.GetInt("Quest") + PlayerPrefs.GetInt("roundcount") + PlayerPrefs.GetInt("bol"));
		Assert.Null(Application.loadedLevelName);
		Assert.Contains("PlayOneShot button 0.7", output.ToString());
	}
}
