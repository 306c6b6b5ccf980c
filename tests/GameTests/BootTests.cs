/*
 * Boots the game through the loading scene and checks that it is still loading at three seconds
 * and shows the menu at four, with default preferences stored, then that each menu button opens
 * its scene and that its back or quit control returns to the menu.
 */
using UnityEngine;
using Xunit;

public class BootTests : Game
{
	[Fact]
	public void LoadingSetsTargetsAndOpensMenu()
	{
		Engine.Wait(3);
		Assert.Equal("loading", Scene);
		Engine.Wait(1);
		Assert.Equal("menu", Scene);
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal(650, PlayerPrefs.GetInt("level1"));
		Assert.Equal(148230, PlayerPrefs.GetInt("level40"));
		Assert.Equal(0, PlayerPrefs.GetInt("score40"));
	}

	[Theory]
	[InlineData("btn_play", "level")]
	[InlineData("btn_help", "help")]
	[InlineData("btn_setting", "setting")]
	[InlineData("btn_score", "score")]
	public void MenuButtonsOpenTheirScenesAndBackReturns(string button, string scene)
	{
		Engine.Wait(4);
		// This is set beforehand so that the play case can show that opening level select puts it
		// back to 0.
		PlayerPrefs.SetInt("_loadLevel", 1);
		Click(button);
		Assert.Equal(scene, Scene);
		if (button == "btn_play")
			Assert.Equal(0, PlayerPrefs.GetInt("_loadLevel"));
		Click(scene == "setting" ? "bt_quit" : "btn_back");
		Assert.Equal("menu", Scene);
	}
}
