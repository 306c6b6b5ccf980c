using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test boots the game as the player does, with its own saved preferences, and drives it through the stand-in's mouse and keys.
public abstract class Game
{
	protected Game()
	{
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "GameBB-tests", "playerprefs.txt");
		// Preferences are cached after the first read, so DeleteAll, not the new path, is what
		// starts each test empty.
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.pause = false;
		AndroidJavaObject.calls.Clear();
		Scenes.Register();
		Engine.Load("loading");
	}

	protected static string Scene => Application.loadedLevelName;
	protected static string Text(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;
	protected static string[] Drawn(string kind) => GUI.drawn.Where(d => d.kind == kind).Select(d => d.text).ToArray();

	// Clicks the middle of an object, or of the GUI control showing that text.
	protected static void Click(string name)
	{
		GameObject g = GameObject.Find(name);
		if (g)
			Engine.Click(400 + g.transform.position.x * 100, 240 - g.transform.position.y * 100);
		else
		{
			Rect r = GUI.drawn.First(d => d.text == name).rect;
			Engine.Click(r.x + r.width / 2, r.y + r.height / 2);
		}
	}
}
