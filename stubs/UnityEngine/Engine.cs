// Stand-in for Unity's engine (UnityEngine): the frame loop, level loading, time, screen, input and saved preferences.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// The frame loop, one frame = 0.02 s, and the controls that the player and the tests drive it with.
	public static class Engine
	{
		public static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();
		internal static readonly List<GameObject> live = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<GameObject> doomed = new List<GameObject>();
		internal static string pending;
		static HashSet<(GameObject, GameObject)> contacts = new HashSet<(GameObject, GameObject)>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		public static IReadOnlyList<GameObject> objects => live;

		// Keeps an object out of the running scene, as a prefab for Instantiate.
		public static GameObject Prefab(GameObject prefab)
		{
			live.Remove(prefab);
			prefab.inScene = false;
			return prefab;
		}

		public static void Load(string name)
		{
			foreach (GameObject g in live.ToArray())
				Kill(g);
			contacts.Clear();
			doomed.Clear();
			Application.loadedLevelName = name;
			scenes.Find(s => s.name == name).build();
		}

		public static void Frame()
		{
			for (int i = 0; i < behaviours.Count; i++)
			{
				if (!behaviours[i].started)
				{
					behaviours[i].started = true;
					Send(behaviours[i], "Start");
				}
			}
			if (Input.down)
				MouseDown();
			Broadcast("Update");
			// Contacts are checked after Update here, while Unity runs its physics step and
			// collision messages before Update.
			Touch();
			GUI.drawn.Clear();
			Broadcast("OnGUI");
			foreach (AudioSource a in live.SelectMany(g => g.components.OfType<AudioSource>()))
				a.Tick(0.02f);
			foreach (GameObject g in doomed.ToArray())
				Kill(g);
			doomed.Clear();
			Input.typed = "";
			if (pending != null)
			{
				string name = pending;
				pending = null;
				Load(name);
			}
		}

		public static void Wait(float seconds)
		{
			for (int i = Mathf.RoundToInt(seconds / 0.02f); i > 0; i--)
				Frame();
		}

		public static void Click(float x, float y) => Drag(x, y, x, y);

		// Mouse down at (x1, y1) in pixels from the top-left, up at (x2, y2) in the next frame.
		public static void Drag(float x1, float y1, float x2, float y2)
		{
			Input.mousePosition = new Vector3(x1, Screen.height - y1, 0);
			Input.pressed = new Vector2(x1, y1);
			Input.down = true;
			Frame();
			Input.mousePosition = new Vector3(x2, Screen.height - y2, 0);
			Input.down = false;
			Input.up = true;
			Frame();
			Input.up = false;
		}

		// The key goes down in one frame.
		public static void Key(KeyCode key)
		{
			Input.keyDown = key;
			Frame();
			Input.keyDown = null;
		}

		public static void Type(string text)
		{
			Input.typed = text;
			Frame();
		}

		static void Kill(GameObject g)
		{
			g.destroyed = true;
			foreach (Component c in g.components)
				c.destroyed = true;
			live.Remove(g);
			behaviours.RemoveAll(b => b.destroyed);
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.destroyed && b.enabled)
					Send(b, message);
		}

		// Calls a script's message by name, as Unity does; what it throws is written out and the frame goes on.
		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			Type type = b.GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo method))
				messages[(type, message)] = method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				method?.Invoke(b, args);
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(type.Name + "." + message + ": " + e.InnerException);
			}
		}

		static void MouseDown()
		{
			Vector3 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// The first object in load order that holds the point gets the click, while Unity
			// sends OnMouseDown to the nearest collider that a ray hits.
			GameObject hit = live.FirstOrDefault(g => g.GetComponents<Collider2D>().Any(c => c.enabled && c.Holds(point)));
			if (hit)
				foreach (MonoBehaviour b in hit.GetComponents<MonoBehaviour>())
					Send(b, "OnMouseDown");
		}

		// Contacts: a pair of colliding objects counts while one of them has a body that is not kinematic.
		static void Touch()
		{
			HashSet<(GameObject, GameObject)> now = new HashSet<(GameObject, GameObject)>();
			(GameObject g, Collider2D[] c)[] all = live.Select(g => (g, g.GetComponents<Collider2D>())).Where(x => x.Item2.Length > 0).ToArray();
			for (int i = 0; i < all.Length; i++)
			{
				for (int j = i + 1; j < all.Length; j++)
				{
					GameObject a = all[i].g, b = all[j].g;
					if (!(Dynamic(a) || Dynamic(b)) || !all[i].c.Any(x => x.enabled && all[j].c.Any(y => y.enabled && (x.transform.position - y.transform.position).magnitude < x.Reach + y.Reach)))
						continue;
					now.Add((a, b));
					if (contacts.Contains((a, b)))
						continue;
					foreach (MonoBehaviour m in a.GetComponents<MonoBehaviour>())
						Send(m, "OnCollisionEnter2D", new Collision2D { gameObject = b });
					foreach (MonoBehaviour m in b.GetComponents<MonoBehaviour>())
						Send(m, "OnCollisionEnter2D", new Collision2D { gameObject = a });
				}
			}
			contacts = now;
		}

		static bool Dynamic(GameObject g)
		{
			Rigidbody2D body = g.GetComponent<Rigidbody2D>();
			return body && !body.isKinematic;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static int loadedLevel => Engine.scenes.FindIndex(s => s.name == loadedLevelName);
		public static void LoadLevel(string name) => Engine.pending = name;
		public static void LoadLevel(int index) => Engine.pending = Engine.scenes[index].name;
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>
		/// Each frame counts as a fixed 0.02 s scaled by timeScale, while Unity's deltaTime is the
		/// measured length of the last frame.
		/// </summary>
		public static float deltaTime => 0.02f * timeScale;
	}

	public static class Screen
	{
		public static int width => 800;
		public static int height => 480;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool down, up;
		internal static Vector2 pressed; // where the mouse went down, in GUI pixels
		internal static KeyCode? keyDown; // the key that went down this frame
		internal static string typed = "";
		/// <summary>
		/// The button number is ignored, so every button reads the same state, while Unity tracks
		/// each button apart.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => down;
		public static bool GetMouseButtonUp(int button) => up;
		public static bool GetKeyDown(KeyCode key) => keyDown == key;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Preferences live in a tab-separated text file that only Save writes, while Unity keeps
		/// them in a store of the platform and also saves them on quit.
		/// </summary>
		public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "GameBB", "playerprefs.txt");
		static Dictionary<string, object> prefs;

		static Dictionary<string, object> Prefs => prefs ??= File.Exists(path)
			? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1] == "i" ? int.Parse(p[2]) : p[1] == "f" ? float.Parse(p[2], CultureInfo.InvariantCulture) : (object)p[2])
			: new Dictionary<string, object>();

		public static int GetInt(string key) => Prefs.GetValueOrDefault(key) is int i ? i : 0;
		public static float GetFloat(string key) => Prefs.GetValueOrDefault(key) is float f ? f : 0;
		public static string GetString(string key) => Prefs.GetValueOrDefault(key) as string ?? "";
		public static void SetInt(string key, int value) => Prefs[key] = value;
		public static void SetFloat(string key, float value) => Prefs[key] = value;
		public static void SetString(string key, string value) => Prefs[key] = value;
		public static bool HasKey(string key) => Prefs.ContainsKey(key);
		public static void DeleteKey(string key) => Prefs.Remove(key);
		public static void DeleteAll() => Prefs.Clear();

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllLines(path, Prefs.Select(p => p.Key + "\t" + (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
	}

	// The game's Android activity (its exit dialog and its ads): each call is recorded and printed.
	public class AndroidJavaObject
	{
		public static readonly List<string> calls = new List<string>();

		public void Call(string methodName)
		{
			calls.Add(methodName);
			Console.WriteLine("android: " + methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) { }
		/// <summary>
		/// The class and field names are ignored and a fresh object comes back, while Unity reaches
		/// the named Java class and field.
		/// </summary>
		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new() => new T();
	}
}
