/*
 * Runs a stage scene and the credits that follow it. Init stores unlock flags, picks palette
 * colours from Gp.color_Mode and puts every stage, character, audience and light element in its
 * unlit state. Rock_Update is skipped while main.is_Pause is set; otherwise it steps a set of
 * independent timers each frame. Chart_Update is the master state machine keyed by step: a timed
 * spotlight reveal, the player controls appearing, a stay state while music plays, then the credit
 * sections, the rate prompt and a scene load. The music player, tracked by bgm_Step and bgm_Track,
 * switches every looping animation between slow and fast rates and starts or stops the character
 * dances and the camera tour. Touches reach the scene through Input_Began and, on Android and
 * iPhone, through InputMobile, which raycasts and acts on the name of each hit object.
 */
using UnityEngine;

/// <summary>
/// Holds all state for this scene in fields. Every animation is a flag, a step counter and a timer
/// pair that an *_Update method advances by Time.deltaTime. The *_Activate and *_Stop methods only
/// set flags, steps and timers, so each change shows on the next frame's update.
/// </summary>
public class Rock: MyBehaviour
{
	/// <summary>
	/// Collaborators set in the Inspector. main supplies the fade, screen-colour and colour
	/// overlays, the pause button and the camera helpers. sound plays and fades every clip. ending
	/// holds the credit sprites, the credit step numbers and the timings that the later branches of
	/// Chart_Update read.
	/// </summary>
	public Main main;
	public Sound sound;
	public Ending ending;

	/// <summary>
	/// step is the current state of Chart_Update and timer counts seconds spent in it. Both change
	/// only through StepNexT, StepTO and TiMerRun, plus a few direct timer presets made when a tap
	/// skips a wait.
	/// </summary>
	int step;
	float timer;
	
	/// <summary>
	/// This field has no initializer, so the opening camera pivot sits at x 0. Init passes it, with
	/// y 13.6, through MyExtension.PSS and sets the camera size to 0.83.
	/// </summary>
	float rock_Init_Camera_Pos_X;
	float rock_Init_Camera_Pos_Y = 13.6f;
	float rock_Init_Camera_CameraSize = 0.83f;
	
	/// <summary>
	/// The scene's step numbers come in blocks of 100, so a state can use the numbers just above it
	/// (+1, +2) as sub-states without touching the next block.
	/// </summary>
	int rock_Step_StartUp = 100;
	/// <summary>
	/// Startup waits 2 seconds before the first audience sound. It then waits 4 more seconds before
	/// the screen fades in over rock_Fade_In_Time, which is 1 second.
	/// </summary>
	float rock_StartUp_Time_WaitTo_Sound_Audience = 2f;
	float rock_StartUp_Time_WaitTo_Fade_In = 4f;
	int rock_Step_FadeIn = 200;
	float rock_Fade_In_Time = 1f;
	/// <summary>
	/// Used only in the skip branch of Chart_Update, where it scales the per-frame drop in the
	/// credit panel's alpha.
	/// </summary>
	float rock_Fade_Alpha_Speed = 1f;
	/// <summary>
	/// Gap between the girl spotlight and the strong spotlight, and again between the strong and
	/// boss spotlights.
	/// </summary>
	float rock_Light_Time_Interval = 0.75f;

	int rock_Step_Light_Girl = 300;
	/// <summary>
	/// Wait, after the fade-in ends, before the first spotlight lands on the girl.
	/// </summary>
	float rock_Light_Time_WaitTo_Light_Girl =2f;

	int rock_Step_Light_Strong = 400;
	int rock_Step_Light_Boss = 500;

	int rock_Step_Light_Uncle = 600;
	/// <summary>
	/// The uncle spotlight comes 1.5 seconds after the boss one. At that moment the colour overlay
	/// jumps to 0.75 alpha and fades to 0 over 2 seconds, while main animates the camera for 3
	/// seconds.
	/// </summary>
	float rock_Light_Time_WaitTo_Light_Uncle = 1.5f;
	float rock_Light_Uncle_Screen_Color_Alpha = 0.75f;
	float rock_Light_Time_Screen_Color_Alpha = 2f;
	float rock_Light_Time_Camera_Zoom = 3f;

	/// <summary>
	/// After the camera zoom, the scene waits 1 second before fading the audience loop down, then 2
	/// more before the control panel fades in.
	/// </summary>
	int rock_Step_UI_Appear = 700;
	float rock_UI_Appear_Time_WaitTo_Sound_Fade = 1f;
	float rock_UI_Appear_Time_WaitTo_Appear = 2f;

	/// <summary>
	/// Chart_Update has no branch for this step. The scene rests here while music plays, until the
	/// End button moves step to ending.step_Staff.
	/// </summary>
	int rock_Step_Stay= 800;

	/// <summary>
	/// Rock_Init replaces the X target with PSS of the standard X plus a screen-width adjustment,
	/// so the 294 written here is never used as the credit camera's X.
	/// </summary>
	float rock_Staff_Camera_Pos_X_Standard = 24.5f;
	float rock_Staff_Camera_Pos_X_Target = 294f;
	float rock_Staff_Camera_Pos_Y_Target = 15.5f;
	float rock_Staff_Camera_CameraSize_Target = 0.72f;

	/// <summary>
	/// Starting alpha of the pause button: UI_Init uses it when Gp.is_UI is set, and the fade-in
	/// curve starts from it and ends at main.ui_Button_Pause_Alpha.
	/// </summary>
	float ui_Button_Pause_Alpha_A = 0.1f;
	float ui_Button_Pause_Alpha_B = 0.6f;
	/// <summary>
	/// The play button shows the Stop icon while music plays (Bgm_Play, Ending_UI_Init) and the
	/// Play icon once Bgm_Stop runs.
	/// </summary>
	string ui_Rock_SpriteName_Play = "Rock_UI_Play";
	string ui_Rock_SpriteName_Stop = "Rock_UI_Stop";

    /// <summary>
    /// Player control panel with Prev, Next, Play and End buttons. The panel fades in during the
    /// UI-appear steps. Its colliders are enabled only when step reaches rock_Step_Stay and are
    /// disabled again when End is pressed.
    /// </summary>
    public UIPanel ending_UI_Panel;
    public GameObject ending_UI_Anchor_Left;
    public GameObject ending_UI_Anchor_Right;
    public GameObject ending_UI_Obj_Button_Prev;
    public GameObject ending_UI_Obj_Button_Next;
    public GameObject ending_UI_Obj_Button_Play;
    public GameObject ending_UI_Obj_Button_End;
    public BoxCollider ui_Rock_BoxCollider_Button_Prev;
    public BoxCollider ui_Rock_BoxCollider_Button_Next;
    public BoxCollider ui_Rock_BoxCollider_Button_Play;
    public BoxCollider ui_Rock_BoxCollider_Button_End;
    public UISprite ui_Rock_Sprite_Button_Prev_Icon;
    public UISprite ui_Rock_Sprite_Button_Prev_Bg;
    public UISprite ui_Rock_Sprite_Button_Next_Icon;
    public UISprite ui_Rock_Sprite_Button_Next_Bg;
    public UISprite ui_Rock_Sprite_Button_Play_Icon;
    public UISprite ui_Rock_Sprite_Button_Play_Bg;
    public UISprite ui_Rock_Sprite_Button_End_Icon;
    public UISprite ui_Rock_Sprite_Button_End_Bg;
    //==============================================

    
    
    bool camera_Is_Active;
    /// <summary>
    /// camera_Step holds the current shot of the camera tour. Each shot has a move step N and a
    /// stay step N+1. camera_Step_Standard has no initializer, so it is 0, and the shots follow as
    /// 10, 20, 30, 40 and 50. camera_Step_Stop, 60, is the return to the wide view.
    /// </summary>
    int camera_Step;
    int camera_Step_Standard;
    float camera_Timer;
    float camera_Time;

    int camera_Step_Middle = 10;
    int camera_Step_Uncle = 20;
    int camera_Step_Girl = 30;
    int camera_Step_Strong = 40;
    int camera_Step_Boss = 50;
    int camera_Step_Stop = 60;

    /// <summary>
    /// Move durations: 1 second for the standard and middle shots, 0.5 for the uncle and girl
    /// shots, 0.75 for the strong and boss shots. Camera_End uses the 1.5-second one.
    /// </summary>
    float camera_Time_Move_A = 1f;
    float camera_Time_Move_B = 0.5f;//叔叔⇆女孩
    float camera_Time_Move_C = 0.75f;
    float camera_Time_Move_D = 1.5f;

    /// <summary>
    /// Stay durations: 10 seconds on the standard shot, 7.5 on the middle one and 5 on each
    /// character shot. A full tour is 1+10, then 1+7.5, then 0.5+5 twice and 0.75+5 twice, which
    /// adds up to 42 seconds before it loops.
    /// </summary>
    float camera_Time_Stay_A = 10f;
    float camera_Time_Stay_B = 7.5f;
    float camera_Time_Stay_C = 5f;

    /// <summary>
    /// Time and rate pairs handed to main.Camera_CameraSize_Loop when a stay starts. A is for the
    /// standard shot, B for the middle shot and C for the four character shots.
    /// </summary>
    float camera_CameraSize_Loop_Time_A = 5f;
    float camera_CameraSize_Loop_Rate_A = 4f;
    float camera_CameraSize_Loop_Time_B = 1f;
    float camera_CameraSize_Loop_Rate_B = 2f;
    float camera_CameraSize_Loop_Time_C = 1f;
    float camera_CameraSize_Loop_Rate_C = 4f;
    //==============================================

    
    
    float camera_Standard_Pos_X;
    float camera_Standard_Pos_Y;
    float camera_Standard_CameraSize = 1f;

    float camera_Middle_Pos_X = 5f;
    float camera_Middle_Pos_Y = 16f;
    float camera_Middle_CameraSize = 0.6f;

    float camera_Uncle_Pos_X;
    float camera_Uncle_Pos_Y = 16f;
    float camera_Uncle_CameraSize = 0.4f;

    float camera_Girl_Pos_X = 11.5f;
    float camera_Girl_Pos_Y = 19;
    float camera_Girl_CameraSize = 0.385f;

    float camera_Strong_Pos_X = -22.5f;
    float camera_Strong_Pos_Y = 28f;
    float camera_Strong_CameraSize = 0.5f;

    float camera_Boss_Pos_X = 24.5f;
    float camera_Boss_Pos_Y = 29.75f;
    float camera_Boss_CameraSize = 0.423f;
    //==============================================

    
    
    int bgm_Step;
    int bgm_Step_Playing = 1;
    int bgm_Step_Interval = 2;
    int bgm_Step_Next = 3;
    int bgm_Step_Stop;
    float bgm_Timer;
    /// <summary>
    /// Both waits are timed in Bgm_Update. Every track fade-out lasts 0.5 seconds.
    /// </summary>
    float bgm_Time_Interval = 1.5f;
    float bgm_Time_Next = 2.5f;
    float bgm_Fade_Time = 0.5f;

    /// <summary>
    /// Tracks run 1 to 5 and wrap at both ends in Bgm_Prev, Bgm_Next and Bgm_End.
    /// </summary>
    int bgm_Track;
    int bgm_Track_Max = 5;
    //==============================================
    


    public UISprite stage_Top_Sprite_Light;
    public UISprite stage_Top_Sprite_Effect;
    public UISprite stage_Fg_Sprite_Light;
    public UISprite stage_Fg_Sprite_Effect;
    public UISprite stage_Ball_Sprite;
    public UISprite stage_Ball_Sprite_Effect;
    public UISprite stage_Logo_Main_Sprite_Light;
    public UISprite stage_Logo_Main_Sprite_Effect;
    public UISprite[] stage_Logo_Middle_Sprite_Light;
    public UISprite stage_Logo_Middle_Sprite_Effect;
    public UISprite stage_Logo_Border_Sprite_Light_A;
    public UISprite stage_Logo_Border_Sprite_Light_B;
    public UISprite stage_Logo_Border_Sprite_Effect;
    public UISprite stage_Logo_Side_Sprite_Light_A;
    public UISprite stage_Logo_Side_Sprite_Light_B;
    public UISprite stage_Logo_Side_Sprite_Effect;
    public UISprite stage_Front_Sprite_Light;
    public UISprite stage_Front_Sprite_Effect;
    public UISprite stage_Item_Sprite;
    public UISprite stage_Light_Sprite_Light;
    public UISprite stage_Light_Sprite_Effect;
    public UISprite stage_Bg_Sprite;

    /// <summary>
    /// Active palette. Stage_Init copies these from the per-colour constants below, chosen by
    /// Gp.color_Mode.
    /// </summary>
    Color stage_Top_Light_Color_On;
    Color stage_Top_Light_Color_Off;
    Color stage_Light_Color;
    Color stage_Bg_Color;

    /// <summary>
    /// Per-palette constants. Every Init method maps Gp.color_Mode 0 to 5 onto the Grayscale,
    /// Purple, Brown, Red, Blue and Green variants in that order. Any other value assigns nothing,
    /// so the active colour keeps its default.
    /// </summary>
    Color stage_Top_Light_Color_On_Grayscale = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_On_Purple = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_On_Brown = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_On_Red = new Color(255f / 255f, 244f / 255f, 92f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_On_Blue = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_On_Green = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);

    Color stage_Top_Light_Color_Off_Grayscale = new Color(27f / 255f, 27f / 255f, 27f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_Off_Purple = new Color(40f / 255f, 0f / 255f, 62f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_Off_Brown =  new Color(34f / 255f, 25f / 255f, 22f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_Off_Red =  new Color(66f / 255f, 0f / 255f, 1f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_Off_Blue = new Color(34f / 255f, 25f / 255f, 22f / 255f, 255f / 255f);
    Color stage_Top_Light_Color_Off_Green = new Color(0f / 255f, 40f / 255f, 0f / 255f, 255f / 255f);

    Color stage_Light_Color_Grayscale = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Color_Purple = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Color_Brown = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Color_Red = new Color(255f / 255f, 244f / 255f, 92f / 255f, 255f / 255f);
    Color stage_Light_Color_Blue = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Color_Green = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);

    Color stage_Bg_Color_Grayscale = new Color(49f / 255f, 49f / 255f, 49f / 255f, 255f / 255f);
    Color stage_Bg_Color_Purple = new Color(49f / 255f, 0f / 255f, 74f / 255f, 255f / 255f);
    Color stage_Bg_Color_Brown = new Color(45f / 255f, 36f / 255f, 32f / 255f, 255f / 255f);
    Color stage_Bg_Color_Red = new Color(80f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
    Color stage_Bg_Color_Blue = new Color(7f / 255f, 0f / 255f, 83f / 255f, 255f / 255f);
    Color stage_Bg_Color_Green = new Color(0f / 255f, 53f / 255f, 0f / 255f, 255f / 255f);

    /// <summary>
    /// Tint passed to SpriteColor for the stage item while the stage is dark. The uncle-spotlight
    /// step raises it to 1.
    /// </summary>
    float stage_Item_Color_Light_Off = 0.2f;

    /// <summary>
    /// The ball animation loops frames 1 to 3 through SpriteLoop, at 0.2 seconds a frame idle and
    /// 0.075 seconds while music plays.
    /// </summary>
    int stage_Ball_Sprite_Step;
    float stage_Ball_Sprite_Timer;
    float stage_Ball_Sprite_Time;
    int stage_Ball_Sprite_Step_Max = 3;
    float stage_Ball_Sprite_Time_Slow = 0.2f;
    float stage_Ball_Sprite_Time_Fast = 0.075f;
    string stage_Ball_SpriteName = "Rock_Stage_Ball_";
    Color stage_Ball_Effect_Color;
    Color stage_Ball_Effect_Color_Grayscale = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Ball_Effect_Color_Purple = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Ball_Effect_Color_Brown = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Ball_Effect_Color_Red = new Color(255f / 255f, 244f / 255f, 92f / 255f, 255f / 255f);
    Color stage_Ball_Effect_Color_Blue = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Ball_Effect_Color_Green = new Color(255f / 255f, 244f / 255f, 92f / 255f, 255f / 255f);

    /// <summary>
    /// The middle logo lamps bounce through steps 1 to 7: 0.5 seconds a step idle and 0.05 seconds
    /// while music plays.
    /// </summary>
    int stage_Middle_Light_Sprite_Step_Max = 7;
    float stage_Middle_Light_Sprite_Time_Slow= 0.5f;
    float stage_Middle_Light_Sprite_Time_Fast = 0.05f;
    Color stage_Middle_Light_Color_A;
    Color stage_Middle_Light_Color_B;
    Color stage_Middle_Light_Color_A_Grayscale = new Color(245f / 255f, 245f / 255f, 245f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_A_Purple = new Color(255f / 255f, 228f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_A_Brown = new Color(255f / 255f, 249f / 255f, 221f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_A_Red = new Color(255f / 255f, 213f / 255f, 171f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_A_Blue = new Color(247f / 255f, 233f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_A_Green = new Color(218f / 255f, 255f / 255f, 232f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_B_Grayscale = new Color(201f / 255f, 201f / 255f, 201f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_B_Purple = new Color(184f / 255f, 151f / 255f, 205f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_B_Brown = new Color(196f / 255f, 179f / 255f, 153f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_B_Red = new Color(255f / 255f, 132f / 255f, 98f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_B_Blue = new Color(176f / 255f, 164f / 255f, 224f / 255f, 255f / 255f);
    Color stage_Middle_Light_Color_B_Green = new Color(148f / 255f, 213f / 255f, 163f / 255f, 255f / 255f);

    bool stage_Ball_Is_Active;

    bool stage_Middle_Light_Is_Active;
    /// <summary>
    /// Stage_Middle_Light_Update compares this with Gp.right and Gp.left to decide whether the lit
    /// lamp index rises or falls.
    /// </summary>
    int stage_Middle_Light_Sprite_Direction;
    int stage_Middle_Light_Sprite_Step;
    float stage_Middle_Light_Sprite_Timer;
    float stage_Middle_Light_Sprite_Time;
    
    /// <summary>
    /// The border and side logo lamps alternate between two colour arrangements, step 1 and step 2.
    /// Each arrangement lasts 0.3 seconds idle and 0.1 seconds while music plays.
    /// </summary>
    bool stage_Light_Is_Active;
    int stage_Light_Sprite_Step_Max= 2;
    int stage_Light_Sprite_Step;
    float stage_Light_Sprite_Timer;
    float stage_Light_Sprite_Time;
    float stage_Light_Sprite_Time_Slow = 0.3f;
    float stage_Light_Sprite_Time_Fast = 0.1f;
    Color stage_Light_Logo_Border_Color_A;
    Color stage_Light_Logo_Border_Color_B;
    Color stage_Light_Logo_Side_Color_A;
    Color stage_Light_Logo_Side_Color_B;
    Color stage_Light_Logo_Border_Color_A_Grayscale = new Color(160f / 255f, 160f / 255f, 160f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_A_Purple = new Color(170f / 255f, 91f / 255f, 158f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_A_Brown = new Color(140f / 255f, 121f / 255f, 99f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_A_Red = new Color(255f / 255f, 247f / 255f, 153f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_A_Blue = new Color(142f / 255f, 92f / 255f, 166f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_A_Green = new Color(30f / 255f, 165f / 255f, 97f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_B_Grayscale = new Color(238f / 255f, 238f / 255f, 238f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_B_Purple = new Color(255f / 255f, 209f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_B_Brown = new Color(253f / 255f, 235f / 255f, 207f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_B_Red = new Color(255f / 255f, 244f / 255f, 92f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_B_Blue = new Color(246f / 255f, 211f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Logo_Border_Color_B_Green = new Color(204f / 255f, 255f / 255f, 218f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_A_Grayscale = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_A_Purple = new Color(255f / 255f, 223f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_A_Brown = new Color(255f / 255f, 249f / 255f, 221f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_A_Red = new Color(255f / 255f, 244f / 255f, 92f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_A_Blue = new Color(255f / 255f, 228f / 255f, 255f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_A_Green = new Color(218f / 255f, 255f / 255f, 232f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_B_Grayscale = new Color(201f / 255f, 201f / 255f, 201f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_B_Purple = new Color(207f / 255f, 154f / 255f, 201f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_B_Brown = new Color(209f / 255f, 192f / 255f, 165f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_B_Red = new Color(241f / 255f, 145f / 255f, 73f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_B_Blue = new Color(198f / 255f, 165f / 255f, 219f / 255f, 255f / 255f);
    Color stage_Light_Logo_Side_Color_B_Green = new Color(148f / 255f, 213f / 255f, 163f / 255f, 255f / 255f);
    //==============================================
    


    float character_Color_Light_Off;
    float character_Shadow_Alpha_Light_On = 0.15f;
    float character_Shadow_Alpha_Light_Off = 0.3f;
    /// <summary>
    /// Per-track pose intervals that Bgm_Play copies in. A times the uncle, girl and dump
    /// animations; B times the strong and boss animations. Tracks 1 to 3 use set 1, track 4 uses
    /// set 2 and track 5 uses set 3.
    /// </summary>
    float character_Sprite_Action_Interval_A;
    float character_Sprite_Action_Interval_B;
    float character_Sprite_Action_Interval_A_1 = 0.075f;
    float character_Sprite_Action_Interval_B_1 = 0.1f;
    float character_Sprite_Action_Interval_A_2 = 0.1f;
    float character_Sprite_Action_Interval_B_2 = 0.125f;
    float character_Sprite_Action_Interval_A_3 = 0.125f;
    float character_Sprite_Action_Interval_B_3 = 0.15f;

    public UISprite uncle_Sprite_Front;
    public UISprite uncle_Sprite_Back;
    public GameObject uncle_Obj_Shadow;
    public UISprite uncle_Sprite_Shadow;
    public GameObject uncle_Obj_Light_Circle;
    public UISprite uncle_Sprite_Light_Circle;
    public GameObject uncle_Obj_Light_Spot;
    public UISprite uncle_Sprite_Light_Spot;

    /// <summary>
    /// Pose prefix currently shown for the uncle. The frame loop in Uncle_Update reuses it each
    /// time it advances the frame number.
    /// </summary>
    string uncle_SpriteName;
    string uncle_SpriteName_Idle = "Rock_Uncle_Idle";
    string uncle_SpriteName_Change_A = "Rock_Uncle_Change_A";
    string uncle_SpriteName_Change_B = "Rock_Uncle_Change_B";
    string uncle_SpriteName_Left_A = "Rock_Uncle_Left_A_";
    string uncle_SpriteName_Left_B = "Rock_Uncle_Left_B_";
    string uncle_SpriteName_Left_C = "Rock_Uncle_Left_C_";
    string uncle_SpriteName_Right_A = "Rock_Uncle_Right_A_";
    string uncle_SpriteName_Right_B = "Rock_Uncle_Right_B_";
    string uncle_SpriteName_Right_C = "Rock_Uncle_Right_C_";

    /// <summary>
    /// Shadow width and X for the idle and dancing uncle. uncle_Shadow_Pos_X_Idle has no
    /// initializer, so the idle shadow sits at X 0.
    /// </summary>
    int uncle_Shadow_Width_Idle = 156;
    int uncle_Shadow_Width_Active = 168;
    float uncle_Shadow_Pos_X_Active = 0.5f;
    float uncle_Shadow_Pos_X_Idle;

    /// <summary>
    /// uncle_Step walks poses 1 to 4 and then 5, the turn. uncle_Mode, from 1 to 3, picks the pose
    /// sheet letters, and uncle_Direction picks the left or right sheets.
    /// </summary>
    bool uncle_Is_Active;
    int uncle_Direction;
    int uncle_Mode;
    int uncle_Mode_Max = 3;
    int uncle_Step;
    float uncle_Timer;

    /// <summary>
    /// A separate frame loop, 1 to 4 every 0.05 seconds, runs inside whichever pose is shown. It
    /// pauses while the turn pose is held.
    /// </summary>
    bool uncle_Sprite_Is_Active;
    int uncle_Sprite_Step_Max= 4;
    float uncle_Sprite_Time = 0.05f;
    int uncle_Sprite_Step;
    float uncle_Sprite_Timer;

    /// <summary>
    /// Number of 4-pose actions the uncle performs before turning. The limit is drawn with
    /// Random.Range(5, 20), which excludes its upper bound, so it falls between 5 and 19.
    /// </summary>
    int uncle_Action_Number;
    int uncle_Action_Number_Max_Min = 5;
    int uncle_Action_Number_Max_Max= 20;
    int uncle_Action_Number_Max;

    public UISprite girl_Sprite_Front;
    public UISprite girl_Sprite_Back;
    public GameObject girl_Obj_Shadow;
    public UISprite girl_Sprite_Shadow;
    public GameObject girl_Obj_Light_Circle;
    public UISprite girl_Sprite_Light_Circle;
    public GameObject girl_Obj_Light_Spot;
    public UISprite girl_Sprite_Light_Spot;

    string girl_SpriteName_Idle = "Rock_Girl_Idle";
    string girl_SpriteName_Left_A = "Rock_Girl_Left_A_";
    string girl_SpriteName_Left_B = "Rock_Girl_Left_B_";
    string girl_SpriteName_Right_A = "Rock_Girl_Right_A_";
    string girl_SpriteName_Right_B = "Rock_Girl_Right_B_";

    /// <summary>
    /// Girl shadow sizes. girl_Shadow_Pos_X_Active has no initializer, so the dancing shadow sits
    /// at X 0.
    /// </summary>
    int girl_Shadow_Width_Idle = 102;
    int girl_Shadow_Width_Active = 138;
    float girl_Shadow_Pos_X_Idle = 0.5f;
    float girl_Shadow_Pos_X_Active;

    /// <summary>
    /// girl_Mode_A, from 1 to 4, picks one of the four sheets (Left_A, Left_B, Right_A, Right_B).
    /// girl_Mode_B, from 1 to 3, picks the row used on the third pose.
    /// </summary>
    bool girl_Is_Active;
    int girl_Mode_A;
    int girl_Mode_A_Max = 4;
    int girl_Mode_B;
    int girl_Mode_B_Max = 3;
    int girl_Step;
    float girl_Timer;

    /// <summary>
    /// Random.Range(1, 3) yields 1 or 2. A sheet change happens only when the count exceeds this
    /// limit, so the girl keeps a sheet for 2 or 3 cycles.
    /// </summary>
    int girl_Action_Number;
    int girl_Action_Number_Max_Min = 1;
    int girl_Action_Number_Max_Max = 3;
    int girl_Action_Number_Max;

    public UISprite strong_Sprite_Front;
    public UISprite strong_Sprite_Back;
    public GameObject strong_Obj_Shadow;
    public UISprite strong_Sprite_Shadow;
    public GameObject strong_Obj_Light_Circle;
    public UISprite strong_Sprite_Light_Circle;
    public GameObject strong_Obj_Light_Spot;
    public UISprite strong_Sprite_Light_Spot;

    string strong_SpriteName_Idle = "Rock_Strong_Idle";
    string strong_SpriteName_A = "Rock_Strong_A_";
    string strong_SpriteName_B = "Rock_Strong_B_";

    /// <summary>
    /// strong_Mode_A, from 1 to 8, picks the pose row. strong_Mode_B, from 1 to 3, picks whether
    /// the A or B sheet is used for each of the two frames.
    /// </summary>
    int strong_Mode_A;
    int strong_Mode_A_Max = 8;
    int strong_Mode_B;
    int strong_Mode_B_Max = 3;

    /// <summary>
    /// Dump sprites A to D map to indices 0 to 3 in the dump_* arrays, as Dump_Activate and the
    /// dump loop in Strong_Update use them.
    /// </summary>
    public UISprite dump_Sprite_Main;
    public UISprite dump_Sprite_A;
    public UISprite dump_Sprite_B;
    public UISprite dump_Sprite_C;
    public UISprite dump_Sprite_D;

    string dump_SpriteName_A = "Rock_Dump_A_";
    string dump_SpriteName_B = "Rock_Dump_B_";
    string dump_SpriteName_C = "Rock_Dump_C_";
    string dump_SpriteName_D = "Rock_Dump_D_";

    bool strong_Is_Active;
    int strong_Step;
    /// <summary>
    /// A triggered dump flickers until its step reaches 8.
    /// </summary>
    int dump_Step_Max = 8;
    float strong_Timer;

    /// <summary>
    /// Strong_Init creates these arrays with length 4. Strong_Update loops over them every frame,
    /// so they must exist before the first Rock_Update.
    /// </summary>
    bool[] dump_Is_Active;
    int[] dump_Step;
    float[] dump_Timer;

    public UISprite boss_Sprite_Front;
    public UISprite boss_Sprite_Back;
    public GameObject boss_Obj_Shadow;
    public UISprite boss_Sprite_Shadow;
    public GameObject boss_Obj_Light_Circle;
    public UISprite boss_Sprite_Light_Circle;
    public GameObject boss_Obj_Light_Spot;
    public UISprite boss_Sprite_Light_Spot;
    public UISprite piano_Sprite;

    string boss_SpriteName_Idle = "Rock_Boss_Idle";
    string boss_SpriteName_A = "Rock_Boss_A_";
    string boss_SpriteName_B = "Rock_Boss_B_";
    string boss_SpriteName_C = "Rock_Boss_C_";
    string boss_SpriteName_D = "Rock_Boss_D_";

    /// <summary>
    /// boss_Mode_A, from 1 to 4, picks sheet A to D. boss_Mode_B, from 1 to 8, is the frame on step
    /// 1 and the input to the remapping in Boss_Sprite_Step_2_Refresh on step 2.
    /// </summary>
    bool boss_Is_Active;
    int boss_Mode_A;
    int boss_Mode_A_Max = 4;
    int boss_Mode_B;
    int boss_Mode_B_Max_Step_1 = 8;
    int boss_Mode_B_Max_Step_2 = 4;
    int boss_Step;
    float boss_Timer;
    //==============================================
    


    public UISprite audience_Sprite_A;
    public UISprite audience_Sprite_B;
    public UISprite audience_Sprite_C;
    public UISprite audience_Sprite_D;
    public UISprite audience_Sprite_E;
    public UISprite audience_Sprite_F;
    public UISprite audience_Sprite_Light;
    /// <summary>
    /// Chair sprites tinted with audience_Chair_Color in Audience_Init.
    /// </summary>
    public UISprite[] audience_Sprite_Chair;

    /// <summary>
    /// The six bobbing foreground groups. Audience_Fg_Update indexes them as 0 C_Obj_A, 1 C_Obj_B,
    /// 2 B_Obj_A, 3 B_Obj_B, 4 A_Obj_Middle and 5 A_Obj_Right.
    /// </summary>
    public GameObject audience_Fg_C_Obj_A;
    public GameObject audience_Fg_C_Obj_B;
    public GameObject audience_Fg_B_Obj_A;
    public GameObject audience_Fg_B_Obj_B;
    public GameObject audience_Fg_A_Obj_Middle;
    public GameObject audience_Fg_A_Obj_Right;

    public UISprite audience_Fg_A_Sprite_Middle;
    public UISprite audience_Fg_A_Sprite_Right;
    public UISprite audience_Fg_A_Sprite_Chair;
    public UISprite audience_Fg_B_Sprite_Chair;
    public UISprite audience_Fg_C_Sprite_Chair;
    public UISprite[] audience_Fg_Sprite_Light;

    /// <summary>
    /// Per-palette foreground and chair colours. Audience_Init copies the Gp.color_Mode variant
    /// into the unsuffixed field.
    /// </summary>
    Color audience_Chair_Color;
    Color audience_Chair_Color_Grayscale = new Color(0f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
    Color audience_Chair_Color_Purple = new Color(25f / 255f, 0f / 255f, 37f / 255f, 255f / 255f);
    Color audience_Chair_Color_Brown = new Color(25f / 255f, 14f / 255f, 9f / 255f, 255f / 255f);
    Color audience_Chair_Color_Red = new Color(38f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
    Color audience_Chair_Color_Blue = new Color(2f / 255f, 0f / 255f, 71f / 255f, 255f / 255f);
    Color audience_Chair_Color_Green = new Color(0f / 255f, 26f / 255f, 0f / 255f, 255f / 255f);

    Color audience_Fg_A_Color;
    Color audience_Fg_A_Color_Grayscale = new Color(0f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
    Color audience_Fg_A_Color_Purple = new Color(25f / 255f, 0f / 255f, 37f / 255f, 255f / 255f);
    Color audience_Fg_A_Color_Brown = new Color(25f / 255f, 14f / 255f, 9f / 255f, 255f / 255f);
    Color audience_Fg_A_Color_Red = new Color(38f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
    Color audience_Fg_A_Color_Blue = new Color(1f / 255f, 0f / 255f, 53f / 255f, 255f / 255f);
    Color audience_Fg_A_Color_Green = new Color(0f / 255f, 26f / 255f, 0f / 255f, 255f / 255f);

    Color audience_Fg_B_Color;
    Color audience_Fg_B_Color_Grayscale = new Color(27f / 255f, 27f / 255f, 27f / 255f, 255f / 255f);
    Color audience_Fg_B_Color_Purple = new Color(40f / 255f, 0f / 255f, 62f / 255f, 255f / 255f);
    Color audience_Fg_B_Color_Brown = new Color(34f / 255f, 25f / 255f, 22f / 255f, 255f / 255f);
    Color audience_Fg_B_Color_Red = new Color(66f / 255f, 0f / 255f, 1f / 255f, 255f / 255f);
    Color audience_Fg_B_Color_Blue = new Color(2f / 255f, 0f / 255f, 71f / 255f, 255f / 255f);
    Color audience_Fg_B_Color_Green = new Color(0f / 255f, 40f / 255f, 0f / 255f, 255f / 255f);

    Color audience_Fg_C_Color;
    Color audience_Fg_C_Color_Grayscale = new Color(49f / 255f, 49f / 255f, 49f / 255f, 255f / 255f);
    Color audience_Fg_C_Color_Purple = new Color(49f / 255f, 0f / 255f, 74f / 255f, 255f / 255f);
    Color audience_Fg_C_Color_Brown = new Color(45f / 255f, 36f / 255f, 32f / 255f, 255f / 255f);
    Color audience_Fg_C_Color_Red = new Color(80f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);
    Color audience_Fg_C_Color_Blue = new Color(7f / 255f, 0f / 255f, 83f / 255f, 255f / 255f);
    Color audience_Fg_C_Color_Green = new Color(0f / 255f, 53f / 255f, 0f / 255f, 255f / 255f);

    Color audience_Light_Color;
    Color audience_Light_Color_Grayscale = new Color(220f / 255f, 220f / 255f, 220f / 255f, 255f / 255f);
    Color audience_Light_Color_Purple = new Color(212f / 255f, 178f / 255f, 233f / 255f, 255f / 255f);
    Color audience_Light_Color_Brown = new Color(255f / 255f, 249f / 255f, 221f / 255f, 255f / 255f);
    Color audience_Light_Color_Red = new Color(255f / 255f, 213f / 255f, 171f / 255f, 255f / 255f);
    Color audience_Light_Color_Blue = new Color(247f / 255f, 233f / 255f, 255f / 255f);
    Color audience_Light_Color_Green = new Color(176f / 255f, 242f / 255f, 190f / 255f, 255f / 255f);
    

    /// <summary>
    /// The audience sprites toggle between frames 1 and 2: 0.3 seconds a frame idle and 0.1 seconds
    /// after the uncle spotlight or while music plays.
    /// </summary>
    bool audience_Is_Active;
    int audience_Sprite_Step;
    int audience_Sprite_Step_Max = 2;
    float audience_Sprite_Timer;
    float audience_Sprite_Time;
    float audience_Sprite_Time_Slow = 0.3f;
    float audience_Sprite_Time_Fast = 0.1f;
    string audience_SpriteName_A = "Rock_Audience_A_";
    string audience_SpriteName_B = "Rock_Audience_B_";
    string audience_SpriteName_C = "Rock_Audience_C_";
    string audience_SpriteName_D = "Rock_Audience_D_";
    string audience_SpriteName_E = "Rock_Audience_E_";
    string audience_SpriteName_Light = "Rock_Audience_Light_";

    /// <summary>
    /// One entry per foreground group. Step 0 is at rest and step 1 is bobbing. The timer runs from
    /// 0 to audience_Fg_Sprite_Time, which is 1, so it acts as a normalised phase. The rate scales
    /// deltaTime so that one bob lasts the period passed to Audience_Fg_Activate.
    /// </summary>
    bool audience_Fg_Is_Active;
    int[] audience_Fg_Sprite_Step;
    float[] audience_Fg_Sprite_Timer;
    float[] audience_Fg_Sprite_Time_Rate;
    float audience_Fg_Sprite_Time = 1f;
    float audience_Fg_Sprite_Time_A_Slow= 1f;
    float audience_Fg_Sprite_Time_A_Fast= 0.35f;
    float audience_Fg_Sprite_Time_B_Slow = 0.75f;
    float audience_Fg_Sprite_Time_B_Fast = 0.25f;

    /// <summary>
    /// The curve is evaluated at that phase and multiplied by PSS(1.6) to give each group's Y
    /// offset.
    /// </summary>
    public AnimationCurve audience_Fg_Anim_Pos_Y;
    float audience_Fg_Pos_Y_Length = 1.6f;

    public GameObject audience_Fg_A_Obj_Left;
    public UISprite audience_Fg_A_Sprite_Left;
    public UISprite audience_Fg_A_Sprite_Light_Small_A;
    public UISprite audience_Fg_A_Sprite_Light_Small_B;
    public UISprite audience_Fg_A_Sprite_Light_Small_Effect;
    public UISprite[] audience_Fg_A_Sprite_Light_Large_Light;
    public UISprite[] audience_Fg_A_Sprite_Light_Large_Effect;

    /// <summary>
    /// The left foreground group sways. Its phase advances by deltaTime / 3, so one sway takes 3
    /// seconds, and the angle comes from audience_Fg_Left_Anim_Angle.
    /// </summary>
    bool audience_Fg_Left_Is_Active;
    int audience_Fg_Left_Step;
    float audience_Fg_Left_Timer;
    float audience_Fg_Left_Time = 3f;
    public AnimationCurve audience_Fg_Left_Anim_Angle;
    float audience_Fg_Left_Angle_Rate = 5f;

    /// <summary>
    /// The two small lights on the left group swap colours every 0.3 seconds idle and every 0.1
    /// seconds while music plays.
    /// </summary>
    bool audience_Fg_Left_Light_Small_Is_Active;
    int audience_Fg_Left_Light_Small_Sprite_Step;
    int audience_Fg_Left_Light_Small_Sprite_Step_Max = 2;
    float audience_Fg_Left_Light_Small_Sprite_Timer;
    float audience_Fg_Left_Light_Small_Sprite_Time;
    float audience_Fg_Left_Light_Small_Sprite_Time_Slow = 0.3f;
    float audience_Fg_Left_Light_Small_Sprite_Time_Fast = 0.1f;

    /// <summary>
    /// The large lights on the left group are set on or off in a fixed pattern per track by
    /// Audience_Fg_Left_Light_Large_Refresh.
    /// </summary>
    Color audience_Fg_A_Light_Large_Color_On;
    Color audience_Fg_A_Light_Large_Color_On_Grayscale = new Color(245f / 255f, 245f / 255f, 245f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_On_Purple = new Color(255f / 255f, 228f / 255f, 255f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_On_Brown = new Color(255f / 255f, 249f / 255f, 221f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_On_Red = new Color(255f / 255f, 213f / 255f, 171f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_On_Blue = new Color(247f / 255f, 233f / 255f, 255f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_On_Green = new Color(218f / 255f, 255f / 255f, 232f / 255f, 255f / 255f);

    Color audience_Fg_A_Light_Large_Color_Off;
    Color audience_Fg_A_Light_Large_Color_Off_Grayscale = new Color(27f / 255f, 27f / 255f, 27f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_Off_Purple = new Color(40f / 255f, 0f / 255f, 62f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_Off_Brown = new Color(34f / 255f, 25f / 255f, 22f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_Off_Red = new Color(66f / 255f, 0f / 255f, 1f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_Off_Blue = new Color(7f / 255f, 0f / 255f, 83f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Large_Color_Off_Green = new Color(0f / 255f, 40f / 255f, 0f / 255f, 255f / 255f);

    Color audience_Fg_A_Light_Small_Color_Off;
    Color audience_Fg_A_Light_Small_Color_Off_Grayscale = new Color(27f / 255f, 27f / 255f, 27f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_Color_Off_Purple = new Color(40f / 255f, 0f / 255f, 62f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_Color_Off_Brown = new Color(34f / 255f, 25f / 255f, 22f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_Color_Off_Red = new Color(66f / 255f, 0f / 255f, 1f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_Color_Off_Blue = new Color(7f / 255f, 0f / 255f, 83f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_Color_Off_Green = new Color(0f / 255f, 40f / 255f, 0f / 255f, 255f / 255f);

    Color audience_Fg_A_Light_Small_On_A_Color;
    Color audience_Fg_A_Light_Small_On_A_Color_Grayscale = new Color(160f / 255f, 160f / 255f, 160f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_A_Color_Purple = new Color(142f / 255f, 92f / 255f, 166f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_A_Color_Brown = new Color(209f / 255f, 192f / 255f, 165f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_A_Color_Red = new Color(255f / 255f, 114f / 255f, 83f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_A_Color_Blue = new Color(190f / 255f, 177f / 255f, 238f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_A_Color_Green = new Color(30f / 255f, 165f / 255f, 97f / 255f, 255f / 255f);

    Color audience_Fg_A_Light_Small_On_B_Color;
    Color audience_Fg_A_Light_Small_On_B_Color_Grayscale = new Color(245f / 255f, 245f / 255f, 245f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_B_Color_Purple = new Color(255f / 255f, 228f / 255f, 255f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_B_Color_Brown = new Color(255f / 255f, 249f / 255f, 221f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_B_Color_Red = new Color(255f / 255f, 213f / 255f, 171f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_B_Color_Blue = new Color(247f / 255f, 233f / 255f, 255f / 255f, 255f / 255f);
    Color audience_Fg_A_Light_Small_On_B_Color_Green = new Color(218f / 255f, 255f / 255f, 232f / 255f, 255f / 255f);
    //==============================================



    public GameObject light_Obj;
    public UISprite[] light_Sprite;

    /// <summary>
    /// light_Step 0 is off, 1 is fading in, 2 is full and 3 is fading out. light_Is_Active keeps
    /// the beams rotating until a fade-out reaches zero.
    /// </summary>
    bool light_Is_Active;
    int light_Step;
    float light_Alpha;
    Color light_Color;
    /// <summary>
    /// Alpha moves by max × speed × deltaTime, which is 0.3 a second, so each fade takes about 1
    /// second. Rotation is 360 × 0.1, or 36 degrees a second, one turn every 10 seconds.
    /// </summary>
    float light_Alpha_Max = 0.3f;
    float light_Alpha_Speed = 1f;
    float light_Rotate_Speed = 0.1f;
    Color light_Color_Grayscale = new Color(238f / 255f, 238f / 255f, 238f / 255f, 255f / 255f);
    Color light_Color_Purple = new Color(238f / 255f, 238f / 255f, 238f / 255f, 255f / 255f);
    Color light_Color_Brown = new Color(253f / 255f, 235f / 255f, 207f / 255f, 255f / 255f);
    Color light_Color_Red = new Color(255f / 255f, 168f / 255f, 129f / 255f, 255f / 255f);
    Color light_Color_Blue = new Color(232f / 255f, 219f / 255f, 255f / 255f, 255f / 255f);
    Color light_Color_Green = new Color(204f / 255f, 255f / 255f, 218f / 255f, 255f / 255f);
    //==============================================
    


    public UISprite color_Sprite;


    int color_Depth_Start = 2000;
    int color_Depth_Light = 4000;

    float color_Alpha_Start = 0.8f;
    //==============================================



    public GameObject border_Anchor_Left;
    public GameObject border_Anchor_Right;
    //==============================================



    [System.NonSerialized]
    public float ray_ColliderCenterZ = -10f;
    [System.NonSerialized]
    public float ray_Distance = 100f;
    /// <summary>
    /// Compared with the GameObject name of each raycast hit in InputMobile to pick the action.
    /// </summary>
    string button_Name_Prev = "Rock_Button_Prev";
    string button_Name_Next = "Rock_Button_Next";
    string button_Name_Play = "Rock_Button_Play";
    string button_Name_End = "Button_End";
    string button_Skip_Name = "Button_Skip";
    string button_Rate_Name = "Button_Rate";
    public RaycastHit hit;
    public Ray ray;
    //==============================================



    float sound_Fade_In_Time = 1f;

    /// <summary>
    /// Per-track playback volumes. Bgm_Fade_Out also passes them as each track's fade start, so
    /// fades begin from these values.
    /// </summary>
    float sound_Bgm_Highway_Volume = 0.3f;
    float sound_Bgm_Sea_Volume = 0.3f;
    float sound_Bgm_Battle_Volume = 0.3f;
    float sound_Bgm_Boss_Volume = 0.35f;
    float sound_Bgm_Ending_Volume = 0.6f;

    /// <summary>
    /// Audience cheer volume: A for the startup cheer, B as the target of the fade that follows the
    /// fade-in.
    /// </summary>
    float sound_Se_Audience_Volume_A = 0.5f;
    float sound_Se_Audience_Volume_B = 0.3f;

    /// <summary>
    /// Audience loop volume: A at the uncle spotlight, B once the UI wait starts, C while the music
    /// player is stopped. Every other fade on the loop targets 0.
    /// </summary>
    float sound_Se_Audience_Loop_Volume_A = 0.7f;
    float sound_Se_Audience_Loop_Volume_B = 0.2f;
    float sound_Se_Audience_Loop_Volume_C = 0.15f;

    /// <summary>
    /// Spotlight sound volume: A for the first three spotlights, B for the louder uncle spotlight.
    /// </summary>
    float sound_Se_Spot_Light_Volume_A = 0.5f;
    float sound_Se_Spot_Light_Volume_B = 0.7f;

    /// <summary>
    /// Entry point. It must run before Rock_Update, because the updates read arrays, colours and
    /// steps that only these Init calls create.
    /// </summary>
    public void Init()
    {
        // Each flag is written and saved only when it is still 0, so repeat visits do not rewrite
        // PlayerPrefs.
        if (Gp.scene_IsUnlock_9 == 0)
        {
            Gp.scene_IsUnlock_9 = 1;
            PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_9, Gp.scene_IsUnlock_9);
            PlayerPrefs.Save();
        }
        if (Gp.game_Is_Cleared == 0)
        {
            Gp.game_Is_Cleared = 1;
            PlayerPrefs.SetInt(Gp.str_Game_Is_Cleared, Gp.game_Is_Cleared);
            PlayerPrefs.Save();
        }
        Gp.scene = Gp.scene_Rock;
        // The fade sprite is active and black but fully transparent. The visible cover at startup
        // is main.screen_Color_Sprite, set to white further down.
        main.fade_Obj.SetActive(true);
        main.fade_Sprite.color = Color.black;
        main.fade_Sprite.alpha = 0f;
        main.scene_Obj_Rock_Front.SetActive(true);
        main.scene_Obj_Rock_Object.SetActive(true);
        UI_Init();
        main.is_CanTouchUI = true;
        // Places the camera pivot at the opening position and zeroes the child camera's local
        // offset, so only the pivot moves the camera here.
        PosSet(main.camera_Obj_Object_pivot, MyExtension.PSS(rock_Init_Camera_Pos_X), MyExtension.PSS(rock_Init_Camera_Pos_Y));
        main.camera_Obj_Object.transform.localPosition = Vector3.zero;
        main.camera_Object.orthographicSize = rock_Init_Camera_CameraSize;

        // Rock_Init must run before Input_Button_End reads the credit camera X it computes.
        // Bgm_Init must run before any call to Audience_Fg_Left_Light_Large_Refresh, which reads
        // bgm_Track.
        Rock_Init();
        Camera_Init();

        // The screen-colour cover is set white. The fade-in curve built at startup runs from its
        // alpha at that moment down to 0.
        main.screen_Color_Obj.SetActive(true);
        main.screen_Color_Sprite.color = Color.white;
        Ending_UI_Init();
        Bgm_Init();
        Stage_Init();
        Uncle_Init();
        Girl_Init();
        Strong_Init();
        Boss_Init();
        Audience_Init();
        Audience_Fg_Init();
        Light_Init();
        Color_Init();
        Border_Init();

        // Resets the credit objects in ending before the state machine starts.
        ending.Ending_Init();

        // Starts Chart_Update at the startup step with a zeroed timer.
        StepTO(rock_Step_StartUp, 0f);
    }

     /// <summary>
     /// Moves to the next step number. A TiMe of 0 resets the timer. Any other value subtracts it,
     /// so time that ran past the threshold carries into the next step: a stay of 3 ended at timer
     /// 3.02 starts the following fade at 0.02 instead of 0.
     /// </summary>
     void StepNexT(float TiMe)
    {
        step++;
        if (TiMe == 0f)
        {
            timer = 0f;
        }
        else
        {
            timer -= TiMe;
        }
    }
    /// <summary>
    /// Jumps to Step_Target and treats the timer as StepNexT does: reset on 0, otherwise carry the
    /// excess past TiMe.
    /// </summary>
    void StepTO(int Step_Target, float TiMe)
    {
        step = Step_Target;

        if (TiMe == 0f)
        {
            timer = 0f;
        }
        else
        {
            timer -= TiMe;
        }
    }
    /// <summary>
    /// Called once per frame by each timed branch of Chart_Update, so timer stops growing when the
    /// pause check in Rock_Update skips Chart_Update.
    /// </summary>
    void TiMerRun()
    {
        timer += Time.deltaTime;
    }
    /// <summary>
    /// Works out the credit camera's target X. Screens at or below the standard ratio add nothing.
    /// Ratios between standard and max add an eighth of the extra camera width. Max and above add
    /// an eighth of the sprite width range. For example, a camera 80 units wider than standard adds
    /// 10 to PSS(24.5).
    /// </summary>
    void Rock_Init()
    {
        float widthAdjustment = 0;
        if (Gp.screenRatio <= Gp.screenRatio_Standard)
        {
            widthAdjustment = 0f;
        }
        else if (Gp.screenRatio < Gp.screenRatio_Max)
        {
            widthAdjustment = (Gp.cameraWidth - Gp.cameraWidth_Standard) / 8f;
        }
        else
        {
            widthAdjustment = (Gp.sprite_Width_Max - Gp.sprite_Width_Min) / 8f;
        }

        rock_Staff_Camera_Pos_X_Target = MyExtension.PSS(rock_Staff_Camera_Pos_X_Standard) + widthAdjustment;
    }


    /// <summary>
    /// Per-frame driver, skipped entirely while main.is_Pause is set, so every timer in the scene
    /// freezes. Chart_Update runs first, so a state change made this frame is seen by the animation
    /// updates that follow.
    /// </summary>
    public void Rock_Update()
    {
        if (!main.is_Pause)
        {
            Chart_Update();
            Camera_Update();
            Bgm_Update();
            Stage_Ball_Update();
            Stage_Middle_Light_Update();
            Stage_Light_Update();
            Character_Update();
            Audience_Update();
            Audience_Fg_Update();
            Audience_Fg_Left_Update();
            Light_Update();
            Ending_Skip_Update();

            // Touch buttons are polled only on Android and iPhone players. Input_Began is public
            // and is not called here.
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                InputMobile();
            }
        }
    }
    /// <summary>
    /// Master state machine. Each branch either waits until timer passes a threshold or, while
    /// timer is below a duration, evaluates a curve and writes it to sprites; once done it snaps
    /// values to their end state and changes step. Steps with no branch, such as the stay and
    /// end-prompt steps, wait for input.
    /// </summary>
    void Chart_Update()
    {
        // Startup: after 2 seconds the first audience cheer plays, and the next step waits 4 more
        // seconds before the fade-in.
        if (step == rock_Step_StartUp)
        {
            TiMerRun();
            if (timer >= rock_StartUp_Time_WaitTo_Sound_Audience)
            {
                StepNexT(0f);
                sound.Play(sound.se_Audience, ref sound.volume_Se_Audience, sound_Se_Audience_Volume_A);
            }
        }
        else if (step == rock_Step_StartUp+1)
        {
            TiMerRun();
            if (timer >= rock_StartUp_Time_WaitTo_Fade_In)
            {
                // Builds the three fade-in curves, all lasting rock_Fade_In_Time. The screen cover
                // goes from its current alpha to 0. The pause-button tint goes from 0 to 1. The
                // pause-button alpha goes from Alpha_A to main's resting alpha.
                StepTO(rock_Step_FadeIn, 0f);
                main.screen_Color_Anim_Alpha = AnimationCurve.Linear(0f, main.screen_Color_Sprite.alpha, rock_Fade_In_Time, 0f);
                main.ui_Button_Pause_Anim_Color = AnimationCurve.Linear(0f, 0f, rock_Fade_In_Time, 1f);
                main.ui_Button_Pause_Anim_Alpha = AnimationCurve.Linear(0f, ui_Button_Pause_Alpha_A, rock_Fade_In_Time, main.ui_Button_Pause_Alpha);
                // The idle animations start at their slow rates while the stage is still dark.
                Stage_Ball_Activate(stage_Ball_Sprite_Time_Slow);
                Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Slow);
                Stage_Light_Activate(stage_Light_Sprite_Time_Slow);
                Audience_Activate(audience_Sprite_Time_Slow);
                Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Slow, audience_Fg_Sprite_Time_B_Slow);
            }
        }
        else if (step == rock_Step_FadeIn)
        {
            // Fade-in: for 1 second the cover and the pause button follow the curves. The end
            // state is then written directly, because the last frame's timer may stop short of the
            // curve's end.
            TiMerRun();
            if (timer < rock_Fade_In_Time)
            {
                main.screen_Color_Sprite.alpha = main.screen_Color_Anim_Alpha.Evaluate(timer);
                SpriteColor(ref main.ui_Sprite_Button_Pause, main.ui_Button_Pause_Anim_Color.Evaluate(timer), main.ui_Button_Pause_Anim_Alpha.Evaluate(timer));
            }
            else
            {
                StepTO(rock_Step_Light_Girl, 0f);
                main.screen_Color_Sprite.alpha = 0f;
                main.ui_Sprite_Button_Pause.color = Color.white;
                main.ui_Sprite_Button_Pause.alpha = main.ui_Button_Pause_Alpha;
                // Lowers the startup cheer from volume A to B over sound_Fade_In_Time.
                sound.Fade_Activate(ref sound.isFade_Se_Audience, sound_Fade_In_Time, sound.volume_Se_Audience, sound_Se_Audience_Volume_B, ref sound.timer_Se_Audience, ref sound.time_Se_Audience, ref sound.anim_Se_Audience);
            }
        }
        else if (step == rock_Step_Light_Girl)
        {
            // After a 2-second wait, lights the girl. The shadow gets the lit alpha, the circle
            // and spot objects turn on and both sprite layers get tint 1 with their alpha kept.
            TiMerRun();
            if (timer >= rock_Light_Time_WaitTo_Light_Girl)
            {
                StepTO(rock_Step_Light_Strong, 0f);
                girl_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_On;
                girl_Obj_Light_Circle.SetActive(true);
                girl_Obj_Light_Spot.SetActive(true);
                SpriteColor(ref girl_Sprite_Front, 1f, girl_Sprite_Front.alpha);
                SpriteColor(ref girl_Sprite_Back, 1f, girl_Sprite_Back.alpha);
                sound.Play(sound.se_Spot_Light, ref sound.volume_Se_Spot_Light, sound_Se_Spot_Light_Volume_A);
            }
        }
        else if (step == rock_Step_Light_Strong)
        {
            // 0.75 seconds later the strong character is lit in the same way, together with the
            // main dump sprite and all four dump sprites.
            TiMerRun();
            if (timer >= rock_Light_Time_Interval)
            {
                StepTO(rock_Step_Light_Boss, 0f);
                strong_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_On;
                strong_Obj_Light_Circle.SetActive(true);
                strong_Obj_Light_Spot.SetActive(true);
                SpriteColor(ref strong_Sprite_Front, 1f, strong_Sprite_Front.alpha);
                SpriteColor(ref strong_Sprite_Back, 1f, strong_Sprite_Back.alpha);
                SpriteColor(ref dump_Sprite_Main, 1f, dump_Sprite_Main.alpha);
                SpriteColor(ref dump_Sprite_A, 1f, dump_Sprite_A.alpha);
                SpriteColor(ref dump_Sprite_B, 1f, dump_Sprite_B.alpha);
                SpriteColor(ref dump_Sprite_C, 1f, dump_Sprite_C.alpha);
                SpriteColor(ref dump_Sprite_D, 1f, dump_Sprite_D.alpha);
                sound.Play(sound.se_Spot_Light, ref sound.volume_Se_Spot_Light, sound_Se_Spot_Light_Volume_A);
            }
        }
        else if (step == rock_Step_Light_Boss)
        {
            // 0.75 seconds later the boss and the piano are lit.
            TiMerRun();
            if (timer >= rock_Light_Time_Interval)
            {
                StepTO(rock_Step_Light_Uncle, 0f);
                boss_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_On;
                boss_Obj_Light_Circle.SetActive(true);
                boss_Obj_Light_Spot.SetActive(true);
                SpriteColor(ref boss_Sprite_Front, 1f, boss_Sprite_Front.alpha);
                SpriteColor(ref boss_Sprite_Back, 1f, boss_Sprite_Back.alpha);
                SpriteColor(ref piano_Sprite, 1f, piano_Sprite.alpha);
                sound.Play(sound.se_Spot_Light, ref sound.volume_Se_Spot_Light, sound_Se_Spot_Light_Volume_A);
            }
        }
        else if (step == rock_Step_Light_Uncle)
        {
            // After 1.5 more seconds the whole stage lights up at once. The top and foreground
            // lamps switch to their on colour, the uncle is lit, and the audience switches to fast
            // animation.
            TiMerRun();
            if (timer >= rock_Light_Time_WaitTo_Light_Uncle)
            {
                StepNexT(0f);
                stage_Top_Sprite_Light.color = stage_Top_Light_Color_On;
                stage_Top_Sprite_Effect.alpha = 1f;
                stage_Fg_Sprite_Light.color = stage_Top_Light_Color_On;
                stage_Fg_Sprite_Effect.alpha = 1f;
                SpriteColor(ref stage_Item_Sprite, 1f, 1f);
                uncle_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_On;
                uncle_Obj_Light_Circle.SetActive(true);
                uncle_Obj_Light_Spot.SetActive(true);
                SpriteColor(ref uncle_Sprite_Front, 1f, uncle_Sprite_Front.alpha);
                SpriteColor(ref uncle_Sprite_Back, 1f, uncle_Sprite_Back.alpha);
                Audience_Activate(audience_Sprite_Time_Fast);
                Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Fast, audience_Fg_Sprite_Time_B_Fast);
                // The front foreground row was painted black by Audience_Init. It takes its
                // palette colour from this point on, and its small and large lights start in their
                // off colours.
                audience_Fg_A_Sprite_Left.color = audience_Fg_A_Color;
                audience_Fg_A_Sprite_Middle.color = audience_Fg_A_Color;
                audience_Fg_A_Sprite_Right.color = audience_Fg_A_Color;
                audience_Fg_A_Sprite_Chair.color = audience_Fg_A_Color;
                audience_Fg_A_Sprite_Light_Small_A.color = audience_Fg_A_Light_Small_Color_Off;
                audience_Fg_A_Sprite_Light_Small_B.color = audience_Fg_A_Light_Small_Color_Off;
                for(int i=0; i<audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_Off;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
                }
                // The dark overlay disappears at once, while main's colour overlay flashes white
                // at 0.75 alpha. The curve set up here, run over 2 seconds, is evaluated in the
                // next step to bring it back down to 0.
                color_Sprite.alpha = 0f;
                main.color_Sprite.color = Color.white;
                main.color_Sprite.alpha = rock_Light_Uncle_Screen_Color_Alpha;
                Animation(ref main.color_Anim_Alpha, 0f, main.color_Sprite.alpha, rock_Light_Time_Screen_Color_Alpha, 0f);
                // Starts a 3-second camera animation through main. The next step advances it with
                // Camera_Refresh and finishes it with Camera_Target.
                main.Camera_Animation(rock_Light_Time_Camera_Zoom, 0f, 0f, 1f);
                sound.Play(sound.se_Spot_Light, ref sound.volume_Se_Spot_Light, sound_Se_Spot_Light_Volume_B);
                // The one-shot cheer is stopped and replaced by the looping crowd sound at volume
                // A.
                sound.Stop(sound.se_Audience);
                sound.Play(sound.se_Audience_Loop, ref sound.volume_Se_Audience_Loop, sound_Se_Audience_Loop_Volume_A);
            }
        }
        else if (step == rock_Step_Light_Uncle + 1)
        {
            // Runs for rock_Light_Time_Camera_Zoom, which is 3 seconds. The flash curve lasts only
            // 2 seconds, so its last second evaluates past the end of the curve.
            TiMerRun();
            if (timer < rock_Light_Time_Camera_Zoom)
            {
                main.color_Sprite.alpha = main.color_Anim_Alpha.Evaluate(timer);
                main.Camera_Refresh(timer);
            }
            else
            {
                // Snaps the flash to 0 and the camera to its target before the UI wait starts.
                StepTO(rock_Step_UI_Appear, 0f);
                main.color_Sprite.alpha = 0f;
                main.Camera_Target();
            }
        }
        else if (step == rock_Step_UI_Appear)
        {
            // After 1 second, fades the crowd loop from A down to B.
            TiMerRun();
            if (timer >= rock_UI_Appear_Time_WaitTo_Sound_Fade)
            {
                StepNexT(0f);
                sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, sound_Se_Audience_Loop_Volume_B, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
            }
        }
        else if (step == rock_Step_UI_Appear+1)
        {
            // After 2 more seconds, prepares the panel curve that lasts
            // ending.ui_Appear_Time_Appear.
            TiMerRun();
            if (timer >= rock_UI_Appear_Time_WaitTo_Appear)
            {
                StepNexT(0f);
                Animation(ref ending.ui_Anim_Alpha, 0f, 0f, ending.ui_Appear_Time_Appear, 1f);
            }
        }
        else if (step == rock_Step_UI_Appear+2)
        {
            // The panel alpha is written only when Gp.is_UI is set. The timing still runs either
            // way, so the buttons become usable at the same moment whether or not the panel is
            // visible.
            TiMerRun();
            if (timer < ending.ui_Appear_Time_Appear)
            {
                if (Gp.is_UI)
                {
                    ending_UI_Panel.alpha = ending.ui_Anim_Alpha.Evaluate(timer);
                }
            }
            else
            {
                // Enters the stay state. The four buttons become clickable, the crowd loop fades
                // to 0, the small lights start swapping and track 1 starts through Bgm_Play.
                // bgm_Step is set to playing just before that call, and Bgm_Play writes the same
                // value again.
                StepTO(rock_Step_Stay, 0f);
                if (Gp.is_UI)
                {
                    ending_UI_Panel.alpha = 1f;
                }
                ui_Rock_BoxCollider_Button_Prev.enabled = true;
                ui_Rock_BoxCollider_Button_Next.enabled = true;
                ui_Rock_BoxCollider_Button_Play.enabled = true;
                ui_Rock_BoxCollider_Button_End.enabled = true;
                sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, 0f, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
                bgm_Step = bgm_Step_Playing;
                audience_Fg_Left_Light_Small_Is_Active = true;
                Bgm_Play();
            }
        }

        else if (step == ending.step_Staff)
        {
            // First credit step, entered from Input_Button_End. The pause button, the control
            // panel and the credit colour sprite follow the curves made there, while
            // main.Camera_Refresh moves the camera to the credit position.
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                main.ui_Sprite_Button_Pause.alpha = main.ui_Button_Pause_Anim_Alpha.Evaluate(timer);
                if (Gp.is_UI)
                {
                    ending_UI_Panel.alpha = ending.ui_Anim_Alpha.Evaluate(timer);
                }
                main.Camera_Refresh(timer);
                ending.ending_Color_Sprite.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                // Hides the pause button and snaps the panel, camera and colour sprite to their
                // final state. The overshoot past staff_Time_Fade carries into the next wait.
                StepNexT(ending.staff_Time_Fade);
                main.ui_Obj_Button_Pause.SetActive(false);
                if (Gp.is_UI)
                {
                    ending_UI_Panel.alpha = 0f;
                }
                main.Camera_Target();
                ending.ending_Color_Sprite.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff+1)
        {
            // Waits staff_Time_WaitTo_Bgm before the first credit section appears.
            TiMerRun();
            if (timer >= ending.staff_Time_WaitTo_Bgm)
            {
                // Each credit section follows the same four sub-steps: wait staff_Time_Interval,
                // fade in over staff_Time_Fade, hold for staff_Time_Stay, fade out over
                // staff_Time_Fade. Every hand-off passes its duration to StepNexT or StepTO so
                // that frame overshoot is kept.
                StepTO(ending.step_Staff_Creator, ending.staff_Time_WaitTo_Bgm);
                ending.ending_Obj_Creator.SetActive(true);
                ending.ending_Sprite_Creator_Title.alpha = 0f;
                ending.ending_Sprite_Creator_Text.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_Creator)
        {
            // Fades the first section's title and text in with the 0-to-1 curve.
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Creator_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Creator_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_Creator_Title.alpha = 1f;
                ending.ending_Sprite_Creator_Text.alpha = 1f;
                // The credits music starts only once this first section is fully shown. The final
                // false argument goes to sound.PlayBgm unchanged.
                sound.PlayBgm(sound.bgm_Ending, ref sound.volume_Bgm_Ending, ending.sound_Bgm_Ending_Volume, false);
            }
        }
        else if (step == ending.step_Staff_Creator+1)
        {
            // Holds the section, then rebuilds ending_Anim as a 1-to-0 curve for the fade-out.
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
            }
        }
        else if (step == ending.step_Staff_Creator+2)
        {
            // Fades out, then hides the section's object before the next section starts.
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Creator_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Creator_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_Art, ending.staff_Time_Fade);
                ending.ending_Obj_Creator.SetActive(false);
            }
        }

        else if (step == ending.step_Staff_Art)
        {
            // Art section: same wait, fade-in, hold and fade-out cycle as the first section, with
            // its own title and text sprites.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Obj_Art.SetActive(true);
                ending.ending_Sprite_Art_Title.alpha = 0f;
                ending.ending_Sprite_Art_Text.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_Art+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Art_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Art_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_Art_Title.alpha = 1f;
                ending.ending_Sprite_Art_Text.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff_Art+2)
        {
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
            }
        }
        else if (step == ending.step_Staff_Art+3)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Art_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Art_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_Music, ending.staff_Time_Fade);
                ending.ending_Obj_Art.SetActive(false);
            }
        }

        else if (step == ending.step_Staff_Music)
        {
            // Music section, using the same four sub-steps.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Obj_Music.SetActive(true);
                ending.ending_Sprite_Music_Title.alpha = 0f;
                ending.ending_Sprite_Music_Text.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_Music+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Music_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Music_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_Music_Title.alpha = 1f;
                ending.ending_Sprite_Music_Text.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff_Music+2)
        {
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
            }
        }
        else if (step == ending.step_Staff_Music+3)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Music_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Music_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_Sound_Effect, ending.staff_Time_Fade);
                ending.ending_Obj_Music.SetActive(false);
            }
        }

        else if (step == ending.step_Staff_Sound_Effect)
        {
            // Sound-effect section, using the same four sub-steps, with three sprites faded
            // together.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Obj_Sound_Effect.SetActive(true);
                ending.ending_Sprite_Sound_Effect_Title.alpha = 0f;
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = 0f;
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_Sound_Effect+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Sound_Effect_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_Sound_Effect_Title.alpha = 1f;
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = 1f;
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff_Sound_Effect+2)
        {
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
            }
        }
        else if (step == ending.step_Staff_Sound_Effect+3)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Sound_Effect_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_Program, ending.staff_Time_Fade);
                ending.ending_Obj_Sound_Effect.SetActive(false);
            }
        }
        
        else if (step == ending.step_Staff_Program)
        {
            // Program section, using the same four sub-steps.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Obj_Program.SetActive(true);
                ending.ending_Sprite_Program_Title.alpha = 0f;
                ending.ending_Sprite_Program_Text.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_Program+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Program_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Program_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_Program_Title.alpha = 1f;
                ending.ending_Sprite_Program_Text.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff_Program+2)
        {
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
            }
        }
        else if (step == ending.step_Staff_Program+3)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Program_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Program_Text.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_Special_Thanks, ending.staff_Time_Fade);
                ending.ending_Obj_Program.SetActive(false);
            }
        }

        else if (step == ending.step_Staff_Special_Thanks)
        {
            // Special-thanks section: instead of fading, the object scrolls in Y from the start
            // position to the end position over staff_Time_Special_Thanks.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Obj_Special_Thanks.SetActive(true);
                PosSetY(ending.ending_Obj_Special_Thanks, ending.staff_Special_Thanks_Pos_Y_Start);
                ending.ending_Anim = AnimationCurve.Linear(0f, ending.staff_Special_Thanks_Pos_Y_Start, ending.staff_Time_Special_Thanks, ending.staff_Special_Thanks_Pos_Y_End);
            }
        }
        else if (step == ending.step_Staff_Special_Thanks+1)
        {
            // Moves the scrolling object along the curve each frame, then hides it and carries the
            // overshoot into the next section's wait.
            TiMerRun();
            if (timer < ending.staff_Time_Special_Thanks)
            {
                PosSetY(ending.ending_Obj_Special_Thanks, ending.ending_Anim.Evaluate(timer));
            }
            else
            {
                StepTO(ending.step_Staff_Sign, ending.staff_Time_Special_Thanks);
                ending.ending_Obj_Special_Thanks.SetActive(false);
            }
        }

        else if (step == ending.step_Staff_Sign)
        {
            // Sign section: three sprites fade in, hold and fade out together.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Obj_Sign.SetActive(true);
                ending.ending_Sprite_Sign.alpha = 0f;
                ending.ending_Sprite_Sign_Present.alpha = 0f;
                ending.ending_Sprite_Sign_Name.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_Sign+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Sign.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sign_Present.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sign_Name.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_Sign.alpha = 1f;
                ending.ending_Sprite_Sign_Present.alpha = 1f;
                ending.ending_Sprite_Sign_Name.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff_Sign+2)
        {
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
            }
        }
        else if (step == ending.step_Staff_Sign + 3)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_Sign.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sign_Present.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Sign_Name.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_GameLogo, ending.staff_Time_Fade);
                ending.ending_Obj_Sign.SetActive(false);
            }
        }

        else if (step == ending.step_Staff_GameLogo)
        {
            // Game-logo section. Its sprite alpha is never reset at the start here, so it relies
            // on the logo already being transparent when this step begins.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(ending.staff_Time_Interval);
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_GameLogo+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_GameLogo.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(ending.staff_Time_Fade);
                ending.ending_Sprite_GameLogo.alpha = 1f;
            }
        }
        else if (step == ending.step_Staff_GameLogo+2)
        {
            TiMerRun();
            if (timer >= ending.staff_Time_Stay)
            {
                StepNexT(ending.staff_Time_Stay);
                ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.staff_Time_Fade, 0f);
                // The skip button starts fading out as the logo begins to fade, so it cannot be
                // pressed during the last fade before the ending text.
                Ending_Skip_Disappear();
            }
        }
        else if (step == ending.step_Staff_GameLogo+3)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_GameLogo.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_Staff_The_End, ending.staff_Time_Fade);
                ending.ending_Sprite_GameLogo.alpha = 0f;
            }
        }

        else if (step == ending.step_Skip)
        {
            // Reached from Ending_Skip_Activate. The whole credit panel fades out by a per-frame
            // amount from MyExtension.TiMe. When it reaches zero, the timer is preset to
            // staff_Time_Interval, so the wait in step_Staff_The_End passes on the next frame.
            float ending_Panel_Alpha = ending.ending_Panel.alpha - MyExtension.TiMe(rock_Fade_Alpha_Speed);
            if (ending_Panel_Alpha <= 0f)
            {
                StepTO(ending.step_Staff_The_End, 0f);
                timer = ending.staff_Time_Interval;
                ending.ending_Panel.alpha = 0f;
            }
            else
            {
                ending.ending_Panel.alpha = ending_Panel_Alpha;
            }
        }

        else if (step == ending.step_Staff_The_End)
        {
            // Waits staff_Time_Interval, then fades the closing text in. The step that follows
            // that fade, step_End_A, has no branch and waits for a tap in Input_Began.
            TiMerRun();
            if (timer >= ending.staff_Time_Interval)
            {
                StepNexT(0f);
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.staff_Time_Fade, 1f);
            }
        }
        else if (step == ending.step_Staff_The_End+1)
        {
            TiMerRun();
            if (timer < ending.staff_Time_Fade)
            {
                ending.ending_Sprite_The_End.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepTO(ending.step_End_A, 0f);
                ending.ending_Sprite_The_End.alpha = 1f;
            }
        }

        else if (step == ending.step_End_A+1)
        {
            // Reached by tapping in step_End_A. The closing text fades out with the curve
            // Input_Began built, then the rate prompt is shown with all parts transparent and the
            // colliders off.
            TiMerRun();
            if (timer < ending.end_Time_Fade)
            {
                ending.ending_Sprite_The_End.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(0f);
                ending.ending_Sprite_The_End.alpha = 0f;
                ending.ending_Obj_Rate.SetActive(true);
                // Records in PlayerPrefs that the rate prompt has been reached.
                Gp.rate_Is_Unlock = 1;
                PlayerPrefs.SetInt(Gp.str_Rate_Is_Unlock, Gp.rate_Is_Unlock);
                PlayerPrefs.Save();
                ending.ending_Button_Rate_Collider.enabled = false;
                ending.ending_Sprite_Rate_Title.alpha = 0f;
                ending.ending_Sprite_Rate_Button.alpha = 0f;
                ending.ending_Sprite_Rate_Subtitle.alpha = 0f;
                ending.ending_Button_Skip_Obj.SetActive(true);
                ending.ending_Button_Skip_Collider.enabled = false;
                ending.ending_Button_Skip_Sprite.alpha = 0f;
                ending.ending_Anim = AnimationCurve.Linear(0f, 0f, ending.end_Time_Fade, 1f);
            }
        }

        else if (step == ending.step_End_A+2)
        {
            // Fades the rate prompt and the skip button in together, and enables both colliders
            // only after the fade ends.
            TiMerRun();
            if (timer < ending.end_Time_Fade)
            {
                ending.ending_Sprite_Rate_Title.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Rate_Button.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Sprite_Rate_Subtitle.alpha = ending.ending_Anim.Evaluate(timer);
                ending.ending_Button_Skip_Sprite.alpha = ending.ending_Anim.Evaluate(timer);
            }
            else
            {
                StepNexT(0f);
                ending.ending_Sprite_Rate_Title.alpha = 1f;
                ending.ending_Sprite_Rate_Button.alpha = 1f;
                ending.ending_Sprite_Rate_Subtitle.alpha = 1f;
                ending.ending_Button_Skip_Sprite.alpha = 1f;
                ending.ending_Button_Rate_Collider.enabled = true;
                ending.ending_Button_Skip_Collider.enabled = true;
            }
        }

        else if (step == ending.step_End_B+1)
        {
            // Fade to black: the cover's alpha rises by a per-frame amount from MyExtension.TiMe
            // until it reaches 1. Input_Began and Rate_Skip set the cover black at alpha 0 before
            // entering this step.
            float screen_Color_Sprite_Alpha = main.screen_Color_Sprite.alpha + MyExtension.TiMe(ending.end_Fade_Alpha_Speed);
            if (screen_Color_Sprite_Alpha < 1f)
            {
                main.screen_Color_Sprite.alpha = screen_Color_Sprite_Alpha;
            }
            else
            {
                StepNexT(0f);
                main.screen_Color_Sprite.alpha = 1f;
            }
        }
        else if (step == ending.step_End_B+2)
        {
            // After time_WaitTo_Change_Scene, loads the night roadside scene whose name matches
            // Gp.color_Mode 0 to 5. Any other value loads nothing, and the step stays here.
            TiMerRun();
            if (timer >= ending.time_WaitTo_Change_Scene)
            {
                // Gp.scene is set before the load call, so the value is already in place when the
                // new scene starts.
                Gp.scene = Gp.scene_Roadside_Night;
                if (Gp.color_Mode == 0)
                {
                    Application.LoadLevel("Grayscale_Roadside_Night");
                }
                else if (Gp.color_Mode == 1)
                {
                    Application.LoadLevel("Purple_Roadside_Night");
                }
                else if (Gp.color_Mode == 2)
                {
                    Application.LoadLevel("Brown_Roadside_Night");
                }
                else if (Gp.color_Mode == 3)
                {
                    Application.LoadLevel("Red_Roadside_Night");
                }
                else if (Gp.color_Mode == 4)
                {
                    Application.LoadLevel("Blue_Roadside_Night");
                }
                else if (Gp.color_Mode == 5)
                {
                    Application.LoadLevel("Green_Roadside_Night");
                }
            }
        }
    }

    /// <summary>
    /// Tap handler. main.Touch_Began runs even while paused, and the rest only when not paused.
    /// During timed waits a tap sets timer to the wait's threshold, so the next Chart_Update passes
    /// its check at once. The spotlight intervals, fades and camera zoom have no case here, so taps
    /// do not skip them.
    /// </summary>
    public void Input_Began()
	{
        main.Touch_Began();
		if (!main.is_Pause)
		{
            if (step == rock_Step_StartUp)
            {
                timer = rock_StartUp_Time_WaitTo_Sound_Audience;
            }
            else if (step == rock_Step_StartUp+1)
            {
                timer = rock_StartUp_Time_WaitTo_Fade_In;
            }
            else if (step == rock_Step_Light_Girl)
            {
                timer = rock_Light_Time_WaitTo_Light_Girl;
            }
            else if (step == rock_Step_UI_Appear)
            {
                timer = rock_UI_Appear_Time_WaitTo_Sound_Fade;
            }
            else if (step == rock_Step_UI_Appear+1)
            {
                timer = rock_UI_Appear_Time_WaitTo_Appear;
            }
            else if (step == rock_Step_Stay)
            {
                // While music plays, a tap cuts the camera tour to its next shot. In a stay step
                // it fills camera_Timer so the next move starts on the next frame. In a move step
                // it jumps to that shot's stay with a full timer, so the move in progress is
                // dropped without Camera_Target or a size loop.
                if (camera_Step == camera_Step_Standard)
                {
                    camera_Step = camera_Step_Standard + 1;
                    camera_Time = camera_Time_Stay_A;
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Standard + 1)
                {
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Middle)
                {
                    camera_Step = camera_Step_Middle + 1;
                    camera_Time = camera_Time_Stay_B;
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Middle + 1)
                {
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Uncle)
                {
                    camera_Step = camera_Step_Uncle + 1;
                    camera_Time = camera_Time_Stay_C;
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Uncle + 1)
                {
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Girl)
                {
                    camera_Step = camera_Step_Girl + 1;
                    camera_Time = camera_Time_Stay_C;
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Girl + 1)
                {
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Strong)
                {
                    camera_Step = camera_Step_Strong + 1;
                    camera_Time = camera_Time_Stay_C;
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Strong + 1)
                {
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Boss)
                {
                    camera_Step = camera_Step_Boss + 1;
                    camera_Time = camera_Time_Stay_C;
                    camera_Timer = camera_Time;
                }
                else if (camera_Step == camera_Step_Boss + 1)
                {
                    camera_Timer = camera_Time;
                }
            }
            else if (step == ending.step_End_A)
            {
                // At the closing text, a tap leads to the rate prompt by fading the text out. If
                // the credits music had been skipped, the tap instead goes straight to the fade to
                // black.
                if (!ending.rate_Ending_Bgm_Is_Skipped)
                {
                    StepNexT(0f);
                    ending.ending_Anim = AnimationCurve.Linear(0f, 1f, ending.end_Time_Fade, 0f);
                    sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                }
                else
                {
                    StepTO(ending.step_End_B+1, 0f);
                    main.screen_Color_Sprite.color = Color.black;
                    main.screen_Color_Sprite.alpha = 0f;
                    sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                }
            }
            else if (step == ending.step_End_B)
            {
                // step_End_B is entered from Rate. The next tap starts the fade to black with the
                // cover reset to black at alpha 0.
                StepTO(ending.step_End_B+1, 0f);
                main.screen_Color_Sprite.color = Color.black;
                main.screen_Color_Sprite.alpha = 0f;
                sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
            }
        }
    }

    /// <summary>
    /// Starts the credits. If music is playing, only the current track fades out and the dancing
    /// continues. Otherwise every animation is set to its music-playing state first, so the credits
    /// run over a lively stage in both cases.
    /// </summary>
    void Input_Button_End()
    {
        if (bgm_Step == bgm_Step_Playing)
        {
            Bgm_Fade_Out();
        }
        else
        {
            Stage_Ball_Activate(stage_Ball_Sprite_Time_Fast);
            Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Fast);
            Stage_Light_Activate(stage_Light_Sprite_Time_Fast);

            Character_Activate();
            PosSetX(uncle_Obj_Shadow, MyExtension.PSS(uncle_Shadow_Pos_X_Active));
            uncle_Sprite_Shadow.width = uncle_Shadow_Width_Active;
            PosSetX(girl_Obj_Shadow, MyExtension.PSS(girl_Shadow_Pos_X_Active));
            girl_Sprite_Shadow.width = girl_Shadow_Width_Active;

            Audience_Activate(audience_Sprite_Time_Fast);
            Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Fast, audience_Fg_Sprite_Time_B_Fast);

            Audience_Fg_Left_Light_Small(audience_Fg_Left_Light_Small_Sprite_Time_Fast);
            Audience_Fg_Left_Activate();
            Audience_Fg_Left_Light_Large_Refresh();

            Light_Activate();
        }

        // From here on, Bgm_Update does nothing because step is no longer below ending.step_Staff.
        // bgm_Step may stay at playing, but Bgm_End never fires.
        StepTO(ending.step_Staff, 0f);
        main.is_CanTouchUI = false;
        Animation(ref main.ui_Button_Pause_Anim_Alpha, 0f, main.ui_Sprite_Button_Pause.alpha, ending.staff_Time_UI_Fade, 0f);

        ui_Rock_BoxCollider_Button_Prev.enabled = false;
        ui_Rock_BoxCollider_Button_Next.enabled = false;
        ui_Rock_BoxCollider_Button_Play.enabled = false;
        ui_Rock_BoxCollider_Button_End.enabled = false;
        Animation(ref ending.ui_Anim_Alpha, 0f, ending_UI_Panel.alpha, ending.staff_Time_UI_Fade, 0f);

        // Stops the camera tour so Camera_Update no longer competes with the credit camera
        // animation. The camera moves to the width-adjusted X from Rock_Init, PSS of the target Y
        // and size 0.72.
        camera_Is_Active = false;
        main.Camera_Animation(ending.staff_Time_Fade, rock_Staff_Camera_Pos_X_Target, MyExtension.PSS(rock_Staff_Camera_Pos_Y_Target), rock_Staff_Camera_CameraSize_Target);

        main.scene_Obj_Ending_Staff.SetActive(true);
        ending.ending_Color_Sprite.alpha = 0f;
        Animation(ref ending.ending_Anim, 0f, 0f, ending.staff_Time_Fade, 1f);
        Ending_Skip_Appear();

        sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, 0f, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);

        // Clears the skip flag, so Input_Began at the closing text only takes its shortcut if the
        // skip button is pressed during these credits.
        ending.rate_Ending_Bgm_Is_Skipped = false;
    }
    /// <summary>
    /// Shows the pause button black. It is faint (Alpha_A) when Gp.is_UI is set and invisible
    /// otherwise. The fade-in curves later turn it white at its resting alpha.
    /// </summary>
    void UI_Init()
    {
        main.ui_Obj_Button_Pause.SetActive(true);
        main.ui_Sprite_Button_Pause.color = Color.black;
        if (Gp.is_UI)
        {
            main.ui_Sprite_Button_Pause.alpha = ui_Button_Pause_Alpha_A;
        }
        else
        {
            main.ui_Sprite_Button_Pause.alpha = 0f;
        }
    }
    /// <summary>
    /// Shows the control panel transparent, places its side anchors, disables all four buttons
    /// until the stay step, and applies the shared icon and background alphas from ending.
    /// </summary>
    void Ending_UI_Init()
    {
        main.scene_Obj_Ending_UI.SetActive(true);
        ending_UI_Obj_Button_Prev.SetActive(true);
        ending_UI_Obj_Button_Next.SetActive(true);
        ending_UI_Obj_Button_Play.SetActive(true);
        ending_UI_Obj_Button_End.SetActive(true);
        ending_UI_Panel.alpha = 0f;

        // Anchors sit at minus and plus half of a width chosen by screen ratio: sprite_Width_Min
        // at or below standard, cameraWidth between standard and max, sprite_Width_Max at max and
        // above. For example, a cameraWidth of 20 in the middle range puts them at -10 and 10.
        if (Gp.screenRatio <= Gp.screenRatio_Standard)
        {
            MyBehaviour.PosSetX(ending_UI_Anchor_Left, Gp.sprite_Width_Min / 2f * -1f);
            MyBehaviour.PosSetX(ending_UI_Anchor_Right, Gp.sprite_Width_Min / 2f);
        }
        else if (Gp.screenRatio < Gp.screenRatio_Max)
        {
            MyBehaviour.PosSetX(ending_UI_Anchor_Left, Gp.cameraWidth / 2f * -1f);
            MyBehaviour.PosSetX(ending_UI_Anchor_Right, Gp.cameraWidth / 2f);
        }
        else
        {
            MyBehaviour.PosSetX(ending_UI_Anchor_Left, Gp.sprite_Width_Max / 2f * -1f);
            MyBehaviour.PosSetX(ending_UI_Anchor_Right, Gp.sprite_Width_Max / 2f);
        }

        ui_Rock_BoxCollider_Button_Prev.enabled = false;
        ui_Rock_BoxCollider_Button_Next.enabled = false;
        ui_Rock_BoxCollider_Button_Play.enabled = false;
        ui_Rock_BoxCollider_Button_End.enabled = false;

        ui_Rock_Sprite_Button_Prev_Icon.alpha = ending.ui_Icon_Alpha;
        ui_Rock_Sprite_Button_Next_Icon.alpha = ending.ui_Icon_Alpha;
        ui_Rock_Sprite_Button_Play_Icon.alpha = ending.ui_Icon_Alpha;
        ui_Rock_Sprite_Button_End_Icon.alpha = ending.ui_Icon_Alpha;

        ui_Rock_Sprite_Button_Prev_Bg.alpha = ending.ui_Bg_Alpha;
        ui_Rock_Sprite_Button_Next_Bg.alpha = ending.ui_Bg_Alpha;
        ui_Rock_Sprite_Button_Play_Bg.alpha = ending.ui_Bg_Alpha;
        ui_Rock_Sprite_Button_End_Bg.alpha = ending.ui_Bg_Alpha;

        // The Stop icon is shown up front, since the stay step starts music at once.
        SpriteRefresh(ref ui_Rock_Sprite_Button_Play_Icon, ui_Rock_SpriteName_Stop, 0);
    }
    /// <summary>
    /// Leaves the tour idle at the standard shot. Camera_Activate starts it.
    /// </summary>
    void Camera_Init()
    {
        camera_Is_Active= false;
        camera_Step = camera_Step_Standard;
        camera_Timer = 0f;
        camera_Time = camera_Time_Stay_A;
    }
    /// <summary>
    /// Restarts the tour from the standard shot with a 1-second move there, then turns on
    /// Camera_Update.
    /// </summary>
    void Camera_Activate()
    {
        camera_Step = camera_Step_Standard;
        camera_Timer = 0f;
        camera_Time = camera_Time_Move_A;
        main.Camera_Animation(camera_Time_Move_A, MyExtension.PSS(camera_Standard_Pos_X), MyExtension.PSS(camera_Standard_Pos_Y), camera_Standard_CameraSize);
        camera_Is_Active = true;
    }
    /// <summary>
    /// Sends the camera back to the wide view over 1 second. camera_Is_Active stays set, so
    /// Camera_Update keeps refreshing the move until the Stop step clears the flag.
    /// </summary>
    void Camera_Stop()
    {
        camera_Step = camera_Step_Stop;
        camera_Timer = 0f;
        camera_Time = camera_Time_Move_A;
        main.Camera_Animation(camera_Time_Move_A, MyExtension.PSS(camera_Standard_Pos_X), MyExtension.PSS(camera_Standard_Pos_Y), camera_Standard_CameraSize);
    }
    /// <summary>
    /// Same return as Camera_Stop, but slower at 1.5 seconds. It is used when a track ends by
    /// itself.
    /// </summary>
    void Camera_End()
    {
        camera_Step = camera_Step_Stop;
        camera_Timer = 0f;
        camera_Time = camera_Time_Move_D;
        main.Camera_Animation(camera_Time_Move_D, MyExtension.PSS(camera_Standard_Pos_X), MyExtension.PSS(camera_Standard_Pos_Y), camera_Standard_CameraSize);
    }

    /// <summary>
    /// Steps the camera tour. A move step calls main.Camera_Refresh with the elapsed time until the
    /// move ends, then snaps with Camera_Target, starts that shot's size loop and enters the stay.
    /// A stay step only waits and then starts the next shot's move.
    /// </summary>
    void Camera_Update()
    {
        if (camera_Is_Active)
        {
            camera_Timer += Time.deltaTime;

            // 大中心
            if (camera_Step == camera_Step_Standard)
            {
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    // camera_Step++ turns a move step into its stay step, which depends on each
                    // stay number being its move number plus one.
                    camera_Step++;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Stay_A;
                    main.Camera_Target();
                    main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time_A, camera_CameraSize_Loop_Rate_A);
                }
            }
            else if (camera_Step == camera_Step_Standard + 1)
            {
                if (camera_Timer >= camera_Time)
                {
                    camera_Step = camera_Step_Middle;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Move_A;
                    main.Camera_Animation(camera_Time_Move_A, MyExtension.PSS(camera_Middle_Pos_X), MyExtension.PSS(camera_Middle_Pos_Y), camera_Middle_CameraSize);
                }
            }

            else if (camera_Step == camera_Step_Middle)
            {
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    camera_Step++;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Stay_B;
                    main.Camera_Target();
                    main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time_B, camera_CameraSize_Loop_Rate_B);
                }
            }
            else if (camera_Step == camera_Step_Middle + 1)
            {
                if (camera_Timer >= camera_Time)
                {
                    camera_Step = camera_Step_Uncle;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Move_B;
                    main.Camera_Animation(camera_Time_Move_B, MyExtension.PSS(camera_Uncle_Pos_X), MyExtension.PSS(camera_Uncle_Pos_Y), camera_Uncle_CameraSize);
                }
            }

            // 叔叔
            else if (camera_Step == camera_Step_Uncle)
            {
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    camera_Step++;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Stay_C;
                    main.Camera_Target();
                    main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time_C, camera_CameraSize_Loop_Rate_C);
                }
            }
            else if (camera_Step == camera_Step_Uncle + 1)
            {
                if (camera_Timer >= camera_Time)
                {
                    camera_Step = camera_Step_Girl;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Move_B;
                    main.Camera_Animation(camera_Time_Move_B, MyExtension.PSS(camera_Girl_Pos_X), MyExtension.PSS(camera_Girl_Pos_Y), camera_Girl_CameraSize);
                }
            }

            else if (camera_Step == camera_Step_Girl)
            {
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    camera_Step++;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Stay_C;
                    main.Camera_Target();
                    main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time_C, camera_CameraSize_Loop_Rate_C);
                }
            }
            else if (camera_Step == camera_Step_Girl + 1)
            {
                if (camera_Timer >= camera_Time)
                {
                    camera_Step = camera_Step_Strong;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Move_C;
                    main.Camera_Animation(camera_Time_Move_C, MyExtension.PSS(camera_Strong_Pos_X), MyExtension.PSS(camera_Strong_Pos_Y), camera_Strong_CameraSize);
                }
            }

            // 女孩 ⇆ 康康
            else if (camera_Step == camera_Step_Strong)
            {
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    camera_Step++;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Stay_C;
                    main.Camera_Target();
                    main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time_C, camera_CameraSize_Loop_Rate_C);
                }
            }
            else if (camera_Step == camera_Step_Strong + 1)
            {
                if (camera_Timer >= camera_Time)
                {
                    camera_Step = camera_Step_Boss;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Move_C;
                    main.Camera_Animation(camera_Time_Move_C, MyExtension.PSS(camera_Boss_Pos_X), MyExtension.PSS(camera_Boss_Pos_Y), camera_Boss_CameraSize);
                }
            }

            // 康康 ⇆ 贝斯
            else if (camera_Step == camera_Step_Boss)
            {
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    camera_Step++;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Stay_C;
                    main.Camera_Target();
                    main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time_C, camera_CameraSize_Loop_Rate_C);
                }
            }
            else if (camera_Step == camera_Step_Boss + 1)
            {
                if (camera_Timer >= camera_Time)
                {
                    // The boss stay hands back to the standard shot, so the tour repeats for as
                    // long as the music plays.
                    camera_Step = camera_Step_Standard;
                    camera_Timer = 0f;
                    camera_Time = camera_Time_Move_A;
                    main.Camera_Animation(camera_Time_Move_A, MyExtension.PSS(camera_Standard_Pos_X), MyExtension.PSS(camera_Standard_Pos_Y), camera_Standard_CameraSize);
                }
            }

            else if (camera_Step == camera_Step_Stop)
            {
                // The return move: once it ends, the camera is snapped to its target and the tour
                // stops until Camera_Activate runs again.
                if (camera_Timer < camera_Time)
                {
                    main.Camera_Refresh(camera_Timer);
                }
                else
                {
                    main.Camera_Target();
                    camera_Is_Active = false;
                }
            }
        }
    }
    /// <summary>
    /// Track 1 is first. bgm_Step 0 equals bgm_Step_Stop, so Bgm_Update ignores the player until
    /// the stay step sets it to playing.
    /// </summary>
    void Bgm_Init()
    {
        bgm_Step = 0;
        bgm_Track = 1;
    }
    /// <summary>
    /// Fades out the current track before decrementing, because Bgm_Fade_Out picks the clip by
    /// bgm_Track. Track 1 wraps to 5.
    /// </summary>
    void Bgm_Prev()
    {
        Bgm_Fade_Out();
        bgm_Track--;
        if (bgm_Track < 1)
        {
            bgm_Track = bgm_Track_Max;
        }
        // When stopped, the new track plays at once. Otherwise the stage drops to idle and
        // Bgm_Update plays the new track after bgm_Time_Interval, 1.5 seconds. During that gap the
        // audience keeps cheering fast and only the small lights slow down.
        if (bgm_Step == bgm_Step_Stop)
        {
            Bgm_Play();
        }
        else
        {
            bgm_Step = bgm_Step_Interval;
            bgm_Timer = 0f;
            Audience_Fg_Left_Light_Large_Refresh();
            Stage_Ball_Activate(stage_Ball_Sprite_Time_Slow);
            Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Slow);
            Stage_Light_Activate(stage_Light_Sprite_Time_Slow);
            Character_Stop();
            Audience_Activate(audience_Sprite_Time_Fast);
            Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Fast, audience_Fg_Sprite_Time_B_Fast);
            Audience_Fg_Left_Light_Small(audience_Fg_Left_Light_Small_Sprite_Time_Slow);
            Audience_Fg_Left_Stop();
            Light_Stop();
            Camera_Stop();
        }
        sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, 0f, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
    }
    /// <summary>
    /// Same as Bgm_Prev, moving forward; track 5 wraps to 1.
    /// </summary>
    void Bgm_Next()
    {
        Bgm_Fade_Out();
        bgm_Track++;
        if (bgm_Track > bgm_Track_Max)
        {
            bgm_Track = 1;
        }
        if (bgm_Step == bgm_Step_Stop)
        {
            Bgm_Play();
        }
        else
        {
            bgm_Step = bgm_Step_Interval;
            bgm_Timer = 0f;
            Audience_Fg_Left_Light_Large_Refresh();
            Stage_Ball_Activate(stage_Ball_Sprite_Time_Slow);
            Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Slow);
            Stage_Light_Activate(stage_Light_Sprite_Time_Slow);
            Character_Stop();
            Audience_Activate(audience_Sprite_Time_Fast);
            Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Fast, audience_Fg_Sprite_Time_B_Fast);
            Audience_Fg_Left_Light_Small(audience_Fg_Left_Light_Small_Sprite_Time_Slow);
            Audience_Fg_Left_Stop();
            Light_Stop();
            Camera_Stop();
        }
        sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, 0f, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
    }
    /// <summary>
    /// Puts every animation into its music-playing state and then starts the track. The characters
    /// are activated before the track's intervals are set, so each one's first pose timing already
    /// uses the new intervals from the next frame.
    /// </summary>
    void Bgm_Play()
    {
        SpriteRefresh(ref ui_Rock_Sprite_Button_Play_Icon, ui_Rock_SpriteName_Stop, 0);
        Stage_Ball_Activate(stage_Ball_Sprite_Time_Fast);
        Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Fast);
        Stage_Light_Activate(stage_Light_Sprite_Time_Fast);
        Character_Activate();
        PosSetX(uncle_Obj_Shadow, MyExtension.PSS(uncle_Shadow_Pos_X_Active));
        uncle_Sprite_Shadow.width = uncle_Shadow_Width_Active;
        PosSetX(girl_Obj_Shadow, MyExtension.PSS(girl_Shadow_Pos_X_Active));
        girl_Sprite_Shadow.width = girl_Shadow_Width_Active;
        Audience_Activate(audience_Sprite_Time_Fast);
        Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Fast, audience_Fg_Sprite_Time_B_Fast);
        Audience_Fg_Left_Light_Small(audience_Fg_Left_Light_Small_Sprite_Time_Fast);
        Audience_Fg_Left_Activate();
        Audience_Fg_Left_Light_Large_Refresh();
        Light_Activate();
        bgm_Step = bgm_Step_Playing;
        // Tracks 1 to 3 use the quickest pose intervals (0.075 and 0.1), track 4 the middle set
        // and track 5 the slowest (0.125 and 0.15). Track 3 is played from sound.bgm_Ship at the
        // battle volume.
        if (bgm_Track == 1)
        {
            character_Sprite_Action_Interval_A = character_Sprite_Action_Interval_A_1;
            character_Sprite_Action_Interval_B = character_Sprite_Action_Interval_B_1;
            sound.Play(sound.bgm_Highway, ref sound.volume_Bgm_Highway, sound_Bgm_Highway_Volume);
        }
        else if (bgm_Track == 2)
        {
            character_Sprite_Action_Interval_A = character_Sprite_Action_Interval_A_1;
            character_Sprite_Action_Interval_B = character_Sprite_Action_Interval_B_1;
            sound.Play(sound.bgm_Sea, ref sound.volume_Bgm_Sea, sound_Bgm_Sea_Volume);
        }
        else if (bgm_Track == 3)
        {
            character_Sprite_Action_Interval_A = character_Sprite_Action_Interval_A_1;
            character_Sprite_Action_Interval_B = character_Sprite_Action_Interval_B_1;
            sound.Play(sound.bgm_Ship, ref sound.volume_Bgm_Ship, sound_Bgm_Battle_Volume);
        }
        else if (bgm_Track == 4)
        {
            character_Sprite_Action_Interval_A = character_Sprite_Action_Interval_A_2;
            character_Sprite_Action_Interval_B = character_Sprite_Action_Interval_B_2;
            sound.Play(sound.bgm_Boss, ref sound.volume_Bgm_Boss, sound_Bgm_Boss_Volume);
        }
        else if (bgm_Track == 5)
        {
            character_Sprite_Action_Interval_A = character_Sprite_Action_Interval_A_3;
            character_Sprite_Action_Interval_B = character_Sprite_Action_Interval_B_3;
            sound.Play(sound.bgm_Ending, ref sound.volume_Bgm_Ending, sound_Bgm_Ending_Volume);
        }
        // Restarts the camera tour from the standard shot and silences the crowd loop under the
        // music.
        Camera_Activate();
        sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, 0f, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
    }
    /// <summary>
    /// Called from Bgm_Update when the current clip is no longer playing. It moves to the next
    /// track with wraparound, idles the stage for bgm_Time_Next, 2.5 seconds, and brings the camera
    /// back over 1.5 seconds.
    /// </summary>
    void Bgm_End()
    {
        Bgm_Fade_Out();
        bgm_Track++;
        if (bgm_Track > bgm_Track_Max)
        {
            bgm_Track = 1;
        }
        // Bgm_Update calls this only while bgm_Step is playing, so the stopped branch is taken
        // only if some other caller runs it while stopped.
        if (bgm_Step == bgm_Step_Stop)
        {
            Bgm_Play();
        }
        else
        {
            bgm_Step = bgm_Step_Next;
            bgm_Timer = 0f;
            Audience_Fg_Left_Light_Large_Refresh();
            Stage_Ball_Activate(stage_Ball_Sprite_Time_Slow);
            Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Slow);
            Stage_Light_Activate(stage_Light_Sprite_Time_Slow);
            Character_Stop();
            Audience_Activate(audience_Sprite_Time_Fast);
            Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Fast, audience_Fg_Sprite_Time_B_Fast);
            Audience_Fg_Left_Light_Small(audience_Fg_Left_Light_Small_Sprite_Time_Slow);
            Audience_Fg_Left_Stop();
            Light_Stop();
        }
        Camera_End();
        sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, 0f, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
    }
    /// <summary>
    /// Stops the music player: fades the track out, shows the Play icon, slows or idles every
    /// animation, returns the shadows to their idle size, and brings the crowd loop up to volume C.
    /// </summary>
    void Bgm_Stop()
    {
        Bgm_Fade_Out();
        SpriteRefresh(ref ui_Rock_Sprite_Button_Play_Icon, ui_Rock_SpriteName_Play, 0);
        Stage_Ball_Activate(stage_Ball_Sprite_Time_Slow);
        Stage_Middle_Light_Activate(stage_Middle_Light_Sprite_Time_Slow);
        Stage_Light_Activate(stage_Light_Sprite_Time_Slow);
        Character_Stop();
        PosSetX(uncle_Obj_Shadow, MyExtension.PSS(uncle_Shadow_Pos_X_Idle));
        uncle_Sprite_Shadow.width = uncle_Shadow_Width_Idle;
        PosSetX(girl_Obj_Shadow, MyExtension.PSS(girl_Shadow_Pos_X_Idle));
        girl_Sprite_Shadow.width = girl_Shadow_Width_Idle;
        Audience_Activate(audience_Sprite_Time_Slow);
        Audience_Fg_Activate(audience_Fg_Sprite_Time_A_Slow, audience_Fg_Sprite_Time_B_Slow);
        Audience_Fg_Left_Light_Small(audience_Fg_Left_Light_Small_Sprite_Time_Slow);
        Audience_Fg_Left_Stop();
        Light_Stop();
        bgm_Step = bgm_Step_Stop;
        Camera_Stop();
        sound.Fade_Activate(ref sound.isFade_Se_Audience_Loop, sound_Fade_In_Time, sound.volume_Se_Audience_Loop, sound_Se_Audience_Loop_Volume_C, ref sound.timer_Se_Audience_Loop, ref sound.time_Se_Audience_Loop, ref sound.anim_Se_Audience_Loop);
        // Calls Play on the crowd loop with no volume argument. The volume comes from the fade
        // started just before.
        sound.Play(sound.se_Audience_Loop);
    }
    /// <summary>
    /// Watches the player only before the credits start. While playing, it calls Bgm_End once the
    /// current clip's isPlaying turns false. In the Interval and Next states it counts bgm_Timer up
    /// to its wait and then calls Bgm_Play.
    /// </summary>
    void Bgm_Update()
    {
        // This comparison depends on ending.step_Staff being greater than every step of the scene
        // part of Chart_Update.
        if (step < ending.step_Staff)
        {
            if (bgm_Step == bgm_Step_Playing)
            {
                if (bgm_Track == 1)
                {
                    if (!sound.bgm_Highway.isPlaying)
                    {
                        Bgm_End();
                    }
                }
                else if (bgm_Track == 2)
                {
                    if (!sound.bgm_Sea.isPlaying)
                    {
                        Bgm_End();
                    }
                }
                else if (bgm_Track == 3)
                {
                    if (!sound.bgm_Ship.isPlaying)
                    {
                        Bgm_End();
                    }
                }
                else if (bgm_Track == 4)
                {
                    if (!sound.bgm_Boss.isPlaying)
                    {
                        Bgm_End();
                    }
                }
                else if (bgm_Track == 5)
                {
                    if (!sound.bgm_Ending.isPlaying)
                    {
                        Bgm_End();
                    }
                }
            }
            else if (bgm_Step == bgm_Step_Interval)
            {
                bgm_Timer += Time.deltaTime;
                if (bgm_Timer >= bgm_Time_Interval)
                {
                    Bgm_Play();
                }
            }
            else if (bgm_Step == bgm_Step_Next)
            {
                bgm_Timer += Time.deltaTime;
                if (bgm_Timer >= bgm_Time_Next)
                {
                    Bgm_Play();
                }
            }
        }
    }
    /// <summary>
    /// Fades the current track to 0 over 0.5 seconds, starting from the track's constant volume. A
    /// track not playing at full volume jumps to that value before fading.
    /// </summary>
    void Bgm_Fade_Out()
    {
        if (bgm_Track == 1)
        {
            sound.Fade_Activate(ref sound.isFade_Bgm_Highway, bgm_Fade_Time, sound_Bgm_Highway_Volume, 0f, ref sound.timer_Bgm_Highway, ref sound.time_Bgm_Highway, ref sound.anim_Bgm_Highway);
        }
        else if (bgm_Track == 2)
        {
            sound.Fade_Activate(ref sound.isFade_Bgm_Sea, bgm_Fade_Time, sound_Bgm_Sea_Volume, 0f, ref sound.timer_Bgm_Sea, ref sound.time_Bgm_Sea, ref sound.anim_Bgm_Sea);
        }
        else if (bgm_Track == 3)
        {
            sound.Fade_Activate(ref sound.isFade_Bgm_Ship, bgm_Fade_Time, sound_Bgm_Battle_Volume, 0f, ref sound.timer_Bgm_Ship, ref sound.time_Bgm_Ship, ref sound.anim_Bgm_Ship);
        }
        else if (bgm_Track == 4)
        {
            sound.Fade_Activate(ref sound.isFade_Bgm_Boss, bgm_Fade_Time, sound_Bgm_Boss_Volume, 0f, ref sound.timer_Bgm_Boss, ref sound.time_Bgm_Boss, ref sound.anim_Bgm_Boss);
        }
        else if (bgm_Track == 5)
        {
            sound.Fade_Activate(ref sound.isFade_Bgm_Ending, bgm_Fade_Time, sound_Bgm_Ending_Volume, 0f, ref sound.timer_Bgm_Ending, ref sound.time_Bgm_Ending, ref sound.anim_Bgm_Ending);
        }
    }


    /// <summary>
    /// Copies the palette for Gp.color_Mode into the active colour fields, then puts the stage in
    /// its dark state: top and foreground lamps off, effects hidden, ball on frame 1, middle lamps
    /// resting on lamp 1 and the item dimmed.
    /// </summary>
    void Stage_Init()
    {
        if (Gp.color_Mode == 0)
        {
            stage_Bg_Color = stage_Bg_Color_Grayscale;
            stage_Top_Light_Color_On = stage_Top_Light_Color_On_Grayscale;
            stage_Top_Light_Color_Off = stage_Top_Light_Color_Off_Grayscale;
            stage_Middle_Light_Color_A = stage_Middle_Light_Color_A_Grayscale;
            stage_Middle_Light_Color_B = stage_Middle_Light_Color_B_Grayscale;
            stage_Light_Logo_Border_Color_A = stage_Light_Logo_Border_Color_A_Grayscale;
            stage_Light_Logo_Border_Color_B = stage_Light_Logo_Border_Color_B_Grayscale;
            stage_Light_Logo_Side_Color_A = stage_Light_Logo_Side_Color_A_Grayscale;
            stage_Light_Logo_Side_Color_B = stage_Light_Logo_Side_Color_B_Grayscale;
            stage_Light_Color = stage_Light_Color_Grayscale;
            stage_Ball_Effect_Color = stage_Ball_Effect_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            stage_Bg_Color = stage_Bg_Color_Purple;
            stage_Top_Light_Color_On = stage_Top_Light_Color_On_Purple;
            stage_Top_Light_Color_Off = stage_Top_Light_Color_Off_Purple;
            stage_Middle_Light_Color_A = stage_Middle_Light_Color_A_Purple;
            stage_Middle_Light_Color_B = stage_Middle_Light_Color_B_Purple;
            stage_Light_Logo_Border_Color_A = stage_Light_Logo_Border_Color_A_Purple;
            stage_Light_Logo_Border_Color_B = stage_Light_Logo_Border_Color_B_Purple;
            stage_Light_Logo_Side_Color_A = stage_Light_Logo_Side_Color_A_Purple;
            stage_Light_Logo_Side_Color_B = stage_Light_Logo_Side_Color_B_Purple;
            stage_Light_Color = stage_Light_Color_Purple;
            stage_Ball_Effect_Color = stage_Ball_Effect_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            stage_Bg_Color = stage_Bg_Color_Brown;
            stage_Top_Light_Color_On = stage_Top_Light_Color_On_Brown;
            stage_Top_Light_Color_Off = stage_Top_Light_Color_Off_Brown;
            stage_Middle_Light_Color_A = stage_Middle_Light_Color_A_Brown;
            stage_Middle_Light_Color_B = stage_Middle_Light_Color_B_Brown;
            stage_Light_Logo_Border_Color_A = stage_Light_Logo_Border_Color_A_Brown;
            stage_Light_Logo_Border_Color_B = stage_Light_Logo_Border_Color_B_Brown;
            stage_Light_Logo_Side_Color_A = stage_Light_Logo_Side_Color_A_Brown;
            stage_Light_Logo_Side_Color_B = stage_Light_Logo_Side_Color_B_Brown;
            stage_Light_Color = stage_Light_Color_Brown;
            stage_Ball_Effect_Color = stage_Ball_Effect_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            stage_Bg_Color = stage_Bg_Color_Red;
            stage_Top_Light_Color_On = stage_Top_Light_Color_On_Red;
            stage_Top_Light_Color_Off = stage_Top_Light_Color_Off_Red;
            stage_Middle_Light_Color_A = stage_Middle_Light_Color_A_Red;
            stage_Middle_Light_Color_B = stage_Middle_Light_Color_B_Red;
            stage_Light_Logo_Border_Color_A = stage_Light_Logo_Border_Color_A_Red;
            stage_Light_Logo_Border_Color_B = stage_Light_Logo_Border_Color_B_Red;
            stage_Light_Logo_Side_Color_A = stage_Light_Logo_Side_Color_A_Red;
            stage_Light_Logo_Side_Color_B = stage_Light_Logo_Side_Color_B_Red;
            stage_Light_Color = stage_Light_Color_Red;
            stage_Ball_Effect_Color = stage_Ball_Effect_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            stage_Bg_Color = stage_Bg_Color_Blue;
            stage_Top_Light_Color_On = stage_Top_Light_Color_On_Blue;
            stage_Top_Light_Color_Off = stage_Top_Light_Color_Off_Blue;
            stage_Middle_Light_Color_A = stage_Middle_Light_Color_A_Blue;
            stage_Middle_Light_Color_B = stage_Middle_Light_Color_B_Blue;
            stage_Light_Logo_Border_Color_A = stage_Light_Logo_Border_Color_A_Blue;
            stage_Light_Logo_Border_Color_B = stage_Light_Logo_Border_Color_B_Blue;
            stage_Light_Logo_Side_Color_A = stage_Light_Logo_Side_Color_A_Blue;
            stage_Light_Logo_Side_Color_B = stage_Light_Logo_Side_Color_B_Blue;
            stage_Light_Color = stage_Light_Color_Blue;
            stage_Ball_Effect_Color = stage_Ball_Effect_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            stage_Bg_Color = stage_Bg_Color_Green;
            stage_Top_Light_Color_On = stage_Top_Light_Color_On_Green;
            stage_Top_Light_Color_Off = stage_Top_Light_Color_Off_Green;
            stage_Middle_Light_Color_A = stage_Middle_Light_Color_A_Green;
            stage_Middle_Light_Color_B = stage_Middle_Light_Color_B_Green;
            stage_Light_Logo_Border_Color_A = stage_Light_Logo_Border_Color_A_Green;
            stage_Light_Logo_Border_Color_B = stage_Light_Logo_Border_Color_B_Green;
            stage_Light_Logo_Side_Color_A = stage_Light_Logo_Side_Color_A_Green;
            stage_Light_Logo_Side_Color_B = stage_Light_Logo_Side_Color_B_Green;
            stage_Light_Color = stage_Light_Color_Green;
            stage_Ball_Effect_Color = stage_Ball_Effect_Color_Green;
        }

        stage_Bg_Sprite.color = stage_Bg_Color;
        stage_Top_Sprite_Light.color = stage_Top_Light_Color_Off;
        stage_Top_Sprite_Effect.alpha = 0f;
        stage_Fg_Sprite_Light.color = stage_Top_Light_Color_Off;
        stage_Fg_Sprite_Effect.alpha = 0f;
        stage_Light_Sprite_Light.color = stage_Light_Color;
        stage_Light_Sprite_Effect.color = stage_Light_Color;
        stage_Ball_Sprite_Effect.color = stage_Ball_Effect_Color;
        // 球
        stage_Ball_Sprite_Step = 1;
        SpriteRefresh(ref stage_Ball_Sprite, stage_Ball_SpriteName, stage_Ball_Sprite_Step);
        // 中光
        stage_Middle_Light_Is_Active = false;
        // The bounce starts by moving right from lamp 1. Stage_Middle_Light_Refresh paints the
        // resting pattern now, because the update only repaints on a tick.
        stage_Middle_Light_Sprite_Direction = Gp.right;
        stage_Middle_Light_Sprite_Step = 1;
        Stage_Middle_Light_Refresh();

        // 光
        stage_Light_Sprite_Step = 1;
        SpriteColor(ref stage_Item_Sprite, stage_Item_Color_Light_Off, 1);
    }
    /// <summary>
    /// Restarts the ball animation at a new frame interval. The current frame is kept.
    /// </summary>
    void Stage_Ball_Activate(float TiMe)
    {
        stage_Ball_Is_Active = true;
        stage_Ball_Sprite_Timer = 0f;
        stage_Ball_Sprite_Time = TiMe;
    }
    /// <summary>
    /// SpriteLoop advances the ball frames 1 to 3 at the chosen interval.
    /// </summary>
    void Stage_Ball_Update()
    {
        if (stage_Ball_Is_Active)
        {
            SpriteLoop(ref stage_Ball_Sprite_Timer, stage_Ball_Sprite_Time, ref stage_Ball_Sprite_Step, stage_Ball_Sprite_Step_Max, ref stage_Ball_Sprite, stage_Ball_SpriteName);
        }
    }
    /// <summary>
    /// Sets the bounce interval and restarts its timer. The current lamp and direction are kept, so
    /// switching rate does not jump the light.
    /// </summary>
    void Stage_Middle_Light_Activate(float TiMe)
    {
        stage_Middle_Light_Is_Active = true;
        stage_Middle_Light_Sprite_Timer = 0f;
        stage_Middle_Light_Sprite_Time = TiMe;
    }
    /// <summary>
    /// Bounces the lit lamp 1, 2, up to 7, then 6 back down to 1, and so on. On a tick at an end,
    /// the direction flips and the step moves at once, so each end lamp is lit for one tick. A
    /// round trip is 12 ticks: 6 seconds idle and 0.6 seconds while music plays.
    /// </summary>
    void Stage_Middle_Light_Update()
    {
        if (stage_Middle_Light_Is_Active)
        {
            stage_Middle_Light_Sprite_Timer += Time.deltaTime;
            if (stage_Middle_Light_Sprite_Timer >= stage_Middle_Light_Sprite_Time)
            {
                // Subtracting the interval instead of zeroing the timer keeps the rhythm even when
                // a frame overshoots.
                stage_Middle_Light_Sprite_Timer -= stage_Middle_Light_Sprite_Time;
                if (stage_Middle_Light_Sprite_Direction == Gp.right)
                {
                    if (stage_Middle_Light_Sprite_Step >= stage_Middle_Light_Sprite_Step_Max)
                    {
                        stage_Middle_Light_Sprite_Direction = Gp.left;
                        stage_Middle_Light_Sprite_Step--;
                    }
                    else
                    {
                        stage_Middle_Light_Sprite_Step++;
                    }
                }
                else
                {
                    if (stage_Middle_Light_Sprite_Step <= 1)
                    {
                        stage_Middle_Light_Sprite_Direction = Gp.right;
                        stage_Middle_Light_Sprite_Step++;
                    }
                    else
                    {
                        stage_Middle_Light_Sprite_Step--;
                    }
                }
                Stage_Middle_Light_Refresh();
            }
        }
    }
    /// <summary>
    /// Lights lamp i when step equals i + 1 and paints every other lamp in colour B, so one lamp is
    /// bright at a time. Steps 1 to 7 cover indices 0 to 6.
    /// </summary>
    void Stage_Middle_Light_Refresh()
    {
        for (int i = 0; i < stage_Logo_Middle_Sprite_Light.Length; i++)
        {
            if (stage_Middle_Light_Sprite_Step == (i + 1))
            {
                stage_Logo_Middle_Sprite_Light[i].color = stage_Middle_Light_Color_A;
            }
            else
            {
                stage_Logo_Middle_Sprite_Light[i].color = stage_Middle_Light_Color_B;
            }
        }
    }

    /// <summary>
    /// Sets a new swap interval and restarts the timer. The current arrangement is kept.
    /// </summary>
    void Stage_Light_Activate(float TiMe)
    {
        stage_Light_Is_Active = true;
        stage_Light_Sprite_Timer = 0f;
        stage_Light_Sprite_Time = TiMe;
    }
    /// <summary>
    /// Moves between steps 1 and 2 each interval, wrapping after step_Max, which is 2, and
    /// repaints.
    /// </summary>
    void Stage_Light_Update()
    {
        if (stage_Light_Is_Active)
        {
            stage_Light_Sprite_Timer += Time.deltaTime;
            if (stage_Light_Sprite_Timer >= stage_Light_Sprite_Time)
            {
                stage_Light_Sprite_Timer -= stage_Light_Sprite_Time;
                stage_Light_Sprite_Step++;
                if (stage_Light_Sprite_Step > stage_Light_Sprite_Step_Max)
                {
                    stage_Light_Sprite_Step = 1;
                }
                Stage_Light_Refresh();
            }
        }
    }
    /// <summary>
    /// Step 1 gives the A lamps colour A and the B lamps colour B. Any other step swaps them, so
    /// the pairs blink out of phase.
    /// </summary>
    void Stage_Light_Refresh()
    {
        if (stage_Light_Sprite_Step == 1)
        {
            stage_Logo_Border_Sprite_Light_A.color = stage_Light_Logo_Border_Color_A;
            stage_Logo_Border_Sprite_Light_B.color = stage_Light_Logo_Border_Color_B;
            stage_Logo_Side_Sprite_Light_A.color = stage_Light_Logo_Side_Color_A;
            stage_Logo_Side_Sprite_Light_B.color = stage_Light_Logo_Side_Color_B;
        }
        else
        {
            stage_Logo_Border_Sprite_Light_A.color = stage_Light_Logo_Border_Color_B;
            stage_Logo_Border_Sprite_Light_B.color = stage_Light_Logo_Border_Color_A;
            stage_Logo_Side_Sprite_Light_A.color = stage_Light_Logo_Side_Color_B;
            stage_Logo_Side_Sprite_Light_B.color = stage_Light_Logo_Side_Color_A;
        }
    }
    /// <summary>
    /// Starts all four characters on new random choreography.
    /// </summary>
    void Character_Activate()
    {
        
        Uncle_Activate();
        Girl_Activate();
        Strong_Activate();
        Boss_Activate();
    }
    /// <summary>
    /// Returns all four characters to their idle sprites. The dumps are not stopped here, so a
    /// flicker already running finishes on its own.
    /// </summary>
    void Character_Stop()
    {
        Uncle_Stop();
        Girl_Stop();
        Strong_Stop();
        Boss_Stop();
    }
    /// <summary>
    /// Each character update checks its own flag. Strong_Update also runs the dump loop every
    /// frame, whatever the flag.
    /// </summary>
    void Character_Update()
    {
        Uncle_Update();
        Girl_Update();
        Strong_Update();
        Boss_Update();
    }    

    /// <summary>
    /// Puts the uncle in the dark idle state: animation off, idle shadow, unlit shadow alpha, light
    /// objects hidden, idle sprite at frame 0 and the unlit tint on both layers.
    /// </summary>
    void Uncle_Init()
    {
        uncle_Is_Active = false;
        uncle_Sprite_Is_Active = false;
        PosSetX(uncle_Obj_Shadow, MyExtension.PSS(uncle_Shadow_Pos_X_Idle));
        uncle_Sprite_Shadow.width = uncle_Shadow_Width_Idle;
        uncle_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_Off;
        uncle_Obj_Light_Circle.SetActive(false);
        uncle_Obj_Light_Spot.SetActive(false);
        Uncle_Sprite(uncle_SpriteName_Idle, 0);
        SpriteColor(ref uncle_Sprite_Front, character_Color_Light_Off, uncle_Sprite_Front.alpha);
        SpriteColor(ref uncle_Sprite_Back, character_Color_Light_Off, uncle_Sprite_Back.alpha);
    }
    /// <summary>
    /// Front and back layers always get the same name and frame, so they stay in step.
    /// </summary>
    void Uncle_Sprite(string SpriteName, int Step)
    {
        SpriteRefresh(ref uncle_Sprite_Front, SpriteName, Step);
        SpriteRefresh(ref uncle_Sprite_Back, SpriteName, Step);
    }
    /// <summary>
    /// Chooses a random facing, with Random.Range(0, 2) giving 0 or 1, a mode from 1 to 3 and an
    /// action limit, then shows pose 1 on the A sheet of that facing. Both the pose loop and the
    /// frame loop start from the beginning.
    /// </summary>
    void Uncle_Activate()
    {
        float randomRange = UnityEngine.Random.Range(0, 2);
        if (randomRange == 0)
        {
            uncle_Direction = Gp.right;
        }
        else
        {
            uncle_Direction = Gp.left;
        }
        uncle_Mode = UnityEngine.Random.Range(0, uncle_Mode_Max) + 1;
        uncle_Step = 1;
        uncle_Timer = 0f;
        uncle_Sprite_Step = 1;
        uncle_Sprite_Timer = 0f;
        uncle_Action_Number = 0;
        uncle_Action_Number_Max = UnityEngine.Random.Range(uncle_Action_Number_Max_Min, uncle_Action_Number_Max_Max);
        if (uncle_Direction == Gp.right)
        {
            uncle_SpriteName = uncle_SpriteName_Right_A + uncle_Step.ToString() + "_";
        }
        else
        {
            uncle_SpriteName = uncle_SpriteName_Left_A + uncle_Step.ToString() + "_";
        }
        Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
        uncle_Sprite_Is_Active = true;
        uncle_Is_Active = true;
    }
    void Uncle_Stop()
    {
        uncle_Is_Active = false;
        uncle_Sprite_Is_Active = false;
        Uncle_Sprite(uncle_SpriteName_Idle, 0);
    }
    /// <summary>
    /// Two loops run here. Every character_Sprite_Action_Interval_A the pose advances 1 → 2 → 3 →
    /// 4. Step 4 either starts another action or shows the turn pose, and step 5 flips the facing.
    /// Separately, the frame loop cycles frames 1 to 4 every 0.05 seconds within the current pose.
    /// </summary>
    void Uncle_Update()
    {
        if (uncle_Is_Active)
        {
            uncle_Timer += Time.deltaTime;
            if (uncle_Timer >= character_Sprite_Action_Interval_A)
            {
                uncle_Timer -= character_Sprite_Action_Interval_A;

                // Pose 2 comes from sheet A in mode 1 and sheet B in modes 2 and 3. For example,
                // mode 3 facing right runs Right_A_1_, Right_B_2_, Right_C_3_ and then Right_B_2_.
                if (uncle_Step == 1)
                {
                    uncle_Step++;
                    if (uncle_Direction == Gp.right)
                    {
                        if (uncle_Mode == 1)
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_A + uncle_Step.ToString() + "_";
                        }
                        else
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_B + uncle_Step.ToString() + "_";
                        }
                    }
                    else
                    {
                        if (uncle_Mode == 1)
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_A + uncle_Step.ToString() + "_";
                        }
                        else
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_B + uncle_Step.ToString() + "_";
                        }
                    }
                    Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
                }
                else if (uncle_Step == 2)
                {
                    // Pose 3 uses sheet A, B or C to match the mode.
                    uncle_Step++;
                    if (uncle_Direction == Gp.right)
                    {
                        if (uncle_Mode == 1)
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_A + uncle_Step.ToString() + "_";
                        }
                        else if (uncle_Mode == 2)
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_B + uncle_Step.ToString() + "_";
                        }
                        else if (uncle_Mode == 3)
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_C + uncle_Step.ToString() + "_";
                        }
                    }
                    else
                    {
                        if (uncle_Mode == 1)
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_A + uncle_Step.ToString() + "_";
                        }
                        else if (uncle_Mode == 2)
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_B + uncle_Step.ToString() + "_";
                        }
                        else if (uncle_Mode == 3)
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_C + uncle_Step.ToString() + "_";
                        }
                    }
                    Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
                }
                else if (uncle_Step == 3)
                {
                    // Pose 4 reuses row 2: sheet A for modes 1 and 2, sheet B for mode 3.
                    uncle_Step++;
                    if (uncle_Direction == Gp.right)
                    {
                        if ((uncle_Mode == 1) || (uncle_Mode == 2))
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_A + "2_";
                        }
                        else if (uncle_Mode == 3)
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_B + "2_";
                        }
                    }
                    else
                    {
                        if ((uncle_Mode == 1) || (uncle_Mode == 2))
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_A + "2_";
                        }
                        else if (uncle_Mode == 3)
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_B + "2_";
                        }
                    }
                    Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
                }
                else if (uncle_Step == 4)
                {
                    // Counts the finished action. Below the limit, a new mode is drawn and pose 1
                    // comes back. At 0.075-second poses, one action takes 0.3 seconds, so 5 to 19
                    // actions last 1.5 to 5.7 seconds before the uncle turns.
                    uncle_Action_Number++;
                    if (uncle_Action_Number < uncle_Action_Number_Max)
                    {
                        uncle_Mode = UnityEngine.Random.Range(0, uncle_Mode_Max) + 1;
                        uncle_Step = 1;
                        if (uncle_Direction == Gp.right)
                        {
                            uncle_SpriteName = uncle_SpriteName_Right_A + uncle_Step.ToString() + "_";
                        }
                        else
                        {
                            uncle_SpriteName = uncle_SpriteName_Left_A + uncle_Step.ToString() + "_";
                        }
                        Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
                    }
                    else
                    {
                        // At the limit, the uncle holds a turn pose for one interval with the
                        // frame loop paused. Facing right uses Change_B and facing left uses
                        // Change_A.
                        uncle_Step++;
                        uncle_Sprite_Is_Active = false;
                        if (uncle_Direction == Gp.right)
                        {
                            Uncle_Sprite(uncle_SpriteName_Change_B, 0);
                        }
                        else
                        {
                            Uncle_Sprite(uncle_SpriteName_Change_A, 0);
                        }
                    }
                }
                else if (uncle_Step == 5)
                {
                    // Flips the facing and redraws everything as Uncle_Activate does, then resumes
                    // the frame loop from frame 1.
                    if (uncle_Direction == Gp.right)
                    {
                        uncle_Direction = Gp.left;
                    }
                    else
                    {
                        uncle_Direction = Gp.right;
                    }
                    uncle_Mode = UnityEngine.Random.Range(0, uncle_Mode_Max) + 1;
                    uncle_Step = 1;
                    uncle_Sprite_Step = 1;
                    uncle_Sprite_Timer = 0f;
                    uncle_Action_Number = 0;
                    uncle_Action_Number_Max = UnityEngine.Random.Range(uncle_Action_Number_Max_Min, uncle_Action_Number_Max_Max);
                    if (uncle_Direction == Gp.right)
                    {
                        uncle_SpriteName = uncle_SpriteName_Right_A + uncle_Step.ToString() + "_";
                    }
                    else
                    {
                        uncle_SpriteName = uncle_SpriteName_Left_A + uncle_Step.ToString() + "_";
                    }
                    Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
                    uncle_Sprite_Is_Active = true;
                }
            }
        }
        // The frame loop is outside the uncle_Is_Active check, but Uncle_Stop and the turn pose
        // clear uncle_Sprite_Is_Active, so it only runs while a pose is dancing.
        if (uncle_Sprite_Is_Active)
        {
            uncle_Sprite_Timer += Time.deltaTime;
            if (uncle_Sprite_Timer >= uncle_Sprite_Time)
            {
                uncle_Sprite_Timer -= uncle_Sprite_Time;
                if (uncle_Sprite_Step < uncle_Sprite_Step_Max)
                {
                    uncle_Sprite_Step++;
                }
                else
                {
                    uncle_Sprite_Step = 1;
                }
                Uncle_Sprite(uncle_SpriteName, uncle_Sprite_Step);
            }
        }
    }

    /// <summary>
    /// Puts the girl in the dark idle state, the same way Uncle_Init does for the uncle.
    /// </summary>
    void Girl_Init()
    {
        girl_Is_Active = false;
        PosSetX(girl_Obj_Shadow, MyExtension.PSS(girl_Shadow_Pos_X_Idle));
        girl_Sprite_Shadow.width = girl_Shadow_Width_Idle;
        girl_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_Off;
        girl_Obj_Light_Circle.SetActive(false);
        girl_Obj_Light_Spot.SetActive(false);
        Girl_Sprite(girl_SpriteName_Idle, 0);
        SpriteColor(ref girl_Sprite_Front, character_Color_Light_Off, girl_Sprite_Front.alpha);
        SpriteColor(ref girl_Sprite_Back, character_Color_Light_Off, girl_Sprite_Back.alpha);
    }
    void Girl_Sprite(string SpriteName, int Step)
    {
        SpriteRefresh(ref girl_Sprite_Front, SpriteName, Step);
        SpriteRefresh(ref girl_Sprite_Back, SpriteName, Step);
    }
    /// <summary>
    /// Draws a sheet (mode A) and a row (mode B), and shows row 1 frame 1 of that sheet. Mode A 1
    /// to 4 maps to Left_A, Left_B, Right_A and Right_B.
    /// </summary>
    void Girl_Activate()
    {
        girl_Mode_A = UnityEngine.Random.Range(0, girl_Mode_A_Max) + 1;
        girl_Mode_B = UnityEngine.Random.Range(0, girl_Mode_B_Max) + 1;
        girl_Step = 1;
        girl_Timer = 0f;
        girl_Action_Number = 0;
        girl_Action_Number_Max = UnityEngine.Random.Range(girl_Action_Number_Max_Min, girl_Action_Number_Max_Max);
        if (girl_Mode_A == 1)
        {
            Girl_Sprite(girl_SpriteName_Left_A + 1.ToString() + "_", girl_Step);
        }
        else if (girl_Mode_A == 2)
        {
            Girl_Sprite(girl_SpriteName_Left_B + 1.ToString() + "_", girl_Step);
        }
        else if (girl_Mode_A == 3)
        {
            Girl_Sprite(girl_SpriteName_Right_A + 1.ToString() + "_", girl_Step);
        }
        else if (girl_Mode_A == 4)
        {
            Girl_Sprite(girl_SpriteName_Right_B + 1.ToString() + "_", girl_Step);
        }
        girl_Is_Active = true;
    }
    void Girl_Stop()
    {
        girl_Is_Active = false;
        Girl_Sprite(girl_SpriteName_Idle, 0);
    }
    /// <summary>
    /// Runs a 4-tick cycle every interval A. Row 1 frame 1, then row 1 frame 2, then row mode B
    /// frame 3, then either row 1 frame 2 again for rows 1 and 2 or row 3 frame 4 for row 3. For
    /// example, Right_A with row 2 shows 1_/1, 1_/2, 2_/3, 1_/2.
    /// </summary>
    void Girl_Update()
    {
        if (girl_Is_Active)
        {
            girl_Timer += Time.deltaTime;
            if (girl_Timer >= character_Sprite_Action_Interval_A)
            {
                girl_Timer -= character_Sprite_Action_Interval_A;

                if (girl_Step == 1)
                {
                    // Second frame of row 1 on the same sheet.
                    girl_Step++;
                    if (girl_Mode_A == 1)
                    {
                        Girl_Sprite(girl_SpriteName_Left_A + 1.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 2)
                    {
                        Girl_Sprite(girl_SpriteName_Left_B + 1.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 3)
                    {
                        Girl_Sprite(girl_SpriteName_Right_A + 1.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 4)
                    {
                        Girl_Sprite(girl_SpriteName_Right_B + 1.ToString() + "_", girl_Step);
                    }
                }
                else if (girl_Step == 2)
                {
                    // Third frame comes from the row picked by mode B.
                    girl_Step++;
                    if (girl_Mode_A == 1)
                    {
                        Girl_Sprite(girl_SpriteName_Left_A + girl_Mode_B.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 2)
                    {
                        Girl_Sprite(girl_SpriteName_Left_B + girl_Mode_B.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 3)
                    {
                        Girl_Sprite(girl_SpriteName_Right_A + girl_Mode_B.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 4)
                    {
                        Girl_Sprite(girl_SpriteName_Right_B + girl_Mode_B.ToString() + "_", girl_Step);
                    }
                }
                else if (girl_Step == 3)
                {
                    // girl_Step is already 4 here, so girl_Step - 2 is frame 2 and girl_Step is
                    // frame 4.
                    girl_Step++;
                    if (girl_Mode_A == 1)
                    {
                        if (girl_Mode_B < girl_Mode_B_Max)
                        {
                            Girl_Sprite(girl_SpriteName_Left_A + 1.ToString() + "_", girl_Step - 2);
                        }
                        else
                        {
                            Girl_Sprite(girl_SpriteName_Left_A + girl_Mode_B.ToString() + "_", girl_Step);
                        }
                    }
                    else if (girl_Mode_A == 2)
                    {
                        if (girl_Mode_B < girl_Mode_B_Max)
                        {
                            Girl_Sprite(girl_SpriteName_Left_B + 1.ToString() + "_", girl_Step - 2);
                        }
                        else
                        {
                            Girl_Sprite(girl_SpriteName_Left_B + girl_Mode_B.ToString() + "_", girl_Step);
                        }
                    }
                    else if (girl_Mode_A == 3)
                    {
                        if (girl_Mode_B < girl_Mode_B_Max)
                        {
                            Girl_Sprite(girl_SpriteName_Right_A + 1.ToString() + "_", girl_Step - 2);
                        }
                        else
                        {
                            Girl_Sprite(girl_SpriteName_Right_A + girl_Mode_B.ToString() + "_", girl_Step);
                        }
                    }
                    else if (girl_Mode_A == 4)
                    {
                        if (girl_Mode_B < girl_Mode_B_Max)
                        {
                            Girl_Sprite(girl_SpriteName_Right_B + 1.ToString() + "_", girl_Step - 2);
                        }
                        else
                        {
                            Girl_Sprite(girl_SpriteName_Right_B + girl_Mode_B.ToString() + "_", girl_Step);
                        }
                    }
                }
                else if (girl_Step == 4)
                {
                    // A new sheet is drawn only when the count exceeds the limit. With a limit of
                    // 1, the first cycle ends at count 1 and the second at count 2, so the sheet
                    // changes after two cycles. Mode B is redrawn every cycle.
                    girl_Action_Number++;
                    if (girl_Action_Number > girl_Action_Number_Max)
                    {
                        girl_Mode_A = UnityEngine.Random.Range(0, girl_Mode_A_Max) + 1;
                        girl_Action_Number = 0;
                        girl_Action_Number_Max = UnityEngine.Random.Range(girl_Action_Number_Max_Min, girl_Action_Number_Max_Max);
                    }
                    girl_Mode_B = UnityEngine.Random.Range(0, girl_Mode_B_Max) + 1;
                    girl_Step = 1;
                    if (girl_Mode_A == 1)
                    {
                        Girl_Sprite(girl_SpriteName_Left_A + 1.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 2)
                    {
                        Girl_Sprite(girl_SpriteName_Left_B + 1.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 3)
                    {
                        Girl_Sprite(girl_SpriteName_Right_A + 1.ToString() + "_", girl_Step);
                    }
                    else if (girl_Mode_A == 4)
                    {
                        Girl_Sprite(girl_SpriteName_Right_B + 1.ToString() + "_", girl_Step);
                    }
                }

            }
        }
    }


    /// <summary>
    /// Puts the strong character, the main dump sprite and the four dump sprites in the dark state.
    /// It also creates the four dump slots, all inactive and showing frame 1.
    /// </summary>
    void Strong_Init()
    {
        strong_Is_Active = false;
        strong_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_Off;
        strong_Obj_Light_Circle.SetActive(false);
        strong_Obj_Light_Spot.SetActive(false);
        Strong_Sprite(strong_SpriteName_Idle, 0);
        SpriteColor(ref strong_Sprite_Front, character_Color_Light_Off, strong_Sprite_Front.alpha);
        SpriteColor(ref strong_Sprite_Back, character_Color_Light_Off, strong_Sprite_Back.alpha);

        SpriteColor(ref dump_Sprite_Main, character_Color_Light_Off, dump_Sprite_Main.alpha);
        SpriteColor(ref dump_Sprite_A, character_Color_Light_Off, dump_Sprite_A.alpha);
        SpriteColor(ref dump_Sprite_B, character_Color_Light_Off, dump_Sprite_B.alpha);
        SpriteColor(ref dump_Sprite_C, character_Color_Light_Off, dump_Sprite_C.alpha);
        SpriteColor(ref dump_Sprite_D, character_Color_Light_Off, dump_Sprite_D.alpha);
        // The dump arrays are sized here, and Dump_Activate's ids 0 to 3 must stay within this
        // length.
        dump_Is_Active = new bool[4];
        dump_Step = new int[dump_Is_Active.Length];
        dump_Timer = new float[dump_Is_Active.Length];
        for (int i = 0; i < dump_Is_Active.Length; i++)
        {
            dump_Is_Active[i] = false;
        }
        SpriteRefresh(ref dump_Sprite_A, dump_SpriteName_A, 1);
        SpriteRefresh(ref dump_Sprite_B, dump_SpriteName_B, 1);
        SpriteRefresh(ref dump_Sprite_C, dump_SpriteName_C, 1);
        SpriteRefresh(ref dump_Sprite_D, dump_SpriteName_D, 1);
    }
    void Strong_Sprite(string SpriteName, int Step)
    {
        SpriteRefresh(ref strong_Sprite_Front, SpriteName, Step);
        SpriteRefresh(ref strong_Sprite_Back, SpriteName, Step);
    }
    /// <summary>
    /// Draws a row (mode A, 1 to 8) and a sheet choice (mode B), and shows frame 1: sheet A for
    /// mode B 1 and 2, sheet B for mode B 3.
    /// </summary>
    void Strong_Activate()
    {
        strong_Mode_A = UnityEngine.Random.Range(0, strong_Mode_A_Max) + 1;
        strong_Mode_B = UnityEngine.Random.Range(0, strong_Mode_B_Max) + 1;
        strong_Step = 1;
        strong_Timer = 0f;
        if (strong_Mode_B == 1)
        {
            Strong_Sprite(strong_SpriteName_A + strong_Mode_A.ToString() + "_", strong_Step);
        }
        else if (strong_Mode_B == 2)
        {
            Strong_Sprite(strong_SpriteName_A + strong_Mode_A.ToString() + "_", strong_Step);
        }
        else if (strong_Mode_B == 3)
        {
            Strong_Sprite(strong_SpriteName_B + strong_Mode_A.ToString() + "_", strong_Step);
        }
        strong_Is_Active = true;
    }
    void Strong_Stop()
    {
        strong_Is_Active = false;
        Strong_Sprite(strong_SpriteName_Idle, 0);
    }
    /// <summary>
    /// Two ticks per hit, each interval B. The first tick shows frame 2 and may trigger dumps. The
    /// second redraws both modes and returns to frame 1.
    /// </summary>
    void Strong_Update()
    {
        if (strong_Is_Active)
        {
            strong_Timer += Time.deltaTime;
            if (strong_Timer >= character_Sprite_Action_Interval_B)
            {
                strong_Timer -= character_Sprite_Action_Interval_B;

                if (strong_Step == 1)
                {
                    strong_Step++;
                    // Frame 2 comes from sheet A only for mode B 1. For mode B 2, frame 1 came
                    // from sheet A and frame 2 comes from sheet B.
                    if (strong_Mode_B == 1)
                    {
                        Strong_Sprite(strong_SpriteName_A + strong_Mode_A.ToString() + "_", strong_Step);
                    }
                    else if (strong_Mode_B == 2)
                    {
                        Strong_Sprite(strong_SpriteName_B + strong_Mode_A.ToString() + "_", strong_Step);
                    }
                    else if (strong_Mode_B == 3)
                    {
                        Strong_Sprite(strong_SpriteName_B + strong_Mode_A.ToString() + "_", strong_Step);
                    }

                    // The row picks which dumps react. Row 1 starts dump C (index 2), row 2 dump
                    // B, row 3 dump D, row 4 dump A and row 7 dumps B and C. Rows 5, 6 and 8 start
                    // none.
                    if (strong_Mode_A == 1)
                    {
                        Dump_Activate(2);
                    }
                    else if (strong_Mode_A == 2)
                    {
                        Dump_Activate(1);
                    }
                    else if (strong_Mode_A == 3)
                    {
                        Dump_Activate(3);
                    }
                    else if (strong_Mode_A == 4)
                    {
                        Dump_Activate(0);
                    }
                    else if (strong_Mode_A == 7)
                    {
                        Dump_Activate(1);
                        Dump_Activate(2);
                    }
                }
                else if (strong_Step == 2)
                {
                    strong_Mode_A = UnityEngine.Random.Range(0, strong_Mode_A_Max) + 1;
                    strong_Mode_B = UnityEngine.Random.Range(0, strong_Mode_B_Max) + 1;
                    strong_Step = 1;
                    if (strong_Mode_B == 1)
                    {
                        Strong_Sprite(strong_SpriteName_A + strong_Mode_A.ToString() + "_", strong_Step);
                    }
                    else if (strong_Mode_B == 2)
                    {
                        Strong_Sprite(strong_SpriteName_A + strong_Mode_A.ToString() + "_", strong_Step);
                    }
                    else if (strong_Mode_B == 3)
                    {
                        Strong_Sprite(strong_SpriteName_B + strong_Mode_A.ToString() + "_", strong_Step);
                    }
                }
            }
        }

        // Each active dump flickers by itself every interval A. This loop runs whether or not the
        // strong character is active.
        for (int i=0; i < dump_Is_Active.Length; i++)
        {
            if (dump_Is_Active[i])
            {
                dump_Timer[i] += Time.deltaTime;
                if (dump_Timer[i] >= character_Sprite_Action_Interval_A)
                {
                    dump_Timer[i] -= character_Sprite_Action_Interval_A;
                    dump_Step[i]++;

                    // Even steps show frame 1 and odd steps frame 2. Dump_Activate starts at step
                    // 1 on frame 2, so a dump shows 1, 2, 1, 2, 1, 2, 1 over seven ticks, about
                    // 0.525 seconds at 0.075-second intervals, and rests on frame 1.
                    int a = dump_Step[i] % 2;
                    if (a == 0)
                    {
                        if (i == 0)
                        {
                            SpriteRefresh(ref dump_Sprite_A, dump_SpriteName_A, 1);
                        }
                        else if (i == 1)
                        {
                            SpriteRefresh(ref dump_Sprite_B, dump_SpriteName_B, 1);
                        }
                        else if (i == 2)
                        {
                            SpriteRefresh(ref dump_Sprite_C, dump_SpriteName_C, 1);
                        }
                        else if (i == 3)
                        {
                            SpriteRefresh(ref dump_Sprite_D, dump_SpriteName_D, 1);
                        }
                    }
                    else
                    {
                        if (i == 0)
                        {
                            SpriteRefresh(ref dump_Sprite_A, dump_SpriteName_A, 2);
                        }
                        else if (i == 1)
                        {
                            SpriteRefresh(ref dump_Sprite_B, dump_SpriteName_B, 2);
                        }
                        else if (i == 2)
                        {
                            SpriteRefresh(ref dump_Sprite_C, dump_SpriteName_C, 2);
                        }
                        else if (i == 3)
                        {
                            SpriteRefresh(ref dump_Sprite_D, dump_SpriteName_D, 2);
                        }
                    }
                    // The dump stops when its step reaches 8, which is even, so it always comes to
                    // rest on frame 1.
                    if (dump_Step[i] >= dump_Step_Max)
                    {
                        dump_Is_Active[i] = false;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Restarts one dump. Calling it on a dump that is already flickering resets that dump to step
    /// 1 instead of adding a second flicker.
    /// </summary>
    void Dump_Activate(int Dump_Id)
    {
        dump_Is_Active[Dump_Id] = true;
        dump_Step[Dump_Id] = 1;
        dump_Timer[Dump_Id] = 0f;
        if (Dump_Id == 0)
        {
            SpriteRefresh(ref dump_Sprite_A, dump_SpriteName_A, 2);
        }
        else if (Dump_Id == 1)
        {
            SpriteRefresh(ref dump_Sprite_B, dump_SpriteName_B, 2);
        }
        else if (Dump_Id == 2)
        {
            SpriteRefresh(ref dump_Sprite_C, dump_SpriteName_C, 2);
        }
        else if (Dump_Id == 3)
        {
            SpriteRefresh(ref dump_Sprite_D, dump_SpriteName_D, 2);
        }
    }

    /// <summary>
    /// Puts the boss and the piano in the dark state.
    /// </summary>
    void Boss_Init()
    {
        boss_Is_Active = false;
        boss_Sprite_Shadow.alpha = character_Shadow_Alpha_Light_Off;
        boss_Obj_Light_Circle.SetActive(false);
        boss_Obj_Light_Spot.SetActive(false);
        Boss_Sprite(boss_SpriteName_Idle, 0);
        SpriteColor(ref boss_Sprite_Front, character_Color_Light_Off, boss_Sprite_Front.alpha);
        SpriteColor(ref boss_Sprite_Back, character_Color_Light_Off, boss_Sprite_Back.alpha);
        SpriteColor(ref piano_Sprite, character_Color_Light_Off, piano_Sprite.alpha);
    }
    void Boss_Sprite(string SpriteName, int Step)
    {
        SpriteRefresh(ref boss_Sprite_Front, SpriteName, Step);
        SpriteRefresh(ref boss_Sprite_Back, SpriteName, Step);
    }
    /// <summary>
    /// Draws a sheet (mode A, 1 to 4) and a frame (mode B, 1 to 8), and shows that frame from row 1
    /// of the sheet.
    /// </summary>
    void Boss_Activate()
    {
        boss_Mode_A = UnityEngine.Random.Range(0, boss_Mode_A_Max) + 1;
        boss_Mode_B = UnityEngine.Random.Range(0, boss_Mode_B_Max_Step_1) + 1;
        boss_Step = 1;
        boss_Timer = 0f;
        if (boss_Mode_A == 1)
        {
            Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", boss_Mode_B);
        }
        else if (boss_Mode_A == 2)
        {
            Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", boss_Mode_B);
        }
        else if (boss_Mode_A == 3)
        {
            Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", boss_Mode_B);
        }
        else if (boss_Mode_A == 4)
        {
            Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", boss_Mode_B);
        }
        boss_Is_Active = true;
    }
    void Boss_Stop()
    {
        boss_Is_Active = false;
        Boss_Sprite(boss_SpriteName_Idle, 0);
    }
    /// <summary>
    /// Every interval B the boss moves from row 1 to row 2 with a new sheet. From row 2, each tick
    /// picks a new sheet and, on a coin flip, either returns to row 1 with a new frame or stays on
    /// row 2 with a different mode B.
    /// </summary>
    void Boss_Update()
    {
        if (boss_Is_Active)
        {
            boss_Timer += Time.deltaTime;
            if (boss_Timer >= character_Sprite_Action_Interval_B)
            {
                boss_Timer -= character_Sprite_Action_Interval_B;

                if (boss_Step == 1)
                {
                    boss_Step++;
                    // Only the sheet is redrawn when moving to row 2. The step-1 frame value, mode
                    // B, is remapped to a row-2 frame.
                    boss_Mode_A = UnityEngine.Random.Range(0, boss_Mode_A_Max) + 1;
                    Boss_Sprite_Step_2_Refresh();
                }
                else if (boss_Step == 2)
                {
                    boss_Mode_A = UnityEngine.Random.Range(0, boss_Mode_A_Max) + 1;

                    // Random.Range(0, 2) gives 0 or 1, so each branch has an even chance.
                    int a = UnityEngine.Random.Range(0, 2);
                    if (a == 0)
                    {
                        boss_Step = 1;
                        boss_Mode_B = UnityEngine.Random.Range(0, boss_Mode_B_Max_Step_1) + 1;
                        if (boss_Mode_A == 1)
                        {
                            Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", boss_Mode_B);
                        }
                        else if (boss_Mode_A == 2)
                        {
                            Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", boss_Mode_B);
                        }
                        else if (boss_Mode_A == 3)
                        {
                            Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", boss_Mode_B);
                        }
                        else if (boss_Mode_A == 4)
                        {
                            Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", boss_Mode_B);
                        }
                    }
                    else
                    {
                        // Redraws until mode B differs from its old value. With 8 values, each
                        // draw has a 7 in 8 chance of ending the loop. Two different values can
                        // still map to the same row-2 frame, for example 1 and 3.
                        int a1 = boss_Mode_B;
                        while (boss_Mode_B == a1)
                        {
                            boss_Mode_B = UnityEngine.Random.Range(0, boss_Mode_B_Max_Step_1) + 1;
                        }
                        Boss_Sprite_Step_2_Refresh();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Maps mode B onto row-2 frames the same way for all four sheets: 1, 3 and 5 → frame 1; 2 →
    /// frame 2; 4 and 7 → frame 3; 6 and 8 → frame 4. So frame 1 comes up most often.
    /// </summary>
    void Boss_Sprite_Step_2_Refresh()
    {
        if (boss_Mode_A == 1)
        {
            if (boss_Mode_B == 1)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 2)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 2);
            }
            else if (boss_Mode_B == 3)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 4)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 5)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 6)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 4);
            }
            else if (boss_Mode_B == 7)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 8)
            {
                Boss_Sprite(boss_SpriteName_A + boss_Step.ToString() + "_", 4);
            }
        }
        else if (boss_Mode_A == 2)
        {
            if (boss_Mode_B == 1)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 2)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 2);
            }
            else if (boss_Mode_B == 3)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 4)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 5)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 6)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 4);
            }
            else if (boss_Mode_B == 7)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 8)
            {
                Boss_Sprite(boss_SpriteName_B + boss_Step.ToString() + "_", 4);
            }
        }
        else if (boss_Mode_A == 3)
        {
            if (boss_Mode_B == 1)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 2)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 2);
            }
            else if (boss_Mode_B == 3)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 4)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 5)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 6)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 4);
            }
            else if (boss_Mode_B == 7)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 8)
            {
                Boss_Sprite(boss_SpriteName_C + boss_Step.ToString() + "_", 4);
            }
        }
        else if (boss_Mode_A == 4)
        {
            if (boss_Mode_B == 1)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 2)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 2);
            }
            else if (boss_Mode_B == 3)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 4)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 5)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 1);
            }
            else if (boss_Mode_B == 6)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 4);
            }
            else if (boss_Mode_B == 7)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 3);
            }
            else if (boss_Mode_B == 8)
            {
                Boss_Sprite(boss_SpriteName_D + boss_Step.ToString() + "_", 4);
            }
        }
    }

    /// <summary>
    /// Sets the audience's palette colours and resting state. The front row is painted black until
    /// the uncle spotlight recolours it. The middle and back rows, the chairs and the audience
    /// lights take their palette colours now.
    /// </summary>
    void Audience_Init()
    {
        // Audience_Fg_Left_Init runs first and paints the left group's small and large lights with
        // audience_Fg_A_Color, which is only assigned further down in this method.
        Audience_Fg_Left_Init();
        PosSetY(audience_Fg_A_Obj_Middle, 0f);
        PosSetY(audience_Fg_A_Obj_Right, 0f);

        if (Gp.color_Mode == 0)
        {
            audience_Fg_A_Color = audience_Fg_A_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            audience_Fg_A_Color = audience_Fg_A_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            audience_Fg_A_Color = audience_Fg_A_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            audience_Fg_A_Color = audience_Fg_A_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            audience_Fg_A_Color = audience_Fg_A_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            audience_Fg_A_Color = audience_Fg_A_Color_Green;
        }

        audience_Fg_A_Sprite_Left.color = Color.black;
        audience_Fg_A_Sprite_Middle.color = Color.black;
        audience_Fg_A_Sprite_Right.color = Color.black;
        audience_Fg_A_Sprite_Chair.color = Color.black;
        



        PosSetY(audience_Fg_B_Obj_A, 0f);
        PosSetY(audience_Fg_B_Obj_B, 0f);
        if (Gp.color_Mode == 0)
        {
            audience_Fg_B_Color = audience_Fg_B_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            audience_Fg_B_Color = audience_Fg_B_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            audience_Fg_B_Color = audience_Fg_B_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            audience_Fg_B_Color = audience_Fg_B_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            audience_Fg_B_Color = audience_Fg_B_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            audience_Fg_B_Color = audience_Fg_B_Color_Green;
        }

        audience_Fg_B_Sprite_Chair.color = audience_Fg_B_Color;


        PosSetY(audience_Fg_C_Obj_A, 0f);
        PosSetY(audience_Fg_C_Obj_B, 0f);
        if (Gp.color_Mode == 0)
        {
            audience_Fg_C_Color = audience_Fg_C_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            audience_Fg_C_Color = audience_Fg_C_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            audience_Fg_C_Color = audience_Fg_C_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            audience_Fg_C_Color = audience_Fg_C_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            audience_Fg_C_Color = audience_Fg_C_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            audience_Fg_C_Color = audience_Fg_C_Color_Green;
        }

        audience_Fg_C_Sprite_Chair.color = audience_Fg_C_Color;


        // The audience starts on frame 1 and is painted once now, because Audience_Update only
        // repaints when a frame interval elapses.
        audience_Sprite_Step = 1;
        Audience_Sprite_Refresh();
        if (Gp.color_Mode == 0)
        {
            audience_Chair_Color = audience_Chair_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            audience_Chair_Color = audience_Chair_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            audience_Chair_Color = audience_Chair_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            audience_Chair_Color = audience_Chair_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            audience_Chair_Color = audience_Chair_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            audience_Chair_Color = audience_Chair_Color_Green;
        }
        // Every chair sprite gets the same palette colour.
        for (int i = 0; i < audience_Sprite_Chair.Length; i++)
        {
            audience_Sprite_Chair[i].color = audience_Chair_Color;
        }

        if (Gp.color_Mode == 0)
        {
            audience_Light_Color = audience_Light_Color_Grayscale;
            audience_Fg_A_Light_Small_Color_Off = audience_Fg_A_Light_Small_Color_Off_Grayscale;
            audience_Fg_A_Light_Large_Color_On = audience_Fg_A_Light_Large_Color_On_Grayscale;
            audience_Fg_A_Light_Large_Color_Off = audience_Fg_A_Light_Large_Color_Off_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            audience_Light_Color = audience_Light_Color_Purple;
            audience_Fg_A_Light_Small_Color_Off = audience_Fg_A_Light_Small_Color_Off_Purple;
            audience_Fg_A_Light_Large_Color_On = audience_Fg_A_Light_Large_Color_On_Purple;
            audience_Fg_A_Light_Large_Color_Off = audience_Fg_A_Light_Large_Color_Off_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            audience_Light_Color = audience_Light_Color_Brown;
            audience_Fg_A_Light_Small_Color_Off = audience_Fg_A_Light_Small_Color_Off_Brown;
            audience_Fg_A_Light_Large_Color_On = audience_Fg_A_Light_Large_Color_On_Brown;
            audience_Fg_A_Light_Large_Color_Off = audience_Fg_A_Light_Large_Color_Off_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            audience_Light_Color = audience_Light_Color_Red;
            audience_Fg_A_Light_Small_Color_Off = audience_Fg_A_Light_Small_Color_Off_Red;
            audience_Fg_A_Light_Large_Color_On = audience_Fg_A_Light_Large_Color_On_Red;
            audience_Fg_A_Light_Large_Color_Off = audience_Fg_A_Light_Large_Color_Off_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            audience_Light_Color = audience_Light_Color_Blue;
            audience_Fg_A_Light_Small_Color_Off = audience_Fg_A_Light_Small_Color_Off_Blue;
            audience_Fg_A_Light_Large_Color_On = audience_Fg_A_Light_Large_Color_On_Blue;
            audience_Fg_A_Light_Large_Color_Off = audience_Fg_A_Light_Large_Color_Off_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            audience_Light_Color = audience_Light_Color_Green;
            audience_Fg_A_Light_Small_Color_Off = audience_Fg_A_Light_Small_Color_Off_Green;
            audience_Fg_A_Light_Large_Color_On = audience_Fg_A_Light_Large_Color_On_Green;
            audience_Fg_A_Light_Large_Color_Off = audience_Fg_A_Light_Large_Color_Off_Green;
        }
        // The main audience light sprite and every foreground light share one palette colour.
        audience_Sprite_Light.color = audience_Light_Color;
        for (int i = 0; i < audience_Fg_Sprite_Light.Length; i++)
        {
            audience_Fg_Sprite_Light[i].color = audience_Light_Color;
        }
    }
    /// <summary>
    /// Starts the audience frame toggle at a new interval. The same flag also starts the foreground
    /// bobbing in Audience_Fg_Update.
    /// </summary>
    void Audience_Activate(float TiMe)
    {
        audience_Is_Active = true;
        audience_Sprite_Timer = 0f;
        audience_Sprite_Time = TiMe;
    }
    /// <summary>
    /// Toggles frames 1 ↔ 2 each interval, subtracting the interval to keep the rhythm, and
    /// repaints.
    /// </summary>
    void Audience_Update()
    {
        if (audience_Is_Active)
        {
            audience_Sprite_Timer += Time.deltaTime;
            if (audience_Sprite_Timer >= audience_Sprite_Time)
            {
                audience_Sprite_Timer -= audience_Sprite_Time;
                audience_Sprite_Step++;
                if (audience_Sprite_Step > audience_Sprite_Step_Max)
                {
                    audience_Sprite_Step = 1;
                }
                Audience_Sprite_Refresh();
            }
        }
    }
    /// <summary>
    /// Sprites A to D and the audience light sprite share one frame number, so they move together.
    /// </summary>
    void Audience_Sprite_Refresh()
    {
        SpriteRefresh(ref audience_Sprite_A, audience_SpriteName_A, audience_Sprite_Step);
        SpriteRefresh(ref audience_Sprite_B, audience_SpriteName_B, audience_Sprite_Step);
        SpriteRefresh(ref audience_Sprite_C, audience_SpriteName_C, audience_Sprite_Step);
        SpriteRefresh(ref audience_Sprite_D, audience_SpriteName_D, audience_Sprite_Step);
        SpriteRefresh(ref audience_Sprite_Light, audience_SpriteName_Light, audience_Sprite_Step);
    }

    /// <summary>
    /// Creates six per-group slots at rest and zeroes each group's Y offset. The rates stay 0 until
    /// Audience_Fg_Activate sets them.
    /// </summary>
    void Audience_Fg_Init()
    {
        audience_Is_Active = false;
        audience_Fg_Sprite_Step = new int[6];
        audience_Fg_Sprite_Timer = new float[audience_Fg_Sprite_Step.Length];
        audience_Fg_Sprite_Time_Rate = new float[audience_Fg_Sprite_Step.Length];
        for (int i = 0; i < audience_Fg_Sprite_Step.Length; i++)
        {
            audience_Fg_Sprite_Step[i] = 0;
            audience_Fg_Sprite_Timer[i] = 0f;
            audience_Fg_Sprite_Time_Rate[i] = 0f;
        }
        PosSetY(audience_Fg_C_Obj_A, 0f);
        PosSetY(audience_Fg_C_Obj_B, 0f);
        PosSetY(audience_Fg_B_Obj_A, 0f);
        PosSetY(audience_Fg_B_Obj_B, 0f);
        PosSetY(audience_Fg_A_Obj_Middle, 0f);
        PosSetY(audience_Fg_A_Obj_Right, 0f);
    }
    /// <summary>
    /// Sets each group's phase rate as 1 / period. Even groups use TiMe_A and odd groups TiMe_B, so
    /// neighbouring rows bob out of step. For example, the slow pair 1 and 0.75 gives rates 1 and
    /// about 1.33 bobs a second, and the fast pair 0.35 and 0.25 gives about 2.86 and 4.
    /// </summary>
    void Audience_Fg_Activate(float TiMe_A, float TiMe_B)
    {
        audience_Is_Active = true;
        audience_Fg_Sprite_Time_Rate[0] = 1f / TiMe_A;
        audience_Fg_Sprite_Time_Rate[1] = 1f / TiMe_B;
        audience_Fg_Sprite_Time_Rate[2] = 1f / TiMe_A;
        audience_Fg_Sprite_Time_Rate[3] = 1f / TiMe_B;
        audience_Fg_Sprite_Time_Rate[4] = 1f / TiMe_A;
        audience_Fg_Sprite_Time_Rate[5] = 1f / TiMe_B;
    }

    /// <summary>
    /// Bobs each foreground group by evaluating the curve at its phase.
    /// </summary>
    void Audience_Fg_Update()
    {
        if (audience_Is_Active)
        {
            for (int i = 0; i < audience_Fg_Sprite_Step.Length; i++)
            {
                // While the shared flag is set, any group at rest starts a bob from phase 0.
                if (audience_Fg_Sprite_Step[i] == 0)
                {
                    audience_Fg_Sprite_Step[i] = 1;
                    audience_Fg_Sprite_Timer[i] = 0f;
                }
            }
        }

        for(int i=0; i<audience_Fg_Sprite_Step.Length; i++)
        {
            if (audience_Fg_Sprite_Step[i] == 1)
            {
                // The phase grows by deltaTime × rate, so one bob completes when it passes
                // audience_Fg_Sprite_Time, which is 1.
                audience_Fg_Sprite_Timer[i] += Time.deltaTime * audience_Fg_Sprite_Time_Rate[i];
                if (audience_Fg_Sprite_Timer[i] > audience_Fg_Sprite_Time)
                {
                    // While active, the phase wraps by subtracting 1 and the bob continues.
                    // Otherwise the group finishes its current bob, comes to rest and its Y
                    // returns to 0.
                    if (audience_Is_Active)
                    {
                        audience_Fg_Sprite_Timer[i] -= audience_Fg_Sprite_Time;
                    }
                    else
                    {
                        audience_Fg_Sprite_Step[i] = 0;
                        audience_Fg_Sprite_Timer[i] = 0f;
                        if (i == 0)
                        {
                            PosSetY(audience_Fg_C_Obj_A, 0f);
                        }
                        else if (i == 1)
                        {
                            PosSetY(audience_Fg_C_Obj_B, 0f);
                        }
                        else if (i == 2)
                        {
                            PosSetY(audience_Fg_B_Obj_A, 0f);
                        }
                        else if (i == 3)
                        {
                            PosSetY(audience_Fg_B_Obj_B, 0f);
                        }
                        else if (i == 4)
                        {
                            PosSetY(audience_Fg_A_Obj_Middle, 0f);
                        }
                        else if (i == 5)
                        {
                            PosSetY(audience_Fg_A_Obj_Right, 0f);
                        }
                    }
                }
                // Rechecked because the stop branch above may have just set the group back to
                // rest, and a resting group must not be moved along the curve.
                if (audience_Fg_Sprite_Step[i]==1)
                {
                    if (i == 0)
                    {
                        PosSetY(audience_Fg_C_Obj_A, audience_Fg_Anim_Pos_Y.Evaluate(audience_Fg_Sprite_Timer[i]) * MyExtension.PSS(audience_Fg_Pos_Y_Length));
                    }
                    else if (i == 1)
                    {
                        PosSetY(audience_Fg_C_Obj_B, audience_Fg_Anim_Pos_Y.Evaluate(audience_Fg_Sprite_Timer[i])* MyExtension.PSS(audience_Fg_Pos_Y_Length));
                    }
                    else if (i == 2)
                    {
                        PosSetY(audience_Fg_B_Obj_A, audience_Fg_Anim_Pos_Y.Evaluate(audience_Fg_Sprite_Timer[i])* MyExtension.PSS(audience_Fg_Pos_Y_Length));
                    }
                    else if (i == 3)
                    {
                        PosSetY(audience_Fg_B_Obj_B, audience_Fg_Anim_Pos_Y.Evaluate(audience_Fg_Sprite_Timer[i])* MyExtension.PSS(audience_Fg_Pos_Y_Length));
                    }
                    else if (i == 4)
                    {
                        PosSetY(audience_Fg_A_Obj_Middle, audience_Fg_Anim_Pos_Y.Evaluate(audience_Fg_Sprite_Timer[i])* MyExtension.PSS(audience_Fg_Pos_Y_Length));
                    }
                    else if (i == 5)
                    {
                        PosSetY(audience_Fg_A_Obj_Right, audience_Fg_Anim_Pos_Y.Evaluate(audience_Fg_Sprite_Timer[i])* MyExtension.PSS(audience_Fg_Pos_Y_Length));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets the left group to rest: sway off, angle 0, the small lights ready to swap from step 1,
    /// and the large and small lights painted with audience_Fg_A_Color and their effects hidden. It
    /// also copies the two small-light on colours for the palette.
    /// </summary>
    void Audience_Fg_Left_Init()
    {
        audience_Fg_Left_Is_Active = false;
        audience_Fg_Left_Step = 0;
        audience_Fg_Left_Timer = 0f;
        audience_Fg_Left_Light_Small_Is_Active = false;
        audience_Fg_Left_Light_Small_Sprite_Step = 1;
        audience_Fg_Left_Light_Small_Sprite_Timer = 0f;
        AngleSet(audience_Fg_A_Obj_Left, 0f);
        audience_Fg_A_Sprite_Light_Small_A.color = audience_Fg_A_Color;
        audience_Fg_A_Sprite_Light_Small_B.color = audience_Fg_A_Color;
        audience_Fg_A_Sprite_Light_Small_Effect.alpha = 0f;
        for(int i=0; i<audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
        {
            audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Color;
            audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
        }
        if (Gp.color_Mode == 0)
        {
            audience_Fg_A_Light_Small_On_A_Color = audience_Fg_A_Light_Small_On_A_Color_Grayscale;
            audience_Fg_A_Light_Small_On_B_Color = audience_Fg_A_Light_Small_On_B_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            audience_Fg_A_Light_Small_On_A_Color = audience_Fg_A_Light_Small_On_A_Color_Purple;
            audience_Fg_A_Light_Small_On_B_Color = audience_Fg_A_Light_Small_On_B_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            audience_Fg_A_Light_Small_On_A_Color = audience_Fg_A_Light_Small_On_A_Color_Brown;
            audience_Fg_A_Light_Small_On_B_Color = audience_Fg_A_Light_Small_On_B_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            audience_Fg_A_Light_Small_On_A_Color = audience_Fg_A_Light_Small_On_A_Color_Red;
            audience_Fg_A_Light_Small_On_B_Color = audience_Fg_A_Light_Small_On_B_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            audience_Fg_A_Light_Small_On_A_Color = audience_Fg_A_Light_Small_On_A_Color_Blue;
            audience_Fg_A_Light_Small_On_B_Color = audience_Fg_A_Light_Small_On_B_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            audience_Fg_A_Light_Small_On_A_Color = audience_Fg_A_Light_Small_On_A_Color_Green;
            audience_Fg_A_Light_Small_On_B_Color = audience_Fg_A_Light_Small_On_B_Color_Green;
        }
    }
    /// <summary>
    /// Shows the small-light glow and sets the swap interval. The current step is kept, so the swap
    /// changes speed without jumping.
    /// </summary>
    void Audience_Fg_Left_Light_Small(float TiMe)
    {
        audience_Fg_A_Sprite_Light_Small_Effect.alpha = 1f;
        audience_Fg_Left_Light_Small_Sprite_Timer = 0f;
        audience_Fg_Left_Light_Small_Sprite_Time = TiMe;
        audience_Fg_Left_Light_Small_Is_Active = true;
    }
    /// <summary>
    /// Step 1 paints light A with on-colour A and light B with on-colour B. Step 2 swaps them.
    /// </summary>
    void Audience_Fg_Left_Light_Small_Refresh()
    {
        if (audience_Fg_Left_Light_Small_Sprite_Step == 1)
        {
            audience_Fg_A_Sprite_Light_Small_A.color = audience_Fg_A_Light_Small_On_A_Color;
            audience_Fg_A_Sprite_Light_Small_B.color = audience_Fg_A_Light_Small_On_B_Color;
        }
        else
        {
            audience_Fg_A_Sprite_Light_Small_A.color = audience_Fg_A_Light_Small_On_B_Color;
            audience_Fg_A_Sprite_Light_Small_B.color = audience_Fg_A_Light_Small_On_A_Color;
        }
    }
    /// <summary>
    /// Starts the sway from its current phase. Audience_Fg_Left_Update keeps wrapping it while the
    /// flag stays set.
    /// </summary>
    void Audience_Fg_Left_Activate()
    {
        audience_Fg_Left_Is_Active = true;
        audience_Fg_Left_Step = 1;
    }
    /// <summary>
    /// Clears the flag only. The sway finishes its current 3-second cycle and then returns to angle
    /// 0.
    /// </summary>
    void Audience_Fg_Left_Stop()
    {
        audience_Fg_Left_Is_Active = false;
    }
    /// <summary>
    /// Turns the large lights on the left group on or off in a fixed pattern for the current
    /// bgm_Track. Lit entries get the on colour and a visible effect; the rest get the off colour
    /// and a hidden effect. Indices listed beyond the array's length are never reached, and the
    /// effect array is read with the same index, so it must be at least as long.
    /// </summary>
    void Audience_Fg_Left_Light_Large_Refresh()
    {
        if (bgm_Track == 1)
        {
            for(int i=0; i<audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
            {
                if ((i == 1) || (i == 2) || (i == 6) || (i == 10) || (i == 14) || (i == 18))
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_On;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 1f;
                }
                else
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_Off;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
                }
            }
        }
        else if (bgm_Track == 2)
        {
            for (int i = 0; i < audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
            {
                if ((i == 0) || (i == 1) || (i == 2) || (i == 3) || (i == 7) || (i == 8) || (i == 9) || (i == 10) || (i == 11) || (i == 12) || (i == 16) || (i == 17) || (i == 18) || (i == 19))
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_On;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 1f;
                }
                else
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_Off;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
                }
            }
        }
        else if (bgm_Track == 3)
        {
            for (int i = 0; i < audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
            {
                if ((i == 0) || (i == 1) || (i == 2) || (i == 3) || (i == 7) || (i == 9) || (i == 10) || (i == 11) || (i == 15) || (i == 16) || (i == 17) || (i == 18) || (i == 19))
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_On;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 1f;
                }
                else
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_Off;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
                }
            }
        }
        else if (bgm_Track == 4)
        {
            for (int i = 0; i < audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
            {
                if ((i == 0) || (i == 2) || (i == 4) || (i == 6) || (i == 8) || (i == 10) || (i == 12) || (i == 13) || (i == 14) || (i == 15) || (i == 18))
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_On;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 1f;
                }
                else
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_Off;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
                }
            }
        }
        else if (bgm_Track == 5)
        {
            for (int i = 0; i < audience_Fg_A_Sprite_Light_Large_Light.Length; i++)
            {
                if ((i == 0) || (i == 1) || (i == 2) || (i == 3) || (i == 4) || (i == 8) || (i == 9) || (i == 10) || (i == 11) || (i == 15) || (i == 16) || (i == 17) || (i == 18) || (i == 19))
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_On;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 1f;
                }
                else
                {
                    audience_Fg_A_Sprite_Light_Large_Light[i].color = audience_Fg_A_Light_Large_Color_Off;
                    audience_Fg_A_Sprite_Light_Large_Effect[i].alpha = 0f;
                }
            }
        }
    }
    /// <summary>
    /// First swaps the small lights each interval, then steps the sway phase.
    /// </summary>
    void Audience_Fg_Left_Update()
    {
        if (audience_Fg_Left_Light_Small_Is_Active)
        {
            audience_Fg_Left_Light_Small_Sprite_Timer += Time.deltaTime;
            if (audience_Fg_Left_Light_Small_Sprite_Timer >= audience_Fg_Left_Light_Small_Sprite_Time)
            {
                audience_Fg_Left_Light_Small_Sprite_Timer -= audience_Fg_Left_Light_Small_Sprite_Time;
                audience_Fg_Left_Light_Small_Sprite_Step++;
                if (audience_Fg_Left_Light_Small_Sprite_Step > audience_Fg_Left_Light_Small_Sprite_Step_Max)
                {
                    audience_Fg_Left_Light_Small_Sprite_Step = 1;
                }
                Audience_Fg_Left_Light_Small_Refresh();
            }
        }
        if (audience_Fg_Left_Step == 1)
        {
            // Dividing deltaTime by 3 makes the phase run from 0 to 1 over one 3-second sway.
            audience_Fg_Left_Timer += Time.deltaTime / audience_Fg_Left_Time;
            if (audience_Fg_Left_Timer < 1f)
            {
                AngleSet(audience_Fg_A_Obj_Left, audience_Fg_Left_Anim_Angle.Evaluate(audience_Fg_Left_Timer));
            }
            else
            {
                // While active, subtracting 1 wraps the phase and the sway continues. Once
                // stopped, the sway ends at phase 1 and the angle is reset to 0.
                if (audience_Fg_Left_Is_Active)
                {
                    audience_Fg_Left_Timer--;
                    AngleSet(audience_Fg_A_Obj_Left, audience_Fg_Left_Anim_Angle.Evaluate(audience_Fg_Left_Timer));
                }
                else
                {
                    audience_Fg_Left_Step = 0;
                    audience_Fg_Left_Timer = 0f;
                    AngleSet(audience_Fg_A_Obj_Left, 0f);
                }
            }
        }
    }
    
    /// <summary>
    /// Picks the beam colour for the palette and sets every beam sprite to that colour, at alpha 0,
    /// at the same fixed depth, with no rotation.
    /// </summary>
    void Light_Init()
    {
        light_Is_Active = false;
        light_Step = 0;
        if (Gp.color_Mode == 0)
        {
            light_Color = light_Color_Grayscale;
        }
        else if (Gp.color_Mode == 1)
        {
            light_Color = light_Color_Purple;
        }
        else if (Gp.color_Mode == 2)
        {
            light_Color = light_Color_Brown;
        }
        else if (Gp.color_Mode == 3)
        {
            light_Color = light_Color_Red;
        }
        else if (Gp.color_Mode == 4)
        {
            light_Color = light_Color_Blue;
        }
        else if (Gp.color_Mode == 5)
        {
            light_Color = light_Color_Green;
        }
        AngleSet(light_Obj, 0f);
        light_Alpha = 0f;
        for (int i = 0; i < light_Sprite.Length; i++)
        {
            light_Sprite[i].depth = 2901;
            light_Sprite[i].color = light_Color;
            light_Sprite[i].alpha = light_Alpha;
        }
    }
    /// <summary>
    /// From off or fading out, starts a fade-in from the current alpha, so a fade-out cut short
    /// turns back smoothly. From fading in or full, only the rotation flag is set.
    /// </summary>
    void Light_Activate()
    {
        if ((light_Step == 0) || (light_Step == 3))
        {
            light_Step = 1;
        }
        light_Is_Active = true;
    }
    /// <summary>
    /// Starts the fade-out from any state. The rotation continues until the alpha reaches 0.
    /// </summary>
    void Light_Stop()
    {
        light_Step = 3;
    }
    /// <summary>
    /// Steps the beam fades and rotation. From alpha 0, a fade-in reaches 0.3 in about 1 second and
    /// then holds at step 2. A fade-out stops the beams and returns to step 0 when alpha reaches 0.
    /// </summary>
    void Light_Update()
    {
        if (light_Step == 1)
        {
            // The new alpha is computed first and clamped at the limit, so the beams never pass
            // light_Alpha_Max.
            float alpha = light_Alpha + light_Alpha_Max * light_Alpha_Speed * Time.deltaTime;
            if (alpha < light_Alpha_Max)
            {
                light_Alpha = alpha;
            }
            else
            {
                light_Step++;
                light_Alpha = light_Alpha_Max;
            }
            for(int i=0; i< light_Sprite.Length; i++)
            {
                light_Sprite[i].alpha = light_Alpha;
                
            }
        }
        else if (light_Step == 3)
        {
            float alpha = light_Alpha - light_Alpha_Max * light_Alpha_Speed * Time.deltaTime;
            if (alpha > 0f)
            {
                light_Alpha = alpha;
            }
            else
            {
                light_Is_Active = false;
                light_Step = 0;
                light_Alpha = 0f;
            }
            for (int i = 0; i < light_Sprite.Length; i++)
            {
                light_Sprite[i].alpha = light_Alpha;
            }
        }

        if (light_Is_Active)
        {
            // Rotates by 36 degrees a second while the beams are active, scaled by deltaTime so
            // the speed does not depend on frame rate.
            AngleAdd(light_Obj, 360f * Time.deltaTime * light_Rotate_Speed);
        }
    }

    /// <summary>
    /// The dark overlay starts at 0.8 alpha so the stage is dim until the uncle spotlight clears
    /// it.
    /// </summary>
    void Color_Init()
    {
        color_Sprite.depth = color_Depth_Start;
        color_Sprite.color = Color.black;
        color_Sprite.alpha = color_Alpha_Start;
    }

    /// <summary>
    /// Places the border anchors by the same three screen-ratio ranges as the control-panel anchors
    /// in Ending_UI_Init.
    /// </summary>
    void Border_Init()
    {
        if (Gp.screenRatio <= Gp.screenRatio_Standard)
        {
            MyBehaviour.PosSetX(border_Anchor_Left, Gp.sprite_Width_Min / 2f * -1f);
            MyBehaviour.PosSetX(border_Anchor_Right, Gp.sprite_Width_Min / 2f);
        }
        else if (Gp.screenRatio < Gp.screenRatio_Max)
        {
            MyBehaviour.PosSetX(border_Anchor_Left, Gp.cameraWidth / 2f * -1f);
            MyBehaviour.PosSetX(border_Anchor_Right, Gp.cameraWidth / 2f);
        }
        else
        {
            MyBehaviour.PosSetX(border_Anchor_Left, Gp.sprite_Width_Max / 2f * -1f);
            MyBehaviour.PosSetX(border_Anchor_Right, Gp.sprite_Width_Max / 2f);
        }
    }

    /// <summary>
    /// Skip during the credits: jumps to the panel fade-out step, hides the skip button, fades the
    /// credits music out over 1 second and records the skip for the choice made in Input_Began at
    /// step_End_A.
    /// </summary>
    void Ending_Skip_Activate()
    {
        StepTO(ending.step_Skip, 0f);
        Ending_Skip_Disappear();
        sound.Fade_Activate(ref sound.isFade_Bgm_Ending, 1f, sound.volume_Bgm_Ending, 0f, ref sound.timer_Bgm_Ending, ref sound.time_Bgm_Ending, ref sound.anim_Bgm_Ending);

        ending.rate_Ending_Bgm_Is_Skipped = true;
    }

    /// <summary>
    /// Starts the skip button's appearance. It is visible in the hierarchy but transparent and not
    /// clickable until Ending_Skip_Update finishes the wait and the fade.
    /// </summary>
    void Ending_Skip_Appear()
    {
        ending.ending_Button_Skip_Step = ending.ending_Button_Skip_Step_Appear;
        ending.ending_Button_Skip_Timer = 0f;
        ending.ending_Button_Skip_Obj.SetActive(true);
        ending.ending_Button_Skip_Collider.enabled = false;
        ending.ending_Button_Skip_Sprite.alpha = 0f;
        ending.ending_Button_Skip_Is_Active = true;
    }
    /// <summary>
    /// Starts the fade-out. The collider is disabled at once so the button cannot be pressed while
    /// it fades.
    /// </summary>
    void Ending_Skip_Disappear()
    {
        ending.ending_Button_Skip_Step = ending.ending_Button_Skip_Step_Disappear;
        ending.ending_Button_Skip_Collider.enabled = false;
        ending.ending_Button_Skip_Is_Active = true;
    }
    /// <summary>
    /// Steps the skip button: a wait of ending_Button_Skip_Time, a fade-in to
    /// ending_Button_Skip_Alpha that enables the collider at the end, or a fade-out to 0. Each
    /// finished phase clears ending_Button_Skip_Is_Active, so the button does nothing more until
    /// Ending_Skip_Appear or Ending_Skip_Disappear runs again.
    /// </summary>
    void Ending_Skip_Update()
    {
        if (ending.ending_Button_Skip_Is_Active)
        {
            if (ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Appear)
            {
                ending.ending_Button_Skip_Timer += Time.deltaTime;
                if (ending.ending_Button_Skip_Timer >= ending.ending_Button_Skip_Time)
                {
                    ending.ending_Button_Skip_Step++;
                }
            }
            else if (ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Appear + 1)
            {
                // The per-frame change is the target alpha times MyExtension.TiMe of the fade
                // speed. The sum is clamped at the target before the collider is enabled.
                float ending_Button_Skip_Sprite_Alpha = ending.ending_Button_Skip_Sprite.alpha + ending.ending_Button_Skip_Alpha * MyExtension.TiMe(ending.ending_Button_Skip_Fade_Speed);
                if (ending_Button_Skip_Sprite_Alpha < ending.ending_Button_Skip_Alpha)
                {
                    ending.ending_Button_Skip_Sprite.alpha = ending_Button_Skip_Sprite_Alpha;
                }
                else
                {
                    ending.ending_Button_Skip_Step++;
                    ending.ending_Button_Skip_Collider.enabled = true;
                    ending.ending_Button_Skip_Sprite.alpha = ending.ending_Button_Skip_Alpha;
                    ending.ending_Button_Skip_Is_Active = false;
                }
            }
            else if (ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Disappear)
            {
                float ending_Button_Skip_Sprite_Alpha = ending.ending_Button_Skip_Sprite.alpha - ending.ending_Button_Skip_Alpha * MyExtension.TiMe(ending.ending_Button_Skip_Fade_Speed);
                if (ending_Button_Skip_Sprite_Alpha > 0f)
                {
                    ending.ending_Button_Skip_Sprite.alpha = ending_Button_Skip_Sprite_Alpha;
                }
                else
                {
                    ending.ending_Button_Skip_Step++;
                    ending.ending_Button_Skip_Sprite.alpha = 0f;
                    ending.ending_Button_Skip_Is_Active = false;
                }
            }
        }
    }

    /// <summary>
    /// Rate button: moves to step_End_B, opens the address in Gp.rate_Url_Android, puts the closing
    /// text back at full alpha, hides the prompt and the skip button, and calls
    /// main.Touch_Disadbled. The next tap handled by Input_Began at step_End_B starts the fade to
    /// black.
    /// </summary>
    void Rate()
    {
        StepTO(ending.step_End_B, 0f);
        Application.OpenURL(Gp.rate_Url_Android);
        ending.ending_Sprite_The_End.alpha = 1f;
        ending.ending_Obj_Rate.SetActive(false);
        ending.ending_Button_Skip_Obj.SetActive(false);
        main.Touch_Disadbled();
    }
    /// <summary>
    /// Skip button at the rate prompt: disables both buttons, sets the cover black at alpha 0 and
    /// goes straight to the fade to black.
    /// </summary>
    void Rate_Skip()
    {
        StepTO(ending.step_End_B+1, 0f);
        ending.ending_Button_Rate_Collider.enabled = false;
        ending.ending_Button_Skip_Collider.enabled = false;
        main.screen_Color_Sprite.color = Color.black;
        main.screen_Color_Sprite.alpha = 0f;
        sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
    }

    /// <summary>
    /// Handles only the first touch, and only on the frame it begins. A ray from main.camera_Front
    /// is cast ray_Distance units, and every collider hit along the ray is acted on by its
    /// GameObject name, so overlapping buttons would each fire.
    /// </summary>
    void InputMobile()
    {
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                // Touches after the first still loop, but only index 0 is handled.
                if (i == 0)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        ray = main.camera_Front.ScreenPointToRay(Input.GetTouch(i).position);
                        RaycastHit[] hits = Physics.RaycastAll(ray, ray_Distance);
                        foreach (RaycastHit hit in hits)
                        {
                            GameObject g = hit.collider.gameObject;
                            if (g.name == button_Name_Prev)
                            {
                                Bgm_Prev();
                                sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                            }
                            else if (g.name == button_Name_Next)
                            {
                                Bgm_Next();
                                sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                            }
                            else if (g.name == button_Name_Play)
                            {
                                // The Play button stops the music when it is playing or waiting
                                // between tracks, and plays the tap sound. In the stopped and
                                // after-track-end states it calls Bgm_Play and plays no tap sound.
                                if (bgm_Step == bgm_Step_Playing)
                                {
                                    Bgm_Stop();
                                    sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                                }
                                else if (bgm_Step == bgm_Step_Interval)
                                {
                                    Bgm_Stop();
                                    sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                                }
                                else
                                {
                                    Bgm_Play();
                                }
                            }
                            else if (g.name == button_Name_End)
                            {
                                Input_Button_End();
                                sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B);
                            }
                            else if (g.name == button_Skip_Name)
                            {
                                // The same skip button name means skipping the credits between
                                // step_Staff and step_End_A, and skipping the rate prompt from
                                // step_End_A onward. Steps below step_Staff do nothing.
                                if ((step >= ending.step_Staff) && (step < ending.step_End_A))
                                {
                                    Ending_Skip_Activate();
                                }
                                else if (step >= ending.step_End_A)
                                {
                                    Rate_Skip();
                                }
                            }
                            else if (g.name == button_Rate_Name)
                            {
                                Rate();
                            }
                        }
                    }
                }
            }
        }
    }
}
