/*
 * Drives the menu scene through the Game base class helpers and checks what the player sees, hears
 * and has saved: settings toggles, help swipes, level-select paging, the score list, Escape
 * handling and background music. xUnit builds a new instance for each test, so the constructor's
 * wait runs before every test.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	public MenuTests() => Engine.Wait(4);

	static string Sprite(string name) => GameObject.Find(name).GetComponent<SpriteRenderer>().sprite.name;

	[Fact]
	public void SettingsToggleSwapSaveAndApply()
	{
		Click("btn_setting");
		Click("bt_music");
		Click("bt_sound");
		Assert.Equal("bt_music_off", Sprite("bt_music"));
		Assert.Equal("bt_sound_off", Sprite("bt_sound"));
		// The prefs file holds one tab-separated key, type and value per line, so music switched
		// off is saved as an int of 0.
		Assert.Contains("music\ti\t0", File.ReadAllLines(PlayerPrefs.path));
		Assert.True(AudioListener.pause);
		// With music still off, turning sound back on unpauses the listener but leaves the
		// camera's music muted.
		Click("bt_sound");
		Assert.False(AudioListener.pause);
		Assert.True(Camera.main.audio.mute);
		// Reopening settings checks that the off state was kept for music only.
		Click("bt_quit");
		Click("btn_setting");
		Assert.Equal("bt_music_off", Sprite("bt_music"));
		Assert.Equal("bt_sound", Sprite("bt_sound"));
	}

	[Fact]
	public void HelpSwipeMovesOneStopClampedAlsoAfterAPausedLevel()
	{
		Engine.Load("level1");
		Click("pause");
		Click("bt_mainmenu1");
		// Time stays frozen from the pause, so the help swipes below must work at a timeScale of
		// 0.
		Assert.Equal(0, Time.timeScale);
		Click("btn_help");
		float[] stops = new float[8];
		for (int i = 0; i < 8; i++)
		{
			// Only i equal to 0 and 7 drag the other way. Each later drag moves one stop, from
			// -4.4 up to the 6.9 clamp, which holds twice. The last drag comes back one stop to
			// 5.6.
			if (i % 7 == 0)
				Engine.Drag(400, 300, 400, 100);
			else
				Engine.Drag(400, 100, 400, 300);
			Engine.Wait(2);
			stops[i] = GameObject.Find("help").transform.position.y;
		}
		Assert.Equal(new[] { -6.9f, -4.4f, -1f, 2.4f, 5.6f, 6.9f, 6.9f, 5.6f }, stops);
	}

	[Fact]
	public void LevelSelectShowsUnlockedLevelsPagesAndOpens()
	{
		PlayerPrefs.SetInt("levelmax", 16);
		Click("btn_play");
		// A levelmax of 16 unlocks through level 17: 15 on the first page and 16 and 17 after the
		// swipe.
		Assert.Equal(15, Drawn("Button").Count(t => t != "bt_lock"));
		Engine.Drag(700, 240, 100, 240);
		Engine.Wait(1);
		Assert.Equal(new[] { "16", "17" }, Drawn("Button").Where(t => t != "bt_lock"));
		// A locked button leaves the level-select scene open.
		Click("bt_lock");
		Assert.Equal("level", Scene);
		Click("17");
		Assert.Equal("level17", Scene);
	}

	[Fact]
	public void ScoreListsSavedPlayersHighestFirst()
	{
		string[] names = { "An", "Binh", "Chi" };
		int[] scores = { 500, 900, 40 };
		for (int i = 0; i < 3; i++)
		{
			// Each player's name is stored under an indexed key and their score under the name
			// itself. The count goes in "soluong".
			PlayerPrefs.SetString("nguoichoi" + i, names[i]);
			PlayerPrefs.SetInt(names[i], scores[i]);
		}
		PlayerPrefs.SetInt("soluong", 3);
		Click("btn_score");
		Assert.Equal(new[] { "1. Binh   900", "2. An   500", "3. Chi   40" }, Drawn("Label"));
	}

	[Fact]
	public void EscapeInMenuAsksForTheExitDialogThenCancelsIt()
	{
		Engine.Key(KeyCode.Escape);
		Engine.Key(KeyCode.Escape);
		// The first Escape opens the Android exit dialog and the second cancels it.
		Assert.Equal(new[] { "showDialogGame", "cancelDialog" }, AndroidJavaObject.calls);
		Assert.Equal("menu", Scene);
	}

	[Fact]
	public void MenuPlaysBackgroundMusic()
	{
		Assert.Equal("bgmusic", Camera.main.audio.clip.name);
		Assert.True(Camera.main.audio.isPlaying);
	}
}
