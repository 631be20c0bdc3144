using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Runs the example player (player/) on a script, as a person would from the shell, and gives back what it printed.
static class PlayerRun
{
	public static string NewSave()
	{
		// Only a path: the file doesn't exist yet, and the player makes it as a new save. A random
		// name keeps tests from sharing saves.
		return Path.Combine(Path.GetTempPath(), "UncleGo-" + Path.GetRandomFileName());
	}

	// A save file with these PlayerPrefs keys set (the rest as a new save makes them).
	public static string Save(params string[] keys)
	{
		string file = NewSave();
		File.WriteAllLines(file, keys);
		return file;
	}

	// A save with every scene unlocked and the game cleared.
	public static string ClearedSave()
	{
		// Scenes 1-9, so every scene select button answers.
		return Save(new[] { "Setting_IsSoundOn=1", "Game_Is_Cleared=1", "Rate_Is_Unlock=1" }
			.Concat(Enumerable.Range(1, 9).Select(i => "Scene_IsUnlock_" + i + "=1")).ToArray());
	}

	// From the start of a save with Scene_IsUnlock_2: through the sign to the title, then scene select's button.
	public static string[] ToScene(int button, params string[] then)
	{
		return new[] { "wait 13", "press Title_Button_Scene", "wait 1", "press Scene_Button_" + button, "wait 2" }.Concat(then).ToArray();
	}

	public static List<string> Run(string save, params string[] commands)
	{
		var start = new ProcessStartInfo("dotnet") {
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
		};
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Player.dll"));
		start.ArgumentList.Add("--save");
		start.ArgumentList.Add(save);
		using Process player = Process.Start(start);
		// stderr is drained in the background before stdout is read to its end. Otherwise a full
		// stderr pipe could block the player and hang the test.
		var error = player.StandardError.ReadToEndAsync();
		player.StandardInput.Write(string.Join("\n", commands) + "\n");
		// Closing stdin is the end of the script for the player.
		player.StandardInput.Close();
		string output = player.StandardOutput.ReadToEnd();
		player.WaitForExit();
		// On failure the message carries all stdout and stderr.
		Assert.True(player.ExitCode == 0, output + error.Result);
		Assert.DoesNotContain("off screen", output);	// every press lands on the phone's screen
		return Lines(output);
	}

	// The lines the player printed.
	public static List<string> Lines(string output)
	{
		// '\r' is trimmed for CRLF output, and empty lines are dropped.
		return output.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();
	}

	// Commands for Program.Play in the test's own process, read one at a time as the game plays.
	public class Commands : TextReader
	{
		readonly IEnumerator<string> lines;

		public Commands(IEnumerable<string> lines) { this.lines = lines.GetEnumerator(); }

		/// <summary>
		/// Null is the end of input, as for any TextReader. Lines are pulled only as the game asks
		/// for them.
		/// </summary>
		public override string ReadLine() { return lines.MoveNext() ? lines.Current : null; }
	}

	// The scenes loaded, in order.
	public static List<string> Loads(List<string> output)
	{
		return output.Where(l => l.StartsWith("load ")).Select(l => l.Substring(5)).ToList();
	}

	// The value of one field of the last "state" line, e.g. State(output, "scene").
	public static string State(List<string> output, string field)
	{
		// Throws if there is no state line.
		string line = output.Last(l => l.StartsWith("state "));
		// Single throws if the field is missing or appears twice.
		return line.Split(' ').Single(w => w.StartsWith(field + "=")).Substring(field.Length + 1);
	}
}
