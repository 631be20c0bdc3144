using System.Collections.Generic;
using System.Linq;
using Xunit;

// Highway A to E, played through the example player from a new save's title.
public class HighwayTests
{
	// The title: a tap starts, taps skip the intro, and Highway loads.
	static readonly string[] Title = { "wait 3", "tap", "wait 5", "tap", "wait 5", "tap", "wait 5", "tap", "wait 5", "tap", "wait 10" };

	/// <summary>
	/// Every script starts from a new save's title. Title takes 3 + 4 × 5 + 10 = 33 s before the
	/// parts run.
	/// </summary>
	static string[] Script(params IEnumerable<string>[] parts)
	{
		return Title.Concat(parts.SelectMany(p => p)).ToArray();
	}

	static IEnumerable<string> Taps(int count, string wait)
	{
		return Enumerable.Range(0, count).SelectMany(i => new[] { "tap", "wait " + wait });
	}

	[Fact]
	public void Tapping_through_highway_A_to_E_goes_on_to_JumpToSea()
	{
		// 225 taps 0.5 s apart give 112.5 s of tapping, enough for A to E.
		var output = PlayerRun.Run(PlayerRun.NewSave(), Script(Taps(225, "0.5"), new[] { "state" }));

		// A new save has no Scene_IsUnlock_2, so no Sign comes between Init and the title.
		Assert.Equal(new[] { "Init", "Grayscale_Roadside_Night", "Grayscale_Highway", "Grayscale_JumpToSea" }, PlayerRun.Loads(output).Take(4));
		Assert.Contains(output, l => l.StartsWith("save ") && l.Contains("Scene_IsUnlock_2=1"));
	}

	[Fact]
	public void Without_taps_highway_stops_at_its_first_gate_and_taps_open_it()
	{
		// Two minutes untapped shows the gate holds. The two taps 3 s apart are the stand-up and
		// the jump.
		var output = PlayerRun.Run(PlayerRun.NewSave(), Script(new[] { "wait 120", "state" }, Taps(2, "3"), new[] { "state" }));

		// The intro plays to the thunder and the gate on the motorbike, then nothing more: no jump, no JumpToSea.
		var waited = output.TakeWhile(l => !l.StartsWith("state ")).ToList();
		Assert.Contains("sound se_Thunder", waited);
		Assert.DoesNotContain("sound se_Landing", waited);

		// A tap stands him up on the motorbike, the next one jumps to the car; still on the highway.
		Assert.Contains("sound se_Landing", output.SkipWhile(l => !l.StartsWith("state ")));
		Assert.Equal("Grayscale_Highway", PlayerRun.Loads(output).Last());
		// The jump to the car leaves the scene at Highway's number.
		Assert.Equal("300", PlayerRun.State(output, "scene"));
	}
}
