/*
 * Runs a scripted sea chase scene as a frame-driven state machine. Init and one of the two public
 * entry points reset every pooled effect; after that, Sea_Update is called each frame from outside
 * and, unless the game is paused, ticks the camera, background, Chart_Update and every effect
 * updater. Chart_Update moves the integer step through the intro, the yacht launch, the ship and
 * enemy waves, the hits and the exit, and most steps measure time with the shared timer.
 * Input_Began and Sea_Input_Stationary pass touch positions to the yacht and release the two steps
 * that wait for a tap. Bullet and explosion code also advance step, which keeps scripted hits and
 * the script in sync.
 */
using UnityEngine;

/// <summary>
/// Every frame-driven part below follows one pattern. An IsActive flag or step value gates the
/// work, and a timer accumulates Time.deltaTime. When the timer passes its period, most parts
/// subtract the period so leftover time carries forward. Pooled effects keep parallel arrays
/// indexed like their GameObject arrays. Those arrays are allocated in the Init helpers, so
/// Init_Sea_A or Init_Sea_B must run before Sea_Update.
/// </summary>
public class Sea : MyBehaviour
{
	/// <summary>
	/// Shared scene controller. It supplies the fade sprite, rain, effect pool, camera, pause flag
	/// and input position used throughout, and Init switches its sea scene objects on.
	/// </summary>
	public Main main;
	/// <summary>
	/// Audio controller. Every fade here goes through sound.Fade_Activate, with the target source's
	/// own flag, timer, time and curve fields passed by ref.
	/// </summary>
	public Sound sound;
	
	/// <summary>
	/// Current script phase. Chart_Update dispatches on it with exact equality. StepNexT and StepTO
	/// change it, and Bullet_Activate and Yacht_Explode_Activate also add one to it so that
	/// scripted hits move the script forward.
	/// </summary>
	private int step;
	/// <summary>
	/// Seconds spent in the current step. Only TiMerRun advances it. Steps that never call
	/// TiMerRun, such as the tap waits and the yacht hit steps, leave it frozen until a later timed
	/// step starts counting again.
	/// </summary>
	private float timer;
	/// <summary>
	/// Sub-flags for wave 1's appear step. Each turns 1 when its enemy reaches its target, so the
	/// two walking enemies can stop on different frames while the step keeps running.
	/// </summary>
	private int step_Second;
	private int step_Third;
	private int step_Fourth;
	private float timer_Second;
	private float timer_Third;
	private float timer_Fourth;
	/// <summary>
	/// Step ids are spaced ten apart so a phase can use id + 1, + 2 and so on for its sub-steps;
	/// because Chart_Update compares with ==, a phase needing more than nine sub-steps would
	/// collide with the next id. Ids with no branch in Chart_Update, such as step_Yacht_Startup,
	/// step_Leave_Move and the yacht hit ids, hold the script until a tap or a landing bullet moves
	/// it on.
	/// </summary>
	private int step_StartUp = 10;
	/// <summary>
	/// Black-screen wait at the start of route A. When it passes, the script moves to the fade-in
	/// and starts the sea music and ambience.
	/// </summary>
	private float startUp_Time_WaitTo_FadeIn = 0.5f;
	private int step_FadeIn = 20;
	/// <summary>
	/// Passed to TiMe each frame and subtracted from the fade sprite alpha. Once the result reaches
	/// zero, the fade ends, touch input is enabled and the light ball is launched.
	/// </summary>
	private float fadeIn_Alpha_Speed = 2.0f;
	private int step_Mobile_LightBall = 30;
	/// <summary>
	/// The light ball flies for this many seconds along straight lines from the start to the target
	/// coordinates below, each passed through PSS. The X target has no initializer, so it is 0.
	/// </summary>
	private float mobile_LightBall_LightBall_Time_Shoot = 0.5f;
	private float mobile_LightBall_LightBall_Pos_X_Start = -30;
	private float mobile_LightBall_LightBall_Pos_Y_Start = 84;
	private float mobile_LightBall_LightBall_Pos_Y_Target = -7;
	private float mobile_LightBall_LightBall_Pos_X_Target;
	private float mobile_LightBall_Yacht_Pos_X_Target = -3;
	private float mobile_LightBall_Yacht_Pos_Y_Target;
	private int step_Player_JumpIn = 40;
	/// <summary>
	/// The jump-in lasts 0.6 s in total. After 0.35 s the player switches from the 8-frame jump
	/// animation to the 2-frame fall animation.
	/// </summary>
	private float player_JumpIn_Time = 0.6f;
	private float player_JumpIn_Fall_Time = 0.35f;
	/// <summary>
	/// Player start point, passed through PSS. The landing point is the yacht position plus the
	/// BaseOn_Yacht offsets, computed once when the jump begins, so yacht motion during the jump is
	/// not followed.
	/// </summary>
	private float player_JumpIn_Pos_X_Start = -50;
	private float player_JumpIn_Pos_Y_Start = 84;
	private float player_JumpIn_Pos_X_Target_BaseOn_Yacht = -1;
	private float player_JumpIn_Pos_Y_Target_BaseOn_Yacht = 3f;
	private float player_JumpIn_Pos_Y_Distance = 84;
	/// <summary>
	/// Added, after PSS, to the start Y at the current step time while X moves linearly. The
	/// landing frame snaps the player to the computed target whatever the curve's last value is.
	/// </summary>
	public AnimationCurve player_JumpIn_Anim_Pos_Y;
	private int step_Yacht_Shake = 50;
	private float yacht_Shake_Time = 0.5f;
	private float yacht_Shake_Pos_Y_Distance = 0.5f;
	/// <summary>
	/// Evaluated on the step timer during the shake step and written to the local Y of the
	/// yacht_Obj_Shake child. The position of yacht_Obj itself and the control target are
	/// untouched, and the child is reset to zero when the step ends.
	/// </summary>
	public AnimationCurve yacht_Shake_Anim_Pos_Y;
	private int step_Yacht_Startup = 60;
	/// <summary>
	/// Length of the ramp after the first tap. During it the yacht light fades in from 0 to 0.7 and
	/// the background scroll speeds up from 10 to 50.
	/// </summary>
	private float yacht_Startup_Time = 1f;
	private int step_Yacht_Forward = 70;
	/// <summary>
	/// Seconds of plain cruising after the ramp before the ship enters.
	/// </summary>
	private float yacht_Forward_Time = 5f;
	private int step_Ship_Appear = 80;
	/// <summary>
	/// The ship enters at X 132.5 and slides left at speed 12 until X 2.5. All three values pass
	/// through PSS before use.
	/// </summary>
	private float Ship_Appear_Ship_Pos_X_Start = 132.5f;
	private float Ship_Appear_Ship_Pos_X_Target = 2.5f;
	private float Ship_Appear_Ship_Move_Speed = 12;
	private int step_Ship_Spotlight_A = 90;
	/// <summary>
	/// Spotlight A sequence: wait 0.25 s, enemy 0 hops twice on ship_Enemy_Anim_Jump, wait 0.25 s,
	/// then it walks left to X -19.5, where lamp A lights. Spotlight B repeats this with enemy 10,
	/// one hop and a walk right to X 1.5.
	/// </summary>
	private float ship_Spotlight_A_Time_WaitTo_Jump = 0.25f;
	private float ship_Spotlight_A_Time_WaitTo_Move = 0.25f;
	private float ship_Spotlight_A_Enemy_Pos_X_Target = -19.5f;
	private int step_Ship_Spotlight_B = 100;
	private float ship_Spotlight_B_Time_WaitTo_Jump = 0.25f;
	private float ship_Spotlight_B_Time_WaitTo_Move = 0.25f;
	private float ship_Spotlight_B_Enemy_Pos_X_Target = 1.5f;
	private int step_Enemy_Wave_1_Appear = 110;
	/// <summary>
	/// Wave 1: 0.25 s before enemy 9 fades in, 0.25 s before firing starts, then 3 s of fire from
	/// enemies 0, 9 and 10.
	/// </summary>
	private float ship_Enemy_Wave_1_Appear_Time_WaitTo_Appear = 0.25f;
	private int step_Enemy_Wave_1_Fire = 120;
	private float ship_Enemy_Wave_1_Fire_Time_WaitTo_Fire = 0.25f;
	private float ship_Enemy_Wave_1_Fire_Time_Length = 3f;
	private int step_Enemy_Wave_2_Appear = 130;
	/// <summary>
	/// This field and the other wave 2 and 3 wait fields without an initializer are 0, so those
	/// waits end on the first frame they are checked.
	/// </summary>
	private float ship_Enemy_Wave_2_Appear_Time_WaitTo_Appear;
	private int step_Enemy_Wave_2_Fire = 140;
	private float ship_Enemy_Wave_2_Fire_Time_WaitTo_Fire;
	/// <summary>
	/// Wave 2 fires for 2 s before the next bullet is marked to hit the yacht. Once that bullet
	/// lands, fire continues for 2 s more before wave 3 begins.
	/// </summary>
	private float ship_Enemy_Wave_2_Fire_Time_WaitTo_Hit_Yacht = 2f;
	private int step_Enemy_Wave_2_Hit_Yacht = 150;
	private float ship_Enemy_Wave_2_Fire_Time_Length = 2f;
	private int step_Enemy_Wave_3_Appear = 160;
	private float ship_Enemy_Wave_3_Appear_Time_WaitTo_Appear;
	private int step_Enemy_Wave_3_Fire = 170;
	private float ship_Enemy_Wave_3_Fire_Time_WaitTo_Fire;
	/// <summary>
	/// Wave 3 hit timeline. The yacht is hit 2 s after fire starts. Then come a screen hit, another
	/// screen hit, a second yacht hit and five more screen hits at these gaps. Each gap is measured
	/// by the step timer from when its wait began.
	/// </summary>
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Yacht_1 = 2f;
	private int step_Enemy_Wave_3_Hit_Yacht_1 = 180;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_1 = 1f;
	private int step_Enemy_Wave_3_Hit_Screen_1 = 190;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_2 = 0.5f;
	private int step_Enemy_Wave_3_Hit_Screen_2 = 200;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Yacht_2 = 1f;
	private int step_Enemy_Wave_3_Hit_Yacht_2 = 210;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_3 = 0.5f;
	private int step_Enemy_Wave_3_Hit_Screen_3 = 220;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_4 = 0.2f;
	private int step_Enemy_Wave_3_Hit_Screen_4 = 230;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_5 = 0.1f;
	private int step_Enemy_Wave_3_Hit_Screen_5 = 240;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_6 = 0.1f;
	private int step_Enemy_Wave_3_Hit_Screen_6 = 250;
	private float ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_7 = 0.1f;
	private int step_Enemy_Wave_3_Hit_Screen_7 = 260;
	private float ship_Enemy_Wave_3_Fire_Time_Length = 3f;
	/// <summary>
	/// Exit: after the tap, the yacht runs right at speed 80 to X 200, then waits 1 s before the
	/// zoom begins.
	/// </summary>
	private int step_Leave_Move = 270;
	private float leave_Yacht_Move_Speed = 80;
	private float leave_Yacht_Move_Target = 200;
	private float leave_Yacht_Time_WaitTo_ZoomIn = 1f;
	private int step_Leave_ZoomIn = 280;
	/// <summary>
	/// Exit zoom: the camera animates over 2 s to this position and an orthographic size of 0.1.
	/// Meanwhile the black fade rises linearly from 0 at 1.5 s to 1 at 2 s.
	/// </summary>
	private float leave_ZoomIn_Time = 2f;
	private float leave_ZoomIn_Pos_X_Target = 32.5f;
	private float leave_ZoomIn_Pos_Y_Target = 27.5f;
	private float leave_ZoomIn_CameraSize_Target = 0.1f;
	private float leave_ZoomIn_Fade_Out_Start_Time = 1.5f;
	private AnimationCurve leave_ZoomIn_Fade_Anim_Alpha;

	// Sea: Background
	private float ui_Alpha = 0.2f;
	/// <summary>
	/// Rain scale and alpha handed to main.Rain_Init for this scene's rain. ui_Alpha above is the
	/// pause button alpha when UI is shown.
	/// </summary>
	private float rain_Scale = 1;
	private float rain_Alpha = 0.2f;
	public GameObject bg_obj_Star;
	public GameObject bg_obj_Build;
	public GameObject bg_obj_Light;
	public GameObject bg_obj_Wave;
	public UISprite bg_Sprite_Wave_A;
	public UISprite bg_Sprite_Wave_B;
	/// <summary>
	/// While false, only the wave layer moves. Background_Init clears it, and the yacht startup tap
	/// or route B sets it.
	/// </summary>
	private bool bg_Scroll_IsActive;
	private float bg_Scroll_Speed;
	private AnimationCurve bg_Scroll_Anim_Speed;
	/// <summary>
	/// Scroll speed ramps from 10 to 50 over the startup ramp. Each layer moves left by the PSS of
	/// this speed times TiMe of its rate: stars at 0.05, buildings and lights at 0.5, which gives
	/// the layers different apparent depths.
	/// </summary>
	private float bg_Scroll_Speed_Start = 10;
	private float bg_Scroll_Speed_Standard = 50;
	private float bg_Scroll_Speed_Rate_Star = 0.05f;
	private float bg_Scroll_Speed_Rate_Build = 0.5f;
	/// <summary>
	/// Each layer is moved right by this distance, after PSS, once its X reaches minus that
	/// distance. The scroll therefore repeats with a period equal to this distance.
	/// </summary>
	private float bg_Loop_Distance_Star = 90;
	private float bg_Loop_Distance_Build = 360;
	private float bg_Loop_Distance_Light = 180;
	/// <summary>
	/// Wave sprites cycle frames 1 to 5, one frame every 0.1 s, and both wave sprites always show
	/// the same frame number.
	/// </summary>
	private int bg_Wave_Sprite_Step;
	private int bg_Wave_Sprite_Step_Max = 5;
	private float bg_Wave_Sprite_Timer;
	private float bg_Wave_Sprite_Time = 0.1f;
	/// <summary>
	/// The wave layer always drifts by TiMe of PSS(1), plus PSS(bg_Scroll_Speed) times TiMe(3), and
	/// wraps every 32 units after PSS.
	/// </summary>
	private float bg_Wave_Scroll_Speed_Standard = 1;
	private float bg_Wave_Scroll_Speed_Rate = 3f;
	private float bg_Wave_Loop_Distance = 32;
	private string bg_Wave_A_SpriteName = "Sea_Bg_Sea_Wave_A_";
	private string bg_Wave_B_SpriteName = "Sea_Bg_Sea_Wave_B_";
	
	public UISprite sky_Sprite;
	/// <summary>
	/// Colors per mode 0 to 5. Object_Color_Init copies one set into sky_Color, star_Color,
	/// sea_Color and light_Color, and light_Color is also applied to each ship lamp when it
	/// switches on.
	/// </summary>
	private Color sky_Color_Grayscale = new Color(27f/255, 27f/255, 27f/255, 1f);
	private Color sky_Color_Purple = new Color(25f/255, 0f, 37f/255, 1f);
	private Color sky_Color_Brown = new Color(25f/255, 14f/255, 9f/255, 1f);
	private Color sky_Color_Red = new Color(38f/255, 0f, 0f, 1f);
	private Color sky_Color_Blue = new Color(1f/255, 0f, 53f/255, 1f);
	private Color sky_Color_Green = new Color(0f, 26f/255, 0f, 1f);
	private Color sky_Color;
	public UISprite star_Sprite;
	private Color star_Color_Grayscale = new Color(1f, 1f, 1f, 1f);
	private Color star_Color_Purple = new Color(1f, 1f, 1f, 1f);
	private Color star_Color_Brown = new Color(1f, 249f/255, 221f/255, 1f);
	private Color star_Color_Red = new Color(1f, 186f/255, 145f/255, 1f);
	private Color star_Color_Blue = new Color(218f/255, 205f/255, 1f, 1f);
	private Color star_Color_Green = new Color(218f/255, 1f, 232f/255, 1f);
	private Color star_Color;
	public UISprite sea_Sprite;
	private Color sea_Color_Grayscale = new Color(181f/255, 181f/255, 181f/255, 1f);
	private Color sea_Color_Purple = new Color(169f/255, 117f/255, 193f/255, 1f);
	private Color sea_Color_Brown = new Color(166f/255, 147f/255, 124f/255, 1f);
	private Color sea_Color_Red = new Color(1f, 62f/255, 45f/255, 1f);
	private Color sea_Color_Blue = new Color(149f/255, 137f/255, 196f/255, 1f);
	private Color sea_Color_Green = new Color(68f/255, 193f/255, 123f/255, 1f);
	private Color sea_Color;
	public UISprite[] bg_Light_Sprite;
	private Color light_Color_Grayscale = new Color(1f, 1f, 1f, 1f);
	private Color light_Color_Purple = new Color(1f, 1f, 1f, 1f);
	private Color light_Color_Brown = new Color(1f, 1f, 1f, 1f);
	private Color light_Color_Red = new Color(1f, 244f/255, 92f/255, 1f);
	private Color light_Color_Blue = new Color(1f, 1f, 1f, 1f);
	private Color light_Color_Green = new Color(1f, 244f/255, 92f/255, 1f);
	private Color light_Color;
	
	/// <summary>
	/// Spotlight flash overlay. It starts at alpha 0.5, holds that for the first quarter of the 1 s
	/// duration, then falls linearly to 0.
	/// </summary>
	private bool screen_Color_Is_Active;
	private float screen_Color_Time = 1;
	private float screen_Color_Timer;
	private float screen_Color_Deck_A_Ship_Light_Alpha = 0.5f;
	
	// Sea: Mobile_LightBall
	public GameObject mobile_LightBall_Obj;
	/// <summary>
	/// Fixed color applied to the light ball at launch. Its alpha is then driven separately.
	/// </summary>
	private Color mobile_LightBall_Color = new Color(238f/255, 238f/255, 238f/255, 1f);
	public UISprite mobile_LightBall_Sprite;
	private AnimationCurve mobile_LightBall_Anim_Pos_X;
	private AnimationCurve mobile_LightBall_Anim_Pos_Y;
	private AnimationCurve mobile_LightBall_Anim_Scale;
	/// <summary>
	/// While flying, alpha toggles every 0.05 s between Flash_Alpha_1 and Flash_Alpha_2, and scale
	/// grows linearly from 0.1 to 0.2 over the flight.
	/// </summary>
	private float mobile_LightBall_Time = 0.05f;
	private float mobile_LightBall_Shoot_Scale_Start = 0.1f;
	private float mobile_LightBall_Shoot_Scale_End = 0.2f;
	private float mobile_LightBall_Shoot_Flash_Alpha_1 = 1f;
	private float mobile_LightBall_Shoot_Flash_Alpha_2 = 0.5f;
	/// <summary>
	/// After landing, the ball is set to scale 0.5 and shrinks by 0.5 times TiMe(8) per frame down
	/// to zero. It then grows from zero by TiMe(8) until it reaches scale 1, when the yacht
	/// appears, and after that fades by TiMe(4).
	/// </summary>
	private float mobile_LightBall_Narrow_Scale_Start = 0.5f;
	private float mobile_LightBall_Narrow_Scale_Speed = 8;
	private float mobile_LightBall_Expand_Scale_Target = 1;
	private float mobile_LightBall_Expand_Scale_Speed = 8;
	private float mobile_LightBall_Expand_Alpha_Speed = 4f;
	/// <summary>
	/// Holds the flash toggle while flying. During the grow step it is 0 while growing and 1 once
	/// the yacht has appeared and the ball is fading.
	/// </summary>
	private int mobile_LightBall_Step;
	private float mobile_LightBall_Timer;
	
	// Sea: Yacht
	public GameObject yacht_Obj;
	/// <summary>
	/// Three nested objects: yacht_Obj holds the controlled position, the Shake child carries the
	/// landing bounce, and the Flutter child carries the looping bob and tilt curves.
	/// </summary>
	public GameObject yacht_Obj_Shake;
	public GameObject yacht_Obj_Flutter;
	public UISprite yacht_Sprite_Back;
	public UISprite yacht_Sprite_Front;
	/// <summary>
	/// Sprite name prefixes handed to SpriteRefresh with a frame number. The standby prefix also
	/// gets the player_Step value and an underscore appended when the player lands.
	/// </summary>
	private string yacht_SpriteName_Yacht = "Sea_Player_Yacht_";
	private string yacht_SpriteName_Yacht_Standby = "Sea_Player_Yacht_Standby_";
	private string yacht_SpriteName_Yacht_Full_Front = "Sea_Player_Yacht_Full_Front_";
	private string yacht_SpriteName_Yacht_Full_Up = "Sea_Player_Yacht_Full_Up_";
	private string yacht_SpriteName_Yacht_Full_Down = "Sea_Player_Yacht_Full_Down_";
	private string yacht_SpriteName;
	public UISprite yacht_Sprite_Water_Effect_Back;
	public UISprite yacht_Sprite_Water_Effect_Front;
	private string yacht_SpriteName_Water_Effect_Back_Standby = "Sea_Player_Yacht_Water_Effect_Standby_Back_";
	private string yacht_SpriteName_Water_Effect_Back_Active = "Sea_Player_Yacht_Water_Effect_Back_";
	private string yacht_SpriteName_Water_Effect_Front_Standby = "Sea_Player_Yacht_Water_Effect_Standby_Front_";
	private string yacht_SpriteName_Water_Effect_Front_Active = "Sea_Player_Yacht_Water_Effect_Front_";
	private string yacht_SpriteName_Water_Effect_Tail = "Sea_Player_Yacht_Water_Effect_Tail_";
	private string yacht_SpriteName_Water_Effect_Back;
	private string yacht_SpriteName_Water_Effect_Front;
	/// <summary>
	/// True while the yacht follows touch. The first tap or route B sets it, and the exit dash
	/// clears it.
	/// </summary>
	private bool yacht_IsCanControl;
	/// <summary>
	/// Set true by every touch refresh and cleared at the end of each controlled yacht update, so
	/// it is true only on frames that received touch input.
	/// </summary>
	private bool yacht_IsInputStationary;
	/// <summary>
	/// Point the yacht steers toward: the touch position raised by PSS(20), with Z set to 0.
	/// </summary>
	private Vector3 yacht_Move_Target;
	private float yacht_Move_Target_Pos_Y_Offset = 20;
	/// <summary>
	/// The step per frame is TiMe of PSS(30). It is clipped so the yacht never passes the target,
	/// then clamped to X within plus or minus PSS(50) and Y between PSS(-50) and PSS(6).
	/// </summary>
	private float yacht_Move_Speed = 30f;
	private float yacht_Move_Margin_X = 50; // -50 ~ 50
	private float yacht_Move_Margin_Y_Min = -50; // -50 ~ 6
	private float yacht_Move_Margin_Y_Max = 6;
	private float yacht_Move_Angle_Turn_Offset = 60f; // Up or Down
	/// <summary>
	/// The up window is 90 plus or minus 60 and its -270 alias, so 30 to 150 or -330 to -210. Down
	/// is 270 or -90 plus or minus 60, so 210 to 330 or -150 to -30. Bounds are exclusive, so an
	/// angle of exactly 30 or 150 counts as neither.
	/// </summary>
	private float yacht_Move_Angle_Up_1 = 90;
	private float yacht_Move_Angle_Up_2 = -270f;
	private float yacht_Move_Angle_Down_1 = 270f;
	private float yacht_Move_Angle_Down_2 = -90f;
	/// <summary>
	/// Camera sizing: the size grows from 1 toward 1.25 in proportion to how far the yacht is from
	/// the standard X or below the standard Y, and the larger of the two results is used.
	/// </summary>
	private float yacht_Camera_Size_Length;
	private float yacht_Camera_Size_X;
	private float yacht_Camera_Size_Y;
	private float yacht_Camera_Size_Standard = 1f;
	private float yacht_Camera_Size_Max = 1.25f;
	private float yacht_Camera_Pos_X_Standard;
	private float yacht_Camera_Pos_Y_Standard = -3;
	/// <summary>
	/// Hull frames cycle 1 to 4, every 0.05 s in standby and every 0.03 s once active. The water
	/// effect under the hull runs its own frame counter at the same periods.
	/// </summary>
	private bool yacht_Sprite_Is_Active;
	private int yacht_Sprite_Step;
	private int yacht_Sprite_Step_Max = 4;
	private float yacht_Sprite_Timer;
	private float yacht_Sprite_Time;
	private float yacht_Sprite_Time_Standby = 0.05f;
	private float yacht_Sprite_Time_Active = 0.03f;
	private int yacht_Water_Effect_Sprite_Step;
	private int yacht_Water_Effect_Sprite_Step_Max = 4;
	private float yacht_Water_Effect_Sprite_Timer;
	private float yacht_Water_Effect_Sprite_Time;
	private float yacht_Water_Effect_Sprite_Time_Standby = 0.05f;
	private float yacht_Water_Effect_Sprite_Time_Active = 0.03f;
	
	/// <summary>
	/// Standby is 0 and active is 1. Only the active state emits wake effects.
	/// </summary>
	private int yacht_Anim_State;
	private int yacht_Anim_State_Standby;
	private int yacht_Anim_State_Active = 1;
	private int yacht_Anim_Step;
	private float yacht_Anim_Timer;
	private float yacht_Anim_Time;
	/// <summary>
	/// Cycle lengths for the flutter curves are 2 s in standby and 1.5 s active. The wave B effect
	/// fires once per cycle at 0.75 s.
	/// </summary>
	private float yacht_Anim_Time_Standby = 2f;
	private float yacht_Anim_Time_Active = 1.5f;
	private float yacht_Anim_Effect_Time = 0.75f;
	private AnimationCurve yacht_Anim_Pos_X;
	private AnimationCurve yacht_Anim_Pos_Y;
	private AnimationCurve yacht_Anim_Angle;
	private AnimationCurve yacht_Anim_Camera_Angle;
	/// <summary>
	/// Inspector curves. When the state changes, the standby or active set is copied into the four
	/// working references, so both sets must be assigned.
	/// </summary>
	public AnimationCurve yacht_Anim_Pos_X_Standby;
	public AnimationCurve yacht_Anim_Pos_Y_Standby;
	public AnimationCurve yacht_Anim_Angle_Standby;
	public AnimationCurve yacht_Anim_Camera_Angle_Standby;
	public AnimationCurve yacht_Anim_Pos_X_Active;
	public AnimationCurve yacht_Anim_Pos_Y_Active;
	public AnimationCurve yacht_Anim_Angle_Active;
	public AnimationCurve yacht_Anim_Camera_Angle_Active;
	/// <summary>
	/// Wave A effect interval while active. yacht_Bottom_Pos_Y_Offset is added to the yacht Y to
	/// form the line that decides whether bullets and splashes draw at the back depth (above the
	/// line) or the front depth (on or below it).
	/// </summary>
	private float yacht_Wave_Time = 0.1f;
	private float yacht_Wave_Timer;
	private float yacht_Bottom_Pos_Y_Offset = -10f;
	
	private AnimationCurve yacht_Anim_Pos_Y_Shake;
	
	public GameObject yacht_Water_Effect_Tail_Obj_Pack;
	/// <summary>
	/// Ring of wake tail sprites. A new one is placed at the yacht's stern every interval, drifts
	/// left, holds full alpha for 1 s and then fades.
	/// </summary>
	public GameObject[] yacht_Water_Effect_Tail_Obj;
	public UISprite[] yacht_Water_Effect_Tail_Sprite;
	private string yacht_Water_Effect_Tail_SpriteName = "Sea_Player_Yacht_Water_Effect_Tail_";
	private bool yacht_Water_Effect_Tail_Pack_IsActive;
	private bool yacht_Water_Effect_Tail_IsActive;
	private int yacht_Water_Effect_Tail_Order;
	private float yacht_Water_Effect_Tail_Timer;
	/// <summary>
	/// Interval between tails: 0.08 s in normal play. The exit dash switches it to 0.005 s, so
	/// tails are laid almost every frame while the yacht races off.
	/// </summary>
	private float yacht_Water_Effect_Tail_Time_Standard = 0.08f;
	private float yacht_Water_Effect_Tail_Time_End = 0.005f;
	private float yacht_Water_Effect_Tail_Time;
	private float yacht_Water_Effect_Tail_Move_Speed = 50;
	private float yacht_Water_Effect_Tail_Pos_X_BaseOn_Yacht = -20;
	private float yacht_Water_Effect_Tail_Pos_Y_BaseOn_Yacht = -8;
	private float yacht_Water_Effect_Tail_Pos_Y_Offset = 1;
	/// <summary>
	/// Per-tail arrays, sized to yacht_Water_Effect_Tail_Obj in Init. A step of 0 means holding, 1
	/// means fading.
	/// </summary>
	private bool[] yacht_Water_Effect_Tail_Sprite_IsActive;
	private int[] yacht_Water_Effect_Tail_Step;
	private int yacht_Water_Effect_Tail_Sprite_Step_Max = 4;
	private int[] yacht_Water_Effect_Tail_Sprite_Step;
	private float yacht_Water_Effect_Tail_Sprite_Time = 0.03f;
	private float[] yacht_Water_Effect_Tail_Sprite_Timer;
	private float yacht_Water_Effect_Tail_Alpha_Time = 1f;
	private float yacht_Water_Effect_Tail_Alpha_Speed = 1;
	private float[] yacht_Water_Effect_Tail_Alpha_Timer;
	
	/// <summary>
	/// The explosion plays frames 1 to 7 at 0.05 s each, then hides. One explosion object is
	/// reused, so a second hit restarts it.
	/// </summary>
	public GameObject yacht_Explode_Obj;
	public UISprite yacht_Explode_Sprite;
	private string yacht_Explode_SpriteName = "Sea_Player_Yacht_Explode_";
	private bool yacht_Explode_IsActive;
	private	int yacht_Explode_Sprite_Step_Max = 7;
	private int yacht_Explode_Sprite_Step;
	private float yacht_Explode_Sprite_Time = 0.05f;
	private float yacht_Explode_Sprite_Timer;
	
	/// <summary>
	/// Ring of smoke puffs emitted behind the yacht after the first hit, growing denser with each
	/// later hit.
	/// </summary>
	public GameObject yacht_Smoke_Obj_Pack;
	public GameObject[] yacht_Smoke_Obj;
	public UISprite[] yacht_Smoke_Sprite;
	private string yacht_Smoke_SpriteName = "Sea_Player_Yacht_Smoke_";
	/// <summary>
	/// Emission on or off. Once on, it stays on until the exit run ends; later hits only change
	/// rate and speed through yacht_Smoke_Pack_Step.
	/// </summary>
	private bool yacht_Smoke_Pack_IsActive;
	private int yacht_Smoke_Pack_Step;
	private int yacht_Smoke_Order;
	private float yacht_Smoke_Order_Timer;
	private float yacht_Smoke_Order_Time;
	/// <summary>
	/// Spawn interval for damage levels 1, 2 and 3.
	/// </summary>
	private float yacht_Smoke_Order_Time_1 = 0.5f;
	private float yacht_Smoke_Order_Time_2 = 0.3f;
	private float yacht_Smoke_Order_Time_3 = 0.1f;
	private float yacht_Smoke_Pos_X_Standard = -12.5f;
	private float yacht_Smoke_Pos_Y_Standard = -6.5f;
	private float yacht_Smoke_Pos_Offset = 1;
	private bool[] yacht_Smoke_IsActive;
	private float[] yacht_Smoke_Speed_X;
	private float[] yacht_Smoke_Speed_Y;
	private float yacht_Smoke_Speed_X_Min;
	private float yacht_Smoke_Speed_X_Max;
	private float yacht_Smoke_Speed_Y_Min;
	private float yacht_Smoke_Speed_Y_Max;
	/// <summary>
	/// Base random speed ranges. Level 2 adds 1.5 and level 3 adds 3 to the X and Y maxima, so
	/// level 3 draws X between -20 and -22 and Y between 5 and 23.
	/// </summary>
	private float yacht_Smoke_Speed_X_Min_Standard = -20;
	private float yacht_Smoke_Speed_X_Max_Standard = -25;
	private float yacht_Smoke_Speed_Y_Min_Standard = 5;
	private float yacht_Smoke_Speed_Y_Max_Standard = 20;
	private float yacht_Smoke_Speed_Max_Addition = 1.5f;
	private int[] yacht_Smoke_Step;
	private float[] yacht_Smoke_Timer;
	private float[] yacht_Smoke_Time;
	/// <summary>
	/// Seconds each puff holds full alpha before fading, chosen by the damage level when the puff
	/// spawns.
	/// </summary>
	private float yacht_Smoke_Time_1 = 0.5f;
	private float yacht_Smoke_Time_2 = 1.5f;
	private float yacht_Smoke_Time_3 = 2.5f;
	private int[] yacht_Smoke_Sprite_Step;
	/// <summary>
	/// Puff frames 1 to 6, one every 0.05 s. Fading removes alpha by TiMe(1) per frame.
	/// </summary>
	private int yacht_Smoke_Sprite_Step_Max = 6;
	private float[] yacht_Smoke_Sprite_Timer;
	private float yacht_Smoke_Sprite_Time = 0.05f;
	private float yacht_Smoke_Alpha_Speed = 1;
	
	/// <summary>
	/// Headlight: a 3 s looping cycle adds an offset curve to the base alpha and takes its Y scale
	/// from a second curve.
	/// </summary>
	public GameObject yacht_Obj_Light;
	public UISprite yacht_Sprite_Light;
	private AnimationCurve yacht_Light_Anim_Alpha;
	public AnimationCurve yacht_Anim_Light_Alpha_Scale_Y;
	public AnimationCurve yacht_Anim_Light_Alpha_Offset;
	private bool yacht_Light_Is_Active;
	private float yacht_Light_Timer;
	private float yacht_Light_Time = 3f;
	private float yacht_Light_Alpha_Standard = 0.7f;
	private float yacht_Light_Alpha;
	
	// Sea: Player
	public GameObject player_Obj;
	/// <summary>
	/// The player is only shown during the jump onto the yacht.
	/// </summary>
	public UISprite player_Sprite;
	private int player_Sprite_Step_Max_Jump = 8;
	private int player_Sprite_Step_Max_Fall = 2;
	private AnimationCurve player_Anim_Pos_X;
	private float player_Pos_X_Standard;
	private float player_Pos_Y_Standard;
	private float player_Pos_X_Target;
	private float player_Pos_Y_Target;
	private int player_Step;
	private bool player_Sprite_IsActive;
	private int player_Sprite_Step;
	private int player_Sprite_Step_Max;
	private float player_Sprite_Timer;
	private float player_Sprite_Time;
	private float player_Sprite_Time_Jump = 0.02f;
	private float player_Sprite_Time_Fall = 0.025f;
	private string player_SpriteName;
	private string player_SpriteName_Jump = "Sea_Player_Jump_";
	private string player_SpriteName_Fall = "Sea_Player_Fall_";
	/// <summary>
	/// Afterimages of the player. One is dropped every 0.03 s of time scaled by main.bg_Time_Scale;
	/// each starts at alpha 0.25 and fades by TiMe(0.25), scaled the same way.
	/// </summary>
	public GameObject player_Obj_ResidueShadow;
	public GameObject[] player_Obj_Sprite_ResidueShadow;
	public UISprite[] player_Sprite_ResidueShadow;
	private int player_ResidueShadow_Order;
	private float player_ResidueShadow_Timer;
	private float player_ResidueShadow_Time_Interval = 0.03f;
	private int[] player_ResidueShadow_Step;
	/// <summary>
	/// Set by Player_ResidueShadow_Init. Both calls here pass 0, so afterimages fade in place.
	/// </summary>
	private float player_ResidueShadow_MoveSpeed;
	private float player_ResidueShadow_Alpha_Start = 0.25f;
	private float player_ResidueShadow_Alpha_Speed = 0.25f;
	private float player_ResidueShadow_MoveSpeed_PlayerAppear = -500f;
	
	// Sea: Ship
	public GameObject ship_Obj;
	/// <summary>
	/// Front spray of the ship's wake, looping 4 frames at 0.03 s while the ship is active.
	/// </summary>
	public UISprite ship_Water_Effect_Front_Sprite;
	private string ship_Water_Effect_Front_SpriteName = "Sea_Ship_Water_Effect_Front_";
	public GameObject ship_Light_A_Obj;
	public UISprite ship_Light_A_Sprite;
	public GameObject ship_Light_A_Spotlight_Obj;
	public GameObject ship_Light_A_Spotlight_Obj_Sprite;
	public UISprite ship_Light_A_Spotlight_Sprite;
	public GameObject ship_Light_B_Obj;
	public UISprite ship_Light_B_Sprite;
	public GameObject ship_Light_B_Spotlight_Obj;
	public GameObject ship_Light_B_Spotlight_Obj_Sprite;
	public UISprite ship_Light_B_Spotlight_Sprite;
	private string ship_Light_SpriteName_Off = "Sea_Ship_Light_Off";
	private string ship_Light_SpriteName_On = "Sea_Ship_Light_On";
	/// <summary>
	/// Ship wake: a main effect is spawned every 0.03 s at PSS(-32), PSS(-6) from the ship,
	/// alongside the looping front spray.
	/// </summary>
	private bool ship_Water_Effect_Sprite_IsActive;
	private float ship_Water_Effect_Timer;
	private float ship_Water_Effect_Time = 0.03f;
	private float ship_Water_Effect_Pos_X_Offset = -32f;
	private float ship_Water_Effect_Pos_Y_Offset = -6f;
	private int ship_Water_Effect_Sprite_Step;
	private int ship_Water_Effect_Sprite_Step_Max = 4;
	private float ship_Water_Effect_Sprite_Timer;
	private float ship_Water_Effect_Sprite_Time = 0.03f;
	private bool ship_Spotlight_A_IsActive;
	/// <summary>
	/// Spotlight geometry. Each beam aims at a point circling PSS(4) around the yacht. The head and
	/// tail lengths extend the beam sprite beyond that point, and each standard length sets the
	/// scale for the tail padding.
	/// </summary>
	private float ship_Spotlight_Target_Distance_Player = 4f;
	/// <summary>
	/// Circle angle in degrees, kept within 0 to 360. A's angle decreases each frame and B's
	/// increases.
	/// </summary>
	private float ship_Spotlight_A_Angle;
	private float ship_Spotlight_Distance_Head = 5;
	private float ship_Spotlight_Distance_Tail = 17;
	private float ship_Spotlight_Angle_Full = 360;
	private float ship_Spotlight_A_Angle_Speed_Rate = 0.25f;
	private float spotlight_A_Length_Standard = 63f;
	private bool ship_Spotlight_B_IsActive;
	private float ship_Spotlight_B_Angle;
	private float ship_Spotlight_B_Angle_Speed_Rate = 0.15f;
	private float spotlight_B_Length_Standard = 68f;
	
	// Sea: Enemy
	public GameObject ship_Enemy_Obj_Pack;
	/// <summary>
	/// Enemy crew on the ship. Index N-1 holds the enemy whose position fields are numbered N, and
	/// gun effects reuse the same index.
	/// </summary>
	public GameObject[] ship_Enemy_Obj;
	public UISprite[] ship_Enemy_Sprite;
	private float ship_Enemy_Jump_Pos_Y_Standard;
	public AnimationCurve ship_Enemy_Anim_Jump;
	private float ship_Enemy_Move_Speed = 10;
	private float ship_Enemy_Appear_Time = 0.5f;
	private float ship_Enemy_Appear_Distance = 3;
	private float ship_Enemy_Jump_Time = 0.3f;
	/// <summary>
	/// Per-enemy firing state. Each active enemy waits a random 0.5 to 2 s, fires, then draws a new
	/// wait.
	/// </summary>
	private bool[] ship_Enemy_IsActive;
	private float[] ship_Enemy_Timer;
	private float[] ship_Enemy_Time_Reload;
	private float ship_Enemy_Time_Reload_Min = 0.5f;
	private float ship_Enemy_Time_Reload_Max = 2f;
	private Vector3[] ship_Enemy_Shoot_Position_Start;
	private Vector3[] ship_Enemy_Shoot_Position_Target;
	/// <summary>
	/// Shots leave PSS(0.5) above the enemy and aim within plus or minus PSS(25) in X and PSS(15)
	/// in Y of the yacht.
	/// </summary>
	private float ship_Enemy_Shoot_Pos_Y_Offset = 0.5f;
	private float ship_Enemy_Shoot_Pos_X_Target_Offset = 25f;
	private float ship_Enemy_Shoot_Pos_Y_Target_Offset = 15f;
	
	/// <summary>
	/// A scripted hit. When hit_IsActive is set, the next bullet fired clears it and is redirected
	/// at the yacht or the screen according to hit_State.
	/// </summary>
	private int hit_State_Yacht = 10;
	private int hit_State_Screen = 20;
	private int hit_State;
	private bool hit_IsActive;
	
	/// <summary>
	/// Yacht hit point relative to the yacht, jittered by plus or minus 1 before PSS. The explosion
	/// uses the same rule.
	/// </summary>
	private float hit_Yacht_Pos_X_Standard = -11.5f;
	private float hit_Yacht_Pos_Y_Standard = -0.5f;
	private float hit_Yacht_Pos_Offset = 1;
	/// <summary>
	/// Screen hit targets. X is random within plus or minus hit_Screen_Pos_X_Offset, which
	/// Hit_Screen_Init widens on wide screens, and Y is 12.5 plus or minus 40, each passed through
	/// PSS.
	/// </summary>
	private float hit_Screen_Pos_X_Standard = 30f;
	private float hit_Screen_Pos_Y_Standard = 12.5f;
	private float hit_Screen_Pos_Y_Offset = 40;
	private float hit_Screen_Pos_X_Offset;
	
	// Enemy: 1
	private float ship_Enemy_1_Pos_X_Start = -17.5f;
	/// <summary>
	/// Enemy 1 (index 0) starts on the ship at X -17.5. After spotlight A it walks back to X -15.5
	/// during wave 1.
	/// </summary>
	private float ship_Enemy_1_Pos_X_Target = -15.5f;
	private float ship_Enemy_1_Pos_Y = 7;
	private AnimationCurve ship_Enemy_1_Anim_Pos_X;
	private AnimationCurve ship_Enemy_1_Anim_Pos_Y;
	private AnimationCurve ship_Enemy_1_Anim_Alpha;
	
	// Enemy: 2
	private AnimationCurve ship_Enemy_2_Anim_Pos_X;
	/// <summary>
	/// Curve slots shared by whichever enemies are fading in: the ship_Enemy_1 set serves the first
	/// enemy of each appear step and the ship_Enemy_2 set the second. Each appear step snaps its
	/// enemies into place before the slots are rebuilt for the next pair.
	/// </summary>
	private AnimationCurve ship_Enemy_2_Anim_Pos_Y;
	private AnimationCurve ship_Enemy_2_Anim_Alpha;
	
	// Enemy: 11
	private float ship_Enemy_11_Pos_X_Start = -0.5f;
	private float ship_Enemy_11_Pos_X_Target = -1.5f;
	private float ship_Enemy_11_Pos_Y = 17;
	
	// Enemy: 10
	private float ship_Enemy_10_Pos_X_Target = -5.5f;
	private float ship_Enemy_10_Pos_Y = 18;
	
	// Enemy: 9
	private float ship_Enemy_9_Pos_X_Target = -15.5f;
	private float ship_Enemy_9_Pos_Y = 18;
	
	// Enemy: 3
	private float ship_Enemy_3_Pos_X_Target = -4.5f;
	private float ship_Enemy_3_Pos_Y = 8;
	private AnimationCurve ship_Enemy_3_Anim_Pos_X;
	private AnimationCurve ship_Enemy_3_Anim_Pos_Y;
	private AnimationCurve ship_Enemy_3_Anim_Alpha;
	
	// Enemy: 6
	private float ship_Enemy_6_Pos_X_Target = 7.5f;
	private float ship_Enemy_6_Pos_Y = 8;
	
	// Enemy: 7
	private float ship_Enemy_7_Pos_X_Target = 16.5f;
	private float ship_Enemy_7_Pos_Y = 8;
	
	// Enemy: 2
	private float ship_Enemy_2_Pos_X_Target = -12.5f;
	private float ship_Enemy_2_Pos_Y = 8;
	
	// Enemy: 5
	private float ship_Enemy_5_Pos_X_Target = 4.5f;
	private float ship_Enemy_5_Pos_Y = 7;
	
	// Enemy: 4
	private float ship_Enemy_4_Pos_X_Target = -1.5f;
	private float ship_Enemy_4_Pos_Y = 7;
	private AnimationCurve ship_Enemy_4_Anim_Pos_X;
	private AnimationCurve ship_Enemy_4_Anim_Pos_Y;
	private AnimationCurve ship_Enemy_4_Anim_Alpha;
	
	// Enemy: 8
	private float ship_Enemy_8_Pos_X_Target = -18.5f;
	private float ship_Enemy_8_Pos_Y = 19;
	
	// Sea: Gun_Effect
	public GameObject gun_Effect_Obj_Pack;
	/// <summary>
	/// Muzzle flash per enemy: 2 frames at 0.05 s.
	/// </summary>
	public GameObject[] gun_Effect_Obj;
	public UISprite[] gun_Effect_Sprite;
	private int gun_Effect_Sprite_Step_Max = 2;
	private string gun_Effect_SpriteName = "Sea_Ship_Enemy_Gun_Effect_";
	private bool[] gun_Effect_Sprite_IsActive;
	private int[] gun_Effect_Sprite_Step;
	private float[] gun_Effect_Sprite_Timer;
	private float gun_Effect_Sprite_Time = 0.05f;
	
	// Sea: Bullet
	public GameObject bullet_Obj_Pack;
	/// <summary>
	/// Bullet pool. Bullet_Activate takes the first free slot and drops the shot if none is free.
	/// </summary>
	public GameObject[] bullet_Obj;
	public GameObject[] bullet_Obj_Sprite;
	public UISprite[] bullet_Sprite;
	public UISprite[] bullet_Sprite_Tail;
	private bool[] bullet_IsActive;
	private int[] bullet_State;
	/// <summary>
	/// 0 is standard, 1 a scripted yacht hit, 2 a scripted screen hit. Every landing makes a
	/// splash; only states 1 and 2 trigger further effects.
	/// </summary>
	private int bullet_State_Hit_Yacht = 1;
	private int bullet_State_Hit_Screen = 2;
	private int bullet_State_Standard;
	private int[] bullet_Step;
	private float[] bullet_Timer;
	/// <summary>
	/// Flight time is 0.2 s normally and 0.1 s for screen hits. After landing, the tail shrinks by
	/// TiMe of PSS(400) per frame.
	/// </summary>
	private float bullet_Time_Standard = 0.2f;
	private float bullet_Time_Hit_Screen = 0.1f;
	private float[] bullet_Time;
	private float bullet_Move_Speed = 400;
	/// <summary>
	/// The tail grows with distance from the muzzle up to PSS(30) wide.
	/// </summary>
	private int bullet_Tail_Width_Max = 30;
	private Vector3[] bullet_Position_Start;
	private Vector3[] bullet_Position_Target;
	private Color bullet_Tail_Color = new Color(160f/255f, 160f/255f, 160f/255f, 0.5f);
	/// <summary>
	/// bullet_Scale_Start is the scale at launch. In flight the scale is (bullet_Scale_Target -
	/// bullet_Scale_Start) times the elapsed fraction.
	/// </summary>
	private float bullet_Scale_Start = 0.5f;
	private float bullet_Scale_Target = 1f;
	private float bullet_Scale_Screen = 10f;
	private AnimationCurve[] bullet_Anim_Pos_X;
	private AnimationCurve[] bullet_Anim_Pos_Y;
	private float[] bullet_Angle;
	private float[] bullet_Tail_Width;
	/// <summary>
	/// Depth for shots landing above the yacht's bottom line (back) or on or below it (front).
	/// </summary>
	private int bullet_Depth_Back = 1900;
	private int bullet_Depth_Front = 2100;
	
	/// <summary>
	/// Splash pool: one splash per landing, taken from the first free slot, playing 4 frames at
	/// 0.05 s and placed PSS(-4.5) below the landing point.
	/// </summary>
	public GameObject bullet_Water_Effect_Obj_Pack;
	public GameObject[] bullet_Water_Effect_Obj;
	public UISprite[] bullet_Water_Effect_Sprite;
	private string bullet_Water_Effect_SpriteName = "Sea_Bullet_Water_Effect_";
	private bool[] bullet_Water_Effect_Sprite_IsActive;
	private int[] bullet_Water_Effect_Sprite_Step;
	private int bullet_Water_Effect_Sprite_Step_Max = 4;
	private float[] bullet_Water_Effect_Sprite_Timer;
	private float bullet_Water_Effect_Sprite_Time = 0.05f;
	private float bullet_Water_Effect_Pos_Y_Offset = -4.5f;
	
	// Sea: Screen_Break
	private bool screen_Break_Flash_IsActive;
	/// <summary>
	/// White flash for screen hits, sharing main.screen_Color_Obj with the spotlight flash. Alpha
	/// 0.5 is held for 0.1 s, then reduced by 0.5 times TiMe(4) per frame.
	/// </summary>
	private float screen_Break_Flash_Time = 0.1f;
	private int screen_Break_Flash_Step;
	private float screen_Break_Flash_Timer;
	private float screen_Break_Flash_Alpha_Start = 0.5f;
	private float screen_Break_Flash_Alpha_Speed_Rate = 4f;
	
	/// <summary>
	/// Crack sprites placed at screen hit points with a random scale of 0.5 to 1.5 and a random
	/// angle. Each holds for 1 s, then fades by TiMe(1).
	/// </summary>
	public GameObject[] screen_Break_Bullet_Obj;
	public UISprite[] screen_Break_Bullet_Sprite;
	private bool[] screen_Break_Bullet_IsActive;
	private float screen_Break_Bullet_Time = 1f;
	private int[] screen_Break_Bullet_Step;
	private float[] screen_Break_Bullet_Timer;
	private float screen_Break_Bullet_Speed = 1;
	private float screen_Break_Bullet_Scale_Min = 0.5f;
	private float screen_Break_Bullet_Scale_Max = 1.5f;

	// Sea: Sound
	private float sound_Bgm_Fade_Time = 1;
	/// <summary>
	/// Volumes and fade lengths for sound.Fade_Activate and sound.Play. The sea music starts at
	/// half its volume, 0.1, and rises to 0.2 over 1 s.
	/// </summary>
	private float sound_Bgm_Volume = 0.2f;
	private float sound_Bgm_Volume_Start_Rate = 0.5f;
	private float sound_Fade_In_Time = 1;
	private float sound_Bgs_Rain_Volume = 0.3f;
	private float sound_Bgs_Wave_Volume = 0.15f;
	private float sound_Se_App_Blast_Volume = 0.8f;
	private float sound_Se_Action_Speed_Volume = 0.2f;
	private float sound_Se_Yacht_Fall_Volume = 0.3f;
	private float sound_Se_Yacht_Engine_Volume = 0.3f;
	private float sound_Se_Ship_Engine_Fade_Time = 4;
	private float sound_Se_Ship_Engine_Volume = 0.3f;
	private float sound_Se_Spot_Light_Volume = 0.5f;
	private float sound_Se_Gun_Fire_Short_Volume_Standard = 0.2f;
	private float sound_Se_Gun_Fire_Short_Volume_End = 0.03f;
	private float sound_Se_Explode_Small_Volume = 0.5f;
	private float sound_Se_Screen_Break_Volume = 0.5f;
	private float sound_Se_Yacht_Dash_Volume = 0.5f;
	
	// Use by Other Scene
	public void Init_Sea_A ()
	{
		// Full route: shared reset, then a black screen, the fade-in and the whole intro from
		// step_StartUp.
		Init ();
		Sea_Init_Sea_A ();
	}
	/// <summary>
	/// Short route: shared reset, then the yacht already under control and the ship in place,
	/// starting at spotlight A.
	/// </summary>
	public void Init_Sea_B ()
	{
		Init ();
		Sea_Init_Sea_B ();
	}
	/// <summary>
	/// Shared reset for both routes. It records the scene unlock in PlayerPrefs the first time,
	/// shows the scene objects, sets up rain and the effect pool, and applies the color mode. It
	/// also puts every pool and effect into its idle state. The per-object arrays for tails,
	/// shadows, enemies, bullets and screen cracks are allocated here or in the Init helpers it
	/// calls.
	/// </summary>
	private void Init ()
	{
		// Saved only while the flag is still 0, so a later entry writes nothing.
		if (Gp.scene_IsUnlock_4 == 0) {
			Gp.scene_IsUnlock_4 = 1;
			PlayerPrefs.SetInt (Gp.str_Scene_IsUnlock_4, Gp.scene_IsUnlock_4);
			PlayerPrefs.Save ();
		}
		
		Gp.scene = Gp.scene_Sea;
		
		// The fade overlay starts transparent here; route A makes it opaque right after.
		main.fade_Obj.SetActive (true);
		main.fade_Sprite.color = Color.black;
		main.fade_Sprite.alpha = 0;

		main.scene_Obj_Sea_Front.SetActive (true);
		main.scene_Obj_Sea_Object.SetActive (true);
		
		UI_Init ();
		main.Rain_Init (main.scene_Obj_Sea_Front, rain_Scale, rain_Alpha, 2);
		main.rain_IsActive = true;
		main.raindrop_IsActive = false;
		
		main.effect_Obj_Pool.SetActive (true);
		// Moves the shared effect pool under this scene's object root before main.Effect_Init
		// resets it.
		main.effect_Obj_Pool.transform.parent = main.scene_Obj_Sea_Object.transform;
		main.Effect_Init ();

		Object_Color_Init ();
		Background_Init ();
		
		screen_Color_Is_Active = false;
		
		// Hides everything that appears later in the script. Each Disadbled call only toggles
		// flags and objects.
		Mobile_LightBall_Disadbled ();
		
		Yacht_Disadbled ();
		// Tail arrays are sized to the tail objects, and the interval starts at the normal 0.08 s;
		// the exit dash lowers it later.
		yacht_Water_Effect_Tail_Sprite_IsActive = new bool[yacht_Water_Effect_Tail_Obj.Length];
		yacht_Water_Effect_Tail_Step = new int[yacht_Water_Effect_Tail_Obj.Length];
		yacht_Water_Effect_Tail_Sprite_Step = new int[yacht_Water_Effect_Tail_Obj.Length];
		yacht_Water_Effect_Tail_Sprite_Timer = new float[yacht_Water_Effect_Tail_Obj.Length];
		yacht_Water_Effect_Tail_Alpha_Timer = new float[yacht_Water_Effect_Tail_Obj.Length];
		yacht_Water_Effect_Tail_Time = yacht_Water_Effect_Tail_Time_Standard;
		Yacht_Explode_Init ();
		Yacht_Smoke_Init ();
		
		Player_Disadbled ();
		// Order -1 makes the first afterimage use slot 0. The step array must exist before
		// Player_ResidueShadow_Init writes into it.
		player_ResidueShadow_Order = -1;
		player_ResidueShadow_Timer = 0;
		player_ResidueShadow_Step = new int[player_Obj_Sprite_ResidueShadow.Length];
		Player_ResidueShadow_Init (0);
		
		Ship_Disadbled ();
		Ship_Enemy_Init ();
		Gun_Effect_Init ();
		Bullet_Init ();
		Bullet_Water_Effect_Init ();
		Hit_Screen_Init ();
		
		Screen_Break_Flash_Init ();
		Screen_Break_Bullet_Init ();

		main.Effect_Init ();
	}
	
	/// <summary>
	/// Route A starts on opaque black with touch input off. It fades the previous highway music to
	/// silence over 1 s and hands control to Chart_Update at step_StartUp with the timer at 0.
	/// </summary>
	private void Sea_Init_Sea_A ()
	{
		main.fade_Obj.SetActive (true);
		main.fade_Sprite.color = Color.black;
		main.fade_Sprite.alpha = 1;
		
		main.is_CanTouchUI = false;

		sound.Fade_Activate (ref sound.isFade_Bgm_Highway_Loop, sound_Bgm_Fade_Time, sound.bgm_Highway_Loop.volume, 0, ref sound.timer_Bgm_Highway_Loop, ref sound.time_Bgm_Highway_Loop, ref sound.anim_Bgm_Highway_Loop);
		
		StepTO (step_StartUp, 0);
	}
	/// <summary>
	/// Route B sets up the state the intro leaves once the yacht is launched: the yacht placed and
	/// active with its active sprites and curves, wake tails and headlight on, and the background
	/// at full speed. It also puts the ship at its stop X and starts music, ambience and both
	/// engines fading in over 1 s.
	/// </summary>
	private void Sea_Init_Sea_B ()
	{
		main.is_CanTouchUI = true;
		
		yacht_IsCanControl = true;
		
		yacht_Obj.SetActive (true);
		PosSet (yacht_Obj, PSS(mobile_LightBall_Yacht_Pos_Y_Target), PSS(mobile_LightBall_Yacht_Pos_X_Target));
		yacht_Obj_Shake.transform.localPosition = Vector3.zero;
		yacht_Obj_Flutter.transform.localPosition = Vector3.zero;
		// The target equals the current position, so the yacht stays put until the first touch.
		yacht_Move_Target = yacht_Obj.transform.localPosition;
		
		yacht_Sprite_Is_Active = true;
		
		yacht_Sprite_Step = 1;
		yacht_Sprite_Timer = 0;
		yacht_Sprite_Time = yacht_Sprite_Time_Active;
		
		yacht_Water_Effect_Sprite_Step = 1;
		yacht_Water_Effect_Sprite_Timer = 0;
		yacht_Water_Effect_Sprite_Time = yacht_Water_Effect_Sprite_Time_Active;
		
		yacht_SpriteName = yacht_SpriteName_Yacht_Full_Front;
		yacht_SpriteName_Water_Effect_Back = yacht_SpriteName_Water_Effect_Back_Active;
		yacht_SpriteName_Water_Effect_Front = yacht_SpriteName_Water_Effect_Front_Active;
		SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
		SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
		SpriteRefresh (ref yacht_Sprite_Water_Effect_Back, yacht_SpriteName_Water_Effect_Back, yacht_Sprite_Step);
		SpriteRefresh (ref yacht_Sprite_Water_Effect_Front, yacht_SpriteName_Water_Effect_Front, yacht_Sprite_Step);
		
		yacht_Anim_State = yacht_Anim_State_Active;
		yacht_Anim_Step = 0;
		yacht_Anim_Timer = 0;
		yacht_Anim_Time = yacht_Anim_Time_Active;
		yacht_Anim_Pos_X = yacht_Anim_Pos_X_Active;
		yacht_Anim_Pos_Y = yacht_Anim_Pos_Y_Active;
		yacht_Anim_Angle = yacht_Anim_Angle_Active;
		yacht_Anim_Camera_Angle = yacht_Anim_Camera_Angle_Active;
		yacht_Wave_Timer = 0;
		
		// Order -1 and a timer already at the interval make the first tail appear in slot 0 on the
		// next update.
		yacht_Water_Effect_Tail_Order = -1;
		yacht_Water_Effect_Tail_Timer = yacht_Water_Effect_Tail_Time;
		yacht_Water_Effect_Tail_Obj_Pack.SetActive (true);
		for (int i = 0; i < yacht_Water_Effect_Tail_Obj.Length; i++) {
			yacht_Water_Effect_Tail_Obj[i].SetActive (false);
			yacht_Water_Effect_Tail_Sprite_IsActive[i] = false;
		}
		yacht_Water_Effect_Tail_Pack_IsActive = true;
		yacht_Water_Effect_Tail_IsActive = true;
		
		yacht_Light_Alpha = yacht_Light_Alpha_Standard;
		Yacht_Light_Activate ();

		bg_Scroll_Speed = bg_Scroll_Speed_Standard;
		bg_Scroll_IsActive = true;
		
		Ship_Activate ();
		// Ship_Activate places the ship at its entry X; this line moves it straight to the stop
		// point.
		PosSetX (ship_Obj, PSS(Ship_Appear_Ship_Pos_X_Target));
		
		Sound_Bgm_Activate ();
		Sound_Bgs_Activate ();
		sound.Fade_Activate (ref sound.isFade_Se_Yacht_Engine, sound_Fade_In_Time, 0, sound_Se_Yacht_Engine_Volume, ref sound.timer_Se_Yacht_Engine, ref sound.time_Se_Yacht_Engine, ref sound.anim_Se_Yacht_Engine);
		sound.Play (sound.se_Yacht_Engine);
		sound.Fade_Activate (ref sound.isFade_Se_Ship_Engine, sound_Fade_In_Time, 0, sound_Se_Ship_Engine_Volume, ref sound.timer_Se_Ship_Engine, ref sound.time_Se_Ship_Engine, ref sound.anim_Se_Ship_Engine);
		sound.Play (sound.se_Ship_Engine);
		
		StepTO (step_Ship_Spotlight_A, 0);
	}

	// Step
	private void StepNexT (float TiMe)
	{
		// Moves to the next sub-step. A zero time restarts the timer; any other value is
		// subtracted, so leftover time is kept. With a 0.5 s wait and a timer of 0.52, the next
		// step starts at 0.02. Callers pass the same value they compared against.
		step += 1;
		if (TiMe == 0) {
			timer = 0;
		} else {
			timer -= TiMe;
		}
	}
	private void StepTO (int Step_Target, float TiMe)
	{
		// Same timer rule as StepNexT, but jumps to any step id. It is used to move between
		// phases.
		step = Step_Target;
		if (TiMe == 0) {
			timer = 0;
		} else {
			timer -= TiMe;
		}
	}
	private void TiMerRun ()
	{
		// The only place the script timer advances. A step that skips this call stays frozen in
		// time.
		timer += Time.deltaTime;
	}

	public void Sea_Update ()
	{
		// When paused nothing runs, so every timer here freezes. Chart_Update runs before the
		// object updates, so a step change made by the script is seen by the yacht, ship, enemy
		// and bullet code in the same frame; bullets updated later may advance the step
		// themselves.
		if (main.is_Pause == false) {
			main.Camera_Shake_Update ();
			main.Rain_Update ();
			main.Effect_Update ();
			
			Background_Update ();
			Screen_Color_Update ();

			Chart_Update ();

			Yacht_Update ();
			Yacht_Water_Effect_Tail_Update ();
			Yacht_Explode_Update ();
			Yacht_Smoke_Update ();
			
			Player_Update ();
			Player_ResidueShadow_Update ();
			
			Ship_Update ();
			Ship_Enemy_Update ();
			Gun_Effect_Update ();
			Bullet_Update ();
			Bullet_Water_Effect_Update ();
			
			Screen_Break_Flash_Update ();
			Screen_Break_Bullet_Update ();
		}
	}

	// Chart
	private void Chart_Update ()
	{
		// Script driver: exactly one branch runs per frame, chosen by step.
		if (step == step_StartUp) {
			TiMerRun ();
			if (timer >= startUp_Time_WaitTo_FadeIn) {
				// Entering the fade-in. The carried timer is not read there, because the fade is
				// driven by alpha.
				StepTO (step_FadeIn, startUp_Time_WaitTo_FadeIn);
				
				Sound_Bgm_Activate ();
				Sound_Bgs_Activate ();
			}
		} else if (step == step_FadeIn) {
			// The fade-in has no timer: alpha falls by TiMe(2) per frame, and reaching zero
			// launches the light ball.
			float alpha = main.fade_Sprite.alpha - TiMe (fadeIn_Alpha_Speed);
			if (alpha <= 0) {
				StepTO (step_Mobile_LightBall, 0);
				main.fade_Sprite.alpha = 0;
				main.is_CanTouchUI = true;
				
				// Straight-line flight curves from start to target over 0.5 s, built just before
				// launch.
				mobile_LightBall_Anim_Pos_X = AnimationCurve.Linear (0, PSS(mobile_LightBall_LightBall_Pos_X_Start), mobile_LightBall_LightBall_Time_Shoot, PSS(mobile_LightBall_LightBall_Pos_X_Target));
				mobile_LightBall_Anim_Pos_Y = AnimationCurve.Linear (0, PSS(mobile_LightBall_LightBall_Pos_Y_Start), mobile_LightBall_LightBall_Time_Shoot, PSS(mobile_LightBall_LightBall_Pos_Y_Target));
				mobile_LightBall_Anim_Scale = AnimationCurve.Linear (0, mobile_LightBall_Shoot_Scale_Start, mobile_LightBall_LightBall_Time_Shoot, mobile_LightBall_Shoot_Scale_End);
				Mobile_LightBall_Shoot ();
			} else {
				main.fade_Sprite.alpha = alpha;
			}
		} else if (step == step_Mobile_LightBall) {
			TiMerRun ();
			// On arrival the ball is snapped to the target and starts shrinking.
			if (timer >= mobile_LightBall_LightBall_Time_Shoot) {
				StepNexT (mobile_LightBall_LightBall_Time_Shoot);
				
				PosSet (mobile_LightBall_Obj, PSS(mobile_LightBall_LightBall_Pos_X_Target), PSS(mobile_LightBall_LightBall_Pos_Y_Target));
				Mobile_LightBall_Narrow ();
			} else {
				PosSet (mobile_LightBall_Obj, mobile_LightBall_Anim_Pos_X.Evaluate (timer), mobile_LightBall_Anim_Pos_Y.Evaluate (timer));
				ScaleSet (mobile_LightBall_Obj, mobile_LightBall_Anim_Scale.Evaluate (timer));
				Mobile_LightBall_Flash ();
			}
		} else if (step == step_Mobile_LightBall + 1) {
			// Shrinks from 0.5 by 0.5 times TiMe(8) per frame. At zero or below, the ball restarts
			// from zero scale to grow, and the blast sound plays.
			float scale = ScaleX (mobile_LightBall_Obj) - mobile_LightBall_Narrow_Scale_Start * TiMe (mobile_LightBall_Narrow_Scale_Speed);
			if (scale <= 0) {
				StepNexT (0);
				Mobile_LightBall_Expand ();
				sound.Play (sound.se_App_Blast, ref sound.volume_Se_App_Blast, sound_Se_App_Blast_Volume);
			} else {
				ScaleSet (mobile_LightBall_Obj, scale);
			}
		} else if (step == step_Mobile_LightBall + 2) {
			// Growth continues even while the ball fades; mobile_LightBall_Step separates the two
			// halves.
			ScaleAdd (mobile_LightBall_Obj, mobile_LightBall_Expand_Scale_Target * TiMe (mobile_LightBall_Expand_Scale_Speed));
			if (mobile_LightBall_Step == 0) {
				// Yacht reveal when the ball reaches scale 1: the yacht is placed, standby sprites
				// and curves are chosen, and its light starts at alpha 0.
				if (ScaleX (mobile_LightBall_Obj) >= 1) {
					mobile_LightBall_Step += 1;
					
					yacht_Obj.SetActive (true);
					PosSet (yacht_Obj, PSS(mobile_LightBall_Yacht_Pos_Y_Target), PSS(mobile_LightBall_Yacht_Pos_X_Target));
					yacht_Obj_Shake.transform.localPosition = Vector3.zero;
					yacht_Obj_Flutter.transform.localPosition = Vector3.zero;
					
					yacht_Sprite_Step = 1;
					yacht_Sprite_Time = yacht_Sprite_Time_Standby;
					yacht_Water_Effect_Sprite_Step = 1;
					yacht_Water_Effect_Sprite_Time = yacht_Water_Effect_Sprite_Time_Standby;
					yacht_SpriteName = yacht_SpriteName_Yacht;
					yacht_SpriteName_Water_Effect_Back = yacht_SpriteName_Water_Effect_Back_Standby;
					yacht_SpriteName_Water_Effect_Front = yacht_SpriteName_Water_Effect_Front_Standby;
					SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
					SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
					SpriteRefresh (ref yacht_Sprite_Water_Effect_Back, yacht_SpriteName_Water_Effect_Back, yacht_Sprite_Step);
					SpriteRefresh (ref yacht_Sprite_Water_Effect_Front, yacht_SpriteName_Water_Effect_Front, yacht_Sprite_Step);
					
					yacht_Anim_State = yacht_Anim_State_Standby;
					yacht_Anim_Step = 0;
					yacht_Anim_Timer = 0;
					yacht_Anim_Time = yacht_Anim_Time_Standby;
					yacht_Anim_Pos_X = yacht_Anim_Pos_X_Standby;
					yacht_Anim_Pos_Y = yacht_Anim_Pos_Y_Standby;
					yacht_Anim_Angle = yacht_Anim_Angle_Standby;
					yacht_Anim_Camera_Angle = yacht_Anim_Camera_Angle_Standby;
					
					yacht_Sprite_Is_Active = true;
					yacht_Sprite_Light.alpha = 0;
				}
			} else {
				// Once the ball has faded out, the player's jump starts from above and to the left
				// of the yacht.
				mobile_LightBall_Sprite.alpha -= TiMe (mobile_LightBall_Expand_Alpha_Speed);
				if (mobile_LightBall_Sprite.alpha <= 0) {
					StepTO (step_Player_JumpIn, 0);
					Mobile_LightBall_Disadbled ();
					
					player_Obj.SetActive (true);
					PosSet (player_Obj, PSS(player_JumpIn_Pos_X_Start), PSS(player_JumpIn_Pos_Y_Start));
					
					player_Pos_X_Standard = PosX (player_Obj);
					player_Pos_Y_Standard = PosY (player_Obj);
					// The landing target is fixed from the yacht position at this moment.
					player_Pos_X_Target = PosX (yacht_Obj) + PSS(player_JumpIn_Pos_X_Target_BaseOn_Yacht);
					player_Pos_Y_Target = PosY (yacht_Obj) + PSS(player_JumpIn_Pos_Y_Target_BaseOn_Yacht);
					player_Anim_Pos_X = AnimationCurve.Linear (0, player_Pos_X_Standard, player_JumpIn_Time, player_Pos_X_Target);
					
					player_Step = 0;
					player_Sprite_Step = 1;
					player_Sprite_Step_Max = player_Sprite_Step_Max_Jump;
					player_Sprite_Timer = 0;
					player_Sprite_Time = player_Sprite_Time_Jump;
					player_SpriteName = player_SpriteName_Jump;
					SpriteRefresh (ref player_Sprite, player_SpriteName, player_Sprite_Step);
					player_Sprite_IsActive = true;
					// Afterimages are reset with no drift.
					Player_ResidueShadow_Init (0);
					
					sound.Play (sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume);
				}
			}
		} else if (step == step_Player_JumpIn) {
			TiMerRun ();
			
			// Switches to the fall frames once, at 0.35 s, while the jump continues.
			if (player_Step == 0 && timer >= player_JumpIn_Fall_Time) {
				player_Step += 1;
				player_Sprite_Step = 1;
				player_Sprite_Step_Max = player_Sprite_Step_Max_Fall;
				player_Sprite_Timer = 0;
				player_Sprite_Time = player_Sprite_Time_Fall;
				player_SpriteName = player_SpriteName_Fall;
				SpriteRefresh (ref player_Sprite, player_SpriteName, player_Sprite_Step);
			}
			
			if (timer >= player_JumpIn_Time) {
				// Landing at 0.6 s: the player is hidden, the yacht shows the crewed standby
				// sprite, and a shake effect and sound play.
				StepTO (step_Yacht_Shake, player_JumpIn_Time);
				
				PosSet (player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				Player_Disadbled ();
				
			    player_Step = 2;
				// For player_Step 2 this builds the prefix Sea_Player_Yacht_Standby_2_.
				yacht_SpriteName = yacht_SpriteName_Yacht_Standby + player_Step + "_";
				SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
				
				main.Effect_Activate (main.effect_Number_Yacht_Shake, main.effect_State_Yacht_Shake, PosX (yacht_Obj), PosY(yacht_Obj));
				sound.Play (sound.se_Yacht_Fall, ref sound.volume_Se_Yacht_Fall, sound_Se_Yacht_Fall_Volume);
			} else {
				PosSet (player_Obj, player_Anim_Pos_X.Evaluate (timer), player_Pos_Y_Standard + PSS(player_JumpIn_Anim_Pos_Y.Evaluate (timer)));
				// Drops afterimages of the current player frame at depth 50.
				Player_ResidueShadow_Timer (PosX (player_Obj), PosY (player_Obj), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, 50);
			}
		}  else if (step == step_Yacht_Shake) {
			TiMerRun ();
			// The shake step waits player_JumpIn_Time, 0.6 s. It then parks the script at
			// step_Yacht_Startup, which has no branch here, until Input_Began sees a tap.
			if (timer >= player_JumpIn_Time) {
				StepTO (step_Yacht_Startup, player_JumpIn_Time);
				
				yacht_Obj_Shake.transform.localPosition = Vector3.zero;
				
			    player_Step = 2;
				yacht_SpriteName = yacht_SpriteName_Yacht_Standby + player_Step + "_";
				SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
				
				main.Action_Activate (main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
			} else {
				// The shake offset from the curve goes on the shake child only.
				PosSetY (yacht_Obj_Shake, PSS(yacht_Shake_Anim_Pos_Y.Evaluate (timer)));
			}
		} else if (step == step_Yacht_Startup + 1) {
			// Startup ramp after the first tap: light and scroll follow the linear curves built in
			// Input_Began for 1 s, then settle at their standard values.
			TiMerRun ();

			if (timer >= yacht_Startup_Time) {
				StepTO (step_Yacht_Forward, yacht_Startup_Time);

				yacht_Light_Alpha = yacht_Light_Alpha_Standard;
				bg_Scroll_Speed = bg_Scroll_Speed_Standard;
			} else {
				yacht_Light_Alpha = yacht_Light_Anim_Alpha.Evaluate (timer);
				bg_Scroll_Speed = bg_Scroll_Anim_Speed.Evaluate (timer);
			}
		} else if (step == step_Yacht_Forward) {
			TiMerRun ();
			
			if (timer >= yacht_Forward_Time) {
				// After 5 s of cruising, the ship is reactivated at its entry X and its engine
				// fades in over 4 s.
				StepTO (step_Ship_Appear, yacht_Forward_Time);
				
				Ship_Activate ();
				sound.Fade_Activate (ref sound.isFade_Se_Ship_Engine, sound_Se_Ship_Engine_Fade_Time, 0, sound_Se_Ship_Engine_Volume, ref sound.timer_Se_Ship_Engine, ref sound.time_Se_Ship_Engine, ref sound.anim_Se_Ship_Engine);
				sound.Play (sound.se_Ship_Engine);
			}
		} else if (step == step_Ship_Appear) {
			// The ship slides left until it reaches or passes the stop X, where it is snapped to
			// the stop.
			float x = PosX (ship_Obj) - TiMe (PSS(Ship_Appear_Ship_Move_Speed));
			if (x <= PSS(Ship_Appear_Ship_Pos_X_Target)) {
				StepTO (step_Ship_Spotlight_A, 0);
				PosSetX (ship_Obj, PSS(Ship_Appear_Ship_Pos_X_Target));
			} else {
				PosSetX (ship_Obj, x);
			}
		} else if (step == step_Ship_Spotlight_A) {
			// Spotlight A, where route B also starts. After the wait, enemy 0's current Y becomes
			// the base for its hops.
			TiMerRun ();
			if (timer >= ship_Spotlight_A_Time_WaitTo_Jump) {
				StepNexT (ship_Spotlight_A_Time_WaitTo_Jump);
				ship_Enemy_Jump_Pos_Y_Standard = PosY (ship_Enemy_Obj[0]);
			}
		} else if (step == step_Ship_Spotlight_A + 1) {
			// Two identical hop sub-steps of 0.3 s each. They add the jump curve to the base Y and
			// snap back to it at the end.
			TiMerRun ();
			if (timer >= ship_Enemy_Jump_Time) {
				StepNexT (ship_Enemy_Jump_Time);
				PosSetY (ship_Enemy_Obj[0], ship_Enemy_Jump_Pos_Y_Standard);
			} else {
				PosSetY (ship_Enemy_Obj[0], ship_Enemy_Jump_Pos_Y_Standard + PSS(ship_Enemy_Anim_Jump.Evaluate (timer)));
			}
		} else if (step == step_Ship_Spotlight_A + 2) {
			TiMerRun ();
			if (timer >= ship_Enemy_Jump_Time) {
				StepNexT (ship_Enemy_Jump_Time);
				PosSetY (ship_Enemy_Obj[0], ship_Enemy_Jump_Pos_Y_Standard);
			} else {
				PosSetY (ship_Enemy_Obj[0], ship_Enemy_Jump_Pos_Y_Standard + PSS(ship_Enemy_Anim_Jump.Evaluate (timer)));
			}
		} else if (step == step_Ship_Spotlight_A + 3) {
			TiMerRun ();
			if (timer >= ship_Spotlight_A_Time_WaitTo_Move) {
				StepNexT (ship_Spotlight_A_Time_WaitTo_Move);
			}
		} else if (step == step_Ship_Spotlight_A + 4) {
			// Enemy 0 walks left. At X -19.5, lamp A lights in the mode's light color with its
			// current alpha kept, the beam starts at angle 0 and the screen flashes.
			float x = PosX (ship_Enemy_Obj[0]) - TiMe (PSS(ship_Enemy_Move_Speed));
			if (x <= PSS(ship_Spotlight_A_Enemy_Pos_X_Target)) {
				StepTO (step_Ship_Spotlight_B, 0);
				PosSetX (ship_Enemy_Obj[0], PSS(ship_Spotlight_A_Enemy_Pos_X_Target));

				SpriteRefresh (ref ship_Light_A_Sprite, ship_Light_SpriteName_On, 0);
				ship_Light_A_Sprite.color = new Color (light_Color.r, light_Color.g, light_Color.b, ship_Light_A_Sprite.alpha);
				ship_Light_A_Spotlight_Obj.SetActive (true);
				ship_Spotlight_A_Angle = 0;
				ship_Spotlight_A_IsActive = true;
				
				Screen_Color_Activate ();
				
				sound.Play (sound.se_Spot_Light, ref sound.volume_Se_Spot_Light, sound_Se_Spot_Light_Volume);
			} else {
				PosSetX (ship_Enemy_Obj[0], x);
			}
		} else if (step == step_Ship_Spotlight_B) {
			// Spotlight B repeats A with enemy 10: one hop and a walk to the right.
			TiMerRun ();
			if (timer >= ship_Spotlight_B_Time_WaitTo_Jump) {
				StepNexT (ship_Spotlight_B_Time_WaitTo_Jump);
				ship_Enemy_Jump_Pos_Y_Standard = PosY (ship_Enemy_Obj[10]);
			}
		} else if (step == step_Ship_Spotlight_B + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Jump_Time) {
				StepNexT (ship_Enemy_Jump_Time);
				PosSetY (ship_Enemy_Obj[10], ship_Enemy_Jump_Pos_Y_Standard);
			} else {
				PosSetY (ship_Enemy_Obj[10], ship_Enemy_Jump_Pos_Y_Standard + PSS(ship_Enemy_Anim_Jump.Evaluate (timer)));
			}
		} else if (step == step_Ship_Spotlight_B + 2) {
			TiMerRun ();
			if (timer >= ship_Spotlight_B_Time_WaitTo_Move) {
				StepNexT (ship_Spotlight_B_Time_WaitTo_Move);
			}
		} else if (step == step_Ship_Spotlight_B + 3) {
			float x = PosX (ship_Enemy_Obj[10]) + TiMe (PSS(ship_Enemy_Move_Speed));
			if (x >= PSS(ship_Spotlight_B_Enemy_Pos_X_Target)) {
				StepTO (step_Enemy_Wave_1_Appear, 0);
				PosSetX (ship_Enemy_Obj[10], PSS(ship_Spotlight_B_Enemy_Pos_X_Target));

				SpriteRefresh (ref ship_Light_B_Sprite, ship_Light_SpriteName_On, 0);
				ship_Light_B_Sprite.color = new Color (light_Color.r, light_Color.g, light_Color.b, ship_Light_B_Sprite.alpha);
				ship_Light_B_Spotlight_Obj.SetActive (true);
				ship_Spotlight_B_Angle = 0;
				ship_Spotlight_B_IsActive = true;
				
				Screen_Color_Activate ();
				
				sound.Play (sound.se_Spot_Light, ref sound.volume_Se_Spot_Light, sound_Se_Spot_Light_Volume);
			} else {
				PosSetX (ship_Enemy_Obj[10], x);
			}
		} else if (step == step_Enemy_Wave_1_Appear) {
			// Wave 1: enemy 9 is placed 3 units right of and 3 units below its target, after PSS,
			// at alpha 0.
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_1_Appear_Time_WaitTo_Appear) {
				StepNexT (ship_Enemy_Wave_1_Appear_Time_WaitTo_Appear);
				step_Second = 0;
				step_Third = 0;
				
				ship_Enemy_1_Anim_Pos_X = AnimationCurve.Linear (0, PSS(ship_Enemy_10_Pos_X_Target) + PSS(ship_Enemy_Appear_Distance), ship_Enemy_Appear_Time, PSS(ship_Enemy_10_Pos_X_Target));
				ship_Enemy_1_Anim_Pos_Y = AnimationCurve.Linear (0, PSS(ship_Enemy_10_Pos_Y) - PSS(ship_Enemy_Appear_Distance), ship_Enemy_Appear_Time, PSS(ship_Enemy_10_Pos_Y));
				ship_Enemy_1_Anim_Alpha = AnimationCurve.Linear (0, 0, ship_Enemy_Appear_Time, 1);
				
				ship_Enemy_Obj[9].SetActive (true);
				PosSet (ship_Enemy_Obj[9], PSS(ship_Enemy_10_Pos_X_Target) + PSS(ship_Enemy_Appear_Distance), PSS(ship_Enemy_10_Pos_Y) - PSS(ship_Enemy_Appear_Distance));
				ship_Enemy_Sprite[9].alpha = 0;
			}
		} else if (step == step_Enemy_Wave_1_Appear + 1) {
			// During enemy 9's 0.5 s fade-in, enemies 0 and 10 walk toward their firing spots.
			// Each flag stops its own walker.
			if (step_Second == 0) {
				float x1 = PosX (ship_Enemy_Obj[0]) + TiMe (PSS(ship_Enemy_Move_Speed));
				if (x1 >= PSS(ship_Enemy_1_Pos_X_Target)) {
					step_Second += 1;
					PosSetX (ship_Enemy_Obj[0], PSS(ship_Enemy_1_Pos_X_Target));
				} else {
					PosSetX (ship_Enemy_Obj[0], x1);
				}
			}
			if (step_Third == 0) {
				float x2 = PosX (ship_Enemy_Obj[10]) - TiMe (PSS(ship_Enemy_Move_Speed));
				if (x2 <= PSS(ship_Enemy_11_Pos_X_Target)) {
					step_Third += 1;
					PosSetX (ship_Enemy_Obj[10], PSS(ship_Enemy_11_Pos_X_Target));
				} else {
					PosSetX (ship_Enemy_Obj[10], x2);
				}
			}

			TiMerRun ();
			// At the end every enemy is snapped to its final spot, in case a walker has not
			// arrived within 0.5 s.
			if (timer >= ship_Enemy_Appear_Time) {
				StepTO (step_Enemy_Wave_1_Fire, ship_Enemy_Appear_Time);

				PosSet (ship_Enemy_Obj[9], PSS(ship_Enemy_10_Pos_X_Target), PSS(ship_Enemy_10_Pos_Y));
				ship_Enemy_Sprite[9].alpha = 1;
				
				PosSetX (ship_Enemy_Obj[0], PSS(ship_Enemy_1_Pos_X_Target));
				PosSetX (ship_Enemy_Obj[10], PSS(ship_Enemy_11_Pos_X_Target));
			} else {
				PosSet (ship_Enemy_Obj[9], ship_Enemy_1_Anim_Pos_X.Evaluate (timer), ship_Enemy_1_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[9].alpha = ship_Enemy_1_Anim_Alpha.Evaluate (timer);
			}
		} else if (step == step_Enemy_Wave_1_Fire) {
			TiMerRun ();
			// Enemies 0, 9 and 10 start firing on random reloads; Ship_Enemy_Update does the
			// shooting.
			if (timer >= ship_Enemy_Wave_1_Fire_Time_WaitTo_Fire) {
				StepNexT (ship_Enemy_Wave_1_Fire_Time_WaitTo_Fire);
				
				Ship_Enemy_Activate (0);
				Ship_Enemy_Activate (9);
				Ship_Enemy_Activate (10);
			}
		} else if (step == step_Enemy_Wave_1_Fire + 1) {
			TiMerRun ();
			// After 3 s the three stop firing. Bullets already in flight finish normally.
			if (timer >= ship_Enemy_Wave_1_Fire_Time_Length) {
				StepTO (step_Enemy_Wave_2_Appear, ship_Enemy_Wave_1_Fire_Time_Length);

				ship_Enemy_IsActive[0] = false;
				ship_Enemy_IsActive[9] = false;
				ship_Enemy_IsActive[10] = false;
			}
		} else if (step == step_Enemy_Wave_2_Appear) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_2_Appear_Time_WaitTo_Appear) {
				StepNexT (ship_Enemy_Wave_2_Appear_Time_WaitTo_Appear);
				// Wave 2 enemies fade in two stages: enemy 8 first, then enemies 2 and 5 together,
				// each sliding from an offset start. The shared curve slots are rebuilt only after
				// the previous enemy has been snapped into place.
				Ship_Enemy_Appear (ref ship_Enemy_1_Anim_Pos_X, ref ship_Enemy_1_Anim_Pos_Y, ref ship_Enemy_1_Anim_Alpha, ship_Enemy_9_Pos_X_Target, ship_Enemy_9_Pos_Y, Gp.left, 8);
			}
		} else if (step == step_Enemy_Wave_2_Appear + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Appear_Time) {
				StepNexT (ship_Enemy_Appear_Time);
				PosSet (ship_Enemy_Obj[8], PSS(ship_Enemy_9_Pos_X_Target), PSS(ship_Enemy_9_Pos_Y));
				ship_Enemy_Sprite[8].alpha = 1;
				
				Ship_Enemy_Appear (ref ship_Enemy_1_Anim_Pos_X, ref ship_Enemy_1_Anim_Pos_Y, ref ship_Enemy_1_Anim_Alpha, ship_Enemy_3_Pos_X_Target, ship_Enemy_3_Pos_Y, Gp.left, 2);
				Ship_Enemy_Appear (ref ship_Enemy_2_Anim_Pos_X, ref ship_Enemy_2_Anim_Pos_Y, ref ship_Enemy_2_Anim_Alpha, ship_Enemy_6_Pos_X_Target, ship_Enemy_6_Pos_Y, Gp.right, 5);
			} else {
				PosSet (ship_Enemy_Obj[8], ship_Enemy_1_Anim_Pos_X.Evaluate (timer), ship_Enemy_1_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[8].alpha = ship_Enemy_1_Anim_Alpha.Evaluate (timer);
			}
		} else if (step == step_Enemy_Wave_2_Appear + 2) {
			TiMerRun ();
			if (timer >= ship_Enemy_Appear_Time) {
				StepTO (step_Enemy_Wave_2_Fire, ship_Enemy_Appear_Time);

				PosSet (ship_Enemy_Obj[2], PSS(ship_Enemy_3_Pos_X_Target), PSS(ship_Enemy_3_Pos_Y));
				ship_Enemy_Sprite[2].alpha = 1;
				
				PosSet (ship_Enemy_Obj[5], PSS(ship_Enemy_6_Pos_X_Target), PSS(ship_Enemy_6_Pos_Y));
				ship_Enemy_Sprite[5].alpha = 1;
			} else {
				PosSet (ship_Enemy_Obj[2], ship_Enemy_1_Anim_Pos_X.Evaluate (timer), ship_Enemy_1_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[2].alpha = ship_Enemy_1_Anim_Alpha.Evaluate (timer);
				
				PosSet (ship_Enemy_Obj[5], ship_Enemy_2_Anim_Pos_X.Evaluate (timer), ship_Enemy_2_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[5].alpha = ship_Enemy_2_Anim_Alpha.Evaluate (timer);
			}
		} else if (step == step_Enemy_Wave_2_Fire) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_2_Fire_Time_WaitTo_Fire) {
				StepNexT (ship_Enemy_Wave_2_Fire_Time_WaitTo_Fire);
				
				// Six enemies fire in wave 2.
				Ship_Enemy_Activate (0);
				Ship_Enemy_Activate (2);
				Ship_Enemy_Activate (5);
				Ship_Enemy_Activate (8);
				Ship_Enemy_Activate (9);
				Ship_Enemy_Activate (10);
			}
		} else if (step == step_Enemy_Wave_2_Fire + 1) {
			TiMerRun ();
			// After 2 s, the next shot is marked to hit the yacht. Step 150 has no branch, so the
			// script waits until that bullet lands and Yacht_Explode_Activate moves it to 151.
			if (timer >= ship_Enemy_Wave_2_Fire_Time_WaitTo_Hit_Yacht) {
				StepTO (step_Enemy_Wave_2_Hit_Yacht, ship_Enemy_Wave_2_Fire_Time_WaitTo_Hit_Yacht);
				
				hit_IsActive = true;
				hit_State = hit_State_Yacht;
			}
		} else if (step == step_Enemy_Wave_2_Hit_Yacht + 1) {
			TiMerRun ();
			// Step 151: 2 more seconds of fire, then all six enemies stop and wave 3 begins.
			if (timer >= ship_Enemy_Wave_2_Fire_Time_Length) {
				StepTO (step_Enemy_Wave_3_Appear, ship_Enemy_Wave_2_Fire_Time_Length);

				ship_Enemy_IsActive[0] = false;
				ship_Enemy_IsActive[2] = false;
				ship_Enemy_IsActive[5] = false;
				ship_Enemy_IsActive[8] = false;
				ship_Enemy_IsActive[9] = false;
				ship_Enemy_IsActive[10] = false;
			}
		} else if (step == step_Enemy_Wave_3_Appear) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Appear_Time_WaitTo_Appear) {
				StepNexT (ship_Enemy_Wave_3_Appear_Time_WaitTo_Appear);
				// Wave 3: enemy 6 fades in, then enemies 1 and 4, then 3 and 7, using the same two
				// curve slots.
				Ship_Enemy_Appear (ref ship_Enemy_1_Anim_Pos_X, ref ship_Enemy_1_Anim_Pos_Y, ref ship_Enemy_1_Anim_Alpha, ship_Enemy_7_Pos_X_Target, ship_Enemy_7_Pos_Y, Gp.right, 6);
			}
		} else if (step == step_Enemy_Wave_3_Appear + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Appear_Time) {
				StepNexT (ship_Enemy_Appear_Time);
				PosSet (ship_Enemy_Obj[6], PSS(ship_Enemy_7_Pos_X_Target), PSS(ship_Enemy_7_Pos_Y));
				ship_Enemy_Sprite[6].alpha = 1;
				
				Ship_Enemy_Appear (ref ship_Enemy_1_Anim_Pos_X, ref ship_Enemy_1_Anim_Pos_Y, ref ship_Enemy_1_Anim_Alpha, ship_Enemy_2_Pos_X_Target, ship_Enemy_2_Pos_Y, Gp.left, 1);
				Ship_Enemy_Appear (ref ship_Enemy_2_Anim_Pos_X, ref ship_Enemy_2_Anim_Pos_Y, ref ship_Enemy_2_Anim_Alpha, ship_Enemy_5_Pos_X_Target, ship_Enemy_5_Pos_Y, Gp.right, 4);
			} else {
				PosSet (ship_Enemy_Obj[6], ship_Enemy_1_Anim_Pos_X.Evaluate (timer), ship_Enemy_1_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[6].alpha = ship_Enemy_1_Anim_Alpha.Evaluate (timer);
			}
		} else if (step == step_Enemy_Wave_3_Appear + 2) {
			TiMerRun ();
			if (timer >= ship_Enemy_Appear_Time) {
				StepNexT (ship_Enemy_Appear_Time);
				PosSet (ship_Enemy_Obj[1], PSS(ship_Enemy_2_Pos_X_Target), PSS(ship_Enemy_2_Pos_Y));
				ship_Enemy_Sprite[1].alpha = 1;
				
				PosSet (ship_Enemy_Obj[4], PSS(ship_Enemy_5_Pos_X_Target), PSS(ship_Enemy_5_Pos_Y));
				ship_Enemy_Sprite[4].alpha = 1;
				
				Ship_Enemy_Appear (ref ship_Enemy_1_Anim_Pos_X, ref ship_Enemy_1_Anim_Pos_Y, ref ship_Enemy_1_Anim_Alpha, ship_Enemy_4_Pos_X_Target, ship_Enemy_4_Pos_Y, Gp.left, 3);
				Ship_Enemy_Appear (ref ship_Enemy_2_Anim_Pos_X, ref ship_Enemy_2_Anim_Pos_Y, ref ship_Enemy_2_Anim_Alpha, ship_Enemy_8_Pos_X_Target, ship_Enemy_8_Pos_Y, Gp.right, 7);
			} else {
				PosSet (ship_Enemy_Obj[1], ship_Enemy_1_Anim_Pos_X.Evaluate (timer), ship_Enemy_1_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[1].alpha = ship_Enemy_1_Anim_Alpha.Evaluate (timer);
				
				PosSet (ship_Enemy_Obj[4], ship_Enemy_2_Anim_Pos_X.Evaluate (timer), ship_Enemy_2_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[4].alpha = ship_Enemy_2_Anim_Alpha.Evaluate (timer);
			}
		} else if (step == step_Enemy_Wave_3_Appear + 3) {
			TiMerRun ();
			if (timer >= ship_Enemy_Appear_Time) {
				StepTO (step_Enemy_Wave_3_Fire, ship_Enemy_Appear_Time);

				PosSet (ship_Enemy_Obj[3], PSS(ship_Enemy_4_Pos_X_Target), PSS(ship_Enemy_4_Pos_Y));
				ship_Enemy_Sprite[3].alpha = 1;
				
				PosSet (ship_Enemy_Obj[7], PSS(ship_Enemy_8_Pos_X_Target), PSS(ship_Enemy_8_Pos_Y));
				ship_Enemy_Sprite[7].alpha = 1;
			} else {
				PosSet (ship_Enemy_Obj[3], ship_Enemy_1_Anim_Pos_X.Evaluate (timer), ship_Enemy_1_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[3].alpha = ship_Enemy_1_Anim_Alpha.Evaluate (timer);
				
				PosSet (ship_Enemy_Obj[7], ship_Enemy_2_Anim_Pos_X.Evaluate (timer), ship_Enemy_2_Anim_Pos_Y.Evaluate (timer));
				ship_Enemy_Sprite[7].alpha = ship_Enemy_2_Anim_Alpha.Evaluate (timer);
			}
		} else if (step == step_Enemy_Wave_3_Fire) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Fire_Time_WaitTo_Fire) {
				StepNexT (ship_Enemy_Wave_3_Fire_Time_WaitTo_Fire);
				
				// Every enemy slot fires. None is switched off afterwards in the script, so shots
				// continue through the exit, and the zoom fades the gun sound only to 0.03.
				for (int i = 0; i < ship_Enemy_IsActive.Length; i++) {
					Ship_Enemy_Activate (i);
				}
			}
		} else if (step == step_Enemy_Wave_3_Fire + 1) {
			TiMerRun ();
			// Yacht hit 1: step 180 waits for the bullet to land. The explosion then moves the
			// script to 181 and raises smoke to level 2.
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Yacht_1) {
				StepTO (step_Enemy_Wave_3_Hit_Yacht_1, ship_Enemy_Wave_3_Time_WaitTo_Hit_Yacht_1);
				
				hit_IsActive = true;
				hit_State = hit_State_Yacht;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Yacht_1 + 1) {
			TiMerRun ();
			// Screen hit: Bullet_Activate advances 190 to 191 as soon as the redirected bullet is
			// fired, so the next wait starts at once rather than at landing.
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_1) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_1, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_1);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_1 + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_2) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_2, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_2);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_2 + 1) {
			TiMerRun ();
			// Yacht hit 2 raises smoke to level 3 when its bullet lands.
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Yacht_2) {
				StepTO (step_Enemy_Wave_3_Hit_Yacht_2, ship_Enemy_Wave_3_Time_WaitTo_Hit_Yacht_2);
				
				hit_IsActive = true;
				hit_State = hit_State_Yacht;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Yacht_2 + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_3) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_3, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_3);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_3 + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_4) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_4, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_4);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_4 + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_5) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_5, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_5);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_5 + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_6) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_6, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_6);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_6 + 1) {
			TiMerRun ();
			if (timer >= ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_7) {
				StepTO (step_Enemy_Wave_3_Hit_Screen_7, ship_Enemy_Wave_3_Time_WaitTo_Hit_Screen_7);
				
				hit_IsActive = true;
				hit_State = hit_State_Screen;
			}
		} else if (step == step_Enemy_Wave_3_Hit_Screen_7 + 1) {
			TiMerRun ();
			// After 3 s the script waits at step_Leave_Move for a tap; main.Action_Activate is
			// called here with a delay of 0.
			if (timer >= ship_Enemy_Wave_3_Fire_Time_Length) {
				StepTO (step_Leave_Move, ship_Enemy_Wave_3_Fire_Time_Length);
				
				main.Action_Activate (0, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
			}
		} else if (step == step_Leave_Move + 1) {
			// Exit run: the yacht moves right by TiMe of PSS(80) until X PSS(200), then tail and
			// smoke emission stop. Puffs and tails already out keep fading as usual.
			float x = PosX (yacht_Obj) + TiMe (PSS(leave_Yacht_Move_Speed));
			if (x >= PSS(leave_Yacht_Move_Target)) {
				StepNexT (0);
				PosSetX (yacht_Obj, PSS(leave_Yacht_Move_Target));
				
				yacht_Water_Effect_Tail_Pack_IsActive = false;
				yacht_Smoke_Pack_IsActive = false;
			} else {
				PosSetX (yacht_Obj, x);
			}
		} else if (step == step_Leave_Move + 2) {
			TiMerRun ();
			if (timer >= leave_Yacht_Time_WaitTo_ZoomIn) {
				// Zoom start: input is turned off, the camera animation begins and the fade curve
				// is built. Music, waves and both engines fade to 0 over 2 s.
				StepTO (step_Leave_ZoomIn, leave_Yacht_Time_WaitTo_ZoomIn);
				
				main.is_CanTouchUI = false;
				main.Camera_Animation (leave_ZoomIn_Time, PSS(leave_ZoomIn_Pos_X_Target), PSS(leave_ZoomIn_Pos_Y_Target), leave_ZoomIn_CameraSize_Target);
				leave_ZoomIn_Fade_Anim_Alpha = AnimationCurve.Linear (leave_ZoomIn_Fade_Out_Start_Time, 0, leave_ZoomIn_Time, 1);
				
				sound.Fade_Activate (ref sound.isFade_Bgm_Sea_Loop, leave_ZoomIn_Time, sound.bgm_Sea_Loop.volume, 0, ref sound.timer_Bgm_Sea_Loop, ref sound.time_Bgm_Sea_Loop, ref sound.anim_Bgm_Sea_Loop);
				sound.Fade_Activate (ref sound.isFade_Bgs_Wave_Sea, leave_ZoomIn_Time, sound.volume_Bgs_Wave_Sea, 0, ref sound.timer_Bgs_Wave_Sea, ref sound.time_Bgs_Wave_Sea, ref sound.anim_Bgs_Wave_Sea);
				sound.Fade_Activate (ref sound.isFade_Se_Yacht_Engine, leave_ZoomIn_Time, sound.volume_Se_Yacht_Engine, 0, ref sound.timer_Se_Yacht_Engine, ref sound.time_Se_Yacht_Engine, ref sound.anim_Se_Yacht_Engine);
				sound.Fade_Activate (ref sound.isFade_Se_Ship_Engine, leave_ZoomIn_Time, sound.volume_Se_Ship_Engine, 0, ref sound.timer_Se_Ship_Engine, ref sound.time_Se_Ship_Engine, ref sound.anim_Se_Ship_Engine);
				sound.Fade_Activate (ref sound.isFade_Se_Gun_Fire_Short, leave_ZoomIn_Time, sound.volume_Se_Gun_Fire_Short, sound_Se_Gun_Fire_Short_Volume_End, ref sound.timer_Se_Gun_Fire_Short, ref sound.time_Se_Gun_Fire_Short, ref sound.anim_Se_Gun_Fire_Short);
			}
		} else if (step == step_Leave_ZoomIn) {
			TiMerRun ();
			// Before 1.5 s the fade curve returns its first key value, 0, so the screen darkens
			// only in the last 0.5 s.
			if (timer < leave_ZoomIn_Time) {
				main.Camera_Refresh (timer);
				
				main.fade_Sprite.alpha = leave_ZoomIn_Fade_Anim_Alpha.Evaluate (timer);
			} else {
				// At 2 s the camera is set to its target and the screen is black. The deck scene
				// matching color mode 0 to 5 then loads; any other mode loads nothing.
				StepNexT (leave_ZoomIn_Time);
				main.Camera_Target ();
				main.fade_Sprite.alpha = 1;
				
				Gp.scene = Gp.scene_Deck_A;
				
				if (Gp.color_Mode == 0) {
					Application.LoadLevel ("Grayscale_Deck");
				} else if (Gp.color_Mode == 1) {
					Application.LoadLevel ("Purple_Deck");
				} else if (Gp.color_Mode == 2) {
					Application.LoadLevel ("Brown_Deck");
				} else if (Gp.color_Mode == 3) {
					Application.LoadLevel ("Red_Deck");
				} else if (Gp.color_Mode == 4) {
					Application.LoadLevel ("Blue_Deck");
				} else if (Gp.color_Mode == 5) {
					Application.LoadLevel ("Green_Deck");
				}
			}
		}
	}

	// Input
	public void Input_Began ()
	{
		// Touch start. The move target is refreshed first, but yacht_IsCanControl is still false
		// at the startup wait, so the first tap only starts the yacht.
		main.Touch_Began ();
		
		if (main.is_Pause == false) {
			Yacht_Move_Target_Refresh ();
			
			// Startup tap: moves to the 1 s ramp, switches the yacht to active sprites and curves,
			// and starts the wake tails. It also builds the linear light and scroll ramps that
			// Chart_Update follows.
			if (step == step_Yacht_Startup) {
				StepNexT (0);
				
				main.Action_Disadbled ();
				
				yacht_IsCanControl = true;
				
				// The sprite step is kept, so the hull animation continues from its current frame.
				yacht_Sprite_Timer = 0;
				yacht_Sprite_Time = yacht_Sprite_Time_Active;
				yacht_Water_Effect_Sprite_Timer = 0;
				yacht_Water_Effect_Sprite_Time = yacht_Water_Effect_Sprite_Time_Active;
				yacht_SpriteName = yacht_SpriteName_Yacht_Full_Front;
				yacht_SpriteName_Water_Effect_Back = yacht_SpriteName_Water_Effect_Back_Active;
				yacht_SpriteName_Water_Effect_Front = yacht_SpriteName_Water_Effect_Front_Active;
				SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Water_Effect_Back, yacht_SpriteName_Water_Effect_Back, yacht_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Water_Effect_Front, yacht_SpriteName_Water_Effect_Front, yacht_Sprite_Step);
				
				yacht_Anim_State = yacht_Anim_State_Active;
				yacht_Anim_Step = 0;
				yacht_Anim_Timer = 0;
				yacht_Anim_Time = yacht_Anim_Time_Active;
				yacht_Anim_Pos_X = yacht_Anim_Pos_X_Active;
				yacht_Anim_Pos_Y = yacht_Anim_Pos_Y_Active;
				yacht_Anim_Angle = yacht_Anim_Angle_Active;
				yacht_Anim_Camera_Angle = yacht_Anim_Camera_Angle_Active;
				yacht_Wave_Timer = 0;
				
				yacht_Water_Effect_Tail_Order = -1;
				yacht_Water_Effect_Tail_Timer = yacht_Water_Effect_Tail_Time;
				yacht_Water_Effect_Tail_Obj_Pack.SetActive (true);
				for (int i = 0; i < yacht_Water_Effect_Tail_Obj.Length; i++) {
					yacht_Water_Effect_Tail_Obj[i].SetActive (false);
					yacht_Water_Effect_Tail_Sprite_IsActive[i] = false;
				}
				yacht_Water_Effect_Tail_Pack_IsActive = true;
				yacht_Water_Effect_Tail_IsActive = true;
				
				yacht_Light_Alpha = 0;
				yacht_Sprite_Light.alpha = yacht_Light_Alpha;
				Yacht_Light_Activate ();
				yacht_Light_Anim_Alpha = AnimationCurve.Linear (0, 0, yacht_Startup_Time, yacht_Light_Alpha_Standard);

				bg_Scroll_Speed = bg_Scroll_Speed_Start;
				bg_Scroll_IsActive = true;
				bg_Scroll_Anim_Speed = AnimationCurve.Linear (0, bg_Scroll_Speed_Start, yacht_Startup_Time, bg_Scroll_Speed_Standard);
				
				sound.Fade_Activate (ref sound.isFade_Se_Yacht_Engine, sound_Fade_In_Time, 0, sound_Se_Yacht_Engine_Volume, ref sound.timer_Se_Yacht_Engine, ref sound.time_Se_Yacht_Engine, ref sound.anim_Se_Yacht_Engine);
				sound.Play (sound.se_Yacht_Engine);
			} else if (step == step_Leave_Move) {
				StepNexT (0);
				
				main.Action_Disadbled ();
				
				yacht_IsCanControl = false;
				
				yacht_Anim_Step = 0;
				yacht_Anim_Timer = 0;
				yacht_Water_Effect_Tail_Time = yacht_Water_Effect_Tail_Time_End;
				
				sound.Play (sound.se_Yacht_Dash, ref sound.volume_Se_Yacht_Dash, sound_Se_Yacht_Dash_Volume);
			}
		}
	}
	public void Sea_Input_Stationary ()
	{
		// Held touch: keeps the move target under the finger on every frame this is called.
		if (main.is_Pause == false) {
			Yacht_Move_Target_Refresh ();
		}
	}

	// UI
	private void UI_Init ()
	{
		// The pause button is shown in white, at alpha 0.2 when the UI flag is set and invisible
		// otherwise.
		main.ui_Obj_Button_Pause.SetActive (true);
		main.ui_Sprite_Button_Pause.color = Color.white;
		if (Gp.is_UI) {
			main.ui_Sprite_Button_Pause.alpha = ui_Alpha;
		} else {
			main.ui_Sprite_Button_Pause.alpha = 0;
		}
	}

	// Background
	private void Background_Init ()
	{
		// Layers return to the origin and scrolling stops until the yacht starts; wave frames
		// restart at 1.
		bg_Scroll_IsActive = false;
		bg_Scroll_Speed = 0;
		bg_obj_Star.transform.localPosition = Vector3.zero;
		bg_obj_Build.transform.localPosition = Vector3.zero;
		bg_obj_Light.transform.localPosition = Vector3.zero;
		
		bg_Wave_Sprite_Step = 1;
		bg_Wave_Sprite_Timer = 0;
		SpriteRefresh (ref bg_Sprite_Wave_A, bg_Wave_A_SpriteName, bg_Wave_Sprite_Step);
		SpriteRefresh (ref bg_Sprite_Wave_B, bg_Wave_B_SpriteName, bg_Wave_Sprite_Step);
		bg_obj_Wave.transform.localPosition = Vector3.zero;
	}
	private void Background_Update ()
	{
		// Advances the shared wave frame every 0.1 s, wrapping from 5 back to 1, then scrolls all
		// layers.
		bg_Wave_Sprite_Timer += Time.deltaTime;
		if (bg_Wave_Sprite_Timer >= bg_Wave_Sprite_Time) {
			bg_Wave_Sprite_Timer -= bg_Wave_Sprite_Time;
			if (bg_Wave_Sprite_Step < bg_Wave_Sprite_Step_Max) {
				bg_Wave_Sprite_Step += 1;
			} else {
				bg_Wave_Sprite_Step = 1;
			}
			SpriteRefresh (ref bg_Sprite_Wave_A, bg_Wave_A_SpriteName, bg_Wave_Sprite_Step);
			SpriteRefresh (ref bg_Sprite_Wave_B, bg_Wave_B_SpriteName, bg_Wave_Sprite_Step);
		}

		Background_Loop ();
	}
	private void Background_Loop ()
	{
		// The wave layer moves by a constant drift plus a share of bg_Scroll_Speed, so it drifts
		// even before the scroll starts.
		bg_obj_Wave.transform.localPosition = new Vector3 (PosX (bg_obj_Wave) - TiMe ( PSS(bg_Wave_Scroll_Speed_Standard)) - PSS(bg_Scroll_Speed) * TiMe (bg_Wave_Scroll_Speed_Rate), PosY (bg_obj_Wave), PosZ (bg_obj_Wave));
		if (PosX (bg_obj_Wave) <= PSS(bg_Wave_Loop_Distance) * -1) {
			PosAddX (bg_obj_Wave, PSS(bg_Wave_Loop_Distance));
		}
		
		// Each layer is moved by its rate and wrapped back by its own loop distance: stars 90,
		// buildings 360, lights 180, all through PSS. The light layer uses the building rate.
		if (bg_Scroll_IsActive) {
			bg_obj_Star.transform.localPosition = new Vector3 (PosX (bg_obj_Star) - PSS(bg_Scroll_Speed) * TiMe (bg_Scroll_Speed_Rate_Star), PosY (bg_obj_Star), PosZ (bg_obj_Star));
			bg_obj_Build.transform.localPosition = new Vector3 (PosX (bg_obj_Build) - PSS(bg_Scroll_Speed) * TiMe (bg_Scroll_Speed_Rate_Build), PosY (bg_obj_Build), PosZ (bg_obj_Build));
			bg_obj_Light.transform.localPosition = new Vector3 (PosX (bg_obj_Light) - PSS(bg_Scroll_Speed) * TiMe (bg_Scroll_Speed_Rate_Build), PosY (bg_obj_Light), PosZ (bg_obj_Light));
			if (PosX (bg_obj_Star) <= PSS(bg_Loop_Distance_Star) * -1) {
				PosAddX (bg_obj_Star, PSS(bg_Loop_Distance_Star));
			}
			if (PosX (bg_obj_Build) <= PSS(bg_Loop_Distance_Build) * -1) {
				PosAddX (bg_obj_Build, PSS(bg_Loop_Distance_Build));
			}
			if (PosX (bg_obj_Light) <= PSS(bg_Loop_Distance_Light) * -1) {
				PosAddX (bg_obj_Light, PSS(bg_Loop_Distance_Light));
			}
		}
	}
	private void Object_Color_Init ()
	{
		// Picks the four colors for the color mode; any value outside 0 to 5 keeps the current
		// field values. Sky, stars and sea get the color outright. For the lights only RGB is
		// replaced, and each sprite keeps its existing alpha.
		if (Gp.color_Mode == 0) {
			sky_Color = sky_Color_Grayscale;
			star_Color = star_Color_Grayscale;
			sea_Color = sea_Color_Grayscale;
			light_Color = light_Color_Grayscale;
        } else if (Gp.color_Mode == 1) {
			sky_Color = sky_Color_Purple;
			star_Color = star_Color_Purple;
			sea_Color = sea_Color_Purple;
			light_Color = light_Color_Purple;
        } else if (Gp.color_Mode == 2) {
			sky_Color = sky_Color_Brown;
			star_Color = star_Color_Brown;
			sea_Color = sea_Color_Brown;
			light_Color = light_Color_Brown;
        } else if (Gp.color_Mode == 3) {
			sky_Color = sky_Color_Red;
			star_Color = star_Color_Red;
			sea_Color = sea_Color_Red;
			light_Color = light_Color_Red;
        } else if (Gp.color_Mode == 4) {
			sky_Color = sky_Color_Blue;
			star_Color = star_Color_Blue;
			sea_Color = sea_Color_Blue;
			light_Color = light_Color_Blue;
        } else if (Gp.color_Mode == 5) {
			sky_Color = sky_Color_Green;
			star_Color = star_Color_Green;
			sea_Color = sea_Color_Green;
			light_Color = light_Color_Green;
        }
		sky_Sprite.color = sky_Color;
		star_Sprite.color = star_Color;
		sea_Sprite.color = sea_Color;
		for (int i = 0; i < bg_Light_Sprite.Length; i++) {
			bg_Light_Sprite[i].color = new Color (light_Color.r, light_Color.g, light_Color.b, bg_Light_Sprite[i].alpha);
		}
		yacht_Sprite_Light.color = new Color (light_Color.r, light_Color.g, light_Color.b, yacht_Sprite_Light.alpha);
		ship_Light_A_Spotlight_Sprite.color = new Color (light_Color.r, light_Color.g, light_Color.b, ship_Light_A_Spotlight_Sprite.alpha);
		ship_Light_B_Spotlight_Sprite.color = new Color (light_Color.r, light_Color.g, light_Color.b, ship_Light_B_Spotlight_Sprite.alpha);
	}

	// Screen_Color
	private void Screen_Color_Activate ()
	{
		// Spotlight flash: white overlay at 0.5. The curve's first key is at 0.25 s, so alpha
		// stays at 0.5 for the first quarter, then falls to 0 at 1 s.
		main.screen_Color_Obj.SetActive (true);
		main.screen_Color_Sprite.color = Color.white;
		main.screen_Color_Sprite.alpha = screen_Color_Deck_A_Ship_Light_Alpha;
		main.screen_Color_Anim_Alpha = AnimationCurve.Linear (screen_Color_Time * 0.25f, main.screen_Color_Sprite.alpha, screen_Color_Time, 0);
		screen_Color_Timer = 0;
		screen_Color_Is_Active = true;
	}
	private void Screen_Color_Update ()
	{
		// Drives the overlay from its curve and hides main.screen_Color_Obj after 1 s. The screen
		// break flash also hides that object when it ends, so either effect ending hides the
		// shared overlay.
		if (screen_Color_Is_Active) {
			screen_Color_Timer += Time.deltaTime;
			if (screen_Color_Timer < screen_Color_Time) {
				main.screen_Color_Sprite.alpha = main.screen_Color_Anim_Alpha.Evaluate (screen_Color_Timer);
			} else {
				main.screen_Color_Obj.SetActive (false);
				screen_Color_Is_Active = false;
			}
		}
	}

	// Mobile_LightBall
	private void Mobile_LightBall_Disadbled ()
	{
		// Resets the flash toggle and hides the ball.
		mobile_LightBall_Step = 0;
		mobile_LightBall_Obj.SetActive (false);
	}
	private void Mobile_LightBall_Shoot ()
	{
		// The ball starts at scale 0.1 and full alpha in its fixed color; Chart_Update moves it
		// along the curves.
		mobile_LightBall_Step = 0;
		mobile_LightBall_Timer = 0;
		
		mobile_LightBall_Obj.SetActive (true);
		ScaleSet (mobile_LightBall_Obj, mobile_LightBall_Shoot_Scale_Start);
		mobile_LightBall_Sprite.color = mobile_LightBall_Color;
		mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
	}
	private void Mobile_LightBall_Flash ()
	{
		// Toggles alpha every 0.05 s. Subtracting the period keeps leftover time, so a long frame
		// does not shift later toggles.
		mobile_LightBall_Timer += Time.deltaTime;
		if (mobile_LightBall_Timer >= mobile_LightBall_Time) {
			mobile_LightBall_Timer -= mobile_LightBall_Time;
			if (mobile_LightBall_Step == 0) {
				mobile_LightBall_Step += 1;
				mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_2;
			} else {
				mobile_LightBall_Step = 0;
				mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
			}
		}
	}
	private void Mobile_LightBall_Narrow ()
	{
		// Landing: scale 0.5 and full alpha before the shrink.
		ScaleSet (mobile_LightBall_Obj, mobile_LightBall_Narrow_Scale_Start);
		mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
	}
	private void Mobile_LightBall_Expand ()
	{
		// The grow phase starts from zero scale at full alpha, with the toggle reused as the
		// reveal flag.
		mobile_LightBall_Step = 0;
		ScaleSet (mobile_LightBall_Obj, 0);
		mobile_LightBall_Sprite.alpha = 1;
	}

	// Yacht_Water_Effect_Tail
	private void Yacht_Water_Effect_Tail_Update ()
	{
		// Spawning: every interval, the next slot in the ring is placed at the yacht, wrapping to
		// 0 after the last. The timer is reset to 0 rather than reduced, so leftover time is
		// dropped.
		if (yacht_Water_Effect_Tail_Pack_IsActive) {
			yacht_Water_Effect_Tail_Timer += Time.deltaTime;
			if (yacht_Water_Effect_Tail_Timer >= yacht_Water_Effect_Tail_Time) {
				yacht_Water_Effect_Tail_Timer = 0;
				if (yacht_Water_Effect_Tail_Order < yacht_Water_Effect_Tail_Obj.Length - 1) {
					yacht_Water_Effect_Tail_Order += 1;
				} else {
					yacht_Water_Effect_Tail_Order = 0;
				}
				Yacht_Water_Effect_Tail (yacht_Water_Effect_Tail_Order);
			}
		}
		
		// Animating: each live tail moves left by TiMe of PSS(50), loops its 4 frames, holds for 1
		// s, then fades and hides at alpha 0. Emission can stop while this part keeps running.
		if (yacht_Water_Effect_Tail_IsActive) {
			for (int i = 0; i < yacht_Water_Effect_Tail_Obj.Length; i++) {
				if (yacht_Water_Effect_Tail_Sprite_IsActive[i]) {
					PosAddX (yacht_Water_Effect_Tail_Obj[i], TiMe ( PSS(yacht_Water_Effect_Tail_Move_Speed)) * -1);
					SpriteLoop (ref yacht_Water_Effect_Tail_Sprite_Timer[i], yacht_Water_Effect_Tail_Sprite_Time, ref yacht_Water_Effect_Tail_Sprite_Step[i], yacht_Water_Effect_Tail_Sprite_Step_Max, ref yacht_Water_Effect_Tail_Sprite[i], yacht_Water_Effect_Tail_SpriteName);
					if (yacht_Water_Effect_Tail_Step[i] == 0) {
						yacht_Water_Effect_Tail_Alpha_Timer[i] += Time.deltaTime;
						if (yacht_Water_Effect_Tail_Alpha_Timer[i] >= yacht_Water_Effect_Tail_Alpha_Time) {
							yacht_Water_Effect_Tail_Step[i] += 1;
						}
					} else if (yacht_Water_Effect_Tail_Step[i] == 1) {
						yacht_Water_Effect_Tail_Sprite[i].alpha -= TiMe (yacht_Water_Effect_Tail_Alpha_Speed);
						if (yacht_Water_Effect_Tail_Sprite[i].alpha <= 0) {
							yacht_Water_Effect_Tail_Sprite_IsActive[i] = false;
							yacht_Water_Effect_Tail_Obj[i].SetActive (false);
						}
					}
				}
			}
		}
	}
	private void Yacht_Water_Effect_Tail (int Object_Id)
	{
		// Places the tail PSS(-20) behind and PSS(-8) below the yacht with a random Y jitter of
		// plus or minus 1, at full alpha and frame 1.
		yacht_Water_Effect_Tail_Obj[Object_Id].SetActive (true);
		float Offset = Random.Range (yacht_Water_Effect_Tail_Pos_Y_Offset * -1, yacht_Water_Effect_Tail_Pos_Y_Offset);
		PosSet (yacht_Water_Effect_Tail_Obj[Object_Id], PosX (yacht_Obj) + PSS(yacht_Water_Effect_Tail_Pos_X_BaseOn_Yacht), PosY (yacht_Obj) + PSS(yacht_Water_Effect_Tail_Pos_Y_BaseOn_Yacht) + PSS(Offset));
		yacht_Water_Effect_Tail_Sprite_IsActive[Object_Id] = true;
		yacht_Water_Effect_Tail_Step[Object_Id] = 0;
		yacht_Water_Effect_Tail_Sprite_Step[Object_Id] = 1;
		yacht_Water_Effect_Tail_Sprite_Timer[Object_Id] = 0;
		yacht_Water_Effect_Tail_Alpha_Timer[Object_Id] = 0;
		yacht_Water_Effect_Tail_Sprite[Object_Id].alpha = 1;
		SpriteRefresh (ref yacht_Water_Effect_Tail_Sprite[Object_Id], yacht_Water_Effect_Tail_SpriteName, yacht_Water_Effect_Tail_Sprite_Step[Object_Id]);
	}

	// yacht_Explode
	private void Yacht_Explode_Init ()
	{
		// Hidden and idle until a yacht hit.
		yacht_Explode_IsActive = false;
		yacht_Explode_Obj.SetActive (false);
	}
	private void Yacht_Explode_Activate ()
	{
		// Shows the explosion at the yacht hit point with random jitter of plus or minus 1. It is
		// called from Bullet_Update when a yacht-hit bullet lands. On a yacht hit step it also
		// advances the script and sets the smoke: wave 2's hit starts emission at level 1, and
		// wave 3's hits raise it to 2 and then 3.
		yacht_Explode_Obj.SetActive (true);
		yacht_Explode_IsActive = true;
		yacht_Explode_Sprite_Step = 1;
		yacht_Explode_Sprite_Timer = 0;
		SpriteRefresh (ref yacht_Explode_Sprite, yacht_Explode_SpriteName, yacht_Explode_Sprite_Step);
		float OffsetX = Random.Range (hit_Yacht_Pos_Offset * -1, hit_Yacht_Pos_Offset);
		float OffsetY = Random.Range (hit_Yacht_Pos_Offset * -1, hit_Yacht_Pos_Offset);
		PosSet (yacht_Explode_Obj, PosX (yacht_Obj) + PSS(hit_Yacht_Pos_X_Standard) + PSS(OffsetX), PosY (yacht_Obj) + PSS(hit_Yacht_Pos_Y_Standard) + PSS(OffsetY));
		if (step == step_Enemy_Wave_2_Hit_Yacht) {
			step += 1;
			Yacht_Smoke_Pack_Activate (true, 1);
		} else if (step == step_Enemy_Wave_3_Hit_Yacht_1) {
			step += 1;
			Yacht_Smoke_Pack_Activate (false, 2);
		} else if (step == step_Enemy_Wave_3_Hit_Yacht_2) {
			step += 1;
			Yacht_Smoke_Pack_Activate (false, 3);
		}
		
		sound.Play (sound.se_Explode_Small, ref sound.volume_Se_Explode_Small, sound_Se_Explode_Small_Volume);
	}
	private void Yacht_Explode_Update ()
	{
		// Plays frames 1 to 7 once, 0.05 s each, and hides after the last frame's period.
		if (yacht_Explode_IsActive) {
			yacht_Explode_Sprite_Timer += Time.deltaTime;
			if (yacht_Explode_Sprite_Timer >= yacht_Explode_Sprite_Time) {
				yacht_Explode_Sprite_Timer -= yacht_Explode_Sprite_Time;
				if (yacht_Explode_Sprite_Step < yacht_Explode_Sprite_Step_Max) {
					yacht_Explode_Sprite_Step += 1;
					SpriteRefresh (ref yacht_Explode_Sprite, yacht_Explode_SpriteName, yacht_Explode_Sprite_Step);
				} else {
					yacht_Explode_IsActive = false;
					yacht_Explode_Obj.SetActive (false);
				}
			}
		}
	}

	// Yacht_Smoke
	private void Yacht_Smoke_Init ()
	{
		// Allocates the per-puff arrays from yacht_Smoke_Obj and hides every puff. Emission stays
		// off until the first yacht hit.
		yacht_Smoke_Obj_Pack.SetActive (true);
		yacht_Smoke_Pack_IsActive = false;
		yacht_Smoke_IsActive = new bool[yacht_Smoke_Obj.Length];
		yacht_Smoke_Speed_X = new float[yacht_Smoke_Obj.Length];
		yacht_Smoke_Speed_Y = new float[yacht_Smoke_Obj.Length];
		yacht_Smoke_Step = new int[yacht_Smoke_Obj.Length];
		yacht_Smoke_Timer = new float[yacht_Smoke_Obj.Length];
		yacht_Smoke_Time = new float[yacht_Smoke_Obj.Length];
		yacht_Smoke_Sprite_Step = new int[yacht_Smoke_Obj.Length];
		yacht_Smoke_Sprite_Timer = new float[yacht_Smoke_Obj.Length];
		for (int i = 0; i < yacht_Smoke_Obj.Length; i++) {
			yacht_Smoke_IsActive[i] = false;
			yacht_Smoke_Obj[i].SetActive (false);
		}
	}
	private void Yacht_Smoke_Pack_Activate (bool IsActivate, int Step)
	{
		// Only a call with IsActivate true turns emission on and resets the ring order; other
		// calls change only the interval and speed ranges by Step. Step 1 uses 0.5 s spacing, 2
		// uses 0.3 s, and any other value 0.1 s.
		if (IsActivate) {
			yacht_Smoke_Pack_IsActive = true;
			yacht_Smoke_Order = -1;
		}
		yacht_Smoke_Pack_Step = Step;
		yacht_Smoke_Order_Timer = 0;
		if (Step == 1) {
			yacht_Smoke_Order_Time = yacht_Smoke_Order_Time_1;
			yacht_Smoke_Speed_X_Min = yacht_Smoke_Speed_X_Min_Standard;
			yacht_Smoke_Speed_X_Max = yacht_Smoke_Speed_X_Max_Standard;
			yacht_Smoke_Speed_Y_Min = yacht_Smoke_Speed_Y_Min_Standard;
			yacht_Smoke_Speed_Y_Max = yacht_Smoke_Speed_Y_Max_Standard;
		} else if (Step == 2) {
			yacht_Smoke_Order_Time = yacht_Smoke_Order_Time_2;
			yacht_Smoke_Speed_X_Min = yacht_Smoke_Speed_X_Min_Standard;
			yacht_Smoke_Speed_X_Max = yacht_Smoke_Speed_X_Max_Standard + yacht_Smoke_Speed_Max_Addition * 1;
			yacht_Smoke_Speed_Y_Min = yacht_Smoke_Speed_Y_Min_Standard;
			yacht_Smoke_Speed_Y_Max = yacht_Smoke_Speed_Y_Max_Standard + yacht_Smoke_Speed_Max_Addition * 1;
		} else {
			yacht_Smoke_Order_Time = yacht_Smoke_Order_Time_3;
			yacht_Smoke_Speed_X_Min = yacht_Smoke_Speed_X_Min_Standard;
			yacht_Smoke_Speed_X_Max = yacht_Smoke_Speed_X_Max_Standard + yacht_Smoke_Speed_Max_Addition * 2;
			yacht_Smoke_Speed_Y_Min = yacht_Smoke_Speed_Y_Min_Standard;
			yacht_Smoke_Speed_Y_Max = yacht_Smoke_Speed_Y_Max_Standard + yacht_Smoke_Speed_Max_Addition * 2;
		}
	}
	private void Yacht_Smoke_Update ()
	{
		// Spawns the next puff in the ring each interval, keeping leftover time, then animates the
		// live puffs: drift by their random speeds, loop frames, hold for their level's time,
		// fade, then hide.
		if (yacht_Smoke_Pack_IsActive) {
			yacht_Smoke_Order_Timer += Time.deltaTime;
			if (yacht_Smoke_Order_Timer >= yacht_Smoke_Order_Time) {
				yacht_Smoke_Order_Timer -= yacht_Smoke_Order_Time;
				if (yacht_Smoke_Order < yacht_Smoke_Obj.Length - 1) {
					yacht_Smoke_Order += 1;
				} else {
					yacht_Smoke_Order = 0;
				}
				Yacht_Smoke_Activate (yacht_Smoke_Order);
			}
		}
		
		for (int i = 0; i < yacht_Smoke_IsActive.Length; i++) {
			if (yacht_Smoke_IsActive[i]) {
				PosAdd (yacht_Smoke_Obj[i], TiMe ( PSS(yacht_Smoke_Speed_X[i])),  TiMe ( PSS(yacht_Smoke_Speed_Y[i])));
				SpriteLoop (ref yacht_Smoke_Sprite_Timer[i], yacht_Smoke_Sprite_Time, ref yacht_Smoke_Sprite_Step[i], yacht_Smoke_Sprite_Step_Max, ref yacht_Smoke_Sprite[i], yacht_Smoke_SpriteName);
				if (yacht_Smoke_Step[i] == 0) {
					yacht_Smoke_Timer[i] += Time.deltaTime;
					if (yacht_Smoke_Timer[i] >= yacht_Smoke_Time[i]) {
						yacht_Smoke_Step[i] += 1;
					}
				} else {
					yacht_Smoke_Sprite[i].alpha -= TiMe (yacht_Smoke_Alpha_Speed);
					if (yacht_Smoke_Sprite[i].alpha <= 0) {
						yacht_Smoke_IsActive[i] = false;
						yacht_Smoke_Obj[i].SetActive (false);
					}
				}
			}
		}
	}
	private void Yacht_Smoke_Activate (int Id)
	{
		// New puff near the stern with jitter of plus or minus 1, random speeds from the current
		// level's ranges, hold time from the level at spawn, frame 1 and full alpha.
		yacht_Smoke_Obj[Id].SetActive (true);
		float OffsetX = Random.Range (yacht_Smoke_Pos_Offset * -1, yacht_Smoke_Pos_Offset);
		float OffsetY = Random.Range (yacht_Smoke_Pos_Offset * -1, yacht_Smoke_Pos_Offset);
		PosSet (yacht_Smoke_Obj[Id], PosX (yacht_Obj) + PSS(yacht_Smoke_Pos_X_Standard) + PSS(OffsetX), PosY (yacht_Obj) + PSS(yacht_Smoke_Pos_Y_Standard) + PSS(OffsetY));
		yacht_Smoke_Speed_X[Id] = Random.Range (yacht_Smoke_Speed_X_Min, yacht_Smoke_Speed_X_Max);
		yacht_Smoke_Speed_Y[Id] = Random.Range (yacht_Smoke_Speed_Y_Min, yacht_Smoke_Speed_Y_Max);
		yacht_Smoke_Step[Id] = 0;
		yacht_Smoke_Timer[Id] = 0;
		if (yacht_Smoke_Pack_Step == 1) {
			yacht_Smoke_Time[Id] = yacht_Smoke_Time_1;
		} else if (yacht_Smoke_Pack_Step == 2) {
			yacht_Smoke_Time[Id] = yacht_Smoke_Time_2;
		} else {
			yacht_Smoke_Time[Id] = yacht_Smoke_Time_3;
		}
		yacht_Smoke_Sprite_Step[Id] = 1;
		yacht_Smoke_Sprite_Timer[Id] = 0;
		SpriteRefresh (ref yacht_Smoke_Sprite[Id], yacht_Smoke_SpriteName, yacht_Smoke_Sprite_Step[Id]);
		yacht_Smoke_Sprite[Id].alpha = 1;
		yacht_Smoke_IsActive[Id] = true;
	}

	// Yacht_Light
	private void Yacht_Light_Activate ()
	{
		// Restarts the 3 s headlight cycle and enables it; the caller sets the base alpha.
		yacht_Light_Timer = 0;
		yacht_Light_Is_Active = true;
	}

	// Yacht
	private void Yacht_Disadbled ()
	{
		// Turns off control, animation and the light, and hides the yacht and its tail, explosion
		// and smoke containers.
		yacht_IsCanControl = false;
		yacht_Sprite_Is_Active = false;
		yacht_Light_Is_Active = false;
		yacht_Obj.SetActive (false);
		yacht_Water_Effect_Tail_Obj_Pack.SetActive (false);
		yacht_Explode_Obj.SetActive (false);
		yacht_Smoke_Obj_Pack.SetActive (false);
	}
	private void Yacht_Update ()
	{
		// The hull and the water under it loop 4 frames with separate counters. The flutter child
		// follows position and angle curves over the cycle while the camera pivot follows its own
		// angle curve, and the active state spawns wake effects. Under control the yacht steers
		// toward yacht_Move_Target and the camera size is set. The headlight runs whenever it is
		// enabled.
		if (yacht_Sprite_Is_Active) {
			yacht_Sprite_Timer += Time.deltaTime;
			if (yacht_Sprite_Timer >= yacht_Sprite_Time) {
				yacht_Sprite_Timer -= yacht_Sprite_Time;
				if (yacht_Sprite_Step < yacht_Sprite_Step_Max) {
					yacht_Sprite_Step += 1;
				} else {
					yacht_Sprite_Step = 1;
				}
				SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
			}
			
			yacht_Water_Effect_Sprite_Timer += Time.deltaTime;
			if (yacht_Water_Effect_Sprite_Timer >= yacht_Water_Effect_Sprite_Time) {
				yacht_Water_Effect_Sprite_Timer -= yacht_Water_Effect_Sprite_Time;
				if (yacht_Water_Effect_Sprite_Step < yacht_Water_Effect_Sprite_Step_Max) {
					yacht_Water_Effect_Sprite_Step += 1;
				} else {
					yacht_Water_Effect_Sprite_Step = 1;
				}
				SpriteRefresh (ref yacht_Sprite_Water_Effect_Back, yacht_SpriteName_Water_Effect_Back, yacht_Water_Effect_Sprite_Step);
				SpriteRefresh (ref yacht_Sprite_Water_Effect_Front, yacht_SpriteName_Water_Effect_Front, yacht_Water_Effect_Sprite_Step);
			}
			
			TimerRun (ref yacht_Anim_Timer);
			TimerReturn (ref yacht_Anim_Timer, yacht_Anim_Time);
			PosSet (yacht_Obj_Flutter, PSS(yacht_Anim_Pos_X.Evaluate (yacht_Anim_Timer)), PSS(yacht_Anim_Pos_Y.Evaluate (yacht_Anim_Timer)));
			AngleSet (yacht_Obj_Flutter, yacht_Anim_Angle.Evaluate (yacht_Anim_Timer));
			
			AngleSet (main.camera_Obj_Object_pivot, yacht_Anim_Camera_Angle.Evaluate (yacht_Anim_Timer));
			
			if (yacht_Anim_State == yacht_Anim_State_Active) {
				TimerRun (ref yacht_Wave_Timer);
				if (yacht_Wave_Timer >= yacht_Wave_Time) {
					yacht_Wave_Timer -= yacht_Wave_Time;
					main.Effect_Activate (main.effect_Number_Yacht_Wave_A, main.effect_State_Yacht_Wave_A, PosX (yacht_Obj), PosY (yacht_Obj));
				}
				// The step drops back to 0 once the cycle timer is below 0.75 s again, so wave B
				// fires once per cycle.
				if (yacht_Anim_Step == 1 && yacht_Anim_Timer < yacht_Anim_Effect_Time) {
					yacht_Anim_Step = 0;
				}
				if (yacht_Anim_Step == 0 && yacht_Anim_Timer >= yacht_Anim_Effect_Time) {
					yacht_Anim_Step += 1;
					main.Effect_Activate (main.effect_Number_Yacht_Wave_B, main.effect_State_Yacht_Wave_B, PosX (yacht_Obj), PosY (yacht_Obj));
				}
			}
			
			if (yacht_IsCanControl) {
				// Steering: the step is rotated toward the target, clipped so it never passes the
				// target on either axis, and clamped to the play area. Reaching the target on both
				// axes, or touching a margin, flags a stop.
				if (yacht_Obj.transform.localPosition != yacht_Move_Target) {
					bool IsStop = false;
					bool IsMargin = false;
					float distace = Vector2.Distance (new Vector2 (PosX (yacht_Obj), PosY (yacht_Obj)), new Vector2 (yacht_Move_Target.x, yacht_Move_Target.y));
					int Direction_X;
					if (yacht_Move_Target.x >= PosX (yacht_Obj)) {
						Direction_X = Gp.right;
					} else {
						Direction_X = Gp.left;
					}
					int Direction_Y;
					if (yacht_Move_Target.y >= PosY (yacht_Obj)) {
						Direction_Y = Gp.up;
					} else {
						Direction_Y = Gp.down;
					}
					float Angle = 0;
					AngleToward (ref Angle, yacht_Obj.transform.localPosition, yacht_Move_Target);
					// Rotate with the +270 offset turns an angle of 0 into a step of (Length, 0),
					// because sin 270° is -1 and cos 270° is 0.
					Vector3 MovePosition = yacht_Obj.transform.localPosition + Rotate (TiMe ( PSS(yacht_Move_Speed)), (Angle + 270) * Mathf.Deg2Rad);
					float x = MovePosition.x;
					float y = MovePosition.y;
					if (Direction_X == Gp.right) {
						if (x > yacht_Move_Target.x) {
							x = yacht_Move_Target.x;
						}
					} else {
						if (x < yacht_Move_Target.x) {
							x = yacht_Move_Target.x;
						}
					}
					if (Direction_Y == Gp.up) {
						if (y > yacht_Move_Target.y) {
							y = yacht_Move_Target.y;
						}
					} else {
						if (y < yacht_Move_Target.y) {
							y = yacht_Move_Target.y;
						}
					}
					if (x <= PSS(yacht_Move_Margin_X) * -1) {
						IsMargin = true;
						x = PSS(yacht_Move_Margin_X) * -1;	
					}
					if (x >= PSS(yacht_Move_Margin_X)) {
						IsMargin = true;
						x = PSS(yacht_Move_Margin_X);
					}
					if (y <= PSS(yacht_Move_Margin_Y_Min)) {
						IsMargin = true;
						y = PSS(yacht_Move_Margin_Y_Min);
					}
					if (y >= PSS(yacht_Move_Margin_Y_Max)) {
						IsMargin = true;
						y = PSS(yacht_Move_Margin_Y_Max);
					}
					yacht_Obj.transform.localPosition = new Vector3 (x, y, PosZ (yacht_Obj));
					if (x == yacht_Move_Target.x && y == yacht_Move_Target.y) {
						IsStop = true;
					}
					
					bool IsUp = false;
					bool IsDown = false;
					// The up or down sprite is chosen only when the target is more than 12 units
					// away; closer targets keep the front sprite.
					if (distace > 12) {
						if (Angle > yacht_Move_Angle_Up_1 - yacht_Move_Angle_Turn_Offset && Angle < yacht_Move_Angle_Up_1 + yacht_Move_Angle_Turn_Offset) {
							IsUp = true;
						}
						if (Angle > yacht_Move_Angle_Up_2 - yacht_Move_Angle_Turn_Offset && Angle < yacht_Move_Angle_Up_2 + yacht_Move_Angle_Turn_Offset) {
							IsUp = true;
						}
						if (Angle > yacht_Move_Angle_Down_1 - yacht_Move_Angle_Turn_Offset && Angle < yacht_Move_Angle_Down_1 + yacht_Move_Angle_Turn_Offset) {
							IsDown = true;
						}
						if (Angle > yacht_Move_Angle_Down_2 - yacht_Move_Angle_Turn_Offset && Angle < yacht_Move_Angle_Down_2 + yacht_Move_Angle_Turn_Offset) {
							IsDown = true;
						}
					}
					if (IsUp) {
						yacht_SpriteName = yacht_SpriteName_Yacht_Full_Up;
						SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
						SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
					}
					if (IsDown) {
						yacht_SpriteName = yacht_SpriteName_Yacht_Full_Down;
						SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
						SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
					}
					if (IsUp == false && IsDown == false) {
						yacht_SpriteName = yacht_SpriteName_Yacht_Full_Front;
						SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
						SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
					}
					// On a frame without touch, a stop or a margin contact returns the hull to the
					// front sprite.
					if (yacht_IsInputStationary == false) {
						if (IsStop || IsMargin) {
							yacht_SpriteName = yacht_SpriteName_Yacht_Full_Front;
							SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
							SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
						}
					}
				} else {
					// At the target, the front sprite is restored once rather than on every frame.
					if (yacht_SpriteName != yacht_SpriteName_Yacht_Full_Front) {
						yacht_SpriteName = yacht_SpriteName_Yacht_Full_Front;
						SpriteRefresh (ref yacht_Sprite_Back, yacht_SpriteName, yacht_Sprite_Step);
						SpriteRefresh (ref yacht_Sprite_Front, yacht_SpriteName, yacht_Sprite_Step);
					}
				}

				// Camera size. For X, the distance from the standard X is divided by the span from
				// there to the right margin; for Y, how far the yacht is below the standard Y is
				// divided by the span down to the bottom margin. Each ratio maps size 1 to 1.25,
				// so at the right margin X gives 1.25. Distance_X is never negative, and the
				// larger size wins.
				yacht_Camera_Size_Length = yacht_Camera_Size_Max - yacht_Camera_Size_Standard;
				float Distance_X;
				float Move_Target_X = PSS(yacht_Move_Margin_X) - yacht_Camera_Pos_X_Standard;
				if (PosX (yacht_Obj) > yacht_Camera_Pos_X_Standard) {
					Distance_X = PosX (yacht_Obj) - yacht_Camera_Pos_X_Standard;
				} else if (PosX (yacht_Obj) < yacht_Camera_Pos_X_Standard) {
					Distance_X = yacht_Camera_Pos_X_Standard - PosX (yacht_Obj);
				} else {
					Distance_X = 0;
				}
				yacht_Camera_Size_X = yacht_Camera_Size_Standard + yacht_Camera_Size_Length * (Distance_X / Move_Target_X);
				float Distance_Y;
				float Move_Target_Y = PSS(yacht_Camera_Pos_Y_Standard) - PSS(yacht_Move_Margin_Y_Min);
				Distance_Y = PSS(yacht_Camera_Pos_Y_Standard) - PosY (yacht_Obj);
				yacht_Camera_Size_Y = yacht_Camera_Size_Standard + yacht_Camera_Size_Length * (Distance_Y / Move_Target_Y);
				float CameraSize;
				if (yacht_Camera_Size_X >= yacht_Camera_Size_Y) {
					CameraSize = yacht_Camera_Size_X;
				} else {
					CameraSize = yacht_Camera_Size_Y;
				}
				main.camera_Object.orthographicSize = CameraSize;

				// Cleared every frame, so yacht_IsInputStationary reflects only input received
				// since the last update.
				yacht_IsInputStationary = false;
			}
		}

		// Headlight: a 3 s loop where alpha is the base plus the offset curve and Y scale comes
		// from the scale curve.
		if (yacht_Light_Is_Active) {
			yacht_Light_Timer += Time.deltaTime;
			if (yacht_Light_Timer >= yacht_Light_Time) {
				yacht_Light_Timer -= yacht_Light_Time;
			}
			yacht_Sprite_Light.alpha = yacht_Light_Alpha + yacht_Anim_Light_Alpha_Offset.Evaluate (yacht_Light_Timer);
			ScaleSetY (yacht_Obj_Light, yacht_Anim_Light_Alpha_Scale_Y.Evaluate (yacht_Light_Timer));
		}
	}
	private Vector3 Rotate (float Length, float Angle)
	{
		// Returns a vector of the given length at an angle in radians. x is -sin and y is cos, so
		// angle 0 points along +Y and π/2 along -X.
		float x = -Mathf.Sin (Angle) * Length;
		float y = Mathf.Cos (Angle) * Length;
		return new Vector3 (x, y, 0);
	}
	private void Yacht_Move_Target_Refresh ()
	{
		// Acts only under control: the target becomes the touch position raised by PSS(20) in Y
		// with Z at 0, and this frame is marked as having input.
		if (yacht_IsCanControl) {
			yacht_IsInputStationary = true;
			Vector3 Position = main.input_LocalPosition_Object;
			yacht_Move_Target = new Vector3 (Position.x, Position.y + PSS(yacht_Move_Target_Pos_Y_Offset), 0);
	    }
	}

	// Player
	private void Player_Disadbled ()
	{
		player_Sprite_IsActive = false;
		player_Obj.SetActive (false);
	}
	private void Player_Update ()
	{
		// Loops the current jump or fall frames while the player is shown.
		if (player_Sprite_IsActive) {
			SpriteLoop (ref player_Sprite_Timer, player_Sprite_Time, ref player_Sprite_Step, player_Sprite_Step_Max, ref player_Sprite, player_SpriteName);
		}
	}

	// Player_ResidueShadow
	private void Player_ResidueShadow_Init (float Movespeed)
	{
		// Hides all afterimages and restarts the ring at slot 0 with the given drift.
		player_ResidueShadow_Order = -1;
		player_ResidueShadow_Timer = 0;
		player_Obj_ResidueShadow.SetActive (true);
		for (int i = 0; i < player_Obj_Sprite_ResidueShadow.Length; i++) {
			player_ResidueShadow_Step[i] = 0;
			player_Obj_Sprite_ResidueShadow[i].SetActive (false);
		}
		player_ResidueShadow_Time_Interval = player_ResidueShadow_Time_Interval;
		player_ResidueShadow_MoveSpeed = Movespeed;
	}
	private void Player_ResidueShadow_Timer (float Pos_X, float Pos_Y, GameObject Player_Obj, string SpriteName, int Width, int Height, int Depth)
	{
		// Accumulates time scaled by main.bg_Time_Scale and, every 0.03 s, drops an afterimage of
		// the given sprite into the next ring slot, wrapping after the last and keeping leftover
		// time.
		player_ResidueShadow_Timer += Time.deltaTime * main.bg_Time_Scale;
		if (player_ResidueShadow_Timer >= player_ResidueShadow_Time_Interval) {
			player_ResidueShadow_Timer -= player_ResidueShadow_Time_Interval;
			if (player_ResidueShadow_Order < player_Sprite_ResidueShadow.Length - 1) {
				player_ResidueShadow_Order += 1;
			} else {
				player_ResidueShadow_Order = 0;
			}
			Player_ResidueShadow_Activate (player_ResidueShadow_Order, Pos_X, Pos_Y, Player_Obj, SpriteName, Width, Height, Depth);
		}
	}
	private void Player_ResidueShadow_Activate (int ResidueShadowId, float Pos_X, float Pos_Y, GameObject Player_Obj, string SpriteName, int Width, int Height, int Depth)
	{
		// Copies the player's scale and sprite size into the slot and starts it at alpha 0.25 in
		// the fading step.
		player_Obj_Sprite_ResidueShadow[ResidueShadowId].SetActive (true);
		PosSet (player_Obj_Sprite_ResidueShadow[ResidueShadowId], Pos_X, Pos_Y);
		player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localScale = Player_Obj.transform.localScale;
		player_Sprite_ResidueShadow[ResidueShadowId].alpha = player_ResidueShadow_Alpha_Start;
		player_Sprite_ResidueShadow[ResidueShadowId].spriteName = SpriteName;
		player_Sprite_ResidueShadow[ResidueShadowId].width = Width;
		player_Sprite_ResidueShadow[ResidueShadowId].height = Height;
		player_Sprite_ResidueShadow[ResidueShadowId].depth = Depth;
		player_ResidueShadow_Step[ResidueShadowId] = 1;
	}
	private void Player_ResidueShadow_Update ()
	{
		// Moves and fades each live afterimage using scaled time. At alpha 0 it stops updating but
		// stays active, with alpha clamped to 0.
		for (int i = 0; i < player_Sprite_ResidueShadow.Length; i++) {
			if (player_ResidueShadow_Step[i] == 1) {
				PosAddX (player_Obj_Sprite_ResidueShadow[i], TiMe (player_ResidueShadow_MoveSpeed) * main.bg_Time_Scale);
				player_Sprite_ResidueShadow[i].alpha -= TiMe ((player_ResidueShadow_Alpha_Speed)) * main.bg_Time_Scale;
				if (player_Sprite_ResidueShadow[i].alpha <= 0) {
					player_ResidueShadow_Step[i] = 0;
					player_Sprite_ResidueShadow[i].alpha = 0;
				}
			}
		}
	}
	
	// Ship
	private void Ship_Disadbled ()
	{
		ship_Water_Effect_Sprite_IsActive = false;
		ship_Obj.SetActive (false);
	}
	private void Ship_Activate ()
	{
		// Places the ship at its entry X with the wake running and both lamps off. It hides every
		// enemy except 0 and 10, which start at their spotlight positions, and hides both beams.
		ship_Obj.SetActive (true);
		PosSetX (ship_Obj, PSS(Ship_Appear_Ship_Pos_X_Start));
		
		ship_Water_Effect_Timer = 0;
		ship_Water_Effect_Sprite_Step = 1;
		ship_Water_Effect_Sprite_Timer = 0;
		SpriteRefresh (ref ship_Water_Effect_Front_Sprite, ship_Water_Effect_Front_SpriteName, ship_Water_Effect_Sprite_Step);
		ship_Water_Effect_Sprite_IsActive = true;
		
		SpriteRefresh (ref ship_Light_A_Sprite, ship_Light_SpriteName_Off, 0);
		SpriteRefresh (ref ship_Light_B_Sprite, ship_Light_SpriteName_Off, 0);
		
		ship_Enemy_Obj_Pack.SetActive (true);
		for (int i = 0; i < ship_Enemy_Obj.Length; i++) {
			ship_Enemy_Obj[i].SetActive (false);
		}
		ship_Enemy_Obj[0].SetActive (true);
		PosSet (ship_Enemy_Obj[0], PSS(ship_Enemy_1_Pos_X_Start), PSS(ship_Enemy_1_Pos_Y));
		ship_Enemy_Obj[10].SetActive (true);
		PosSet (ship_Enemy_Obj[10], PSS(ship_Enemy_11_Pos_X_Start), PSS(ship_Enemy_11_Pos_Y));

		ship_Light_A_Spotlight_Obj.SetActive (false);
		ship_Light_B_Spotlight_Obj.SetActive (false);
	}
	private void Ship_Update ()
	{
		// Spawns wake effects every 0.03 s behind the ship and loops the front spray. It also
		// turns each active spotlight, wrapping its angle into 0 to 360 before aiming it.
		if (ship_Water_Effect_Sprite_IsActive) {
			ship_Water_Effect_Timer += Time.deltaTime;
			if (ship_Water_Effect_Timer >= ship_Water_Effect_Time) {
				ship_Water_Effect_Timer -= ship_Water_Effect_Time;
				main.Effect_Activate (main.effect_Number_Ship_Effect, main.effect_State_Ship_Effect, PosX (ship_Obj) + PSS(ship_Water_Effect_Pos_X_Offset), PosY (ship_Obj) + PSS(ship_Water_Effect_Pos_Y_Offset));
			}
			SpriteLoop (ref ship_Water_Effect_Sprite_Timer, ship_Water_Effect_Sprite_Time, ref ship_Water_Effect_Sprite_Step, ship_Water_Effect_Sprite_Step_Max, ref ship_Water_Effect_Front_Sprite, ship_Water_Effect_Front_SpriteName);
		}
		
		if (ship_Spotlight_A_IsActive) {
			ship_Spotlight_A_Angle -= ship_Spotlight_Angle_Full * TiMe (ship_Spotlight_A_Angle_Speed_Rate);
			if (ship_Spotlight_A_Angle < 0) {
				ship_Spotlight_A_Angle += ship_Spotlight_Angle_Full;
			}
			Ship_Spotlight_A_Refresh ();
		}
		if (ship_Spotlight_B_IsActive) {
			ship_Spotlight_B_Angle += ship_Spotlight_Angle_Full * TiMe (ship_Spotlight_A_Angle_Speed_Rate);
			if (ship_Spotlight_B_Angle > ship_Spotlight_Angle_Full) {
				ship_Spotlight_B_Angle -= ship_Spotlight_Angle_Full;
			}
			Ship_Spotlight_B_Refresh ();
		}
	}
	private void Ship_Spotlight_A_Refresh ()
	{
		// Aims beam A from lamp A (ship position plus lamp offset) at a point circling the yacht
		// at PSS(4). The sprite width is the head, tail and lamp-to-point distance plus tail
		// padding scaled by distance over the standard length. The child moves to X = width / 2
		// minus PSS(5); width is an int, so width 101 gives 50.
		Vector3 Translate = ship_Obj.transform.localPosition + ship_Light_A_Obj.transform.localPosition;
		Vector3 target = yacht_Obj.transform.localPosition;
		Vector3 Move = target + Rotate (PSS(ship_Spotlight_Target_Distance_Player), (ship_Spotlight_A_Angle + 270) * Mathf.Deg2Rad);
		float Angle = 0;
		AngleToward (ref Angle, Translate, Move);
		AngleSet (ship_Light_A_Spotlight_Obj, Angle);
		float Distance_Player = Vector2.Distance (new Vector2 (Translate.x, Translate.y), new Vector2 (Move.x, Move.y));
		float Distance = PSS(ship_Spotlight_Distance_Head) + PSS(ship_Spotlight_Distance_Tail) + Distance_Player;
		float Scale = Distance / PSS(spotlight_A_Length_Standard);
		ship_Light_A_Spotlight_Sprite.width = Mathf.RoundToInt (Distance + ship_Spotlight_Distance_Tail * 2 * Scale);
		float x = ship_Light_A_Spotlight_Sprite.width / 2 - PSS(ship_Spotlight_Distance_Head);
		PosSetX (ship_Light_A_Spotlight_Obj_Sprite, x);
	}
	private void Ship_Spotlight_B_Refresh ()
	{
		// Same aiming and sizing as beam A, using lamp B, beam B's angle and beam B's standard
		// length.
		Vector3 Translate = ship_Obj.transform.localPosition + ship_Light_B_Obj.transform.localPosition;
		Vector3 target = yacht_Obj.transform.localPosition;
		Vector3 Move = target + Rotate (PSS(ship_Spotlight_Target_Distance_Player), (ship_Spotlight_B_Angle + 270) * Mathf.Deg2Rad);
		float Angle = 0;
		AngleToward (ref Angle, Translate, Move);
		AngleSet (ship_Light_B_Spotlight_Obj, Angle);
		float Distance_Player = Vector2.Distance (new Vector2 (Translate.x, Translate.y), new Vector2 (Move.x, Move.y));
		float Distance = PSS(ship_Spotlight_Distance_Head) + PSS(ship_Spotlight_Distance_Tail) + Distance_Player;
		float Scale = Distance / PSS(spotlight_B_Length_Standard);
		ship_Light_B_Spotlight_Sprite.width = Mathf.RoundToInt (Distance + ship_Spotlight_Distance_Tail * 2 * Scale);
		float x = ship_Light_B_Spotlight_Sprite.width / 2 - PSS(ship_Spotlight_Distance_Head);
		PosSetX (ship_Light_B_Spotlight_Obj_Sprite, x);
	}
	
	private void Hit_Screen_Init ()
	{
		// Screen hit spread is the standard 30 when the screen ratio is at or below the standard.
		// Between the standard and the max, it adds half the extra camera width divided by 12. At
		// or above the max, it adds half the sprite width range divided by 12.
		hit_Screen_Pos_X_Offset = hit_Screen_Pos_X_Standard;
		if (Gp.screenRatio <= Gp.screenRatio_Standard) {
			hit_Screen_Pos_X_Offset = hit_Screen_Pos_X_Standard;
		} else {
			if (Gp.screenRatio < Gp.screenRatio_Max) {
				hit_Screen_Pos_X_Offset = hit_Screen_Pos_X_Standard + (Gp.cameraWidth - Gp.cameraWidth_Standard) / 2f / 12f;
			} else {
				hit_Screen_Pos_X_Offset = hit_Screen_Pos_X_Standard + (Gp.sprite_Width_Max - Gp.sprite_Width_Min) / 2f / 12f;
			}
		}
	}
	private void Ship_Enemy_Init ()
	{
		// Allocates the per-enemy arrays from ship_Enemy_Obj and clears any pending scripted hit.
		ship_Enemy_IsActive = new bool[ship_Enemy_Obj.Length];
		ship_Enemy_Timer = new float[ship_Enemy_Obj.Length];
		ship_Enemy_Time_Reload = new float[ship_Enemy_Obj.Length];
		ship_Enemy_Shoot_Position_Start = new Vector3[ship_Enemy_Obj.Length];
		ship_Enemy_Shoot_Position_Target = new Vector3[ship_Enemy_Obj.Length];
		hit_IsActive = false;
	}
	private void Ship_Enemy_Appear (ref AnimationCurve Anim_Pos_X, ref AnimationCurve Anim_Pos_Y, ref AnimationCurve Anim_Alpha, float Pos_X_Target, float Pos_Y_Target, int Direction, int Id)
	{
		// Builds the three fade-in curves for one enemy over 0.5 s and shows it at alpha 0 at the
		// start point: target X plus PSS(3) times Direction, and target Y minus PSS(3). The curves
		// are written through ref into the caller's slot, which Chart_Update evaluates and then
		// snaps to the target.
		float Start_Pos_X = PSS(Pos_X_Target) + PSS(ship_Enemy_Appear_Distance) * Direction;
		float Start_Pos_Y = PSS(Pos_Y_Target) - PSS(ship_Enemy_Appear_Distance);
		Anim_Pos_X = AnimationCurve.Linear (0, Start_Pos_X, ship_Enemy_Appear_Time, PSS(Pos_X_Target));
		Anim_Pos_Y = AnimationCurve.Linear (0, Start_Pos_Y, ship_Enemy_Appear_Time, PSS(Pos_Y_Target));
		Anim_Alpha = AnimationCurve.Linear (0, 0, ship_Enemy_Appear_Time, 1);
		ship_Enemy_Obj[Id].SetActive (true);
		PosSet (ship_Enemy_Obj[Id], Start_Pos_X, Start_Pos_Y);
		ship_Enemy_Sprite[Id].alpha = 0;
	}
	private void Ship_Enemy_Activate (int Id)
	{
		// Starts firing, with the first shot after a random 0.5 to 2 s.
		ship_Enemy_IsActive[Id] = true;
		ship_Enemy_Timer[Id] = 0;
		ship_Enemy_Time_Reload[Id] = Random.Range (ship_Enemy_Time_Reload_Min, ship_Enemy_Time_Reload_Max);
	}
	private void Ship_Enemy_Update ()
	{
		// For each firing enemy whose timer reaches its reload, a shot starts from the ship
		// position plus the enemy's local position, raised PSS(0.5), and aims at a random point
		// near the yacht. A muzzle flash plays at the enemy's index, so gun_Effect_Obj must be at
		// least as long as ship_Enemy_Obj.
		for (int i = 0; i < ship_Enemy_Obj.Length; i++) {
			if (ship_Enemy_IsActive[i]) {
				ship_Enemy_Timer[i] += Time.deltaTime;
				if (ship_Enemy_Timer[i] >= ship_Enemy_Time_Reload[i]) {
					ship_Enemy_Shoot_Position_Start[i] = new Vector3 (PosX (ship_Obj) + PosX (ship_Enemy_Obj[i]), PosY (ship_Obj) + PosY (ship_Enemy_Obj[i]) + PSS(ship_Enemy_Shoot_Pos_Y_Offset), PosZ (ship_Enemy_Obj[i]));
					ship_Enemy_Shoot_Position_Target[i] = new Vector3 (PosX (yacht_Obj) + PSS(Random.Range (ship_Enemy_Shoot_Pos_X_Target_Offset * -1, ship_Enemy_Shoot_Pos_X_Target_Offset)), PosY (yacht_Obj) + PSS(Random.Range (ship_Enemy_Shoot_Pos_Y_Target_Offset * -1, ship_Enemy_Shoot_Pos_Y_Target_Offset)), PosZ (ship_Enemy_Obj[i]));
					Gun_Effect_Activate (i, ship_Enemy_Shoot_Position_Start[i]);
					Bullet_Activate (ship_Enemy_Shoot_Position_Start[i], ship_Enemy_Shoot_Position_Target[i]);
					ship_Enemy_Timer[i] = 0;
					ship_Enemy_Time_Reload[i] = Random.Range (ship_Enemy_Time_Reload_Min, ship_Enemy_Time_Reload_Max);

					sound.Play (sound.se_Gun_Fire_Short, ref sound.volume_Se_Gun_Fire_Short, sound_Se_Gun_Fire_Short_Volume_Standard);
				}
			}
		}
	}
	
	// Gun_Effect
	private void Gun_Effect_Disadbled ()
	{
		gun_Effect_Obj_Pack.SetActive (false);
	}
	private void Gun_Effect_Init ()
	{
		// Allocates the per-flash arrays from gun_Effect_Obj and hides every flash.
		gun_Effect_Sprite_IsActive = new bool[gun_Effect_Obj.Length];
		gun_Effect_Sprite_Step = new int[gun_Effect_Obj.Length];
		gun_Effect_Sprite_Timer = new float[gun_Effect_Obj.Length];
		gun_Effect_Obj_Pack.SetActive (true);
		for (int i = 0; i < gun_Effect_Obj.Length; i++) {
			gun_Effect_Obj[i].SetActive (false);
			gun_Effect_Sprite_IsActive[i] = false;
		}
	}
	private void Gun_Effect_Activate (int Id, Vector3 Position)
	{
		// Shows the flash at the muzzle at frame 1, restarting it if it is already playing.
		gun_Effect_Obj[Id].SetActive (true);
		gun_Effect_Obj[Id].transform.localPosition = Position;
		gun_Effect_Sprite_IsActive[Id] = true;
		gun_Effect_Sprite_Step[Id] = 1;
		gun_Effect_Sprite_Timer[Id] = 0;
		SpriteRefresh (ref gun_Effect_Sprite[Id], gun_Effect_SpriteName, gun_Effect_Sprite_Step[Id]);
	}
	private void Gun_Effect_Update ()
	{
		// Advances from frame 1 to 2 after 0.05 s and hides after the next 0.05 s.
		for (int i = 0; i < gun_Effect_Obj.Length; i++) {
			if (gun_Effect_Sprite_IsActive[i]) {
				gun_Effect_Sprite_Timer[i] += Time.deltaTime;
				if (gun_Effect_Sprite_Timer[i] >= gun_Effect_Sprite_Time) {
					gun_Effect_Sprite_Timer[i] -= gun_Effect_Sprite_Time;
					if (gun_Effect_Sprite_Step[i] < gun_Effect_Sprite_Step_Max) {
						gun_Effect_Sprite_Step[i] += 1;
						SpriteRefresh (ref gun_Effect_Sprite[i], gun_Effect_SpriteName, gun_Effect_Sprite_Step[i]);
					} else {
						gun_Effect_Sprite_IsActive[i] = false;
						gun_Effect_Obj[i].SetActive (false);
					}
				}
			}
		}
	}

	// Bullet
	private void Bullet_Disadbled ()
	{
		bullet_Obj_Pack.SetActive (false);
	}
	private void Bullet_Init ()
	{
		// Allocates the per-bullet arrays and hides every bullet.
		bullet_IsActive = new bool[bullet_Obj.Length];
		bullet_State = new int[bullet_Obj.Length];
		bullet_Step = new int[bullet_Obj.Length];
		bullet_Timer = new float[bullet_Obj.Length];
		bullet_Time = new float[bullet_Obj.Length];
		bullet_Position_Start = new Vector3[bullet_Obj.Length];
		bullet_Position_Target = new Vector3[bullet_Obj.Length];
		bullet_Anim_Pos_X = new AnimationCurve[bullet_Obj.Length];
		bullet_Anim_Pos_Y = new AnimationCurve[bullet_Obj.Length];
		bullet_Angle = new float[bullet_Obj.Length];
		bullet_Tail_Width = new float[bullet_Obj.Length];
		for (int i = 0; i < bullet_IsActive.Length; i++) {
			bullet_IsActive[i] = false;
			bullet_Obj[i].SetActive (false);
		}
	}
	private void Bullet_Activate (Vector3 Position_Start, Vector3 Position_Target)
	{
		// Fires into the first free slot, and this bullet consumes any pending scripted hit. A
		// yacht hit aims at the jittered yacht hit point with a 0.2 s flight. A screen hit aims at
		// a random screen point with a 0.1 s flight and advances the step at once. If every slot
		// is busy, nothing is fired and a pending hit stays pending for the next shot.
		for (int i = 0; i < bullet_IsActive.Length; i++) {
			if (bullet_IsActive[i] == false) {
				bullet_IsActive[i] = true;
				if (hit_IsActive) {
					hit_IsActive = false;
					if (hit_State == hit_State_Yacht) {
						bullet_State[i] = bullet_State_Hit_Yacht;
						bullet_Time[i] = bullet_Time_Standard;
						float OffsetX = Random.Range (hit_Yacht_Pos_Offset * -1, hit_Yacht_Pos_Offset);
						float OffsetY = Random.Range (hit_Yacht_Pos_Offset * -1, hit_Yacht_Pos_Offset);
						bullet_Position_Target[i] = new Vector3 (PosX (yacht_Obj) + PSS(hit_Yacht_Pos_X_Standard) + PSS(OffsetX), PosY (yacht_Obj) + PSS(hit_Yacht_Pos_Y_Standard) + PSS(OffsetY), Position_Target.z);
					} else {
						bullet_State[i] = bullet_State_Hit_Screen;
						bullet_Time[i] = bullet_Time_Hit_Screen;
						bullet_Position_Target[i] = new Vector3 (PSS(Random.Range (hit_Screen_Pos_X_Offset * -1, hit_Screen_Pos_X_Offset)), PSS(hit_Screen_Pos_Y_Standard) + PSS(Random.Range (hit_Screen_Pos_Y_Offset * -1, hit_Screen_Pos_Y_Offset)), Position_Target.z);
						step += 1; // For Hit_Screen continue
					}
				} else {
					bullet_State[i] = bullet_State_Standard;
					bullet_Time[i] = bullet_Time_Standard;
					bullet_Position_Target[i] = Position_Target;
				}
				bullet_Step[i] = 0;
				bullet_Timer[i] = 0;
				bullet_Position_Start[i] = Position_Start;
				bullet_Anim_Pos_X[i] = AnimationCurve.Linear (0, bullet_Position_Start[i].x, bullet_Time[i], bullet_Position_Target[i].x);
				bullet_Anim_Pos_Y[i] = AnimationCurve.Linear (0, bullet_Position_Start[i].y, bullet_Time[i], bullet_Position_Target[i].y);
				bullet_Obj[i].SetActive (true);
				PosSet (bullet_Obj[i], bullet_Position_Start[i].x, bullet_Position_Start[i].y);
				bullet_Sprite[i].alpha = 1;
				bullet_Sprite_Tail[i].width = 0;
				bullet_Sprite_Tail[i].color = bullet_Tail_Color;
				ScaleSet (bullet_Obj_Sprite[i], bullet_Scale_Start);
				// Depth depends on where the shot lands relative to the yacht's bottom line: above
				// is back, on or below is front.
				if (bullet_Position_Target[i].y > PosY (yacht_Obj) + PSS(yacht_Bottom_Pos_Y_Offset)) {
					bullet_Sprite[i].depth = bullet_Depth_Back;
				} else {
					bullet_Sprite[i].depth = bullet_Depth_Front;
				}
				AngleToward (ref bullet_Angle[i], bullet_Position_Start[i], bullet_Position_Target[i]);
				AngleSet (bullet_Obj[i], bullet_Angle[i]);
				break;
			}
		}
	}
	private void Bullet_Update ()
	{
		// Flying (step 0 or 1): position follows the linear curves and scale grows with the
		// elapsed fraction. Landing: the bullet snaps to the target, the head hides, a splash
		// spawns, and scripted hits explode the yacht or crack the screen. Step 2: the tail
		// shrinks to zero, then the slot is freed.
		for (int i = 0; i < bullet_IsActive.Length; i++) {
			if (bullet_IsActive[i]) {
				if (bullet_Step[i] == 0 || bullet_Step[i] == 1) {
					bullet_Timer[i] += Time.deltaTime;
					if (bullet_Timer[i] >= bullet_Time[i]) {
						bullet_Step[i] = 2;
						bullet_Obj[i].transform.localPosition = bullet_Position_Target[i];
						bullet_Sprite[i].alpha = 0;
						bullet_Tail_Width[i] = bullet_Sprite_Tail[i].width;
						Bullet_Water_Effect_Activate (bullet_Position_Target[i]);
						if (bullet_State[i] == bullet_State_Hit_Yacht) {
							Yacht_Explode_Activate ();
						} else if (bullet_State[i] == bullet_State_Hit_Screen) {
							Screen_Break_Flash_Activate ();
							Screen_Break_Bullet_Activate (bullet_Position_Target[i]);
						}
					} else {
						PosSet (bullet_Obj[i], bullet_Anim_Pos_X[i].Evaluate (bullet_Timer[i]), bullet_Anim_Pos_Y[i].Evaluate (bullet_Timer[i]));
						// At half the flight time this gives 0.5 times 0.5, a scale of 0.25.
						ScaleSet (bullet_Obj_Sprite[i], (bullet_Scale_Target - bullet_Scale_Start) * (bullet_Timer[i] / bullet_Time[i]));
						if (bullet_Step[i] == 0) {
							// Tail width follows the distance from the start until it reaches
							// PSS(30), then stays fixed in step 1.
							float Distance = Vector2.Distance (new Vector2 (bullet_Position_Start[i].x, bullet_Position_Start[i].y), new Vector2 (PosX (bullet_Obj[i]), PosY (bullet_Obj[i])));
							if (Distance >= PSS(bullet_Tail_Width_Max)) {
								bullet_Step[i] = 1;
								bullet_Sprite_Tail[i].width = PSS(bullet_Tail_Width_Max);
							} else {
								bullet_Sprite_Tail[i].width = (int)Distance;
							}
						}
					}
				} else if (bullet_Step[i] == 2) {
					float Width = bullet_Tail_Width[i] - TiMe ( PSS(bullet_Move_Speed));
					if (Width <= 0) {
						bullet_IsActive[i] = false;
						bullet_Obj[i].SetActive (false);
					} else {
						bullet_Tail_Width[i] = Width;
						bullet_Sprite_Tail[i].width = (int)bullet_Tail_Width[i];
					}
				}
			}
		}
	}

	// Bullet_Water_Effect
	private void Bullet_Water_Effect_Disadbled ()
	{
		bullet_Water_Effect_Obj_Pack.SetActive (false);
	}
	private void Bullet_Water_Effect_Init ()
	{
		// Allocates the per-splash arrays and hides every splash.
		bullet_Water_Effect_Sprite_IsActive = new bool[bullet_Water_Effect_Obj.Length];
		bullet_Water_Effect_Sprite_Step = new int[bullet_Water_Effect_Obj.Length];
		bullet_Water_Effect_Sprite_Timer = new float[bullet_Water_Effect_Obj.Length];
		for (int i = 0; i < bullet_Water_Effect_Sprite_IsActive.Length; i++) {
			bullet_Water_Effect_Sprite_IsActive[i] = false;
			bullet_Water_Effect_Obj[i].SetActive (false);
		}
	}
	private void Bullet_Water_Effect_Activate (Vector3 Position)
	{
		// Uses the first free splash at the landing point, PSS(-4.5) lower, with depth chosen by
		// its own Y against the yacht bottom line; if none is free the splash is dropped.
		for (int i = 0; i < bullet_Water_Effect_Sprite_IsActive.Length; i++) {
			if (bullet_Water_Effect_Sprite_IsActive[i] == false) {
				bullet_Water_Effect_Obj[i].SetActive (true);
				PosSet (bullet_Water_Effect_Obj[i], Position.x, Position.y + PSS(bullet_Water_Effect_Pos_Y_Offset));
				bullet_Water_Effect_Sprite_IsActive[i] = true;
				bullet_Water_Effect_Sprite_Step[i] = 1;
				bullet_Water_Effect_Sprite_Timer[i] = 0;
				SpriteRefresh (ref bullet_Water_Effect_Sprite[i], bullet_Water_Effect_SpriteName, bullet_Water_Effect_Sprite_Step[i]);
				if (PosY (bullet_Water_Effect_Obj[i]) > PosY (yacht_Obj) + PSS(yacht_Bottom_Pos_Y_Offset)) {
					bullet_Water_Effect_Sprite[i].depth = bullet_Depth_Back;
				} else {
					bullet_Water_Effect_Sprite[i].depth = bullet_Depth_Front;
				}
				break;
			}
		}
	}
	private void Bullet_Water_Effect_Update ()
	{
		// Plays 4 frames at 0.05 s each and hides.
		for (int i = 0; i < bullet_Water_Effect_Sprite_IsActive.Length; i++) {
			if (bullet_Water_Effect_Sprite_IsActive[i]) {
				bullet_Water_Effect_Sprite_Timer[i] += Time.deltaTime;
				if (bullet_Water_Effect_Sprite_Timer[i] >= bullet_Water_Effect_Sprite_Time) {
					bullet_Water_Effect_Sprite_Timer[i] -= bullet_Water_Effect_Sprite_Time;
					if (bullet_Water_Effect_Sprite_Step[i] < bullet_Water_Effect_Sprite_Step_Max) {
						bullet_Water_Effect_Sprite_Step[i] += 1;
						SpriteRefresh (ref bullet_Water_Effect_Sprite[i], bullet_Water_Effect_SpriteName, bullet_Water_Effect_Sprite_Step[i]);
					} else {
						bullet_Water_Effect_Sprite_IsActive[i] = false;
						bullet_Water_Effect_Obj[i].SetActive (false);
					}
				}
			}
		}
	}

	// Screen_Break_Flash
	private void Screen_Break_Flash_Init ()
	{
		// The flash starts idle and the shared overlay hidden.
		screen_Break_Flash_IsActive = false;
		main.screen_Color_Obj.SetActive (false);
	}
	private void Screen_Break_Flash_Activate ()
	{
		// Shows the overlay at alpha 0.5 without changing its color, so it keeps whatever color
		// was last set; the spotlight flash sets white.
		main.screen_Color_Obj.SetActive (true);
		screen_Break_Flash_Step = 0;
		screen_Break_Flash_Timer = 0;
		main.screen_Color_Sprite.alpha = screen_Break_Flash_Alpha_Start;
		screen_Break_Flash_IsActive = true;
	}
	private void Screen_Break_Flash_Update ()
	{
		// Holds for 0.1 s, then fades by 0.5 times TiMe(4) per frame and hides the overlay at 0.
		if (screen_Break_Flash_IsActive) {
			if (screen_Break_Flash_Step == 0) {
				screen_Break_Flash_Timer += Time.deltaTime;
				if (screen_Break_Flash_Timer >= screen_Break_Flash_Time) {
					screen_Break_Flash_Step += 1;
				}
			} else {
				main.screen_Color_Sprite.alpha -= screen_Break_Flash_Alpha_Start * TiMe (screen_Break_Flash_Alpha_Speed_Rate);
				if (main.screen_Color_Sprite.alpha <= 0) {
					screen_Break_Flash_IsActive = false;
					main.screen_Color_Obj.SetActive (false);
				}
			}
		}
	}

	// Screen_Break_Bullet
	private void Screen_Break_Bullet_Init ()
	{
		// Allocates the per-crack arrays and hides every crack.
		screen_Break_Bullet_IsActive = new bool[screen_Break_Bullet_Obj.Length];
		screen_Break_Bullet_Step = new int[screen_Break_Bullet_Obj.Length];
		screen_Break_Bullet_Timer = new float[screen_Break_Bullet_Obj.Length];
		for (int i = 0; i < screen_Break_Bullet_Obj.Length; i++) {
			screen_Break_Bullet_IsActive[i] = false;
			screen_Break_Bullet_Obj[i].SetActive (false);
		}
	}
	private void Screen_Break_Bullet_Activate (Vector3 Position)
	{
		// Uses the first free crack at the hit point with random scale and angle, plus a camera
		// shake and break sound. If none is free, nothing shows and no shake or sound plays.
		for (int i = 0; i < screen_Break_Bullet_Obj.Length; i++) {
			if (screen_Break_Bullet_IsActive[i] == false) {
				screen_Break_Bullet_Obj[i].SetActive (true);
				screen_Break_Bullet_Obj[i].transform.localPosition = Position;
				float Scale = Random.Range (screen_Break_Bullet_Scale_Min, screen_Break_Bullet_Scale_Max);
				ScaleSet (screen_Break_Bullet_Obj[i], Scale);
				AngleSet (screen_Break_Bullet_Obj[i], Random.Range (0f, 360f));
				screen_Break_Bullet_Step[i] = 0;
				screen_Break_Bullet_Timer[i] = 0;
				screen_Break_Bullet_Sprite[i].alpha = 1;
				screen_Break_Bullet_IsActive[i] = true;
				main.Camera_Shake (main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 1);
				
				sound.Play (sound.se_Screen_Break, ref sound.volume_Se_Screen_Break, sound_Se_Screen_Break_Volume);
				
				break;
			}
		}
	}
	private void Screen_Break_Bullet_Update ()
	{
		// Each crack holds for 1 s, then fades by TiMe(1) per frame and hides.
		for (int i = 0; i < screen_Break_Bullet_Obj.Length; i++) {
			if (screen_Break_Bullet_IsActive[i]) {
				if (screen_Break_Bullet_Step[i] == 0) {
					screen_Break_Bullet_Timer[i] += Time.deltaTime;
					if (screen_Break_Bullet_Timer[i] >= screen_Break_Bullet_Time) {
						screen_Break_Bullet_Step[i] += 1;
					}
				} else {
					screen_Break_Bullet_Sprite[i].alpha -= TiMe (screen_Break_Bullet_Speed);
					if (screen_Break_Bullet_Sprite[i].alpha <= 0) {
						screen_Break_Bullet_IsActive[i] = false;
						screen_Break_Bullet_Obj[i].SetActive (false);
					}
				}
			}
		}
	}
	
	// Sound
	private void Sound_Bgm_Activate ()
	{
		// Starts the sea music only if it is not already playing, so a second call does not
		// restart it.
		if (sound.bgm_Sea_Loop.isPlaying == false) {
			sound.Fade_Activate (ref sound.isFade_Bgm_Sea_Loop, sound_Bgm_Fade_Time, sound_Bgm_Volume * sound_Bgm_Volume_Start_Rate, sound_Bgm_Volume, ref sound.timer_Bgm_Sea_Loop, ref sound.time_Bgm_Sea_Loop, ref sound.anim_Bgm_Sea_Loop);
			sound.PlayBgm (sound.bgm_Sea_Loop, true);
		}
	}
	private void Sound_Bgs_Activate ()
	{
		// Rain fades in from 0 to 0.3 and waves from 0 to 0.15, each over 1 s.
		sound.Fade_Activate (ref sound.isFade_Bgs_Rain, sound_Fade_In_Time, 0, sound_Bgs_Rain_Volume, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
		sound.PlayBgs (sound.bgs_Rain, true);
		
		sound.Fade_Activate (ref sound.isFade_Bgs_Wave_Sea, sound_Fade_In_Time, 0, sound_Bgs_Wave_Volume, ref sound.timer_Bgs_Wave_Sea, ref sound.time_Bgs_Wave_Sea, ref sound.anim_Bgs_Wave_Sea);
		sound.PlayBgs (sound.bgs_Wave_Sea, true);
	}
}
