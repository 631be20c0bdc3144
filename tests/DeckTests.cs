using System.Linq;
using Xunit;

// The ship's deck between Sea and Battle, played through the example player.
public class DeckTests
{
	[Fact]
	public void Sea_hands_on_to_Deck_A_which_unlocks_scene_5_and_goes_to_battle_on_a_tap()
	{
		// Sea from scene select: taps steer on (yacht start ~3 s, leave ~42 s), its zoom loads the deck at ~46 s.
		string save = PlayerRun.Save("Setting_IsSoundOn=1", "Scene_IsUnlock_1=1", "Scene_IsUnlock_2=1", "Scene_IsUnlock_3=1", "Scene_IsUnlock_4=1");
		// Forty-five taps a second apart keep the yacht steered for ~45 s, just short of the
		// deck's load at ~46 s. The "wait 8" after them lands on the deck.
		var sea = Enumerable.Repeat(new[] { "tap", "wait 1" }, 45).SelectMany(c => c);
		var output = PlayerRun.Run(save, PlayerRun.ToScene(4, sea.Concat(new[] { "wait 8", "state", "tap", "wait 2", "state" }).ToArray()));

		Assert.Equal(new[] { "Grayscale_Sea", "Grayscale_Deck", "Grayscale_Battle" }, PlayerRun.Loads(output).TakeLast(3));
		// The first save printed comes before the deck and still has scene 5 locked. So the unlock
		// seen below is the deck's own save, not the starting file's.
		Assert.Contains(" Scene_IsUnlock_5=0", output.First(l => l.StartsWith("save ")));

		// On the deck: the unlock is saved, the deck's sounds and the enemies' steps play, then it waits for the tap.
		var deck = output.SkipWhile(l => l != "load Grayscale_Deck").TakeWhile(l => l != "load Grayscale_Battle").ToList();
		Assert.Contains(deck, l => l.StartsWith("save ") && l.Contains(" Scene_IsUnlock_5=1"));
		Assert.Equal(new[] { "bgm_Silent_Loop", "bgs_Wave_Ship", "se_Enemy_Foot_Step_A", "se_Enemy_Foot_Step_B", "se_Enemy_Foot_Step_C", "se_Enemy_Foot_Step_D", "se_To_Battle" },
			deck.Where(l => l.StartsWith("sound ")).Select(l => l.Substring(6)));
		// Only the state after "wait 8" falls between the deck's load and Battle's, so Single also
		// checks that the deck waits without a tap.
		Assert.Contains("state scene=600 level=Grayscale_Deck", deck.Single(l => l.StartsWith("state ")));
		// The last state comes 2 s after the tap, so Battle has loaded.
		Assert.Equal("Grayscale_Battle", PlayerRun.State(output, "level"));
	}
}
