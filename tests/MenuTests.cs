using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Main's menus on the title and in a scene, played through the example player: buttons pressed as a finger would.
public class MenuTests
{
	// The output cut at each "state" line: part i is what the game printed after the i-th "state" and before the next.
	static List<List<string>> Parts(List<string> output)
	{
		// Here the "state" line is dropped. Part 0 is what came before the first state, so part i
		// follows the i-th.
		var parts = new List<List<string>> { new List<string>() };
		foreach (string line in output) {
			if (line.StartsWith("state ")) parts.Add(new List<string>());
			else parts[^1].Add(line);
		}
		return parts;
	}

	/// <summary>
	/// Sound on, so that taps print se_Tap.
	/// </summary>
	static string[] Unlocked(params int[] scenes)
	{
		return new[] { "Setting_IsSoundOn=1" }.Concat(scenes.Select(i => "Scene_IsUnlock_" + i + "=1")).ToArray();
	}

	[Fact]
	public void Pause_stops_the_scene_and_hides_its_panel_a_tap_brings_it_back_Play_resumes_and_Stop_asks_first()
	{
		var parts = Parts(PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(3, "state",
			"press Button_Pause", "wait 10", "state",
			"press Pause_Button_Play", "state",
			"wait 10", "tap", "press Pause_Button_Play", "wait 1", "state",
			"press Button_Pause", "press Pause_Button_Stop", "press Choice_Button_No", "press Pause_Button_Play", "state",
			"press Button_Pause", "press Pause_Button_Stop", "press Choice_Button_Yes", "wait 2", "state")));

		Assert.Contains("load Grayscale_JumpToSea", parts[0]);
		Assert.Contains("sound bgm_Highway_Loop", parts[0]);
		// Paused: the scene plays nothing on for 10 s; by then the panel has hidden itself, so Play is not under the finger
		Assert.Empty(parts[1]);
		// Play pressed after the panel hid itself must print nothing either.
		Assert.Empty(parts[2]);
		// A tap brings the panel back and Play resumes: the paused music plays again and the scene goes on
		Assert.Contains("sound bgm_Highway_Loop", parts[3]);
		Assert.Contains("sound se_Action_Normal", parts[3]);
		// Stop -> No is back on the panel, whose Play resumes
		Assert.Equal(new[] { "sound se_Tap", "sound se_Tap" }, parts[4].Take(2));
		Assert.Contains("sound bgm_Highway_Loop", parts[4]);
		// Stop -> Yes fades out to the title
		Assert.Equal(new[] { "Grayscale_Roadside_Night" }, PlayerRun.Loads(parts[5]));
	}

	[Fact]
	public void The_sound_buttons_of_the_title_and_of_the_pause_panel_switch_sound_and_the_next_start_keeps_it()
	{
		string save = PlayerRun.Save(Unlocked(1, 2, 3));
		var title = PlayerRun.Run(save, "wait 13", "press Title_Button_Sound", "state");
		Assert.Contains(title, l => l.StartsWith("save ") && l.Contains("Setting_IsSoundOn=0"));
		Assert.Equal("0", PlayerRun.State(title, "sound"));

		// A new run on the same file starts with sound off, so the switch is saved.
		Assert.Equal("0", PlayerRun.State(PlayerRun.Run(save, "wait 0.1", "state"), "sound"));

		// The same save, now with sound off, so the first press switches it on.
		var output = PlayerRun.Run(save, PlayerRun.ToScene(3,
			"press Button_Pause", "state", "press Pause_Button_Sound", "state", "press Pause_Button_Sound", "state"));
		var parts = Parts(output);
		// On: saved, and the tap is heard; off again: saved, and silent
		Assert.Equal(new[] { "save", "sound se_Tap" }, parts[1].Select(l => l.StartsWith("save ") ? "save" : l));
		Assert.Contains("Setting_IsSoundOn=1", parts[1][0]);
		// Switched off: the save is the only line, with no se_Tap.
		Assert.Single(parts[2]);
		Assert.Contains("Setting_IsSoundOn=0", parts[2][0]);
		Assert.Equal("0", PlayerRun.State(output, "sound"));
	}

	[Fact]
	public void Info_opens_its_panel_Rate_opens_the_store_page_once_unlocked_and_Back_closes_it()
	{
		var parts = Parts(PlayerRun.Run(PlayerRun.ClearedSave(), "wait 13", "state",
			"press Title_Button_Info", "state", "press Info_Button_Rate", "state", "press Info_Button_Back", "state", "press Title_Button_Info", "state"));
		Assert.Equal(new[] { "sound se_Tap" }, parts[1]);
		Assert.Equal(new[] { "url " + Gp.rate_Url_Android }, parts[2]);
		// Back: the title's sounds play on and its buttons answer again
		Assert.Contains("sound bgs_Rain", parts[3]);
		Assert.Equal(new[] { "sound se_Tap" }, parts[4]);

		// Rate not yet unlocked: no Rate button on the panel
		var locked = PlayerRun.Run(PlayerRun.Save(Unlocked(1, 2)), "wait 13", "press Title_Button_Info", "press Info_Button_Rate", "state");
		Assert.Contains("sound se_Tap", locked);
		Assert.DoesNotContain(locked, l => l.StartsWith("url "));
	}

	[Fact]
	public void Scene_select_answers_only_unlocked_scenes_Back_closes_it_and_a_scene_button_loads_that_scene()
	{
		// Scene 5 is locked and scene 2 is unlocked in this save.
		var output = PlayerRun.Run(PlayerRun.Save(Unlocked(1, 2)), "wait 13", "state",
			"press Title_Button_Scene", "state", "press Scene_Button_5", "wait 2", "state", "press Scene_Button_Back", "state",
			"press Title_Button_Scene", "state", "press Scene_Button_2", "wait 2", "state");
		var parts = Parts(output);
		Assert.Equal(new[] { "sound se_Tap" }, parts[1]);
		// A locked scene's button has its collider off: nothing happens
		Assert.Empty(parts[2]);
		Assert.Contains("sound bgs_Rain", parts[3]);
		Assert.Equal(new[] { "sound se_Tap" }, parts[4]);
		Assert.Equal(new[] { "Grayscale_Highway" }, PlayerRun.Loads(parts[5]));
		// The final state is after the scene 2 load, on Highway's number.
		Assert.Equal(Gp.scene_Highway.ToString(), PlayerRun.State(output, "scene"));
	}

	[Fact]
	public void Secret_shows_with_the_Rock_or_both_other_endings_and_Back_closes_it()
	{
		// Scene 9 alone, or scenes 7 and 8 together, each show Secret.
		foreach (string[] save in new[] { Unlocked(1, 2, 9), Unlocked(1, 2, 7, 8) }) {
			var parts = Parts(PlayerRun.Run(PlayerRun.Save(save), "wait 13", "state",
				"press Title_Button_Secret", "state", "press Secret_Button_Back", "state", "press Title_Button_Secret", "state"));
			Assert.Equal(new[] { "sound se_Tap" }, parts[1]);
			Assert.Contains("sound bgs_Rain", parts[2]);
			Assert.Equal(new[] { "sound se_Tap" }, parts[3]);
		}

		// With one ending only there is no Secret button: the touch falls on the title and starts the intro
		var one = Parts(PlayerRun.Run(PlayerRun.Save(Unlocked(1, 2, 7)), "wait 13", "state", "press Title_Button_Secret", "state"));
		Assert.DoesNotContain("sound se_Tap", one[1]);
		Assert.Contains("sound se_Start", one[1]);
	}
}

// The colour menu in the test's own process: only the test's own call (Advertisement.Provide) can make an ad finish.
[Collection("Game statics")]
public class MenuColourTests
{
	// The player's commands; at a line "# NAME" (a comment to the player) the test's step of that name runs first.
	static IEnumerable<string> WithSteps(Dictionary<string, Action> steps, params string[] lines)
	{
		foreach (string line in lines) {
			// The step runs before its line is yielded. Commands reads lazily, so it runs when the
			// game has played up to that line. An unknown step name throws.
			if (line.StartsWith("# ")) steps[line.Substring(2)]();
			yield return line;
		}
	}

	[Fact]
	public void A_colour_needs_a_finished_ad_or_the_60_s_after_one_and_Grayscale_needs_none()
	{
		var output = new StringWriter();
		var parts = new List<List<string>>();
		// Whether the "Connect Internet" notice shows, and Gp.color_Mode at that moment.
		var seen = new List<(bool, int)>();
		var steps = new Dictionary<string, Action> {
			["ad"] = () => Advertisement.Provide(ShowResult.Finished),
			["cut"] = () => {
				// Each cut takes what was printed since the last cut. Part 0 is the way to the
				// title, and part i is what came before cut i + 1.
				parts.Add(PlayerRun.Lines(output.ToString()));
				output.GetStringBuilder().Clear();
			},
			["seen"] = () => seen.Add((Engine.Objects.Single(o => o.name == "Main").GetComponent<Main>().roadside_Night.ui_Obj_Connect_Internet.activeSelf, Gp.color_Mode)),
		};
		// Play runs in this process, so Advertisement.Provide and Engine.Objects reach the game's
		// own statics. Zero is a clean exit.
		Assert.Equal(0, Program.Play(PlayerRun.ClearedSave(), new PlayerRun.Commands(WithSteps(steps,
			"wait 13", "# cut", "press Title_Button_Color", "wait 1", "press Color_Button_Red", "wait 2", "# seen", "# cut",
			"# ad", "press Color_Button_Red", "wait 2", "# cut",
			"wait 5", "press Title_Button_Color", "wait 1", "press Color_Button_Blue", "wait 2", "# cut",
			"wait 60", "press Title_Button_Color", "wait 1", "press Color_Button_Grayscale", "wait 2", "# cut",
			"wait 5", "press Title_Button_Color", "wait 1", "press Color_Button_Purple", "wait 2", "# seen", "# cut")), output));

		// No ad to be had: the "Connect Internet" notice, the colour unchanged, no load
		Assert.Equal((true, 0), seen[0]);
		Assert.Empty(PlayerRun.Loads(parts[1]));
		// A test's ad finishes: the colour changes and the title loads in it
		Assert.Contains("ad Finished", parts[2]);
		Assert.Equal(new[] { "Red_Roadside_Night" }, PlayerRun.Loads(parts[2]));
		// Within 60 s of it another colour asks no ad
		Assert.DoesNotContain(parts[3], l => l.StartsWith("ad "));
		Assert.Equal(new[] { "Blue_Roadside_Night" }, PlayerRun.Loads(parts[3]));
		// Grayscale asks none
		Assert.DoesNotContain(parts[4], l => l.StartsWith("ad "));
		Assert.Equal(new[] { "Grayscale_Roadside_Night" }, PlayerRun.Loads(parts[4]));
		// After the 60 s a colour asks an ad again, and there is none
		Assert.Equal((true, 0), seen[1]);
		Assert.Empty(PlayerRun.Loads(parts[5]));
	}
}
