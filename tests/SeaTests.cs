using System.Collections.Generic;
using System.Linq;
using Xunit;

// JumpToSea and Sea A, played through the example player from scene select's button 3 up to the load of the deck.
public class SeaTests
{
	// Scenes 1-3 unlocked, Sea (4) not yet: scene select shows button 3, and Sea has its unlock still to save.
	static string SaveBeforeSea()
	{
		// A save with Scene_IsUnlock_4 missing lets Sea's own save be seen setting it.
		return PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1", "Scene_IsUnlock_3=1");
	}

	// A field of one "state" line.
	static string Field(string state, string field)
	{
		return PlayerRun.State(new List<string> { state }, field);
	}

	// JumpToSea: jump in; a tap takes the phone, a tap uses it; the scene then waits for the tap that jumps out into the sea.
	static readonly string[] JumpToSea = { "wait 1", "tap", "wait 1", "tap", "wait 10", "state", "tap", "wait 6" };

	[Fact]
	public void JumpToSea_takes_the_phone_uses_it_and_jumps_out_into_the_sea_on_taps()
	{
		var output = PlayerRun.Run(SaveBeforeSea(), PlayerRun.ToScene(3, JumpToSea.Append("state").ToArray()));

		// Before the last tap the phone has been taken and used, and the scene still waits.
		var waiting = output.TakeWhile(l => !l.StartsWith("state ")).ToList();
		Assert.Contains("sound se_Take_Mobile", waiting);
		Assert.Contains("sound se_App_Open", waiting);
		string before = output.First(l => l.StartsWith("state "));
		Assert.Equal("Grayscale_JumpToSea", Field(before, "level"));
		Assert.Equal("400", Field(before, "scene"));

		// The tap jumps out: fade, Gp.scene = scene_Sea and "Grayscale_Sea".
		// (Scene select needs Scene_IsUnlock_3 for button 3, so JumpToSea's own save of it, for a locked scene, is not reached here.)
		Assert.Equal(new[] { "Grayscale_JumpToSea", "Grayscale_Sea" }, PlayerRun.Loads(output).TakeLast(2));
		Assert.Equal("500", PlayerRun.State(output, "scene"));
	}

	[Fact]
	public void Sea_A_unlocks_itself_plays_the_waves_and_their_hits_and_a_tap_dashes_off_to_the_deck()
	{
		// The 20 + 5 + 19 = 44 s cover the scripted waves before the dash.
		var output = PlayerRun.Run(SaveBeforeSea(), PlayerRun.ToScene(3, JumpToSea.Concat(new[] {
			"tap",				// the yacht starts and can be steered
			"wait 20", "hold 5", "wait 19",	// the waves fire while a held touch steers the yacht
			"state",
			"tap",				// dash away
			"wait 7", "state",
		}).ToArray()));

		// Sea saves its unlock as it starts.
		int sea = output.IndexOf("load Grayscale_Sea");
		Assert.True(sea >= 0, string.Join("\n", output));
		// The save must come right after the load, before anything else prints.
		Assert.StartsWith("save ", output[sea + 1]);
		// Split makes the key match exactly, not as part of a longer value.
		Assert.Contains("Scene_IsUnlock_4=1", output[sea + 1].Split(' '));

		// The yacht starts on the tap; the scripted hits play: three on the yacht, seven on the screen.
		var played = output.Skip(sea).TakeWhile(l => l != "sound se_Yacht_Dash").ToList();
		Assert.Contains("sound se_Yacht_Engine", played);
		Assert.Equal(3, played.Count(l => l == "sound se_Explode_Small"));
		Assert.Equal(7, played.Count(l => l == "sound se_Screen_Break"));
		Assert.Equal("Grayscale_Sea", Field(played.Last(l => l.StartsWith("state ")), "level"));

		// Only the tap dashes away; then the zoom and fade load the deck, which starts as Deck A (Gp.scene_Deck).
		Assert.Contains("sound se_Yacht_Dash", output);
		Assert.Equal(new[] { "Grayscale_Sea", "Grayscale_Deck" }, PlayerRun.Loads(output).TakeLast(2));
		Assert.Equal("600", PlayerRun.State(output, "scene"));
	}
}
