/*
 * Holds the game's global state as static fields: build switches, startup flags, the computed
 * camera size, save-backed progress values and fixed tables of scene ids, color modes, directions
 * and timings. Progress lives in PlayerPrefs under the str_ keys. DataCreate writes defaults,
 * DataCheckAndRepair adds any missing key without overwriting, and DataLoad copies the stored ints
 * into the matching static fields, so loading must come after one of the other two. Sound_Switch
 * flips the sound setting and saves it at once, and Sound_Init finds the scene object named Sound
 * and asks it to refresh its volume.
 */
using UnityEngine;

public class Gp : MonoBehaviour {
	/// <summary>
	/// These are build switches. At startup, is_Debug set to true or is_Bgm set to false unlocks
	/// all progress.
	/// </summary>
	public static bool is_Debug		= false;
	public static bool is_Capture 	= false;
	
	public static bool is_Ads		= true;
	public static bool is_Bgm		= true;
	public static bool is_Bgs		= true;
	public static bool is_UI		= true;
	public static bool is_Action	= true;
	
	/// <summary>
	/// Each flag is set to true once that part of startup has run; is_Inited_Global is set at the
	/// end of Init.Initialization.
	/// </summary>
	public static bool is_Inited_Global = false;
	public static bool is_Inited_Main 	= false;
	public static bool is_Inited_Sound 	= false;
	
	/// <summary>
	/// This is the virtual camera size in pixels, computed from the screen aspect at startup. One
	/// side stays at the 1080x1920 standard and the other grows to match the screen.
	/// </summary>
	public static int cameraWidth	= 0;
	public static int cameraHeight	= 0;
	
	public static float screenRatio;

	/// <summary>
	/// 0 is the default mode; 1 to 5 are the named color modes further down.
	/// </summary>
	public static int color_Mode	= 0;
	public static int color_Mode_Grayscale = 0;
	
	public static int startupScene 	= 0;
	public static int scene			= 0;
	public static int scene_Target	= 0;
	
	/// <summary>
	/// These mirror the Scene_IsUnlock_n keys, where 1 means unlocked and 0 locked. Only scene 1
	/// starts unlocked.
	/// </summary>
	public static int scene_IsUnlock_1	= 0;
	public static int scene_IsUnlock_2	= 0;
	public static int scene_IsUnlock_3	= 0;
	public static int scene_IsUnlock_4	= 0;
	public static int scene_IsUnlock_5	= 0;
	public static int scene_IsUnlock_6	= 0;
	public static int scene_IsUnlock_7	= 0;
	public static int scene_IsUnlock_8	= 0;
	public static int scene_IsUnlock_9	= 0;
	
	public static int game_Is_Cleared	= 0;

	public static int rate_Is_Unlock	= 0;

	public static int setting_IsSoundOn	= 0;
	
	/// <summary>
	/// Five counters that Secret_Key_Init resets together.
	/// </summary>
	public static int secret_Key_1	= 0;
	public static int secret_Key_2	= 0;
	public static int secret_Key_3	= 0;
	public static int secret_Key_4	= 0;
	public static int secret_Key_5	= 0;
	
	public static int middle		= 0;

	/// <summary>
	/// These are PlayerPrefs keys. Renaming one makes existing saves look as if that key is
	/// missing, so DataCheckAndRepair would reset its value to the default.
	/// </summary>
	public static string str_Setting_IsSoundOn	= "Setting_IsSoundOn";

	public static string str_Scene_IsUnlock_1	= "Scene_IsUnlock_1";
	public static string str_Scene_IsUnlock_2	= "Scene_IsUnlock_2";
	public static string str_Scene_IsUnlock_3	= "Scene_IsUnlock_3";
	public static string str_Scene_IsUnlock_4	= "Scene_IsUnlock_4";
	public static string str_Scene_IsUnlock_5	= "Scene_IsUnlock_5";
	public static string str_Scene_IsUnlock_6	= "Scene_IsUnlock_6";
	public static string str_Scene_IsUnlock_7	= "Scene_IsUnlock_7";
	public static string str_Scene_IsUnlock_8	= "Scene_IsUnlock_8";
	public static string str_Scene_IsUnlock_9	= "Scene_IsUnlock_9";

	public static string	str_Game_Is_Cleared	= "Game_Is_Cleared";

	public static string	str_Rate_Is_Unlock	= "Rate_Is_Unlock";

	public static float	cameraWidth_Standard	= 1080f;
	public static float	cameraHeight_Standard	= 1920f;

	/// <summary>
	/// 0.5625 is 1080 divided by 1920, the portrait aspect of the standard camera. At the 0.75
	/// maximum, the wider-screen width formula gives 1080 * 0.75 / 0.5625 = 1440, the same as
	/// sprite_Width_Max.
	/// </summary>
	public static float	screenRatio_Standard	= 0.5625f;
	public static float	screenRatio_Max			= 0.75f;

	public static int		sprite_Width_Min		= 1080;
	public static int		sprite_Width_Max		= 1440;
	public static int		pixelStretchScale		= 12;
	public static int		spriteStretchScale		= 6;

	public static string rate_Url_iOS				= "https://itunes.apple.com/app/uncle-go/idAPP_STORE_ID";
	public static string rate_Url_Android			= "https://play.google.com/store/apps/details?id=com.DraviLin.UncleGo";

	public static int	color_Mode_Purple			= 1;
	public static int	color_Mode_Brown				= 2;
	public static int	color_Mode_Red				= 3;
	public static int	color_Mode_Blue				= 4;
	public static int	color_Mode_Green				= 5;
	
	/// <summary>
	/// In the scene ids, the hundreds digit picks a scene group and the tens digit a step within
	/// it, so 310 to 350 are steps of the 300 group. 800 is a deck scene placed after the battle
	/// group.
	/// </summary>
	public static int scene_Sign					= 100;

	public static int scene_Roadside_Night			= 200;

	public static int scene_Highway				= 300;
	public static int scene_Highway_A				= 310;
	public static int scene_Highway_B				= 320;
	public static int scene_Highway_C				= 330;
	public static int scene_Highway_D				= 340;
	public static int scene_Highway_E				= 350;

	public static int scene_JumpToSea			= 400;

	public static int scene_Sea					= 500;
	public static int scene_Sea_A				= 510;
	public static int scene_Sea_B				= 520;

	public static int scene_Deck				= 600;
	public static int scene_Deck_A				= 610;
	
	public static int scene_Battle				= 700;
	public static int scene_Battle_A				= 710;
	public static int scene_Battle_B				= 720;
	public static int scene_Battle_C				= 730;
	public static int scene_Battle_D				= 740;
	public static int scene_Battle_E				= 750;
	public static int scene_Battle_F				= 760;
	public static int scene_Battle_G				= 770;
	public static int scene_Battle_H				= 780;
	public static int scene_Battle_I				= 790;

	public static int scene_Deck_B				= 800;
	
	public static int scene_Cockpit				= 900;
	public static int scene_Cockpit_A				= 910;
	public static int scene_Cockpit_B				= 920;
	public static int scene_Cockpit_C				= 930;
	public static int scene_Cockpit_D				= 940;
	
	public static int scene_Roadside_Morning		= 1000;

	public static int scene_Bedroom				= 1100;
	
	public static int scene_Rock					= 1200;

	/// <summary>
	/// Signed unit directions: +1 for right, up and front and -1 for their opposites, so they can
	/// multiply a speed or an offset.
	/// </summary>
	public static int	right						= 1;
	public static int	left						= -1;
	public static int	up						= 1;
	public static int	down						= -1;
	public static int	front					= 1;
	public static int	back						= -1;

	/// <summary>
	/// Times in seconds between sprite frames.
	/// </summary>
	public static float time_Sprite_Action_Interval		= 0.100f;
	public static float time_Sprite_Action_Interval_Fast	= 0.075f;
	public static float time_Sprite_Action_Interval_Slow	= 0.150f;
	public static float	time_Sprite_Action_ResidueShadow	= 0.1f;
	
	public static float	time_Sprite_Enemy_Action_Interval	= 0.150f;

	public static float shadow_Pos_Y_Standard				= -8f;
	public static float shadow_Pos_X_Standard				= 0f;

	public static int	shadow_Width_Standard				= 174;
	public static int	shadow_Height_Standard				= 42;

	public static float	time_Enemy_Recovery					= 1.0f;

	/// <summary>
	/// Sound_Init caches this; it stays null until that runs.
	/// </summary>
	private static Sound sound;

	// Use this for initialization
	void Awake ()
	{
		// Keeps this object alive when Application.LoadLevel swaps scenes; the static fields live
		// on either way.
		DontDestroyOnLoad(gameObject);
	}
	
	/// <summary>
	/// Writes a full set of default values over any existing save, then flushes them to disk with
	/// Save.
	/// </summary>
	public static void DataCreate()
	{
		PlayerPrefs.SetInt(str_Setting_IsSoundOn, 1);

		PlayerPrefs.SetInt(str_Scene_IsUnlock_1, 1);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_2, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_3, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_4, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_5, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_6, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_7, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_8, 0);
		PlayerPrefs.SetInt(str_Scene_IsUnlock_9, 0);
		PlayerPrefs.SetInt(str_Game_Is_Cleared, 0);
		PlayerPrefs.SetInt(str_Rate_Is_Unlock, 0);
	
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Adds each absent key with its default and leaves present keys untouched, so a save made with
	/// fewer keys gains the new ones without losing progress.
	/// </summary>
	public static void DataCheckAndRepair()
	{
		if(!PlayerPrefs.HasKey(str_Setting_IsSoundOn)) {
			PlayerPrefs.SetInt(str_Setting_IsSoundOn, 1);
		}
		
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_1)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_1, 1);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_2)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_2, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_3)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_3, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_4)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_4, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_5)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_5, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_6)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_6, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_7)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_7, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_8)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_8, 0);
		}
		if(!PlayerPrefs.HasKey(str_Scene_IsUnlock_9)) {
			PlayerPrefs.SetInt(str_Scene_IsUnlock_9, 0);
		}
		if(!PlayerPrefs.HasKey(str_Game_Is_Cleared)) {
			PlayerPrefs.SetInt(str_Game_Is_Cleared, 0);
		}

		if(!PlayerPrefs.HasKey(str_Rate_Is_Unlock)) {
			PlayerPrefs.SetInt(str_Rate_Is_Unlock, 0);
		}
		
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// GetInt returns 0 for a missing key, so calling this before DataCreate or DataCheckAndRepair
	/// would leave scene 1 locked and sound off.
	/// </summary>
	public static void DataLoad()
	{
		setting_IsSoundOn	= PlayerPrefs.GetInt(str_Setting_IsSoundOn);

		scene_IsUnlock_1	= PlayerPrefs.GetInt(str_Scene_IsUnlock_1);
		scene_IsUnlock_2	= PlayerPrefs.GetInt(str_Scene_IsUnlock_2);
		scene_IsUnlock_3	= PlayerPrefs.GetInt(str_Scene_IsUnlock_3);
		scene_IsUnlock_4	= PlayerPrefs.GetInt(str_Scene_IsUnlock_4);
		scene_IsUnlock_5	= PlayerPrefs.GetInt(str_Scene_IsUnlock_5);
		scene_IsUnlock_6	= PlayerPrefs.GetInt(str_Scene_IsUnlock_6);
		scene_IsUnlock_7	= PlayerPrefs.GetInt(str_Scene_IsUnlock_7);
		scene_IsUnlock_8	= PlayerPrefs.GetInt(str_Scene_IsUnlock_8);
		scene_IsUnlock_9	= PlayerPrefs.GetInt(str_Scene_IsUnlock_9);
		
		game_Is_Cleared		= PlayerPrefs.GetInt(str_Game_Is_Cleared);
		
		rate_Is_Unlock		= PlayerPrefs.GetInt(str_Rate_Is_Unlock);
	}
	
	/// <summary>
	/// Any value other than 1, not just 0, turns sound on, and the new value is saved immediately.
	/// </summary>
	public static void Sound_Switch()
	{
		if(setting_IsSoundOn == 1) {
			setting_IsSoundOn = 0;
		}
		else {
			setting_IsSoundOn = 1;
		}

		PlayerPrefs.SetInt(str_Setting_IsSoundOn, setting_IsSoundOn);
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// This needs a GameObject named Sound with a Sound component in the loaded scene.
	/// </summary>
	public static void Sound_Init()
	{
		sound = GameObject.Find("Sound").GetComponent<Sound>();
		sound.Sound_Volume_Refresh();
	}

	public static void Secret_Key_Init()
	{
		secret_Key_1	= 0;
		secret_Key_2	= 0;
		secret_Key_3	= 0;
		secret_Key_4	= 0;
		secret_Key_5	= 0;
	}
}
