/*
 * Holds the scene references and tuning values for an end-credits sequence, and puts that sequence
 * back to its starting layout. Ending_Init reads screen metrics from Gp to shift the second
 * credits pivot and the right-hand anchor. It then hides the staff blocks, sign, rating group and
 * skip button, and zeroes the alpha of the colour overlay, game logo and "The End" sprites. The
 * step_ fields are distinct ascending integers: 10 apart for the staff sections, 100 apart from
 * skip onward.
 */
using UnityEngine;

public class Ending : MyBehaviour
{
	[System.NonSerialized] public AnimationCurve ui_Anim_Alpha;
	[System.NonSerialized] public float ui_Icon_Alpha = 0.9f;
	[System.NonSerialized] public float ui_Bg_Alpha = 0.6f;
	[System.NonSerialized] public float ui_Appear_Time_Appear = 1f;

	public UISprite ending_Color_Sprite;

	[System.NonSerialized] public AnimationCurve ending_Anim;

	public GameObject ending_Pivot_1;
	public GameObject ending_Pivot_2;

	[System.NonSerialized] public int ending_Pivot_1_Pos_X_Standard = 216;

	public UIPanel ending_Panel;

	public GameObject ending_Obj_Creator;
	public UISprite ending_Sprite_Creator_Title;
	public UISprite ending_Sprite_Creator_Text;

	public GameObject ending_Obj_Art;
	public UISprite ending_Sprite_Art_Title;
	public UISprite ending_Sprite_Art_Text;

	public GameObject ending_Obj_Music;
	public UISprite ending_Sprite_Music_Title;
	public UISprite ending_Sprite_Music_Text;

	public GameObject ending_Obj_Sound_Effect;
	public UISprite ending_Sprite_Sound_Effect_Title;
	public UISprite ending_Sprite_Sound_Effect_Text_1;
	public UISprite ending_Sprite_Sound_Effect_Text_2;

	public GameObject ending_Obj_Program;
	public UISprite ending_Sprite_Program_Title;
	public UISprite ending_Sprite_Program_Text;

	public GameObject ending_Obj_Special_Thanks;

	public GameObject ending_Obj_Sign;
	public UISprite ending_Sprite_Sign;
	public UISprite ending_Sprite_Sign_Present;
	public UISprite ending_Sprite_Sign_Name;

	public UISprite ending_Sprite_GameLogo;

	public UISprite ending_Sprite_The_End;

	public GameObject ending_Obj_Rate;
	public BoxCollider ending_Button_Rate_Collider;
	public UISprite ending_Sprite_Rate_Title;
	public UISprite ending_Sprite_Rate_Button;
	public UISprite ending_Sprite_Rate_Subtitle;

	public GameObject ending_Anchor_Right;
	public GameObject ending_Button_Skip_Obj;
	public BoxCollider ending_Button_Skip_Collider;
	public UISprite ending_Button_Skip_Sprite;
	/// <summary>
	/// Skip-button state: its appear and disappear step values (100 and 200) stay clear of the
	/// 10000-range staff steps.
	/// </summary>
	[System.NonSerialized] public bool ending_Button_Skip_Is_Active = false;
	[System.NonSerialized] public int ending_Button_Skip_Step;
	[System.NonSerialized] public float ending_Button_Skip_Timer = 0f;
	[System.NonSerialized] public float ending_Button_Skip_Time = 3f;
	[System.NonSerialized] public int ending_Button_Skip_Step_Appear = 100;
	[System.NonSerialized] public int ending_Button_Skip_Step_Disappear = 200;
	[System.NonSerialized] public float ending_Button_Skip_Alpha = 0.3f;
	[System.NonSerialized] public float ending_Button_Skip_Fade_Speed = 1f;

	[System.NonSerialized] public int step_Staff = 10000;
	[System.NonSerialized] public float staff_Time_UI_Fade = 0.5f;
	[System.NonSerialized] public float staff_Time_Fade = 0.5f;
	[System.NonSerialized] public float staff_Time_WaitTo_Bgm = 1f;
	[System.NonSerialized] public float staff_Time_Stay = 4f;
	[System.NonSerialized] public float staff_Time_Interval = 0.5f;
	/// <summary>
	/// The special-thanks Y range below spans 9800 units, from -1000 to 8800.
	/// </summary>
	[System.NonSerialized] public float staff_Time_Special_Thanks = 81.1f;
	[System.NonSerialized] public float staff_Special_Thanks_Pos_Y_Start = -1000f;
	[System.NonSerialized] public float staff_Special_Thanks_Pos_Y_End = 8800f;
	[System.NonSerialized] public int step_Staff_Creator = 10010;
	[System.NonSerialized] public int step_Staff_Scenario = 10020;
	[System.NonSerialized] public int step_Staff_Art = 10030;
	[System.NonSerialized] public int step_Staff_Music = 10040;
	[System.NonSerialized] public int step_Staff_Sound_Effect = 10050;
	[System.NonSerialized] public int step_Staff_Program = 10060;
	[System.NonSerialized] public int step_Staff_Special_Thanks = 10070;
	[System.NonSerialized] public int step_Staff_Sign = 10080;
	[System.NonSerialized] public int step_Staff_GameLogo = 10090;
	[System.NonSerialized] public int step_Staff_The_End = 10100;
	[System.NonSerialized] public int step_Skip = 10200;
	[System.NonSerialized] public int step_End_A = 10300;
	[System.NonSerialized] public float end_Time_Fade = 0.5f;
	[System.NonSerialized] public float end_Fade_Alpha_Speed = 0.5f;
	[System.NonSerialized] public float time_WaitTo_Change_Scene = 1f;
	[System.NonSerialized] public int step_End_B = 10400;
	[System.NonSerialized] public bool rate_Ending_Bgm_Is_Skipped = false;
	[System.NonSerialized] public float sound_Bgm_Ending_Volume = 0.6f;

	public void Ending_Init ()
	{
		// Obj.

		float X_Diff = 0f;
		// Three width cases: at or below the standard ratio there is no offset. Between standard
		// and max, the offset is a quarter of the extra camera width, so a camera 1200 wide
		// against a standard of 1080 gives 30. At or beyond max, a fixed sprite-width difference
		// stops the offset from growing.
		if (Gp.screenRatio <= Gp.screenRatio_Standard) {
			X_Diff = 0f;
		}
		else if (Gp.screenRatio < Gp.screenRatio_Max) {
			X_Diff = (Gp.cameraWidth - Gp.cameraWidth_Standard) / 4f;
		}
		else {
			X_Diff = (Gp.sprite_Width_Max - Gp.sprite_Width_Min) / 4f;
		}
		// Only pivot 2 is shifted by the offset; pivot 1 keeps its position.
		PosSetX (ending_Pivot_2, X_Diff);

		// The colour overlay starts fully transparent while the panel is fully visible.
		ending_Color_Sprite.alpha = 0f;
		ending_Panel.alpha = 1f;

		ending_Obj_Creator.SetActive (false);
		ending_Obj_Art.SetActive (false);
		ending_Obj_Music.SetActive (false);
		ending_Obj_Sound_Effect.SetActive (false);
		ending_Obj_Program.SetActive (false);
		// Special thanks is the only staff block left active at start; every other block is
		// hidden.
		ending_Obj_Special_Thanks.SetActive (true);
		ending_Obj_Sign.SetActive (false);

		ending_Sprite_GameLogo.alpha = 0f;
		ending_Sprite_The_End.alpha = 0f;

		ending_Obj_Rate.SetActive (false);

		// Same three ratio cases as above. The anchor goes to half the effective width: minimum
		// sprite width at or below standard, camera width in between, and maximum sprite width at
		// or beyond max.
		if (Gp.screenRatio <= Gp.screenRatio_Standard) {
			PosSetX (ending_Anchor_Right, Gp.sprite_Width_Min / 2f);
		}
		else if (Gp.screenRatio < Gp.screenRatio_Max) {
			PosSetX (ending_Anchor_Right, Gp.cameraWidth / 2f);
		}
		else {
			PosSetX (ending_Anchor_Right, Gp.sprite_Width_Max / 2f);
		}

		// The skip button starts hidden, matching ending_Button_Skip_Is_Active starting false.
		ending_Button_Skip_Obj.SetActive (false);
	}
}
