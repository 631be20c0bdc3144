// Stand-in for the Unity engine (UnityEngine): what the engine itself does so that the scripts run.
// Awake when a component comes alive, Start before its first Update, Update every frame,
// and the scene replaced at the end of the frame in which Application.LoadLevel was called.
// The program that plays the game (player/) builds each scene through SceneLoader and steps frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string levelToLoad;
		internal static bool loading;

		// Builds the named scene (called on LoadLevel, at the end of the frame).
		public static Action<string> SceneLoader;

		// What a player would hear or see leave the game: scene loads, sounds, links, ads, saves.
		public static event Action<string> Report;

		internal static void Tell(string text) { Report?.Invoke(text); }

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		static MethodInfo Method(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo m)) {
				for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
					m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				methods[(type, name)] = m;
			}
			return m;
		}

		static void Call(Behaviour b, string method)
		{
			MethodInfo m = Method(b.GetType(), method);
			if (m == null) return;
			try {
				m.Invoke(b, null);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		// The scripts that have a Start or an Update.
		internal static readonly List<Behaviour> scripts = new List<Behaviour>();

		// The audio sources, whose play time the frame moves on.
		internal static readonly List<AudioSource> sounds = new List<AudioSource>();

		internal static void Added(Component c)
		{
			if (c is AudioSource a) sounds.Add(a);
			if (c is Behaviour b && (Method(c.GetType(), "Start") != null || Method(c.GetType(), "Update") != null)) scripts.Add(b);
		}

		internal static void Awake(Component c)
		{
			if (c is Behaviour b && !b.awoken) {
				b.awoken = true;
				Call(b, "Awake");
			}
		}

		internal static void AwakeTree(GameObject obj)
		{
			if (!obj.activeInHierarchy) return;
			foreach (Component c in obj.components.ToList()) Awake(c);
			foreach (Transform child in obj.transform.children.ToList()) AwakeTree(child.gameObject);
		}

		static IEnumerable<Behaviour> Live()
		{
			return scripts.Where(b => b.enabled && b.awoken && b.gameObject.activeInHierarchy).ToList();
		}

		// One frame: Start for the new, Update for all, the sounds' time, then the scene change if one was asked for.
		public static void Frame()
		{
			foreach (Behaviour b in Live()) {
				if (!b.started && b.enabled) {
					b.started = true;
					Call(b, "Start");
				}
			}
			foreach (Behaviour b in Live()) {
				if (b.started && b.enabled) Call(b, "Update");
			}
			foreach (AudioSource a in sounds) a.Advance(Time.deltaTime);
			LoadPendingLevel();
		}

		public static void LoadPendingLevel()
		{
			if (levelToLoad != null) {
				string level = levelToLoad;
				levelToLoad = null;
				foreach (GameObject o in objects) {
					if (!KeptOnLoad(o)) o.destroyed = true;
				}
				objects.RemoveAll(o => o.destroyed);
				scripts.RemoveAll(b => b.gameObject.destroyed);
				sounds.RemoveAll(a => a.gameObject.destroyed);
				Application.loadedLevelName = level;
				Tell("load " + level);
				loading = true;
				try {
					SceneLoader?.Invoke(level);
				} finally {
					loading = false;
				}
				foreach (GameObject o in objects.ToList()) AwakeTree(o);
			}
		}

		static bool KeptOnLoad(GameObject o)
		{
			for (Transform t = o.transform; t != null; t = t.parent) {
				if (t.gameObject.keepOnLoad) return true;
			}
			return false;
		}

		// A new run of the program: nothing of an earlier run is left.
		public static void Restart()
		{
			objects.Clear();
			scripts.Clear();
			sounds.Clear();
			levelToLoad = null;
			Report = null;
			Input.touches = new Touch[0];
		}

		// Touches for this frame, as a finger gives them.
		public static void SetTouches(params Touch[] touches)
		{
			Input.touches = touches;
		}
	}
}
