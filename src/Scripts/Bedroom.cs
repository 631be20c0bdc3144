/*
 * Runs the game's closing bedroom scene and its credits roll as one frame-driven state machine.
 * Init prepares the scene, saves unlock flags and enters the first step. On each unpaused frame,
 * Bedroom_Update refreshes the device clock and the ambient animations (darkness, sky, clock
 * hands, computer, fan, fish, idle player), then calls Chart_Update. Chart_Update dispatches on
 * the shared step and timer fields to play the wake-up intro, a looping camera tour, the staff
 * credits and the rating screen. Taps come in through Input_Began and, on phones, InputMobile;
 * they either fill timer to cut a wait short or set step directly. The final step loads a roadside
 * night scene chosen by Gp.color_Mode.
 */
using UnityEngine;
using System;

public class Bedroom : MyBehaviour
{

    // ----------
    // 公開狀態
    // ----------
    public Main main;
    public Sound sound;
    /// <summary>
    /// Holds the credit and rating objects and the ending step numbers that Chart_Update compares
    /// step against. InputMobile and Sound_Mobile_Tap compare step with &lt;, &gt;= and ranges, so
    /// they assume those numbers sit above every bedroom step and rise in credit order up to
    /// step_End_A.
    /// </summary>
    public Ending ending;


    // ----------
    // 變數
    // ----------

    // --------------------
    // 邏輯
    // --------------------
    // 步驟
    private int step;
    /// <summary>
    /// Camera pose applied by Init before the intro: the pivot position goes through
    /// MyExtension.PSS, and the size is the orthographic size. Tour target A further down repeats
    /// these three values, so the end tour keeps returning to the opening close-up.
    /// </summary>
    private float bedroom_Init_Camera_Pos_X = -27f;
    private float bedroom_Init_Camera_Pos_Y = 4f;
    private float bedroom_Init_Camera_CameraSize = 0.4f;
    /// <summary>
    /// Step numbers are spaced apart so each phase can use base+1, base+2 and so on for its
    /// sub-states; for example, the eye-opening phase runs from 120 to 125. Chart_Update and the
    /// skip table in Input_Began both compare step against these exact values, so they must stay
    /// distinct from each other and from the ending numbers.
    /// </summary>
    private int bedroom_Step_StartUp = 100;
    /// <summary>
    /// The intro holds a black screen for this many seconds before the first alarm ring. A tap sets
    /// timer to this value so the alarm starts on the next frame.
    /// </summary>
    private float bedroom_StartUp_Time_WaitTo_Mobile_Alarm = 4f;
    /// <summary>
    /// While step is this value, Chart_Update replays the alarm every sound_Mobile_Alarm_Time
    /// seconds until sound_Mobile_Alarm_Number reaches its maximum.
    /// </summary>
    private int bedroom_Step_Mobile_Alarm = 110;
    private int bedroom_Step_Open_Eyes = 120;
    private float bedroom_Open_Eyes_Time_WaitTo_Start = 1.5f;
    /// <summary>
    /// Cover alpha during the blinks: the screen goes from fully black to half dark when the
    /// eyelids first appear.
    /// </summary>
    private float bedroom_Open_Eyes_Screen_Color_Alpha = 0.5f;
    /// <summary>
    /// Closed-eyelid offset: the upper lid sits at minus PSS of this value and the lower lid at
    /// plus, and both snap back here after blinks A and B.
    /// </summary>
    private float bedroom_Open_Eyes_Pos_Y_Standard = 1f;
    private float bedroom_Open_Eyes_Time_Anim_A = 2f;
    private float bedroom_Open_Eyes_Time_WaitTo_B = 1f;
    private float bedroom_Open_Eyes_Time_Anim_B = 2f;
    private float bedroom_Open_Eyes_Time_WaitTo_C = 1.5f;
    private float bedroom_Open_Eyes_Time_Anim_C = 1.5f;
    /// <summary>
    /// Endpoint of the linear eyelid curve built at step 124; each lid slides from 0 to PSS of this
    /// value in opposite directions over Anim_C's 1.5 s.
    /// </summary>
    private float bedroom_Open_Eyes_Anim_C_Pos_Y = 80f;
    /// <summary>
    /// A phase that lowers the cover alpha each frame by MyExtension.TiMe of
    /// bedroom_Fade_Alpha_Speed and then hands over to Mobile_Active. The same speed drives the
    /// credit-skip fade of ending.ending_Panel.
    /// </summary>
    private int bedroom_Step_FadeIn = 200;
    private float bedroom_Fade_Alpha_Speed = 1f;
    private int bedroom_Step_Mobile_Active = 300;
    private float bedroom_Mobile_Active_Time_WaitTo_Active = 1f;
    /// <summary>
    /// The phone flashes with five toggles 0.1 s apart. Odd counts switch it off and even counts
    /// switch it on, so the count runs off, on, off, on, off and the screen ends dark.
    /// </summary>
    private float bedroom_Mobile_Active_Time_Flash_Interval = .1f;
    private int bedroom_Mobile_Active_Flash_Number = 5;
    private int bedroom_Step_Get_Mobile = 400;
    private float bedroom_Get_Mobile_Time_WaitTo_Active = 1.5f;
    /// <summary>
    /// The get-mobile animation plays player frames 1 to 6, one frame per
    /// Gp.time_Sprite_Action_Interval. The wake-up animation below plays frames 1 to 5 the same
    /// way.
    /// </summary>
    private int bedroom_Get_Mobile_Step_Max = 6;
    private int bedroom_Step_WakeUp = 500;
    private float bedroom_WakeUp_Time_WaitTo_Active = 1f;
    private int bedroom_WakeUp_Step_Max = 5;
    private int bedroom_Step_Zoom_Out = 600;
    private float bedroom_Zoom_Out_Time_WaitTo_Active = 1f;
    /// <summary>
    /// Zoom-out duration in seconds and the orthographic size it ends on. This is wider than the
    /// opening 0.4, so the whole room comes into view.
    /// </summary>
    private float bedroom_Zoom_Out_Time_Zoom = 3f;
    private float bedroom_Zoom_Out_Camera_CameraSize_Target = 1f;
    private int bedroom_Step_End = 700;
    /// <summary>
    /// End-tour timing: the tour holds 15 s on the wide shot before its first move, holds 10 s on
    /// each close-up, and spends 2 s on every camera move. While a shot is held, a size loop of 4 s
    /// runs with rate A on the wide shot and rate B on close-ups.
    /// </summary>
    private float bedroom_End_Time_Stay_A = 15f;
    private float bedroom_End_Time_Stay_B = 10f;
    private float bedroom_End_Time_Camera_Move = 2f;
    private float bedroom_End_Camera_CameraSize_Loop_Time = 4f;
    private float bedroom_End_Camera_CameraSize_Loop_Rate_A = 1f;
    private float bedroom_End_Camera_CameraSize_Loop_Rate_B = 0.25f;
    private float bedroom_End_A_Camera_Pos_X = -27f;
    private float bedroom_End_A_Camera_Pos_Y = 4f;
    private float bedroom_End_A_Camera_CameraSize = 0.4f;
    private float bedroom_End_B_Camera_Pos_X = 1.5f;
    private float bedroom_End_B_Camera_Pos_Y = 11f;
    private float bedroom_End_B_Camera_CameraSize = 0.25f;
    /// <summary>
    /// Close-up C's X is handed to Camera_Animation as it stands. Only C's Y goes through PSS,
    /// unlike the A and B targets.
    /// </summary>
    private float bedroom_End_C_Camera_Pos_X = 356f;
    private float bedroom_End_C_Camera_Pos_Y = 2f;
    private float bedroom_End_C_Camera_CameraSize = 0.34f;
    /// <summary>
    /// The credits camera X starts from PSS of the standard value. Bedroom_Init replaces the target
    /// with that plus a screen-width margin, so the initializer here is always overwritten before
    /// use.
    /// </summary>
    private float bedroom_Staff_Camera_Pos_X_Standard = -6f;
    private float bedroom_Staff_Camera_Pos_X_Target = -72f;
    /// <summary>
    /// These zoom-out targets have no initializer and are not assigned anywhere in this class, so
    /// they keep 0. The zoom-out and the tour's return move therefore go to position (0, 0).
    /// </summary>
    private float bedroom_Zoom_Out_Camera_Pos_X_Target;
    private float bedroom_Zoom_Out_Camera_Pos_Y_Target;
    private float bedroom_Staff_Camera_CameraSize_Target = 0.7f;
    /// <summary>
    /// Seconds spent in the current step. TiMerRun adds deltaTime, and StepNexT or StepTO either
    /// zero it or subtract the finished duration so that frame overshoot carries into the next
    /// step.
    /// </summary>
    private float timer;
    /// <summary>
    /// Sub-step counter. During the phone flash it counts toggles; during the end tour it runs 0 to
    /// 7 through the wait-and-move cycle.
    /// </summary>
    private int step_Second;

    // --------------------
    // 畫面
    // --------------------
    // UI
    public UIPanel ending_UI_Panel;
    /// <summary>
    /// Left and right anchors of the ending UI, placed at half the usable width by Ending_UI_Init
    /// so the buttons hug the visible edges.
    /// </summary>
    public GameObject ending_UI_Anchor_Left, ending_UI_Anchor_Right;
    public GameObject ending_UI_Obj_Button_Prev, ending_UI_Obj_Button_Next, ending_UI_Obj_Button_Play, ending_UI_Obj_Button_End;
    public BoxCollider ending_UI_BoxCollider_Button_End;
    public UISprite ending_UI_Sprite_Button_End_Icon, ending_UI_Sprite_Button_End_Bg;
    /// <summary>
    /// Pause button alpha when Gp.is_UI is set; otherwise the button is drawn with alpha 0.
    /// </summary>
    private float ui_Alpha = .3f;
    /// <summary>
    /// Matched against the GameObject name of raycast hits in InputMobile, so renaming the button
    /// object breaks the tap.
    /// </summary>
    private string button_Name_End = "Button_End";
    /// <summary>
    /// The fade-in state for the ending UI panel runs on its own timer, independent of step. It is
    /// armed when the zoom-out finishes and cleared once the End button collider is enabled.
    /// </summary>
    private bool ending_UI_Is_Active;
    private float ending_UI_Timer;

    // 開頭
    public AnimationCurve bedroom_Open_Eyes_Anim_A, bedroom_Open_Eyes_Anim_B;
    private AnimationCurve bedroom_Open_Eyes_Anim_C, screen_Color_Anim;

    // 背景
    public UISprite dark_Sprite;
    /// <summary>
    /// Hour boundaries read by Dark_Refresh and Sky_Refresh. Before 5 or from 22 counts as full
    /// night, 9 to 18 as full day, and 5 to 9 and 18 to 22 are linear transitions.
    /// </summary>
    private int hour_Morning_Start = 5, hour_Morning_End = 9, hour_Night_Start = 18, hour_Night_End = 22;
    /// <summary>
    /// dark_Alpha_Min has no initializer and is therefore 0, so the daytime darkness overlay is
    /// fully transparent.
    /// </summary>
    private float dark_Alpha_Max = .5f, dark_Alpha_Min;
    public UISprite sky_Sprite;
    /// <summary>
    /// Sky alpha runs from 0.2 during the day to 1 at night.
    /// </summary>
    private float sky_Alpha_Min = .2f, sky_Alpha_Max = 1f;
    /// <summary>
    /// One sky tint per color mode, chosen by Sky_Init. Only the RGB channels matter once
    /// Sky_Refresh rewrites alpha.
    /// </summary>
    private Color sky_Color_Grayscale = new Color( 0f, 0f, 0f, 1f ), sky_Color_Purple = new Color( 25 / 255f, 0f, 37 / 255f, 1f ), sky_Color_Brown = new Color( 25 / 255f, 14 / 255f, 9 / 255f, 1f ), sky_Color_Red = new Color( 38 / 255f, 0 / 255f, 0f, 1f ), sky_Color_Blue = new Color( 2 / 255f, 0f, 71 / 255f, 1f ), sky_Color_Green = new Color( 0f, 26 / 255f, 0f, 1f ), sky_Color;
    public GameObject shadow_Anchor_Left, shadow_Anchor_Right;
    public GameObject eyes_Obj_Up, eyes_Obj_Down;
    private AnimationCurve eyes_Anim;

    // 人物
    public UISprite player_Sprite;
    private bool player_Is_Active;
    /// <summary>
    /// Name stems passed with a frame number to MyBehaviour.SpriteRefresh. The sleep stem is always
    /// used with frame 0, and the others with frames from 1 upward.
    /// </summary>
    private string player_SpriteName_Sleep = "Bedroom_Player_Sleep", player_SpriteName_Get_Mobile = "Bedroom_Player_Get_Mobile_", player_SpriteName_WakeUp = "Bedroom_Player_WakeUp_", player_SpriteName_Tap = "Bedroom_Player_Tap_", player_SpriteName;
    private int player_Sprite_Step, player_Sprite_Step_Max;
    private float player_Sprite_Timer, player_Sprite_Time;

    // 人物待機
    private int player_State, player_State_Idle;
    private int player_State_Tap = 1, player_State_Slide = 2, player_State_Flash = 3;
    /// <summary>
    /// Sub-state within a player action. In Tap, 0 means the pressed frame (2 or 3) is showing and
    /// 1 means the rest frame. In Slide, it records which of frames 2 and 3 is up. In Flash, 0
    /// means the phone glow is lit.
    /// </summary>
    private int player_Step;
    private float player_Timer;
    /// <summary>
    /// Idle waits in seconds: 1 s before the first action after the zoom-out, then a random float
    /// between 0.5 and 3 s after each action ends.
    /// </summary>
    private float player_Time_Idle, player_Time_Idle_StartUp = 1f, player_Time_Idle_Min = .5f, player_Time_Idle_Max = 3f;
    private float player_Time_Tap_Interval, player_Time_Tap_Interval_Slow = .2f, player_Time_Tap_Interval_Fast = .1f;
    private int player_Action_Number, player_Action_Number_Max;
    private float player_Time_Slide_Interval = .1f;
    private float player_Time_Flash_Interval = .1f;
    /// <summary>
    /// Action counts are drawn with Random.Range(min, max + 1). Because the integer overload
    /// excludes its upper bound, taps and slides get 1 to 10 steps and flashes get 2 to 5.
    /// </summary>
    private int player_Tap_Number_Min = 1, player_Tap_Number_Max = 10;
    private int player_Slide_Number_Min = 1, player_Slide_Number_Max = 10;
    private int player_Flash_Number_Min = 2, player_Flash_Number_Max = 5;
    private float player_Flash_Sprite_Alpha = .2f;

    // 人物待機－手機
    public GameObject player_Mobile_A_Obj;
    public UISprite player_Mobile_A_Sprite;
    public GameObject player_Mobile_B_Obj;
    public UISprite player_Mobile_B_Sprite;

    // 手機
    public GameObject mobile_Obj;
    public UISprite mobile_Sprite;
    /// <summary>
    /// Gray levels passed to MyBehaviour.SpriteColor. The depths put the lit phone at 3201, above
    /// the unlit one at 3001, so the flashing phone also pops in front.
    /// </summary>
    private float mobile_Color_Off = 137 / 255f, mobile_Color_On = 181 / 255f;
    private int mobile_Depth_Back = 3001, mobile_Depth_Front = 3201;

    // 時鐘
    public GameObject clock_Hand_Hour_Obj;
    public UISprite clock_Hand_Hour_Sprite;
    public GameObject clock_Hand_Min_Obj;
    public UISprite clock_Hand_Min_Sprite;
    /// <summary>
    /// Clock-hand tints chosen by Clock_Init from Gp.color_Mode and written to the hand sprites
    /// once.
    /// </summary>
    private Color clock_Hand_Hour_Color, clock_Hand_Min_Color;
    private Color clock_Hand_Hour_Color_Grayscale = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Hour_Color_Purple = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Hour_Color_Brown = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Hour_Color_Red = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Hour_Color_Blue = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Hour_Color_Green = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f );
    private Color clock_Hand_Min_Color_Grayscale = new Color( 137 / 255f, 137 / 255f, 137 / 255f, 1f ), clock_Hand_Min_Color_Purple = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Min_Color_Brown = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Min_Color_Red = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Min_Color_Blue = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f ), clock_Hand_Min_Color_Green = new Color( 83 / 255f, 83 / 255f, 83 / 255f, 1f );

    // 電腦
    public UISprite computer_Screen_Sprite;
    public UISprite computer_Light_Sprite;
    private string computer_Screen_SpriteName = "Bedroom_Screen_";
    private int computer_Screen_Step;
    /// <summary>
    /// The computer screen cycles frames 1 to 4, moving one frame every 0.1 s.
    /// </summary>
    private int computer_Screen_Step_Max = 4;
    private float computer_Screen_Timer;
    private float computer_Screen_Time = .1f;

    // 電扇
    public UISprite fan_Sprite;
    private string fan_SpriteName = "Bedroom_Fan_";
    private int fan_Step;
    /// <summary>
    /// The fan alternates frames 1 and 2 every 0.05 s.
    /// </summary>
    private float fan_Timer, fan_Time = .05f;
    private Color fan_Color, fan_Color_Grayscale = new Color( 125 / 255f, 125 / 255f, 125 / 255f, 1f ), fan_Color_Purple = new Color( 113 / 255f, 41 / 255f, 149 / 255f, 1f ), fan_Color_Brown = new Color( 102 / 255f, 83 / 255f, 66 / 255f, 1f ), fan_Color_Red = new Color( 164 / 255f, 0 / 255f, 0 / 255f, 1f ), fan_Color_Blue = new Color( 77 / 255f, 65 / 255f, 176 / 255f, 1f ), fan_Color_Green = new Color( 0 / 255f, 130 / 255f, 62 / 255f, 1f );

    // 魚
    public GameObject[] fish_Obj;
    public UISprite[] fish_Sprite;
    private Color fish_Color, fish_Color_Grayscale = new Color( 160 / 255f, 160 / 255f, 160 / 255f, 1f ), fish_Color_Purple = new Color( 142 / 255f, 92 / 255f, 166 / 255f, 1f ), fish_Color_Brown = new Color( 160 / 255f, 160 / 255f, 160 / 255f, 1f ), fish_Color_Red = new Color( 160 / 255f, 160 / 255f, 160 / 255f, 1f ), fish_Color_Blue = new Color( 160 / 255f, 160 / 255f, 160 / 255f, 1f ), fish_Color_Green = new Color( 160 / 255f, 160 / 255f, 160 / 255f, 1f );
    private int[] fish_Direction, fish_Step;
    private float[] fish_Move_Distance, fish_Move_Distance_Max, fish_Move_Speed;
    private int[] fish_Move_Number, fish_Move_Number_Max;
    private float[] fish_Timer, fish_Time;
    /// <summary>
    /// Per-move randomness: each swim covers PSS of 0.5 to 1 units at a speed between 1 and 2. A
    /// swim burst has between fish_Move_Number_Random_Min and fish_Move_Number_Random_Max + 1
    /// moves, as drawn by MyBehaviour.RanDom. Moves within a burst are 0.2 s apart, and bursts are
    /// separated by a cooldown of 0.5 to 2 s.
    /// </summary>
    private float fish_Move_Distance_Random_Min = .5f, fish_Move_Distance_Random_Max = 1f;
    private float fish_Move_Speed_Random_Min = 1f, fish_Move_Speed_Random_Max = 2f;
    private int fish_Move_Number_Random_Min = 1, fish_Move_Number_Random_Max = 4;
    private float fish_Move_Interval = .2f;
    private float fish_ColdDown_Interval_Min = .5f, fish_ColdDown_Interval_Max = 2f;
    /// <summary>
    /// The two fish start at PSS(1) and PSS(-1) and bounce inside plus or minus PSS(2).
    /// </summary>
    private float fish_A_Pos_X_Init = 1f, fish_B_Pos_X_Init = -1f, fish_Pos_X_Margin = 2f;
    private bool fish_Is_Active;

    // 真實時間
    private int realTime_Total_Second, realTime_Hour, realTime_Minute, realTime_Second, realTime_MinuteAndSecond;

    // 雨天
    private float rain_Scale = 1f;
    private float rain_Alpha = .5f;

    // 觸控
    public RaycastHit hit;
    public Ray ray;
    /// <summary>
    /// Taps are raycast up to ray_Distance units from main.camera_Front.
    /// </summary>
    [NonSerialized] public float ray_ColliderCenterZ = -10f;
    [NonSerialized] public float ray_Distance = 100f;
    private string button_Skip_Name = "Button_Skip";
    private string button_Rate_Name = "Button_Rate";

    // --------------------
    // 聲音
    // --------------------
    private float sound_Common_Fade_Time = 5f;
    //　SE - App
    private float sound_Se_App_Open_Volume = .3f;
    //　SE - 角色動作
    private float sound_Se_Action_Big_Volume = .075f, sound_Se_Action_Speed_Volume = .1f, sound_Se_Action_Normal_Volume = .2f, sound_Se_Action_Small_Volume = .2f;
    // 環境音
    private float sound_Bgs_Rain_Volume = .2f;
    // SE - 手機
    private int sound_Mobile_Alarm_Number, sound_Mobile_Alarm_Number_Max = 4;
    /// <summary>
    /// The alarm first rings when activated; three more rings then follow 0.75 s apart, for four in
    /// total. The alarm volume fades from 0.2 up to 0.8 over 2 s.
    /// </summary>
    private float sound_Mobile_Alarm_Time = .75f;
    private float sound_Mobile_Alarm_Fade_Time = 2f, sound_Mobile_Alarm_Volume_Start = .2f, sound_Mobile_Alarm_Volume_End = .8f;
    // SE - 時鐘
    private bool sound_Clock_Is_Active;
    /// <summary>
    /// The clock sound is replayed once per second while sound_Clock_Is_Active is set.
    /// </summary>
    private float sound_Clock_Time = 1f;
    private float sound_Clock_Timer;
    private float sound_Se_Clock_Volume = .075f;
    // SE-手機觸控
    private float sound_Se_Mobile_Tap_Volume = .03f;

    // ----------
    // 函式
    // ----------

    // --------------------
    // 一般
    // --------------------
    // 初始
    public void Init ()
    {
        // 解鎖場景7
        #region
        if ( Gp.scene_IsUnlock_7 == 0 )
        {
            // Both flags are saved only when they are still 0, so PlayerPrefs is written on the
            // first arrival in this scene and left untouched afterwards.
            Gp.scene_IsUnlock_7 = 1;
            PlayerPrefs.SetInt ( Gp.str_Scene_IsUnlock_7, Gp.scene_IsUnlock_7 );
            PlayerPrefs.Save (); // 儲存更改
        }
        #endregion
        // 通關
        #region
        if ( Gp.game_Is_Cleared == 0 )
        {
            Gp.game_Is_Cleared = 1;
            PlayerPrefs.SetInt ( Gp.str_Game_Is_Cleared, Gp.game_Is_Cleared );
            PlayerPrefs.Save (); // 儲存更改
        }
        #endregion

        // Setting Gp.scene here lets shared code tell that the bedroom is running. At the very end
        // it is switched to the roadside night scene before loading.
        Gp.scene = Gp.scene_Bedroom;
        // 淡化顯示
        main.fade_Obj.SetActive ( true );
        main.fade_Sprite.color = Color.black;
        main.fade_Sprite.alpha = 0f;
        main.scene_Obj_Bedroom_Front.SetActive ( true );
        main.scene_Obj_Bedroom_Object.SetActive ( true );
        UI_Init ();
        // UI taps are allowed from the start; Input_Button_End clears this flag when the credits
        // begin.
        main.is_CanTouchUI = true;
        Ending_UI_Init ();
        // The pivot carries the camera position and the child camera object is zeroed, so later
        // Camera_Animation targets are relative to the pivot alone.
        MyBehaviour.PosSet ( main.camera_Obj_Object_pivot, MyExtension.PSS ( bedroom_Init_Camera_Pos_X ), MyExtension.PSS ( bedroom_Init_Camera_Pos_Y ) );
        main.camera_Obj_Object.transform.localPosition = Vector3.zero;
        main.camera_Object.orthographicSize = bedroom_Init_Camera_CameraSize;
        // This must run before any credits start, because it computes the credits camera X from
        // the screen ratio.
        Bedroom_Init ();
        // 畫面色塊
        main.screen_Color_Obj.SetActive ( true );
        // Color.black carries alpha 1, so the scene starts hidden behind an opaque cover. It stays
        // hidden through the start-up wait and the alarm, until the eye-opening step drops the
        // alpha to 0.5.
        main.screen_Color_Sprite.color = Color.black;
        // Reads the clock first so that Dark_Refresh, Sky_Refresh and Clock_Init (through
        // Clock_Refresh) all use the current time rather than zeros.
        RealTime_Refresh ();
        Dark_Refresh ();
        // Sky_Init assigns a full color, alpha included, so it has to come before Sky_Refresh; in
        // the other order, the time-based alpha would be overwritten by the color's alpha of 1.
        Sky_Init ();
        Sky_Refresh ();
        Rain_Init ();
        Shadow_Init ();
        Eyes_Disadbled ();
        Player_Init ();
        Mobile_Init ();
        Clock_Init ();
        Computer_Init ();
        Fan_Init ();
        Fish_Init ();
        ending.Ending_Init ();
        // Only the clock tick flag is cleared here. The rain and clock sounds start later, at the
        // eye-opening step.
        Sound_Disadbled ();
        // Enters the first intro step with timer at 0; from here on, Chart_Update drives
        // everything.
        StepTO ( bedroom_Step_StartUp, 0 );
    }
    /// <summary>
    /// Advances to the next consecutive step. Passing 0 restarts the timer; passing the finished
    /// step's duration subtracts it so the overshoot carries over. For example, timer 2.03 with
    /// StepNexT(2) leaves 0.03 in the new step.
    /// </summary>
    private void StepNexT ( float TiMe )
    {
        step++;
        if ( TiMe == 0 )
        {
            timer = 0;
        }
        else
        {
            timer -= TiMe;
        }
    }
    /// <summary>
    /// Same timer handling as StepNexT, but jumps to an arbitrary step number, typically the base
    /// of another phase.
    /// </summary>
    private void StepTO ( int Step_Target, float TiMe )
    {
        step = Step_Target;
        if ( TiMe == 0 )
        {
            timer = 0;
        }
        else
        {
            timer -= TiMe;
        }
    }
    private void TiMerRun ()
    {
        timer += Time.deltaTime;
    }
    private void Bedroom_Init ()
    {
        float minus_Camera_Pos_Margin = 0;
        // Extra width beyond the standard ratio shifts the credits camera target. At or below the
        // standard ratio no shift is applied; between the standard and the maximum, the shift is
        // one seventh of the extra camera width; at or above the maximum it is capped at one
        // seventh of the sprite width range.
        if ( Gp.screenRatio <= Gp.screenRatio_Standard )
        {
            minus_Camera_Pos_Margin = 0;
        }
        else if ( Gp.screenRatio < Gp.screenRatio_Max )
        {
            // For example, a camera width 1.4 units wider than the standard gives a margin of 0.2,
            // added to PSS(-6).
            minus_Camera_Pos_Margin = ( Gp.cameraWidth - Gp.cameraWidth_Standard ) / 7;
        }
        else
        {
            minus_Camera_Pos_Margin = ( Gp.sprite_Width_Max - Gp.sprite_Width_Min ) / 7;
        }
        bedroom_Staff_Camera_Pos_X_Target = MyExtension.PSS ( bedroom_Staff_Camera_Pos_X_Standard ) + minus_Camera_Pos_Margin;
    }

    // 畫面更新
    public void Bedroom_Update ()
    {
        // While paused, nothing below runs, so every timer in this class freezes and the whole
        // scene, credits included, holds still.
        if ( main.is_Pause == false )
        {
            // Clock values are refreshed first so that this frame's darkness, sky and clock hands
            // all agree with each other.
            RealTime_Refresh ();
            Ending_UI_Update ();
            main.Rain_Update ();
            Chart_Update ();
            Player_Update ();
            Dark_Refresh ();
            Sky_Refresh ();
            Clock_Refresh ();
            Computer_Update ();
            Fan_Update ();
            Fish_Update ();
            Ending_Skip_Update ();
            // Button taps (End, Skip, Rate) are polled here only on iPhone and Android.
            // Input_Began handles plain screen taps on its own.
            if ( Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android )
            {
                InputMobile ();
            }
            Sound_Clock_Update ();
        }
    }
    //劇情更新
    private void Chart_Update ()
    {
        // Opening hold: the screen stays black for 4 s, then the first alarm ring plays and its
        // volume fade starts.
        if ( step == bedroom_Step_StartUp )
        {
            TiMerRun ();
            if ( timer >= bedroom_StartUp_Time_WaitTo_Mobile_Alarm )
            {
                StepTO ( bedroom_Step_Mobile_Alarm, 0 );
                Sound_Mobile_Alarm_Activate ();
            }
        }
        else if ( step == bedroom_Step_Mobile_Alarm )
        {
            // Timer is reduced by the ring interval rather than zeroed, so the rings stay evenly
            // spaced. The count started at 1 on activation, so rings 2, 3 and 4 play at 0.75, 1.5
            // and 2.25 s, and the fourth moves on to the eye-opening step.
            TiMerRun ();
            if ( timer >= sound_Mobile_Alarm_Time )
            {
                timer -= sound_Mobile_Alarm_Time;
                sound_Mobile_Alarm_Number++;
                sound.Play ( sound.se_Mobile_Alarm );
                if ( sound_Mobile_Alarm_Number >= sound_Mobile_Alarm_Number_Max )
                {
                    StepTO ( bedroom_Step_Open_Eyes, 0 );
                }
            }
        }
        else if ( step == bedroom_Step_Open_Eyes )
        {
            // After 1.5 s of silence the cover drops to half alpha and the eyelids appear closed.
            // The rain and clock ambience also begin fading in here.
            TiMerRun ();
            if ( timer >= bedroom_Open_Eyes_Time_WaitTo_Start )
            {
                StepNexT ( 0 );
                main.screen_Color_Sprite.alpha = bedroom_Open_Eyes_Screen_Color_Alpha;
                eyes_Obj_Up.SetActive ( true );
                MyBehaviour.PosSetY ( eyes_Obj_Up, MyExtension.PSS ( bedroom_Open_Eyes_Pos_Y_Standard ) * -1 );
                eyes_Obj_Down.SetActive ( true );
                MyBehaviour.PosSetY ( eyes_Obj_Down, MyExtension.PSS ( bedroom_Open_Eyes_Pos_Y_Standard ) );
                Sound_Rain_Activate ();
                Sound_Clock_Activate ();
            }
        }
        else if ( step == bedroom_Step_Open_Eyes + 1 )
        {
            // Blink A: while timer is below the curve length, each frame places the upper lid at
            // the curve value and the lower lid at its negation. Once the curve length is reached,
            // the leftover time is carried and both lids snap back to the closed offset.
            TiMerRun ();
            if ( timer < bedroom_Open_Eyes_Time_Anim_A )
            {
                MyBehaviour.PosSetY ( eyes_Obj_Up, MyExtension.PSS ( bedroom_Open_Eyes_Anim_A.Evaluate ( timer ) ) );
                MyBehaviour.PosSetY ( eyes_Obj_Down, MyExtension.PSS ( bedroom_Open_Eyes_Anim_A.Evaluate ( timer ) ) * -1 );
            }
            else
            {
                StepNexT ( bedroom_Open_Eyes_Time_Anim_A );
                MyBehaviour.PosSetY ( eyes_Obj_Up, MyExtension.PSS ( bedroom_Open_Eyes_Pos_Y_Standard ) * -1 );
                MyBehaviour.PosSetY ( eyes_Obj_Down, MyExtension.PSS ( bedroom_Open_Eyes_Pos_Y_Standard ) );
            }
        }
        else if ( step == bedroom_Step_Open_Eyes + 2 )
        {
            // A 1 s pause between the blinks, which a tap can cut short.
            TiMerRun ();
            if ( timer >= bedroom_Open_Eyes_Time_WaitTo_B )
            {
                StepNexT ( 0 );
            }
        }
        else if ( step == bedroom_Step_Open_Eyes + 3 )
        {
            TiMerRun ();
            if ( timer < bedroom_Open_Eyes_Time_Anim_B )
            {
                // Blink B has the same structure as blink A but uses its own curve and its own 2 s
                // duration.
                MyBehaviour.PosSetY ( eyes_Obj_Up, MyExtension.PSS ( bedroom_Open_Eyes_Anim_B.Evaluate ( timer ) ) );
                MyBehaviour.PosSetY ( eyes_Obj_Down, MyExtension.PSS ( bedroom_Open_Eyes_Anim_B.Evaluate ( timer ) ) * -1 );
            }
            else
            {
                StepNexT ( bedroom_Open_Eyes_Time_Anim_B );
                MyBehaviour.PosSetY ( eyes_Obj_Up, MyExtension.PSS ( bedroom_Open_Eyes_Pos_Y_Standard ) * -1 );
                MyBehaviour.PosSetY ( eyes_Obj_Down, MyExtension.PSS ( bedroom_Open_Eyes_Pos_Y_Standard ) );
            }
        }
        else if ( step == bedroom_Step_Open_Eyes + 4 )
        {
            // After a 1.5 s pause, the final opening is built from two straight lines. The cover
            // fades from its current alpha (0.5 on this path) to 0, and the lids separate from 0
            // to PSS(80), both over 1.5 s.
            TiMerRun ();
            if ( timer >= bedroom_Open_Eyes_Time_WaitTo_C )
            {
                StepNexT ( 0 );
                screen_Color_Anim = AnimationCurve.Linear ( 0, main.screen_Color_Sprite.alpha, bedroom_Open_Eyes_Time_Anim_C, 0 );
                bedroom_Open_Eyes_Anim_C = AnimationCurve.Linear ( 0, 0, bedroom_Open_Eyes_Time_Anim_C, bedroom_Open_Eyes_Anim_C_Pos_Y );
            }
        }
        else if ( step == bedroom_Step_Open_Eyes + 5 )
        {
            TiMerRun ();
            if ( timer < bedroom_Open_Eyes_Time_Anim_C )
            {

                main.screen_Color_Sprite.alpha = screen_Color_Anim.Evaluate ( timer );
                MyBehaviour.PosSetY ( eyes_Obj_Up, MyExtension.PSS ( bedroom_Open_Eyes_Anim_C.Evaluate ( timer ) ) );
                MyBehaviour.PosSetY ( eyes_Obj_Down, MyExtension.PSS ( bedroom_Open_Eyes_Anim_C.Evaluate ( timer ) ) * -1 );
            }
            else
            {
                // The opening ends with the overshoot carried into Mobile_Active; the cover is
                // zeroed and the eyelid objects are switched off.
                StepTO ( bedroom_Step_Mobile_Active, bedroom_Open_Eyes_Time_Anim_C );
                main.screen_Color_Sprite.alpha = 0;
                Eyes_Disadbled ();
            }
        }
        else if ( step == bedroom_Step_FadeIn )
        {
            // No timer is used here: the cover alpha drops by a per-frame amount and clamps at 0
            // on the frame that would cross it, which also ends the fade.
            float alpha_Target = main.screen_Color_Sprite.alpha - MyExtension.TiMe ( bedroom_Fade_Alpha_Speed );
            if ( alpha_Target <= 0 )
            {
                // Timer is set to 0 directly, since this path does not go through StepTO.
                step = bedroom_Step_Mobile_Active;
                timer = 0;
                main.screen_Color_Sprite.alpha = 0;
            }
            else
            {
                main.screen_Color_Sprite.alpha = alpha_Target;
            }
        }
        else if ( step == bedroom_Step_Mobile_Active )
        {
            // One second after the eyes open, the phone lights up with the app sound and the flash
            // count resets.
            TiMerRun ();
            if ( timer >= bedroom_Mobile_Active_Time_WaitTo_Active )
            {
                StepNexT ( 0 );
                step_Second = 0;
                Mobile_On ();
                sound.Play ( sound.se_App_Open, ref sound.volume_Se_App_Open, sound_Se_App_Open_Volume );
            }
        }
        else if ( step == bedroom_Step_Mobile_Active + 1 )
        {
            TiMerRun ();
            if ( timer >= bedroom_Mobile_Active_Time_Flash_Interval )
            {
                timer -= bedroom_Mobile_Active_Time_Flash_Interval;
                step_Second++;
                // step_Second % 2 decides the phone state on each tick: odd means off and even
                // means on.
                int tempInt_Second = step_Second % 2;
                if ( tempInt_Second == 0 )
                {
                    Mobile_On ();
                }
                else
                {
                    Mobile_Off ();
                }
                if ( step_Second >= bedroom_Mobile_Active_Flash_Number )
                {
                    // step is assigned directly, so whatever is left in timer (under 0.1 s) counts
                    // toward the next 1.5 s wait.
                    step = bedroom_Step_Get_Mobile;
                }
            }
        }
        else if ( step == bedroom_Step_Get_Mobile )
        {
            TiMerRun ();
            if ( timer >= bedroom_Get_Mobile_Time_WaitTo_Active )
            {
                StepNexT ( 0 );
                // Switches the player sprite to the get-mobile frames starting at 1, with a heavy
                // action sound.
                player_SpriteName = player_SpriteName_Get_Mobile;
                player_Sprite_Step = 1;
                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                sound.Play ( sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume );
            }
        }
        else if ( step == bedroom_Step_Get_Mobile + 1 )
        {
            // Frames advance one per interval with carry-over. Frame 6 triggers the wake-up phase
            // without resetting timer.
            TiMerRun ();
            if ( timer >= Gp.time_Sprite_Action_Interval )
            {
                timer -= Gp.time_Sprite_Action_Interval;
                player_Sprite_Step++;
                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                if ( player_Sprite_Step >= bedroom_Get_Mobile_Step_Max )
                {
                    step = bedroom_Step_WakeUp;
                }
            }
        }
        else if ( step == bedroom_Step_WakeUp )
        {
            TiMerRun ();
            if ( timer >= bedroom_WakeUp_Time_WaitTo_Active )
            {
                StepNexT ( 0 );
                player_SpriteName = player_SpriteName_WakeUp;
                player_Sprite_Step = 1;
                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                // The bedside phone object is hidden as the wake-up frames start, because the
                // player sprite now holds it.
                mobile_Obj.SetActive ( false );
                sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume );
            }
        }
        else if ( step == bedroom_Step_WakeUp + 1 )
        {
            TiMerRun ();
            if ( timer >= Gp.time_Sprite_Action_Interval )
            {
                timer -= Gp.time_Sprite_Action_Interval;
                player_Sprite_Step++;
                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                if ( player_Sprite_Step >= bedroom_WakeUp_Step_Max )
                {
                    // At frame 5 the scene switches to the zoom-out. The held phone props are
                    // enabled with the glow sprite transparent, ready for the idle loop's Flash
                    // state.
                    step = bedroom_Step_Zoom_Out;
                    player_Mobile_A_Obj.SetActive ( true );
                    player_Mobile_B_Obj.SetActive ( true );
                    player_Mobile_B_Sprite.alpha = 0;
                }
            }
        }
        // 拉遠鏡頭
        else if ( step == bedroom_Step_Zoom_Out )
        {
            TiMerRun ();
            if ( timer >= bedroom_Zoom_Out_Time_WaitTo_Active )
            {
                // Subtracting the 1 s wait keeps the overshoot. The idle player loop and the fish
                // start together with the camera move.
                StepNexT ( bedroom_Zoom_Out_Time_WaitTo_Active );
                main.Camera_Animation ( bedroom_Zoom_Out_Time_Zoom, bedroom_Zoom_Out_Camera_Pos_X_Target, bedroom_Zoom_Out_Camera_Pos_Y_Target, bedroom_Zoom_Out_Camera_CameraSize_Target );
                Player_Activate ();
                Fish_Activate ();
            }
        }
        else if ( step == bedroom_Step_Zoom_Out + 1 )
        {
            // main.Camera_Refresh is given the elapsed time of the move begun by Camera_Animation;
            // once 3 s have passed, the camera settles on its target.
            TiMerRun ();
            if ( timer < bedroom_Zoom_Out_Time_Zoom )
            {
                main.Camera_Refresh ( timer );
            }
            else
            {
                // The end tour begins at sub-step 0, with the zoom-out's overshoot carried in.
                StepTO ( bedroom_Step_End, bedroom_Zoom_Out_Time_Zoom );
                step_Second = 0;
                main.Camera_Target ();
                main.Camera_CameraSize_Loop ( bedroom_End_Camera_CameraSize_Loop_Time, bedroom_End_Camera_CameraSize_Loop_Rate_A );
                // Rebuilds ending.ui_Anim_Alpha as a 0-to-1 fade over
                // ending.ui_Appear_Time_Appear. Ending_UI_Update evaluates it with its own timer,
                // so the panel fades in while the tour runs, independent of step.
                MyBehaviour.Animation ( ref ending.ui_Anim_Alpha, 0, 0, ending.ui_Appear_Time_Appear, 1 );
                ending_UI_Is_Active = true;
            }
        }
        else if ( step == bedroom_Step_End )
        {
            // An endless tour loop that lasts until the End button is pressed. Sub-steps alternate
            // wait and move: 0 waits 15 s and then moves to A; 2 waits 10 s and moves to B; 4
            // waits and moves to C; 6 waits and returns to the wide framing. Odd sub-steps play
            // the 2 s moves, then call Camera_Target and restart the size loop: rate B on
            // close-ups, and rate A after returning wide.
            TiMerRun ();
            if ( step_Second == 0 )
            {
                if ( timer >= bedroom_End_Time_Stay_A )
                {
                    step_Second++;
                    timer = 0;
                    main.Camera_Animation ( bedroom_End_Time_Camera_Move, MyExtension.PSS ( bedroom_End_A_Camera_Pos_X ), MyExtension.PSS ( bedroom_End_A_Camera_Pos_Y ), bedroom_End_A_Camera_CameraSize );
                }
            }
            else if ( step_Second == 1 )
            {
                if ( timer < bedroom_End_Time_Camera_Move )
                {
                    main.Camera_Refresh ( timer );
                }
                else
                {
                    step_Second++;
                    timer -= bedroom_End_Time_Camera_Move;
                    main.Camera_Target ();
                    main.Camera_CameraSize_Loop ( bedroom_End_Camera_CameraSize_Loop_Time, bedroom_End_Camera_CameraSize_Loop_Rate_B );
                }
            }
            else if ( step_Second == 2 )
            {
                if ( timer >= bedroom_End_Time_Stay_B )
                {
                    step_Second++;
                    timer = 0;
                    main.Camera_Animation ( bedroom_End_Time_Camera_Move, MyExtension.PSS ( bedroom_End_B_Camera_Pos_X ), MyExtension.PSS ( bedroom_End_B_Camera_Pos_Y ), bedroom_End_B_Camera_CameraSize );
                }
            }
            else if ( step_Second == 3 )
            {
                if ( timer < bedroom_End_Time_Camera_Move )
                {
                    main.Camera_Refresh ( timer );
                }
                else
                {
                    step_Second++;
                    timer -= bedroom_End_Time_Camera_Move;
                    main.Camera_Target ();
                    main.Camera_CameraSize_Loop ( bedroom_End_Camera_CameraSize_Loop_Time, bedroom_End_Camera_CameraSize_Loop_Rate_B );
                }
            }
            else if ( step_Second == 4 )
            {
                if ( timer >= bedroom_End_Time_Stay_B )
                {
                    step_Second++;
                    timer -= bedroom_End_Time_Stay_B;
                    main.Camera_Animation ( bedroom_End_Time_Camera_Move, bedroom_End_C_Camera_Pos_X, MyExtension.PSS ( bedroom_End_C_Camera_Pos_Y ), bedroom_End_C_Camera_CameraSize );
                }
            }
            else if ( step_Second == 5 )
            {
                if ( timer < bedroom_End_Time_Camera_Move )
                {
                    main.Camera_Refresh ( timer );
                }
                else
                {
                    step_Second++;
                    timer -= bedroom_End_Time_Camera_Move;
                    main.Camera_Target ();
                    main.Camera_CameraSize_Loop ( bedroom_End_Camera_CameraSize_Loop_Time, bedroom_End_Camera_CameraSize_Loop_Rate_B );
                }
            }
            else if ( step_Second == 6 )
            {
                if ( timer >= bedroom_End_Time_Stay_B )
                {
                    step_Second++;
                    timer -= bedroom_End_Time_Stay_B;
                    main.Camera_Animation ( bedroom_End_Time_Camera_Move, bedroom_Zoom_Out_Camera_Pos_X_Target, bedroom_Zoom_Out_Camera_Pos_Y_Target, bedroom_Zoom_Out_Camera_CameraSize_Target );
                }
            }
            else if ( step_Second == 7 )
            {
                if ( timer < bedroom_End_Time_Camera_Move )
                {
                    main.Camera_Refresh ( timer );
                }
                else
                {
                    // Wrapping to 0 restarts the 15 s wide hold, so the tour repeats A, B, C
                    // indefinitely.
                    step_Second = 0;
                    timer -= bedroom_End_Time_Camera_Move;
                    main.Camera_Target ();
                    main.Camera_CameraSize_Loop ( bedroom_End_Camera_CameraSize_Loop_Time, bedroom_End_Camera_CameraSize_Loop_Rate_A );
                }
            }
        }

        // 字幕
        else if ( step == ending.step_Staff )
        {
            // Credits opening: over staff_Time_Fade the pause button and ending UI panel fade out,
            // the camera pans to the credits framing, and the ending color sprite fades in, all
            // from curves set in Input_Button_End. The panel alpha is only written when Gp.is_UI
            // is set, matching how it was shown.
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                main.ui_Sprite_Button_Pause.alpha = main.ui_Button_Pause_Anim_Alpha.Evaluate ( timer );
                if ( Gp.is_UI ) ending_UI_Panel.alpha = ending.ui_Anim_Alpha.Evaluate ( timer );
                main.Camera_Refresh ( timer );
                ending.ending_Color_Sprite.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                // The pause button is switched off entirely once the credits cover the scene, so
                // it cannot be tapped mid-credits.
                StepNexT ( ending.staff_Time_Fade );
                main.ui_Obj_Button_Pause.SetActive ( false );
                if ( Gp.is_UI ) ending_UI_Panel.alpha = 0;
                main.Camera_Target ();
                ending.ending_Color_Sprite.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff + 1 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_WaitTo_Bgm )
            {
                // Each credit card follows the same pattern: wait, fade in over staff_Time_Fade,
                // hold staff_Time_Stay, fade out, then jump to the next card's base step. The card
                // is activated with its sprites at alpha 0 before the rising curve is built.
                StepTO ( ending.step_Staff_Creator, ending.staff_Time_WaitTo_Bgm );
                ending.ending_Obj_Creator.SetActive ( true );
                ending.ending_Sprite_Creator_Title.alpha = 0;
                ending.ending_Sprite_Creator_Text.alpha = 0;
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_Creator )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Creator_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Creator_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_Creator_Title.alpha = 1;
                ending.ending_Sprite_Creator_Text.alpha = 1;
                // The ending music is started once the first card is fully visible.
                // Ending_Skip_Activate fades this same track out if the player skips.
                sound.PlayBgm ( sound.bgm_Ending, ref sound.volume_Bgm_Ending, ending.sound_Bgm_Ending_Volume, false );
            }
        }
        else if ( step == ending.step_Staff_Creator + 1 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                // The fade-out reuses ending.ending_Anim, rebuilt as a falling line. Every card
                // overwrites this shared curve before use, so the cards must run in order.
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
            }
        }
        else if ( step == ending.step_Staff_Creator + 2 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Creator_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Creator_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                // The finished card object is disabled before moving to the next card, so only one
                // card is active at a time.
                StepTO ( ending.step_Staff_Art, ending.staff_Time_Fade );
                ending.ending_Obj_Creator.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_Art )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                ending.ending_Obj_Art.SetActive ( true );
                ending.ending_Sprite_Art_Title.alpha = 0;
                ending.ending_Sprite_Art_Text.alpha = 0;
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_Art + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Art_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Art_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_Art_Title.alpha = 1;
                ending.ending_Sprite_Art_Text.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff_Art + 2 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
            }
        }
        else if ( step == ending.step_Staff_Art + 3 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Art_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Art_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepTO ( ending.step_Staff_Music, ending.staff_Time_Fade );
                ending.ending_Obj_Art.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_Music )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                ending.ending_Obj_Music.SetActive ( true );
                ending.ending_Sprite_Music_Title.alpha = 0;
                ending.ending_Sprite_Music_Text.alpha = 0;
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_Music + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Music_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Music_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_Music_Title.alpha = 1;
                ending.ending_Sprite_Music_Text.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff_Music + 2 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
            }
        }
        else if ( step == ending.step_Staff_Music + 3 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Music_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Music_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepTO ( ending.step_Staff_Sound_Effect, ending.staff_Time_Fade );
                ending.ending_Obj_Music.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_Sound_Effect )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                ending.ending_Obj_Sound_Effect.SetActive ( true );
                ending.ending_Sprite_Sound_Effect_Title.alpha = 0;
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = 0;
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = 0;
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_Sound_Effect + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Sound_Effect_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_Sound_Effect_Title.alpha = 1;
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = 1;
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff_Sound_Effect + 2 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
            }
        }
        else if ( step == ending.step_Staff_Sound_Effect + 3 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Sound_Effect_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sound_Effect_Text_1.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sound_Effect_Text_2.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepTO ( ending.step_Staff_Program, ending.staff_Time_Fade );
                ending.ending_Obj_Sound_Effect.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_Program )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                ending.ending_Obj_Program.SetActive ( true );
                ending.ending_Sprite_Program_Title.alpha = 0;
                ending.ending_Sprite_Program_Text.alpha = 0;
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_Program + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Program_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Program_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_Program_Title.alpha = 1;
                ending.ending_Sprite_Program_Text.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff_Program + 2 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
            }
        }
        else if ( step == ending.step_Staff_Program + 3 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Program_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Program_Text.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepTO ( ending.step_Staff_Special_Thanks, ending.staff_Time_Fade );
                ending.ending_Obj_Program.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_Special_Thanks )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                ending.ending_Obj_Special_Thanks.SetActive ( true );
                // The special-thanks card scrolls instead of fading: a linear curve takes its Y
                // position from the start value to the end value over staff_Time_Special_Thanks.
                MyBehaviour.PosSetY ( ending.ending_Obj_Special_Thanks, ending.staff_Special_Thanks_Pos_Y_Start );
                ending.ending_Anim = AnimationCurve.Linear ( 0, ending.staff_Special_Thanks_Pos_Y_Start, ending.staff_Time_Special_Thanks, ending.staff_Special_Thanks_Pos_Y_End );
            }
        }
        else if ( step == ending.step_Staff_Special_Thanks + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Special_Thanks )
            {
                MyBehaviour.PosSetY ( ending.ending_Obj_Special_Thanks, ending.ending_Anim.Evaluate ( timer ) );
            }
            else
            {
                StepTO ( ending.step_Staff_Sign, ending.staff_Time_Special_Thanks );
                ending.ending_Obj_Special_Thanks.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_Sign )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                ending.ending_Obj_Sign.SetActive ( true );
                ending.ending_Sprite_Sign.alpha = 0;
                ending.ending_Sprite_Sign_Present.alpha = 0;
                ending.ending_Sprite_Sign_Name.alpha = 0;
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_Sign + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Sign.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sign_Present.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sign_Name.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_Sign.alpha = 1;
                ending.ending_Sprite_Sign_Present.alpha = 1;
                ending.ending_Sprite_Sign_Name.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff_Sign + 2 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
            }
        }
        else if ( step == ending.step_Staff_Sign + 3 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_Sign.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sign_Present.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Sign_Name.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepTO ( ending.step_Staff_GameLogo, ending.staff_Time_Fade );
                ending.ending_Obj_Sign.SetActive ( false );
            }
        }
        else if ( step == ending.step_Staff_GameLogo )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( ending.staff_Time_Interval );
                // Only a rising curve is built here. The logo sprite itself is never activated or
                // reset to 0 in this class, so it must start transparent.
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_GameLogo + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_GameLogo.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( ending.staff_Time_Fade );
                ending.ending_Sprite_GameLogo.alpha = 1;
            }
        }
        else if ( step == ending.step_Staff_GameLogo + 2 )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Stay )
            {
                StepNexT ( ending.staff_Time_Stay );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.staff_Time_Fade, 0 );
                // The skip button starts fading out as the logo fades, because the skip has
                // nothing left to cut after this point.
                Ending_Skip_Disappear ();
            }
        }
        else if ( step == ending.step_Staff_GameLogo + 3 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_GameLogo.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepTO ( ending.step_Staff_The_End, ending.staff_Time_Fade );
                ending.ending_Sprite_GameLogo.alpha = 0;
            }
        }

        // 跳過字幕
        else if ( step == ending.step_Skip )
        {
            // A skipped credits roll lands here. The whole credits panel fades out at the same
            // per-frame rate as the intro fade, instead of each card finishing its own sequence.
            float Alpha_Target = ending.ending_Panel.alpha - MyExtension.TiMe ( bedroom_Fade_Alpha_Speed );
            if ( Alpha_Target <= 0 )
            {
                StepTO ( ending.step_Staff_The_End, 0 );
                // Timer is set to the interval right after StepTO zeroes it, so The End fades in
                // on the next frame without the usual wait.
                timer = ending.staff_Time_Interval;
                ending.ending_Panel.alpha = 0;
            }
            else
            {
                ending.ending_Panel.alpha = Alpha_Target;
            }
        }
        else if ( step == ending.step_Staff_The_End )
        {
            TiMerRun ();
            if ( timer >= ending.staff_Time_Interval )
            {
                StepNexT ( 0 );
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.staff_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_Staff_The_End + 1 )
        {
            TiMerRun ();
            if ( timer < ending.staff_Time_Fade )
            {
                ending.ending_Sprite_The_End.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                // After The End is fully visible, the step holds at ending.step_End_A with no
                // branch in this method. A tap in Input_Began then moves it on.
                StepTO ( ending.step_End_A, 0 );
                ending.ending_Sprite_The_End.alpha = 1;
            }
        }

        // 結尾
        else if ( step == ending.step_End_A + 1 )
        {
            TiMerRun ();
            if ( timer < ending.end_Time_Fade )
            {
                ending.ending_Sprite_The_End.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                // Once The End has faded, the rating panel is shown with everything transparent
                // and both colliders disabled, so no tap can land during the fade-in.
                StepNexT ( 0 );
                ending.ending_Sprite_The_End.alpha = 0;
                ending.ending_Obj_Rate.SetActive ( true );
                // Reaching this point stores the rate unlock flag in PlayerPrefs.
                Gp.rate_Is_Unlock = 1;
                PlayerPrefs.SetInt ( Gp.str_Rate_Is_Unlock, Gp.rate_Is_Unlock );
                PlayerPrefs.Save ();
                ending.ending_Button_Rate_Collider.enabled = false;
                ending.ending_Sprite_Rate_Title.alpha = 0;
                ending.ending_Sprite_Rate_Button.alpha = 0;
                ending.ending_Sprite_Rate_Subtitle.alpha = 0;
                ending.ending_Button_Skip_Obj.SetActive ( true );
                ending.ending_Button_Skip_Collider.enabled = false;
                ending.ending_Button_Skip_Sprite.alpha = 0;
                // The rate title, button, subtitle and skip button share one curve, so they fade
                // in together over end_Time_Fade.
                ending.ending_Anim = AnimationCurve.Linear ( 0, 0, ending.end_Time_Fade, 1 );
            }
        }
        else if ( step == ending.step_End_A + 2 )
        {
            TiMerRun ();
            if ( timer < ending.end_Time_Fade )
            {
                ending.ending_Sprite_Rate_Title.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Rate_Button.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Sprite_Rate_Subtitle.alpha = ending.ending_Anim.Evaluate ( timer );
                ending.ending_Button_Skip_Sprite.alpha = ending.ending_Anim.Evaluate ( timer );
            }
            else
            {
                StepNexT ( 0 );
                ending.ending_Sprite_Rate_Title.alpha = 1;
                ending.ending_Sprite_Rate_Button.alpha = 1;
                ending.ending_Sprite_Rate_Subtitle.alpha = 1;
                ending.ending_Button_Skip_Sprite.alpha = 1;
                // The colliders are enabled only after the fade completes, so Rate and Rate_Skip
                // respond only to fully visible buttons.
                ending.ending_Button_Rate_Collider.enabled = true;
                ending.ending_Button_Skip_Collider.enabled = true;
            }
        }
        else if ( step == ending.step_End_B + 1 )
        {
            // Fades the screen cover to black by a per-frame step and clamps at 1. Every path into
            // this step first resets the cover to black at alpha 0.
            float Alpha = main.screen_Color_Sprite.alpha + MyExtension.TiMe ( ending.end_Fade_Alpha_Speed );
            if ( Alpha < 1 )
            {
                main.screen_Color_Sprite.alpha = Alpha;
            }
            else
            {
                StepNexT ( 0 );
                main.screen_Color_Sprite.alpha = 1;
            }
        }
        else if ( step == ending.step_End_B + 2 )
        {
            TiMerRun ();
            // After the black hold, the next scene is picked by color mode 0 to 5. Any other value
            // matches no branch, so nothing is loaded.
            if ( timer >= ending.time_WaitTo_Change_Scene )
            {
                Gp.scene = Gp.scene_Roadside_Night;
                if ( Gp.color_Mode == 0 )
                {
                    Application.LoadLevel ( "Grayscale_Roadside_Night" );
                }
                else if ( Gp.color_Mode == 1 )
                {
                    Application.LoadLevel ( "Purple_Roadside_Night" );
                }
                else if ( Gp.color_Mode == 2 )
                {
                    Application.LoadLevel ( "Brown_Roadside_Night" );
                }
                else if ( Gp.color_Mode == 3 )
                {
                    Application.LoadLevel ( "Red_Roadside_Night" );
                }
                else if ( Gp.color_Mode == 4 )
                {
                    Application.LoadLevel ( "Blue_Roadside_Night" );
                }
                else if ( Gp.color_Mode == 5 )
                {
                    Application.LoadLevel ( "Green_Roadside_Night" );
                }
            }
        }
    }

    // 觸控按下
    public void Input_Began ()
    {
        // main.Touch_Began is forwarded on every tap, even while paused. Only the skipping below
        // honours the pause.
        main.Touch_Began ();

        // Each wait step is skipped by setting timer to its threshold, so the next Chart_Update
        // frame crosses it and runs that step's transition normally. Animation steps are not
        // listed and ignore taps.
        if ( !main.is_Pause )
        {
            // 開頭
            if ( step == bedroom_Step_StartUp )
            {
                timer = bedroom_StartUp_Time_WaitTo_Mobile_Alarm;
            }
            else if ( step == bedroom_Step_Open_Eyes )
            {
                timer = bedroom_Open_Eyes_Time_WaitTo_Start;
            }
            else if ( step == bedroom_Step_Open_Eyes + 2 )
            {
                timer = bedroom_Open_Eyes_Time_WaitTo_B;
            }
            else if ( step == bedroom_Step_Open_Eyes + 4 )
            {
                timer = bedroom_Open_Eyes_Time_WaitTo_C;
            }
            else if ( step == bedroom_Step_Mobile_Active )
            {
                timer = bedroom_Mobile_Active_Time_WaitTo_Active;
            }
            else if ( step == bedroom_Step_Get_Mobile )
            {
                timer = bedroom_Get_Mobile_Time_WaitTo_Active;
            }
            else if ( step == bedroom_Step_WakeUp )
            {
                timer = bedroom_WakeUp_Time_WaitTo_Active;
            }
            else if ( step == bedroom_Step_Zoom_Out )
            {
                timer = bedroom_Zoom_Out_Time_WaitTo_Active;
            }
            // 結尾
            else if ( step == bedroom_Step_End )
            {
                // In the end tour, a tap during a wait fills that wait. A tap during a move (odd
                // sub-steps) jumps to the following wait, already full, so the next move starts on
                // the next frame.
                if ( step_Second == 0 )
                {
                    timer = bedroom_End_Time_Stay_A;
                }
                else if ( step_Second == 1 )
                {
                    step_Second = 2;
                    timer = bedroom_End_Time_Stay_B;
                }
                else if ( step_Second == 2 )
                {
                    timer = bedroom_End_Time_Stay_B;
                }
                else if ( step_Second == 3 )
                {
                    step_Second = 4;
                    timer = bedroom_End_Time_Stay_B;
                }
                else if ( step_Second == 4 )
                {
                    timer = bedroom_End_Time_Stay_B;
                }
                else if ( step_Second == 5 )
                {
                    step_Second = 6;
                    timer = bedroom_End_Time_Stay_B;
                }
                else if ( step_Second == 6 )
                {
                    timer = bedroom_End_Time_Stay_B;
                }
                else if ( step_Second == 7 )
                {
                    // A tap during the return move wraps straight to sub-step 0 with the 15 s hold
                    // filled, so the tour heads for close-up A next.
                    step_Second = 0;
                    timer = bedroom_End_Time_Stay_A;
                }
            }
            // 評論結尾－聲明
            else if ( step == ending.step_End_A )
            {
                // rate_Ending_Bgm_Is_Skipped is true only when the credits were skipped. A normal
                // run first fades out The End and shows the rating panel; a skipped run goes
                // straight to the black fade and the scene change.
                if ( ending.rate_Ending_Bgm_Is_Skipped == false )
                {
                    StepNexT ( 0 );
                    ending.ending_Anim = AnimationCurve.Linear ( 0, 1, ending.end_Time_Fade, 0 );
                    sound.Play ( sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B );
                }
                else
                {
                    // The cover is reset to transparent black before entering the fade step,
                    // because that step adds to whatever alpha the cover already has.
                    StepTO ( ending.step_End_B + 1, 0 );
                    main.screen_Color_Sprite.color = Color.black;
                    main.screen_Color_Sprite.alpha = 0;
                    sound.Play ( sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B );
                }
            }
            // 評論結尾－結尾
            else if ( step == ending.step_End_B )
            {
                // After the rating link is opened, any tap starts the same black fade toward the
                // roadside scene.
                StepTO ( ending.step_End_B + 1, 0 );
                main.screen_Color_Sprite.color = Color.black;
                main.screen_Color_Sprite.alpha = 0;
                sound.Play ( sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B );
            }
        }
    }

    // 觸控之按鈕－結尾
    private void Input_Button_End ()
    {
        // Starts the credits from any end-tour sub-step. UI taps are turned off and the End
        // collider is disabled, so a second press cannot restart the sequence.
        StepTO ( ending.step_Staff, 0 );
        main.is_CanTouchUI = false;
        // Both fade curves start from the sprites' current alphas, so the fade is smooth even if
        // the panel was still fading in when End was pressed.
        MyBehaviour.Animation ( ref main.ui_Button_Pause_Anim_Alpha, 0, main.ui_Sprite_Button_Pause.alpha, ending.staff_Time_UI_Fade, 0 );
        ending_UI_BoxCollider_Button_End.enabled = false;
        MyBehaviour.Animation ( ref ending.ui_Anim_Alpha, 0, ending_UI_Panel.alpha, ending.staff_Time_UI_Fade, 0 );
        // The camera pans to the credits framing over staff_Time_Fade. The X target comes from
        // Bedroom_Init's width-adjusted value, and Y reuses the opening height.
        main.Camera_Animation ( ending.staff_Time_Fade, bedroom_Staff_Camera_Pos_X_Target, MyExtension.PSS ( bedroom_Init_Camera_Pos_Y ), bedroom_Staff_Camera_CameraSize_Target );
        main.scene_Obj_Ending_Staff.SetActive ( true );
        ending.ending_Color_Sprite.alpha = 0;
        MyBehaviour.Animation ( ref ending.ending_Anim, 0, 0, ending.staff_Time_Fade, 1 );
        Ending_Skip_Appear ();
        // The rain and clock sounds fade from their current volumes to 0 over the same duration as
        // the visual fade.
        sound.Fade_Activate ( ref sound.isFade_Bgs_Rain, ending.staff_Time_Fade, sound.bgs_Rain.volume, 0f, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain );
        sound.Fade_Activate ( ref sound.isFade_Se_Clock, ending.staff_Time_Fade, sound.se_Clock.volume, 0f, ref sound.timer_Se_Clock, ref sound.time_Se_Clock, ref sound.anim_Se_Clock );
        // Cleared so that, after a full credits run, the tap at step_End_A takes the rating path.
        // Ending_Skip_Activate sets it again when the player skips.
        ending.rate_Ending_Bgm_Is_Skipped = false;
    }

    // --------------------
    // UI
    // --------------------
    private void UI_Init ()
    {
        main.ui_Obj_Button_Pause.SetActive ( true );
        main.ui_Sprite_Button_Pause.color = Color.white;
        // With Gp.is_UI off, the pause button is set to alpha 0 but stays active.
        if ( Gp.is_UI )
        {
            main.ui_Sprite_Button_Pause.alpha = ui_Alpha;
        }
        else
        {
            main.ui_Sprite_Button_Pause.alpha = 0;
        }
    }
    // --------------------
    // UI - 結尾
    // --------------------
    private void Ending_UI_Init ()
    {
        // The panel starts transparent with the End collider disabled. It only becomes tappable
        // after the fade armed at the end of the zoom-out completes.
        ending_UI_Is_Active = false;
        ending_UI_Timer = 0;
        main.scene_Obj_Ending_UI.SetActive ( true );
        ending_UI_Panel.alpha = 0;
        // Anchor width depends on the screen ratio. At or below the standard ratio the minimum
        // sprite width is used; between the standard and the maximum, the camera width; at or
        // above the maximum, the maximum sprite width. Each anchor sits at plus or minus half of
        // that width.
        if ( Gp.screenRatio <= Gp.screenRatio_Standard )
        {
            MyBehaviour.PosSetX ( ending_UI_Anchor_Left, Gp.sprite_Width_Min / 2 * -1 );
            MyBehaviour.PosSetX ( ending_UI_Anchor_Right, Gp.sprite_Width_Min / 2 );
        }
        else if ( Gp.screenRatio < Gp.screenRatio_Max )
        {
            MyBehaviour.PosSetX ( ending_UI_Anchor_Left, Gp.cameraWidth / 2 * -1 );
            MyBehaviour.PosSetX ( ending_UI_Anchor_Right, Gp.cameraWidth / 2 );
        }
        else
        {
            MyBehaviour.PosSetX ( ending_UI_Anchor_Left, Gp.sprite_Width_Max / 2 * -1 );
            MyBehaviour.PosSetX ( ending_UI_Anchor_Right, Gp.sprite_Width_Max / 2 );
        }
        // Only the End button is used in this scene; the previous, next and play buttons are
        // hidden.
        ending_UI_Obj_Button_Prev.SetActive ( false );
        ending_UI_Obj_Button_Next.SetActive ( false );
        ending_UI_Obj_Button_Play.SetActive ( false );
        ending_UI_Obj_Button_End.SetActive ( true );
        ending_UI_BoxCollider_Button_End.enabled = false;
        ending_UI_Sprite_Button_End_Icon.alpha = ending.ui_Icon_Alpha;
        ending_UI_Sprite_Button_End_Bg.alpha = ending.ui_Bg_Alpha;
    }
    private void Ending_UI_Update ()
    {
        // Runs on its own timer rather than on step, so the fade continues even after the tour
        // changes sub-steps.
        if ( ending_UI_Is_Active )
        {
            ending_UI_Timer += Time.deltaTime;
            if ( ending_UI_Timer < ending.ui_Appear_Time_Appear )
            {
                if ( Gp.is_UI ) ending_UI_Panel.alpha = ending.ui_Anim_Alpha.Evaluate ( ending_UI_Timer );
            }
            else
            {
                ending_UI_Is_Active = false;
                if ( Gp.is_UI ) ending_UI_Panel.alpha = 1;
                // The collider is enabled regardless of Gp.is_UI, so End can be tapped even when
                // the panel is drawn invisible.
                ending_UI_BoxCollider_Button_End.enabled = true;
            }
        }
    }

    // --------------------
    // 畫面色塊
    // --------------------
    private void Screen_Color_Disadbled ()
    {
        main.screen_Color_Obj.SetActive ( false );
    }

    // --------------------
    // 背景－黑幕
    // --------------------
    private void Dark_Refresh ()
    {
        // Darkness follows the device clock: full before 5:00 and from 22:00, none from 9:00 to
        // 18:00, and linear transitions in the two ranges between.
        if ( realTime_Hour < hour_Morning_Start || realTime_Hour >= hour_Night_End )
        {
            dark_Sprite.alpha = dark_Alpha_Max;
        }
        else if ( realTime_Hour >= hour_Morning_End && realTime_Hour < hour_Night_Start )
        {
            dark_Sprite.alpha = dark_Alpha_Min;
        }
        else if ( realTime_Hour >= hour_Morning_Start && realTime_Hour < hour_Morning_End )
        {
            // The morning fades out darkness. At 07:00 the elapsed time is 25200 - 18000 = 7200 of
            // a 14400 s range, giving 0.5 * (14400 - 7200) / 14400 = 0.25.
            int tempInt = realTime_Total_Second;
            int tempInt_End = hour_Morning_End * 60 * 60;
            int tempInt_Start = hour_Morning_Start * 60 * 60;
            tempInt -= tempInt_Start;
            tempInt_End -= tempInt_Start;
            float temp = dark_Alpha_Max * ( tempInt_End - tempInt ) / tempInt_End;
            dark_Sprite.alpha = temp;
        }
        else if ( realTime_Hour >= hour_Night_Start && realTime_Hour < hour_Night_End )
        {
            // The evening fades darkness in. At 20:00 the elapsed time is 72000 - 64800 = 7200 of
            // 14400 s, giving 0.5 * 7200 / 14400 = 0.25.
            int tempInt = realTime_Total_Second;
            int tempInt_End = hour_Night_End * 60 * 60;
            int tempInt_Start = hour_Night_Start * 60 * 60;
            tempInt -= tempInt_Start;
            tempInt_End -= tempInt_Start;
            float temp = dark_Alpha_Max * tempInt / tempInt_End;
            dark_Sprite.alpha = temp;
        }
    }

    // --------------------
    // 背景－天空
    // --------------------
    // 初始化
    private void Sky_Init ()
    {
        // Color modes 0 to 5 map to the six sky tints. Any other mode leaves sky_Color at its
        // default, which is transparent black.
        if ( Gp.color_Mode == 0 )
        {
            sky_Color = sky_Color_Grayscale;
        }
        else if ( Gp.color_Mode == 1 )
        {
            sky_Color = sky_Color_Purple;
        }
        else if ( Gp.color_Mode == 2 )
        {
            sky_Color = sky_Color_Brown;
        }
        else if ( Gp.color_Mode == 3 )
        {
            sky_Color = sky_Color_Red;
        }
        else if ( Gp.color_Mode == 4 )
        {
            sky_Color = sky_Color_Blue;
        }
        else if ( Gp.color_Mode == 5 )
        {
            sky_Color = sky_Color_Green;
        }
        sky_Sprite.color = sky_Color;
    }
    // 重繪
    private void Sky_Refresh ()
    {
        // Same time bands as Dark_Refresh, but the sky alpha moves between 0.2 by day and 1 at
        // night.
        if ( realTime_Hour < hour_Morning_Start || realTime_Hour >= hour_Night_End )
        {
            sky_Sprite.alpha = sky_Alpha_Max;
        }
        else if ( realTime_Hour >= hour_Morning_End && realTime_Hour < hour_Night_Start )
        {
            sky_Sprite.alpha = sky_Alpha_Min;
        }
        else if ( realTime_Hour >= hour_Morning_Start && realTime_Hour < hour_Morning_End )
        {
            // At 07:00, halfway through the morning, alpha = 1 - 0.8 * 7200 / 14400 = 0.6.
            int tempInt = realTime_Total_Second;
            int tempInt_End = hour_Morning_End * 60 * 60;
            int tempInt_Start = hour_Morning_Start * 60 * 60;
            tempInt -= tempInt_Start;
            tempInt_End -= tempInt_Start;
            float temp = sky_Alpha_Max - ( sky_Alpha_Max - sky_Alpha_Min ) * tempInt / tempInt_End;
            sky_Sprite.alpha = temp;
        }
        else if ( realTime_Hour >= hour_Night_Start && realTime_Hour < hour_Night_End )
        {
            // At 20:00, alpha = 0.2 + 0.8 * 7200 / 14400 = 0.6, mirroring the morning.
            int tempInt = realTime_Total_Second;
            int tempInt_End = hour_Night_End * 60 * 60;
            int tempInt_Start = hour_Night_Start * 60 * 60;
            tempInt -= tempInt_Start;
            tempInt_End -= tempInt_Start;
            float temp = sky_Alpha_Min + ( sky_Alpha_Max - sky_Alpha_Min ) * tempInt / tempInt_End;
            sky_Sprite.alpha = temp;
        }
    }

    // --------------------
    // 背景－雨天
    // --------------------
    private void Rain_Init ()
    {
        // Rain is enabled without raindrops. main.Rain_Update in Bedroom_Update then animates it
        // every unpaused frame.
        main.Rain_Init ( main.scene_Obj_Bedroom_Object, rain_Scale, rain_Alpha, 1 );
        main.rain_IsActive = true;
        main.raindrop_IsActive = false;
    }

    // --------------------
    // 背景－陰影
    // --------------------
    private void Shadow_Init ()
    {
        // Same three-way width choice as Ending_UI_Init, so the side shadows line up with the UI
        // anchors.
        if ( Gp.screenRatio <= Gp.screenRatio_Standard )
        {
            MyBehaviour.PosSetX ( shadow_Anchor_Left, Gp.sprite_Width_Min / 2 * -1 );
            MyBehaviour.PosSetX ( shadow_Anchor_Right, Gp.sprite_Width_Min / 2 );
        }
        else if ( Gp.screenRatio < Gp.screenRatio_Max )
        {
            MyBehaviour.PosSetX ( shadow_Anchor_Left, Gp.cameraWidth / 2 * -1 );
            MyBehaviour.PosSetX ( shadow_Anchor_Right, Gp.cameraWidth / 2 );
        }
        else
        {
            MyBehaviour.PosSetX ( shadow_Anchor_Left, Gp.sprite_Width_Max / 2 * -1 );
            MyBehaviour.PosSetX ( shadow_Anchor_Right, Gp.sprite_Width_Max / 2 );
        }
    }

    // --------------------
    // 開頭
    // --------------------
    // 眼睛
    // 關閉
    private void Eyes_Disadbled ()
    {
        eyes_Obj_Up.SetActive ( false );
        eyes_Obj_Down.SetActive ( false );
    }

    // --------------------
    // 人物
    // --------------------
    // 初始化
    private void Player_Init ()
    {
        // Shows the sleeping frame 0 and keeps the idle loop off until Player_Activate runs at the
        // zoom-out.
        player_Is_Active = false;
        player_SpriteName = player_SpriteName_Sleep;
        MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 0 );
        player_Mobile_A_Obj.SetActive ( false );
        player_Mobile_B_Obj.SetActive ( false );
    }

    // 啓用
    private void Player_Activate ()
    {
        // Starts the idle loop in the Idle state, with the 1 s start-up wait and tap frame 1 as
        // the rest pose.
        player_Is_Active = true;
        player_State = player_State_Idle;
        player_Timer = 0;
        player_Time_Idle = player_Time_Idle_StartUp;
        player_SpriteName = player_SpriteName_Tap;
        player_Sprite_Step = 1;
        MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
    }

    // 畫面更新
    private void Player_Update ()
    {
        // A random loop of phone gestures. Idle waits, then chooses Tap, Slide or Flash. When an
        // action finishes, a four-way draw is made: two of the four handled values return to Idle
        // and the other two switch to a different action. All state intervals subtract the
        // interval from player_Timer to keep overshoot.
        if ( player_Is_Active == true )
        {
            // 閒置
            if ( player_State == player_State_Idle )
            {
                player_Timer += Time.deltaTime;
                if ( player_Timer >= player_Time_Idle )
                {
                    player_Timer -= player_Time_Idle;
                    int tempInt = 0;
                    // Draws which of the three actions follows the wait. The first step and the
                    // action count are reset here for whichever action is picked.
                    MyBehaviour.RanDom ( ref tempInt, 0, 3 );
                    player_Step = 0;
                    player_Action_Number = 1;
                    // 敲打
                    if ( tempInt == 0 )
                    {
                        player_State = player_State_Tap;
                        // The tap count is 1 to 10 inclusive, the speed is a coin flip between 0.2
                        // and 0.1 s per half-tap, and the first press shows frame 2 or 3 at
                        // random.
                        player_Action_Number_Max = UnityEngine.Random.Range ( player_Tap_Number_Min, player_Tap_Number_Max + 1 );
                        // 時間
                        tempInt = UnityEngine.Random.Range ( 0, 2 );
                        if ( tempInt == 0 )
                        {
                            player_Time_Tap_Interval = player_Time_Tap_Interval_Slow;
                        }
                        else
                        {
                            player_Time_Tap_Interval = player_Time_Tap_Interval_Fast;
                        }
                        // 方向
                        tempInt = UnityEngine.Random.Range ( 0, 2 );
                        if ( tempInt == 0 )
                        {
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 2 );
                        }
                        else
                        {
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 3 );
                        }
                        // Every press plays the tap sound through Sound_Mobile_Tap, which stays
                        // silent once the credits have begun.
                        Sound_Mobile_Tap ();
                    }
                    // 滑動
                    else if ( tempInt == 1 )
                    {
                        // Slide direction decides whether the first frame is 2 or 3. player_Step
                        // records which one so that later ticks toggle to the other.
                        player_State = player_State_Slide;
                        player_Action_Number_Max = UnityEngine.Random.Range ( player_Slide_Number_Min, player_Slide_Number_Max + 1 );
                        // 方向
                        tempInt = UnityEngine.Random.Range ( 0, 2 );
                        if ( tempInt == 0 )
                        {
                            player_Step = 0;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 2 );
                        }
                        else
                        {
                            player_Step = 1;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 3 );
                        }
                    }
                    // 閃爍
                    else if ( tempInt == 2 )
                    {
                        // The glow is lit immediately. Each later tick alternates it off and on
                        // until the flash count is reached.
                        player_State = player_State_Flash;
                        player_Action_Number_Max = UnityEngine.Random.Range ( player_Flash_Number_Min, player_Flash_Number_Max + 1 );
                        player_Mobile_B_Sprite.alpha = player_Flash_Sprite_Alpha;
                    }
                }
            }
            // 敲打
            else if ( player_State == player_State_Tap )
            {
                player_Timer += Time.deltaTime;
                if ( player_Timer >= player_Time_Tap_Interval )
                {
                    player_Timer -= player_Time_Tap_Interval;
                    // With Max 3, a tap run goes press 1, rest, press 2, rest, press 3, then the
                    // next-action draw on the tick after the third press.
                    if ( player_Step == 0 )
                    {
                        if ( player_Action_Number < player_Action_Number_Max )
                        {
                            player_Step++;
                            player_Sprite_Step = 1;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                        }
                        else
                        {
                            // The draw happens with the pressed frame showing. Tap's own value (3)
                            // leads to Flash here, since Tap can't follow itself.
                            int tempInt = 0;
                            MyBehaviour.RanDom ( ref tempInt, 0, 4 );
                            if ( tempInt <= 1 )
                            {
                                player_State = player_State_Idle;
                                player_Time_Idle = UnityEngine.Random.Range ( player_Time_Idle_Min, player_Time_Idle_Max );
                                player_Sprite_Step = 1;
                                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                            }
                            else if ( tempInt == 2 )
                            {
                                player_Action_Number = 1;
                                player_State = player_State_Slide;
                                player_Action_Number_Max = UnityEngine.Random.Range ( player_Slide_Number_Min, player_Slide_Number_Max + 1 );
                                // 方向
                                MyBehaviour.RanDom ( ref tempInt, 0, 2 );
                                if ( tempInt == 0 )
                                {
                                    player_Step = 0;
                                    MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 2 );
                                }
                                else
                                {
                                    player_Step = 1;
                                    MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 3 );
                                }
                            }
                            else if ( tempInt == 3 )
                            {
                                // Entering Flash this way leaves the counts from the tap run
                                // unchanged, with player_Step 1. The first tick relights the glow
                                // and pushes the count past Max, and the tick after ends it,
                                // giving a single flash.
                                player_Step = 1;
                                player_State = player_State_Flash;
                                player_Sprite_Step = 1;
                                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                            }
                        }
                    }
                    else
                    {
                        // A rest tick moves to the next press and counts it. A new random frame
                        // per press makes the taps look like different fingers.
                        player_Step = 0;
                        player_Action_Number++;
                        // 動畫
                        int tempInt = 0;
                        MyBehaviour.RanDom ( ref tempInt, 0, 2 );
                        if ( tempInt == 0 )
                        {
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 2 );
                        }
                        else
                        {
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 3 );
                        }
                        Sound_Mobile_Tap ();
                    }
                }
            }
            // 滑動
            else if ( player_State == player_State_Slide )
            {
                // Slide ticks every 0.1 s and counts up before checking. With Max 3, the starting
                // frame is followed by two toggles, and at count 4 the next-action draw runs.
                player_Timer += Time.deltaTime;
                if ( player_Timer >= player_Time_Slide_Interval )
                {
                    player_Timer -= player_Time_Slide_Interval;
                    player_Action_Number++;
                    if ( player_Action_Number <= player_Action_Number_Max )
                    {
                        if ( player_Step == 0 )
                        {
                            player_Step++;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 3 );
                        }
                        else
                        {
                            player_Step = 0;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 2 );
                        }
                    }
                    else
                    {
                        int tempInt = 0;
                        MyBehaviour.RanDom ( ref tempInt, 0, 4 );
                        if ( tempInt <= 1 )
                        {
                            player_State = player_State_Idle;
                            player_Time_Idle = UnityEngine.Random.Range ( player_Time_Idle_Min, player_Time_Idle_Max );
                            player_Sprite_Step = 1;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                        }
                        else if ( tempInt == 2 )
                        {
                            // Switching to Tap from here leaves the action count above Max, so the
                            // new run plays one press before its next draw. Only the tap speed is
                            // rerolled.
                            player_Step = 1;
                            player_State = player_State_Tap;
                            player_Sprite_Step = 1;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                            MyBehaviour.RanDom ( ref tempInt, 0, 2 );
                            if ( tempInt == 0 )
                            {
                                player_Time_Tap_Interval = player_Time_Tap_Interval_Slow;
                            }
                            else
                            {
                                player_Time_Tap_Interval = player_Time_Tap_Interval_Fast;
                            }
                        }
                        else if ( tempInt == 3 )
                        {
                            player_Step = 1;
                            player_State = player_State_Flash;
                            player_Sprite_Step = 1;
                            MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                        }
                    }
                }
            }
            // 閃爍
            else if ( player_State == player_State_Flash )
            {
                player_Timer += Time.deltaTime;
                if ( player_Timer >= player_Time_Flash_Interval )
                {
                    player_Timer -= player_Time_Flash_Interval;
                    // At step 0 the glow is turned off on every tick, and the run either continues
                    // or ends with the light out.
                    if ( player_Step == 0 )
                    {
                        player_Mobile_B_Sprite.alpha = 0;
                        if ( player_Action_Number < player_Action_Number_Max )
                        {
                            player_Step++;
                        }
                        else
                        {
                            // The Idle choice keeps the current player sprite. Tap and Slide reset
                            // it to their own frames.
                            int tempInt = 0;
                            MyBehaviour.RanDom ( ref tempInt, 0, 4 );
                            if ( tempInt <= 1 )
                            {
                                player_State = player_State_Idle;
                                player_Time_Idle = UnityEngine.Random.Range ( player_Time_Idle_Min, player_Time_Idle_Max );
                            }
                            else if ( tempInt == 2 )
                            {
                                player_Step = 1;
                                player_State = player_State_Tap;
                                player_Sprite_Step = 1;
                                MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step );
                                MyBehaviour.RanDom ( ref tempInt, 0, 2 );
                                if ( tempInt == 0 )
                                {
                                    player_Time_Tap_Interval = player_Time_Tap_Interval_Slow;
                                }
                                else
                                {
                                    player_Time_Tap_Interval = player_Time_Tap_Interval_Fast;
                                }
                            }
                            else if ( tempInt == 3 )
                            {
                                player_Action_Number = 1;
                                player_State = player_State_Slide;
                                player_Action_Number_Max = UnityEngine.Random.Range ( player_Slide_Number_Min, player_Slide_Number_Max + 1 );
                                // 方向
                                MyBehaviour.RanDom ( ref tempInt, 0, 2 );
                                if ( tempInt == 0 )
                                {
                                    player_Step = 0;
                                    MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 2 );
                                }
                                else
                                {
                                    player_Step = 1;
                                    MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, 3 );
                                }
                            }
                        }
                    }
                    else
                    {
                        // The light-up tick counts the flash. With Max 2 the glow goes lit, off,
                        // lit, off, and then the draw runs.
                        player_Step = 0;
                        player_Action_Number++;
                        player_Mobile_B_Sprite.alpha = player_Flash_Sprite_Alpha;
                    }
                }
            }
        }
    }

    // --------------------
    // 手機
    // --------------------
    private void Mobile_Init ()
    {
        // The phone starts visible and unlit, behind the player at the lower depth, until
        // Mobile_Active lights it.
        mobile_Obj.SetActive ( true );
        Mobile_Off ();
    }
    private void Mobile_Off ()
    {
        // MyBehaviour.SpriteColor gets the unlit gray level, and depth 3001 keeps the phone behind
        // the lit layer.
        MyBehaviour.SpriteColor ( ref mobile_Sprite, mobile_Color_Off, 1f );
        mobile_Sprite.depth = mobile_Depth_Back;
    }
    private void Mobile_On ()
    {
        // The lit gray level and the higher depth 3201 draw the phone above neighbouring sprites
        // while it is on.
        MyBehaviour.SpriteColor ( ref mobile_Sprite, mobile_Color_On, 1f );
        mobile_Sprite.depth = mobile_Depth_Front;
    }

    // --------------------
    // 時鐘
    // --------------------
    // 初始化
    private void Clock_Init ()
    {
        // The hand tints are fixed for the scene. Only the angles change afterwards, through
        // Clock_Refresh each frame.
        if ( Gp.color_Mode == 0 )
        {
            clock_Hand_Hour_Color = clock_Hand_Hour_Color_Grayscale;
            clock_Hand_Min_Color = clock_Hand_Min_Color_Grayscale;
        }
        else if ( Gp.color_Mode == 1 )
        {
            clock_Hand_Hour_Color = clock_Hand_Hour_Color_Purple;
            clock_Hand_Min_Color = clock_Hand_Min_Color_Purple;
        }
        else if ( Gp.color_Mode == 2 )
        {
            clock_Hand_Hour_Color = clock_Hand_Hour_Color_Brown;
            clock_Hand_Min_Color = clock_Hand_Min_Color_Brown;
        }
        else if ( Gp.color_Mode == 3 )
        {
            clock_Hand_Hour_Color = clock_Hand_Hour_Color_Red;
            clock_Hand_Min_Color = clock_Hand_Min_Color_Red;
        }
        else if ( Gp.color_Mode == 4 )
        {
            clock_Hand_Hour_Color = clock_Hand_Hour_Color_Blue;
            clock_Hand_Min_Color = clock_Hand_Min_Color_Blue;
        }
        else if ( Gp.color_Mode == 5 )
        {
            clock_Hand_Hour_Color = clock_Hand_Hour_Color_Green;
            clock_Hand_Min_Color = clock_Hand_Min_Color_Green;
        }
        clock_Hand_Hour_Sprite.color = clock_Hand_Hour_Color;
        clock_Hand_Min_Sprite.color = clock_Hand_Min_Color;
        Clock_Refresh ();
    }
    // 重繪
    private void Clock_Refresh ()
    {
        // Folds the 24-hour reading onto a 12-hour dial, so 15:30 becomes hour 3 for the hand
        // angle.
        int realTime_Hour_12 = realTime_Hour;
        if ( realTime_Hour_12 >= 12 )
        {
            realTime_Hour_12 -= 12;
        }
        int tempInt = realTime_Hour_12 * 60;
        // The hour hand includes minutes for smooth travel. At 15:30, (180 + 30) / 720 * 360 = 105
        // degrees, passed negated as -105 to MyBehaviour.AngleSet.
        float tempFloat = 360 * ( tempInt + realTime_Minute ) / ( 12 * 60f ) * -1;
        MyBehaviour.AngleSet ( clock_Hand_Hour_Obj, tempFloat );
        // The minute hand includes seconds. At 30:00, MinuteAndSecond is 1800, so 360 * 1800 /
        // 3600 = 180, passed as -180.
        tempFloat = 360 * ( realTime_MinuteAndSecond ) / 3600f * -1;
        MyBehaviour.AngleSet ( clock_Hand_Min_Obj, tempFloat );
    }

    // --------------------
    // 電腦
    // --------------------
    private void Computer_Init ()
    {
        // The screen starts on frame 1 and cycles through frames 1 to 4 in Computer_Update.
        computer_Screen_Step = 1;
        computer_Screen_Timer = 0;
        MyBehaviour.SpriteRefresh ( ref computer_Screen_Sprite, computer_Screen_SpriteName, computer_Screen_Step );
    }
    private void Computer_Update ()
    {
        // Only one frame advances per update, even if deltaTime exceeds the 0.1 s interval; the
        // remainder stays in the timer.
        computer_Screen_Timer += Time.deltaTime;
        if ( computer_Screen_Timer >= computer_Screen_Time )
        {
            computer_Screen_Timer -= computer_Screen_Time;
            computer_Screen_Step++;
            if ( computer_Screen_Step > computer_Screen_Step_Max )
            {
                computer_Screen_Step = 1;
            }
            MyBehaviour.SpriteRefresh ( ref computer_Screen_Sprite, computer_Screen_SpriteName, computer_Screen_Step );
        }
    }

    // --------------------
    // 電扇
    // --------------------
    private void Fan_Init ()
    {
        fan_Step = 1;
        fan_Timer = 0;
        // The fan tint depends on color mode. The animation itself flips between frames 1 and 2 in
        // Fan_Update.
        if ( Gp.color_Mode == 0 )
        {
            fan_Color = fan_Color_Grayscale;
        }
        else if ( Gp.color_Mode == 1 )
        {
            fan_Color = fan_Color_Purple;
        }
        else if ( Gp.color_Mode == 2 )
        {
            fan_Color = fan_Color_Brown;
        }
        else if ( Gp.color_Mode == 3 )
        {
            fan_Color = fan_Color_Red;
        }
        else if ( Gp.color_Mode == 4 )
        {
            fan_Color = fan_Color_Blue;
        }
        else if ( Gp.color_Mode == 5 )
        {
            fan_Color = fan_Color_Green;
        }
        fan_Sprite.color = fan_Color;
        MyBehaviour.SpriteRefresh ( ref fan_Sprite, fan_SpriteName, fan_Step );
    }
    private void Fan_Update ()
    {
        // Toggles frame 1 and 2 every 0.05 s, carrying the leftover time as the computer screen
        // does.
        fan_Timer += Time.deltaTime;
        if ( fan_Timer >= fan_Time )
        {
            fan_Timer -= fan_Time;
            if ( fan_Step == 1 )
            {
                fan_Step++;
            }
            else
            {
                fan_Step = 1;
            }
            MyBehaviour.SpriteRefresh ( ref fan_Sprite, fan_SpriteName, fan_Step );
        }
    }

    // --------------------
    // 魚
    // --------------------
    private void Fish_Init ()
    {
        // 初始
        fish_Direction = new int[ fish_Obj.Length ];
        // All per-fish arrays are allocated with fish_Obj.Length entries, so fish_Sprite and
        // fish_Obj must be at least that long for the color loop below.
        fish_Step = new int[ fish_Obj.Length ];

        fish_Move_Distance = new float[ fish_Obj.Length ];
        fish_Move_Distance_Max = new float[ fish_Obj.Length ];
        fish_Move_Speed = new float[ fish_Obj.Length ];
        fish_Move_Number = new int[ fish_Obj.Length ];
        fish_Move_Number_Max = new int[ fish_Obj.Length ];

        fish_Timer = new float[ fish_Obj.Length ];
        fish_Time = new float[ fish_Obj.Length ];

        // The fish stay still until Fish_Activate runs at the zoom-out.
        fish_Is_Active = false;
        // 顏色
        fish_Color = fish_Color_Grayscale;
        for ( int i = 0 ; i < fish_Obj.Length ; i++ )
        {
            fish_Sprite[ i ].color = fish_Color;
        }
        // 位置
        MyBehaviour.PosSetX ( fish_Obj[ 0 ], MyExtension.PSS ( fish_A_Pos_X_Init ) );
        // The first two fish are positioned by index, so fish_Obj needs at least two entries.
        MyBehaviour.PosSetX ( fish_Obj[ 1 ], MyExtension.PSS ( fish_B_Pos_X_Init ) );
    }

    // 啓用
    private void Fish_Activate ()
    {
        // Each fish starts in cooldown with its own random delay, so the two fish start swimming
        // at different moments.
        for ( int i = 0 ; i < fish_Obj.Length ; i++ )
        {
            fish_Step[ i ] = 0;
            fish_Timer[ i ] = 0;
            MyBehaviour.RanDom ( ref fish_Time[ i ], fish_ColdDown_Interval_Min, fish_ColdDown_Interval_Max );
        }
        // 方向
        fish_Direction[ 0 ] = Gp.right;
        // The two fish start facing opposite directions, the first Gp.right and the second
        // Gp.left.
        fish_Direction[ 1 ] = Gp.left;

        fish_Is_Active = true;
    }

    // 畫面更新
    private void Fish_Update ()
    {
        // The fish elements are passed by ref so Fish_Update_Fish can update each fish's state in
        // place.
        if ( fish_Is_Active )
        {
            for ( int i = 0 ; i < fish_Obj.Length ; i++ )
            {
                Fish_Update_Fish ( ref fish_Step[ i ], ref fish_Timer[ i ], ref fish_Time[ i ], ref fish_Move_Number[ i ], ref fish_Move_Number_Max[ i ], ref fish_Move_Distance[ i ], ref fish_Move_Distance_Max[ i ], ref fish_Move_Speed[ i ], ref fish_Direction[ i ], ref fish_Obj[ i ] );
            }
        }
    }
    /// <summary>
    /// Runs one fish through three states. In 0 (cooldown) it waits Fish_Time, then draws a burst
    /// of moves. In 1 (move) it swims Move_Distance at Move_Speed and bounces off the side limits.
    /// In 2 (pause) it waits fish_Move_Interval, then draws a new distance and swims again. After
    /// the last move of a burst it returns to cooldown with a fresh random delay.
    /// </summary>
    private void Fish_Update_Fish ( ref int Step, ref float Fish_Timer, ref float Fish_Time, ref int Move_Number, ref int Move_Number_Max, ref float Move_Distance, ref float Move_Distance_Max, ref float Move_Speed, ref int Direction, ref GameObject Object )
    {
        // 冷卻
        if ( Step == 0 )
        {

            Fish_Timer += Time.deltaTime;
            if ( Fish_Timer >= Fish_Time )
            {
                Step++;
                Fish_Timer -= Fish_Time;
                // A new burst: the move count resets and the distance (converted with PSS) and
                // speed are drawn. The speed stays fixed for every move in the burst.
                Move_Number = 0;
                MyBehaviour.RanDom ( ref Move_Number_Max, fish_Move_Number_Random_Min, fish_Move_Number_Random_Max + 1 );
                MyBehaviour.RanDom ( ref Move_Distance_Max, fish_Move_Distance_Random_Min, fish_Move_Distance_Random_Max );
                Move_Distance_Max = MyExtension.PSS ( Move_Distance_Max );
                Move_Distance = Move_Distance_Max;
                MyBehaviour.RanDom ( ref Move_Speed, fish_Move_Speed_Random_Min, fish_Move_Speed_Random_Max );
            }
        }
        // 移動
        else if ( Step == 1 )
        {
            // This frame's travel is MyExtension.TiMe of the PSS-scaled speed. If that would
            // overshoot, it is cut to what remains and Move_Distance is set to exactly 0, which
            // the arrival check below relies on.
            float move_Distance = MyExtension.TiMe ( MyExtension.PSS ( Move_Speed ) );
            // 剩餘
            if ( Move_Distance - move_Distance > 0 )
            {
                Move_Distance -= move_Distance;
            }
            // 不剩
            else
            {
                move_Distance = Move_Distance;
                Move_Distance = 0;
            }
            // Direction multiplies the travel, so its sign decides left or right.
            float tempFloat = Object.transform.localPosition.x + move_Distance * Direction;
            // 向右
            if ( Direction == Gp.right )
            {
                float margin_Pos_X = MyExtension.PSS ( fish_Pos_X_Margin );
                if ( tempFloat < margin_Pos_X )
                {
                    MyBehaviour.PosSetX ( Object, tempFloat );
                }
                // 超過邊界
                else
                {
                    Direction = Gp.left;
                    // Overshooting the right limit reflects the excess back. For a limit M and a
                    // target of M + 0.3, the fish lands at M - 0.3 and turns left.
                    MyBehaviour.PosSetX ( Object, margin_Pos_X - ( tempFloat - margin_Pos_X ) );
                }
            }
            // 向左
            else
            {
                float margin_Pos_X = MyExtension.PSS ( fish_Pos_X_Margin ) * -1;
                if ( tempFloat > margin_Pos_X )
                {
                    MyBehaviour.PosSetX ( Object, tempFloat );
                }
                // 超過邊界
                else
                {
                    Direction = Gp.right;
                    // The mirror case on the left: with limit -M and target -M - 0.3, the fish
                    // lands at -M + 0.3 and turns right.
                    MyBehaviour.PosSetX ( Object, margin_Pos_X + ( margin_Pos_X - tempFloat ) );
                }
            }
            // 到達目的
            if ( Move_Distance == 0 )
            {
                // Counts completed moves. Before Move_Number_Max it pauses briefly; at Max it goes
                // back to cooldown with a new random delay.
                Move_Number++;
                if ( Move_Number < Move_Number_Max )
                {
                    Step++;
                    Fish_Timer = 0;
                }
                else
                {
                    Step = 0;
                    Fish_Timer = 0;
                    MyBehaviour.RanDom ( ref Fish_Time, fish_ColdDown_Interval_Min, fish_ColdDown_Interval_Max );
                }
            }
        }
        // 移動間隔
        else if ( Step == 2 )
        {
            Fish_Timer += Time.deltaTime;
            if ( Fish_Timer >= fish_Move_Interval )
            {
                Fish_Timer -= fish_Move_Interval;
                Step = 1;
                // Only the distance is redrawn between moves of a burst; the speed drawn at the
                // start of the burst is reused.
                MyBehaviour.RanDom ( ref Move_Distance_Max, fish_Move_Distance_Random_Min, fish_Move_Distance_Random_Max );
                Move_Distance_Max = MyExtension.PSS ( Move_Distance_Max );
                Move_Distance = Move_Distance_Max;
            }
        }
    }

    // --------------------
    // 真實時間
    // --------------------
    private void RealTime_Refresh ()
    {
        // The device's local time drives darkness, sky and clock hands. For example, 07:30:15
        // gives a total of 25200 + 1800 + 15 = 27015 s.
        realTime_Hour = System.DateTime.Now.Hour;
        realTime_Minute = System.DateTime.Now.Minute;
        realTime_Second = System.DateTime.Now.Second;
        int tempInt = realTime_Minute * 60;
        int tempInt_Hour = realTime_Hour * 60 * 60;
        // The whole-day second count is used by the darkness and sky ramps, and the
        // minute-plus-second count by the minute hand.
        realTime_Total_Second = tempInt_Hour + tempInt + realTime_Second;
        realTime_MinuteAndSecond = tempInt + realTime_Second;
    }

    // --------------------
    // 結尾－聲明
    // --------------------
    // 啓用－跳過
    private void Ending_Skip_Activate ()
    {
        // Skipping jumps every credit card to the panel fade-out. The skip button fades away so it
        // can't be pressed twice.
        StepTO ( ending.step_Skip, 0 );
        Ending_Skip_Disappear ();
        // The ending music fades to 0 over 1 s from its current volume.
        sound.Fade_Activate ( ref sound.isFade_Bgm_Ending, 1, sound.volume_Bgm_Ending, 0, ref sound.timer_Bgm_Ending, ref sound.time_Bgm_Ending, ref sound.anim_Bgm_Ending );
        // Marks the skip so that the tap at step_End_A bypasses the rating panel and goes straight
        // to the black fade.
        ending.rate_Ending_Bgm_Is_Skipped = true;
    }

    // --------------------
    // 結尾－按鈕－跳過
    // --------------------
    private void Ending_Skip_Appear ()
    {
        // The button appears only after a delay: it stays invisible and untappable for
        // ending_Button_Skip_Time, then fades up, and the collider is enabled only at full alpha.
        ending.ending_Button_Skip_Step = ending.ending_Button_Skip_Step_Appear;
        ending.ending_Button_Skip_Timer = 0;
        ending.ending_Button_Skip_Obj.SetActive ( true );
        ending.ending_Button_Skip_Collider.enabled = false;
        ending.ending_Button_Skip_Sprite.alpha = 0;
        ending.ending_Button_Skip_Is_Active = true;
    }
    private void Ending_Skip_Disappear ()
    {
        // Setting the active flag is what makes Ending_Skip_Update run the fade-out; the collider
        // is disabled right away so the button can't be tapped while fading.
        ending.ending_Button_Skip_Step = ending.ending_Button_Skip_Step_Disappear;
        ending.ending_Button_Skip_Collider.enabled = false;
        ending.ending_Button_Skip_Is_Active = true;
    }
    // 畫面更新
    private void Ending_Skip_Update ()
    {
        // The update only works while the active flag is set. Both the appear and disappear paths
        // clear it when they finish, so it costs nothing once the button has settled.
        if ( ending.ending_Button_Skip_Is_Active )
        {
            // 出現
            if ( ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Appear )
            {
                ending.ending_Button_Skip_Timer += Time.deltaTime;
                if ( ending.ending_Button_Skip_Timer >= ending.ending_Button_Skip_Time )
                {
                    ending.ending_Button_Skip_Step++;
                }
            }
            else if ( ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Appear + 1 )
            {
                // The alpha rises at ending_Button_Skip_Alpha times the scaled speed per frame, so
                // the time to reach full alpha does not depend on the target alpha. It clamps
                // exactly at the target.
                float Alpha = ending.ending_Button_Skip_Sprite.alpha + ending.ending_Button_Skip_Alpha * MyExtension.TiMe ( ending.ending_Button_Skip_Fade_Speed );
                if ( Alpha < ending.ending_Button_Skip_Alpha )
                {
                    ending.ending_Button_Skip_Sprite.alpha = Alpha;
                }
                else
                {
                    ending.ending_Button_Skip_Step++;
                    ending.ending_Button_Skip_Collider.enabled = true;
                    ending.ending_Button_Skip_Sprite.alpha = ending.ending_Button_Skip_Alpha;
                    ending.ending_Button_Skip_Is_Active = false;
                }
            }
            // 消失
            else if ( ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Disappear )
            {
                // The fade-out mirrors the fade-in, ending at 0 with the collider still disabled.
                float Alpha = ending.ending_Button_Skip_Sprite.alpha - ending.ending_Button_Skip_Alpha * MyExtension.TiMe ( ending.ending_Button_Skip_Fade_Speed );
                if ( Alpha > 0 )
                {
                    ending.ending_Button_Skip_Sprite.alpha = Alpha;
                }
                else
                {
                    ending.ending_Button_Skip_Step++;
                    ending.ending_Button_Skip_Sprite.alpha = 0;
                    ending.ending_Button_Skip_Is_Active = false;
                }
            }
        }
    }

    // --------------------
    // 結尾－聲明－評論按鈕
    // --------------------
    private void Rate ()
    {
        // The rate button opens the store address held in Gp.rate_Url_Android. The End stays on
        // screen and the panel and skip button are removed, leaving step_End_B waiting for a tap
        // to fade out.
        StepTO ( ending.step_End_B, 0 );
        Application.OpenURL ( Gp.rate_Url_Android );
        ending.ending_Sprite_The_End.alpha = 1;
        ending.ending_Obj_Rate.SetActive ( false );
        ending.ending_Button_Skip_Obj.SetActive ( false );
        // Hands touch handling to main.Touch_Disadbled as the store opens.
        main.Touch_Disadbled ();
    }
    /// <summary>
    /// Skipping the rating goes straight to the black fade; both colliders are disabled first so a
    /// second tap can't fire either button.
    /// </summary>
    private void Rate_Skip ()
    {
        StepTO ( ending.step_End_B + 1, 0 );
        ending.ending_Button_Rate_Collider.enabled = false;
        ending.ending_Button_Skip_Collider.enabled = false;
        main.screen_Color_Sprite.color = Color.black;
        main.screen_Color_Sprite.alpha = 0;
        sound.Play ( sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B );
    }

    // --------------------
    // 手機觸控
    // --------------------
    private void InputMobile ()
    {
        // Only the first touch is checked, and only on the frame it begins. Every collider along
        // the ray is handled, and disabled colliders are not returned by Physics.RaycastAll, so
        // enabling or disabling the button colliders controls which buttons respond.
        if ( Input.touchCount > 0 )
        {
            for ( int i = 0 ; i < Input.touchCount ; i++ )
            {
                if ( i == 0 )
                {
                    if ( Input.GetTouch ( i ).phase == TouchPhase.Began )
                    {
                        // Buttons are picked with main.camera_Front, the camera that draws the UI
                        // layer.
                        ray = main.camera_Front.ScreenPointToRay ( Input.GetTouch ( i ).position );
                        RaycastHit[] hits = Physics.RaycastAll ( ray, ray_Distance );
                        foreach ( RaycastHit hit in hits )
                        {
                            GameObject Object = hit.collider.gameObject;
                            // 按鈕
                            #region
                            // 結尾
                            #region
                            if ( Object.name == button_Name_End )
                            {
                                Input_Button_End ();
                                sound.Play ( sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_B );
                            }
                            // 跳過按鈕
                            else if ( Object.name == button_Skip_Name )
                            {
                                // The skip button means "skip the credits" between step_Staff and
                                // step_End_A, and "skip the rating" from step_End_A onward.
                                if ( step >= ending.step_Staff && step < ending.step_End_A )
                                {
                                    Ending_Skip_Activate ();
                                }
                                else if ( step >= ending.step_End_A )
                                {
                                    Rate_Skip ();
                                }
                            }
                            // 評論按鈕
                            else if ( Object.name == button_Rate_Name )
                            {
                                Rate ();
                            }
                            #endregion
                            #endregion
                        }
                    }
                }
            }
        }
    }
    #region 說明
    /// <summary>
    /// Stops the per-second clock tick. Init calls it before the intro, and the tick resumes when
    /// Sound_Clock_Activate runs.
    /// </summary>
    private void Sound_Disadbled ()
    {
        sound_Clock_Is_Active = false;
    }
    #endregion
    // --------------------
    // 雨聲
    // --------------------
    private void Sound_Rain_Activate ()
    {
        // 淡入
        sound.Fade_Activate ( ref sound.isFade_Bgs_Rain, sound_Common_Fade_Time, 0, sound_Bgs_Rain_Volume, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain );
        // 播放
        sound.PlayBgs ( sound.bgs_Rain, true );
    }
    // --------------------
    // SE
    // --------------------
    // 行動電話
    private void Sound_Mobile_Alarm_Activate ()
    {
        // 淡入
        sound.Fade_Activate ( ref sound.isFade_Se_Mobile_Alarm, sound_Mobile_Alarm_Fade_Time, sound_Mobile_Alarm_Volume_Start, sound_Mobile_Alarm_Volume_End, ref sound.timer_Se_Mobile_Alarm, ref sound.time_Se_Mobile_Alarm, ref sound.anim_Se_Mobile_Alarm );
        // The first ring plays here and counts as ring 1. Chart_Update plays the remaining three
        // while the volume fade runs.
        sound_Mobile_Alarm_Number = 1;
        sound.Play ( sound.se_Mobile_Alarm );
    }
    // 時鐘
    private void Sound_Clock_Activate ()
    {
        // 淡入
        sound.Fade_Activate ( ref sound.isFade_Se_Clock, sound_Common_Fade_Time, 0, sound_Se_Clock_Volume, ref sound.timer_Se_Clock, ref sound.time_Se_Clock, ref sound.anim_Se_Clock );
        // The tick timer is reset so the second tick comes a full second after this first one.
        sound_Clock_Timer = 0;
        sound_Clock_Is_Active = true;
        // 播放
        sound.Play ( sound.se_Clock );
    }
    /// <summary>
    /// A fixed-interval tick that keeps overshoot: the timer subtracts one second rather than
    /// resetting. It is never switched off in this class; Input_Button_End only fades its volume to
    /// 0.
    /// </summary>
    private void Sound_Clock_Update ()
    {
        if ( sound_Clock_Is_Active )
        {
            MyBehaviour.TimerRun ( ref sound_Clock_Timer );
            if ( sound_Clock_Timer >= sound_Clock_Time )
            {
                sound_Clock_Timer -= sound_Clock_Time;
                // 播放
                sound.Play ( sound.se_Clock );
            }
        }
    }
    // 手機
    private void Sound_Mobile_Tap ()
    {
        // Tap sounds from the idle loop are muted once step reaches the credits, even though the
        // player animation keeps running behind them.
        if ( step < ending.step_Staff )
        {
            sound.Play ( sound.se_Mobile_Tap, ref sound.volume_Se_Mobile_Tap, sound_Se_Mobile_Tap_Volume );
        }
    }
}
