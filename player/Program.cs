// Example player: does the Unity player's part for the game, and no more. Loads scene "Init",
// steps 60 frames a second and feeds touches from commands, one a line (a script file or standard input):
//   wait S | tap | hold S | press NAME | state
// Usage: dotnet run --project player -- [--save FILE] [SCRIPT]
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	static int Main(string[] args)
	{
		string save = "PlayerPrefs.txt", script = null;
		for (int i = 0; i < args.Length; i++) {
			if (args[i] == "--save") save = args[++i];
			else script = args[i];
		}
		return Play(save, script == null ? Console.In : new StreamReader(script), Console.Out);
	}

	// Starts the game at "Init" on the save file and plays the commands; what leaves the game goes to output.
	public static int Play(string save, TextReader input, TextWriter output)
	{
		Engine.Restart();
		PlayerPrefs.path = save;
		Engine.Report += output.WriteLine;
		Engine.SceneLoader = Scenes.Build;
		Application.LoadLevel("Init");
		Engine.LoadPendingLevel();

		for (string line; (line = input.ReadLine()) != null;) {
			string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) continue;
			switch (words[0]) {
			case "wait": Frames(Seconds(words)); break;
			case "tap": Touch(Scenes.Away, 0); break;
			case "hold": Touch(Scenes.Away, Seconds(words)); break;
			case "press":
				Vector2? spot = Scenes.Spot(words[1]);
				if (spot == null) output.WriteLine("no button " + words[1]);
				else if (spot.Value.x < 0 || spot.Value.x > Screen.width || spot.Value.y < 0 || spot.Value.y > Screen.height) {
					output.WriteLine($"off screen {words[1]} at ({spot.Value.x:0}, {spot.Value.y:0})");	// no finger reaches it
				} else Touch(spot.Value, 0);
				break;
			case "state": output.WriteLine(State()); break;
			default: output.WriteLine("unknown command " + words[0]); return 2;
			}
		}
		return 0;
	}

	static int Seconds(string[] words) { return (int)Math.Round(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture) * 60); }

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++) Engine.Frame();
	}

	// A finger down on the spot, held for the frames given, then lifted.
	static void Touch(Vector2 spot, int held)
	{
		Engine.SetTouches(new UnityEngine.Touch(spot, TouchPhase.Began));
		Engine.Frame();
		Engine.SetTouches(new UnityEngine.Touch(spot, TouchPhase.Stationary));
		Frames(held);
		Engine.SetTouches(new UnityEngine.Touch(spot, TouchPhase.Ended));
		Engine.Frame();
		Engine.SetTouches();
	}

	static string State()
	{
		return $"state scene={Gp.scene} level={Application.loadedLevelName} unlock="
			+ string.Join(",", new[] { Gp.scene_IsUnlock_1, Gp.scene_IsUnlock_2, Gp.scene_IsUnlock_3, Gp.scene_IsUnlock_4, Gp.scene_IsUnlock_5, Gp.scene_IsUnlock_6, Gp.scene_IsUnlock_7, Gp.scene_IsUnlock_8, Gp.scene_IsUnlock_9 })
			+ $" cleared={Gp.game_Is_Cleared} sound={Gp.setting_IsSoundOn} color={Gp.color_Mode} keys="
			+ string.Join(",", new[] { Gp.secret_Key_1, Gp.secret_Key_2, Gp.secret_Key_3, Gp.secret_Key_4, Gp.secret_Key_5 });
	}
}
