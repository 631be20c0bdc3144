/*
 * Starts the player process on short scripts and checks the first loads. A first start goes from
 * Init to the title. A save with Scene_IsUnlock_2 goes through the sign, which fades out on its
 * own or ends on a tap. The title waits for a tap, and then the intro plays into Highway.
 */
using Xunit;

// The start: Init, Sign, and the title with its intro, played through the example player.
public class StartTests
{
	[Fact]
	public void A_first_start_makes_the_save_and_goes_to_the_title_and_a_later_start_shows_the_sign()
	{
		string save = PlayerRun.NewSave();
		// A tenth of a second is enough for Init to write the save and load the title.
		var first = PlayerRun.Run(save, "wait 0.1", "state");
		Assert.Equal(new[] { "Init", "Grayscale_Roadside_Night" }, PlayerRun.Loads(first));
		Assert.Contains(first, l => l.StartsWith("save ") && l.Contains("Scene_IsUnlock_1=1") && l.Contains("Setting_IsSoundOn=1"));

		// A later start, once Highway has been reached (Scene_IsUnlock_2), shows the sign first.
		var second = PlayerRun.Run(PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1"), "wait 0.1", "state");
		Assert.Equal(new[] { "Init", "Sign" }, PlayerRun.Loads(second));
		Assert.Equal("100", PlayerRun.State(second, "scene"));
	}

	[Fact]
	public void The_sign_fades_in_and_out_to_the_title_and_a_tap_skips_it()
	{
		string save = PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1");
		// At 6 s the sign is still up; by 9 s the title has loaded, so the fade ends between the
		// two.
		Assert.Equal("Sign", PlayerRun.State(PlayerRun.Run(save, "wait 6", "state"), "level"));
		Assert.Equal(new[] { "Init", "Sign", "Grayscale_Roadside_Night" }, PlayerRun.Loads(PlayerRun.Run(save, "wait 9")));

		// A tap at 2.5 s, well before the fade ends, goes straight to the title.
		var skipped = PlayerRun.Run(save, "wait 2.5", "tap", "state");
		Assert.Equal(new[] { "Init", "Sign", "Grayscale_Roadside_Night" }, PlayerRun.Loads(skipped));
		Assert.Equal("Grayscale_Roadside_Night", PlayerRun.State(skipped, "level"));
	}

	[Fact]
	public void The_title_waits_for_a_tap_then_the_intro_plays_into_the_highway()
	{
		string save = PlayerRun.NewSave();
		// Thirty seconds with no tap: the title is still the loaded level.
		var waiting = PlayerRun.Run(save, "wait 30", "state");
		Assert.Equal("Grayscale_Roadside_Night", PlayerRun.State(waiting, "level"));

		// These are the same taps as HighwayTests' title script, and the run ends in Highway with
		// scene 300.
		var played = PlayerRun.Run(save, "wait 3", "tap", "wait 5", "tap", "wait 5", "tap", "wait 5", "tap", "wait 5", "tap", "wait 10", "state");
		Assert.Equal("Grayscale_Highway", PlayerRun.Loads(played)[^1]);
		Assert.Equal("300", PlayerRun.State(played, "scene"));
	}
}
