using System.Collections.Generic;
using System.Linq;
using Xunit;

// The three endings, reached through scene select from a cleared save: each plays, End starts Ending's
// staff roll, and the roll hands back to the title. (Scene select's button N needs Scene_IsUnlock_N already
// set, so on this route an ending keeps its unlock and Game_Is_Cleared rather than setting them.)
public class EndingTests
{
	// The output cut at each "state" line, which closes its part.
	static List<List<string>> Parts(List<string> output)
	{
		// Unlike MenuTests.Parts, each "state" line stays at the end of the part it closes. A
		// state as the last line leaves an empty part after it.
		var parts = new List<List<string>> { new List<string>() };
		foreach (string line in output) {
			parts[^1].Add(line);
			if (line.StartsWith("state ")) parts.Add(new List<string>());
		}
		return parts;
	}

	// The sounds started in these lines, but for Bedroom's clock, which ticks on all through.
	static List<string> Sounds(IEnumerable<string> lines)
	{
		// Bedroom's se_Clock repeats through the whole scene and would break every sequence
		// compared here.
		return lines.Where(l => l.StartsWith("sound ") && l != "sound se_Clock").Select(l => l.Substring(6)).ToList();
	}

	[Fact]
	public void Bedroom_wakes_up_and_its_staff_roll_runs_to_The_End_where_Skip_goes_back_to_the_title()
	{
		// Taps skip the wake-up's waits, so End is ready 15 s into the scene (26 s without them).
		var wakeUp = Enumerable.Range(0, 48).SelectMany(i => new[] { "tap", "wait 0.3" });
		var output = PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(7, wakeUp.Concat(new[] {
			"press Button_End", "wait 110", "tap", "state",
			"wait 15", "tap", "wait 1.5", "state",
			"press Button_Skip", "wait 3.5", "state",
		}).ToArray()));
		var parts = Parts(output);

		var played = Sounds(parts[0].SkipWhile(l => l != "load Grayscale_Bedroom"));
		// Distinct keeps each sound's first play only, so the alarm's or the rain's repeats don't
		// shift the order.
		Assert.Equal(new[] { "se_Mobile_Alarm", "bgs_Rain", "se_App_Open", "se_Action_Big", "se_Action_Normal" }, played.Distinct().Take(5));
		// End starts the roll and its music; a tap in the roll does nothing.
		Assert.Equal(new[] { "se_Tap", "bgm_Ending" }, played.Where(s => s != "se_Mobile_Tap").TakeLast(2));
		Assert.Equal("Grayscale_Bedroom", PlayerRun.State(parts[0], "level"));

		// At The End a tap shows Rate and Skip; Skip fades out to the title.
		Assert.Equal(new[] { "se_Tap" }, Sounds(parts[1]));
		Assert.Equal("Grayscale_Bedroom", PlayerRun.State(parts[1], "level"));
		Assert.Equal("se_Tap", Sounds(parts[2])[0]);
		// The Sign shows because the cleared save has Scene_IsUnlock_2. The final Roadside_Night
		// is the title reached through Skip.
		Assert.Equal(new[] { "Init", "Sign", "Grayscale_Roadside_Night", "Grayscale_Bedroom", "Grayscale_Roadside_Night" }, PlayerRun.Loads(output));
		Assert.Equal("200", PlayerRun.State(output, "scene"));
		// The comma list starts at scene 1, so index 6 is scene 7, the Bedroom reached by button
		// 7.
		Assert.Equal("1", PlayerRun.State(output, "unlock").Split(',')[6]);
		Assert.Equal("1", PlayerRun.State(output, "cleared"));
	}

	[Fact]
	public void Roadside_Morning_plays_to_the_staff_roll_where_Skip_jumps_to_The_End_and_Rate_opens_the_store_page()
	{
		// Skip shows 4 s into the roll and jumps to The End; with the music skipped, a tap there goes straight back to the title.
		var skipped = PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(8,
			"wait 26", "press Button_End", "wait 6", "press Button_Skip", "wait 2", "tap", "wait 3.5", "state"));
		Assert.Contains("sound se_Ship_Hoot", skipped);
		Assert.Contains("sound bgm_Ending", skipped);
		Assert.Equal(new[] { "Init", "Sign", "Grayscale_Roadside_Night", "Grayscale_Roadside_Morning", "Grayscale_Roadside_Night" }, PlayerRun.Loads(skipped));
		Assert.DoesNotContain(skipped, l => l.StartsWith("url "));

		// A roll played to its end offers Rate: it opens the store page, and a tap on The End goes back to the title.
		var rated = PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(8,
			"wait 26", "press Button_End", "wait 125", "tap", "wait 1.5", "press Button_Rate", "wait 1", "state", "tap", "wait 3.5", "state"));
		var parts = Parts(rated);
		// Part 0 runs up to the state just after Rate, so exactly one url line is printed by then.
		Assert.Equal(new[] { "url " + Gp.rate_Url_Android }, parts[0].Where(l => l.StartsWith("url ")));
		Assert.Equal("Grayscale_Roadside_Morning", PlayerRun.State(parts[0], "level"));
		Assert.Equal("Grayscale_Roadside_Night", PlayerRun.Loads(rated)[^1]);
		Assert.Equal("200", PlayerRun.State(rated, "scene"));
		Assert.Equal("1", PlayerRun.State(rated, "unlock").Split(',')[7]);
		Assert.Equal("1", PlayerRun.State(rated, "cleared"));
	}

	[Fact]
	public void Rock_jukebox_changes_and_plays_the_track_then_End_rolls_the_staff_back_to_the_title()
	{
		var output = PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(9,
			"wait 19", "state",
			"press Rock_Button_Next", "wait 2", "press Rock_Button_Play", "wait 1", "press Rock_Button_Play", "wait 1", "press Rock_Button_Prev", "wait 2", "state",
			"press Button_End", "wait 125", "tap", "wait 1.5", "press Button_Skip", "wait 3.5", "state"));
		var parts = Parts(output);

		// The jukebox opens on track 1; Next brings track 2, Play stops it and plays it again, Prev brings track 1 back.
		Assert.Equal("bgm_Highway", Sounds(parts[0])[^1]);
		// Each press gives a se_Tap. The second Play's stop prints nothing, so only the replayed
		// bgm_Sea follows it.
		Assert.Equal(new[] { "se_Tap", "bgm_Sea", "se_Audience_Loop", "se_Tap", "bgm_Sea", "se_Tap", "bgm_Highway" }, Sounds(parts[1]));

		// End: the roll and its music, a tap at The End, Skip, and the title.
		Assert.Equal(new[] { "se_Tap", "bgm_Ending", "se_Tap", "se_Tap" }, Sounds(parts[2].TakeWhile(l => !l.StartsWith("load "))));
		Assert.Equal(new[] { "Init", "Sign", "Grayscale_Roadside_Night", "Grayscale_Rock", "Grayscale_Roadside_Night" }, PlayerRun.Loads(output));
		Assert.Equal("200", PlayerRun.State(output, "scene"));
		Assert.Equal("1", PlayerRun.State(output, "unlock").Split(',')[8]);
		Assert.Equal("1", PlayerRun.State(output, "cleared"));
	}

	[Fact]
	public void Rock_jukebox_left_alone_ends_track_1_and_starts_track_2_after_the_gap()
	{
		// Track 1 starts 18-19 s in and its clip lasts 180 s: at 199.5 s it has ended and the gap runs; 2.5 s later track 2 plays.
		var parts = Parts(PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(9, "wait 19", "state", "wait 180.5", "state", "wait 2.5", "state")));
		Assert.Equal("bgm_Highway", Sounds(parts[0])[^1]);
		Assert.DoesNotContain("bgm_Sea", Sounds(parts[1]));
		Assert.Equal(new[] { "bgm_Sea" }, Sounds(parts[2]).Where(s => s.StartsWith("bgm_")));
	}
}
