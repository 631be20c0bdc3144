using System.IO;
using UnityEngine;
using Xunit;

// Gp's save-data rules on the PlayerPrefs stand-in, as Init runs them at each start.
[Collection("Game statics")]
public class SaveDataTests
{
	static string NewSave(params string[] lines)
	{
		string file = Path.Combine(Path.GetTempPath(), "UncleGo-" + Path.GetRandomFileName());
		// With no lines nothing is written, so the file does not exist yet, as on a first start.
		if (lines.Length > 0) File.WriteAllLines(file, lines);
		PlayerPrefs.path = file;
		return file;
	}

	[Fact]
	public void A_new_save_unlocks_only_the_first_scene_with_sound_on()
	{
		string file = NewSave();
		Gp.DataCreate();
		PlayerPrefs.path = file;
		Gp.DataLoad();
		Assert.Equal(1, Gp.scene_IsUnlock_1);
		Assert.Equal(0, Gp.scene_IsUnlock_2);
		Assert.Equal(0, Gp.scene_IsUnlock_9);
		Assert.Equal(0, Gp.game_Is_Cleared);
		Assert.Equal(1, Gp.setting_IsSoundOn);
	}

	[Fact]
	public void Repair_fills_in_missing_keys_and_keeps_the_others()
	{
		string file = NewSave("Scene_IsUnlock_1=1", "Scene_IsUnlock_4=1", "Game_Is_Cleared=1");
		// Only three keys are given: after the repair the sound key reads 1, scene 4 keeps its 1,
		// scene 5 reads 0, and the Rate key exists.
		Gp.DataCheckAndRepair();
		PlayerPrefs.path = file;
		Gp.DataLoad();
		Assert.Equal(1, Gp.setting_IsSoundOn);
		Assert.Equal(1, Gp.scene_IsUnlock_4);
		Assert.Equal(0, Gp.scene_IsUnlock_5);
		Assert.Equal(1, Gp.game_Is_Cleared);
		Assert.True(PlayerPrefs.HasKey(Gp.str_Rate_Is_Unlock));
	}

	[Fact]
	public void The_sound_switch_is_saved_for_the_next_start()
	{
		string file = NewSave();
		Gp.DataCreate();
		Gp.DataLoad();
		// The switch turns 1 into 0; reloading shows 0, and the second switch brings back 1.
		Gp.Sound_Switch();
		Assert.Equal(0, Gp.setting_IsSoundOn);
		PlayerPrefs.path = file;
		Gp.DataLoad();
		Assert.Equal(0, Gp.setting_IsSoundOn);
		Gp.Sound_Switch();
		PlayerPrefs.path = file;
		Gp.DataLoad();
		Assert.Equal(1, Gp.setting_IsSoundOn);
	}
}
