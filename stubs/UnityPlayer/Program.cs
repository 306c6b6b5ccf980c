// Stand-in for Unity's player: opens the first scene and runs the frame loop on commands read from standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Load("loading");
		string line;
		// Frames run only when a command asks for them, so game time stands still between
		// commands, unlike Unity's player, which runs frames all the time.
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ');
			float[] n = Array.ConvertAll(words, w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0);
			switch (words[0])
			{
				case "wait": Engine.Wait(n[1]); break;
				case "click": Engine.Click(n[1], n[2]); break;
				case "drag": Engine.Drag(n[1], n[2], n[3], n[4]); break;
				case "key": Engine.Key(Enum.Parse<KeyCode>(words[1], true)); break;
				case "type": Engine.Type(line.Trim().Substring(4).Trim()); break;
				case "show": Show(); break;
				case "": break;
				default: Console.WriteLine("commands: wait S | click X Y | drag X1 Y1 X2 Y2 | key escape | type TEXT | show"); break;
			}
		}
	}

	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevelName);
		foreach (GameObject g in Engine.objects)
		{
			Vector3 p = g.transform.position;
			TextMesh text = g.GetComponent<TextMesh>();
			SpriteRenderer sprite = g.GetComponent<SpriteRenderer>();
			string shown = text ? "\"" + text.text + "\"" : sprite && sprite.enabled && sprite.sprite ? sprite.sprite.name : "";
			Console.WriteLine("  " + g.name + " (" + Mathf.RoundToInt(400 + p.x * 100) + ", " + Mathf.RoundToInt(240 - p.y * 100) + ") " + shown);
		}
		foreach ((string kind, string text, Rect rect) in GUI.drawn)
			Console.WriteLine("  gui " + kind + " \"" + text + "\" " + rect);
		foreach (AudioSource a in Engine.objects.SelectMany(g => g.GetComponents<AudioSource>()).Where(a => a.sounding != null))
			Console.WriteLine("  sound " + a.gameObject.name + " " + a.sounding.name + (a.mute ? " muted" : ""));
		if (AudioListener.pause)
			Console.WriteLine("  sound paused");
		if (AudioListener.volume == 0)
			Console.WriteLine("  sound volume 0");
	}
}
