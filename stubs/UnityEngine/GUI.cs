// Stand-in for Unity's engine (UnityEngine): the immediate-mode GUI, which records what it draws and hit-tests buttons.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { MiddleLeft, MiddleCenter }

	/// <summary>
	/// Unity's FontStyle also has Italic and BoldAndItalic; this stub has only Normal and Bold.
	/// </summary>
	public enum FontStyle { Normal, Bold }

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState(), active = new GUIStyleState();
		public TextAnchor alignment;
		public FontStyle fontStyle;
		public int fontSize;
		public Font font;
	}

	public static class GUI
	{
		public static int depth;
		// What was drawn in the last frame: kind, text (or the background's name) and rect on screen.
		public static readonly List<(string kind, string text, Rect rect)> drawn = new List<(string kind, string text, Rect rect)>();
		static readonly Stack<(Rect place, Rect clip)> groups = new Stack<(Rect place, Rect clip)>();

		static (Rect place, Rect clip) Top => groups.Count > 0 ? groups.Peek() : (new Rect(0, 0, Screen.width, Screen.height), new Rect(0, 0, Screen.width, Screen.height));

		static Rect Draw(string kind, Rect position, string text, GUIStyle style)
		{
			(Rect place, Rect clip) = Top;
			Rect onScreen = new Rect(place.x + position.x, place.y + position.y, position.width, position.height);
			string shown = text != "" ? text : style?.normal.background?.name ?? "";
			if (onScreen.Overlaps(clip) && (kind != "Group" || shown != ""))
				drawn.Add((kind, shown, onScreen));
			return onScreen;
		}

		public static void Label(Rect position, string text, GUIStyle style) => Draw("Label", position, text, style);
		public static void Box(Rect position, string text, GUIStyle style = null) => Draw("Box", position, text, style);

		// True in the frame the mouse goes up inside the button, when it also went down inside it.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Rect onScreen = Draw("Button", position, text, style);
			Rect clip = Top.clip;
			Vector2 mouse = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			return Input.up && onScreen.Contains(mouse) && clip.Contains(mouse) && onScreen.Contains(Input.pressed) && clip.Contains(Input.pressed);
		}

		/// <summary>
		/// Unlike Unity, where only the field with keyboard focus receives keystrokes, this stub
		/// has every TextField append all pending typed text, so the first field drawn in a frame
		/// consumes it.
		/// </summary>
		public static string TextField(Rect position, string text, GUIStyle style)
		{
			Draw("TextField", position, text, style);
			text += Input.typed;
			Input.typed = "";
			return text;
		}

		public static void BeginGroup(Rect position, GUIStyle style) => BeginGroup(position, "", style);

		public static void BeginGroup(Rect position, string text = "", GUIStyle style = null)
		{
			Rect place = Draw("Group", position, text, style);
			Rect clip = Top.clip;
			float x = System.Math.Max(place.x, clip.x), y = System.Math.Max(place.y, clip.y);
			groups.Push((place, new Rect(x, y, System.Math.Max(0, System.Math.Min(place.x + place.width, clip.x + clip.width) - x), System.Math.Max(0, System.Math.Min(place.y + place.height, clip.y + clip.height) - y))));
		}

		public static void EndGroup() => groups.Pop();
	}
}
