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
		return Path.Combine(Path.GetTempPath(), "UncleGo-" + Path.GetRandomFileName());
	}

	// A save file with these PlayerPrefs keys set (the rest as a new save makes them).
	public static string Save(params string[] keys)
	{
		string file = NewSave();
		File.WriteAllLines(file, keys);
		return file;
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
		var error = player.StandardError.ReadToEndAsync();
		player.StandardInput.Write(string.Join("\n", commands) + "\n");
		player.StandardInput.Close();
		string output = player.StandardOutput.ReadToEnd();
		player.WaitForExit();
		Assert.True(player.ExitCode == 0, output + error.Result);
		return output.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();
	}

	// The scenes loaded, in order.
	public static List<string> Loads(List<string> output)
	{
		return output.Where(l => l.StartsWith("load ")).Select(l => l.Substring(5)).ToList();
	}

	// The value of one field of the last "state" line, e.g. State(output, "scene").
	public static string State(List<string> output, string field)
	{
		string line = output.Last(l => l.StartsWith("state "));
		return line.Split(' ').Single(w => w.StartsWith(field + "=")).Substring(field.Length + 1);
	}
}
