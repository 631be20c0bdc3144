// Stand-in for the Unity engine (UnityEngine): objects, components and transforms.
// Holds the state the game's scripts read and write; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";

		public static void DontDestroyOnLoad(Object target)
		{
			// A component passed here is ignored, whereas Unity would keep that component's game
			// object and its hierarchy across loads.
			if (target is GameObject obj) obj.keepOnLoad = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool keepOnLoad;
		internal bool destroyed;
		bool active = true;
		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			// Activation only runs Awake for scripts not yet awoken. Unlike Unity, no OnEnable or
			// OnDisable is ever called on switching.
			if (value) Engine.AwakeTree(this);
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components) {
				if (c is T t) return t;
			}
			return null;
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			Engine.Added(c);
			// While a scene is being built, Awake is held back until the scene loader returns.
			// Unity runs Awake inside AddComponent for an active object.
			if (activeInHierarchy && !Engine.loading) Engine.Awake(c);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		internal bool awoken;
		internal bool started;
	}

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition = Vector3.zero;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles = Vector3.zero;

		// A new parent keeps the object where it is in the world (position, scale and turn).
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position, s = lossyScale;
				float a = angle;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				Vector3 ps = value == null ? Vector3.one : value.lossyScale, pp = value == null ? Vector3.zero : value.position;
				float pa = value == null ? 0 : value.angle;
				Vector3 d = Turn(p - pp, -pa);
				localPosition = new Vector3(d.x / ps.x, d.y / ps.y, d.z / ps.z);
				localScale = new Vector3(s.x / ps.x, s.y / ps.y, s.z / ps.z);
				localEulerAngles = new Vector3(localEulerAngles.x, localEulerAngles.y, a - pa);
			}
		}

		// The turn about z through the parents, in degrees (the game turns objects about z only).
		internal float angle { get { return (parent == null ? 0 : parent.angle) + localEulerAngles.z; } }

		internal static Vector3 Turn(Vector3 v, float degrees)
		{
			float r = degrees * Mathf.Deg2Rad, cos = Mathf.Cos(r), sin = Mathf.Sin(r);
			return new Vector3(v.x * cos - v.y * sin, v.x * sin + v.y * cos, v.z);
		}

		public Vector3 lossyScale {
			get {
				Vector3 s = parent == null ? Vector3.one : parent.lossyScale;
				return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
			}
		}

		// World position through the parents (their scale, turn and position).
		public Vector3 position {
			get {
				if (parent == null) return localPosition;
				Vector3 s = parent.lossyScale;
				return parent.position + Turn(new Vector3(s.x * localPosition.x, s.y * localPosition.y, s.z * localPosition.z), parent.angle);
			}
		}
	}
}
