using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// Cockpit A to D and its two choices to the three endings, played through the example player from
// scene select's button 6 (Gp.scene_Cockpit, which starts Cockpit A).
// One test plays a game in the test's own process, so the class keeps to the game-statics collection.
[Collection("Game statics")]
public class CockpitTests
{
	// From scene select: the taps that pass A to D's gates, then the punch plays on to the first choice.
	static readonly string[] ToFirstChoice = {
		"wait 4.5", "tap",							// A: run in
		"wait 10.5", "tap",							// surrender
		"wait 3", "tap",							// squat
		"wait 1.5", "tap", "wait 1.2", "tap", "wait 1.2", "tap", "wait 1.2", "tap", "wait 1.2", "tap",	// squat walk x5
		"wait 3", "tap",							// B: squat
		"wait 23", "tap",							// C: come in
		"wait 1.2", "tap", "wait 0.3", "tap", "wait 0.3", "tap", "wait 0.3", "tap", "wait 0.3", "tap",
		"wait 0.3", "tap", "wait 0.3", "tap", "wait 0.3", "tap", "wait 0.3", "tap", "wait 0.3", "tap",	// attack x10, each within the boss's recovery
		"wait 5.5",									// the punch; D: the first choice
	};

	// The gun at the first choice, then picking it up; the second choice is up at the end.
	static readonly string[] GunToSecondChoice = { "press Choose_A", "wait 3", "tap", "wait 3" };

	// The girl at the second choice, then ending C's taps: untie, hand, walk to the door, open it.
	static readonly string[] EndingC = { "press Choose_B", "wait 4", "tap", "wait 4", "tap", "wait 3", "tap", "wait 4", "tap", "wait 16", "state" };

	// Scenes 1 to 6 unlocked, the game not yet cleared: each ending saves its own unlock and the clear.
	static string Save()
	{
		return PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1", "Scene_IsUnlock_3=1", "Scene_IsUnlock_4=1", "Scene_IsUnlock_5=1", "Scene_IsUnlock_6=1");
	}

	static List<string> Play(params string[][] parts)
	{
		// The parts are played in the order given, one after another.
		return PlayerRun.Run(Save(), PlayerRun.ToScene(6, parts.SelectMany(p => p).ToArray()));
	}

	// The ending's first saves: its unlock, then the clear.
	static void AssertSaved(List<string> output, string ending, string unlock)
	{
		// Only saves after the ending's load count, and only the first two of them.
		var saves = output.Skip(output.IndexOf("load " + ending)).Where(l => l.StartsWith("save ")).Take(2).ToList();
		// With fewer than two saves, the indexing throws and the test fails.
		Assert.Contains(unlock + "=1", saves[0].Split(' '));
		Assert.Contains("Game_Is_Cleared=1", saves[1].Split(' '));
	}

	static List<string> Sounds(List<string> output)
	{
		// Drops the six characters of "sound ".
		return output.Where(l => l.StartsWith("sound ")).Select(l => l.Substring(6)).ToList();
	}

	[Fact]
	public void A_to_D_taps_pass_the_gates_and_reach_the_first_choice()
	{
		var output = Play(ToFirstChoice, new[] { "press Choose_B", "state" });
		Assert.Equal("Grayscale_Cockpit", PlayerRun.Loads(output)[^1]);
		Assert.Equal("900", PlayerRun.State(output, "scene"));

		// The sounds of the gates' steps, in order: door, squat, the boss after the fifth walk, his shot (B),
		// the light (C), the punch after the tenth attack, and the tap of the choice.
		var sounds = Sounds(output.Skip(output.IndexOf("load Grayscale_Cockpit")).ToList());
		int at = 0;
		foreach (string sound in new[] { "se_Cockpit_Door_Open", "se_Down_Floor", "se_Boss_Speak_C", "se_Gun_Fire_Indoor", "se_Cockpit_Light_Switch", "se_Hit_Blow", "se_Tap" }) {
			// Each search starts where the previous sound was found, so the sounds must come in
			// this order; a missing one stops the loop at the assert, named by the sound.
			at = sounds.IndexOf(sound, at);
			Assert.True(at >= 0, sound);
		}
	}

	[Fact]
	public void Ending_A_the_girl_at_the_first_choice_goes_to_the_bedroom()
	{
		var output = Play(ToFirstChoice, new[] {
			"press Choose_B", "wait 2.5", "tap",	// untie
			"wait 22", "tap",						// run to the boss
			"wait 1.2", "tap", "wait 0.5", "tap", "wait 0.5", "tap", "wait 0.5", "tap", "wait 0.5", "tap", "wait 0.5", "tap",	// stamp x6
			"wait 10", "state" });
		Assert.Equal(new[] { "Grayscale_Cockpit", "Grayscale_Bedroom" }, PlayerRun.Loads(output).TakeLast(2));
		Assert.Equal("1100", PlayerRun.State(output, "scene"));
		// Keys 1 to 5 in order; ending A sets none of them.
		Assert.Equal("0,0,0,0,0", PlayerRun.State(output, "keys"));
		AssertSaved(output, "Grayscale_Bedroom", "Scene_IsUnlock_7");
	}

	[Fact]
	public void Ending_B_the_gun_then_the_boss_goes_to_the_bedroom()
	{
		var output = Play(ToFirstChoice, GunToSecondChoice, new[] {
			"press Choose_A", "wait 3", "tap",		// shoot
			"wait 1.5", "tap",						// shoot again
			"wait 9.5", "tap",						// walk to the door
			"wait 1.5", "tap",						// open it
			"wait 9", "state" });
		Assert.Equal(new[] { "Grayscale_Cockpit", "Grayscale_Bedroom" }, PlayerRun.Loads(output).TakeLast(2));
		Assert.Equal("1100", PlayerRun.State(output, "scene"));
		// The gun sets key 4.
		Assert.Equal("0,0,0,1,0", PlayerRun.State(output, "keys"));
	}

	[Fact]
	public void Ending_C_the_gun_then_the_girl_goes_to_the_rock_with_all_five_keys_else_to_the_morning_roadside()
	{
		// From scene select keys 1-3 are 0 (the title clears them): the morning roadside.
		var output = Play(ToFirstChoice, GunToSecondChoice, EndingC);
		Assert.Equal(new[] { "Grayscale_Cockpit", "Grayscale_Roadside_Morning" }, PlayerRun.Loads(output).TakeLast(2));
		Assert.Equal("1000", PlayerRun.State(output, "scene"));
		// The gun sets key 4 and the girl at the second choice sets key 5.
		Assert.Equal("0,0,0,1,1", PlayerRun.State(output, "keys"));
		AssertSaved(output, "Grayscale_Roadside_Morning", "Scene_IsUnlock_8");

		// Keys 1-3 are earned in Highway: the whole story from a new save, tapping along (in this process, so that
		// the taps go on until the cockpit is loaded), then the same choices go to the rock.
		var rock = new StringWriter();
		// A new save plays from Init, so keys 1 to 3 can be earned on the way.
		Program.Play(PlayerRun.NewSave(), new PlayerRun.Commands(ThroughTheStory(ToFirstChoice.Concat(GunToSecondChoice).Concat(EndingC))), rock);
		var played = PlayerRun.Lines(rock.ToString());
		Assert.Equal(new[] { "Init", "Grayscale_Roadside_Night", "Grayscale_Highway", "Grayscale_JumpToSea", "Grayscale_Sea", "Grayscale_Deck" }
			.Concat(Enumerable.Repeat("Grayscale_Battle", 9)).Concat(new[] { "Grayscale_Deck", "Grayscale_Cockpit", "Grayscale_Rock" }), PlayerRun.Loads(played));
		// The save right after JumpToSea loads holds the scene 3 unlock.
		Assert.Contains("Scene_IsUnlock_3=1", played[played.IndexOf("load Grayscale_JumpToSea") + 1].Split(' '));
		Assert.Equal("1200", PlayerRun.State(played, "scene"));
		AssertSaved(played, "Grayscale_Rock", "Scene_IsUnlock_9");
		// All five keys, which ending C needs to reach the rock.
		Assert.Equal("1,1,1,1,1", PlayerRun.State(played, "keys"));
	}

	static IEnumerable<string> ThroughTheStory(IEnumerable<string> then)
	{
		yield return "wait 3";
		// The level name is read each time the player takes the next command, so the taps end on
		// the frame the cockpit is loaded.
		while (UnityEngine.Application.loadedLevelName != "Grayscale_Cockpit") {
			yield return "tap";
			yield return "wait 0.4";
		}
		// The cockpit commands start only once the cockpit is loaded.
		foreach (string command in then) yield return command;
	}
}
