/*
 * Plays a scripted cutscene: the player character jumps up, takes out a mobile, taps it, then
 * dives away, and the game loads the sea scene that matches the current color mode. Init sets up
 * the scene objects, palette, overlays and sound. Each call to JumpToSea_Update advances
 * everything while the game is not paused. Chart_Update is the central state machine, keyed on the
 * integer step and a shared timer, and it starts small effects (residue shadows, light burst,
 * flashlight, light ball, app zoom, background flash and scroll) that keep running through their
 * own flags and update methods. Steps 300, 400 and 500 have no branch in Chart_Update, so they
 * wait until Input_Began receives a touch and moves on to the next sub-step.
 */
using UnityEngine;

public class JumpToSea : MyBehaviour
{
    public Main main;
    public Sound sound;

	#region 变量
    /// <summary>
    /// Current cutscene state. It holds either a phase base (100 to 500) or a base plus a sub-step
    /// of 1 to 4. StepNexT and StepTO change it, and Chart_Update and Input_Began branch on it.
    /// </summary>
    int step;
    /// <summary>
    /// Seconds spent in the current step. When StepNexT or StepTO get a non-zero length they
    /// subtract it instead of zeroing, so any overshoot carries into the next step.
    /// </summary>
    float timer;

    /// <summary>
    /// Secondary frame counter, used only during step 301. It moves the player's action sprite set
    /// on by its own interval while the mobile slides in.
    /// </summary>
    int step_Second;
    float timer_Second;

    /// <summary>
    /// Phase bases are spaced 100 apart because Chart_Update uses base+1 up to base+4 as sub-steps
    /// of the same phase.
    /// </summary>
    int step_StartUp = 100;
    float startUp_Time_WaitTo_FadeIn = 0.5f;
    /// <summary>
    /// Not assigned anywhere in this class, so it keeps its default of 0. Both the jump-in start X
    /// and the dive target X come from it.
    /// </summary>
    float startUp_Player_Pos_X;

    int step_JumpIn = 200;
    float jumpIn_Time = 0.8f;
    /// <summary>
    /// Y offset, before PSS, added to player_Pos_Y_Standard while the jump-in runs. It is evaluated
    /// against the step timer from 0 to jumpIn_Time.
    /// </summary>
    public AnimationCurve jumpIn_Anim_Pos_Y;
    float jumpIn_Pos_Y_Start = -0.5f;
    /// <summary>
    /// The jump-in lands at start + PSS(11.5) + PSS(0.5), while the standard Y recorded afterwards
    /// adds only the 11.5.
    /// </summary>
    float jumpIn_Pos_Y_Distance = 11.5f;
    float jumpIn_Pos_Y_Offset = 0.5f;
    float jumpIn_Scale_Target = 4f;

    int step_TakeMobile = 300;
    float takeMobile_Time = 0.3f;
    /// <summary>
    /// Mobile slide-in, step 301: X goes from 77 to 8 at a fixed Y of -87, and the angle goes from
    /// -10 to 7.5 over takeMobile_Time. Positions pass through PSS; angles go to AngleSet as given.
    /// </summary>
    float takeMobile_Mobile_Pos_X_Start = 77f;
    float takeMobile_Mobile_Pos_X_Target = 8f;
    float takeMobile_Mobile_Pos_Y = -87f;
    float takeMobile_Mobile_Angle_Start = -10f;
    float takeMobile_Mobile_Angle_Target = 7.5f;

    int step_UseMobile = 400;
    /// <summary>
    /// Durations of sub-steps 401 (hand reaches the tap point), 402 (hand lifts back) and 403
    /// (pause before the mobile is put away).
    /// </summary>
    float useMobile_Time_1 = 0.25f;
    float useMobile_Time_2 = 0.1f;
    float useMobile_Time_3 = 1.5f;
    float useMobile_Hand_Pos_X_Start = 72f;
    float useMobile_Hand_Pos_X_Target = 47f;
    float useMobile_Hand_Pos_X_Tap = 32f;
    float useMobile_Hand_Pos_X_End = 82.5f;
    float useMobile_Hand_Pos_Y_Start = -24f;
    float useMobile_Hand_Pos_Y_Target = 11f;
    float useMobile_Hand_Pos_Y_Tap = 26f;
    float useMobile_Hand_Pos_Y_End = -101.5f;

    /// <summary>
    /// End pose the mobile moves to during step 404, over Gp.time_Sprite_Action_Interval.
    /// </summary>
    float useMobile_Pos_X_End = -65f;
    float useMobile_Pos_Y_End = -127f;
    float useMobile_Angle_End = 20f;

    int step_JumpOut = 500;
    /// <summary>
    /// Offset from the player to the jump effect. It is multiplied by the player's Y scale, so at
    /// scale 4 the effect spawns PSS(-6.5)*4 from the player's Y.
    /// </summary>
    float effect_Jump_Pos_Y_Offset = -6.5f;
    float jumpOut_Time = 1.5f;
    public AnimationCurve jumpOut_Anim_Pos_Y;
    float jumpOut_Pos_Y_Distance = -16f;
    float jumpOut_Scale_Target = 20f;
    /// <summary>
    /// The dive lasts 1.5 s. The black fade starts 1 s in, and its alpha then rises by TiMe(4) each
    /// frame until it reaches 1.
    /// </summary>
    float jumpOut_Time_To_FadeOut = 1f;
    float jumpOut_FadeOut_Speed = 4f;

    /// <summary>
    /// Alpha of the pause button when Gp.is_UI is set; otherwise the button is active but fully
    /// transparent.
    /// </summary>
    float ui_Alpha = 0.3f;

    float camera_CameraSize_Loop_Time = 2f;
    float camera_CameraSize_Loop_Rate = 2.5f;

    /// <summary>
    /// Working background color. Object_Color_Init picks it, like the two effect colors below, from
    /// the six palettes according to Gp.color_Mode.
    /// </summary>
    Color bg_Color;
    Color bg_Color_Grayscale = new Color(238f / 255f, 238f / 255f, 238f / 255f, 255f / 255f);
    Color bg_Color_Purple = new Color(246f / 255f, 211f / 255f, 255f / 255f, 255f / 255f);
    Color bg_Color_Brown = new Color(253f / 255f, 235f / 255f, 207f / 255f, 255f / 255f);
    Color bg_Color_Red = new Color(255f / 255f, 186f / 255f, 145f / 255f, 255f / 255f);
    Color bg_Color_Blue = new Color(232f / 255f, 219f / 255f, 255f / 255f, 255f / 255f);
    Color bg_Color_Green = new Color(204f / 255f, 255f / 255f, 218f / 255f, 255f / 255f);

    Color effect_1_Color;
    Color effect_1_Color_Grayscale = new Color(220f / 255f, 220f / 255f, 220f / 255f, 255f / 255f);
    Color effect_1_Color_Purple = new Color(229f / 255f, 195f / 255f, 251f / 255f, 255f / 255f);
    Color effect_1_Color_Brown = new Color(239f / 255f, 221f / 255f, 193f / 255f, 255f/ 255f);
    Color effect_1_Color_Red = new Color(255f / 255f, 168f / 255f, 129f / 255f, 255f / 255f);
    Color effect_1_Color_Blue = new Color(218f / 255f, 205f / 255f, 255f / 255f, 255f / 255f);
    Color effect_1_Color_Green = new Color(176f / 255f, 242f / 255f, 190f / 255f, 255f / 255f);

    Color effect_2_Color;
    Color effect_2_Color_Grayscale = new Color(229f / 255f, 229f / 255f, 229f / 255f, 255f / 255f);
    Color effect_2_Color_Purple = new Color(238f / 255f, 203f / 255f, 253f / 255f, 255f / 255f);
    Color effect_2_Color_Brown = new Color(246f / 255f, 228f / 255f, 200f / 255f, 255f / 255f);
    Color effect_2_Color_Red = new Color(255f / 255f, 177f / 255f, 137f / 255f, 255f / 255f);
    Color effect_2_Color_Blue = new Color(225f / 255f, 212f / 255f, 255f / 255f, 255f / 255f);
    Color effect_2_Color_Green = new Color(190f / 255f, 255f / 255f, 204f / 255f, 255f / 255f);

    public GameObject object_Obj;
    
    public GameObject player_Obj;
    public UISprite player_Sprite;
    float player_Pos_X_Standard;
    float player_Pos_Y_Standard;
    float player_Pos_X_Target;
    float player_Pos_Y_Target;
    AnimationCurve player_Anim_Pos_X;
    AnimationCurve player_Anim_Scale;
    bool player_IsInputAdvance;

    /// <summary>
    /// During the mobile steps this is the number in the action sprite name
    /// (JumpToSea_Player_Action_&lt;n&gt;_). Input_Began resets it to 0 when the dive starts, and
    /// step 501 then reuses it as the fade sub-state 0, 1, 2.
    /// </summary>
    int player_Step;
    bool player_Sprite_Is_Active;
    /// <summary>
    /// Frame index, frame count and frame time read by SpriteLoop. Each switch of animation sets
    /// the name, frame 1, the max, a zero timer and the frame time together.
    /// </summary>
    int player_Sprite_Step;
    int player_Sprite_Step_Max;
    float player_Sprite_Timer;
    float player_Sprite_Time;
    string player_SpriteName;

    /// <summary>
    /// The tumble animation has 10 frames and each action set has 4, all at 0.025 s per frame.
    /// </summary>
    int player_Sprite_Step_Max_Tumble = 10;
    int player_Sprite_Step_Max_Action = 4;
    float player_Sprite_Time_Standard = 0.025f;
    float player_Sprite_Time_Tumble = 0.025f;
    string player_SpriteName_Tumble = "JumpToSea_Player_Tumble_";
    string player_SpriteName_Action = "JumpToSea_Player_Action_";

    /// <summary>
    /// While on, Player_Update sways the player's X around player_Pos_X_Standard using a curve that
    /// loops every player_Flutter_Time seconds.
    /// </summary>
    bool player_Is_Flutter;
    public AnimationCurve player_Flutter_Anim_Pos_X;
    public AnimationCurve player_Flutter_Anim_Pos_Y;
    float player_Flutter_Time = 2f;
    float player_Flutter_Timer;

    public GameObject player_Obj_ResidueShadow;
    public GameObject[] player_Obj_Sprite_ResidueShadow;
    public UISprite[] player_Sprite_ResidueShadow;
    /// <summary>
    /// Ring index of the last shadow used. It starts at -1 so the first spawn takes index 0.
    /// </summary>
    int player_ResidueShadow_Order;
    float player_ResidueShadow_Timer;
    /// <summary>
    /// Per-shadow state: Activity while fading, Inactivity when done. Init sizes it from
    /// player_Obj_Sprite_ResidueShadow, and it is indexed together with
    /// player_Sprite_ResidueShadow, so the three arrays must have equal length.
    /// </summary>
    int[] player_ResidueShadow_Step;
    float player_ResidueShadow_Time_Interval = 0.03f;
    float player_ResidueShadow_Alpha_Start = 0.25f;
    float player_ResidueShadow_Alpha_Speed = 0.25f;

    public GameObject player_Light_Obj;
    public UISprite player_Light_Sprite;
    bool player_Light_IsActive;
    /// <summary>
    /// Inactivity while the light burst grows, Activity once it is fading out.
    /// </summary>
    int player_Light_Step;
    float player_Light_Scale_Start;
    float player_Light_Scale_Speed = 20f;
    float player_Light_Scale_Active_Alpha = 1f;
    float player_Light_Alpha_Start = 0.75f;
    float player_Light_Alpha_Speed_Rate = 2f;

    public GameObject mobile_FlashLight_Obj;
    public UISprite mobile_FlashLight_Sprite;
    bool mobile_FlashLight_IsActive;
    /// <summary>
    /// The flashlight plays frames 1 to 3, one every 0.05 s, and then hides itself.
    /// </summary>
    int mobile_FlashLight_Sprite_Step;
    float mobile_FlashLight_Sprite_Timer;
    string mobile_FlashLight_SpriteName = "Mobile_FlashLight_";
    int mobile_FlashLight_Sprite_Step_Max = 3;
    float mobile_FlashLight_Sprite_Action_Interval = 0.05f;

    public GameObject mobile_LightBall_Obj;
    public UISprite mobile_LightBall_Sprite;
    float mobile_LightBall_Color_Timer;
    /// <summary>
    /// Grey level of the light ball, built in Mobile_LightBall_Shoot to go from 238/255 to 181/255
    /// over mobile_LightBall_Color_Time.
    /// </summary>
    AnimationCurve mobile_LightBall_Anim_Color;
    float mobile_LightBall_Color_Time = 1f;
    float mobile_LightBall_Color_A = 238f / 255f;
    float mobile_LightBall_Color_B = 181f / 255f;
    bool mobile_LightBall_IsActive;
    int mobile_LightBall_Step;
    float mobile_LightBall_Timer;
    float mobile_LightBall_Time = 0.05f;
    /// <summary>
    /// Flicker toggle. Inactivity means Alpha_1 is shown, the next value means Alpha_2 is shown.
    /// </summary>
    int mobile_LightBall_Shoot_Flash_Step;
    float mobile_LightBall_Shoot_Flash_Alpha_1;
    float mobile_LightBall_Shoot_Flash_Alpha_2;
    float mobile_LightBall_Shoot_Flash_Alpha_1_Standard = 1f;
    float mobile_LightBall_Shoot_Flash_Alpha_2_Standard = 0.5f;
    float mobile_LightBall_Shoot_Flash_Alpha_Speed = 4f;
    float mobile_LightBall_Shoot_Move_Speed = 100f;
    float mobile_LightBall_Shoot_Scale_Start = 0.1f;
    float mobile_LightBall_Shoot_Scale_Speed = 5f;
    /// <summary>
    /// Scale at which the light ball switches from only growing to growing and fading out.
    /// </summary>
    float mobile_LightBall_Shoot_Scale_Active_Alpha = 5f;

    /// <summary>
    /// Offset from the mobile, through PSS, where the flashlight and light ball appear.
    /// </summary>
    float mobile_Pos_Offset = 2f;

    public GameObject mobile_Obj;
    public UISprite mobile_Sprite_Main;

    public GameObject mobile_Obj_Signal;

    public GameObject mobile_Obj_Sprite_Arrow;
    public UISprite mobile_Sprite_Arrow;

    public GameObject mobile_Obj_Battery;

    public GameObject mobile_Obj_App;
    public GameObject[] mobile_Obj_Page;

    public GameObject mobile_Obj_Screen;
    public GameObject mobile_Obj_Hand;

    AnimationCurve mobile_Anim_Pos_X;
    AnimationCurve mobile_Anim_Pos_Y;
    AnimationCurve mobile_Anim_Angle;
    AnimationCurve mobile_Hand_Anim_Pos_X;
    AnimationCurve mobile_Hand_Anim_Pos_Y;

    string mobile_SpriteName_Main = "JumpToSea_Mobile_Main_";
    string mobile_SpriteName_Arrow = "JumpToSea_Mobile_Arrow_";
    /// <summary>
    /// Arrow animation: 2 frames, switched every 0.5 s by SpriteLoop while active.
    /// </summary>
    bool mobile_Arrow_Is_Active;
    int mobile_Arrow_Step;
    int mobile_Arrow_Step_Max = 2;
    float mobile_Arrow_Time = 0.5f;
    float mobile_Arrow_Timer;

    /// <summary>
    /// Idle wobble of the mobile: angle = standard + curve(t) * 0.5, with t looping from 0 to 1
    /// every 3 s.
    /// </summary>
    bool mobile_Angle_Loop_Is_Active;
    float mobile_Angle_Standard;
    float mobile_Angle_Loop_Rate = 0.5f;
    float mobile_Angle_Loop_Time = 3f;
    float mobile_Angle_Loop_Timer;
    public AnimationCurve mobile_Anim_Angle_Loop;

    /// <summary>
    /// App zoom: the app icon shrinks from 1 to 0, then the screen grows from 0 to 1, each over 0.1
    /// s.
    /// </summary>
    bool mobile_App_Is_Active;
    int mobile_App_Step;
    float mobile_App_Time = 0.1f;
    float mobile_App_Timer;
    public AnimationCurve mobile_App_Anim_Scale;

    public GameObject bg_Side_Anchor_Left;
    public GameObject bg_Side_Anchor_Right;

    public UISprite bg_Color_Sprite;
    public UISprite bg_Flash_Sprite;
    /// <summary>
    /// Once started, the background flash alternates between alpha 0 and 0.2 every 0.05 s.
    /// </summary>
    bool bg_Flash_IsActive;
    float bg_Flash_Alpha = 0.2f;
    float bg_Flash_Step;
    float bg_Flash_Time = 0.05f;
    float bg_Flash_Timer;

    public GameObject bg_Effect_Obj;
    public UISprite bg_Effect_Sprite_1;
    public UISprite bg_Effect_Sprite_2;
    bool bg_Effect_IsActive;
    float bg_Effect_Alpha_1 = 0.075f;
    float bg_Effect_Alpha_2 = 0.05f;
    float bg_Effect_Scroll_Speed = 150f;
    /// <summary>
    /// The scrolling background effect jumps back by PSS(16) each time it passes that height.
    /// </summary>
    int bg_Loop_Distance = 16;

    public GameObject front_Shadow_Obj;
    public UISprite front_Shadow_Sprite_Top;
    public UISprite front_Shadow_Sprite_Bottom;
    Color front_Shadow_Color;
    Color front_Shadow_Color_Grayscale = new Color(0f, 0f, 0f, 255f / 255f);
    Color front_Shadow_Color_Purple = new Color(25f / 255f, 0f, 37f / 255f, 255f / 255f);
    Color front_Shadow_Color_Brown = new Color(25f / 255f, 14f / 255f, 9f / 255f, 255f / 255f);
    Color front_Shadow_Color_Red = new Color(38f / 255f, 0f, 0f, 255f / 255f);
    Color front_Shadow_Color_Blue = new Color(2f / 255f, 0f, 71f / 255f, 255f / 255f);
    Color front_Shadow_Color_Green = new Color(0f, 26f / 255f, 0f, 255f / 255f);
    float front_Shadow_Alpha = 0.5f;

    /// <summary>
    /// The white overlay starts fully opaque and fades at white_Alpha_Speed once the startup wait
    /// ends.
    /// </summary>
    public GameObject white_Obj;
    public UISprite white_Sprite;
    bool white_IsActive;
    float white_Alpha_Speed = 1f;

    /// <summary>
    /// The music fades in from 0.3*0.5 = 0.15 to 0.3 over 0.5 s. The zone loop fades from 0 to 0.1
    /// over 1 s.
    /// </summary>
    float sound_Bgm_Fade_Time = 0.5f;
    float sound_Bgm_Volume = 0.3f;
    float sound_Bgm_Volume_Start_Rate = 0.5f;
    float sound_Fade_In_Time = 1f;
    float sound_Zone_Volume = 0.1f;

    float sound_Se_Action_Big_Volume = 0.3f;
    float sound_Se_Action_Speed_Volume = 0.3f;
    float sound_Se_Action_Normal_Volume = 0.5f;
    float sound_Se_Action_Small_Volume = 0.5f;

    float sound_Se_Take_Mobile_Volume = 0.1f;
    float sound_Se_App_Open_Volume = 0.4f;
	#endregion

    #region 初始化
    public void Init()
    {
        //解锁海之城场景
        if (Gp.scene_IsUnlock_3 == (int)GP_Boolean.假)
        {
            Gp.scene_IsUnlock_3 = (int)GP_Boolean.真;
            PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_3, Gp.scene_IsUnlock_3);
            PlayerPrefs.Save();
        }
    
        main.scene_Obj_JumpToSea_Front.SetActive(true);
        main.scene_Obj_JumpToSea_Object.SetActive(true);
        // The fade overlay is reset to transparent black and left hidden. Step 501 reactivates it
        // and raises its alpha.
        main.fade_Obj.SetActive(true);

        main.fade_Sprite.color = Color.black;
        main.fade_Sprite.alpha = 0f;
        main.fade_Obj.SetActive(false);

        UI_Init();

        main.is_CanTouchUI = true;

        main.effect_Obj_Pool.SetActive(true);
        // The effect pool is moved under this scene's object root before main.Effect_Init runs, so
        // effects such as the dive splash spawn inside it.
        ParentSet(main.effect_Obj_Pool, main.scene_Obj_JumpToSea_Object);
        main.Effect_Init();

        Bg_Side_Init();
        Front_Shadow_Color_Init();

        Object_Color_Init();

        white_IsActive = false;
        white_Obj.SetActive(true);
        // Fully opaque but with white_IsActive false, so it covers the scene unchanged until step
        // 100's wait ends.
        white_Sprite.alpha = 1f;

        player_Sprite_Is_Active = false;
        player_Is_Flutter = false;
        player_Obj.SetActive(false);

        // Allocated before Player_ResidueShadow_Init, because that method writes a state into
        // every slot.
        player_ResidueShadow_Step = new int[player_Obj_Sprite_ResidueShadow.Length];
        Player_ResidueShadow_Init();

        player_Light_IsActive = false;
        player_Light_Obj.SetActive(false);

        mobile_FlashLight_IsActive = false;
        mobile_FlashLight_Obj.SetActive(false);

        mobile_LightBall_IsActive = false;
        mobile_LightBall_Obj.SetActive(false);

        // Hides the mobile and the hand and clears the arrow, wobble and app flags, so
        // Mobile_Update does nothing until the first touch.
        Mobile_Disadbled();

        // Fades the rain background loop from its preset volume down to 0 over 1 s.
        sound.Fade_Activate(ref sound.isFade_Bgs_Rain,sound_Fade_In_Time,sound.volume_Bgs_Rain,0f,ref sound.timer_Bgs_Rain,ref sound.time_Bgs_Rain,ref sound.anim_Bgs_Rain);

        // Starts at step 100 with the timer zeroed.
        StepTO(step_StartUp, 0);
    }

    void StepNexT(float TiMe) //步骤自增等时间归零（用于一段时间后进入下一步骤）
    {
        step++;
        // A length of 0 zeroes the timer; any other length is subtracted so overshoot is kept.
        // Example: timer 0.27 with length 0.25 leaves 0.02 in the new step.
        if (TiMe == 0)
        {
            timer = 0;
        }
        else
        {
            timer -= TiMe;
        }
    }

    //设置步骤且时间归零（例如步骤Step_0等待1秒自增步骤且时间归零，会让步骤Step_1经过1秒后才开始作用）
    void StepTO(int Step_Target, float TiMe)
    {
        step = Step_Target;
        // Uses the same carry rule as StepNexT. The wait-for-touch targets pass 0 because time
        // spent waiting must not count.
        if (TiMe == 0)
        {
            timer = 0;
        }
        else
        {
            timer -= TiMe;
        }
    }

    void TiMerRun()
    {
        // Only accumulates. Sub-steps 402 to 404 add Time.deltaTime to timer directly, which has
        // the same effect.
        timer += Time.deltaTime;
    }
	#endregion

    #region 更新
    public void JumpToSea_Update() //游戏流程跑这儿
    {
        // While paused nothing advances, so every timer and effect freezes where it is.
        if (!main.is_Pause)
        {
            // Chart_Update runs first, so anything it activates this frame (light ball,
            // flashlight, app zoom) is already moved by its own update in the same call.
            Chart_Update();

            White_Update();
            main.Effect_Update();
            Bg_Flash_Update();
            Bg_Effect_Update();

            Player_Update();
            Player_ResidueShadow_Update();
            Player_Light_Update();
            
            Mobile_FlashLight_Update();
            Mobile_LightBall_Update();
            Mobile_Update();
        }
    }

    void Chart_Update()
    {
        // Step 100: waits startUp_Time_WaitTo_FadeIn with the white overlay up, then starts the
        // jump-in.
        if (step == step_StartUp)
        {
            TiMerRun();

            if (timer >= startUp_Time_WaitTo_FadeIn)
            {
                // Passing the wait length keeps the overshoot. Example: timer 0.52 starts step 200
                // at 0.02.
                StepTO(step_JumpIn, startUp_Time_WaitTo_FadeIn);

                white_IsActive = true;

                Bg_Flash_Init();
                Bg_Effect_Init();

                player_Obj.SetActive(true);
                PosSet(player_Obj, PSS(startUp_Player_Pos_X), PSS(jumpIn_Pos_Y_Start));
                ScaleSet(player_Obj, 1f);

                // The placed Y is read back so the jump-in curve is applied relative to where the
                // player actually is.
                player_Pos_Y_Standard = PosY(player_Obj);

                player_Pos_Y_Target = player_Pos_Y_Standard + PSS(jumpIn_Pos_Y_Distance) + PSS(jumpIn_Pos_Y_Offset);

                // Scale goes linearly from the current scale (1) to 4 over 0.8 s, matching the Y
                // curve's duration.
                player_Anim_Scale = AnimationCurve.Linear(0f, ScaleX(player_Obj), jumpIn_Time, jumpIn_Scale_Target);

                player_SpriteName = player_SpriteName_Tumble;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Tumble;
                player_Sprite_Timer = 0f;
                player_Sprite_Time = player_Sprite_Time_Tumble;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;

                Sound_Bgm_Activate();
                Sound_Bgs_Activate();

                sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume);
            }
        }
        else if (step == step_JumpIn)
        {
            TiMerRun();

            if (timer >= jumpIn_Time)
            {
                // Step 300 has no branch here and waits for Input_Began. The overshoot past 0.8 s
                // is carried even though the wait ignores the timer.
                StepTO(step_TakeMobile, jumpIn_Time);
                
                // Snaps to the exact end pose, because the last curve frame is evaluated before
                // timer reaches jumpIn_Time.
                PosSetY(player_Obj, player_Pos_Y_Target);
                ScaleSet(player_Obj, jumpIn_Scale_Target);

                // Switches to action set 1 with 4 frames at the standard frame time.
                player_Step = 1;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Action;
                player_Sprite_Timer = 0f;
                player_Sprite_Time = player_Sprite_Time_Standard;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                Player_Light_Init();

                // The landing X becomes the centre of the flutter sway started just below.
                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_Y_Standard = player_Pos_Y_Standard + PSS(jumpIn_Pos_Y_Distance);
                Player_Flutter();

                main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time, camera_CameraSize_Loop_Rate);

                // main.Action_Activate is called before each wait for a touch (here, after taking
                // the mobile, and before the dive). Input_Began calls main.Action_Disadbled when a
                // touch is accepted.
                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
            }
            else
            {
                PosSetY(player_Obj, player_Pos_Y_Standard + PSS(jumpIn_Anim_Pos_Y.Evaluate(timer)));
                ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));

                // Spawns a fading copy of the current frame every 0.03 s, giving a trail during
                // the jump.
                Player_ResidueShadow_Timer(PosX(player_Obj), PosY(player_Obj), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, (int)DP.Player_ResidueShadow);
            }
        }
        else if (step == step_TakeMobile + 1)
        {
            // Step 301. Input_Began set step_Second to 2, so this advances at most once, to action
            // set 3, after Gp.time_Sprite_Action_Interval.
            if (step_Second < 3)
            {
                timer_Second += Time.deltaTime;
                if (timer_Second >= Gp.time_Sprite_Action_Interval)
                {
                    timer_Second -= Gp.time_Sprite_Action_Interval;

                    step_Second++;

                    player_Step = step_Second;
                    player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                }
            }
            
            TiMerRun();

            // The mobile slides and turns along the curves from Mobile_Activate for 0.3 s. Its Y
            // stays at takeMobile_Mobile_Pos_Y.
            if (timer < takeMobile_Time)
            {
                PosSetX(mobile_Obj, mobile_Anim_Pos_X.Evaluate(timer));
                AngleSet(mobile_Obj, mobile_Anim_Angle.Evaluate(timer));
            }
            else
            {
                // Zeroed rather than carried, because step 400 waits for a touch.
                StepTO(step_UseMobile, 0);

                // Advances one set from whatever step 301 reached: normally 3 to 4, or 2 to 3 if
                // the secondary counter had not fired yet.
                player_Step++;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                Mobile_FlashLight_Activate(PSS(mobile_Pos_Offset), PSS(mobile_Pos_Offset));

                PosSetX(mobile_Obj, PSS(takeMobile_Mobile_Pos_X_Target));
                AngleSet(mobile_Obj, takeMobile_Mobile_Angle_Target);

                // The wobble swings around the angle the slide ended on, starting from the start
                // of its curve.
                mobile_Angle_Standard = takeMobile_Mobile_Angle_Target;
                mobile_Angle_Loop_Timer = 0f;
                mobile_Angle_Loop_Is_Active = true;

                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);

                sound.Play(sound.se_Take_Mobile, ref sound.volume_Se_Take_Mobile, sound_Se_Take_Mobile_Volume);
            }
        }
        else if (step == step_UseMobile + 1)
        {
            TiMerRun();

            // Step 401: the hand moves from its start point to the tap point over 0.25 s.
            if (timer < useMobile_Time_1)
            {
                PosSet(mobile_Obj_Hand, mobile_Hand_Anim_Pos_X.Evaluate(timer), mobile_Hand_Anim_Pos_Y.Evaluate(timer));
            }
            else
            {
                // Carries overshoot into step 402, whose hand curves are rebuilt just below.
                StepNexT(useMobile_Time_1);

                player_Step = 6;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // The light ball is fired on the same frame as the tap pose (action set 6).
                Mobile_LightBall_Shoot();

                PosSet(mobile_Obj_Hand, PSS(useMobile_Hand_Pos_X_Tap), PSS(useMobile_Hand_Pos_Y_Tap));
                // These curves start at 0.05 s, and an AnimationCurve holds its first key's value
                // before that time. So the hand rests on the tap point for 0.05 s, then moves
                // toward the target. Step 402 ends at 0.1 s, where the hand is snapped to the
                // target.
                mobile_Hand_Anim_Pos_X = AnimationCurve.Linear(0.05f, PosX(mobile_Obj_Hand), useMobile_Time_1, PSS(useMobile_Hand_Pos_X_Target));
                mobile_Hand_Anim_Pos_Y = AnimationCurve.Linear(0.05f, PosY(mobile_Obj_Hand), useMobile_Time_1, PSS(useMobile_Hand_Pos_Y_Target));

                Mobile_App_Activate();

                sound.Play(sound.se_App_Open, ref sound.volume_Se_App_Open, sound_Se_App_Open_Volume);
            }
        }
        else if (step == step_UseMobile + 2)
        {
            // Step 402: the hand lifts from the tap point for useMobile_Time_2.
            timer += Time.deltaTime;

            if (timer < useMobile_Time_2)
            {
                PosSet(mobile_Obj_Hand, mobile_Hand_Anim_Pos_X.Evaluate(timer), mobile_Hand_Anim_Pos_Y.Evaluate(timer));
            }
            else
            {
                StepNexT(useMobile_Time_2);

                // Action set 5 is shown while the app zoom plays during the 1.5 s hold.
                player_Step = 5;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                PosSet(mobile_Obj_Hand, PSS(useMobile_Hand_Pos_X_Target), PSS(useMobile_Hand_Pos_Y_Target));
            }
        }
        else if (step == step_UseMobile + 3)
        {
            // Step 403: holds the current pose for useMobile_Time_3, then puts the mobile away.
            timer += Time.deltaTime;

            if (timer >= useMobile_Time_3)
            {
                StepNexT(useMobile_Time_3);

                player_Step = 7;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // The wobble is stopped so it no longer overwrites the angle curve built next.
                mobile_Angle_Loop_Is_Active = false;

                mobile_Anim_Pos_X = AnimationCurve.Linear(0f, PosX(mobile_Obj), Gp.time_Sprite_Action_Interval, PSS(useMobile_Pos_X_End));
                mobile_Anim_Pos_Y = AnimationCurve.Linear(0f, PosY(mobile_Obj), Gp.time_Sprite_Action_Interval, PSS(useMobile_Pos_Y_End));
                mobile_Anim_Angle = AnimationCurve.Linear(0f, AngleZ(mobile_Obj), Gp.time_Sprite_Action_Interval, useMobile_Angle_End);

                // The hand is moved under object_Obj so it stops following the mobile. Its curves
                // start from its position read after the move.
                ParentSet(mobile_Obj_Hand, object_Obj);

                mobile_Hand_Anim_Pos_X = AnimationCurve.Linear(0f, PosX(mobile_Obj_Hand), Gp.time_Sprite_Action_Interval, PSS(useMobile_Hand_Pos_X_End));
                mobile_Hand_Anim_Pos_Y = AnimationCurve.Linear(0f, PosY(mobile_Obj_Hand), Gp.time_Sprite_Action_Interval, PSS(useMobile_Hand_Pos_Y_End));

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
            }
        }
        else if (step == step_UseMobile + 4)
        {
            // Step 404: the mobile and hand move to their end poses over
            // Gp.time_Sprite_Action_Interval.
            timer += Time.deltaTime;

            if (timer < Gp.time_Sprite_Action_Interval)
            {
                PosSet(mobile_Obj, mobile_Anim_Pos_X.Evaluate(timer), mobile_Anim_Pos_Y.Evaluate(timer));
                AngleSet(mobile_Obj, mobile_Anim_Angle.Evaluate(timer));
                PosSet(mobile_Obj_Hand, mobile_Hand_Anim_Pos_X.Evaluate(timer), mobile_Hand_Anim_Pos_Y.Evaluate(timer));
            }
            else
            {
                StepTO(step_JumpOut, 0);

                player_Step++;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // Hides the mobile and hand and clears their flags. The flashlight and light ball
                // are not touched here.
                Mobile_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        else if (step == step_JumpOut + 1)
        {
            // Step 501, the dive. It runs every frame until the level loads.
            TiMerRun();
            
            // X follows the linear curve toward the target. Y is the standard Y plus the jump-out
            // curve, which Input_Began anchored at the touch position.
            PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Pos_Y_Standard + PSS(jumpOut_Anim_Pos_Y.Evaluate(timer)));
            ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));

            Player_ResidueShadow_Timer(PosX(player_Obj), PosY(player_Obj), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, (int)DP.Player_ResidueShadow);

            // Drives the camera size by the step timer, following the animation that
            // main.Camera_Animation_CameraSize set up on the touch.
            main.Camera_Refresh_CameraSize(timer);

            // player_Step here is the fade sub-state: 0 waits for jumpOut_Time_To_FadeOut, 1
            // raises the fade, and 2 means the level load has been requested.
            if (player_Step == 0)
            {
                if (timer >= jumpOut_Time_To_FadeOut)
                {
                    player_Step++;
                    // Touch on the UI is disabled before the fade appears, so the pause button
                    // can't be used during the transition.
                    main.is_CanTouchUI = false;
                    main.fade_Obj.SetActive(true);
                    main.fade_Sprite.alpha = 0f;
                }
            }
            else if (player_Step == 1)
            {
                main.fade_Sprite.alpha += TiMe(jumpOut_FadeOut_Speed);
                if (main.fade_Sprite.alpha >= 1f)
                {
                    player_Step++;
                    main.fade_Sprite.alpha = 1f;

                    // Records the sea as the current scene, then loads the level for the color
                    // mode. If no mode matches, nothing loads and player_Step stays 2, so only the
                    // dive motion keeps updating.
                    Gp.scene = Gp.scene_Sea;
                    if (Gp.color_Mode == (int)Mode.Grayscale)
                    {
                        Application.LoadLevel("Grayscale_Sea");
                    }
                    else if (Gp.color_Mode == (int)Mode.Purple)
                    {
                        Application.LoadLevel("Purple_Sea");
                    }
                    else if (Gp.color_Mode == (int)Mode.Brown)
                    {
                        Application.LoadLevel("Brown_Sea");
                    }
                    else if (Gp.color_Mode == (int)Mode.Red)
                    {
                        Application.LoadLevel("Red_Sea");
                    }
                    else if (Gp.color_Mode == (int)Mode.Blue)
                    {
                        Application.LoadLevel("Blue_Sea");
                    }
                    else if (Gp.color_Mode == (int)Mode.Green)
                    {
                        Application.LoadLevel("Green_Sea");
                    }
                }
            }
        }
    }
	#endregion

    #region 输入操作
    public void Input_Began()
    {
        // Passed to main on every touch, even when paused and in steps that ignore touches.
        main.Touch_Began();

        if (!main.is_Pause)
        {
            // Only the three wait steps react; a touch in any other step is ignored here.
            if (step == step_TakeMobile)
            {
                StepNexT(0);

                main.Action_Disadbled();

                // Starting at 2 means step 301 advances the action set exactly once, to 3.
                step_Second = 2;
                timer_Second = 0f;

                player_Step = step_Second;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // Places the mobile at its start pose and builds the slide curves that step 301
                // evaluates from timer 0.
                Mobile_Activate();

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }
            else if (step == step_UseMobile)
            {
                StepNexT(0);

                main.Action_Disadbled();

                // Moves on one action set from the one left by step 301, normally 4 to 5.
                player_Step++;
                player_SpriteName = player_SpriteName_Action + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                mobile_Obj_Hand.SetActive(true);

                // Parented to the mobile so the hand's positions are in the mobile's local space
                // and it follows the wobble.
                ParentSet(mobile_Obj_Hand, mobile_Obj);

                PosSet(mobile_Obj_Hand, PSS(useMobile_Hand_Pos_X_Start), PSS(useMobile_Hand_Pos_Y_Start));
                AngleSet(mobile_Obj_Hand, 0f);

                mobile_Hand_Anim_Pos_X = AnimationCurve.Linear(0f, PosX(mobile_Obj_Hand), useMobile_Time_1, PSS(useMobile_Hand_Pos_X_Tap));
                mobile_Hand_Anim_Pos_Y = AnimationCurve.Linear(0f, PosY(mobile_Obj_Hand), useMobile_Time_1, PSS(useMobile_Hand_Pos_Y_Tap));
            }
            else if (step == step_JumpOut)
            {
                StepNexT(0);

                main.Action_Disadbled();

                // The dive's Y curve is applied relative to where the player is when the touch
                // lands.
                player_Pos_Y_Standard = PosY(player_Obj);

                player_Pos_X_Target = PSS(startUp_Player_Pos_X);
                player_Pos_Y_Target = player_Pos_Y_Standard + PSS(jumpOut_Pos_Y_Distance);

                player_Anim_Pos_X = AnimationCurve.Linear(0f, PosX(player_Obj), jumpOut_Time, player_Pos_X_Target);
                player_Anim_Scale = AnimationCurve.Linear(0f, ScaleX(player_Obj), jumpOut_Time, jumpOut_Scale_Target);

                // From here player_Step serves as step 501's fade sub-state instead of an action
                // set number.
                player_Step = 0;
                player_SpriteName = player_SpriteName_Tumble;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Tumble;
                player_Sprite_Timer = 0f;
                player_Sprite_Time = player_Sprite_Time_Tumble;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // Flutter must stop, or Player_Update would overwrite the X that step 501 sets
                // from its curve.
                player_Is_Flutter = false;

                float _Pos_X = PosX(player_Obj);
                // The splash Y offset scales with the player. Example: at scale 4 it is
                // PSS(-6.5)*4 from the player's Y, and the effect also gets that scale.
                float _Pos_Y = PosY(player_Obj) + PSS(effect_Jump_Pos_Y_Offset) * ScaleY(player_Obj);
                main.Effect_Activate(main.effect_Number_Jump_Scale, main.effect_State_Jump_Scale, _Pos_X, _Pos_Y, (int)DP.Other, ScaleY(player_Obj));

                // Restarts the shadow ring and hides leftover shadows from the jump-in before the
                // dive trail begins.
                Player_ResidueShadow_Init();

                main.Camera_Animation_CameraSize(jumpOut_Time, 1f);

                sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);
                sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume);

                // Fades the zone loop from its current volume to 0 over the 1.5 s dive.
                sound.Fade_Activate(ref sound.isFade_Bgs_Zone, jumpOut_Time, sound.bgs_Zone.volume, 0f, ref sound.timer_Bgs_Zone, ref sound.time_Bgs_Zone, ref sound.anim_Bgs_Zone);
            }
        }
    }
	#endregion

    #region UI
    void UI_Init()
    {
        main.ui_Obj_Button_Pause.SetActive(true);
        main.ui_Sprite_Button_Pause.color = Color.white;
        // The button stays active either way. With Gp.is_UI off it is only made transparent.
        if (Gp.is_UI)
        {
            main.ui_Sprite_Button_Pause.alpha = ui_Alpha;
        }
        else
        {
            main.ui_Sprite_Button_Pause.alpha = 0f;
        }
    }
    #endregion

    #region 物体颜色
    void Object_Color_Init()
    {
        // Selects the palette for Gp.color_Mode. If no mode matches, the three working colors keep
        // whatever they held before.
        if (Gp.color_Mode == (int)Mode.Grayscale)
        {
            bg_Color = bg_Color_Grayscale;
            effect_1_Color = effect_1_Color_Grayscale;
            effect_2_Color = effect_2_Color_Grayscale;
        }
        else if (Gp.color_Mode == (int)Mode.Purple)
        {
            bg_Color = bg_Color_Purple;
            effect_1_Color = effect_1_Color_Purple;
            effect_2_Color = effect_2_Color_Purple;
        }
        else if (Gp.color_Mode == (int)Mode.Brown)
        {
            bg_Color = bg_Color_Brown;
            effect_1_Color = effect_1_Color_Brown;
            effect_2_Color = effect_2_Color_Brown;
        }
        else if (Gp.color_Mode == (int)Mode.Red)
        {
            bg_Color = bg_Color_Red;
            effect_1_Color = effect_1_Color_Red;
            effect_2_Color = effect_2_Color_Red;
        }
        else if (Gp.color_Mode == (int)Mode.Blue)
        {
            bg_Color = bg_Color_Blue;
            effect_1_Color = effect_1_Color_Blue;
            effect_2_Color = effect_2_Color_Blue;
        }
        else if (Gp.color_Mode == (int)Mode.Green)
        {
            bg_Color = bg_Color_Green;
            effect_1_Color = effect_1_Color_Green;
            effect_2_Color = effect_2_Color_Green;
        }
        // Applied after the branch so each mode needs only to choose colors.
        bg_Color_Sprite.color = bg_Color;
        bg_Effect_Sprite_1.color = effect_1_Color;
        bg_Effect_Sprite_2.color = effect_2_Color;
    }
    #endregion

    #region 角色
    /// <summary>
    /// Restarts the sway from the beginning of its curve.
    /// </summary>
    void Player_Flutter()
    {
        player_Flutter_Timer = 0f;
        player_Is_Flutter = true;
    }

    void Player_Update()
    {
        if (player_Sprite_Is_Active)
        {
            // Advances the player's frames on player_Sprite_Time through the current set named by
            // player_SpriteName.
            SpriteLoop(ref player_Sprite_Timer, player_Sprite_Time, ref player_Sprite_Step, player_Sprite_Step_Max, ref player_Sprite, player_SpriteName);
        }

        if (player_Is_Flutter)
        {
            player_Flutter_Timer += Time.deltaTime;

            if (player_Flutter_Timer >= player_Flutter_Time)
            {
                // Subtracting instead of zeroing keeps the sway phase continuous across the 2 s
                // loop.
                player_Flutter_Timer -= player_Flutter_Time;
            }

            // Only X is set, so the sway doesn't fight the Y written by the step logic.
            PosSetX(player_Obj, player_Pos_X_Standard + PSS(player_Flutter_Anim_Pos_X.Evaluate(player_Flutter_Timer)));
        }
    }

    void Player_ResidueShadow_Init()
    {
        // -1 makes the next spawn use index 0.
        player_ResidueShadow_Order = -1;
        player_ResidueShadow_Timer = 0f;

        player_Obj_ResidueShadow.SetActive(true);

        for (int i = 0; i < player_Obj_Sprite_ResidueShadow.Length; i++)
        {
            player_ResidueShadow_Step[i] = (int)GP.Inactivity;

            player_Obj_Sprite_ResidueShadow[i].SetActive(false);
        }

        player_ResidueShadow_Time_Interval = player_ResidueShadow_Time_Interval;
    }

    void Player_ResidueShadow_Timer(float Pos_X, float Pos_Y, GameObject Player_Obj, string SpriteName, int Width, int Height, int Depth)
    {
        // Spawns one shadow per 0.03 s. Example: with 5 shadows the indices go 0, 1, 2, 3, 4, 0,
        // overwriting the oldest.
        player_ResidueShadow_Timer += Time.deltaTime;

        if (player_ResidueShadow_Timer >= player_ResidueShadow_Time_Interval)
        {
            player_ResidueShadow_Timer -= player_ResidueShadow_Time_Interval;

            if (player_ResidueShadow_Order < player_Sprite_ResidueShadow.Length - 1)
            {
                player_ResidueShadow_Order++;
            }
            else
            {
                player_ResidueShadow_Order = 0;
            }

            Player_ResidueShadow_Activate(player_ResidueShadow_Order, Pos_X, Pos_Y, Player_Obj, SpriteName, Width, Height, Depth);
        }
    }

    void Player_ResidueShadow_Activate(int ResidueShadowId, float Pos_X, float Pos_Y, GameObject Player_Obj, string SpriteName, int Width, int Height, int Depth)
    {
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].SetActive(true);

        // The shadow takes the player's position, keeps its own Z, and copies the player's current
        // scale.
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localPosition = new Vector3(Pos_X, Pos_Y, PosZ(player_Obj_Sprite_ResidueShadow[ResidueShadowId]));
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localScale = Player_Obj.transform.localScale;

        player_Sprite_ResidueShadow[ResidueShadowId].alpha = player_ResidueShadow_Alpha_Start;
        player_Sprite_ResidueShadow[ResidueShadowId].spriteName = SpriteName;
        player_Sprite_ResidueShadow[ResidueShadowId].width = Width;//必须刷新宽高度不然位置会改变
        player_Sprite_ResidueShadow[ResidueShadowId].height = Height;
        // The caller supplies the depth so the trail can be drawn on its own layer.
        player_Sprite_ResidueShadow[ResidueShadowId].depth = Depth;

        player_ResidueShadow_Step[ResidueShadowId] = (int)GP.Activity;
    }

    void Player_ResidueShadow_Update()
    {
        for (int i = 0; i < player_Sprite_ResidueShadow.Length; i++)
        {
            if (player_ResidueShadow_Step[i] == (int)GP.Activity)
            {
                // Each active shadow loses TiMe(0.25) alpha per frame from its start of 0.25. It
                // is marked Inactivity at 0, but its object stays active.
                player_Sprite_ResidueShadow[i].alpha -= TiMe(player_ResidueShadow_Alpha_Speed);
                if (player_Sprite_ResidueShadow[i].alpha <= 0)
                {
                    player_ResidueShadow_Step[i] = (int)GP.Inactivity;
                    player_Sprite_ResidueShadow[i].alpha = 0f;
                }
            }
        }
    }

    void Player_Light_Init()
    {
        // Starts in the growing phase at player_Light_Scale_Start with alpha 0.75.
        player_Light_Step = (int)GP.Inactivity;

        player_Light_Obj.SetActive(true);
        ScaleSet(player_Light_Obj, player_Light_Scale_Start);

        player_Light_Sprite.alpha = player_Light_Alpha_Start;

        player_Light_IsActive = true;
    }

    void Player_Light_Update()
    {
        if (player_Light_IsActive)
        {
            ScaleAdd(player_Light_Obj, TiMe(player_Light_Scale_Speed));

            if (player_Light_Step == (int)GP.Inactivity)
            {
                // Moving from Inactivity to Activity with ++ relies on those two GP values being
                // consecutive; the light ball and app zoom use the same pattern.
                if (ScaleX(player_Light_Obj) >= player_Light_Scale_Active_Alpha)
                {
                    player_Light_Step++;
                }
            }
            else if (player_Light_Step == (int)GP.Activity)
            {
                // The fade is proportional to the start alpha: 0.75 * TiMe(2) each frame. Once it
                // reaches 0 the light is hidden and stops updating.
                player_Light_Sprite.alpha -= player_Light_Alpha_Start * TiMe(player_Light_Alpha_Speed_Rate);

                if (player_Light_Sprite.alpha <= 0)
                {
                    player_Light_IsActive = false;
                    player_Light_Obj.SetActive(false);
                }
            }
        }
    }
    #endregion

    #region 手机
    void Mobile_FlashLight_Disadbled()
    {
        mobile_FlashLight_IsActive = false;
        mobile_FlashLight_Obj.SetActive(false);
    }

    void Mobile_FlashLight_Activate(float Pos_X, float Pos_Y)
    {
        // The position is set in local space, keeping the object's own Z.
        mobile_FlashLight_Obj.SetActive(true);
        mobile_FlashLight_Obj.transform.localPosition = new Vector3(Pos_X, Pos_Y, PosZ(mobile_FlashLight_Obj));

        mobile_FlashLight_IsActive = true;

        mobile_FlashLight_Sprite_Step = 1;
        mobile_FlashLight_Sprite_Timer = 0f;
        SpriteRefresh(ref mobile_FlashLight_Sprite, mobile_FlashLight_SpriteName, mobile_FlashLight_Sprite_Step);
    }

    void Mobile_FlashLight_Update()
    {
        if (mobile_FlashLight_IsActive)
        {
            // Timeline: frame 1 at 0 s, 2 at 0.05 s, 3 at 0.10 s, hidden at 0.15 s.
            if (mobile_FlashLight_Sprite_Step <= mobile_FlashLight_Sprite_Step_Max)
            {
                mobile_FlashLight_Sprite_Timer += Time.deltaTime;
                if (mobile_FlashLight_Sprite_Timer >= mobile_FlashLight_Sprite_Action_Interval)
                {
                    mobile_FlashLight_Sprite_Timer -= mobile_FlashLight_Sprite_Action_Interval;

                    if (mobile_FlashLight_Sprite_Step < mobile_FlashLight_Sprite_Step_Max)
                    {
                        mobile_FlashLight_Sprite_Step++;
                        SpriteRefresh(ref mobile_FlashLight_Sprite, mobile_FlashLight_SpriteName, mobile_FlashLight_Sprite_Step);
                    }
                    else
                    {
                        Mobile_FlashLight_Disadbled();
                    }
                }
            }
            else
            {
                Mobile_FlashLight_Disadbled();
            }
        }
    }

    void Mobile_LightBall_Disadbled()
    {
        mobile_LightBall_Step = (int)GP.Inactivity;
        mobile_LightBall_Obj.SetActive(false);
    }

    void Mobile_LightBall_Shoot()
    {
        // Resets both phases, the timers and the start pose for a new shot, so it can be fired
        // again mid-flight.
        mobile_LightBall_Step = (int)GP.Inactivity;
        mobile_LightBall_Timer = 0f;
        mobile_LightBall_Color_Timer = 0f;
        mobile_LightBall_Shoot_Flash_Step = (int)GP.Inactivity;

        mobile_LightBall_Obj.SetActive(true);
        PosSet(mobile_LightBall_Obj, PSS(mobile_Pos_Offset), PSS(mobile_Pos_Offset));
        ScaleSet(mobile_LightBall_Obj, mobile_LightBall_Shoot_Scale_Start);

        mobile_LightBall_Shoot_Flash_Alpha_1 = mobile_LightBall_Shoot_Flash_Alpha_1_Standard;
        mobile_LightBall_Shoot_Flash_Alpha_2 = mobile_LightBall_Shoot_Flash_Alpha_2_Standard;
        mobile_LightBall_Anim_Color = AnimationCurve.Linear(0f, mobile_LightBall_Color_A, mobile_LightBall_Color_Time, mobile_LightBall_Color_B);
        // The starting grey at full alpha. Update then sets the grey from the curve every frame.
        mobile_LightBall_Sprite.color = new Color(mobile_LightBall_Color_A, mobile_LightBall_Color_A, mobile_LightBall_Color_A, 1f);

        mobile_LightBall_Shoot_Flash_Alpha_1 = mobile_LightBall_Shoot_Flash_Alpha_1_Standard;
        mobile_LightBall_Shoot_Flash_Alpha_2 = mobile_LightBall_Shoot_Flash_Alpha_2_Standard;
        // The first frame is drawn at Alpha_1; the flicker then switches to Alpha_2 after 0.05 s.
        mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;

        mobile_LightBall_IsActive = true;
    }

    void Mobile_LightBall_Update()
    {
        if (mobile_LightBall_IsActive)
        {
            // Each frame the ball moves down by TiMe(PSS(100)) and grows by TiMe(5), in both
            // phases.
            PosAddY(mobile_LightBall_Obj, TiMe(PSS(mobile_LightBall_Shoot_Move_Speed)) * -1f);
            ScaleAdd(mobile_LightBall_Obj, TiMe(mobile_LightBall_Shoot_Scale_Speed));

            mobile_LightBall_Timer += Time.deltaTime;
            if (mobile_LightBall_Timer >= mobile_LightBall_Time)
            {
                mobile_LightBall_Timer -= mobile_LightBall_Time;

                // Every 0.05 s the alpha flips between Alpha_1 and Alpha_2. New alpha values show
                // only at the next flip.
                if (mobile_LightBall_Shoot_Flash_Step == (int)GP.Inactivity)
                {
                    mobile_LightBall_Shoot_Flash_Step++;
                    mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_2;
                }
                else
                {
                    mobile_LightBall_Shoot_Flash_Step = (int)GP.Inactivity;
                    mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
                }
            }

            mobile_LightBall_Color_Timer += Time.deltaTime;
            // The grey comes from the curve and the alpha is carried over, so setting the color
            // doesn't undo the flicker.
            mobile_LightBall_Sprite.color = new Color(mobile_LightBall_Anim_Color.Evaluate(mobile_LightBall_Color_Timer), mobile_LightBall_Anim_Color.Evaluate(mobile_LightBall_Color_Timer), mobile_LightBall_Anim_Color.Evaluate(mobile_LightBall_Color_Timer), mobile_LightBall_Sprite.alpha);

            if (mobile_LightBall_Step == (int)GP.Inactivity)
            {
                // Stays in the growing phase until the X scale reaches 5, then starts fading.
                if (ScaleX(mobile_LightBall_Obj) >= mobile_LightBall_Shoot_Scale_Active_Alpha)
                {
                    mobile_LightBall_Step++;
                }
            }
            else if (mobile_LightBall_Step == (int)GP.Activity)
            {
                // The next Alpha_1 is computed first, so the ball is hidden instead of storing a
                // value at or below 0.
                float _mobile_LightBall_Shoot_Flash_Alpha_1 = mobile_LightBall_Shoot_Flash_Alpha_1 - mobile_LightBall_Shoot_Flash_Alpha_1_Standard * TiMe(mobile_LightBall_Shoot_Flash_Alpha_Speed);
                if (_mobile_LightBall_Shoot_Flash_Alpha_1 <= 0f)
                {
                    mobile_LightBall_IsActive = false;
                    mobile_LightBall_Obj.SetActive(false);
                }
                else
                {
                    mobile_LightBall_Shoot_Flash_Alpha_1 = _mobile_LightBall_Shoot_Flash_Alpha_1;
                    // Alpha_2 keeps half of Alpha_1. Example: Alpha_1 falling to 0.6 makes Alpha_2
                    // 0.3.
                    mobile_LightBall_Shoot_Flash_Alpha_2 = mobile_LightBall_Shoot_Flash_Alpha_1 * mobile_LightBall_Shoot_Flash_Alpha_2_Standard;
                }
            }
        }
    }

    void Mobile_Disadbled()
    {
        // Clearing these flags stops Mobile_Update from touching objects that are being hidden.
        mobile_Arrow_Is_Active = false;
        mobile_Angle_Loop_Is_Active = false;
        mobile_App_Is_Active = false;

        mobile_Obj.SetActive(false);
        mobile_Obj_Hand.SetActive(false);
    }

    void Mobile_Activate()
    {
        mobile_Obj.SetActive(true);
        // The start pose is off to the side at X 77 and tilted to -10. Step 301 slides it in from
        // here.
        PosSet(mobile_Obj, PSS(takeMobile_Mobile_Pos_X_Start), PSS(takeMobile_Mobile_Pos_Y));
        AngleSet(mobile_Obj, takeMobile_Mobile_Angle_Start);
        // The main mobile sprite starts on frame Step_1 and switches to Step_2 once the app screen
        // is fully open.
        SpriteRefresh(ref mobile_Sprite_Main, mobile_SpriteName_Main, (int)GP.Step_1);

        //信号
        mobile_Obj_Signal.SetActive(true);
        ScaleSet(mobile_Obj_Signal, 1f);

        mobile_Obj_Sprite_Arrow.SetActive(true);
        ScaleSet(mobile_Obj_Sprite_Arrow, 1f);
        mobile_Arrow_Step = (int)GP.Step_1;
        mobile_Arrow_Timer = 0f;
        SpriteRefresh(ref mobile_Sprite_Arrow, mobile_SpriteName_Arrow, mobile_Arrow_Step);
        mobile_Arrow_Is_Active = true;

        //电量
        mobile_Obj_Battery.SetActive(true);
        ScaleSet(mobile_Obj_Battery, 1f);

        // The app zoom leaves the app icon hidden at scale 0, so it is shown again and reset to
        // scale 1 here.
        mobile_Obj_App.SetActive(true);
        ScaleSet(mobile_Obj_App, 1f);

        for (int i = 0; i < mobile_Obj_Page.Length; i++)
        {
            mobile_Obj_Page[i].SetActive(true);
            ScaleSet(mobile_Obj_Page[i], 1f);
        }

        // The screen stays hidden until the app zoom's second phase shows it.
        mobile_Obj_Screen.SetActive(false);

        mobile_Obj_Hand.SetActive(false);

        // The slide starts from the X just placed. Both curves span takeMobile_Time.
        mobile_Anim_Pos_X = AnimationCurve.Linear(0f, PosX(mobile_Obj), takeMobile_Time, PSS(takeMobile_Mobile_Pos_X_Target));
        mobile_Anim_Angle = AnimationCurve.Linear(0f, takeMobile_Mobile_Angle_Start, takeMobile_Time, takeMobile_Mobile_Angle_Target);
    }

    void Mobile_App_Activate()
    {
        mobile_App_Step = (int)GP.Inactivity;
        mobile_App_Timer = 0f;
        // First phase: the app icon's scale goes from 1 to 0 over 0.1 s.
        mobile_App_Anim_Scale = AnimationCurve.Linear(0f, 1f, mobile_App_Time, 0f);
        mobile_App_Is_Active = true;
    }

    void Mobile_Update()
    {
        if (mobile_Arrow_Is_Active)
        {
            SpriteLoop(ref mobile_Arrow_Timer, mobile_Arrow_Time, ref mobile_Arrow_Step, mobile_Arrow_Step_Max, ref mobile_Sprite_Arrow, mobile_SpriteName_Arrow);
        }

        if (mobile_Angle_Loop_Is_Active)
        {
            // Normalized time: dividing by the 3 s loop makes the timer run from 0 to 1 for the
            // wobble curve.
            mobile_Angle_Loop_Timer += Time.deltaTime / mobile_Angle_Loop_Time;
            if (mobile_Angle_Loop_Timer >= 1f)
            {
                mobile_Angle_Loop_Timer -= 1f;
            }
            // Example: a curve value of 1 gives 7.5 + 1 * 0.5 = 8 degrees.
            AngleSet(mobile_Obj, mobile_Angle_Standard + mobile_Anim_Angle_Loop.Evaluate(mobile_Angle_Loop_Timer) * mobile_Angle_Loop_Rate);
        }

        if (mobile_App_Is_Active)
        {
            mobile_App_Timer += Time.deltaTime;

            if (mobile_App_Step == (int)GP.Inactivity)
            {
                if (mobile_App_Timer < mobile_App_Time)
                {
                    ScaleSet(mobile_Obj_App, mobile_App_Anim_Scale.Evaluate(mobile_App_Timer));
                }
                else
                {
                    mobile_App_Step++;
                    // Overshoot carries into the screen's grow phase, and the curve is rebuilt to
                    // go from 0 to 1.
                    mobile_App_Timer -= mobile_App_Time;

                    mobile_Obj_App.SetActive(false);

                    mobile_Obj_Screen.SetActive(true);
                    ScaleSet(mobile_Obj_Screen, 0f);

                    mobile_App_Anim_Scale = AnimationCurve.Linear(0f, 0f, mobile_App_Time, 1f);
                }
            }
            else if (mobile_App_Step == (int)GP.Activity)
            {
                if (mobile_App_Timer < mobile_App_Time)
                {
                    ScaleSet(mobile_Obj_Screen, mobile_App_Anim_Scale.Evaluate(mobile_App_Timer));
                }
                else
                {
                    mobile_App_Is_Active = false;
                    // Snaps to full size, because the last evaluated frame falls short of the end
                    // of the curve.
                    ScaleSet(mobile_Obj_Screen, 1f);

                    SpriteRefresh(ref mobile_Sprite_Main, mobile_SpriteName_Main, (int)GP.Step_2);
                }
            }
        }
    }
    #endregion

    #region 背景
    void Bg_Side_Init()
    {
        // Three cases by screen ratio: up to the standard ratio the anchors use the minimum sprite
        // width, below the maximum ratio they use the camera width, otherwise the maximum sprite
        // width. Each anchor sits at half the width from centre, e.g. 720 gives -360 and 360.
        if (Gp.screenRatio <= Gp.screenRatio_Standard)
        {
            PosSetX(bg_Side_Anchor_Left, Gp.sprite_Width_Min / 2f * -1f);
            PosSetX(bg_Side_Anchor_Right, Gp.sprite_Width_Min / 2f);
        }
        else if (Gp.screenRatio < Gp.screenRatio_Max)
        {
            PosSetX(bg_Side_Anchor_Left, Gp.cameraWidth / 2f * -1f);
            PosSetX(bg_Side_Anchor_Right, Gp.cameraWidth / 2f);
        }
        else
        {
            PosSetX(bg_Side_Anchor_Left, Gp.sprite_Width_Max / 2f * -1f);
            PosSetX(bg_Side_Anchor_Right, Gp.sprite_Width_Max / 2f);
        }
    }

    void Bg_Flash_Init()
    {
        // Starts hidden; the first toggle after 0.05 s shows alpha 0.2.
        bg_Flash_Sprite.alpha = 0f;
        bg_Flash_Step = 0f;
        bg_Flash_Timer = 0f;
        bg_Flash_IsActive = true;
    }

    void Bg_Flash_Update()
    {
        if (bg_Flash_IsActive)
        {
            // Nothing in this class turns the flash off, so it alternates for the rest of the
            // scene.
            TimerRun(ref bg_Flash_Timer);
            if (bg_Flash_Timer >= bg_Flash_Time)
            {
                bg_Flash_Timer -= bg_Flash_Time;

                if (bg_Flash_Step == 0f)
                {
                    bg_Flash_Step++;
                    bg_Flash_Sprite.alpha = bg_Flash_Alpha;
                }
                else
                {
                    bg_Flash_Step = 0f;
                    bg_Flash_Sprite.alpha = 0f;
                }
            }
        }
    }

    void Bg_Effect_Init()
    {
        // Returns the scrolling layer to the origin before it starts moving.
        bg_Effect_Obj.transform.localPosition = Vector3.zero;

        bg_Effect_IsActive = true;
    }

    void Bg_Effect_Update()
    {
        if (bg_Effect_IsActive)
        {
            PosAddY(bg_Effect_Obj, TiMe(PSS(bg_Effect_Scroll_Speed)));
            // Subtracting the loop distance keeps the overshoot, so Y stays within 0 to PSS(16)
            // while each frame's step is smaller than that distance.
            if (PosY(bg_Effect_Obj) >= PSS(bg_Loop_Distance))
            {
                PosAddY(bg_Effect_Obj, PSS(bg_Loop_Distance) * -1f);
            }
        }
    }

    void Front_Shadow_Color_Init()
    {
        front_Shadow_Obj.SetActive(true);

        // Picks the shadow tint by Gp.color_Mode. If no mode matches, the previous tint is kept.
        if (Gp.color_Mode == (int)Mode.Grayscale)
        {
            front_Shadow_Color = front_Shadow_Color_Grayscale;
        }
        else if (Gp.color_Mode == (int)Mode.Purple)
        {
            front_Shadow_Color = front_Shadow_Color_Purple;
        }
        else if (Gp.color_Mode == (int)Mode.Brown)
        {
            front_Shadow_Color = front_Shadow_Color_Brown;
        }
        else if (Gp.color_Mode == (int)Mode.Red)
        {
            front_Shadow_Color = front_Shadow_Color_Red;
        }
        else if (Gp.color_Mode == (int)Mode.Blue)
        {
            front_Shadow_Color = front_Shadow_Color_Blue;
        }
        else if (Gp.color_Mode == (int)Mode.Green)
        {
            front_Shadow_Color = front_Shadow_Color_Green;
        }

        front_Shadow_Sprite_Top.color = front_Shadow_Color;
        front_Shadow_Sprite_Bottom.color = front_Shadow_Color;
        // Alpha is set after color because the color assignment also sets alpha to 1.
        front_Shadow_Sprite_Top.alpha = front_Shadow_Alpha;
        front_Shadow_Sprite_Bottom.alpha = front_Shadow_Alpha;
    }
    #endregion

    #region 白帧特效
    void White_Update()
    {
        if (white_IsActive)
        {
            // Fades by TiMe(1) per frame. At 0 it hides itself and stops updating.
            white_Sprite.alpha -= TiMe(white_Alpha_Speed);

            if (white_Sprite.alpha <= 0f)
            {
                white_IsActive = false;
                white_Obj.SetActive(false);
            }
        }
    }
    #endregion

    #region 声音
    void Sound_Bgm_Activate()
    {
        // Only starts the music if it isn't already playing, so an existing playback is not
        // restarted or faded again.
        if (!sound.bgm_Highway_Loop.isPlaying)
        {
            // The fade is set up before playback starts, going from 0.15 up to 0.3 over 0.5 s.
            sound.Fade_Activate(ref sound.isFade_Bgm_Highway_Loop, sound_Bgm_Fade_Time, sound_Bgm_Volume * sound_Bgm_Volume_Start_Rate, sound_Bgm_Volume, ref sound.timer_Bgm_Highway_Loop, ref sound.time_Bgm_Highway_Loop, ref sound.anim_Bgm_Highway_Loop);
            sound.PlayBgm(sound.bgm_Highway_Loop, true);
        }
    }

    void Sound_Bgs_Activate()
    {
        // The zone loop fades in from silence to 0.1 over 1 s. Input_Began fades it back to 0
        // during the dive.
        sound.Fade_Activate(ref sound.isFade_Bgs_Zone, sound_Fade_In_Time, 0f, sound_Zone_Volume, ref sound.timer_Bgs_Zone, ref sound.time_Bgs_Zone, ref sound.anim_Bgs_Zone);
        sound.PlayBgs(sound.bgs_Zone, true);
    }
    #endregion
}
