/*
 * Runs the startup sequence once when its object wakes. It sets the frame rate to 60, sizes the
 * virtual camera to the screen aspect, then prepares and loads the save data in Gp. Finally it
 * loads the first scene and marks global startup as done.
 */
using UnityEngine;

public class Init : MonoBehaviour {
	
	// Use this for initialization
	void Awake()
	{
		Gp.color_Mode = 0;
		Initialization ();
	}
	
	// Update is called once per frame
	void Update()
	{

	}
	
	void Initialization()
	{
		Init_FrameRate ();
		Init_Resolution ();
		Init_GameData ();
		Init_Scene ();
		
		Gp.is_Inited_Global = true;
	}
	
	void Init_FrameRate()
	{
		Application.targetFrameRate = 60;
	}
	
	void Init_Resolution()
	{
		// For a 1080x2400 screen the ratio is 0.45, which is at most 0.5625, so width stays 1080
		// and height becomes 1920 * 0.5625 / 0.45 = 2400. For a 1536x2048 screen the ratio is
		// 0.75, so height stays 1920 and width becomes 1440.
		Gp.screenRatio = (float)Screen.width/(float)Screen.height;
		
		if(Gp.screenRatio <= Gp.screenRatio_Standard)
		{
			Gp.cameraWidth = (int)Gp.cameraWidth_Standard;
			Gp.cameraHeight = (int)(Gp.cameraHeight_Standard * Gp.screenRatio_Standard / Gp.screenRatio);
		}
		else
		{
			Gp.cameraWidth = (int)(Gp.cameraWidth_Standard * Gp.screenRatio / Gp.screenRatio_Standard);
			Gp.cameraHeight = (int)Gp.cameraHeight_Standard;
		}
		
		// Capture mode ignores the screen and uses a landscape 1920x1080 camera.
		if(Gp.is_Capture) {
			Gp.cameraWidth = (int)Gp.cameraHeight_Standard;
			Gp.cameraHeight = (int)Gp.cameraWidth_Standard;
		}
	}

	void Init_GameData()
	{
		// The sound key doubles as a first-run marker: if it is absent, a full default save is
		// written before the repair step.
		if(!PlayerPrefs.HasKey(Gp.str_Setting_IsSoundOn)) {
			Gp.DataCreate();
		}
		
		Gp.DataCheckAndRepair();
		Gp.DataLoad();
		
		// With the default switches this block is skipped. Otherwise it unlocks every scene, marks
		// the game cleared and unlocks rating, saving each change.
		if(Gp.is_Bgm == false || Gp.is_Debug)
		{
			if(Gp.scene_IsUnlock_2 == 0)
			{
				Gp.scene_IsUnlock_2 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_2, Gp.scene_IsUnlock_2);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_3 == 0)
			{
				Gp.scene_IsUnlock_3 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_3, Gp.scene_IsUnlock_3);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_4 == 0)
			{
				Gp.scene_IsUnlock_4 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_4, Gp.scene_IsUnlock_4);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_5 == 0)
			{
				Gp.scene_IsUnlock_5 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_5, Gp.scene_IsUnlock_5);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_6 == 0)
			{
				Gp.scene_IsUnlock_6 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_6, Gp.scene_IsUnlock_6);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_7 == 0)
			{
				Gp.scene_IsUnlock_7 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_7, Gp.scene_IsUnlock_7);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_8 == 0)
			{
				Gp.scene_IsUnlock_8 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_8, Gp.scene_IsUnlock_8);
				PlayerPrefs.Save();
			}
			
			if(Gp.scene_IsUnlock_9 == 0)
			{
				Gp.scene_IsUnlock_9 = 1;
				PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_9, Gp.scene_IsUnlock_9);
				PlayerPrefs.Save();
			}

			if(Gp.game_Is_Cleared == 0)
			{
				Gp.game_Is_Cleared = 1;
				PlayerPrefs.SetInt(Gp.str_Game_Is_Cleared, Gp.game_Is_Cleared);
				PlayerPrefs.Save();
			}

			if(Gp.rate_Is_Unlock == 0)
			{
				Gp.rate_Is_Unlock = 1;
				PlayerPrefs.SetInt(Gp.str_Rate_Is_Unlock, Gp.rate_Is_Unlock);
				PlayerPrefs.Save();
			}
		}
	}

	void Init_Scene()
	{
		// Until scene 2 is unlocked, the game starts at the grayscale night roadside; after that
		// it opens at the Sign scene. Gp.scene is set to the matching id before loading.
		if(Gp.scene_IsUnlock_2 == 0)
		{
			Gp.scene = Gp.scene_Roadside_Night;
			Application.LoadLevel("Grayscale_Roadside_Night");
		}
		else {
			Gp.scene = Gp.scene_Sign;
			Application.LoadLevel("Sign");
		}
	}
}
