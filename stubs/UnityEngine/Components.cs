// Stand-in for Unity's engine (UnityEngine): rendering, animation, sound, physics and camera, as plain records.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Object
	{
		public int width, height;
		public Texture2D(string name, int width, int height) { this.name = name; this.width = width; this.height = height; }
	}

	public class Sprite : Object
	{
		public Bounds bounds;
		// A sprite of width × height pixels, at 100 pixels to a unit.
		public Sprite(string name, float width, float height) { this.name = name; bounds.size = new Vector3(width / 100f, height / 100f, 0); }
	}

	public class Font : Object
	{
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
		public Sprite sprite;
		/// <summary>
		/// Only the size is set, so the centre stays at the origin, while Unity centres a
		/// renderer's bounds on the object in world space.
		/// </summary>
		public Bounds bounds => new Bounds { size = new Vector3(sprite.bounds.size.x * Mathf.Abs(transform.localScale.x), sprite.bounds.size.y * Mathf.Abs(transform.localScale.y), 0) };
	}

	public class SpriteRenderer : Renderer
	{
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetInteger(string name, int value) => integers[name] = value;
		public int GetInteger(string name) => integers.GetValueOrDefault(name);
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.GetValueOrDefault(name);
		internal override Component Copy() => new Animator();
	}

	public class AudioClip : Object
	{
		public float length;
		public AudioClip() { }
		public AudioClip(string name, float length) { this.name = name; this.length = length; }
	}

	public class AudioSource : Behaviour
	{
		AudioClip _clip;
		bool playing;
		float shotTime;
		public bool mute, loop;
		public float time;
		AudioClip shot; // the clip that PlayOneShot is sounding

		public AudioClip clip
		{
			get => _clip;
			set { if (value != _clip) Stop(); _clip = value; }
		}

		// The clip that sounds now: the one-shot's, else the source's own while it plays.
		public AudioClip sounding => shot ?? (playing ? _clip : null);
		public bool isPlaying => sounding != null;
		// Starts the clip from time; a source that is playing starts it again from the beginning.
		public void Play() { if (playing) time = 0; playing = _clip != null; }
		/// <summary>
		/// A second one-shot replaces the first here, while Unity lets one-shots overlap.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { shot = clip; shotTime = 0; }
		public void Stop() { playing = false; shot = null; time = 0; }

		internal void Tick(float seconds)
		{
			if (playing && (time += seconds) >= _clip.length)
			{
				if (loop)
					time %= _clip.length;
				else
					Stop();
			}
			if (shot != null && (shotTime += seconds) >= shot.length)
				shot = null;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1;
	}

	/// <summary>
	/// There is no simulation: a body never moves or falls, unlike Unity, which moves a
	/// non-kinematic body under gravity and velocity.
	/// </summary>
	public class Rigidbody2D : Component
	{
		public bool isKinematic;
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public abstract class Collider2D : Behaviour
	{
		// The radius of the circle that holds the shape: contacts are circles.
		internal abstract float Reach { get; }
		internal abstract bool Holds(Vector3 point);
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		float Width => size.x * Mathf.Abs(transform.localScale.x);
		float Height => size.y * Mathf.Abs(transform.localScale.y);
		internal override float Reach => MathF.Sqrt(Width * Width + Height * Height) / 2;
		internal override bool Holds(Vector3 point) => Mathf.Abs(point.x - transform.position.x) <= Width / 2 && Mathf.Abs(point.y - transform.position.y) <= Height / 2;
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal override float Reach => radius * MathF.Max(Mathf.Abs(transform.localScale.x), Mathf.Abs(transform.localScale.y));
		internal override bool Holds(Vector3 point) => (point - transform.position).magnitude <= Reach;
	}

	public class Camera : Behaviour
	{
		public float aspect = 800f / 480f;
		public float orthographicSize = 2.4f;
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

		/// <summary>
		/// The camera is taken as orthographic and unrotated, and the point's z is ignored; Unity
		/// also handles perspective and rotation.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unit = orthographicSize * 2 / Screen.height;
			return transform.position + new Vector3((position.x - Screen.width / 2f) * unit, (position.y - Screen.height / 2f) * unit, 0);
		}
	}
}
