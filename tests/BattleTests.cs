using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Battle A to I, played through the example player: entered from Deck A (scene select's button 5), handed on
// part by part (each part reloads "<C>_Battle" with Gp.scene_Battle_B..I), and out to Deck B.
// One test plays in the test's own process, so the class keeps to the game-statics collection.
[Collection("Game statics")]
public class BattleTests
{
	// Taps one after another, a tap every 11 frames, as a player mashing the screen.
	static IEnumerable<string> Taps(int count)
	{
		// The same two-command array is repeated and flattened, so Taps(n) yields 2n commands;
		// Taps(565) is 1130.
		return Enumerable.Repeat(new[] { "tap", "wait 0.15" }, count).SelectMany(c => c);
	}

	// The output from one line to the next line starting with a given text.
	static List<string> Between(List<string> output, int from, string until)
	{
		// Starts after the line at from and leaves out the until line; with no until line it runs
		// to the end of the output.
		return output.Skip(from + 1).TakeWhile(l => !l.StartsWith(until)).ToList();
	}

	[Fact]
	public void Battle_from_Deck_A_plays_A_to_I_on_taps_and_hands_on_to_Deck_B()
	{
		// The taps pass Deck A's gate, then every gate and combo of A to I (about 105 s);
		// they stop during I's fireworks, where nothing waits for a tap, and Deck B then waits for its own.
		string save = PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1", "Scene_IsUnlock_3=1", "Scene_IsUnlock_4=1", "Scene_IsUnlock_5=1");
		// After the taps, the first state is read in Deck B, then one tap and a second state.
		var output = PlayerRun.Run(save, PlayerRun.ToScene(5, Taps(565).Concat(new[] {
			"wait 6", "state", "tap", "wait 3", "state" }).ToArray()));

		var loads = PlayerRun.Loads(output);
		// Only the last twelve loads are compared, so whatever loads before Deck A does not
		// matter.
		Assert.Equal(new[] { "Grayscale_Deck" }.Concat(Enumerable.Repeat("Grayscale_Battle", 9)).Concat(new[] { "Grayscale_Deck", "Grayscale_Cockpit" }),
			loads.TakeLast(12));

		// Each part plays its own moves: A's and B's combos, C's skill, D's roar, E's boss steps,
		// F's blocked headbutts, G's light bulb, H's search, I's fireworks.
		string[] marks = { "se_Hit_Small_A", "se_Hit_Small_A", "se_Skill_End", "se_Strong_Roar", "se_Punch", "se_Block_Attack", "se_Light_Bulb", "se_Action_Small", "se_Fireworks_Explode" };
		var starts = output.Select((l, i) => (l, i)).Where(p => p.l == "load Grayscale_Battle").Select(p => p.i).ToList();
		for (int part = 0; part < 9; part++) {
			// Each mark is looked for only up to the next load, so a sound from a later part
			// cannot pass for this one.
			Assert.Contains("sound " + marks[part], Between(output, starts[part], "load "));
		}

		// The end of I loads the deck as Deck B (Gp.scene_Deck_B): no enemy steps as in Deck A, and its tap goes on to the cockpit.
		var deck = Between(output, output.LastIndexOf("load Grayscale_Deck"), "load ");
		Assert.DoesNotContain(deck, l => l.StartsWith("sound se_Enemy_Foot_Step"));
		// Single also fails if Deck B shows no state line or more than one.
		Assert.StartsWith("state scene=600 level=Grayscale_Deck", deck.Single(l => l.StartsWith("state ")));
		Assert.Equal("900", PlayerRun.State(output, "scene"));
		// The cockpit, reached for the first time, unlocks scene 6.
		Assert.Contains("Scene_IsUnlock_6=1", output[output.IndexOf("load Grayscale_Cockpit") + 1].Split(' '));
	}

	[Fact]
	public void Battle_A_punch_combo_left_without_taps_falls_back_instead_of_going_on()
	{
		// Deck A's tap, then Battle A's gates: jump punch, kick, and the punch combo, which then waits for taps.
		string[] toCombo = { "wait 4", "tap", "wait 4", "tap", "wait 1", "tap", "wait 1", "tap", "wait 0.5" };
		var output = PlayerRun.Run(PlayerRun.ClearedSave(), PlayerRun.ToScene(5, toCombo
			.Concat(Taps(5)).Concat(new[] { "wait 2" })			// left for 2 s: Chart_Battle_A_Enemy_Recovery starts the count over
			.Concat(Taps(5)).Concat(new[] { "wait 3", "state" })	// 11 punches in all (the combo needs more than 7 in a row)
			.Concat(Taps(10)).Concat(new[] { "wait 4", "state" }).ToArray()));	// 8 in a row finish it; a tap for the upper cut, and on to B

		int battle = output.IndexOf("load Grayscale_Battle");
		var left = Between(output, battle, "state ");
		Assert.Equal(10, left.Count(l => l.StartsWith("sound se_Hit_Small_")));
		// No second Battle load before the first state: the combo, left, did not hand on to B.
		Assert.DoesNotContain("load Grayscale_Battle", left);
		Assert.Contains("level=Grayscale_Battle", output.First(l => l.StartsWith("state ")));

		var mashed = Between(output, output.FindIndex(l => l.StartsWith("state ")), "state ");
		// Only eight of the ten mashed taps sound as small hits.
		Assert.Equal(8, mashed.Count(l => l.StartsWith("sound se_Hit_Small_")));
		Assert.Equal(1, mashed.Count(l => l == "sound se_Hit_Blow"));	// the upper cut blows the enemy off with one blow sound
		// Deck A, Battle A, then the reload for Battle B.
		Assert.Equal(new[] { "Grayscale_Deck", "Grayscale_Battle", "Grayscale_Battle" }, PlayerRun.Loads(output).TakeLast(3));
		Assert.Equal("700", PlayerRun.State(output, "scene"));
	}

	[Fact]
	public void Battle_I_fades_the_screen_to_black_before_Deck_B_loads()
	{
		// The same taps as through A to I, in this process, then the fade's alpha read every 0.1 s until the deck loads.
		var alphas = new List<float>();
		var output = new StringWriter();
		string save = PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1", "Scene_IsUnlock_3=1", "Scene_IsUnlock_4=1", "Scene_IsUnlock_5=1");
		// Playing in this process lets WatchTheFade read the engine between commands, as the
		// player takes them one by one.
		Program.Play(save, new PlayerRun.Commands(WatchTheFade(PlayerRun.ToScene(5, Taps(565).ToArray()), alphas)), output);

		// The last load must be the deck, so the alphas were read before it.
		Assert.Equal("Grayscale_Deck", PlayerRun.Loads(PlayerRun.Lines(output.ToString()))[^1]);
		// The screen darkens over the fade's second: the deck does not load on the frame the fade starts.
		Assert.Contains(alphas, a => a > 0 && a < 1);
	}

	static IEnumerable<string> WatchTheFade(IEnumerable<string> commands, List<float> alphas)
	{
		foreach (string command in commands) yield return command;
		// The level name is checked before each wait is handed out, so reading stops once the deck
		// loads, or after 100 reads (10 s).
		for (int i = 0; i < 100 && Application.loadedLevelName == "Grayscale_Battle"; i++) {
			// Single fails unless exactly one object is named Main.
			alphas.Add(Engine.Objects.Single(o => o.name == "Main").GetComponent<Main>().fade_Sprite.alpha);
			yield return "wait 0.1";
		}
	}
}
