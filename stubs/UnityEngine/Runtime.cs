// Stand-in for the Unity engine (UnityEngine): time, the application, the screen, saves, touches and the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// Always a fixed sixtieth of a second, unlike Unity, which gives the measured length of
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return 1f / 60f; } }
	}

	public enum RuntimePlatform { IPhonePlayer, Android }

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static string loadedLevelName = "";
		/// <summary>
		/// Always Android here, whereas Unity reports the device the game actually runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		// Replaces the scene at the end of this frame.
		public static void LoadLevel(string name) { Engine.levelToLoad = name; }

		public static void OpenURL(string url) { Engine.Tell("url " + url); }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1080 by 1920 pixels, whereas Unity gives the real screen size.
		/// </summary>
		public static int width { get { return 1080; } }
		public static int height { get { return 1920; } }
	}

	// Kept in a file of "key=value" lines, written on Save.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string file = "PlayerPrefs.txt";

		public static string path {
			get { return file; }
			set { file = value; values = null; }
		}

		static Dictionary<string, int> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, int>();
					if (File.Exists(file)) {
						foreach (string line in File.ReadAllLines(file)) {
							int eq = line.LastIndexOf('=');
							if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
						}
					}
				}
				return values;
			}
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }

		public static void SetInt(string key, int value) { Values[key] = value; }

		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(kv => kv.Key + "=" + kv.Value));
			Engine.Tell("save " + string.Join(" ", Values.Select(kv => kv.Key + "=" + kv.Value)));
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;

		public Touch(Vector2 position, TouchPhase phase) { this.position = position; this.phase = phase; }
	}

	public static class Input
	{
		internal static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		public static Vector3 mousePosition { get { return touches.Length > 0 ? (Vector3)touches[0].position : Vector3.zero; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogWarning(object message) { Console.Error.WriteLine("warning: " + message); }
		public static void LogError(object message) { Console.Error.WriteLine("error: " + message); }
	}
}
