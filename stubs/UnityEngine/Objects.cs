// Stand-in for Unity's engine (UnityEngine): objects, game objects and the components the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}

	public class Object
	{
		string _name;
		internal bool destroyed;

		public string name { get { Check(); return _name; } set { _name = value; } }

		internal void Check()
		{
			if (destroyed)
				throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
		}

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
		public static bool operator ==(Object a, Object b) => a ? ReferenceEquals(a, b) : !b;
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => base.Equals(other);
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>
		/// Destroy accepts only a GameObject in this stub, so any other Object makes the cast
		/// throw; Unity can also destroy a single component.
		/// </summary>
		public static void Destroy(Object obj) => Engine.doomed.Add((GameObject)obj);
		public static void DestroyObject(Object obj) => Destroy(obj);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Unity can also clone a component along with its game object, but here only a
			// GameObject can be cloned and any other type throws at this cast.
			GameObject from = (GameObject)original;
			GameObject copy = new GameObject(from.name + "(Clone)") { tag = from.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = from.transform.localScale;
			foreach (Component c in from.components.Where(c => !(c is Transform)))
				copy.Add(c.Copy());
			return copy;
		}
	}

	public class GameObject : Object
	{
		string _tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.live.Add(this);
			AddComponent<Transform>();
		}

		public string tag { get { Check(); return _tag; } set { _tag = value; } }
		public Transform transform => GetComponent<Transform>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Renderer renderer => GetComponent<Renderer>();

		public T GetComponent<T>() where T : Component
		{
			Check();
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			Check();
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

		internal Component Add(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (inScene && c is MonoBehaviour b)
				Engine.behaviours.Add(b);
			return c;
		}

		public static GameObject Find(string name) => Engine.live.FirstOrDefault(g => g.name == name);
		/// <summary>
		/// A tag with no live object gives null here, while Unity throws when the tag is not
		/// defined in its tag settings.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Engine.live.FirstOrDefault(g => g.tag == tag);
	}

	public class Component : Object
	{
		GameObject _gameObject;

		public GameObject gameObject { get { Check(); return _gameObject; } internal set { _gameObject = value; } }
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.audio;
		public Renderer renderer => gameObject.renderer;
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		// Instantiate's copy: an engine component keeps its state.
		internal virtual Component Copy() => (Component)MemberwiseClone();
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3(1, 1, 1);
		// There is no hierarchy: the local position is the position.
		public Vector3 localPosition { get => position; set => position = value; }
		public void Translate(Vector3 translation) => position += translation;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Instantiate's copy: a script starts afresh with the original's public fields.
		internal override Component Copy()
		{
			// Only public instance fields are copied; Unity also copies private fields marked with
			// SerializeField.
			Component copy = (Component)Activator.CreateInstance(GetType());
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				field.SetValue(copy, field.GetValue(this));
			return copy;
		}
	}
}
