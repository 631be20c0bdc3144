/*
 * Runs a rainy night roadside scene as a timed sequence. The step and timer fields drive the
 * chart: a one-second wait, a fade in from black, and an idle wait for a touch. Then come a camera
 * zoom, the player riding across with fading afterimages and scattering leaves, three street light
 * flashes, and a fade to black that loads a highway scene chosen by Gp.color_Mode. Init must run
 * first, since it allocates the per-light, per-leaf and afterimage arrays and sets every sprite
 * the updates read. Roadside_Night_Update then advances the chart and the looping scenery each
 * frame unless main.is_Pause is set, and Input_Began moves the chart on when a touch arrives.
 */
using UnityEngine;

public class Roadside_Night : MyBehaviour {

	/*----- Main -----*/
	public Main main;
	public Sound sound;

	/*----- Step -----*/
	int step;
	/// <summary>
	/// Step codes are spaced by hundreds so a phase can use code+1 and code+2 for its sub-phases,
	/// as Startup, Player_Appear and Street_Light do. step_Stay has no branch in Chart_Update, so
	/// the chart idles there until Input_Began moves it to step_Zoom_In.
	/// </summary>
	int step_Startup = 100;
	int step_Stay = 200;
	int step_Zoom_In = 250;
	int step_Player_Appear = 300;
	int step_Street_Light = 400;
	int step_FadeOut = 500;

	/*----- Timer -----*/
	float timer;

	/*----- StartUp -----*/
	float startup_Time_WaitTo_Start = 1.0f;

	/*----- Stay -----*/

	/*----- Camera_CameraSize_Loop -----*/
	float camera_CameraSize_Loop_Time = 20.0f;
	/// <summary>
	/// Both values are handed to main.Camera_CameraSize_Loop once, when the startup wait ends.
	/// </summary>
	float camera_CameraSize_Loop_Rate = 10;

	/*----- Zoom_In -----*/
	float player_Appear_Time_Zoom_In = 0.5f;
	/// <summary>
	/// Zoom target for the camera animation that Input_Began starts; the X and Y targets pass
	/// through MyExtension.PSS before use, the size target does not.
	/// </summary>
	float player_Appear_Zoom_In_Camera_Pos_X_Target = 11.25f;
	float player_Appear_Zoom_In_Camera_Pos_Y_Target = -15;
	float player_Appear_Zoom_In_Camera_CameraSize_Target = 0.75f;

	/*----- Player_Appear -----*/
	float player_Appear_Time_WaitTo_Appear = 2.0f;
	/// <summary>
	/// The player's crossing and the camera pan both use this duration, so the player curve and the
	/// camera move finish on the same frame.
	/// </summary>
	float player_Appear_Time_Camera_Move = 0.3f;
	float player_Appear_Camera_Move_Camera_Pos_X_Target = -11.25f;
	float player_Appear_Player_Pos_X_Start = 73.0f;
	float player_Appear_Player_Pos_X_End = -73.0f;
	/// <summary>
	/// Toggle used while the street light flashes: 0 means the next tick lights it, 1 means the
	/// next tick turns it off and counts one more flash.
	/// </summary>
	int step_Second;

	/*----- Street_Light -----*/
	float streetLight_Time_WaitTo_Flash = 1.0f;
	/// <summary>
	/// With a 0.075 s tick and three flashes, the light turns on at 0.075, 0.225 and 0.375 s after
	/// the flash phase starts, and that third on-tick leaves it lit and moves to the end wait.
	/// </summary>
	float streetLight_Time_Flash = 0.075f;
	float streetLight_Time_WaitTo_End = 2.0f;
	int streetLight_Flash_Number;
	int streetLight_Flash_Number_Max = 3;

	/*----- FadeOut -----*/
	float fade_Speed_In = 0.5f;
	float fade_Speed_Out = 1.0f;

	/*----- UI -----*/
	int ui_Step;
	/// <summary>
	/// ui_Step 1 means the title panel is fading out at this speed; 0 means nothing is fading.
	/// </summary>
	float ui_Alpha_Speed_Disappear = 2.0f;
	public GameObject ui_Anchor_Left;
	public GameObject ui_Anchor_Right;
	public GameObject ui_Obj_Connect_Internet;
	public UISprite ui_Sprite_Connect_Internet;

	/*----- Rain -----*/
	float rain_Scale = 1.0f;
	float rain_Alpha = 0.15f;
	
	/*----- RainDrop -----*/
	float raindrop_Time_Interval = 0.00625f;
	int raindrop_Pos_X_Margin = 45;
	int raindrop_Pos_Y_Min = -53;
	int raindrop_Pos_Y_Max = -4;
	float raindrop_Scale = 1.0f;
	float raindrop_Alpha_1 = 0.25f;
	float raindrop_Alpha_2 = 0.35f;

	/*----- Object -----*/

	/*----- Bottom_Tree -----*/
	float object_Time_SpriteChange = 0.06f;
	/// <summary>
	/// One shared timer drives the frame swaps of the tree and both grass sprites.
	/// </summary>
	float object_Timer;
	public UISprite bottom_Tree_Sprite;
	string bottom_Tree_SpriteName = "Roadside_Night_Bottom_Tree_";
	int tree_SpriteStep;
	int tree_SpriteStep_Max = 2;

	/*----- GrassA -----*/
	public UISprite grassA_Sprite;
	string grassA_SpriteName = "Roadside_Night_GrassA_";
	int grassA_SpriteStep;
	int grassA_SpriteStep_Max = 2;

	/*----- GrassB -----*/
	public UISprite grassB_Sprite;
	string grassB_SpriteName = "Roadside_Night_GrassB_";
	int grassB_SpriteStep;
	int grassB_SpriteStep_Max = 2;

	/*----- Water -----*/
	float water_Alpha_A = 0.1f;
	float water_Alpha_B = 0.4f;
	public UISprite water_Sprite_Guard;
	public UISprite water_Sprite_Street_Light;
	public UISprite water_Sprite_Light;
	public UISprite water_Sprite_Bench;
	public UISprite water_Sprite_Store;
	public UISprite water_Sprite_Bin;
	public UISprite water_Sprite_Bus_Stop;
	public UISprite water_Sprite_Tree;
	/// <summary>
	/// Shared by all eight reflection sprites, which always show the same frame index.
	/// </summary>
	float water_Timer;
	float water_Time = 0.05f;
	int water_Sprite_Step;
	int water_Sprite_Step_Max = 4;
	string water_SpriteName_Guard = "Roadside_Night_Water_Guard_";
	string water_SpriteName_Street_Light = "Roadside_Night_Water_Street_Light_";
	string water_SpriteName_Light = "Roadside_Night_Water_Light_";
	string water_SpriteName_Bench = "Roadside_Night_Water_Bench_";
	string water_SpriteName_Store = "Roadside_Night_Water_Store_";
	string water_SpriteName_Bin = "Roadside_Night_Water_Bin_";
	string water_SpriteName_Bus_Stop = "Roadside_Night_Water_BusStop_";
	string water_SpriteName_Tree = "Roadside_Night_Water_Tree_";

	/*----- Sea_Wave -----*/
	public GameObject sea_Wave_Obj;
	public UISprite sea_Wave_Sprite;
	string sea_Wave_SpriteName = "Roadside_Night_Sea_Wave_";
	/// <summary>
	/// Width of one sea wave repeat before PSS scaling; when the wave has scrolled this far left it
	/// is pushed right by the same amount, so the motion loops without a jump.
	/// </summary>
	int sea_Wave_RefreshDistance = 16;
	float sea_Wave_Speed = 10.0f;
	int sea_Wave_Sprite_Step;
	int sea_Wave_Sprite_Step_Max = 6;
	float sea_Wave_Sprite_Timer;
	float sea_Wave_Sprite_Time = 0.1f;

	/*----- Object_Color -----*/
	public UISprite sky_Sprite;
	Color sky_Color;
	public UISprite sea_Sprite;
	Color sea_Color;
	Color wave_Color;
	public UISprite[] bridge_Light_Sprite;
	Color light_Color;
	public UISprite[] leaf_A_Sprite;
	public UISprite[] leaf_B_Sprite;
	Color leaf_A_Color;
	Color leaf_B_Color;
	/// <summary>
	/// Each of the six themes has one color per element; Object_Color_Init copies the set matching
	/// Gp.color_Mode into sky_Color, sea_Color and the rest.
	/// </summary>
	Color sky_Color_Grayscale = new Color(27.0f / 255.0f, 27.0f / 255.0f, 27.0f / 255.0f, 1);
	Color sky_Color_Purple = new Color(25.0f / 255.0f, 0.0f / 255.0f, 37.0f / 255.0f, 1);
	Color sky_Color_Brown = new Color(25.0f / 255.0f, 14.0f / 255.0f, 9.0f / 255.0f, 1);
	Color sky_Color_Red = new Color(38.0f / 255.0f, 0.0f / 255.0f, 0.0f / 255.0f, 1);
	Color sky_Color_Blue = new Color(1.0f / 255.0f, 0.0f / 255.0f, 53.0f / 255.0f, 1);
	Color sky_Color_Green = new Color(0.0f / 255.0f, 26.0f / 255.0f, 0.0f / 255.0f, 1);

	Color sea_Color_Grayscale = new Color(49.0f / 255.0f, 49.0f / 255.0f, 49.0f / 255.0f, 1);
	Color sea_Color_Purple = new Color(40.0f / 255.0f, 0.0f / 255.0f, 62.0f / 255.0f, 1);
	Color sea_Color_Brown = new Color(34.0f / 255.0f, 25.0f / 255.0f, 22.0f / 255.0f, 1);
	Color sea_Color_Red = new Color(66.0f / 255.0f, 0.0f / 255.0f, 1.0f / 255.0f, 1);
	Color sea_Color_Blue = new Color(7.0f / 255.0f, 0.0f / 255.0f, 83.0f / 255.0f, 1);
	Color sea_Color_Green = new Color(0.0f / 255.0f, 40.0f / 255.0f, 0.0f / 255.0f, 1);
	
	Color wave_Color_Grayscale = new Color(58.0f / 255.0f, 58.0f / 255.0f, 58.0f / 255.0f, 1);
	Color wave_Color_Purple = new Color(49.0f / 255.0f, 0.0f / 255.0f, 74.0f / 255.0f, 1);
	Color wave_Color_Brown = new Color(39.0f / 255.0f, 30.0f / 255.0f, 27.0f / 255.0f, 1);
	Color wave_Color_Red = new Color(73.0f / 255.0f, 0.0f / 255.0f, 0.0f / 255.0f, 1);
	Color wave_Color_Blue = new Color(12.0f / 255.0f, 5.0f / 255.0f, 92.0f / 255.0f, 1);
	Color wave_Color_Green = new Color(0.0f / 255.0f, 47.0f / 255.0f, 0.0f / 255.0f, 1);

	Color light_Color_Grayscale = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 1);
	Color light_Color_Purple = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 1);
	Color light_Color_Brown = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 1);
	Color light_Color_Red = new Color(255.0f / 255.0f, 244.0f / 255.0f, 92.0f / 255.0f, 1);
	Color light_Color_Blue = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, 1);
	Color light_Color_Green = new Color(255.0f / 255.0f, 244.0f / 255.0f, 92.0f / 255.0f, 1);

	Color leaf_A_Color_Grayscale = new Color(83.0f / 255.0f, 83.0f / 255.0f, 83.0f / 255.0f, 1);
	Color leaf_A_Color_Purple = new Color(72.0f / 255.0f, 3.0f / 255.0f, 101.0f / 255.0f, 1);
	Color leaf_A_Color_Brown = new Color(54.0f / 255.0f, 46.0f / 255.0f, 43.0f / 255.0f, 1);
	Color leaf_A_Color_Red = new Color(95.0f / 255.0f, 0.0f / 255.0f, 0.0f / 255.0f, 1);
	Color leaf_A_Color_Blue = new Color(34.0f / 255.0f, 21.0f / 255.0f, 114.0f / 255.0f, 1);
	Color leaf_A_Color_Green = new Color(0.0f / 255.0f, 64.0f / 255.0f, 12.0f / 255.0f, 1);

	Color leaf_B_Color_Grayscale = new Color(49.0f / 255.0f, 49.0f / 255.0f, 49.0f / 255.0f, 1);
	Color leaf_B_Color_Purple = new Color(49.0f / 255.0f, 0.0f / 255.0f, 74.0f / 255.0f, 1);
	Color leaf_B_Color_Brown = new Color(34.0f / 255.0f, 25.0f / 255.0f, 22.0f / 255.0f, 1);
	Color leaf_B_Color_Red = new Color(66.0f / 255.0f, 0.0f / 255.0f, 1.0f / 255.0f, 1);
	Color leaf_B_Color_Blue = new Color(7.0f / 255.0f, 0.0f / 255.0f, 83.0f / 255.0f, 1);
	Color leaf_B_Color_Green = new Color(0.0f / 255.0f, 40.0f / 255.0f, 0.0f / 255.0f, 1);

	/*----- Ship -----*/
	string ship_SpriteName = "Roadside_Night_Ship_";
	float ship_Time_WaitToAppear = 5.0f;
	/// <summary>
	/// ship_Step 0 waits to appear, 1 (ship_Step_Display) moves the ship across, and 2 waits before
	/// returning to 0.
	/// </summary>
	int ship_Step;
	int ship_Step_Display = 1;
	float ship_Timer;
	float ship_Time_WaitToRestart = 15.0f;
	public GameObject ship_Obj;
	float ship_Pos_X_Startup = -71.0f;
	public UISprite ship_Sprite;
	int ship_Sprite_Step;
	int ship_Sprite_Step_Max = 3;
	float ship_Sprite_Timer;
	float ship_Sprite_Time = 0.1f;
	public UISprite ship_Sprite_Light;
	int ship_Light_Alpha_Step;
	float ship_Light_Alpha_Time_WaitToChange = 0.5f;
	float ship_Light_Alpha_Timer;
	float ship_Light_Alpha_Min = 0.4f;
	float ship_Light_Alpha_Max = 0.8f; // = widget.alpha
	float ship_Light_Alpha_speed = 1.6f;
	float ship_Pos_X_End = 71.0f;
	float ship_MoveSpeed = 20.0f;

	/*----- Island_Light -----*/
	public UISprite[] island_Light_Sprite;
	/// <summary>
	/// Per-light state, sized to island_Light_Sprite in Island_Light_Init: step 0 holds at full
	/// alpha for that light's random time, 1 dims, 2 brightens back.
	/// </summary>
	int[] island_Light_Step;
	float[] island_Light_Timer;
	float[] island_Light_Time;
	float island_Light_Time_Min = 1.0f;
	float island_Light_Time_Max = 2.5f;
	float island_Light_Alpha_Min = 0.5f;
	float island_Light_Alpha_Max = 0.9f; // = widget.alpha
	float island_Light_Alpha_Speed_Rate = 1.0f;

	/*----- Leaf -----*/
	public GameObject[] leaf_Obj;
	/// <summary>
	/// Each leaf's starting position, captured only the first time the scene is set up, so later
	/// Init calls return every leaf to the same place.
	/// </summary>
	Vector2[] leaf_Pos;
	int[] leaf_Step;
	float[] leaf_MoveSpeed_X;
	float[] leaf_MoveSpeed_X_Decelerate;
	float[] leaf_MoveSpeed_Y;
	float[] leaf_MoveSpeed_Y_Decelerate;
	int[] leaf_Pos_Y_End;
	float[] leaf_RotateSpeed;
	/// <summary>
	/// Leaves with an index below this pick an end height in the middle band; the rest pick from
	/// the bottom band.
	/// </summary>
	int leaf_Middle_Number = 38;
	float leaf_MoveSpeed_X_Min = -25.0f;
	float leaf_MoveSpeed_X_Start_Min = 400.0f;
	float leaf_MoveSpeed_X_Start_Max = 600.0f;
	float leaf_MoveSpeed_X_Decelerate_Min = 50.0f;
	float leaf_MoveSpeed_X_Decelerate_Max = 100.0f;
	float leaf_MoveSpeed_Y_Min = -100.0f;
	float leaf_MoveSpeed_Y_Start_Min = 100.0f;
	float leaf_MoveSpeed_Y_Start_Max = 200.0f;
	float leaf_MoveSpeed_Y_Decelerate_Rate = 10.0f;
	int leaf_Pos_Y_End_Middle_Min = -198;
	int leaf_Pos_Y_End_Middle_Max = -66;
	int leaf_Pos_Y_End_Bottom_Min = -726;
	int leaf_Pos_Y_End_Bottom_Max = -486;

	/*----- Player -----*/
	public GameObject player_Obj;
	public UISprite player_Sprite;
	public UISprite player_Sprite_WheelEffect;
	/// <summary>
	/// Built each time the player appears: a straight line from the start X at time 0 to the end X
	/// at player_Appear_Time_Camera_Move.
	/// </summary>
	AnimationCurve player_Anim_Pos_X;
	string player_SpriteName = "Roadside_Night_PlayerMotor_";
	string player_SpriteName_WheelEffect = "Roadside_Night_Motor_Wheel_Effect_";
	bool player_Sprite_Is_Active;
	int player_Sprite_Step;
	int player_Sprite_Step_Max = 4;
	float player_Sprite_Timer;
	float player_Sprite_Time = 0.025f;

	/*----- Player_ResidueShadow -----*/
	public GameObject player_Obj_ResidueShadow;
	public GameObject[] player_Obj_Sprite_ResidueShadow;
	public UISprite[] player_Sprite_ResidueShadow;
	/// <summary>
	/// Slot of the most recently placed afterimage; -1 makes the first spawn use slot 0.
	/// </summary>
	int player_ResidueShadow_Order;
	float player_ResidueShadow_Timer;
	int[] player_ResidueShadow_Step;
	float player_ResidueShadow_Time_Interval = 0.01f;
	float player_ResidueShadow_Alpha_Start = 0.25f;
	float player_ResidueShadow_Alpha_Speed = 0.5f;
	/// <summary>
	/// Horizontal drift applied to live afterimages; every Player_ResidueShadow_Init call in this
	/// class passes 0, so afterimages stay where they were placed and only fade.
	/// </summary>
	float player_ResidueShadow_MoveSpeed;

	/*----- Street_Light -----*/
	public UISprite streetLight_Sprite;
	bool streetLight_Is_Active;
	int streetLight_Step;
	float streetLight_Timer;
	float streetLight_alpha = 0.5f;

	/*----- Tap -----*/
	public GameObject tap_Obj;
	public UISprite tap_Sprite;
	bool tap_Is_Active;
	int tap_Step;
	float tap_Timer;
	/// <summary>
	/// Alpha of the tap hint at the moment of the touch; UI_Disappear_Update uses it as the hint's
	/// fade rate, so a hint caught half-visible fades out more slowly.
	/// </summary>
	float tap_Alpha;
	string tap_SpriteName = "Tap_";
	float tap_Alpha_Speed = 1.0f;
	float tap_Time_WaitTo_Appear = 1f;
	float tap_Time_1 = 1f;
	float tap_Time_2 = 0.4f;

	/*----- Sound -----*/
	float sound_Fade_In_Time = 1.0f;
	float sound_Rain_Volume = 0.20f;
	float sound_Wind_Tree_Volume = 0.20f;
	float sound_Boat_Fade_Time = 5.0f; 
	float sound_Boat_Volume = 0.15f;
	float sound_Start_Volume = 0.4f;
	float sound_Motor_Through_A_Volume = 0.5f;
	float sound_Motor_Through_B_Volume = 0.1f;
	float sound_Electron_Volume = 0.2f;



	/*------------------------------
	 * 
	 *        Base Method
	 * 
	 *------------------------------*/

	public void Init(){

		/*----- Scene -----*/
		main.scene_Obj_RoadsideNight.SetActive(true);
		
		/*----- Gp -----*/
		Gp.Secret_Key_Init();

		/*----- UI -----*/
		UI_Init();

		/*----- Screen -----*/
		main.fade_Obj.SetActive(true);
		// The fade sprite starts opaque black; the step_Startup + 1 branch fades it away.
		main.fade_Sprite.color = Color.black;

		/*----- Effect -----*/
		main.Rain_Init(main.scene_Obj_RoadsideNight, rain_Scale, rain_Alpha, 2);
		main.rain_IsActive = true;
		main.Raindrop_Init(main.scene_Obj_RoadsideNight, raindrop_Time_Interval, raindrop_Pos_X_Margin, raindrop_Pos_Y_Min, raindrop_Pos_Y_Max, raindrop_Scale, raindrop_Alpha_1, raindrop_Alpha_2);
		main.raindrop_IsActive = true;

		/*----- Object -----*/
		Object_Init();
		// Ordering matters in this block: Player_Init allocates player_ResidueShadow_Step before
		// Player_ResidueShadow_Init writes to it. Island_Light_Init and StreetLight_Init set the
		// alphas that Object_Color_Init keeps when it rebuilds those sprites' colors.
		Water_Init();
		sea_Wave_Init();

		/*----- Ship -----*/
		Ship_Init();

		/*----- Island_Light -----*/
		Island_Light_Init();

		/*----- Player -----*/
		Player_Init();

		/*----- Player_ResidueShadow -----*/
		Player_ResidueShadow_Init(0);

		/*----- Leaf -----*/
		Leaf_Init();

		/*----- StreetLight -----*/
		StreetLight_Init();

		/*----- Object_Color -----*/
		Object_Color_Init();

		/*----- Tap -----*/
		Tap_Disadbled();

		/*----- Step -----*/
		StepTO(step_Startup, 0);
	}

	/// <summary>
	/// Advances to the next step code. With TiMe 0 the timer restarts at 0; otherwise TiMe is
	/// subtracted so time past the threshold carries over, e.g. a timer of 1.03 after a 1.0 s wait
	/// leaves 0.03 in the next phase.
	/// </summary>
	void StepNexT(float TiMe){
		step ++;
		if(TiMe == 0){
			timer = 0;
		} else{
			timer -= TiMe;
		}
	}

	/// <summary>
	/// Same timer rule as StepNexT, but jumps to Step_Target instead of step + 1.
	/// </summary>
	void StepTO(int Step_Target, float TiMe){
		step = Step_Target;
		if(TiMe == 0){
			timer = 0;
		} else{
			timer -= TiMe;
		}
	}

	/// <summary>
	/// Only phases that call this count time; the fade phases are driven by alpha instead.
	/// </summary>
	void TiMerRun(){
		timer += Time.deltaTime;
	}

	/// <summary>
	/// Per-frame driver: while paused, nothing here moves, including rain, scenery and the chart.
	/// </summary>
	public void Roadside_Night_Update(){
		if(!main.is_Pause){
			UI_Disappear_Update();
			main.Rain_Update();
			main.Raindrop_Update();
			Chart_Update();
			Object_Update();
			Water_Update();
			sea_Wave_Update();
			Ship_Update();
			Island_Light_Update();
			Player_Update();
			Player_ResidueShadow_Update();
			Leaf_Update();
			Tap_Update();
		}
	}

	/// <summary>
	/// Each branch handles one step code and, when its condition is met, moves the chart on with
	/// StepNexT or StepTO, often starting camera, sound or sprite work on the same frame.
	/// </summary>
	void Chart_Update(){
		/*------ StartUp -----*/
		if(step == step_Startup){
			TiMerRun();
			// After the 1 s wait the camera size loop and background sounds start, and
			// step_Startup + 1 begins the fade in.
			if(timer >= startup_Time_WaitTo_Start){
				StepNexT(startup_Time_WaitTo_Start);
				main.Camera_CameraSize_Loop(camera_CameraSize_Loop_Time, camera_CameraSize_Loop_Rate);
				Sound_Bgs_Activate();
			}
		} else if(step == step_Startup + 1){
			// Each frame lowers the black fade sprite; once it reaches 0 it is clamped, the title
			// UI becomes touchable, and the tap hint and main action start while the chart waits
			// in step_Stay.
			main.fade_Sprite.alpha -= MyExtension.TiMe(fade_Speed_In);
			if(main.fade_Sprite.alpha <= 0){
				StepTO(step_Stay, 0);
				main.is_CanTouchUI = true;
				main.fade_Sprite.alpha = 0;
				Tap_Activate();
				main.Action_Activate(
				                     main.action_Time_Delay_Late,
				                     main.action_Time_Flash_Slow,
				                     true,
				                     main.action_Number_Normal,
				                     main.action_Time_WaitToRefresh_Slow
				                     );
			}
		} /*----- Stay -----*/
			/*----- Zoom_In -----*/
		else if(step == step_Zoom_In){
			TiMerRun();
			// main.Camera_Refresh receives the elapsed time of the zoom that Input_Began set up
			// with main.Camera_Animation.
			if(timer < player_Appear_Time_Zoom_In){
				main.Camera_Refresh(timer);
			} else{
				// Passing the zoom time keeps its overshoot, so that time counts toward the 2 s
				// wait before the player appears.
				StepTO(step_Player_Appear, player_Appear_Time_Zoom_In);
				main.Camera_Target();
				sound.Play(sound.se_Motor_Through_A, ref sound.volume_Se_Motor_Through_A, sound_Motor_Through_A_Volume);
			}
		} else if(step == step_Player_Appear){ 
			/*----- Player_Appear -----*/
			TiMerRun();
			if(timer >= player_Appear_Time_WaitTo_Appear){
				StepNexT(player_Appear_Time_WaitTo_Appear);
				/*----- Player -----*/
				player_Obj.SetActive(true);
				// The player is placed at PSS(73) and the linear curve below carries it to
				// PSS(-73) over player_Appear_Time_Camera_Move, while the camera pans over the
				// same time.
				MyBehaviour.PosSetX(player_Obj, MyExtension.PSS(player_Appear_Player_Pos_X_Start));
				player_Sprite_Step = 1;
				player_Sprite_Timer = 0;
				MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				MyBehaviour.SpriteRefresh(ref player_Sprite_WheelEffect, player_SpriteName_WheelEffect, player_Sprite_Step);
				player_Sprite_Is_Active = true;
				player_Anim_Pos_X = AnimationCurve.Linear(0, MyExtension.PSS(player_Appear_Player_Pos_X_Start), player_Appear_Time_Camera_Move, MyExtension.PSS(player_Appear_Player_Pos_X_End));
				/*----- Player_ResidueShadow -----*/
				player_Obj_ResidueShadow.SetActive(true);
				// Hides any leftover afterimages and restarts the spawn timer before the crossing
				// begins.
				Player_ResidueShadow_Init(0);
				/*----- Camera -----*/
				main.Camera_Animation_PosX(player_Appear_Time_Camera_Move, MyExtension.PSS(player_Appear_Camera_Move_Camera_Pos_X_Target));
				sound.Play(sound.se_Motor_Through_B, ref sound.volume_Se_Motor_Through_B, sound_Motor_Through_B_Volume);
			}
		} else if(step == step_Player_Appear + 1){
			TiMerRun();
			/*----- Player -----*/
			if(timer < player_Appear_Time_Camera_Move){
				// While the crossing runs, the player follows the curve, an afterimage of the
				// current frame is dropped at depth 50 every spawn interval, and the camera pan is
				// refreshed with the same elapsed time.
				MyBehaviour.PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
				/*----- Player_ResidueShadow -----*/
				Player_ResidueShadow_Timer(
				                           /*----- Obj -----*/
				                           MyExtension.PosX(player_Obj),
				                           MyExtension.PosY(player_Obj),
				                           player_Obj,
				                           /*----- Sprite -----*/
				                           player_Sprite.spriteName,
				                           player_Sprite.width,
				                           player_Sprite.height,
				                           50
				                           );
				/*----- Camera -----*/
				main.Camera_Refresh_PosX(timer);
			} else{
				// The timer resets to 0 here, dropping the crossing's overshoot before the street
				// light wait.
				StepTO(step_Street_Light, 0);
				/*----- Player -----*/
				player_Obj.SetActive(false);
				/*----- Camera -----*/
				main.Camera_Target_PosX();
			}
			/*----- Leaf -----*/
			for(int i = 0; i < leaf_Obj.Length; i ++){
				// A resting leaf starts flying once the player's X is at or past it; since the
				// player moves toward lower X, leaves start one by one as the player passes.
				if(leaf_Step[i] == 0){
					if(MyExtension.PosX(player_Obj) <= MyExtension.PosX(leaf_Obj[i])){
						leaf_Step[i] = 1;
					}
				}
			}
		} /*----- Player_Appear -----*/
			/*----- Street_Light -----*/
		else if(step == step_Street_Light){
			TiMerRun();
			if(timer >= streetLight_Time_WaitTo_Flash){
				StepNexT(streetLight_Time_WaitTo_Flash);
				// The flash phase starts with the light off and the flash counter at 1.
				step_Second = 0;
				streetLight_Flash_Number = 1;
				streetLight_Sprite.alpha = 0;
				sound.Play(sound.se_Electron, ref sound.volume_Se_Electron, sound_Electron_Volume);
			}
		} else if(step == step_Street_Light + 1){
			TiMerRun();
			// Subtracting the tick instead of resetting keeps the flash rhythm even when frames
			// overshoot.
			if(timer >= streetLight_Time_Flash){
				timer -= streetLight_Time_Flash;
				if(step_Second == 0){
					step_Second ++;
					streetLight_Sprite.alpha = streetLight_alpha;
					// When the third flash is lit, the step moves to step_Street_Light + 2 with
					// the light left on and the timer keeping its remainder.
					if(streetLight_Flash_Number >= streetLight_Flash_Number_Max){
						step ++;
					}
				} else{
					step_Second = 0;
					streetLight_Flash_Number ++;
					streetLight_Sprite.alpha = 0;
				}
			}
		} else if(step == step_Street_Light + 2){
			TiMerRun();
			if(timer >= streetLight_Time_WaitTo_End){
				// At the end of the wait the black overlay is shown at alpha 0, and the wind and
				// boat sounds start fading to 0 over sound_Fade_In_Time.
				StepTO(step_FadeOut, streetLight_Time_WaitTo_End);
				main.screen_Color_Obj.SetActive(true);
				main.screen_Color_Sprite.color = Color.black;
				main.screen_Color_Sprite.alpha = 0;
				sound.Fade_Activate(ref sound.isFade_Bgs_Wind_Tree, sound_Fade_In_Time, sound.volume_Bgs_Wind_Tree, 0, ref sound.timer_Bgs_Wind_Tree, ref sound.time_Bgs_Wind_Tree, ref sound.anim_Bgs_Wind_Tree);
				sound.Fade_Activate(ref sound.isFade_Se_Boat, sound_Fade_In_Time, sound.volume_Se_Boat, 0, ref sound.timer_Se_Boat, ref sound.time_Se_Boat, ref sound.anim_Se_Boat);
			}
		} else if(step == step_FadeOut){
			// The overlay rises each frame; at 1 it is clamped and the step moves to step_FadeOut
			// + 1, which has no branch, so the wind stop and scene load run once.
			main.screen_Color_Sprite.alpha += MyExtension.TiMe(fade_Speed_Out);
			if(main.screen_Color_Sprite.alpha >= 1.0f){
				StepNexT(0);
				main.screen_Color_Sprite.alpha = 1.0f;
				sound.Stop(sound.bgs_Wind_Tree);
				// Load = highway_A
				Gp.scene = Gp.scene_Highway_A;
				// Gp.color_Mode values 0 to 5 map to six highway scenes; any other value loads
				// nothing and the chart rests at step_FadeOut + 1.
				if(Gp.color_Mode == 0){
					Application.LoadLevel("Grayscale_Highway");
				} else if(Gp.color_Mode == 1){
					Application.LoadLevel("Purple_Highway");
				} else if(Gp.color_Mode == 2){
					Application.LoadLevel("Brown_Highway");
				} else if(Gp.color_Mode == 3){
					Application.LoadLevel("Red_Highway");
				} else if(Gp.color_Mode == 4){
					Application.LoadLevel("Blue_Highway");
				} else if(Gp.color_Mode == 5){
					Application.LoadLevel("Green_Highway");
				}
			}			
		} /*----- FadeOut -----*/
	}

	/// <summary>
	/// main.Touch_Began runs even while paused; the rest only when not paused. In step_Stay a touch
	/// starts the zoom, hides the title UI and hint, and plays the start sound. In the two street
	/// light waits it sets the timer to the threshold, so the next update ends the wait. Other
	/// steps ignore it.
	/// </summary>
	public void Input_Began(){
		main.Touch_Began();

		if(!main.is_Pause){
			if(step == step_Stay){
				StepTO(step_Zoom_In, 0);
				UI_Disappear();
				main.is_CanTouchUI = false;
				main.Action_Disadbled();
				main.Camera_Animation(player_Appear_Time_Zoom_In, MyExtension.PSS(player_Appear_Zoom_In_Camera_Pos_X_Target), MyExtension.PSS(player_Appear_Zoom_In_Camera_Pos_Y_Target), player_Appear_Zoom_In_Camera_CameraSize_Target);
				tap_Is_Active = false;
				// Captured before UI_Disappear_Update starts using it as the hint's fade rate.
				tap_Alpha = tap_Sprite.alpha;
				sound.Play(sound.se_Start, ref sound.volume_Se_Start, sound_Start_Volume);
			} else if(step == step_Street_Light){
				timer = streetLight_Time_WaitTo_Flash;
			} else if(step == step_Street_Light + 2){
				timer = streetLight_Time_WaitTo_End;
			}
		}
	}


	/*------------------------------
	 * 
	 *           UI Method
	 * 
	 *------------------------------*/

	void UI_Init(){
		// Title panel alpha follows Gp.is_UI, and the anchors are spread to match the screen
		// ratio.
		ui_Step = 0;
		
		/*----- Obj -----*/
		main.ui_Obj_Title.SetActive(true);
		
		/*----- Panel -----*/
		if(Gp.is_UI){
			main.ui_Panel_Title.alpha = 1.0f;
		} else{
			main.ui_Panel_Title.alpha = 0;
		}
		
		/*----- Anchor -----*/
		if(Gp.screenRatio <= Gp.screenRatio_Standard){
			// Three cases: at or below the standard ratio the anchors sit at the minimum sprite
			// width, between standard and maximum they follow the camera width, and at or above
			// the maximum they use the maximum sprite width.
			MyBehaviour.PosSetX(ui_Anchor_Left, (Gp.sprite_Width_Min / 2f) * -1);
			MyBehaviour.PosSetX(ui_Anchor_Right, Gp.sprite_Width_Min / 2f);
		} else if(Gp.screenRatio < Gp.screenRatio_Max){
			MyBehaviour.PosSetX(ui_Anchor_Left, (Gp.cameraWidth / 2f) * -1);
			MyBehaviour.PosSetX(ui_Anchor_Right, Gp.cameraWidth / 2f);
		} else{
			MyBehaviour.PosSetX(ui_Anchor_Left, (Gp.sprite_Width_Max / 2f) * -1);
			MyBehaviour.PosSetX(ui_Anchor_Right, Gp.sprite_Width_Max / 2f);
		}
		
		/*----- Obj -----*/
		if(Gp.scene_IsUnlock_2 == 0
		   && Gp.scene_IsUnlock_3 == 0
		   && Gp.scene_IsUnlock_4 == 0
		   && Gp.scene_IsUnlock_5 == 0
		   && Gp.scene_IsUnlock_6 == 0
		   && Gp.scene_IsUnlock_7 == 0
		   && Gp.scene_IsUnlock_8 == 0
		   && Gp.scene_IsUnlock_9 == 0
		   ){
			// The Info and Scene buttons stay hidden only while every scene flag from 2 to 9 is 0;
			// any single unlock shows both.
			main.ui_Obj_Title_Button_Info.SetActive(false);
			main.ui_Obj_Title_Button_Scene.SetActive(false);
		} else{
			main.ui_Obj_Title_Button_Info.SetActive(true);
			main.ui_Obj_Title_Button_Scene.SetActive(true);
		}
		
		/*----- Obj -----*/
		if(Gp.game_Is_Cleared == 0){
			// The color button appears only once Gp.game_Is_Cleared is nonzero.
			main.ui_Obj_Title_Button_Color.SetActive(false);
		} else{
			main.ui_Obj_Title_Button_Color.SetActive(true);
		}
		
		/*----- Obj -----*/
		if(Gp.scene_IsUnlock_9 == 1){
			// The secret button shows when scene 9 is unlocked, or when scenes 7 and 8 are both
			// unlocked.
			main.ui_Obj_Title_Button_Secret.SetActive(true);
		} else if(Gp.scene_IsUnlock_7 == 1 && Gp.scene_IsUnlock_8 == 1){
			main.ui_Obj_Title_Button_Secret.SetActive(true);
		} else{
			main.ui_Obj_Title_Button_Secret.SetActive(false);
		}
		
		/*----- Obj -----*/
		main.ui_Obj_Title_Button_Sound.SetActive(true);
		
		/*----- Sound -----*/
		UI_Sound_Refresh();
	}
	
	/// <summary>
	/// Toggles the sound setting, then reapplies volumes and refreshes the sound icon so both match
	/// the new setting.
	/// </summary>
	public void UI_Input_Sound(){
		Gp.Sound_Switch();
		sound.Sound_Volume_Refresh();
		UI_Sound_Refresh();
	}
	
	/// <summary>
	/// Sound on shows the on icon at full alpha; off shows the off icon at main.ui_Sound_Alpha_Off.
	/// </summary>
	void UI_Sound_Refresh(){
		if(Gp.setting_IsSoundOn == 1){
			MyBehaviour.SpriteRefresh(ref main.ui_Sprite_Title_Sound, main.ui_Sound_SpriteName_On, 0);
			main.ui_Sprite_Title_Sound.alpha = 1.0f;
		} else{
			MyBehaviour.SpriteRefresh(ref main.ui_Sprite_Title_Sound, main.ui_Sound_SpriteName_Off, 0);
			main.ui_Sprite_Title_Sound.alpha = main.ui_Sound_Alpha_Off;
		}
	}
	
	/// <summary>
	/// Only marks the fade; UI_Disappear_Update does the work on later frames.
	/// </summary>
	void UI_Disappear(){
		ui_Step = 1;
	}
	
	void UI_Disappear_Update(){
		if(ui_Step == 1){
			// Fades the title panel at ui_Alpha_Speed_Disappear each frame until it reaches 0.
			main.ui_Panel_Title.alpha -= MyExtension.TiMe(ui_Alpha_Speed_Disappear);
			if(Gp.scene_IsUnlock_2 == 0
			   && Gp.scene_IsUnlock_3 == 0
			   && Gp.scene_IsUnlock_4 == 0
			   && Gp.scene_IsUnlock_5 == 0
			   && Gp.scene_IsUnlock_6 == 0
			   && Gp.scene_IsUnlock_7 == 0
			   && Gp.scene_IsUnlock_8 == 0
			   && Gp.scene_IsUnlock_9 == 0
			   && tap_Step >= 1){
				// The tap hint exists only when no scene from 2 to 9 is unlocked, and tap_Step of
				// 1 or more means it has appeared; it fades at the rate captured in tap_Alpha.
				tap_Sprite.alpha -= MyExtension.TiMe(tap_Alpha);
			}
			// When the panel is fully gone it is clamped to 0, the fade stops, and the hint object
			// is hidden whatever its alpha.
			if(main.ui_Panel_Title.alpha <= 0){
				ui_Step = 0;
				main.ui_Panel_Title.alpha = 0;
				tap_Obj.SetActive(false);
			}
		}
	}


	/*------------------------------
	 * 
	 *         Object Method
	 * 
	 *------------------------------*/

	void Object_Init(){
		// All three sprites start on frame 1 with the shared timer at 0.
		object_Timer = 0;
		/*----- Bottom_Tree -----*/
		tree_SpriteStep = 1;
		MyBehaviour.SpriteRefresh(ref bottom_Tree_Sprite, bottom_Tree_SpriteName, tree_SpriteStep);
		/*----- GrassA -----*/
		grassA_SpriteStep = 1;
		MyBehaviour.SpriteRefresh(ref grassA_Sprite, grassA_SpriteName, grassA_SpriteStep);
		/*----- GrassB -----*/
		grassB_SpriteStep = 1;
		MyBehaviour.SpriteRefresh(ref grassB_Sprite, grassB_SpriteName, grassB_SpriteStep);
	}

	void Object_Update(){
		object_Timer += Time.deltaTime;
		// Every 0.06 s the tree frame cycles 1, 2, 1, 2; both grass sprites are refreshed with the
		// tree's index, so all three swap together.
		if(object_Timer >= object_Time_SpriteChange){
			object_Timer -= object_Time_SpriteChange;
			/*----- Bottom_Tree -----*/
			if(tree_SpriteStep < tree_SpriteStep_Max){
				tree_SpriteStep ++;
			} else{
				tree_SpriteStep = 1;
			}
			MyBehaviour.SpriteRefresh(ref bottom_Tree_Sprite, bottom_Tree_SpriteName, tree_SpriteStep);
			/*----- GrassA -----*/
			MyBehaviour.SpriteRefresh(ref grassA_Sprite, grassA_SpriteName, tree_SpriteStep);
			/*----- GrassB -----*/
			MyBehaviour.SpriteRefresh(ref grassB_Sprite, grassB_SpriteName, tree_SpriteStep);
		}
	}

	void Water_Init(){
		// The light reflection uses the brighter water_Alpha_B; every other reflection uses
		// water_Alpha_A.
		water_Sprite_Guard.alpha = water_Alpha_A;
		water_Sprite_Street_Light.alpha = water_Alpha_A;
		water_Sprite_Light.alpha = water_Alpha_B;
		water_Sprite_Bench.alpha = water_Alpha_A;
		water_Sprite_Store.alpha = water_Alpha_A;
		water_Sprite_Bin.alpha = water_Alpha_A;
		water_Sprite_Bus_Stop.alpha = water_Alpha_A;
		water_Sprite_Tree.alpha = water_Alpha_A;
		water_Timer = 0;
		water_Sprite_Step = 1;
		MyBehaviour.SpriteRefresh(ref water_Sprite_Guard, water_SpriteName_Guard, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Street_Light, water_SpriteName_Street_Light, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Light, water_SpriteName_Light, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Bench, water_SpriteName_Bench, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Store, water_SpriteName_Store, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Bin, water_SpriteName_Bin, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Bus_Stop, water_SpriteName_Bus_Stop, water_Sprite_Step);
		MyBehaviour.SpriteRefresh(ref water_Sprite_Tree, water_SpriteName_Tree, water_Sprite_Step);
	}

	void Water_Update(){
		water_Timer += Time.deltaTime;
		// Every 0.05 s the shared frame index cycles 1 to 4 and all eight reflections are
		// refreshed to it.
		if(water_Timer >= water_Time){
			water_Timer -= water_Time;
			/*----- Refresh -----*/
			water_Sprite_Step ++;
			if(water_Sprite_Step > water_Sprite_Step_Max){
				water_Sprite_Step = 1;
			}
			MyBehaviour.SpriteRefresh(ref water_Sprite_Guard, water_SpriteName_Guard, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Street_Light, water_SpriteName_Street_Light, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Light, water_SpriteName_Light, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Bench, water_SpriteName_Bench, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Store, water_SpriteName_Store, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Bin, water_SpriteName_Bin, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Bus_Stop, water_SpriteName_Bus_Stop, water_Sprite_Step);
			MyBehaviour.SpriteRefresh(ref water_Sprite_Tree, water_SpriteName_Tree, water_Sprite_Step);
		}
	}

	void sea_Wave_Init(){
		// The wave object restarts at the origin on every Init.
		sea_Wave_Obj.transform.localPosition = Vector3.zero;
		sea_Wave_Sprite_Step = 1;
		sea_Wave_Sprite_Timer = 0;
		MyBehaviour.SpriteRefresh(ref sea_Wave_Sprite, sea_Wave_SpriteName, sea_Wave_Sprite_Step);
	}

	void sea_Wave_Update(){
		// Move
		MyBehaviour.PosAddX(sea_Wave_Obj, MyExtension.TiMe(sea_Wave_Speed) * -1);
		if(MyExtension.PosX(sea_Wave_Obj) <= MyExtension.PSS(sea_Wave_RefreshDistance) * -1){
			MyBehaviour.PosAddX(sea_Wave_Obj, MyExtension.PSS(sea_Wave_RefreshDistance));
		}
		// SpriteLoop
		SpriteLoop
			(
			 /*----- 計時 -----*/
			 ref sea_Wave_Sprite_Timer,
			 /*----- 刷新 -----*/
			 // 倍率
			 sea_Wave_Sprite_Time,
			 /*----- 圖片編號 -----*/
			 ref sea_Wave_Sprite_Step,
			 // (最大值)
			 sea_Wave_Sprite_Step_Max,
			 /*---------- UI ----------*/
			 ref sea_Wave_Sprite,
			 /*----- 名稱 -----*/
			 sea_Wave_SpriteName
			 );
	}

	/// <summary>
	/// Picks the color set for Gp.color_Mode 0 to 5; any other value leaves the color fields as
	/// they were.
	/// </summary>
	void Object_Color_Init(){
		if(Gp.color_Mode == 0){
			// Screen
			sky_Color = sky_Color_Grayscale;
			sea_Color = sea_Color_Grayscale;
			wave_Color = wave_Color_Grayscale;
			// Light
			light_Color = light_Color_Grayscale;
			// Leaf
			leaf_A_Color = leaf_A_Color_Grayscale;
			leaf_B_Color = leaf_B_Color_Grayscale;
		} else if(Gp.color_Mode == 1){
			// Screen
			sky_Color = sky_Color_Purple;
			sea_Color = sea_Color_Purple;
			wave_Color = wave_Color_Purple;
			// Light
			light_Color = light_Color_Purple;
			// Leaf
			leaf_A_Color = leaf_A_Color_Purple;
			leaf_B_Color = leaf_B_Color_Purple;
		} else if(Gp.color_Mode == 2){
			// Screen
			sky_Color = sky_Color_Brown;
			sea_Color = sea_Color_Brown;
			wave_Color = wave_Color_Brown;
			// Light
			light_Color = light_Color_Brown;
			// Leaf
			leaf_A_Color = leaf_A_Color_Brown;
			leaf_B_Color = leaf_B_Color_Brown;
		} else if(Gp.color_Mode == 3){
			// Screen
			sky_Color = sky_Color_Red;
			sea_Color = sea_Color_Red;
			wave_Color = wave_Color_Red;
			// Light
			light_Color = light_Color_Red;
			// Leaf
			leaf_A_Color = leaf_A_Color_Red;
			leaf_B_Color = leaf_B_Color_Red;
		} else if(Gp.color_Mode == 4){
			// Screen
			sky_Color = sky_Color_Blue;
			sea_Color = sea_Color_Blue;
			wave_Color = wave_Color_Blue;
			// Light
			light_Color = light_Color_Blue;
			// Leaf
			leaf_A_Color = leaf_A_Color_Blue;
			leaf_B_Color = leaf_B_Color_Blue;
		} else if(Gp.color_Mode == 5){
			// Screen
			sky_Color = sky_Color_Green;
			sea_Color = sea_Color_Green;
			wave_Color = wave_Color_Green;
			// Light
			light_Color = light_Color_Green;
			// Leaf
			leaf_A_Color = leaf_A_Color_Green;
			leaf_B_Color = leaf_B_Color_Green;
		}
		/*----- Screen -----*/
		sky_Sprite.color = sky_Color;
		sea_Sprite.color = sea_Color;
		sea_Wave_Sprite.color = wave_Color;
		/*----- Light -----*/
		for(int i = 0; i < bridge_Light_Sprite.Length; i ++){
			// Assigning a color replaces alpha too, so each light is rebuilt with its own current
			// alpha to keep its brightness.
			bridge_Light_Sprite[i].color = new Color(light_Color.r, light_Color.g, light_Color.b, bridge_Light_Sprite[i].alpha);
		}
		for(int i = 0; i < island_Light_Sprite.Length; i ++){
			island_Light_Sprite[i].color = new Color(light_Color.r, light_Color.g, light_Color.b, island_Light_Sprite[i].alpha);
		}
		ship_Sprite_Light.color = new Color(light_Color.r, light_Color.g, light_Color.b, streetLight_Sprite.alpha);
		streetLight_Sprite.color = new Color(light_Color.r, light_Color.g, light_Color.b, streetLight_Sprite.alpha);
		/*----- Leaf -----*/
		// 暗葉色
		for(int i = 0; i < leaf_A_Sprite.Length; i ++){
			leaf_A_Sprite[i].color = leaf_A_Color;
		}
		// 亮葉色
		for(int i = 0; i < leaf_B_Sprite.Length; i ++){
			leaf_B_Sprite[i].color = leaf_B_Color;
		}
	}


	/*------------------------------
	 * 
	 *    Road_Object Method
	 * 
	 *------------------------------*/

	/*----- Ship -----*/
	void Ship_Init(){
		/*----- Ship -----*/
		ship_Obj.SetActive(true);
		ship_Step = 0;
		ship_Timer = 0;
		MyBehaviour.PosSetX(ship_Obj, MyExtension.PSS(ship_Pos_X_Startup));
		ship_Sprite_Step = 1;
		ship_Sprite_Timer = 0;
		MyBehaviour.SpriteRefresh(ref ship_Sprite, ship_SpriteName, ship_Sprite_Step);
		ship_Light_Alpha_Step = 0;
		ship_Light_Alpha_Timer = 0;
		ship_Sprite_Light.alpha = ship_Light_Alpha_Max;
		ship_Obj.SetActive(false);
	}
	
	void Ship_Update(){
		if(ship_Step == 0){
			ship_Timer += Time.deltaTime;
			// After the wait the ship resets its frame and light blink, shows itself, and keeps
			// the wait's overshoot in ship_Timer.
			if(ship_Timer >= ship_Time_WaitToAppear){
				ship_Step ++;
				ship_Timer -= ship_Time_WaitToAppear;
				ship_Sprite_Step = 1;
				ship_Sprite_Timer = 0;
				MyBehaviour.SpriteRefresh(ref ship_Sprite, ship_SpriteName, ship_Sprite_Step);
				ship_Light_Alpha_Step = 0;
				ship_Light_Alpha_Timer = 0;
				ship_Sprite_Light.alpha = ship_Light_Alpha_Max;
				ship_Obj.SetActive(true);
				if(step < step_FadeOut){
					// The boat sound fades in over 5 s only if the chart has not yet reached the
					// fade-out.
					sound.Fade_Activate(ref sound.isFade_Se_Boat, sound_Boat_Fade_Time, 0, sound_Boat_Volume, ref sound.timer_Se_Boat, ref sound.time_Se_Boat, ref sound.anim_Se_Boat);
					sound.Play(sound.se_Boat);
				}
			}
		} else if(ship_Step == ship_Step_Display){
			// ship_Sprite
			SpriteLoop
				(
				 /*----- 計時 -----*/
				 ref ship_Sprite_Timer,
				 /*----- 刷新 -----*/
				 // 倍率
				 ship_Sprite_Time,
				 /*----- 圖片編號 -----*/
				 ref ship_Sprite_Step,
				 // (最大值)
				 ship_Sprite_Step_Max,
				 /*---------- UI ----------*/
				 ref ship_Sprite,
				 /*----- 名稱 -----*/
				 ship_SpriteName
				 );
			// ship_Sprite_Light - Alpha
			if(ship_Light_Alpha_Step == 0){
				ship_Light_Alpha_Timer += Time.deltaTime;
				if(ship_Light_Alpha_Timer >= ship_Light_Alpha_Time_WaitToChange){
					ship_Light_Alpha_Step ++;
					ship_Light_Alpha_Timer -= ship_Light_Alpha_Time_WaitToChange;
				}
			} else if(ship_Light_Alpha_Step == 1){
				ship_Sprite_Light.alpha -= MyExtension.TiMe(ship_Light_Alpha_speed);
				if(ship_Sprite_Light.alpha <= ship_Light_Alpha_Min){
					ship_Light_Alpha_Step ++;
					ship_Sprite_Light.alpha = ship_Light_Alpha_Min;
				}
			} else if(ship_Light_Alpha_Step == 2){
				ship_Sprite_Light.alpha += MyExtension.TiMe(ship_Light_Alpha_speed);
				if(ship_Sprite_Light.alpha >= ship_Light_Alpha_Max){
					ship_Light_Alpha_Step = 0;
					ship_Sprite_Light.alpha = ship_Light_Alpha_Max;
				}
			}
			// ship_Obj - Pos_X
			MyBehaviour.PosAddX(ship_Obj, MyExtension.TiMe(ship_MoveSpeed));
			// On reaching the end X the ship is moved back by the full span, PSS(71) - PSS(-71),
			// so any overshoot stays past the start point. Then it hides, the boat sound fades
			// out, and the restart wait begins.
			if(MyExtension.PosX(ship_Obj) >= MyExtension.PSS(ship_Pos_X_End)){
				ship_Step ++;
				float move_Pos = MyExtension.PSS(ship_Pos_X_End) - MyExtension.PSS(ship_Pos_X_Startup);
				MyBehaviour.PosAddX(ship_Obj, move_Pos * -1);
				ship_Obj.SetActive(false);
				sound.Fade_Activate(ref sound.isFade_Se_Boat, sound_Boat_Fade_Time, sound.volume_Se_Boat, 0, ref sound.timer_Se_Boat, ref sound.time_Se_Boat, ref sound.anim_Se_Boat);
			}
		} else if(ship_Step == ship_Step_Display + 1){
			ship_Timer += Time.deltaTime;
			// After 15 s the cycle returns to the appear wait, carrying the overshoot.
			if(ship_Timer >= ship_Time_WaitToRestart){
				ship_Step = 0;
				ship_Timer -= ship_Time_WaitToRestart;
			}
		}
	}

	/*----- Island_Light -----*/
	void Island_Light_Init(){
		// The arrays are rebuilt from the sprite count on every Init, and each light gets its own
		// random hold time from 1 to 2.5 s.
		island_Light_Step = new int[island_Light_Sprite.Length];
		island_Light_Timer = new float[island_Light_Sprite.Length];
		island_Light_Time = new float[island_Light_Sprite.Length];
		for(int i = 0; i < island_Light_Sprite.Length; i ++){
			island_Light_Step[i] = 0;
			island_Light_Sprite[i].alpha = island_Light_Alpha_Max;
			island_Light_Timer[i] = 0;
			island_Light_Time[i] = Random.Range(island_Light_Time_Min, island_Light_Time_Max);
		}
	}
	
	void Island_Light_Update(){
		for(int i = 0; i < island_Light_Sprite.Length; i ++){
			if(island_Light_Step[i] == 0){
				island_Light_Timer[i] += Time.deltaTime;
				// The hold timer is not subtracted on leaving step 0; it is reset to 0 when the
				// light returns to full.
				if(island_Light_Timer[i] >= island_Light_Time[i]){
					island_Light_Step[i] ++;
				}
			} else if(island_Light_Step[i] == 1){
				// The change per frame is the full alpha range times the rate times deltaTime, so
				// at rate 1 a dim from 0.9 to 0.5 takes about one second, and brightening the
				// same.
				float alpha = island_Light_Sprite[i].alpha - (island_Light_Alpha_Max - island_Light_Alpha_Min) * island_Light_Alpha_Speed_Rate * Time.deltaTime;
				if(alpha > island_Light_Alpha_Min){
					island_Light_Sprite[i].alpha = alpha;
				} else{
					island_Light_Step[i] ++;
					island_Light_Sprite[i].alpha = island_Light_Alpha_Min;
				}
			} else if(island_Light_Step[i] == 2){
				float alpha = island_Light_Sprite[i].alpha + (island_Light_Alpha_Max - island_Light_Alpha_Min) * island_Light_Alpha_Speed_Rate * Time.deltaTime;
				if(alpha < island_Light_Alpha_Max){
					island_Light_Sprite[i].alpha = alpha;
				} else{	
					island_Light_Step[i] = 0;
					island_Light_Sprite[i].alpha = island_Light_Alpha_Max;
					island_Light_Timer[i] = 0;
					// Back at full alpha the light gets a fresh random hold time, so the lights
					// drift out of sync.
					island_Light_Time[i] = Random.Range(island_Light_Time_Min, island_Light_Time_Max);
				}
			}
		}
	}

	/*----- Player -----*/
	void Player_Init(){
		// The player and its animation stay off until the Player_Appear phase turns them on.
		player_Sprite_Is_Active = false;
		player_Obj.SetActive(false);
		player_ResidueShadow_Order = -1;
		player_ResidueShadow_Timer = 0;
		// Allocated here because Player_ResidueShadow_Init writes into it; the afterimage object,
		// sprite and step arrays are indexed together and must have the same length.
		player_ResidueShadow_Step = new int[player_Obj_Sprite_ResidueShadow.Length];
		Player_ResidueShadow_Init(0);
	}

	void Player_Update(){
		// Only the body sprite is animated; the wheel effect keeps the frame set when the player
		// appeared.
		if(player_Sprite_Is_Active){
			// player_Sprite
			SpriteLoop
				(
				 /*----- 計時 -----*/
				 ref player_Sprite_Timer,
				 /*----- 刷新 -----*/
				 // 倍率
				 player_Sprite_Time,
				 /*----- 圖片編號 -----*/
				 ref player_Sprite_Step,
				 // (最大值)
				 player_Sprite_Step_Max,
				 /*---------- UI ----------*/
				 ref player_Sprite,
				 /*----- 名稱 -----*/
				 player_SpriteName
				 );
		}
	}

	/*----- Player_ResidueShadow -----*/
	void Player_ResidueShadow_Init(float Movespeed){
		// Hides every afterimage and marks it idle; the next spawn starts at slot 0.
		player_ResidueShadow_Order = -1;
		player_ResidueShadow_Timer = 0;
		for(int i = 0; i < player_Obj_Sprite_ResidueShadow.Length; i ++){
			player_ResidueShadow_Step[i] = 0;
			player_Obj_Sprite_ResidueShadow[i].SetActive(false);
		}
		player_ResidueShadow_Time_Interval = player_ResidueShadow_Time_Interval;
		player_ResidueShadow_MoveSpeed = Movespeed;
	}

	void Player_ResidueShadow_Timer(float Pos_X, float Pos_Y, GameObject Player_Obj, string SpriteName, int Width, int Height, int Depth){
		// Spawn time runs at main.bg_Time_Scale, so a slower scale spreads afterimages further
		// apart in real time.
		player_ResidueShadow_Timer += Time.deltaTime * main.bg_Time_Scale;
		if(player_ResidueShadow_Timer >= player_ResidueShadow_Time_Interval){
			player_ResidueShadow_Timer -= player_ResidueShadow_Time_Interval;
			// Slots are reused round robin: with a pool of five, slot 4 is followed by slot 0, so
			// the oldest afterimage is overwritten first.
			if(player_ResidueShadow_Order < player_Sprite_ResidueShadow.Length - 1){
				player_ResidueShadow_Order ++;
			} else{
				player_ResidueShadow_Order = 0;
			}
			Player_ResidueShadow_Activate(player_ResidueShadow_Order, Pos_X, Pos_Y, Player_Obj, SpriteName, Width, Height, Depth);
		}
	}

	void Player_ResidueShadow_Activate(int ResidueShadowId, float Pos_X, float Pos_Y, GameObject Player_Obj, string SpriteName, int Width, int Height, int Depth){
		/*----- ResidueShadow_Obj -----*/
		player_Obj_Sprite_ResidueShadow[ResidueShadowId].SetActive(true);
		MyBehaviour.PosSet(player_Obj_Sprite_ResidueShadow[ResidueShadowId], Pos_X, Pos_Y);
		// The scale is copied so the afterimage faces and sizes like the player.
		player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localScale = Player_Obj.transform.localScale;
		/*----- ResidueShadow_Sprite -----*/
		player_Sprite_ResidueShadow[ResidueShadowId].alpha = player_ResidueShadow_Alpha_Start;
		player_Sprite_ResidueShadow[ResidueShadowId].spriteName = SpriteName;
		player_Sprite_ResidueShadow[ResidueShadowId].width = Width;
		player_Sprite_ResidueShadow[ResidueShadowId].height = Height;
		player_Sprite_ResidueShadow[ResidueShadowId].depth = Depth;
		/*----- ResidueShadow_Step -----*/
		player_ResidueShadow_Step[ResidueShadowId] = 1;
	}

	void Player_ResidueShadow_Update(){
		for(int i = 0; i < player_Sprite_ResidueShadow.Length; i ++){
			if(player_ResidueShadow_Step[i] == 1){
				// Each live afterimage drifts and fades at main.bg_Time_Scale, and goes idle once
				// its alpha reaches 0.
				MyBehaviour.PosAddX(player_Obj_Sprite_ResidueShadow[i], MyExtension.TiMe(player_ResidueShadow_MoveSpeed) * main.bg_Time_Scale);
				player_Sprite_ResidueShadow[i].alpha -= MyExtension.TiMe(player_ResidueShadow_Alpha_Speed) * main.bg_Time_Scale;
				if(player_Sprite_ResidueShadow[i].alpha <= 0){
					player_ResidueShadow_Step[i] = 0;
					player_Sprite_ResidueShadow[i].alpha = 0;
				}
			}
		}
	}

	/*----- Leaf -----*/
	void Leaf_Init(){
		// The arrays and start positions are built once, guarded by
		// main.is_FirstTime_Roadside_Night, so later Init calls reuse them.
		if(main.is_FirstTime_Roadside_Night){
			leaf_Pos = new Vector2[leaf_Obj.Length];
			leaf_Step = new int[leaf_Obj.Length];
			leaf_MoveSpeed_X = new float[leaf_Obj.Length];
			leaf_MoveSpeed_X_Decelerate = new float[leaf_Obj.Length];
			leaf_MoveSpeed_Y = new float[leaf_Obj.Length];
			leaf_MoveSpeed_Y_Decelerate = new float[leaf_Obj.Length];
			leaf_Pos_Y_End = new int[leaf_Obj.Length];
			leaf_RotateSpeed = new float[leaf_Obj.Length];
			for(int i = 0; i < leaf_Obj.Length; i ++){
				leaf_Pos[i] = new Vector2(MyExtension.PosX(leaf_Obj[i]), MyExtension.PosY(leaf_Obj[i]));
			}
			main.is_FirstTime_Roadside_Night = false;
		}
		// Every Init puts each leaf back at rest with fresh random speeds, end height and spin.
		for(int i = 0; i < leaf_Obj.Length; i ++){
			leaf_Step[i] = 0;
			leaf_Obj[i].transform.localPosition = leaf_Pos[i];
			leaf_Obj[i].transform.localEulerAngles = Vector3.zero;
			leaf_MoveSpeed_X[i] = Random.Range(leaf_MoveSpeed_X_Start_Min, leaf_MoveSpeed_X_Start_Max);
			leaf_MoveSpeed_X_Decelerate[i] = Random.Range(leaf_MoveSpeed_X_Decelerate_Min, leaf_MoveSpeed_X_Decelerate_Max);
			leaf_MoveSpeed_Y[i] = Random.Range(leaf_MoveSpeed_Y_Start_Min, leaf_MoveSpeed_Y_Start_Max);
			// Y deceleration is ten times the leaf's starting Y speed; for example, a leaf
			// starting at 150 decelerates at 1500, so every leaf takes the same span to stop
			// rising.
			leaf_MoveSpeed_Y_Decelerate[i] = leaf_MoveSpeed_Y[i] * leaf_MoveSpeed_Y_Decelerate_Rate;
			if(i < leaf_Middle_Number){
				// The int overload of Random.Range excludes its maximum, so the end heights never
				// reach the upper bound.
				leaf_Pos_Y_End[i] = Random.Range(leaf_Pos_Y_End_Middle_Min, leaf_Pos_Y_End_Middle_Max);
			} else{
				leaf_Pos_Y_End[i] = Random.Range(leaf_Pos_Y_End_Bottom_Min, leaf_Pos_Y_End_Bottom_Max);
			}
			// With int arguments the spin speed falls between -720 and 719.
			leaf_RotateSpeed[i] = Random.Range(-720, 720);
		}
	}

	void Leaf_Update(){
		for(int i = 0; i < leaf_Obj.Length; i ++){
			if(leaf_Step[i] == 1){
				MyBehaviour.PosAdd(leaf_Obj[i], MyExtension.TiMe(leaf_MoveSpeed_X[i]) * -1, MyExtension.TiMe(leaf_MoveSpeed_Y[i]));
				// A leaf stops only once it is falling and at or below its end height, so it
				// always rises first even if it starts below that height.
				if(leaf_MoveSpeed_Y[i] <= 0){
					if(MyExtension.PosY(leaf_Obj[i]) <= leaf_Pos_Y_End[i]){ 
						leaf_Step[i] ++;
					}
				}
				// X speed keeps dropping until clamped at -25, so the leaf ends up drifting slowly
				// back the other way.
				if(leaf_MoveSpeed_X[i] > leaf_MoveSpeed_X_Min){
					leaf_MoveSpeed_X[i] -= MyExtension.TiMe(leaf_MoveSpeed_X_Decelerate[i]);
					if(leaf_MoveSpeed_X[i] < leaf_MoveSpeed_X_Min){
						leaf_MoveSpeed_X[i] = leaf_MoveSpeed_X_Min;
					}
				}
				// Y speed is clamped at -100, which caps the fall rate.
				if(leaf_MoveSpeed_Y[i] > leaf_MoveSpeed_Y_Min){
					leaf_MoveSpeed_Y[i] -= MyExtension.TiMe(leaf_MoveSpeed_Y_Decelerate[i]);
					if(leaf_MoveSpeed_Y[i] < leaf_MoveSpeed_Y_Min){
						leaf_MoveSpeed_Y[i] = leaf_MoveSpeed_Y_Min;
					}
				}
				MyBehaviour.AngleAdd(leaf_Obj[i], MyExtension.TiMe(leaf_RotateSpeed[i]));
			}
		}
	}

	/*----- Street_Light -----*/
	void StreetLight_Init(){
		streetLight_Is_Active = false;
		// The light starts lit at streetLight_alpha; the flash phase later turns it off and on
		// again.
		streetLight_Sprite.alpha = streetLight_alpha;
	}


	/*------------------------------
	 * 
	 *    Tap Method
	 * 
	 *------------------------------*/

	void Tap_Disadbled(){
		tap_Is_Active = false;
		tap_Obj.SetActive(false);
	}

	void Tap_Activate(){
		// The hint is offered only when no scene from 2 to 9 is unlocked; otherwise tap_Is_Active
		// stays false and the hint never shows.
		if(Gp.scene_IsUnlock_2 == 0
		   && Gp.scene_IsUnlock_3 == 0
		   && Gp.scene_IsUnlock_4 == 0
		   && Gp.scene_IsUnlock_5 == 0
		   && Gp.scene_IsUnlock_6 == 0
		   && Gp.scene_IsUnlock_7 == 0
		   && Gp.scene_IsUnlock_8 == 0
		   && Gp.scene_IsUnlock_9 == 0
		   ){
			tap_Is_Active = true;
			tap_Step = 0;
			tap_Timer = 0;
		}
	}

	void Tap_Update(){
		if(tap_Is_Active){
			// Hint phases: 0 waits 1 s and shows the hint at alpha 0, 1 fades it in, and then it
			// alternates between 3, showing frame 2 for 0.4 s, and 2, showing frame 1 for 1 s.
			if(tap_Step == 0){
				tap_Timer += Time.deltaTime;
				if(tap_Timer >= tap_Time_WaitTo_Appear){
					tap_Step ++;
					tap_Timer = 0;
					tap_Obj.SetActive(true);
					tap_Sprite.alpha = 0;
				}
			} else if(tap_Step == 1){
				tap_Sprite.alpha += tap_Alpha_Speed * Time.deltaTime;
				if(tap_Sprite.alpha >= 1.0f){
					// The fade-in jumps straight to step 3, so the cycle begins on frame 2.
					tap_Step = 3;
					tap_Timer = 0;
					tap_Sprite.alpha = 1.0f;
					MyBehaviour.SpriteRefresh(ref tap_Sprite, tap_SpriteName, 2);
				}
			} else if(tap_Step == 2){
				tap_Timer += Time.deltaTime;
				if(tap_Timer >= tap_Time_1){
					tap_Step ++;
					tap_Timer -= tap_Time_1;
					MyBehaviour.SpriteRefresh(ref tap_Sprite, tap_SpriteName, 2);
				}
			} else if(tap_Step == 3){
				tap_Timer += Time.deltaTime;
				if(tap_Timer >= tap_Time_2){
					tap_Step --;
					tap_Timer -= tap_Time_2;
					MyBehaviour.SpriteRefresh(ref tap_Sprite, tap_SpriteName, 1);
				}
			}
		}
	}


	/*------------------------------
	 * 
	 *         Sound - Method
	 * 
	 *------------------------------*/
	void Sound_Bgs_Activate(){
		// Rain and wind both fade from 0 up to 0.2 over 1 s, and their playback starts with the
		// fade.
		sound.Fade_Activate(ref sound.isFade_Bgs_Rain, sound_Fade_In_Time, 0, sound_Rain_Volume, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
		sound.Play(sound.bgs_Rain);
		sound.Fade_Activate(ref sound.isFade_Bgs_Wind_Tree, sound_Fade_In_Time, 0, sound_Wind_Tree_Volume, ref sound.timer_Bgs_Wind_Tree, ref sound.time_Bgs_Wind_Tree, ref sound.anim_Bgs_Wind_Tree);
		sound.Play(sound.bgs_Wind_Tree);
	}
}
