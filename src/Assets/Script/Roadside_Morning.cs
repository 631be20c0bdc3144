/*
 * Runs the roadside morning scene as a frame-driven script. Init prepares every prop and must run
 * before Roadside_Morning_Update, which on each unpaused frame advances the numbered steps in
 * Chart_Update and then the ambient systems. The intro plays a hoot, a fade-in, a passing car, the
 * player's walk-in, a greeting, a walk to the bench and sitting down. It then zooms out and loops
 * a camera tour while vehicles, pedestrians, boats and waves run on their own timers. Taps and
 * button hits move the step forward, start or skip the credit roll, or open the rating link. The
 * last steps fade to black and load a night scene chosen by color mode.
 */
using UnityEngine;
/// <summary>
/// Every counter and flag below is a field shared across methods. A sub-step written in one branch
/// of Chart_Update, such as step_Second or step_Third, is read by later branches and by
/// Input_Began, so changing one branch's bookkeeping can affect its neighbours.
/// </summary>
public class Roadside_Morning : MyBehaviour {

	/// <summary>
	/// These scene-wide objects are read and written directly all through Chart_Update: the camera,
	/// the screen cover, the credits sprites and the sound volumes and fades.
	/// </summary>
	public Main main;
	public Sound sound;
	public Ending ending;
	/// <summary>
	/// The current script step. Main phases sit at multiples of 100, from 100 to 1000, and their
	/// sub-phases use +1 to +3, so a phase can advance with step++ without running into the next
	/// phase. The credits and ending steps come from fields of the ending object.
	/// </summary>
	private int step;
	/// <summary>
	/// Seconds spent in the current step, advanced only by TiMerRun. Steps that end on a known
	/// duration subtract it instead of zeroing, so the overshoot of the last frame carries into the
	/// next step.
	/// </summary>
	private float timer;
	/// <summary>
	/// A sub-step counter inside a phase. It holds the greeting frame, the keeper's talk toggles,
	/// the camera lock flag during the bench walk, and the eight-state camera tour of the end
	/// phase.
	/// </summary>
	private int step_Second;
	/// <summary>
	/// Set once the store keeper has turned to look left during the walk to the bench, so that the
	/// sprite change happens a single time.
	/// </summary>
	private int step_Third;

	private float timer_Second;

	private float timer_Third;

	/// <summary>
	/// The intro x of the camera pivot. It is also the point the walking player must pass before
	/// the camera starts to follow.
	/// </summary>
	private float roadside_Morning_Init_Camera_Pos_X = 27;
	private float roadside_Morning_Init_Camera_Pos_Y;
	private float roadside_Morning_Init_Camera_CameraSize = 0.4f;
	private float roadside_Morning_Init_Store_Keeper_Pos_X = 3.5f;
	private int roadside_Morning_Step_StartUp = 100;
	/// <summary>
	/// The hoot comes 2 s after the start and the fade-in 4 s after the hoot, because StepNexT(0)
	/// resets the timer between the two waits.
	/// </summary>
	private float roadside_Morning_StartUp_Time_WaitTo_Hoot = 2;
	private float roadside_Morning_StartUp_Time_WaitTo_FadeIn = 4;
	private int roadside_Morning_Step_FadeIn = 200;
	private float roadside_Morning_Fade_In_Time = 1;
	private float roadside_Morning_Fade_Alpha_Speed = 1;
	/// <summary>
	/// The intro car runs on the upper lane from x -20 to x 65, both passed through PSS, after a
	/// 0.5 s wait.
	/// </summary>
	private int roadside_Morning_Step_Car_A = 300;
	private float roadside_Morning_Car_A_Time_WaitTo_Appear = 0.5f;
	private float roadside_Morning_Car_A_Pos_X_Start = -20;
	private float roadside_Morning_Car_A_Pos_X_Target = 65;
	private float roadside_Morning_Car_A_Pos_Y = -25;
	private int roadside_Morning_Step_Player_Appear = 400;
	private float roadside_Morning_Player_Appear_Time_WaitTo_Appear = 1;
	/// <summary>
	/// The player walks in over 3 s from x 46 to x 13 at height 3.
	/// </summary>
	private float roadside_Morning_Player_Time = 3;
	private float roadside_Morning_Player_Pos_X_Start = 46;
	private float roadside_Morning_Player_Pos_X_Target = 13;
	private float roadside_Morning_Player_Pos_Y = 3;
	/// <summary>
	/// These are the standing shadow offsets and sizes applied when the player appears. The sitting
	/// offsets further down replace them when the player sits.
	/// </summary>
	private float roadside_Morning_Player_Appear_Player_Shadow_Pos_X = -3.5f;
	private float roadside_Morning_Player_Appear_Shadow_Pos_Y = -8;
	private int roadside_Morning_Player_Appear_Player_Shadow_Width = 150;
	private int roadside_Morning_Player_Appear_Shadow_Height = 42;
	private float roadside_Morning_Player_Appear_Girl_Shadow_Pos_X = 5;
	private int roadside_Morning_Player_Appear_Girl_Shadow_Width = 90;
	private int roadside_Morning_Step_Player_Greet = 500;
	private float roadside_Morning_Player_Greet_Time_WaitTo_Store_Keeper = 0.5f;
	private float roadside_Morning_Player_Greet_Time_WaitTo_End = 0.5f;
	/// <summary>
	/// The keeper's talk exchange ends when its toggle counter reaches this value. Six gives three
	/// talk frames and three idle frames, ending on idle.
	/// </summary>
	private int roadside_Morning_Player_Greet_Store_Keeper_Talk_Number = 6;
	private int roadside_Morning_Step_Walk_To_Bench = 600;
	private float roadside_Morning_Walk_To_Bench_Store_Keeper_Look_Time = 0.5f;
	/// <summary>
	/// The bench walk takes 3.5 s to x -28, y 4, and the camera follows the player only as far as x
	/// -27.
	/// </summary>
	private float roadside_Morning_Walk_To_Bench_Time = 3.5f;
	private float roadside_Morning_Walk_To_Bench_Pos_X_Target = -28;
	private float roadside_Morning_Walk_To_Bench_Pos_Y_Target = 4;
	private float roadside_Morning_Walk_To_Bench_Camera_Pos_X_Target = -27;
	/// <summary>
	/// An inspector-set curve for the vertical bob during the bench walk. It is added to
	/// main.player_Pos_Y_Standard and sampled on the same timer as the horizontal move.
	/// </summary>
	public AnimationCurve roadside_Morning_Walk_To_Bench_Anim_Pos_Y;
	private int roadside_Morning_Step_Turn = 700;
	private float roadside_Morning_Turn_Time_WaitTo_Turn = 0.5f;
	private int roadside_Morning_Step_SitDown = 800;
	private float roadside_Morning_SitDown_Time_WaitTo_Sit = 1;
	private float roadside_Morning_SitDown_Player_Shadow_Pos_X = -4;
	private float roadside_Morning_SitDown_Girl_Shadow_Pos_X = 5;
	private float roadside_Morning_SitDown_Shadow_Pos_Y = -7;
	private int roadside_Morning_Step_Zoom_Out = 900;
	private float roadside_Morning_Zoom_Out_Time_WaitTo_Zoom = 1;
	private float roadside_Morning_Zoom_Out_Time = 3;
	private int roadside_Morning_Step_End = 1000;
	/// <summary>
	/// The end tour holds the wide view for 15 s. Each close-up is reached by a 2 s camera move and
	/// then held for 10 s.
	/// </summary>
	private float roadside_Morning_End_Time_Stay_A = 15;
	private float roadside_Morning_End_Time_Stay_B = 10;
	private float roadside_Morning_End_Time_Camera_Move = 2;
	/// <summary>
	/// These are the arguments to main.Camera_CameraSize_Loop. Rate A is used on the wide view and
	/// rate B on the close-ups.
	/// </summary>
	private float roadside_Morning_End_Camera_CameraSize_Loop_Time = 4;
	private float roadside_Morning_End_Camera_CameraSize_Loop_Rate_A = 1;
	private float roadside_Morning_End_Camera_CameraSize_Loop_Rate_B = 0.25f;
	private float roadside_Morning_End_A_Camera_Pos_X = -27;
	private float roadside_Morning_End_A_Camera_Pos_Y = 1;
	private float roadside_Morning_End_A_Camera_CameraSize = 0.4f;
	/// <summary>
	/// This field has no initializer, so the B close-up is centred at x 0.
	/// </summary>
	private float roadside_Morning_End_B_Camera_Pos_X;
	private float roadside_Morning_End_B_Camera_Pos_Y = 4;
	private float roadside_Morning_End_B_Camera_CameraSize = 0.5f;
	private float roadside_Morning_End_C_Camera_Pos_X = -10;
	private float roadside_Morning_End_C_Camera_Pos_Y = -42;
	private float roadside_Morning_End_C_Camera_CameraSize = 0.4f;
	/// <summary>
	/// The staff-roll camera target x is recomputed from this standard value in
	/// Roadside_Morning_Init. The initializer of the _Target field is therefore replaced before it
	/// is ever used.
	/// </summary>
	private float roadside_Morning_Staff_Camera_Pos_X_Standard = -9.25f;
	private float roadside_Morning_Staff_Camera_Pos_X_Target = -111;
	private float roadside_Morning_Staff_Camera_CameraSize_Target = 0.7f;
	/// <summary>
	/// The pause button starts at alpha 0.1, and the fade-in curve raises it from there to
	/// main.ui_Button_Pause_Alpha.
	/// </summary>
	private float ui_Button_Pause_Alpha_A = 0.1f;
	private float ui_Button_Pause_Alpha_B = 0.6f;

	//———————————————————— Init
	public void Init(){
		// Persists the scene-unlock flag the first time this scene is reached. Later visits skip
		// the write because the value in memory is already 1.
		if(Gp.scene_IsUnlock_8 == 0){
			// 是否解锁场景
			Gp.scene_IsUnlock_8 = 1;
			PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_8,Gp.scene_IsUnlock_8);
			PlayerPrefs.Save();
		}
		// The cleared flag follows the same write-once pattern, with an explicit Save right after
		// so it survives a quit during the ending.
		if(Gp.game_Is_Cleared == 0){
			Gp.game_Is_Cleared = 1;
			PlayerPrefs.SetInt(Gp.str_Game_Is_Cleared,Gp.game_Is_Cleared);
			PlayerPrefs.Save();
		}
		Gp.scene = Gp.scene_Roadside_Morning;
		// The fade overlay is switched on but fully transparent. The intro cover is the separate
		// screen color sprite set up below.
		main.fade_Obj.SetActive(true);
		main.fade_Sprite.color = Color.black;
		main.fade_Sprite.alpha = 0;
		main.scene_Obj_RoadsideMorning_Object.SetActive(true);
		UI_Init();
		main.is_CanTouchUI = true;
		Ending_UI_Init();
		// init
		PosSetX(main.camera_Obj_Object_pivot,roadside_Morning_Init_Camera_Pos_X.PSS());
		main.camera_Obj_Object.transform.localPosition = Vector3.zero;
		main.camera_Object.orthographicSize = roadside_Morning_Init_Camera_CameraSize;
		// Must run before the end button can be pressed, since it fixes the camera x target that
		// Input_Button_End uses.
		Roadside_Morning_Init();
		// 场景屏幕色块
		main.screen_Color_Obj.SetActive(true);
		// Color.white carries alpha 1, so the scene starts fully covered. The fade-in step later
		// animates this alpha from its current value down to 0.
		main.screen_Color_Sprite.color = Color.white;
		// 玩家设为不活动
		Player_Disadbled();
		// 商店老板设为不活动
		store_Keeper_Is_Active = false;
		PosSetX(store_Keeper_Obj,roadside_Morning_Init_Store_Keeper_Pos_X.PSS());
		SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Left,0);
		// 桥上车init
		Bridge_Car_Init();
		// 船只init
		Ship_Init();
		// 帆船init
		Sailing_Init();
		// 海浪init
		SeaWave_Init();
		// 天空init
		Sky_Init();
		// 玩家阴影init
		Shadow_Init();
		// 车辆物件设为不活动
		Vehicle_Disadbled ();
		// 普通物件设为不活动
		Object_Disadbled();
		// 结尾init
		ending.Ending_Init();
		// 脚步声init
		Sound_Foot_Step_Disadbled();
		// Zeroes the timer, so the script starts counting toward the hoot.
		StepTO(roadside_Morning_Step_StartUp,0);
	}
	/// <summary>
	/// Advances to the next numbered step. A zero argument restarts the timer, while a duration is
	/// subtracted so leftover time carries over. For example, a 1 s step that ends at timer 1.03
	/// starts the next step at 0.03.
	/// </summary>
	private void StepNexT(float TiMe){
		step++;
		if(TiMe == 0){
			timer = 0;
		}else{
			timer -= TiMe;
		}
	}
	/// <summary>
	/// Jumps to any step, applying the same timer rule as StepNexT. Branches that end a phase use
	/// it when the next phase is not step+1.
	/// </summary>
	private void StepTO(int Step_Target,float TiMe){
		step = Step_Target;
		if(TiMe == 0){
			timer = 0;
		}else{
			timer -= TiMe;
		}
	}
	/// <summary>
	/// Each branch calls this itself. Steps that don't call it, such as the intro car move, the
	/// skip fade and the final fade, progress by position or alpha and leave the timer untouched.
	/// </summary>
	private void TiMerRun(){
		timer += Time.deltaTime;
	}
	/// <summary>
	/// Widens the staff-roll camera's x target on screens wider than the standard ratio. At or
	/// below the standard nothing is added. Between standard and max, the extra camera width
	/// divided by 5.5 is added. At or above max, the sprite width range divided by 5.5 is added.
	/// For example, a camera 11 units wider than the standard adds 2.
	/// </summary>
	private void Roadside_Morning_Init(){
		float ratio_Addition = 0;
		if(Gp.screenRatio <= Gp.screenRatio_Standard){
			ratio_Addition = 0;
		}else if(Gp.screenRatio < Gp.screenRatio_Max){
			ratio_Addition = (Gp.cameraWidth - Gp.cameraWidth_Standard) / 5.5f;
		}else{
			ratio_Addition = (Gp.sprite_Width_Max - Gp.sprite_Width_Min) / 5.5f;
		}
		roadside_Morning_Staff_Camera_Pos_X_Target = roadside_Morning_Staff_Camera_Pos_X_Standard.PSS() + ratio_Addition;
	}
	/// <summary>
	/// Nothing advances while main.is_Pause is set, so every timer here freezes during a pause.
	/// Chart_Update runs first each frame, so props it switches on are animated by their own
	/// updates in that same frame.
	/// </summary>
	public void Roadside_Morning_Update(){
		if(main.is_Pause ==false){
			// 剧情
			Chart_Update();
			Ending_UI_Update();
			// 玩家
			Player_Update();
			// 商店老板
			Store_Keeper_Update();
			// 车物件
			Vehicle_Update();
			Car_A_Update();
			Car_B_Update();
			Car_Long_Update();
			Van_Update();
			Jeep_Update();
			Bus_Update();
			Object_Update();
			// 普通物件
			Bicycle_Update();
			Cat_Update();
			Dog_Update();
			Oldman_Update();
			People_Update();
			Youth_Update();
			// 桥上车
			Bridge_Car_Update();
			// 船只
			Ship_Update();
			// 帆船
			Sailing_Update();
			// 海浪
			SeaWave_Update();
			// 结尾按钮
			Ending_Skip_Update();
			// 手机版
			if(Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
				// Button hits by touch are read only on Android and iOS players. Input_Began is
				// public and is not called from this update.
				InputMobile();
			}
			// 脚步声
			Sound_Foot_Step_Update();
		}
	}
	/// <summary>
	/// A single if-else chain keyed on step, so exactly one branch runs per frame. Branches that
	/// wait compare the shared timer and then move step. The ambient systems are switched on only
	/// at the zoom-out, so they stay idle through the intro.
	/// </summary>
	private void Chart_Update(){
		if(step == roadside_Morning_Step_StartUp){
			// 开始演出
			TiMerRun();
			// After 2 s the ship hoot plays. StepNexT(0) restarts the timer for the 4 s wait
			// before the fade-in.
			if(timer >= roadside_Morning_StartUp_Time_WaitTo_Hoot){
				StepNexT(0);
				sound.Play(sound.se_Ship_Hoot,ref sound.volume_Se_Ship_Hoot,sound_Se_Ship_Hoot_Volume);
			}
		}else if(step == roadside_Morning_Step_StartUp + 1){
			// 开始演出
			TiMerRun();
			// Builds three 1 s curves. One takes the cover from its current alpha to 0. One tints
			// the pause button from black to white. One raises the button's alpha from 0.1 to
			// main.ui_Button_Pause_Alpha. The ambient loops and birdsong start at the same moment.
			if(timer >= roadside_Morning_StartUp_Time_WaitTo_FadeIn){
				StepTO(roadside_Morning_Step_FadeIn,0);
				// 场景屏幕色块
				main.screen_Color_Anim_Alpha = AnimationCurve.Linear(0, main.screen_Color_Sprite.alpha, roadside_Morning_Fade_In_Time, 0);
				// 按钮，暂停键
				main.ui_Button_Pause_Anim_Color = AnimationCurve.Linear(0, 0, roadside_Morning_Fade_In_Time, 1);
				main.ui_Button_Pause_Anim_Alpha = AnimationCurve.Linear(0, ui_Button_Pause_Alpha_A, roadside_Morning_Fade_In_Time, main.ui_Button_Pause_Alpha);
				Sound_Bgs_Activate();
				sound.Play(sound.se_Bird,ref sound.volume_Se_Bird,sound_Se_Bird_Volume);
			}
		}else if(step == roadside_Morning_Step_FadeIn){
			// 淡入
			TiMerRun();
			// The curves are sampled only while under the duration. The else branch pins the final
			// values, so a long frame cannot leave them partly faded.
			if(timer < roadside_Morning_Fade_In_Time){
				// 场景屏幕色块
				main.screen_Color_Sprite.alpha = main.screen_Color_Anim_Alpha.Evaluate(timer);
				if(Gp.is_UI == true){
					// 按钮，暂停键
					main.ui_Sprite_Button_Pause.color = new Color(main.ui_Button_Pause_Anim_Color.Evaluate(timer),main.ui_Button_Pause_Anim_Color.Evaluate(timer),main.ui_Button_Pause_Anim_Color.Evaluate(timer),main.ui_Button_Pause_Anim_Alpha.Evaluate(timer));
				}
			}else{
				StepTO(roadside_Morning_Step_Car_A,0);
				// 场景屏幕色块
				main.screen_Color_Sprite.alpha = 0;
				// The pause button is tinted only when Gp.is_UI is set. Otherwise it keeps the
				// alpha 0 that UI_Init gave it.
				if(Gp.is_UI == true){
					// 按钮，暂停键
					main.ui_Sprite_Button_Pause.color = Color.white;
					main.ui_Sprite_Button_Pause.alpha = main.ui_Button_Pause_Alpha;
				}
			}
		}else if(step == roadside_Morning_Step_Car_A){
			// 车辆入场
			TiMerRun();
			// Places the intro car at x -20 on the upper lane and enables its wheel animation, but
			// not its pool flag. Car_A_Update therefore animates the wheels while only this branch
			// moves the body.
			if(timer >= roadside_Morning_Car_A_Time_WaitTo_Appear){
				StepNexT(0);
				car_A_Obj.SetActive(true);
				PosSet(car_A_Obj,roadside_Morning_Car_A_Pos_X_Start.PSS(),roadside_Morning_Car_A_Pos_Y.PSS());
				car_A_Sprite_Step = 1;
				car_A_Sprite_Timer = 0;
				car_A_Sprite_Is_Active = true;
				// 玩家影子
				shadow_Sprite_Car_A.alpha = shadow_Alpha;
				sound.Play(sound.se_Car_Through,ref sound.volume_Se_Car_Through,sound_Se_Car_Through_Volume);
			}
		}else if(step == roadside_Morning_Step_Car_A + 1){
			// 车辆走动
			PosAddX(car_A_Obj,(vehicle_Move_Speed.PSS()).TiMe());
			if(car_A_Obj.PosX() >= roadside_Morning_Car_A_Pos_X_Target.PSS()){
				step = roadside_Morning_Step_Player_Appear;
				timer = 0;
				Car_A_Disadbled();
			}
		}else if(step == roadside_Morning_Step_Player_Appear){
			// 玩家登场
			TiMerRun();
			// Sets up the walk cycle that Player_Update steps through, places the player at x 46,
			// and hands main a 3 s walk to x 13. It then gives both shadows their standing size
			// and starts the footsteps.
			if(timer >= roadside_Morning_Player_Appear_Time_WaitTo_Appear){
				StepNexT(0);
				player_SpriteName = player_SpriteName_Walk;
				player_Sprite_Step = 1;
				player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
				player_Sprite_Timer = 0;
				player_Sprite_Time = player_Sprite_Time_Walk;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				player_Sprite_Is_Active = true;
				player_Obj.SetActive(true);
				PosSet(player_Obj,roadside_Morning_Player_Pos_X_Start.PSS(),roadside_Morning_Player_Pos_Y.PSS());
				main.Player_Animation_PosX(player_Obj,roadside_Morning_Player_Time,roadside_Morning_Player_Pos_X_Target.PSS());
				// 玩家影子
				shadow_Sprite_Player.alpha = shadow_Alpha;
				shadow_Sprite_Girl.alpha = shadow_Alpha;
				PosSet(shadow_Obj_Player,roadside_Morning_Player_Appear_Player_Shadow_Pos_X.PSS(),roadside_Morning_Player_Appear_Shadow_Pos_Y.PSS());
				shadow_Sprite_Player.width = roadside_Morning_Player_Appear_Player_Shadow_Width;
				shadow_Sprite_Player.height = roadside_Morning_Player_Appear_Shadow_Height;
				PosSet(shadow_Obj_Girl,roadside_Morning_Player_Appear_Girl_Shadow_Pos_X.PSS(),roadside_Morning_Player_Appear_Shadow_Pos_Y.PSS());
				shadow_Sprite_Girl.width = roadside_Morning_Player_Appear_Girl_Shadow_Width;
				shadow_Sprite_Girl.height = roadside_Morning_Player_Appear_Shadow_Height;
				Sound_Foot_Step_Normal_Activate();
			}
		}else if(step == roadside_Morning_Step_Player_Appear + 1){
			// 玩家走动
			TiMerRun();
			// The camera pivot tracks the player only once the player is left of the intro camera
			// x. The camera therefore holds still while the player enters from the right.
			if(timer < roadside_Morning_Player_Time){
				main.Player_Refresh_PosX(player_Obj,timer);
				if(player_Obj.PosX() <= roadside_Morning_Init_Camera_Pos_X.PSS ()){
					PosSetX(main.camera_Obj_Object_pivot,player_Obj.PosX());
				}
			}else{
				// Subtracting the 3 s keeps the overshoot for the greeting timer. The walk loop
				// stops and the greeting starts on frame 1, with step_Second as the frame counter.
				StepTO(roadside_Morning_Step_Player_Greet,roadside_Morning_Player_Time);
				main.Player_Target_PosX(player_Obj);
				player_Sprite_Is_Active = false;
				step_Second = 1;
				player_SpriteName = player_SpriteName_Greet;
				player_Sprite_Step = step_Second;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				PosSetX(main.camera_Obj_Object_pivot,player_Obj.PosX());
				Sound_Foot_Step_Disadbled();
				sound.Play(sound.se_Action_Normal,ref sound.volume_Se_Action_Normal,sound_Se_Action_Normal_Volume);
			}
		}else if(step == roadside_Morning_Step_Player_Greet){
			// 玩家打招呼
			TiMerRun();
			// Frame 1 holds for the slow interval, and frames 2 to 4 for the fast interval each.
			// Reaching frame 4 hands over to the keeper: step_Second is reset to 0 and the keeper
			// turns right.
			if(step_Second == 1){
				if(timer >= Gp.time_Sprite_Action_Interval_Slow){
					timer -= Gp.time_Sprite_Action_Interval_Slow;
					step_Second++;
					player_Sprite_Step = step_Second;
					SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				}
			}else if(step_Second < 4){
				if(timer >= Gp.time_Sprite_Action_Interval_Fast){
					timer -= Gp.time_Sprite_Action_Interval_Fast;
					step_Second++;
					player_Sprite_Step = step_Second;
					SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
					if(step_Second == 4){
						step++;
						step_Second = 0;
						SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Right,0);
					}
				}
			}
		}else if(step == roadside_Morning_Step_Player_Greet + 1){
			// 老板打招待化
			TiMerRun();
			// After 0.5 s step_Second becomes 1 and the keeper talks. Each slow interval then
			// increments it, showing idle on even values and talk on odd ones: 2 idle, 3 talk, 4
			// idle, 5 talk, 6 idle.
			if(step_Second == 0){
				if(timer >= roadside_Morning_Player_Greet_Time_WaitTo_Store_Keeper){
					step_Second++;
					timer -= roadside_Morning_Player_Greet_Time_WaitTo_Store_Keeper;					SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Talk,0);
				}
			}else{
				if(timer >= Gp.time_Sprite_Action_Interval_Slow){
					step_Second++;
					timer -= Gp.time_Sprite_Action_Interval_Slow;
					int num_A = step_Second % 2;
					if(num_A == 0){
						SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Right,0);
					}else{
						SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Talk,0);
					}
					// At the talk count the exchange ends on idle. step_Second is set to 4, the
					// player's last greeting frame, so the finishing greeting resumes from there.
					if(step_Second == roadside_Morning_Player_Greet_Store_Keeper_Talk_Number){
						step++;
						step_Second = 4;
					}
				}
			}
		}else if(step == roadside_Morning_Step_Player_Greet + 2){
			// 玩家打招呼
			TiMerRun();
			// A half-second pause before the player finishes the greeting. The subtraction keeps
			// the overshoot.
			if(timer >= roadside_Morning_Player_Greet_Time_WaitTo_End){
				step++;
				timer -= roadside_Morning_Player_Greet_Time_WaitTo_End;
			}
		}else if(step == roadside_Morning_Step_Player_Greet + 3){
			// 玩家打招呼
			TiMerRun();
			// Plays greeting frames 5 and 6 at the fast interval. The tick that would make frame 7
			// instead restarts the walk cycle and hands main a 3.5 s move to x -28, y 4.
			// step_Second and step_Third are cleared because the bench walk reuses both.
			if(timer >= Gp.time_Sprite_Action_Interval_Fast){
				step_Second++;
				timer -= Gp.time_Sprite_Action_Interval_Fast;
				if(step_Second <= 6){
					player_Sprite_Step = step_Second;
					SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				}else{
					step = roadside_Morning_Step_Walk_To_Bench;
					player_SpriteName = player_SpriteName_Walk;
					player_Sprite_Step = 1;
					player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
					player_Sprite_Timer = 0;
					player_Sprite_Time = player_Sprite_Time_Walk;
					SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
					player_Sprite_Is_Active = true;
					main.Player_Animation(player_Obj,roadside_Morning_Walk_To_Bench_Time,roadside_Morning_Walk_To_Bench_Pos_X_Target.PSS(),roadside_Morning_Walk_To_Bench_Pos_Y_Target.PSS());
					step_Second = 0;
					step_Third = 0;
					Sound_Foot_Step_Normal_Activate();
				}
			}
		}else if(step == roadside_Morning_Step_Walk_To_Bench){
			// 玩家走向长椅
			TiMerRun();
			// Half a second into the walk the keeper turns to look left. step_Third makes this
			// happen once.
			if(step_Third == 0){
				if(timer >= roadside_Morning_Walk_To_Bench_Store_Keeper_Look_Time){
					step_Third++;
					SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Look_Left,0);
				}
			}
			// The x position comes from main's animation curve and the y position from the
			// inspector bob curve on top of the standard height. Both are sampled on the shared
			// timer.
			if(timer < roadside_Morning_Walk_To_Bench_Time){
				PosSet (player_Obj,main.player_Anim_Pos_X.Evaluate(timer),main.player_Pos_Y_Standard + roadside_Morning_Walk_To_Bench_Anim_Pos_Y.Evaluate(timer).PSS());
				// The camera follows until the player crosses x -27. It is then clamped there, and
				// step_Second set to 1 stops any further follow updates.
				if(step_Second == 0){
					if(player_Obj.PosX() > roadside_Morning_Walk_To_Bench_Camera_Pos_X_Target.PSS()){
						PosSetX(main.camera_Obj_Object_pivot,player_Obj.PosX());
					}else{
						step_Second++;
						PosSetX(main.camera_Obj_Object_pivot,roadside_Morning_Walk_To_Bench_Camera_Pos_X_Target.PSS());
					}
				}
			}else{
				// Snaps the player to main's stored target position and starts the turn on frame
				// 1. The timer keeps the walk's overshoot.
				step = roadside_Morning_Step_Turn;
				timer -= roadside_Morning_Walk_To_Bench_Time;
				PosSet(player_Obj,main.player_Pos_X_Target,main.player_Pos_Y_Target);
				player_Sprite_Is_Active = false;
				step_Second = 1;
				player_SpriteName = player_SpriteName_Turn;
				player_Sprite_Step = step_Second;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				Sound_Foot_Step_Disadbled();
			}
		}else if(step == roadside_Morning_Step_Turn){
			// 玩家转身
			TiMerRun();
			// After 0.5 s the turn advances to frame 2 and a sound plays. StepNexT(0) restarts
			// timing for the remaining frames.
			if(timer >= roadside_Morning_Turn_Time_WaitTo_Turn){
				StepNexT(0);
				step_Second++;
				player_Sprite_Step = step_Second;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				sound.Play(sound.se_Action_Normal,ref sound.volume_Se_Action_Normal,sound_Se_Action_Normal_Volume);
			}
		}else if(step == roadside_Morning_Step_Turn + 1){
			// 玩家转身
			TiMerRun();
			// Frames 3 and 4 come at the normal action interval. Frame 4 moves on to sitting
			// without resetting the timer, so the 1 s sit wait counts from the leftover.
			if(timer >= Gp.time_Sprite_Action_Interval){
				timer -= Gp.time_Sprite_Action_Interval;
				step_Second++;
				player_Sprite_Step = step_Second;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				if(step_Second == 4){
					step = roadside_Morning_Step_SitDown;
				}
			}
		}else if(step == roadside_Morning_Step_SitDown){
			// 座下
			TiMerRun();
			// Switches to the sit-down sprite at frame 1 and moves both shadows to their seated
			// offsets.
			if(timer >= roadside_Morning_SitDown_Time_WaitTo_Sit){
				StepNexT(0);
				// 玩家
				player_SpriteName = player_SpriteName_SitDown;
				player_Sprite_Step = 1;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				// 玩家与女孩影子
				PosSet(shadow_Obj_Player,roadside_Morning_SitDown_Player_Shadow_Pos_X.PSS(),roadside_Morning_SitDown_Shadow_Pos_Y.PSS());
				PosSet(shadow_Obj_Girl,roadside_Morning_SitDown_Girl_Shadow_Pos_X.PSS(),roadside_Morning_SitDown_Shadow_Pos_Y.PSS());
				sound.Play(sound.se_Action_Normal,ref sound.volume_Se_Action_Normal,sound_Se_Action_Normal_Volume);
			}
		}else if(step == roadside_Morning_Step_SitDown + 1){
			// 座下
			TiMerRun();
			// Shows the second sit frame after the slow interval. StepTO is given that interval,
			// so the remainder carries into the zoom wait.
			if(timer >= Gp.time_Sprite_Action_Interval_Slow){
				StepTO(roadside_Morning_Step_Zoom_Out,Gp.time_Sprite_Action_Interval_Slow);
				player_Sprite_Step ++;
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
			}
		}else if(step == roadside_Morning_Step_Zoom_Out){
			// 聚焦
			TiMerRun();
			// Starts main's camera animation over 3 s to x 0, y 0, size 1. It also switches on the
			// seated chat, the keeper's routine, the ships, and random vehicle and pedestrian
			// spawning, which from here run on their own timers.
			if(timer >= roadside_Morning_Zoom_Out_Time_WaitTo_Zoom){
				StepNexT(0);
				// 相机
				main.Camera_Animation(roadside_Morning_Zoom_Out_Time,0,0,1);
				Player_Activate ();
				Store_Keeper_Activate();
				// 船只
				ship_Is_Active = true;
				Vehicle_Activate();
				Object_Activate();
			}
		}else if(step == roadside_Morning_Step_Zoom_Out + 1){
			// 聚焦
			TiMerRun();
			// When the zoom ends the camera is pinned to its target and its size loop starts at
			// rate A. The end-button panel begins its fade-in, driven by Ending_UI_Update.
			if(timer < roadside_Morning_Zoom_Out_Time){
				// 相机
				main.Camera_Refresh(timer);
			}else{
				StepTO(roadside_Morning_Step_End,roadside_Morning_Zoom_Out_Time);
				step_Second = 0;
				// 相机
				main.Camera_Target();
				main.Camera_CameraSize_Loop(roadside_Morning_End_Camera_CameraSize_Loop_Time,roadside_Morning_End_Camera_CameraSize_Loop_Rate_A);
				Animation(ref ending.ui_Anim_Alpha,0,0,ending.ui_Appear_Time_Appear,1);
				ending_UI_Is_Active = true;
			}
		}else if(step == roadside_Morning_Step_End){
			// 结尾
			TiMerRun();
			// An eight-state loop on step_Second. Even states hold: 15 s on the wide view, then 10
			// s on each close-up. Odd states run a 2 s camera move to A, B, C and back to 0, 0,
			// size 1. Each move ends by pinning the camera and restarting the size loop, at rate B
			// on close-ups and rate A on the wide view.
			if(step_Second == 0){
				if(timer >= roadside_Morning_End_Time_Stay_A){
					step_Second++;
					timer -= roadside_Morning_End_Time_Stay_A;
					main.Camera_Animation(roadside_Morning_End_Time_Camera_Move,roadside_Morning_End_A_Camera_Pos_X.PSS(),roadside_Morning_End_A_Camera_Pos_Y.PSS(),roadside_Morning_End_A_Camera_CameraSize);
				}
			}else if(step_Second == 1){
				if(timer < roadside_Morning_End_Time_Camera_Move){
					main.Camera_Refresh(timer);
				}else{
					step_Second++;
					timer -= roadside_Morning_End_Time_Camera_Move;
					main.Camera_Target();
					main.Camera_CameraSize_Loop(roadside_Morning_End_Camera_CameraSize_Loop_Time,roadside_Morning_End_Camera_CameraSize_Loop_Rate_B);
				}
			}else if(step_Second == 2){
				if(timer >= roadside_Morning_End_Time_Stay_B){
					step_Second++;
					timer -= roadside_Morning_End_Time_Stay_B;
					main.Camera_Animation(roadside_Morning_End_Time_Camera_Move,roadside_Morning_End_B_Camera_Pos_X.PSS(),roadside_Morning_End_B_Camera_Pos_Y.PSS(),roadside_Morning_End_B_Camera_CameraSize);
				}
			}else if(step_Second == 3){
				if(timer < roadside_Morning_End_Time_Camera_Move){
					main.Camera_Refresh(timer);
				}else{
					step_Second++;
					timer -= roadside_Morning_End_Time_Camera_Move;
					main.Camera_Target();
					main.Camera_CameraSize_Loop(roadside_Morning_End_Camera_CameraSize_Loop_Time,roadside_Morning_End_Camera_CameraSize_Loop_Rate_B);
				}
			}else if(step_Second == 4){
				if(timer >= roadside_Morning_End_Time_Stay_B){
					step_Second++;
					timer -= roadside_Morning_End_Time_Stay_B;
					main.Camera_Animation(roadside_Morning_End_Time_Camera_Move,roadside_Morning_End_C_Camera_Pos_X.PSS(),roadside_Morning_End_C_Camera_Pos_Y.PSS(),roadside_Morning_End_C_Camera_CameraSize);
				}
			}else if(step_Second == 5){
				if(timer < roadside_Morning_End_Time_Camera_Move){
					main.Camera_Refresh(timer);
				}else{
					step_Second++;
					timer -= roadside_Morning_End_Time_Camera_Move;
					main.Camera_Target();
					main.Camera_CameraSize_Loop(roadside_Morning_End_Camera_CameraSize_Loop_Time,roadside_Morning_End_Camera_CameraSize_Loop_Rate_B);
				}
			}else if(step_Second == 6){
				if(timer >= roadside_Morning_End_Time_Stay_B){
					step_Second++;
					timer -= roadside_Morning_End_Time_Stay_B;
					// Returns to the same framing that the zoom-out ended on.
					main.Camera_Animation(roadside_Morning_End_Time_Camera_Move,0,0,1);
				}
			}else if(step_Second == 7){
				if(timer < roadside_Morning_End_Time_Camera_Move){
					main.Camera_Refresh(timer);
				}else{
					// Wrapping to 0 makes the tour repeat for as long as the end button is not
					// pressed.
					step_Second = 0;
					timer -= roadside_Morning_End_Time_Camera_Move;
					main.Camera_Target();
					main.Camera_CameraSize_Loop(roadside_Morning_End_Camera_CameraSize_Loop_Time,roadside_Morning_End_Camera_CameraSize_Loop_Rate_A);
				}
			}
		}else if(step == ending.step_Staff){
			// 结尾 制作人员表
			TiMerRun();
			// Entered from Input_Button_End. During this fade the pause button and end panel fade
			// out on curves built there, the camera moves toward the staff framing, and the ending
			// overlay fades in, all sampled on one timer. The else branch pins the overlay opaque
			// and hides the pause button.
			if(timer < ending.staff_Time_Fade){
				if(Gp.is_UI == true){
					// 按钮，暂停键
					main.ui_Sprite_Button_Pause.alpha = main.ui_Button_Pause_Anim_Alpha.Evaluate(timer);
				}
				if(Gp.is_UI == true){
					ending_UI_Panel.alpha = ending.ui_Anim_Alpha.Evaluate(timer);
				}
				main.Camera_Refresh(timer);
				ending.ending_Color_Sprite.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				main.ui_Obj_Button_Pause.SetActive(false);
				if(Gp.is_UI == true){
					ending_UI_Panel.alpha = 0;
				}
				main.Camera_Target();
				ending.ending_Color_Sprite.alpha = 1;
			}
		}else if(step == ending.step_Staff + 1){
			// 结尾 制作人员表
			TiMerRun();
			// After the wait, the creator card is shown at alpha 0 with a fresh 0-to-1 curve over
			// staff_Time_Fade.
			if(timer >= ending.staff_Time_WaitTo_Bgm){
				StepTO(ending.step_Staff_Creator, ending.staff_Time_WaitTo_Bgm);
				ending.ending_Obj_Creator.SetActive(true);
				ending.ending_Sprite_Creator_Title.alpha = 0;
				ending.ending_Sprite_Creator_Text.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if (step == ending.step_Staff_Creator){
			// 结尾 制作人员表
			TiMerRun();
			// Once this first card is fully shown the ending music starts. The music therefore
			// begins after the first card, not at the button press.
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Creator_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Creator_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_Creator_Title.alpha = 1;
				ending.ending_Sprite_Creator_Text.alpha = 1;
				// bgm
				sound.PlayBgm(sound.bgm_Ending,ref sound.volume_Bgm_Ending,ending.sound_Bgm_Ending_Volume,false);
			}
		}else if (step == ending.step_Staff_Creator+1){
			// 结尾 制作人员表
			TiMerRun();
			// Each card follows the same four steps: wait staff_Time_Interval, fade in over
			// staff_Time_Fade, hold for staff_Time_Stay, then fade out with a 1-to-0 curve and
			// StepTO the next card's base step. Every transition subtracts its duration, so timing
			// error does not build up across cards.
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
			}
		}else if (step == ending.step_Staff_Creator+2){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Creator_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Creator_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				// The card object is hidden only after its fade-out has finished.
				StepTO(ending.step_Staff_Art,ending.staff_Time_Fade);
				ending.ending_Obj_Creator.SetActive(false);
			}
		}else if(step == ending.step_Staff_Art){
			// 结尾 制作人员表
			TiMerRun();
			// The art card repeats the pattern. The order is creator, art, music, sound effects,
			// program, special thanks, sign, game logo, then the end card.
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Obj_Art.SetActive(true);
				ending.ending_Sprite_Art_Title.alpha = 0;
				ending.ending_Sprite_Art_Text.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if (step == ending.step_Staff_Art+1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Art_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Art_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_Art_Title.alpha = 1;
				ending.ending_Sprite_Art_Text.alpha = 1;
			}
		}else if (step == ending.step_Staff_Art+2){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
			}
		}else if (step == ending.step_Staff_Art+3){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Art_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Art_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepTO(ending.step_Staff_Music,ending.staff_Time_Fade);
				ending.ending_Obj_Art.SetActive(false);
			}
		}else if(step == ending.step_Staff_Music){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Obj_Music.SetActive(true);
				ending.ending_Sprite_Music_Title.alpha = 0;
				ending.ending_Sprite_Music_Text.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if (step == ending.step_Staff_Music+1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Music_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Music_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_Music_Title.alpha = 1;
				ending.ending_Sprite_Music_Text.alpha = 1;
			}
		}else if (step == ending.step_Staff_Music+2){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
			}
		}else if (step == ending.step_Staff_Music+3){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Music_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Music_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepTO(ending.step_Staff_Sound_Effect,ending.staff_Time_Fade);
				ending.ending_Obj_Music.SetActive(false);
			}
		}else if(step == ending.step_Staff_Sound_Effect){
			// 结尾 制作人员表
			TiMerRun();
			// This card has two text lines, so all three of its sprites share the one curve.
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Obj_Sound_Effect.SetActive(true);
				ending.ending_Sprite_Sound_Effect_Title.alpha = 0;
				ending.ending_Sprite_Sound_Effect_Text_1.alpha = 0;
				ending.ending_Sprite_Sound_Effect_Text_2.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if (step == ending.step_Staff_Sound_Effect+1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Sound_Effect_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sound_Effect_Text_1.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sound_Effect_Text_2.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_Sound_Effect_Title.alpha = 1;
				ending.ending_Sprite_Sound_Effect_Text_1.alpha = 1;
				ending.ending_Sprite_Sound_Effect_Text_2.alpha = 1;
			}
		}else if (step == ending.step_Staff_Sound_Effect+2){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
			}
		}else if (step == ending.step_Staff_Sound_Effect+3){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Sound_Effect_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sound_Effect_Text_1.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sound_Effect_Text_2.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepTO(ending.step_Staff_Program,ending.staff_Time_Fade);
				ending.ending_Obj_Sound_Effect.SetActive(false);
			}
		}else if(step == ending.step_Staff_Program){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Obj_Program.SetActive(true);
				ending.ending_Sprite_Program_Title.alpha = 0;
				ending.ending_Sprite_Program_Text.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if (step == ending.step_Staff_Program+1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Program_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Program_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_Program_Title.alpha = 1;
				ending.ending_Sprite_Program_Text.alpha = 1;
			}
		}else if (step == ending.step_Staff_Program+2){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
			}
		}else if (step == ending.step_Staff_Program+3){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Program_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Program_Text.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepTO(ending.step_Staff_Special_Thanks,ending.staff_Time_Fade);
				ending.ending_Obj_Program.SetActive(false);
			}
		}else if(step == ending.step_Staff_Special_Thanks){
			// 结尾 制作人员表
			TiMerRun();
			// Special thanks scrolls instead of fading. Its curve maps time to y, from the start
			// position to the end position over staff_Time_Special_Thanks.
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Obj_Special_Thanks.SetActive(true);
				PosSetY(ending.ending_Obj_Special_Thanks,ending.staff_Special_Thanks_Pos_Y_Start);
				ending.ending_Anim = AnimationCurve.Linear(0, ending.staff_Special_Thanks_Pos_Y_Start, ending.staff_Time_Special_Thanks, ending.staff_Special_Thanks_Pos_Y_End);
			}
		}else if (step == ending.step_Staff_Special_Thanks+1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Special_Thanks){
				PosSetY(ending.ending_Obj_Special_Thanks,ending.ending_Anim.Evaluate(timer));
			}else{
				StepTO(ending.step_Staff_Sign,ending.staff_Time_Special_Thanks);
				ending.ending_Obj_Special_Thanks.SetActive(false);
			}
		}else if(step == ending.step_Staff_Sign){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Obj_Sign.SetActive(true);
				ending.ending_Sprite_Sign.alpha = 0;
				ending.ending_Sprite_Sign_Present.alpha = 0;
				ending.ending_Sprite_Sign_Name.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if(step == ending.step_Staff_Sign + 1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Sign.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sign_Present.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sign_Name.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_Sign.alpha = 1;
				ending.ending_Sprite_Sign_Present.alpha = 1;
				ending.ending_Sprite_Sign_Name.alpha = 1;
			}
		}else if (step == ending.step_Staff_Sign+2){
			// 结尾 制作人员表
			TiMerRun();
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
			}
		}else if (step == ending.step_Staff_Sign+3){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_Sign.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sign_Present.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Sign_Name.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepTO(ending.step_Staff_GameLogo,ending.staff_Time_Fade);
				ending.ending_Obj_Sign.SetActive(false);
			}
		}else if(step == ending.step_Staff_GameLogo){
			// 结尾 制作人员表
			TiMerRun();
			// The logo object is not switched on here; only its sprite alpha is driven by the
			// curve.
			if(timer >= ending.staff_Time_Interval){
				StepNexT(ending.staff_Time_Interval);
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if(step == ending.step_Staff_GameLogo + 1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_GameLogo.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(ending.staff_Time_Fade);
				ending.ending_Sprite_GameLogo.alpha = 1;
			}
		}else if (step == ending.step_Staff_GameLogo+2){
			// 结尾 制作人员表
			TiMerRun();
			// Starting the logo fade-out also fades the skip button away, so it cannot be pressed
			// once the roll is about to end.
			if(timer >= ending.staff_Time_Stay){
				StepNexT(ending.staff_Time_Stay);
				ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.staff_Time_Fade, 0);
				Ending_Skip_Disappear ();
			}
		}else if (step == ending.step_Staff_GameLogo+3){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_GameLogo.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepTO(ending.step_Staff_The_End,ending.staff_Time_Fade);
				ending.ending_Sprite_GameLogo.alpha = 0;
			}
		}else if(step == ending.step_Skip){
			// 结尾 跳过
			float num_A = ending.ending_Panel.alpha - roadside_Morning_Fade_Alpha_Speed.TiMe();
			// Reached from Ending_Skip_Activate. The whole ending panel fades out at
			// roadside_Morning_Fade_Alpha_Speed without using the timer. When it would reach 0,
			// the script jumps to the end card with the timer preset to staff_Time_Interval, so
			// the end card starts fading in on the next frame.
			if(num_A <= 0){
				StepTO(ending.step_Staff_The_End,0);
				timer = ending.staff_Time_Interval;
				ending.ending_Panel.alpha = 0;
			}else{
				ending.ending_Panel.alpha = num_A;
			}
		}else if (step == ending.step_Staff_The_End){
			// 结尾 制作人员表
			TiMerRun();
			// The end card fades in after the interval, with the timer restarted for the fade.
			if(timer >= ending.staff_Time_Interval){
				StepNexT(0);
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.staff_Time_Fade, 1);
			}
		}else if(step == ending.step_Staff_The_End + 1){
			// 结尾 制作人员表
			TiMerRun();
			if(timer < ending.staff_Time_Fade){
				ending.ending_Sprite_The_End.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				// StepTO with 0 stops at step_End_A, which has no branch in this chain. The script
				// then waits for Input_Began.
				StepTO(ending.step_End_A,0);
				ending.ending_Sprite_The_End.alpha = 1;
			}
		}else if (step == ending.step_End_A+1){
			// 结尾 淡入
			TiMerRun();
			// Entered by a tap on step_End_A when the credits were not skipped. The end card fades
			// out, then the rating panel and skip button are laid out at alpha 0 with their
			// colliders off.
			if(timer < ending.end_Time_Fade){
				ending.ending_Sprite_The_End.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(0);
				ending.ending_Sprite_The_End.alpha = 0;
				ending.ending_Obj_Rate.SetActive(true);
				// The rate unlock is persisted before the panel becomes visible.
				Gp.rate_Is_Unlock = 1;
				PlayerPrefs.SetInt(Gp.str_Rate_Is_Unlock, Gp.rate_Is_Unlock);
				PlayerPrefs.Save();
				ending.ending_Button_Rate_Collider.enabled = false;
				ending.ending_Sprite_Rate_Title.alpha = 0;
				ending.ending_Sprite_Rate_Button.alpha = 0;
				ending.ending_Sprite_Rate_Subtitle.alpha = 0;
				// 按钮
				ending.ending_Button_Skip_Obj.SetActive(true);
				ending.ending_Button_Skip_Collider.enabled = false;
				ending.ending_Button_Skip_Sprite.alpha = 0;
				ending.ending_Anim = AnimationCurve.Linear(0, 0, ending.end_Time_Fade, 1);
			}
		}else if (step == ending.step_End_A+2){
			// 结尾 淡入
			TiMerRun();
			// The rating title, button, subtitle and skip button share one curve. Colliders are
			// enabled only after the fade completes, so half-visible buttons cannot be pressed.
			if(timer < ending.end_Time_Fade){
				ending.ending_Sprite_Rate_Title.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Rate_Button.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Sprite_Rate_Subtitle.alpha = ending.ending_Anim.Evaluate(timer);
				ending.ending_Button_Skip_Sprite.alpha = ending.ending_Anim.Evaluate(timer);
			}else{
				StepNexT(0);
				ending.ending_Sprite_Rate_Title.alpha = 1;
				ending.ending_Sprite_Rate_Button.alpha = 1;
				ending.ending_Sprite_Rate_Subtitle.alpha = 1;
				// 按钮
				ending.ending_Button_Skip_Sprite.alpha = 1;
				ending.ending_Button_Rate_Collider.enabled = true;
				ending.ending_Button_Skip_Collider.enabled = true;
			}
		}else if(step == ending.step_End_B + 1){
			// 结尾 淡出
			float num_A = main.screen_Color_Sprite.alpha + ending.end_Fade_Alpha_Speed.TiMe();
			// Fades the screen cover up to opaque at end_Fade_Alpha_Speed without using the timer.
			// Every caller sets the cover black and transparent before jumping here, and the timer
			// is zeroed when the fade completes.
			if(num_A < 1){
				main.screen_Color_Sprite.alpha = num_A;
			}else{
				StepNexT(0);
				main.screen_Color_Sprite.alpha = 1;
			}
		}else if(step == ending.step_End_B + 2){
			// 结尾 小夜带
			TiMerRun();
			// After the wait, loads the night scene whose name matches the current color mode, so
			// the chosen palette carries into the next scene.
			if(timer >= ending.time_WaitTo_Change_Scene){
				Gp.scene = Gp.scene_Roadside_Night;
				// 场景颜色
				if(Gp.color_Mode == 0){
					//灰度
					Application.LoadLevel("Grayscale_Roadside_Night");
				}else if(Gp.color_Mode == 1){
					//紫色
					Application.LoadLevel("Purple_Roadside_Night");
				}else if(Gp.color_Mode == 2){
					//棕色
					Application.LoadLevel("Brown_Roadside_Night");
				}else if(Gp.color_Mode == 3){
					//红色
					Application.LoadLevel("Red_Roadside_Night");
				}else if(Gp.color_Mode == 4){
					//蓝色
					Application.LoadLevel("Blue_Roadside_Night");
				}else if(Gp.color_Mode == 5){
					//绿色
					Application.LoadLevel("Green_Roadside_Night");
				}
			}
		}
	}
	/// <summary>
	/// A tap shortens the current wait. In each waiting step the timer is set to that step's
	/// threshold, so the step fires on the next frame. Steps that are running an animation ignore
	/// taps. main.Touch_Began runs even while paused; everything after it runs only when unpaused.
	/// </summary>
	public void Input_Began(){
		main.Touch_Began();
		if(main.is_Pause ==false){
			if(step == roadside_Morning_Step_StartUp){
				timer = roadside_Morning_StartUp_Time_WaitTo_Hoot;
			}else if(step == roadside_Morning_Step_Car_A){
				timer = roadside_Morning_Car_A_Time_WaitTo_Appear;
			}else if (step == roadside_Morning_Step_Player_Appear){
				timer = roadside_Morning_Player_Appear_Time_WaitTo_Appear;
			}else if (step == roadside_Morning_Step_Turn){
				timer = roadside_Morning_Turn_Time_WaitTo_Turn;
			}else if (step == roadside_Morning_Step_SitDown){
				timer = roadside_Morning_SitDown_Time_WaitTo_Sit;
			}else if (step == roadside_Morning_Step_Zoom_Out){
				timer = roadside_Morning_Zoom_Out_Time_WaitTo_Zoom;
			}else if (step == roadside_Morning_Step_End){
				// In a hold state a tap ends the hold at once. In a move state a tap jumps to the
				// following hold with its time already used up, so the next camera move starts on
				// the next frame. Camera_Target is not called for the interrupted move.
				if(step_Second == 0){
					timer = roadside_Morning_End_Time_Stay_A;
				}else if(step_Second == 1){
					step_Second = 2;
					timer = roadside_Morning_End_Time_Stay_B;
				}else if(step_Second == 2){
					timer = roadside_Morning_End_Time_Stay_B;
				}else if(step_Second == 3){
					step_Second = 4;
					timer = roadside_Morning_End_Time_Stay_B;
				}else if(step_Second == 4){
					timer = roadside_Morning_End_Time_Stay_B;
				}else if(step_Second == 5){
					step_Second = 6;
					timer = roadside_Morning_End_Time_Stay_B;
				}else if(step_Second == 6){
					timer = roadside_Morning_End_Time_Stay_B;
				}else if(step_Second == 7){
					step_Second = 0;
					timer = roadside_Morning_End_Time_Stay_A;
				}
			}else if(step == ending.step_End_A){
				// If the credits ran to the end, a tap fades out the end card and leads to the
				// rating panel. If they were skipped, the tap goes straight to the fade to black
				// and the rating panel is not shown.
				if(ending.rate_Ending_Bgm_Is_Skipped == false){
					StepNexT(0);
					ending.ending_Anim = AnimationCurve.Linear(0, 1, ending.end_Time_Fade, 0);
					// se
					sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_B);
				} else {
					StepTO(ending.step_End_B+1,0);
					main.screen_Color_Sprite.color = Color.black;
					main.screen_Color_Sprite.alpha = 0;
					// se
					sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_B);
				}
			}else if(step == ending.step_End_B){
				// A tap at step_End_B, which Rate moves to, starts the same fade to black.
				StepTO(ending.step_End_B+1,0);
				main.screen_Color_Sprite.color = Color.black;
				main.screen_Color_Sprite.alpha = 0;
				// se
				sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_B);
			}
		}
	}
	/// <summary>
	/// Starts the credit roll from the end button. The pause button and end panel curves go from
	/// their current alphas to 0 over staff_Time_UI_Fade, while the camera and overlay use
	/// staff_Time_Fade; the staff branch samples all of them on one timer. The ambient sounds fade
	/// out over the same time, and clearing the skip flag means a later tap on the end card shows
	/// the rating panel.
	/// </summary>
	private void Input_Button_End(){
		StepTO(ending.step_Staff,0);
		main.is_CanTouchUI = false;
		Animation(ref main.ui_Button_Pause_Anim_Alpha,0,main.ui_Sprite_Button_Pause.alpha,ending.staff_Time_UI_Fade,0);
		ending_UI_BoxCollider_Button_End.enabled = false;
		Animation(ref ending.ui_Anim_Alpha,0,ending_UI_Panel.alpha,ending.staff_Time_UI_Fade,0);
		// camera
		main.Camera_Animation(ending.staff_Time_Fade,roadside_Morning_Staff_Camera_Pos_X_Target,roadside_Morning_Init_Camera_Pos_Y.PSS(),roadside_Morning_Staff_Camera_CameraSize_Target);
		// scene
		main.scene_Obj_Ending_Staff.SetActive(true);
		// ending color
		ending.ending_Color_Sprite.alpha = 0;
		// The overlay curve rises from 0 to 1 over staff_Time_Fade. The staff branch samples it
		// with ending_Color_Sprite and pins it at 1 afterwards.
		Animation (ref ending.ending_Anim,0,0,ending.staff_Time_Fade,1);
		// 按钮
		Ending_Skip_Appear();
		// 音乐
		sound.Fade_Activate(ref sound.isFade_Bgs_Wave_Shore,ending.staff_Time_Fade,sound.bgs_Wave_Shore.volume,0,ref sound.timer_Bgs_Wave_Shore,ref sound.time_Bgs_Wave_Shore,ref sound.anim_Bgs_Wave_Shore);
		// The wave loop is faded out and played through the sound object. The street and boat
		// sounds get the same fade below.
		sound.Play(sound.bgs_Wave_Shore);
		sound.Fade_Activate(ref sound.isFade_Bgs_Street,ending.staff_Time_Fade,sound.bgs_Street.volume,0,ref sound.timer_Bgs_Street,ref sound.time_Bgs_Street,ref sound.anim_Bgs_Street);
		sound.Fade_Activate(ref sound.isFade_Se_Boat,ending.staff_Time_Fade,sound.volume_Se_Boat,0,ref sound.timer_Se_Boat,ref sound.time_Se_Boat,ref sound.anim_Se_Boat);
		Sound_Foot_Step_Disadbled();
		ending.rate_Ending_Bgm_Is_Skipped = false;
	}
	//———————————————————— UI
	private void UI_Init(){
		// The pause button starts black at alpha 0.1, or invisible when Gp.is_UI is off. The
		// fade-in step then tints it toward white.
		main.ui_Obj_Button_Pause.SetActive(true);
		main.ui_Sprite_Button_Pause.color = Color.black;
		if(Gp.is_UI == true){
			main.ui_Sprite_Button_Pause.alpha = ui_Button_Pause_Alpha_A;
		}else{
			main.ui_Sprite_Button_Pause.alpha = 0;
		}
	}
	/// <summary>
	/// The end-button panel. Its alpha is driven by Ending_UI_Update and faded out again by the
	/// staff step.
	/// </summary>
	public UIPanel ending_UI_Panel;
	public GameObject ending_UI_Anchor_Left;
	public GameObject ending_UI_Anchor_Right;
	public GameObject ending_UI_Obj_Button_Prev;
	public GameObject ending_UI_Obj_Button_Next;
	public GameObject ending_UI_Obj_Button_Play;
	public GameObject ending_UI_Obj_Button_End;
	public BoxCollider ending_UI_BoxCollider_Button_End;
	public UISprite ending_UI_Sprite_Button_End_Icon;
	public UISprite ending_UI_Sprite_Button_End_Bg;
	/// <summary>
	/// Set at the end of the zoom-out, and cleared once the panel has finished fading in.
	/// </summary>
	private bool ending_UI_Is_Active;
	private float ending_UI_Timer;
	/// <summary>
	/// Prepares the end-button panel hidden. Only the end button is shown, and its collider stays
	/// off until Ending_UI_Update finishes the fade. The anchors sit at half the visible width,
	/// using the same three screen-ratio bands as Roadside_Morning_Init; for example, a width of
	/// 160 puts them at -80 and 80.
	/// </summary>
	private void Ending_UI_Init(){
		ending_UI_Is_Active = false;
		ending_UI_Timer = 0;
		main.scene_Obj_Ending_UI.SetActive(true);
		ending_UI_Panel.alpha = 0;
		// init pos
		if(Gp.screenRatio <= Gp.screenRatio_Standard){
			PosSetX(ending_UI_Anchor_Left,Gp.sprite_Width_Min / 2 * -1);
			PosSetX(ending_UI_Anchor_Right,Gp.sprite_Width_Min / 2);
		}else if(Gp.screenRatio < Gp.screenRatio_Max){
			PosSetX(ending_UI_Anchor_Left,Gp.cameraWidth / 2 * -1);
			PosSetX(ending_UI_Anchor_Right,Gp.cameraWidth / 2);
		}else{
			PosSetX(ending_UI_Anchor_Left,Gp.sprite_Width_Max / 2 * -1);
			PosSetX(ending_UI_Anchor_Right,Gp.sprite_Width_Max / 2);
		}
		ending_UI_Obj_Button_Prev.SetActive(false);
		ending_UI_Obj_Button_Next.SetActive(false);
		ending_UI_Obj_Button_Play.SetActive(false);
		ending_UI_Obj_Button_End.SetActive(true);
		ending_UI_BoxCollider_Button_End.enabled = false;
		ending_UI_Sprite_Button_End_Icon.alpha = ending.ui_Icon_Alpha;
		ending_UI_Sprite_Button_End_Bg.alpha = ending.ui_Bg_Alpha;
	}
	/// <summary>
	/// The panel alpha follows ending.ui_Anim_Alpha for ui_Appear_Time_Appear seconds, then is
	/// pinned to 1 and the end button becomes clickable. When Gp.is_UI is off the alpha is never
	/// written, but the collider is still enabled.
	/// </summary>
	private void Ending_UI_Update(){
		if(ending_UI_Is_Active == true){
			ending_UI_Timer += Time.deltaTime;
			if(ending_UI_Timer < ending.ui_Appear_Time_Appear){
				if(Gp.is_UI == true){
					ending_UI_Panel.alpha = ending.ui_Anim_Alpha.Evaluate(ending_UI_Timer);
				}
			}else{
				ending_UI_Is_Active = false;
				if(Gp.is_UI == true){
					ending_UI_Panel.alpha = 1;
				}
				ending_UI_BoxCollider_Button_End.enabled = true;
			}
		}
	}
	//———————————————————— Screen_Color
	private void Screen_Color_Disadbled(){
		main.screen_Color_Obj.SetActive(false);
	}
	/// <summary>
	/// Shows the screen cover with the given color. The alpha is written after the color, so the
	/// given alpha is the one that remains.
	/// </summary>
	private void Screen_Color_Activate(Color Color,float Alpha){
		main.screen_Color_Obj.SetActive(true);
		main.screen_Color_Sprite.color = Color;
		main.screen_Color_Sprite.alpha = Alpha;
	}
	//———————————————————— 桥上车
	public GameObject bridge_Car_Obj_Sprite;
	/// <summary>
	/// Resets the bridge traffic strip to the origin on each scene start.
	/// </summary>
	private void Bridge_Car_Init(){
		bridge_Car_Obj_Sprite.transform.localPosition = Vector3.zero;
	}
	/// <summary>
	/// The bridge strip moves right at this speed and wraps after this distance; both are passed
	/// through PSS when used.
	/// </summary>
	private float bridge_Car_Move_Speed = 1;
	private float bridge_Car_Loop_Distance = 80;
	/// <summary>
	/// Scrolls the bridge traffic right at a constant speed. Once x reaches the loop distance it is
	/// pulled back by exactly that distance, keeping the overshoot so the loop has no jump. For
	/// example, 80.3 becomes 0.3.
	/// </summary>
	private void Bridge_Car_Update(){
		bridge_Car_Obj_Sprite.transform.localPosition = new Vector3(bridge_Car_Obj_Sprite.PosX() + bridge_Car_Move_Speed.PSS().TiMe(),bridge_Car_Obj_Sprite.transform.localPosition.y,bridge_Car_Obj_Sprite.transform.localPosition.z);
		if(bridge_Car_Obj_Sprite.PosX() >= bridge_Car_Loop_Distance.PSS()){
			bridge_Car_Obj_Sprite.transform.localPosition = new Vector3(bridge_Car_Obj_Sprite.PosX() - bridge_Car_Loop_Distance.PSS(),bridge_Car_Obj_Sprite.transform.localPosition.y,bridge_Car_Obj_Sprite.transform.localPosition.z);
		}
	}
	//———————————————————— 小船
	public GameObject ship_Obj_A;
	public GameObject ship_Obj_B;
	public GameObject ship_Obj_C;
	/// <summary>
	/// Set at the zoom-out, so the ships stay parked at their initial x through the intro.
	/// </summary>
	private bool ship_Is_Active;
	private float ship_A_Move_Speed = 0.35f;
	private float ship_B_Move_Speed = 0.5f;
	private float ship_C_Move_Speed = 0.2f;
	private float ship_A_Pos_X_Init = -34;
	private float ship_B_Pos_X_Init = -26.5f;
	private float ship_C_Pos_X_Init = -8.5f;
	/// <summary>
	/// The left edge of the ships' loop, computed in Ship_Init from the screen ratio. Ship B wraps
	/// when it reaches this edge.
	/// </summary>
	private float ship_Pos_X_Start;
	private float ship_Pos_X_Start_Standard = -48;
	private float ship_Pos_X_End = 20;
	private float ship_Pos_X_Distance;
	/// <summary>
	/// On wide screens the loop is extended to the left by half the extra width, so ships wrap
	/// while off-screen. The loop length is stored as end minus start. At the standard ratio the
	/// loop spans -48 to 20, each passed through PSS.
	/// </summary>
	private void Ship_Init(){
		ship_Is_Active = false;
		ship_Pos_X_Start = ship_Pos_X_Start_Standard.PSS();
		if(Gp.screenRatio <= Gp.screenRatio_Standard){
			ship_Pos_X_Start = ship_Pos_X_Start_Standard.PSS();
		}else if(Gp.screenRatio < Gp.screenRatio_Max){
			ship_Pos_X_Start = ship_Pos_X_Start_Standard.PSS() - (Gp.cameraWidth - Gp.cameraWidth_Standard) / 2;
		}else{
			ship_Pos_X_Start = ship_Pos_X_Start_Standard.PSS() - (Gp.sprite_Width_Max - Gp.sprite_Width_Min) /2 ;
		}
		ship_Pos_X_Distance = ship_Pos_X_End.PSS() - ship_Pos_X_Start;
		PosSetX(ship_Obj_A,ship_A_Pos_X_Init.PSS());
		PosSetX(ship_Obj_B,ship_B_Pos_X_Init.PSS());
		PosSetX(ship_Obj_C,ship_C_Pos_X_Init.PSS());
	}
	/// <summary>
	/// Ships A and C sail right and jump back by the loop length when they reach the end. B sails
	/// left and jumps forward by the loop length when it reaches the start. Adding or subtracting
	/// the length, rather than resetting, keeps each ship's overshoot.
	/// </summary>
	private void Ship_Update(){
		if(ship_Is_Active == true){
			ship_Obj_A.transform.localPosition = new Vector3(ship_Obj_A.PosX() + ship_A_Move_Speed.PSS().TiMe(),ship_Obj_A.transform.localPosition.y,ship_Obj_A.transform.localPosition.z);
			ship_Obj_B.transform.localPosition = new Vector3(ship_Obj_B.PosX() - ship_B_Move_Speed.PSS().TiMe(),ship_Obj_B.transform.localPosition.y,ship_Obj_B.transform.localPosition.z);
			ship_Obj_C.transform.localPosition = new Vector3(ship_Obj_C.PosX() + ship_C_Move_Speed.PSS().TiMe(),ship_Obj_C.transform.localPosition.y,ship_Obj_C.transform.localPosition.z);
			if(ship_Obj_A.PosX() >= ship_Pos_X_End.PSS()){
				PosAddX(ship_Obj_A,ship_Pos_X_Distance * -1);
			}
			if(ship_Obj_B.PosX() <= ship_Pos_X_Start){
				 PosAddX(ship_Obj_B,ship_Pos_X_Distance);
			}
			if(ship_Obj_C.PosX() >= ship_Pos_X_End.PSS()){
				PosAddX(ship_Obj_C,ship_Pos_X_Distance * -1);
			}
		}
	}
	//———————————————————— 帆船
	public GameObject sailing_Obj_Sprite;
	public UISprite sailing_Sprite;
	/// <summary>
	/// The frame number is appended to this prefix, from 1 to sailing_Sprite_Step_Max.
	/// </summary>
	private string sailing_SpriteName = "Roadside_Morning_Sailing_";
	/// <summary>
	/// sailing_Step is 0 while waiting for the first appearance, 1 while waiting between runs, and
	/// 2 while sailing.
	/// </summary>
	private void Sailing_Init(){
		sailing_Step = 0;
		sailing_Timer = 0;
		sailing_Obj_Sprite.SetActive(false);
		sailing_Is_Active = false;
		sailing_Sprite_Step = 1;
		sailing_Sprite_Timer = 0;
	}
	/// <summary>
	/// The boat's run state, read by Sailing_Update and set to 2 by Sailing_Activate.
	/// </summary>
	private int sailing_Step;
	private float sailing_Time_Appear = 5;
	private float sailing_Time_Restart = 5;
	private float sailing_Timer;
	private float sailing_Pos_X_Start = -58;
	private float sailing_Pos_X_Startup = -73;
	private float sailing_Pos_X_End = 73;
	private float sailing_Pos_Y_Standard = 27.5f;
	private float sailing_Pos_Y_Offset = 1;

	private float sailing_MoveSpeed = 1.5f;
	/// <summary>
	/// The first run waits sailing_Time_Appear and then moves the boat to x -58, nearer than the
	/// usual -73 start, so it shows up sooner. Later runs restart at -73 after
	/// sailing_Time_Restart. Past x 73 the boat is hidden and its sound fades to 0 over
	/// sound_Fade_In_Time.
	/// </summary>
	private void Sailing_Update(){
		if(sailing_Step == 0 || sailing_Step == 1){
			sailing_Timer += Time.deltaTime;
			if(sailing_Step == 0 && sailing_Timer >= sailing_Time_Appear){
				Sailing_Activate();
				PosSetX(sailing_Obj_Sprite,sailing_Pos_X_Start.PSS());
			}
			if(sailing_Step == 1 && sailing_Timer >= sailing_Time_Restart){
				Sailing_Activate();
			}
		}
		if(sailing_Step == 2){
			sailing_Obj_Sprite.transform.localPosition = new Vector3(sailing_Obj_Sprite.PosX() + sailing_MoveSpeed.PSS().TiMe(),sailing_Obj_Sprite.transform.localPosition.y,sailing_Obj_Sprite.transform.localPosition.z);
			if(sailing_Obj_Sprite.PosX() >= sailing_Pos_X_End.PSS()){
				sailing_Step = 1;
				sailing_Timer = 0;
				sailing_Obj_Sprite.SetActive(false);
				sound.Fade_Activate(ref sound.isFade_Se_Boat,sound_Fade_In_Time,sound.volume_Se_Boat,0,ref sound.timer_Se_Boat,ref sound.time_Se_Boat,ref sound.anim_Se_Boat);
			}
		}
		// Cycles the sail frames from 1 to 15, one every 0.1 s, keeping the timer remainder
		// between frames.
		if(sailing_Is_Active == true){
			sailing_Sprite_Timer = sailing_Sprite_Timer + Time.deltaTime;
			if(sailing_Sprite_Timer >= sailing_Sprite_Time){
				sailing_Sprite_Timer = sailing_Sprite_Timer - sailing_Sprite_Time;
				if(sailing_Sprite_Step < sailing_Sprite_Step_Max){
					sailing_Sprite_Step = sailing_Sprite_Step + 1;
				}else{
					sailing_Sprite_Step = 1;
				}
				SpriteRefresh(ref sailing_Sprite,sailing_SpriteName,sailing_Sprite_Step);
			}
		}
	}
	private void Sailing_Activate(){
		sailing_Step = 2;
		sailing_Obj_Sprite.SetActive(true);
		// Random.Range with int bounds excludes the upper bound, so the y offset is -1, 0 or 1.
		int num_A = UnityEngine.Random.Range(-1,2);
		sailing_Obj_Sprite.transform.localPosition = new Vector3(sailing_Pos_X_Startup.PSS(),(sailing_Pos_Y_Standard + num_A).PSS(),sailing_Obj_Sprite.transform.localPosition.z);
		sailing_Sprite_Step = 1;
		sailing_Sprite_Timer = 0;
		SpriteRefresh(ref sailing_Sprite,sailing_SpriteName,sailing_Sprite_Step);
		sailing_Is_Active = true;
		// The boat sound fades in from 0 to sound_Boat_Volume over 2 s, but only while step is
		// below ending.step_Staff.
		if(step < ending.step_Staff){
			sound.Fade_Activate(ref sound.isFade_Se_Boat,sound_Boat_Fade_Time,0,sound_Boat_Volume,ref sound.timer_Se_Boat,ref sound.time_Se_Boat,ref sound.anim_Se_Boat);
			sound.Play(sound.se_Boat);
		}
	}
	/// <summary>
	/// These fields hold the boat's frame counter and timing, reset each time Sailing_Activate
	/// runs.
	/// </summary>
	private int sailing_Sprite_Step;
	private int sailing_Sprite_Step_Max = 15;
	private float sailing_Sprite_Timer;
	private float sailing_Sprite_Time = 0.1f;
	private bool sailing_Is_Active;
	//———————————————————— 海浪
	public GameObject seaWave_Obj;
	public UISprite seaWave_Sprite;
	private string seaWave_SpriteName = "Roadside_Morning_Bg_Sea_Wave_";
	/// <summary>
	/// The tint is picked from Gp.color_Mode, modes 0 to 5, and the 0.3 alpha is applied after the
	/// color.
	/// </summary>
	private void SeaWave_Init(){
		seaWave_Obj.transform.localPosition = Vector3.zero;
		seaWave_Sprite_Step = 1;
		seaWave_Sprite_Timer = 0;
		SpriteRefresh(ref seaWave_Sprite,seaWave_SpriteName,seaWave_Sprite_Step);
		if(Gp.color_Mode == 0){
			seaWave_Color = seaWave_Color_Grayscale;
		}else if(Gp.color_Mode == 1){
			seaWave_Color = seaWave_Color_Purple;
		}else if(Gp.color_Mode == 2){
			seaWave_Color = seaWave_Color_Brown;
		}else if(Gp.color_Mode == 3){
			seaWave_Color = seaWave_Color_Red;
		}else if(Gp.color_Mode == 4){
			seaWave_Color = seaWave_Color_Blue;
		}else if(Gp.color_Mode == 5){
			seaWave_Color = seaWave_Color_Green;
		}
		seaWave_Sprite.color = seaWave_Color;
		seaWave_Sprite.alpha = seaWave_Alpha;
	}
	/// <summary>
	/// The wave strip's loop period and its leftward speed, both used unscaled except for the PSS
	/// on the period.
	/// </summary>
	private int seaWave_RefreshDistance = 16;
	private float seaWave_Speed = 10;
	private int seaWave_Sprite_Step;
	private int seaWave_Sprite_Step_Max = 6;
	private float seaWave_Sprite_Timer;
	private float seaWave_Sprite_Time = 0.1f;
	private Color seaWave_Color;
	/// <summary>
	/// One tint per color mode, each with alpha 1. SeaWave_Init overrides the alpha with
	/// seaWave_Alpha.
	/// </summary>
	private Color seaWave_Color_Grayscale = new Color(1,1,1,1);
	private Color seaWave_Color_Purple = new Color(1,0.89411765f,1,1);
	private Color seaWave_Color_Brown = new Color(1,0.9764706f,0.8666667f,1);
	private Color seaWave_Color_Red = new Color(1,0.8f,0.6313726f,1);
	private Color seaWave_Color_Blue = new Color(0.96862745f,0.9137255f,1,1);
	private Color seaWave_Color_Green = new Color(0.85490197f,1,0.9098039f,1);
	private float seaWave_Alpha = 0.3f;
	/// <summary>
	/// Scrolls left and jumps right by 16 each time x reaches -16, so the wave strip loops over a
	/// 16-unit period. Its frames cycle separately through SpriteLoop.
	/// </summary>
	private void SeaWave_Update(){
		PosAddX(seaWave_Obj,seaWave_Speed.TiMe() * -1);
		if(seaWave_Obj.PosX() <= seaWave_RefreshDistance.PSS() * -1){
			PosAddX(seaWave_Obj,seaWave_RefreshDistance.PSS());
		}
		// 海浪图
		SpriteLoop(ref seaWave_Sprite_Timer,seaWave_Sprite_Time,ref seaWave_Sprite_Step,seaWave_Sprite_Step_Max,ref seaWave_Sprite,seaWave_SpriteName);
	}
	//———————————————————— 天空
	public UISprite sky_Sprite;
	/// <summary>
	/// Tints the sky by color mode. Modes outside 0 to 5 leave sky_Color at its default value.
	/// </summary>
	private void Sky_Init(){
		if(Gp.color_Mode == 0){
			sky_Color = sky_Color_Grayscale;
		}else if(Gp.color_Mode == 1){
			sky_Color = sky_Color_Purple;
		}else if(Gp.color_Mode == 2){
			sky_Color = sky_Color_Brown;
		}else if(Gp.color_Mode == 3){
			sky_Color = sky_Color_Red;
		}else if(Gp.color_Mode == 4){
			sky_Color = sky_Color_Blue;
		}else if(Gp.color_Mode == 5){
			sky_Color = sky_Color_Green;
		}
		sky_Sprite.color = sky_Color;
	}
	private Color sky_Color;
	private Color sky_Color_Grayscale = new Color(0.93333334f,0.93333334f,0.93333334f,1);
	private Color sky_Color_Purple = new Color(0.9647059f,0.827451f,1,1);
	private Color sky_Color_Brown = new Color(1,0.9882353f,0.93333334f,1);
	private Color sky_Color_Red = new Color(1,0.90588236f,0.73333335f,1);
	private Color sky_Color_Blue = new Color(0.96862745f,0.9137255f,1,1);
	private Color sky_Color_Green = new Color(0.85490197f,1,0.9098039f,1);
	//———————————————————— 玩家阴影
	public UISprite shadow_Sprite_Top;
	public UISprite shadow_Sprite_Bottom;
	/// <summary>
	/// The top and bottom shadow gradients take the mode's RGB but fixed alphas of 0.1 and 0.4,
	/// replacing the palette's alpha of 1.
	/// </summary>
	private void Shadow_Init(){
		if(Gp.color_Mode == 0){
			shadow_Color_Top = shadow_Color_Top_Grayscale;
			shadow_Color_Bottom = shadow_Color_Bottom_Grayscale;
		}else if(Gp.color_Mode == 1){
			shadow_Color_Top = shadow_Color_Top_Purple;
			shadow_Color_Bottom = shadow_Color_Bottom_Purple;
		}else if(Gp.color_Mode == 2){
			shadow_Color_Top = shadow_Color_Top_Brown;
			shadow_Color_Bottom = shadow_Color_Bottom_Brown;
		}else if(Gp.color_Mode == 3){
			shadow_Color_Top = shadow_Color_Top_Red;
			shadow_Color_Bottom = shadow_Color_Bottom_Red;
		}else if(Gp.color_Mode == 4){
			shadow_Color_Top = shadow_Color_Top_Blue;
			shadow_Color_Bottom = shadow_Color_Bottom_Blue;
		}else if(Gp.color_Mode == 5){
			shadow_Color_Top = shadow_Color_Top_Green;
			shadow_Color_Bottom = shadow_Color_Bottom_Green;
		}
		shadow_Sprite_Top.color = new Color(shadow_Color_Top.r,shadow_Color_Top.g,shadow_Color_Top.b,shadow_Alpha_Top);
		shadow_Sprite_Bottom.color = new Color(shadow_Color_Bottom.r,shadow_Color_Bottom.g,shadow_Color_Bottom.b,shadow_Alpha_Bottom);
	}
	/// <summary>
	/// The top color of the shadow gradient for each color mode, picked in Shadow_Init.
	/// </summary>
	private Color shadow_Color_Top;
	private Color shadow_Color_Top_Grayscale = new Color(0,0,0,1);
	private Color shadow_Color_Top_Purple = new Color(0.5568628f,0.36078432f,0.6509804f,1);
	private Color shadow_Color_Top_Brown = new Color(0.6509804f,0.5764706f,0.4862745f,1);
	private Color shadow_Color_Top_Red = new Color(1,0.24313726f,0.1764706f,1);
	private Color shadow_Color_Top_Blue = new Color(0.49019608f,0.42352942f,0.7411765f,1);
	private Color shadow_Color_Top_Green = new Color(0.2f,0.7019608f,0.43137255f,1);
	private Color shadow_Color_Bottom;
	private Color shadow_Color_Bottom_Grayscale = new Color(0,0,0,1);
	private Color shadow_Color_Bottom_Purple = new Color(0.09803922f,0,0.14509805f,1);
	private Color shadow_Color_Bottom_Brown = new Color(0.09803922f,0.05490196f,0.03529412f,1);
	private Color shadow_Color_Bottom_Red = new Color(0.14901961f,0,0,1);
	private Color shadow_Color_Bottom_Blue = new Color(0.007843138f,0,0.2784314f,1);
	private Color shadow_Color_Bottom_Green = new Color(0,0.101960786f,0,1);
	private float shadow_Alpha_Top = 0.1f;
	private float shadow_Alpha_Bottom = 0.4f;
	//———————————————————— 玩家
	public GameObject player_Obj;
	public UISprite player_Sprite;
	/// <summary>
	/// Drives the walk loop in Player_Update. It is cleared for poses whose frames Chart_Update
	/// sets by hand.
	/// </summary>
	private bool player_Sprite_Is_Active;
	private int player_Sprite_Step;
	private int player_Sprite_Step_Max;
	private float player_Sprite_Timer;
	private float player_Sprite_Time;
	private int player_Sprite_Step_Max_Walk = 10;
	private float player_Sprite_Time_Walk = 0.1f;
	/// <summary>
	/// Enables the seated chat routine. It is set only at the zoom-out.
	/// </summary>
	private bool player_Is_Active;
	/// <summary>
	/// player_Step values are 0 for idle A, 1 for talk, 2 for laugh and 3 for idle B.
	/// </summary>
	private int player_Step;
	private int player_Step_Idle_A;
	private int player_Step_Talk = 1;
	private int player_Step_Laugh = 2;
	private int player_Step_Idle_B = 3;
	private float player_Timer;
	private float player_Time;
	private float player_Time_Idle_A_Min = 1;
	private float player_Time_Idle_A_Max = 2;
	private float player_Time_Idle_B_Min = 0.5f;
	private float player_Time_Idle_B_Max = 1;
	private int player_Talk_Step;
	/// <summary>
	/// Speaker ids: 0 is the player and 1 is the girl. Each selects a pair of talk frames, 3 and 4
	/// for the player and 5 and 6 for the girl.
	/// </summary>
	private int player_Talk_Step_Player;
	private int player_Talk_Step_Girl = 1;
	private int player_Action_Number;
	private int player_Talk_Turn_Number;
	/// <summary>
	/// The turn and talk counts are drawn with Random.Range on ints, so the max values of 6 are
	/// never reached: turns run 1 to 5 and talks per turn 2 to 5.
	/// </summary>
	private int player_Talk_Turn_Number_Min = 1;
	private int player_Talk_Turn_Number_Max = 6;
	private int player_Talk_Number;
	private int player_Talk_Number_Max;
	private int player_Talk_Number_Max_Min = 2;
	private int player_Talk_Number_Max_Max = 6;
	private int player_Laugh_Number;
	/// <summary>
	/// The laugh count is drawn from 4 to 7 by the same exclusive rule.
	/// </summary>
	private int player_Laugh_Number_Min = 4;
	private int player_Laugh_Number_Max = 8;
	private string player_SpriteName;
	private string player_SpriteName_Walk = "Roadside_Morning_Player_Walk_";
	private string player_SpriteName_Greet = "Roadside_Morning_Player_Greet_";
	private string player_SpriteName_Turn = "Roadside_Morning_Player_Turn_";
	private string player_SpriteName_SitDown = "Roadside_Morning_Player_SitDown_";
	private string player_SpriteName_Laugh = "Roadside_Morning_Player_Laugh_";
	private string player_SpriteName_Talk = "Roadside_Morning_Player_Talk_";
	/// <summary>
	/// Hides the player and stops both the walk loop and the seated routine.
	/// </summary>
	private void Player_Disadbled(){
		player_Is_Active = false;
		player_Sprite_Is_Active = false;
		player_Obj.SetActive(false);
	}
	/// <summary>
	/// Starts the seated routine in idle A, with a wait picked from 1 to 2 s. The float
	/// Random.Range includes both ends.
	/// </summary>
	private void Player_Activate(){
		player_Step = player_Step_Idle_A;
		player_Timer = 0;
		player_Time = UnityEngine.Random.Range(player_Time_Idle_A_Min,player_Time_Idle_A_Max);
		player_Is_Active = true;
	}
	/// <summary>
	/// Two independent parts: a looping walk-frame counter while player_Sprite_Is_Active is set,
	/// and the seated chat state machine while player_Is_Active is set.
	/// </summary>
	private void Player_Update(){
		if(player_Sprite_Is_Active == true){
			player_Sprite_Timer += Time.deltaTime;
			if(player_Sprite_Timer >= player_Sprite_Time){
				player_Sprite_Timer -= player_Sprite_Time;
				if(player_Sprite_Step < player_Sprite_Step_Max){
					player_Sprite_Step ++;
				}else{
					player_Sprite_Step = 1;
				}
				SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
			}
		}
		if(player_Is_Active == true){
			player_Timer += Time.deltaTime;
			// When the idle wait ends, a conversation is drawn: a number of speaker turns, a
			// number of mouth movements per turn, and a random first speaker, shown with its mouth
			// closed.
			if(player_Step == player_Step_Idle_A){
				if(player_Timer >= player_Time){
					player_Timer -= player_Time;
					player_Step = player_Step_Talk;
					player_Action_Number = 0;
					player_Talk_Turn_Number = UnityEngine.Random.Range(player_Talk_Turn_Number_Min,player_Talk_Turn_Number_Max);
					player_Talk_Number = 0;
					player_Talk_Number_Max = UnityEngine.Random.Range(player_Talk_Number_Max_Min,player_Talk_Number_Max_Max);
					player_Talk_Step = UnityEngine.Random.Range(0,2);
					player_Sprite_Step = 1;
					if(player_Talk_Step == player_Talk_Step_Player){
						SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,3);
					}else{
						SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,5);
					}
				}
			}else if(player_Step == player_Step_Talk){
				// Each interval toggles between mouth closed and open, and only the open frame
				// counts as one talk. For example, with 3 talks per turn and 2 turns, the first
				// speaker opens their mouth 3 times, then the other speaker 3 times, and the
				// conversation ends.
				if(player_Timer >= Gp.time_Sprite_Action_Interval){
					player_Timer -= Gp.time_Sprite_Action_Interval;
					if(player_Sprite_Step == 1){
						player_Sprite_Step = 2;
						if(player_Talk_Step == player_Talk_Step_Player){
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,4);
						}else{
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,6);
						}
						player_Talk_Number++;
						if(player_Talk_Number >= player_Talk_Number_Max){
							player_Action_Number++;
							if(player_Action_Number >= player_Talk_Turn_Number){
								// A finished conversation leads to laughing with a 1 in 3 chance,
								// otherwise to idle B on talk frame 2.
								int num_A = UnityEngine.Random.Range(0,3);
								if(num_A == 0){
									player_Step = player_Step_Laugh;
									player_Action_Number = 0;
									player_Laugh_Number = UnityEngine.Random.Range(player_Laugh_Number_Min,player_Laugh_Number_Max);
								}else{
									player_Step = player_Step_Idle_B;
									player_Time = UnityEngine.Random.Range(player_Time_Idle_B_Min,player_Time_Idle_B_Max);
									SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,2);
								}
							}else{
								player_Talk_Number = 0;
								player_Talk_Number_Max = UnityEngine.Random.Range(player_Talk_Number_Max_Min,player_Talk_Number_Max_Max);
								if(player_Talk_Step == player_Talk_Step_Player){
									player_Talk_Step = player_Talk_Step_Girl;
								}else{
									player_Talk_Step = player_Talk_Step_Player;
								}
							}
						}
					}else{
						player_Sprite_Step = 1;
						if(player_Talk_Step == player_Talk_Step_Player){
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,3);
						}else{
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,5);
						}
					}
				}
			}else if(player_Step == player_Step_Laugh){
				// Toggles laugh frames 1 and 2 and counts each frame 2. After the drawn number of
				// laughs it goes to idle B.
				if(player_Timer >= Gp.time_Sprite_Action_Interval){
					player_Timer -= Gp.time_Sprite_Action_Interval;
					if(player_Sprite_Step == 1){
						player_Sprite_Step = 2;
						SpriteRefresh(ref player_Sprite,player_SpriteName_Laugh,player_Sprite_Step);
						player_Action_Number++;
						if(player_Action_Number >= player_Laugh_Number){
							player_Step = player_Step_Idle_B;
							player_Time = UnityEngine.Random.Range(player_Time_Idle_B_Min,player_Time_Idle_B_Max);
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,2);
						}
					}else{
						player_Sprite_Step = 1;
						SpriteRefresh(ref player_Sprite,player_SpriteName_Laugh,player_Sprite_Step);
					}
				}
			}else if(player_Step == player_Step_Idle_B){
				// When idle B ends there is a 1 in 3 chance to rest in idle A on talk frame 1.
				// Otherwise a new conversation starts straight away.
				if(player_Timer >= player_Time){
					player_Timer -= player_Time;
					int num_A = UnityEngine.Random.Range(0,3);
					if(num_A == 0){
						player_Step = player_Step_Idle_A;
						player_Time = UnityEngine.Random.Range(player_Time_Idle_A_Min,player_Time_Idle_A_Max);
						SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,1);
					}else{
						player_Step = player_Step_Talk;
						player_Action_Number = 0;
						player_Talk_Turn_Number = UnityEngine.Random.Range(player_Talk_Turn_Number_Min,player_Talk_Turn_Number_Max);
						player_Talk_Number = 0;
						player_Talk_Number_Max = UnityEngine.Random.Range(player_Talk_Number_Max_Min,player_Talk_Number_Max_Max);
						player_Talk_Step = UnityEngine.Random.Range(0,2);
						player_Sprite_Step = 1;
						if(player_Talk_Step == player_Talk_Step_Player){
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,3);
						}else{
							SpriteRefresh(ref player_Sprite,player_SpriteName_Talk,5);
						}
					}
				}
			}
		}
	}
	//———————————————————— 商店老板
	public GameObject store_Keeper_Obj;
	public UISprite store_Keeper_Sprite;
	/// <summary>
	/// Set by Store_Keeper_Activate at the zoom-out. Before then the greeting sets the keeper's
	/// sprites by hand.
	/// </summary>
	private bool store_Keeper_Is_Active;
	private int store_Keeper_Direction;
	private int store_Keeper_Step;
	private float store_Keeper_Timer;
	private float store_Keeper_Time;
	private float store_Keeper_Time_Idle_Min = 1f;
	private float store_Keeper_Time_Idle_Max = 4f;
	private int store_Keeper_Action_Number;
	private int store_Keeper_Idle_Number;
	private int store_Keeper_Idle_Number_Min = 3;
	private int store_Keeper_Idle_Number_Max = 6;
	private int store_Keeper_Sprite_Step;
	/// <summary>
	/// The number of left-and-right sort rounds before the keeper returns to idle, redrawn each
	/// time idle starts.
	/// </summary>
	private int store_Keeper_Sort_Number;
	private int store_Keeper_Sort_Number_Min = 1;
	private int store_Keeper_Sort_Number_Max = 3;
	private string store_Keeper_SpriteName_Idle_Left = "Roadside_Morning_Store_Keeper_Idle_Left";
	private string store_Keeper_SpriteName_Idle_Right = "Roadside_Morning_Store_Keeper_Idle_Right";
	private string store_Keeper_SpriteName_Look_Left = "Roadside_Morning_Store_Keeper_Look_Left";
	private string store_Keeper_SpriteName_Sort_Left = "Roadside_Morning_Store_Keeper_Sort_Left_";
	private string store_Keeper_SpriteName_Sort_Right = "Roadside_Morning_Store_Keeper_Sort_Right_";
	private string store_Keeper_SpriteName_Talk = "Roadside_Morning_Store_Keeper_Talk";
	/// <summary>
	/// Starts the idle routine facing right, with a fresh wait and fresh random counts of idle
	/// turns and sort rounds drawn by RanDom.
	/// </summary>
	private void Store_Keeper_Activate(){
		store_Keeper_Step = 0;
		store_Keeper_Timer = 0;
		RanDom(ref store_Keeper_Time,store_Keeper_Time_Idle_Min,store_Keeper_Time_Idle_Max);
		store_Keeper_Action_Number = 0;
		RanDom(ref store_Keeper_Idle_Number,store_Keeper_Idle_Number_Min,store_Keeper_Idle_Number_Max + 1);
		RanDom(ref store_Keeper_Sort_Number,store_Keeper_Sort_Number_Min,store_Keeper_Sort_Number_Max + 1);
		store_Keeper_Direction = Gp.right;
		SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Right,0);
		store_Keeper_Is_Active = true;
	}
	/// <summary>
	/// In the idle phase the keeper flips between left and right after each random wait, until
	/// store_Keeper_Idle_Number flips have happened. Sorting then plays two frames in turn on each
	/// side, left first then right, for store_Keeper_Sort_Number rounds before idle resumes.
	/// </summary>
	private void Store_Keeper_Update(){
		if(store_Keeper_Is_Active == true){
			store_Keeper_Timer += Time.deltaTime;
			if(store_Keeper_Step == 0){
				if(store_Keeper_Timer >= store_Keeper_Time){
					store_Keeper_Timer -= store_Keeper_Time;
					store_Keeper_Action_Number ++;
					if(store_Keeper_Action_Number < store_Keeper_Idle_Number){
						if(store_Keeper_Direction == Gp.right){
							store_Keeper_Direction = Gp.left;
							SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Left,0);
						}else{
							store_Keeper_Direction = Gp.right;
							SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Right,0);
						}
						RanDom(ref store_Keeper_Time,store_Keeper_Time_Idle_Min,store_Keeper_Time_Idle_Max);
					}else{
						store_Keeper_Step ++;
						store_Keeper_Action_Number = 0;
						// Shifts the keeper one Gp.pixelStretchScale to the left while sorting on
						// the left side. The matching shift right happens when the side changes,
						// so the keeper is back at the starting x whenever idle resumes.
						PosAddX(store_Keeper_Obj,Gp.pixelStretchScale * -1);
						store_Keeper_Direction = Gp.left;
						store_Keeper_Sprite_Step = 1;
						SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Left,store_Keeper_Sprite_Step);
					}
				}
			}else if(store_Keeper_Step == 1){
				if(store_Keeper_Timer >= Gp.time_Sprite_Action_Interval_Slow){
					store_Keeper_Timer -= Gp.time_Sprite_Action_Interval_Slow;
					// Sprite steps 2 to 4 show frame 2 on even steps and frame 1 on odd ones, so
					// each side shows frames 1, 2, 1, 2 before switching.
					if(store_Keeper_Sprite_Step < 4){
						store_Keeper_Sprite_Step ++;
						int num_A = store_Keeper_Sprite_Step % 2;
						if(num_A == 0){
							if(store_Keeper_Direction == Gp.left){
								SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Left,2);
							}else{
								SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Right,2);
							}
						}else{
							if(store_Keeper_Direction == Gp.left){
								SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Left,1);
							}else{
								SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Right,1);
							}
						}
					}else{
						if(store_Keeper_Direction == Gp.left){
							PosAddX(store_Keeper_Obj,Gp.pixelStretchScale);
							store_Keeper_Direction = Gp.right;
							store_Keeper_Sprite_Step = 1;
							SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Right,store_Keeper_Sprite_Step);
						}else{
							// A round is counted when the right side finishes. Idle resumes with
							// no position change, because the right side is already at the
							// starting x.
							store_Keeper_Action_Number ++;
							if(store_Keeper_Action_Number >= store_Keeper_Sort_Number){
								store_Keeper_Step = 0;
								RanDom(ref store_Keeper_Time,store_Keeper_Time_Idle_Min,store_Keeper_Time_Idle_Max);
								store_Keeper_Action_Number = 0;
								RanDom(ref store_Keeper_Idle_Number,store_Keeper_Idle_Number_Min,store_Keeper_Idle_Number_Max + 1);
								RanDom(ref store_Keeper_Sort_Number,store_Keeper_Sort_Number_Min,store_Keeper_Sort_Number_Max + 1);
								store_Keeper_Direction = Gp.right;
								SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Idle_Right,0);
							}else{
								PosAddX(store_Keeper_Obj,Gp.pixelStretchScale * -1);
								store_Keeper_Direction = Gp.left;
								store_Keeper_Sprite_Step = 1;
								SpriteRefresh(ref store_Keeper_Sprite,store_Keeper_SpriteName_Sort_Left,store_Keeper_Sprite_Step);
							}
						}
					}
				}
			}
		}
	}
	//———————————————————— 车辆物件
	private bool vehicle_Pack_Is_Active;
	/// <summary>
	/// One flag per vehicle, indexed by the vehicle_Id fields. The update methods test these flags
	/// to decide whether a vehicle moves.
	/// </summary>
	private bool[] vehicle_Is_Active;
	private int vehicle_Id_Car_A;
	private int vehicle_Id_Car_B = 1;
	private int vehicle_Id_Car_Long = 2;
	private int vehicle_Id_Van = 3;
	private int vehicle_Id_Jeep = 4;
	private int vehicle_Id_Bus = 5;
	private float vehicle_Timer;
	private float vehicle_Time;
	private float vehicle_Time_Min = 4;
	private float vehicle_Time_Max = 10;
	/// <summary>
	/// Right-moving vehicles use the upper lane at y -25 with depth 100. Left-moving ones use the
	/// lower lane at -38 with depth 150, so in NGUI the lower lane draws above the upper one.
	/// </summary>
	private int vehicle_Pos_Y_Up = -25;
	private int vehicle_Pos_Y_Down =  - 38;
	private int vehicle_Depth_Right = 100;
	private int vehicle_Depth_Left = 150;
	private float vehicle_Move_Speed = 120;
	private float vehicle_Wheel_Effect_Alpha = 0.3f;
	private int vehicle_Sprite_Step_Max = 4;
	private float vehicle_Sprite_Time = 0.1f;
	private string vehicle_Wheel_SpriteName = "Highway_Vehicle_Wheel_Effect_Highway_";
	/// <summary>
	/// Allocates a fresh six-slot flag array before the per-vehicle disables write into it.
	/// </summary>
	private void Vehicle_Disadbled(){
		vehicle_Pack_Is_Active = false;
		vehicle_Is_Active = new bool[6];
		Car_A_Disadbled();
		Car_B_Disadbled();
		Car_Long_Disadbled();
		Van_Disadbled();
		Jeep_Disadbled();
		Bus_Disadbled();
	}
	/// <summary>
	/// Called at the zoom-out. The first spawn comes after a wait drawn between vehicle_Time_Min
	/// and vehicle_Time_Max.
	/// </summary>
	private void Vehicle_Activate(){
		vehicle_Timer = 0;
		RanDom(ref vehicle_Time,vehicle_Time_Min,vehicle_Time_Max);
		for( int index = 0 ; index < vehicle_Is_Active.Length ; index ++ ){
			vehicle_Is_Active[index] = false;
		}
		vehicle_Pack_Is_Active = true;
	}
	/// <summary>
	/// At each spawn tick one idle vehicle is picked. The free slots are counted, a rank among them
	/// is drawn, and the array is walked, skipping free slots until that rank is reached. For
	/// example, flags [busy, free, busy, free, free, free] give 4 free; a rank of 2 skips Car_B and
	/// Van and starts the Jeep.
	/// </summary>
	private void Vehicle_Update(){
		if(vehicle_Pack_Is_Active == true){
			vehicle_Timer += Time.deltaTime;
			if(vehicle_Timer >= vehicle_Time){
				vehicle_Timer -= vehicle_Time;
				RanDom(ref vehicle_Time,vehicle_Time_Min,vehicle_Time_Max);
				// Random.Range(0, 2) on ints gives 0 or 1, an even chance for each direction.
				int direction = UnityEngine.Random.Range(0,2);
				if(direction == 0){
					direction = Gp.right;
				}else{
					direction = Gp.left;
				}
				int num_All = 0;
				for( int index = 0 ; index < vehicle_Is_Active.Length ; index ++ ){
					if(vehicle_Is_Active[index] == false){
						num_All ++;
					}
				}
				int num_Run = 0;
				RanDom(ref num_Run,0,num_All);
				for( int index = 0 ; index < vehicle_Is_Active.Length ; index ++ ){
					if(vehicle_Is_Active[index] == false){
						if(num_Run <= 0){
							if(index == 0){
								Car_A_Activate(direction);
							}else if(index == 1){
								Car_B_Activate(direction);
							}else if(index == 2){
								Car_Long_Activate(direction);
							}else if(index == 3){
								Van_Activate(direction);
							}else if(index == 4){
								Jeep_Activate(direction);
							}else if(index == 5){
								Bus_Activate(direction);
							}
							break;
						}else{
							num_Run --;
						}
					}
				}
				// The pass-by sound plays on each spawn tick while step is below
				// ending.step_Staff.
				if(step < ending.step_Staff){
					sound.Play(sound.se_Car_Through,ref sound.volume_Se_Car_Through,sound_Se_Car_Through_Volume);
				}
			}
		}
	}
	/// <summary>
	/// Advances one frame counter from 1 to Step_Max and back to 1, and shows that frame on the
	/// given sprite and on every wheel-effect sprite so they stay in step. Callers pass the wheel
	/// sprite here, not the body.
	/// </summary>
	private void Vehicle_SpriteLoop(ref float Timer,float TiMe,ref int Step,int Step_Max,ref UISprite Sprite,string SpriteName,ref UISprite[] Wheel_Effect,string Wheel_SpriteName){
		Timer = Timer + Time.deltaTime;
		if(Timer >= TiMe){
			Timer = Timer - TiMe;
			if(Step < Step_Max){
				Step = Step + 1;
			}else{
				Step = 1;
			}
			SpriteRefresh(ref Sprite,SpriteName,Step);
			for( int index = 0 ; index < Wheel_Effect.Length ; index ++ ){
				SpriteRefresh(ref Wheel_Effect[index],Wheel_SpriteName,Step);
			}
		}
	}
	// 车辆A
	public GameObject car_A_Obj;
	public UISprite car_A_Sprite_Body;
	public UISprite car_A_Sprite_Wheel;
	public UISprite[] car_A_Sprite_Wheel_Effect;
	private bool car_A_Sprite_Is_Active;
	private int car_A_Sprite_Step;
	private float car_A_Sprite_Timer;
	private int car_A_Direction;
	private string car_A_Wheel_SpriteName = "Highway_Vehicle_Car_A_Wheel_";
	/// <summary>
	/// The x distance from centre where a car enters, negated for right-moving cars, and where it
	/// is removed on the far side.
	/// </summary>
	private int car_A_Pos_X_Margin = 80;
	private void Car_A_Disadbled(){
		vehicle_Is_Active[vehicle_Id_Car_A] = false;
		car_A_Sprite_Is_Active = false;
		car_A_Obj.SetActive(false);
	}
	/// <summary>
	/// Direction sets the x scale and the start side: right-moving cars start at minus the margin
	/// on the upper lane, left-moving ones at plus the margin on the lower lane, each with a small
	/// y offset from RanDom. Wheels sit one depth below the body and wheel effects one below the
	/// wheels.
	/// </summary>
	private void Car_A_Activate(int Direction){
		car_A_Sprite_Step = 1;
		car_A_Sprite_Timer = 0;
		car_A_Direction = Direction;
		car_A_Obj.SetActive(true);
		ScaleSetX(car_A_Obj,car_A_Direction);
		shadow_Sprite_Car_A.alpha = shadow_Alpha;
		int num_A = 0;
		RanDom(ref num_A,-1,2);
		if(car_A_Direction == Gp.right){
			PosSet(car_A_Obj,car_A_Pos_X_Margin.PSS() * -1,(vehicle_Pos_Y_Up + num_A).PSS());
			car_A_Sprite_Body.depth = vehicle_Depth_Right;
			car_A_Sprite_Wheel.depth = car_A_Sprite_Body.depth - 1;
			for (int index = 0; index < car_A_Sprite_Wheel_Effect.Length; index++) {
				car_A_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				car_A_Sprite_Wheel_Effect[index].depth = car_A_Sprite_Wheel.depth - 1;
			}
		}else{
			PosSet(car_A_Obj,car_A_Pos_X_Margin.PSS(),(vehicle_Pos_Y_Down + num_A).PSS());
			car_A_Sprite_Body.depth = vehicle_Depth_Left;
			car_A_Sprite_Wheel.depth = car_A_Sprite_Body.depth - 1;
			for (int index = 0; index < car_A_Sprite_Wheel_Effect.Length; index++) {
				car_A_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				car_A_Sprite_Wheel_Effect[index].depth = car_A_Sprite_Wheel.depth - 1;
			}
		}
		vehicle_Is_Active[vehicle_Id_Car_A] = true;
		car_A_Sprite_Is_Active = true;
	}
	/// <summary>
	/// The car moves only while its pool flag is set. The wheel loop has its own flag, which the
	/// intro sets without the pool flag. The car is removed when it reaches the opposite margin.
	/// </summary>
	private void Car_A_Update(){
		if(vehicle_Is_Active[vehicle_Id_Car_A] == true){
			PosAddX(car_A_Obj,(vehicle_Move_Speed.PSS()).TiMe() * car_A_Direction);
			if(car_A_Direction == Gp.right){
				if(car_A_Obj.PosX() >= car_A_Pos_X_Margin.PSS ()){
					Car_A_Disadbled();
				}
			}else{
				if(car_A_Obj.PosX() <= car_A_Pos_X_Margin.PSS() * -1){
					Car_A_Disadbled();
				}
			}
		}
		if(car_A_Sprite_Is_Active == true){
			Vehicle_SpriteLoop(ref car_A_Sprite_Timer,vehicle_Sprite_Time,ref car_A_Sprite_Step,vehicle_Sprite_Step_Max,ref car_A_Sprite_Wheel,car_A_Wheel_SpriteName,ref car_A_Sprite_Wheel_Effect,vehicle_Wheel_SpriteName);
		}
	}
	// 车辆B
	public GameObject car_B_Obj;
	public UISprite car_B_Sprite_Body;
	public UISprite car_B_Sprite_Wheel;
	public UISprite[] car_B_Sprite_Wheel_Effect;
	private int car_B_Sprite_Step;
	private float car_B_Sprite_Timer;
	private int car_B_Direction;
	private string car_B_Wheel_SpriteName = "Highway_Vehicle_Car_B_Wheel_";
	private int car_B_Pos_X_Margin = 80;
	private void Car_B_Disadbled(){
		vehicle_Is_Active[vehicle_Id_Car_B] = false;
		car_B_Obj.SetActive(false);
	}
	/// <summary>
	/// The same lifecycle as Car_A, except that its wheel loop runs only while the pool flag is
	/// set.
	/// </summary>
	private void Car_B_Activate(int Direction){
		car_B_Sprite_Step = 1;
		car_B_Sprite_Timer = 0;
		car_B_Direction = Direction;
		car_B_Obj.SetActive(true);
		ScaleSetX(car_B_Obj,car_B_Direction);
		shadow_Sprite_Car_B.alpha = shadow_Alpha;
		int num_A = 0;
		RanDom(ref num_A,-1,2);
		if(car_B_Direction == Gp.right){
			PosSet(car_B_Obj,car_B_Pos_X_Margin.PSS() * -1,(vehicle_Pos_Y_Up + num_A).PSS());
			car_B_Sprite_Body.depth = vehicle_Depth_Right;
			car_B_Sprite_Wheel.depth = car_B_Sprite_Body.depth - 1;
			for (int index = 0; index < car_B_Sprite_Wheel_Effect.Length; index++) {
				car_B_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				car_B_Sprite_Wheel_Effect[index].depth = car_B_Sprite_Wheel.depth - 1;
			}
		}else{
			PosSet(car_B_Obj,car_B_Pos_X_Margin.PSS(),(vehicle_Pos_Y_Down + num_A).PSS());
			car_B_Sprite_Body.depth = vehicle_Depth_Left;
			car_B_Sprite_Wheel.depth = car_B_Sprite_Body.depth - 1;
			for (int index = 0; index < car_B_Sprite_Wheel_Effect.Length; index++) {
				car_B_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				car_B_Sprite_Wheel_Effect[index].depth = car_B_Sprite_Wheel.depth - 1;
			}
		}
		vehicle_Is_Active[vehicle_Id_Car_B] = true;
	}
	private void Car_B_Update(){
		if(vehicle_Is_Active[vehicle_Id_Car_B] == true){
			Vehicle_SpriteLoop(ref car_B_Sprite_Timer,vehicle_Sprite_Time,ref car_B_Sprite_Step,vehicle_Sprite_Step_Max,ref car_B_Sprite_Wheel,car_B_Wheel_SpriteName,ref car_B_Sprite_Wheel_Effect,vehicle_Wheel_SpriteName);
			PosAddX(car_B_Obj,(vehicle_Move_Speed.PSS()).TiMe() * car_B_Direction);
			if(car_B_Direction == Gp.right){
				if(car_B_Obj.PosX() >= car_B_Pos_X_Margin.PSS ()){
					Car_B_Disadbled();
				}
			}else{
				if(car_B_Obj.PosX() <= car_B_Pos_X_Margin.PSS() * -1){
					Car_B_Disadbled();
				}
			}
		}
	}
	// 车辆长厢型
	public GameObject car_Long_Obj;
	public UISprite car_Long_Sprite_Body;
	public UISprite car_Long_Sprite_Wheel;
	public UISprite[] car_Long_Sprite_Wheel_Effect;
	private int car_Long_Sprite_Step;
	private float car_Long_Sprite_Timer;
	private int car_Long_Direction;
	private string car_Long_Wheel_SpriteName = "Highway_Vehicle_Car_Long_Wheel_";
	/// <summary>
	/// The same logic as Car_B, with a margin of 86.
	/// </summary>
	private int car_Long_Pos_X_Margin = 86;
	private void Car_Long_Disadbled(){
		vehicle_Is_Active[vehicle_Id_Car_Long] = false;
		car_Long_Obj.SetActive(false);
	}
	private void Car_Long_Activate(int Direction){
		car_Long_Sprite_Step = 1;
		car_Long_Sprite_Timer = 0;
		car_Long_Direction = Direction;
		car_Long_Obj.SetActive(true);
		ScaleSetX(car_Long_Obj,car_Long_Direction);
		shadow_Sprite_Car_Long.alpha = shadow_Alpha;
		int num_A = 0;
		RanDom(ref num_A,-1,2);
		if(car_Long_Direction == Gp.right){
			PosSet(car_Long_Obj,car_Long_Pos_X_Margin.PSS() * -1,(vehicle_Pos_Y_Up + num_A).PSS());
			car_Long_Sprite_Body.depth = vehicle_Depth_Right;
			car_Long_Sprite_Wheel.depth = car_Long_Sprite_Body.depth - 1;
			for (int index = 0; index < car_Long_Sprite_Wheel_Effect.Length; index++) {
				car_Long_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				car_Long_Sprite_Wheel_Effect[index].depth = car_Long_Sprite_Wheel.depth - 1;
			}
		}else{
			PosSet(car_Long_Obj,car_Long_Pos_X_Margin.PSS(),(vehicle_Pos_Y_Down + num_A).PSS());
			car_Long_Sprite_Body.depth = vehicle_Depth_Left;
			car_Long_Sprite_Wheel.depth = car_Long_Sprite_Body.depth - 1;
			for (int index = 0; index < car_Long_Sprite_Wheel_Effect.Length; index++) {
				car_Long_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				car_Long_Sprite_Wheel_Effect[index].depth = car_Long_Sprite_Wheel.depth - 1;
			}
		}
		vehicle_Is_Active[vehicle_Id_Car_Long] = true;
	}
	private void Car_Long_Update(){
		if(vehicle_Is_Active[vehicle_Id_Car_Long] == true){
			Vehicle_SpriteLoop(ref car_Long_Sprite_Timer,vehicle_Sprite_Time,ref car_Long_Sprite_Step,vehicle_Sprite_Step_Max,ref car_Long_Sprite_Wheel,car_Long_Wheel_SpriteName,ref car_Long_Sprite_Wheel_Effect,vehicle_Wheel_SpriteName);
			PosAddX(car_Long_Obj,(vehicle_Move_Speed.PSS()).TiMe() * car_Long_Direction);
			if(car_Long_Direction == Gp.right){
				if(car_Long_Obj.PosX() >= car_Long_Pos_X_Margin.PSS ()){
					Car_Long_Disadbled();
				}
			}else{
				if(car_Long_Obj.PosX() <= car_Long_Pos_X_Margin.PSS() * -1){
					Car_Long_Disadbled();
				}
			}
		}
	}
	// 车辆厢型车
	public GameObject van_Obj;
	public UISprite van_Sprite_Body;
	public UISprite van_Sprite_Wheel;
	public UISprite[] van_Sprite_Wheel_Effect;
	private int van_Sprite_Step;
	private float van_Sprite_Timer;
	private int van_Direction;
	private string van_Wheel_SpriteName = "Highway_Vehicle_Van_Wheel_";
	/// <summary>
	/// The same logic as Car_B, with a margin of 79.
	/// </summary>
	private int van_Pos_X_Margin = 79;
	private void Van_Disadbled(){
		vehicle_Is_Active[vehicle_Id_Van] = false;
		van_Obj.SetActive(false);
	}
	private void Van_Activate(int Direction){
		van_Sprite_Step = 1;
		van_Sprite_Timer = 0;
		van_Direction = Direction;
		van_Obj.SetActive(true);
		ScaleSetX(van_Obj,van_Direction);
		shadow_Sprite_Van.alpha = shadow_Alpha;
		int num_A = 0;
		RanDom(ref num_A,-1,2);
		if(van_Direction == Gp.right){
			PosSet(van_Obj,van_Pos_X_Margin.PSS() * -1,(vehicle_Pos_Y_Up + num_A).PSS());
			van_Sprite_Body.depth = vehicle_Depth_Right;
			van_Sprite_Wheel.depth = van_Sprite_Body.depth - 1;
			for (int index = 0; index < van_Sprite_Wheel_Effect.Length; index++) {
				van_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				van_Sprite_Wheel_Effect[index].depth = van_Sprite_Wheel.depth - 1;
			}
		}else{
			PosSet(van_Obj,van_Pos_X_Margin.PSS(),(vehicle_Pos_Y_Down + num_A).PSS());
			van_Sprite_Body.depth = vehicle_Depth_Left;
			van_Sprite_Wheel.depth = van_Sprite_Body.depth - 1;
			for (int index = 0; index < van_Sprite_Wheel_Effect.Length; index++) {
				van_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				van_Sprite_Wheel_Effect[index].depth = van_Sprite_Wheel.depth - 1;
			}
		}
		vehicle_Is_Active[vehicle_Id_Van] = true;
	}
	private void Van_Update(){
		if(vehicle_Is_Active[vehicle_Id_Van] == true){
			Vehicle_SpriteLoop(ref van_Sprite_Timer,vehicle_Sprite_Time,ref van_Sprite_Step,vehicle_Sprite_Step_Max,ref van_Sprite_Wheel,van_Wheel_SpriteName,ref van_Sprite_Wheel_Effect,vehicle_Wheel_SpriteName);
			PosAddX(van_Obj,(vehicle_Move_Speed.PSS()).TiMe() * van_Direction);
			if(van_Direction == Gp.right){
				if(van_Obj.PosX() >= van_Pos_X_Margin.PSS ()){
					Van_Disadbled();
				}
			}else{
				if(van_Obj.PosX() <= van_Pos_X_Margin.PSS() * -1){
					Van_Disadbled();
				}
			}
		}
	}
	// 车辆吉普
	public GameObject jeep_Obj;
	public UISprite jeep_Sprite_Body;
	public UISprite jeep_Sprite_Wheel;
	public UISprite[] jeep_Sprite_Wheel_Effect;
	private int jeep_Sprite_Step;
	private float jeep_Sprite_Timer;
	private int jeep_Direction;
	private string jeep_Wheel_SpriteName = "Highway_Vehicle_Jeep_Wheel_";
	/// <summary>
	/// The same logic as Car_B, with a margin of 78.
	/// </summary>
	private int jeep_Pos_X_Margin = 78;
	private void Jeep_Disadbled(){
		vehicle_Is_Active[vehicle_Id_Jeep] = false;
		jeep_Obj.SetActive(false);
	}
	private void Jeep_Activate(int Direction){
		jeep_Sprite_Step = 1;
		jeep_Sprite_Timer = 0;
		jeep_Direction = Direction;
		jeep_Obj.SetActive(true);
		ScaleSetX(jeep_Obj,jeep_Direction);
		shadow_Sprite_Jeep.alpha = shadow_Alpha;
		int num_A = 0;
		RanDom(ref num_A,-1,2);
		if(jeep_Direction == Gp.right){
			PosSet(jeep_Obj,jeep_Pos_X_Margin.PSS() * -1,(vehicle_Pos_Y_Up + num_A).PSS());
			jeep_Sprite_Body.depth = vehicle_Depth_Right;
			jeep_Sprite_Wheel.depth = jeep_Sprite_Body.depth - 1;
			for (int index = 0; index < jeep_Sprite_Wheel_Effect.Length; index++) {
				jeep_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				jeep_Sprite_Wheel_Effect[index].depth = jeep_Sprite_Wheel.depth - 1;
			}
		}else{
			PosSet(jeep_Obj,jeep_Pos_X_Margin.PSS(),(vehicle_Pos_Y_Down + num_A).PSS());
			jeep_Sprite_Body.depth = vehicle_Depth_Left;
			jeep_Sprite_Wheel.depth = jeep_Sprite_Body.depth - 1;
			for (int index = 0; index < jeep_Sprite_Wheel_Effect.Length; index++) {
				jeep_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				jeep_Sprite_Wheel_Effect[index].depth = jeep_Sprite_Wheel.depth - 1;
			}
		}
		vehicle_Is_Active[vehicle_Id_Jeep] = true;
	}
	private void Jeep_Update(){
		if(vehicle_Is_Active[vehicle_Id_Jeep] == true){
			Vehicle_SpriteLoop(ref jeep_Sprite_Timer,vehicle_Sprite_Time,ref jeep_Sprite_Step,vehicle_Sprite_Step_Max,ref jeep_Sprite_Wheel,jeep_Wheel_SpriteName,ref jeep_Sprite_Wheel_Effect,vehicle_Wheel_SpriteName);
			PosAddX(jeep_Obj,(vehicle_Move_Speed.PSS()).TiMe() * jeep_Direction);
			if(jeep_Direction == Gp.right){
				if(jeep_Obj.PosX() >= jeep_Pos_X_Margin.PSS ()){
					Jeep_Disadbled();
				}
			}else{
				if(jeep_Obj.PosX() <= jeep_Pos_X_Margin.PSS() * -1){
					Jeep_Disadbled();
				}
			}
		}
	}
	// 车辆巴士
	public GameObject bus_Obj;
	public UISprite bus_Sprite_Body;
	public UISprite bus_Sprite_Wheel;
	public UISprite[] bus_Sprite_Wheel_Effect;
	private int bus_Sprite_Step;
	private float bus_Sprite_Timer;
	private int bus_Direction;
	private string bus_Wheel_SpriteName = "Highway_Vehicle_Bus_Wheel_";
	/// <summary>
	/// The same logic as Car_B, with a margin of 103.
	/// </summary>
	private int bus_Pos_X_Margin = 103;
	private void Bus_Disadbled(){
		vehicle_Is_Active[vehicle_Id_Bus] = false;
		bus_Obj.SetActive(false);
	}
	private void Bus_Activate(int Direction){
		bus_Sprite_Step = 1;
		bus_Sprite_Timer = 0;
		bus_Direction = Direction;
		bus_Obj.SetActive(true);
		ScaleSetX(bus_Obj,bus_Direction);
		shadow_Sprite_Bus.alpha = shadow_Alpha;
		int num_A = 0;
		RanDom(ref num_A,-1,2);
		if(bus_Direction == Gp.right){
			PosSet(bus_Obj,bus_Pos_X_Margin.PSS() * -1,(vehicle_Pos_Y_Up + num_A).PSS());
			bus_Sprite_Body.depth = vehicle_Depth_Right;
			bus_Sprite_Wheel.depth = bus_Sprite_Body.depth - 1;
			for (int index = 0; index < bus_Sprite_Wheel_Effect.Length; index++) {
				bus_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				bus_Sprite_Wheel_Effect[index].depth = bus_Sprite_Wheel.depth - 1;
			}
		}else{
			PosSet(bus_Obj,bus_Pos_X_Margin.PSS(),(vehicle_Pos_Y_Down + num_A).PSS());
			bus_Sprite_Body.depth = vehicle_Depth_Left;
			bus_Sprite_Wheel.depth = bus_Sprite_Body.depth - 1;
			for (int index = 0; index < bus_Sprite_Wheel_Effect.Length; index++) {
				bus_Sprite_Wheel_Effect[index].alpha = vehicle_Wheel_Effect_Alpha;
				bus_Sprite_Wheel_Effect[index].depth = bus_Sprite_Wheel.depth - 1;
			}
		}
		vehicle_Is_Active[vehicle_Id_Bus] = true;
	}
	private void Bus_Update(){
		if(vehicle_Is_Active[vehicle_Id_Bus] == true){
			Vehicle_SpriteLoop(ref bus_Sprite_Timer,vehicle_Sprite_Time,ref bus_Sprite_Step,vehicle_Sprite_Step_Max,ref bus_Sprite_Wheel,bus_Wheel_SpriteName,ref bus_Sprite_Wheel_Effect,vehicle_Wheel_SpriteName);
			PosAddX(bus_Obj,(vehicle_Move_Speed.PSS()).TiMe() * bus_Direction);
			if(bus_Direction == Gp.right){
				if(bus_Obj.PosX() >= bus_Pos_X_Margin.PSS ()){
					Bus_Disadbled();
				}
			}else{
				if(bus_Obj.PosX() <= bus_Pos_X_Margin.PSS() * -1){
					Bus_Disadbled();
				}
			}
		}
	}
	//———————————————————— 普通物件
	private bool object_Pack_Is_Active;
	/// <summary>
	/// One flag per pedestrian group, indexed by the object_Id fields. The cat and dog share the
	/// single animal slot.
	/// </summary>
	private bool[] object_Is_Active;
	private int object_Id_Bicycle;
	private int object_Id_Animal = 1;
	private int object_Id_Oldman = 2;
	private int object_Id_People = 3;
	private int object_Id_Youth = 4;
	private float object_Timer;
	private float object_Time;
	private float object_Time_Min = 4;
	private float object_Time_Max = 10;
	/// <summary>
	/// Pedestrians use a lane at y -52 plus an offset of 0 to 4. Depth is 200 minus that offset, so
	/// figures placed higher draw behind lower ones.
	/// </summary>
	private int object_Pos_Y_Standard = -52;
	private int object_Pos_Y_Offset = 4;		// 0 - 4
	private int object_Depth_Standard = 200;
	/// <summary>
	/// Allocates the five-slot flag array before each group's disable writes into it.
	/// </summary>
	private void Object_Disadbled(){
		object_Pack_Is_Active = false;
		object_Is_Active = new bool[5];
		Bicycle_Disadbled();
		Animal_Disadbled();
		Oldman_Disadbled();
		People_Disadbled();
		Youth_Disadbled();
	}
	private void Object_Activate(){
		object_Timer = 0;
		RanDom(ref object_Time,object_Time_Min,object_Time_Max);
		for( int index = 0 ; index < object_Is_Active.Length ; index ++ ){
			object_Is_Active[index] = false;
		}
		object_Pack_Is_Active = true;
	}
	/// <summary>
	/// Uses the same free-slot pick as Vehicle_Update, with the rank drawn by Random.Range on ints
	/// so it runs from 0 to num_All minus 1. With all five busy the range is (0, 0), which returns
	/// 0, and the walk finds no free slot.
	/// </summary>
	private void Object_Update(){
		if(object_Pack_Is_Active == true){
			object_Timer += Time.deltaTime;
			if(object_Timer >= object_Time){
				object_Timer -= object_Time;
				RanDom(ref object_Time,object_Time_Min,object_Time_Max);
				int direction = 0;
				RanDom(ref direction,0,2);
				if(direction == 0){
					direction = Gp.right;
				}else{
					direction = Gp.left;
				}
				int num_All = 0;
				for( int index = 0 ; index < object_Is_Active.Length ; index ++ ){
					if(object_Is_Active[index] == false){
						num_All ++;
					}
				}
				int num_Run = UnityEngine.Random.Range(0,num_All);
				for( int index = 0 ; index < object_Is_Active.Length ; index ++ ){
					if(object_Is_Active[index] == false){
						if(num_Run <= 0){
							if(index == 0){
								Bicycle_Activate(direction);
							}else if(index == 1){
								Animal_Activate(direction);
							}else if(index == 2){
								Oldman_Activate(direction);
							}else if(index == 3){
								People_Activate(direction);
							}else if(index == 4){
								Youth_Activate(direction);
							}
							break;
						}else{
							num_Run -- ;
						}
					}
				}
			}
		}
	}
	// 自行车
	public GameObject bicycle_Obj;
	public UISprite bicycle_Sprite;
	private int bicycle_Sprite_Step;
	private float bicycle_Sprite_Timer;
	private int bicycle_Direction;
	private string bicycle_SpriteName = "Roadside_Morning_Bicycle_";
	private float bicycle_Move_Speed = 30;
	private int bicycle_Sprite_Step_Max = 12;
	private float bicycle_Sprite_Time = 0.1f;
	private int bicycle_Pos_X_Margin = 69;
	private void Bicycle_Disadbled(){
		object_Is_Active[object_Id_Bicycle] = false;
		bicycle_Obj.SetActive(false);
	}
	/// <summary>
	/// Starts the rider on a random frame from 1 to 12, so repeat riders are not in sync. The bell
	/// or ride sound plays only before the credits.
	/// </summary>
	private void Bicycle_Activate(int Direction){
		RanDom(ref bicycle_Sprite_Step,1,bicycle_Sprite_Step_Max + 1);
		bicycle_Sprite_Timer = 0;
		bicycle_Direction = Direction;
		int num_A = UnityEngine.Random.Range(0,object_Pos_Y_Offset + 1);
		bicycle_Obj.SetActive(true);
		// 玩家影子
		shadow_Sprite_Bicycle.alpha = shadow_Alpha;
		if(bicycle_Direction == Gp.right){
			PosSet(bicycle_Obj,bicycle_Pos_X_Margin.PSS() * -1,(object_Pos_Y_Standard + num_A).PSS());
		}else{
			PosSet(bicycle_Obj,bicycle_Pos_X_Margin.PSS(),(object_Pos_Y_Standard + num_A).PSS());
		}
		ScaleSetX(bicycle_Obj,bicycle_Direction);
		bicycle_Sprite.depth = object_Depth_Standard - num_A;
		object_Is_Active[object_Id_Bicycle] = true;
		if(step < ending.step_Staff){
			sound.Play(sound.se_Bicycle,ref sound.volume_Se_Bicycle,sound_Se_Bicycle_Volume);
		}
	}
	private void Bicycle_Update(){
		if(object_Is_Active[object_Id_Bicycle] == true){
			SpriteLoop(ref bicycle_Sprite_Timer,bicycle_Sprite_Time,ref bicycle_Sprite_Step,bicycle_Sprite_Step_Max,ref bicycle_Sprite,bicycle_SpriteName);
			PosAddX(bicycle_Obj,(bicycle_Move_Speed.PSS()).TiMe() * bicycle_Direction);
			if(bicycle_Direction == Gp.right){
				if(bicycle_Obj.PosX() >= bicycle_Pos_X_Margin.PSS ()){
					Bicycle_Disadbled();
				}
			}else{
				if(bicycle_Obj.PosX() <= bicycle_Pos_X_Margin.PSS() * -1){
					Bicycle_Disadbled();
				}
			}
		}
	}
	// 动物队列
	public GameObject cat_Obj;
	public UISprite cat_Sprite;
	private string cat_SpriteName = "Roadside_Morning_Cat_";
	private int cat_Sprite_Step;
	private int cat_Sprite_Step_Max = 6;
	private float cat_Sprite_Timer;
	private float cat_Sprite_Time = 0.075f;
	public GameObject dog_Obj;
	public UISprite dog_Sprite;
	private string dog_SpriteName = "Roadside_Morning_Dog_";
	private int dog_Sprite_Step;
	private int dog_Sprite_Step_Max = 6;
	private float dog_Sprite_Timer;
	private float dog_Sprite_Time = 0.075f;
	/// <summary>
	/// Shared by the cat and the dog so they always travel the same way.
	/// </summary>
	private int animal_Direction;
	private float animal_Move_Speed = 35;
	private int cat_Pos_X_Margin = 67;
	private int animal_Distance_Standard = 15;
	private int animal_Distance_Offset = 3;
	private int dog_Pos_X_Margin = 68;
	private void Animal_Disadbled(){
		object_Is_Active[object_Id_Animal] = false;
		cat_Obj.SetActive(false);
		dog_Obj.SetActive(false);
	}
	/// <summary>
	/// The cat leads and the dog trails 15 to 18 units behind on the same y, both at one speed, so
	/// the gap holds. Because the dog leaves last, its exit ends the pair. A cat or dog sound is
	/// picked at even odds before the credits.
	/// </summary>
	private void Animal_Activate(int Direction){
		RanDom(ref cat_Sprite_Step,1,cat_Sprite_Step_Max + 1);
		cat_Sprite_Timer = 0;
		animal_Direction = Direction;
		int num_A = UnityEngine.Random.Range(0,object_Pos_Y_Offset + 1);
		int num_B = UnityEngine.Random.Range(0,animal_Distance_Offset + 1);
		int num_C = animal_Distance_Standard + num_B;
		cat_Obj.SetActive(true);
		dog_Obj.SetActive(true);
		// 玩家影子
		shadow_Sprite_Cat.alpha = shadow_Alpha;
		shadow_Sprite_Dog.alpha = shadow_Alpha;
		if(animal_Direction == Gp.right){
			PosSet(cat_Obj,cat_Pos_X_Margin.PSS() * -1,(object_Pos_Y_Standard + num_A).PSS());
			PosSet(dog_Obj,cat_Obj.PosX() - num_C.PSS(),cat_Obj.transform.localPosition.y);
		}else{
			PosSet(cat_Obj,cat_Pos_X_Margin.PSS(),(object_Pos_Y_Standard + num_A).PSS());
			PosSet(dog_Obj,cat_Obj.PosX() + num_C.PSS(),cat_Obj.transform.localPosition.y );
		}
		ScaleSetX(cat_Obj,animal_Direction);
		ScaleSetX(dog_Obj,animal_Direction);
		cat_Sprite.depth = object_Depth_Standard - num_A;
		dog_Sprite.depth = object_Depth_Standard - num_A;
		object_Is_Active[object_Id_Animal] = true;
		if(step < ending.step_Staff){
			// se
			int num_D = UnityEngine.Random.Range(0,2);
			if(num_D == 0){
				sound.Play(sound.se_Cat,ref sound.volume_Se_Cat,sound_Se_Cat_Volume);
			}else{
				sound.Play(sound.se_Dog,ref sound.volume_Se_Dog,sound_Se_Dog_Volume);
			}
		}
	}
	/// <summary>
	/// There is no exit check here; Dog_Update removes both animals.
	/// </summary>
	private void Cat_Update(){
		if(object_Is_Active[object_Id_Animal] == true){
			SpriteLoop(ref cat_Sprite_Timer,cat_Sprite_Time,ref cat_Sprite_Step,cat_Sprite_Step_Max,ref cat_Sprite,cat_SpriteName);
			PosAddX(cat_Obj,(animal_Move_Speed.PSS()).TiMe() * animal_Direction);
		}
	}
	private void Dog_Update(){
		if(object_Is_Active[object_Id_Animal] == true){
			SpriteLoop(ref dog_Sprite_Timer,dog_Sprite_Time,ref dog_Sprite_Step,dog_Sprite_Step_Max,ref dog_Sprite,dog_SpriteName);
			PosAddX(dog_Obj,(animal_Move_Speed.PSS()).TiMe() * animal_Direction);
			if(animal_Direction == Gp.right){
				if(dog_Obj.PosX() >= dog_Pos_X_Margin.PSS ()){
					Animal_Disadbled();
				}
			}else{
				if(dog_Obj.PosX() <= dog_Pos_X_Margin.PSS() * -1){
					Animal_Disadbled();
				}
			}
		}
	}
	// 老人
	public GameObject oldman_Obj;
	public UISprite oldman_Sprite;
	private string oldman_SpriteName = "Roadside_Morning_Oldman_";
	private int oldman_Sprite_Step;
	private float oldman_Sprite_Timer;
	private int oldman_Direction;
	private float oldman_Move_Speed = 2;
	private int oldman_Sprite_Step_Max = 8;
	private float oldman_Sprite_Time = 0.3f;
	private int oldman_Pos_X_Margin = 66;
	private void Oldman_Disadbled(){
		object_Is_Active[object_Id_Oldman] = false;
		oldman_Obj.SetActive(false);
	}
	/// <summary>
	/// The old man walks at 2 units per step with 0.3 s frames, and is removed at the opposite
	/// margin like the other groups.
	/// </summary>
	private void Oldman_Activate(int Direction){
		RanDom(ref oldman_Sprite_Step,1,oldman_Sprite_Step_Max + 1);
		oldman_Sprite_Timer = 0;
		oldman_Direction = Direction;
		int num_A = UnityEngine.Random.Range(0,object_Pos_Y_Offset + 1);
		oldman_Obj.SetActive(true);
		// 玩家影子
		shadow_Sprite_Oldman.alpha = shadow_Alpha;
		if(oldman_Direction == Gp.right){
			PosSet(oldman_Obj,oldman_Pos_X_Margin.PSS() * -1,(object_Pos_Y_Standard + num_A).PSS());
		}else{
			PosSet(oldman_Obj,oldman_Pos_X_Margin.PSS(),(object_Pos_Y_Standard + num_A).PSS());
		}
		ScaleSetX(oldman_Obj,oldman_Direction);
		oldman_Sprite.depth = object_Depth_Standard - num_A;
		object_Is_Active[object_Id_Oldman] = true;
	}
	private void Oldman_Update(){
		if(object_Is_Active[object_Id_Oldman] == true){
			SpriteLoop(ref oldman_Sprite_Timer,oldman_Sprite_Time,ref oldman_Sprite_Step,oldman_Sprite_Step_Max,ref oldman_Sprite,oldman_SpriteName);
			PosAddX(oldman_Obj,(oldman_Move_Speed.PSS()).TiMe() * oldman_Direction);
			if(oldman_Direction == Gp.right){
				if(oldman_Obj.PosX() >= oldman_Pos_X_Margin.PSS ()){
					Oldman_Disadbled();
				}
			}else{
				if(oldman_Obj.PosX() <= oldman_Pos_X_Margin.PSS() * -1){
					Oldman_Disadbled();
				}
			}
		}
	}
	// 路人
	public GameObject[] people_Obj;
	public UISprite[] people_Sprite;
	private string people_Man_A_SpriteName = "Roadside_Morning_Man_A_";
	private string people_Man_B_SpriteName = "Roadside_Morning_Man_B_";
	private string people_Man_C_SpriteName = "Roadside_Morning_Man_C_";
	private string people_Man_D_SpriteName = "Roadside_Morning_Man_D_";
	private string people_Man_E_SpriteName = "Roadside_Morning_Man_E_";
	private string people_Man_F_SpriteName = "Roadside_Morning_Man_F_";
	private string people_Woman_A_SpriteName = "Roadside_Morning_Woman_A_";
	private string people_Woman_B_SpriteName = "Roadside_Morning_Woman_B_";
	private string people_Woman_C_SpriteName = "Roadside_Morning_Woman_C_";
	private string people_Woman_D_SpriteName = "Roadside_Morning_Woman_D_";
	private string people_Woman_E_SpriteName = "Roadside_Morning_Woman_E_";
	private string people_Woman_F_SpriteName = "Roadside_Morning_Woman_F_";
	/// <summary>
	/// The sprite prefix chosen for each walker slot when the group starts.
	/// </summary>
	private string[] people_SpriteName;
	private bool[] people_Type_Is_Active;
	private int people_Direction;
	/// <summary>
	/// How many walker slots are used by the current group. People_Update loops only over these.
	/// </summary>
	private int people_Active_Number;
	private int people_Active_Number_Max = 3;
	private int[] people_Sprite_Step;
	private int people_Sprite_Step_Max = 10;
	private float[] people_Sprite_Timer;
	private float people_Sprite_Time = 0.1f;
	private float people_Move_Speed = 8;
	private int people_Distance = 8;
	private int people_Pos_X_Margin = 66;
	/// <summary>
	/// Reallocates the per-walker arrays at the size of people_Obj, and the twelve type flags.
	/// </summary>
	private void People_Disadbled(){
		object_Is_Active[object_Id_People] = false;
		people_Type_Is_Active = new bool[12];
		people_SpriteName = new string[people_Obj.Length];
		people_Sprite_Step = new int[people_Obj.Length];
		people_Sprite_Timer = new float[people_Obj.Length];
		for( int index = 0 ; index < people_Obj.Length ; index ++ ){
			people_Obj[index].SetActive(false);
		}
	}
	/// <summary>
	/// Sends 1 to 3 walkers in a line. Each takes a sprite set drawn from the 12 types not yet used
	/// in this group, so no two look alike. Walker i starts 8 times i units further out, plus a
	/// jitter of -1 to 1; for example, the third walker begins at 66 + 16 beyond the edge.
	/// </summary>
	private void People_Activate(int Direction){
		people_Direction = Direction;
		people_Active_Number = UnityEngine.Random.Range(1,people_Active_Number_Max + 1);
		for( int index = 0 ; index < people_Type_Is_Active.Length ; index ++ ){
			people_Type_Is_Active[index] = false;
		}
		for( int index = 0 ; index < people_Obj.Length ; index ++ ){
			if(index < people_Active_Number){
				// 随机选择一直没选过的角色先
				int num_All = 0;
				for( int index_Rename = 0 ; index_Rename < people_Type_Is_Active.Length ; index_Rename ++ ){
					if(people_Type_Is_Active[index_Rename] == false){
						num_All ++;
					}
				}
				// The rank among the unused types. With int bounds Random.Range excludes num_All,
				// so it always lands on a free type.
				int num_Run = UnityEngine.Random.Range(0,num_All);
				for( int index_Rename = 0 ; index_Rename < people_Type_Is_Active.Length ; index_Rename ++ ){
					if(people_Type_Is_Active[index_Rename] == false){
						if(num_Run <= 0 ){
							people_Type_Is_Active[index_Rename] = true;
							if(index_Rename == 0){
								people_SpriteName[index] = people_Man_A_SpriteName;
							}else if(index_Rename == 1){
								people_SpriteName[index] = people_Man_B_SpriteName;
							}else if(index_Rename == 2){
								people_SpriteName[index] = people_Man_C_SpriteName;
							}else if(index_Rename == 3){
								people_SpriteName[index] = people_Man_D_SpriteName;
							}else if(index_Rename == 4){
								people_SpriteName[index] = people_Man_E_SpriteName;
							}else if(index_Rename == 5){
								people_SpriteName[index] = people_Man_F_SpriteName;
							}else if(index_Rename == 6){
								people_SpriteName[index] = people_Woman_A_SpriteName;
							}else if(index_Rename == 7){
								people_SpriteName[index] = people_Woman_B_SpriteName;
							}else if(index_Rename == 8){
								people_SpriteName[index] = people_Woman_C_SpriteName;
							}else if(index_Rename == 9){
								people_SpriteName[index] = people_Woman_D_SpriteName;
							}else if(index_Rename == 10){
								people_SpriteName[index] = people_Woman_E_SpriteName;
							}else if(index_Rename == 11){
								people_SpriteName[index] = people_Woman_F_SpriteName;
							}
							break;
						}else{
							num_Run --;
						}
					}
				}
				people_Sprite_Step[index] = UnityEngine.Random.Range(1,people_Sprite_Step_Max + 1);
				people_Sprite_Timer[index] = 0;
				int num_A = UnityEngine.Random.Range(-1,2);
				int num_B = UnityEngine.Random.Range(0,object_Pos_Y_Offset + 1);
				people_Obj[index].SetActive(true);
				// 玩家影子
				shadow_Sprite_People[index].alpha = shadow_Alpha;
				if(people_Direction == Gp.right){
					PosSet(people_Obj[index],(people_Pos_X_Margin + people_Distance * index + num_A).PSS() * -1,(object_Pos_Y_Standard + num_B).PSS());
				}else{
					PosSet(people_Obj[index],(people_Pos_X_Margin + people_Distance * index + num_A).PSS(),(object_Pos_Y_Standard + num_B).PSS());
				}
				ScaleSetX(people_Obj[index],people_Direction);
				people_Sprite[index].depth = object_Depth_Standard - num_B;
			}else{
				break;
			}
		}
		object_Is_Active[object_Id_People] = true;
	}
	/// <summary>
	/// Only the last walker, which started farthest out, is checked for leaving. All walkers move
	/// at the same speed, so it clears the margin last.
	/// </summary>
	private void People_Update(){
		if(object_Is_Active[object_Id_People] == true){
			for( int index = 0 ; index < people_Active_Number ; index ++ ){
				SpriteLoop(ref people_Sprite_Timer[index],people_Sprite_Time,ref people_Sprite_Step[index],people_Sprite_Step_Max,ref people_Sprite[index],people_SpriteName[index]);
				PosAddX(people_Obj[index],(people_Move_Speed.PSS()).TiMe() * people_Direction);
				if(index == people_Active_Number - 1){
					if(people_Direction == Gp.right){
						if(people_Obj[index].PosX() >= people_Pos_X_Margin.PSS ()){
							People_Disadbled();
						}
					}else{
						if(people_Obj[index].PosX() <= people_Pos_X_Margin.PSS() * -1){
							People_Disadbled();
						}
					}
				}
			}
		}
	}
	// 青少年
	public GameObject[] youth_Obj;
	public UISprite[] youth_Sprite;
	private string youth_Black_SpriteName = "Roadside_Morning_Youth_Black_";
	private string youth_Golden_SpriteName = "Roadside_Morning_Youth_Golden_";
	private string youth_Girl_A_SpriteName = "Roadside_Morning_Youth_Girl_A_";
	private string youth_Girl_B_SpriteName = "Roadside_Morning_Youth_Girl_B_";
	private string[] youth_SpriteName;
	private bool[] youth_Type_Is_Active;
	private int youth_Direction;
	private int youth_Active_Number;
	private int youth_Active_Number_Max = 4;
	private int[] youth_Sprite_Step;
	private int youth_Sprite_Step_Max = 14;
	private float[] youth_Sprite_Timer;
	private float youth_Sprite_Time = 0.05f;
	private float youth_Move_Speed = 20;
	private int youth_Distance = 8;
	private int youth_Pos_X_Margin = 66;
	/// <summary>
	/// Also stops the child footsteps that this group starts.
	/// </summary>
	private void Youth_Disadbled(){
		object_Is_Active[object_Id_Youth] = false;
		youth_Type_Is_Active = new bool[youth_Obj.Length];
		youth_SpriteName = new string[youth_Obj.Length];
		youth_Sprite_Step = new int[youth_Obj.Length];
		youth_Sprite_Timer = new float[youth_Obj.Length];
		for( int index = 0 ; index < youth_Obj.Length ; index ++ ){
			youth_Obj[index].SetActive(false);
		}
		Sound_Foot_Step_Disadbled();
	}
	/// <summary>
	/// Works like People_Activate for 1 to 4 youths, except that the type flags span youth_Obj and
	/// unused slots are switched off here.
	/// </summary>
	private void Youth_Activate(int Direction){
		youth_Direction = Direction;
		youth_Active_Number = UnityEngine.Random.Range(1,youth_Active_Number_Max + 1);
		for( int index = 0 ; index < youth_Obj.Length ; index ++ ){
			youth_Type_Is_Active[index] = false;
		}
		for( int index = 0 ; index < youth_Obj.Length ; index ++ ){
			if(index < youth_Active_Number){
				// 随机选择一直没选过的角色先
				int num_All = 0;
				for( int index_Rename = 0 ; index_Rename < youth_Obj.Length ; index_Rename ++ ){
					if(youth_Type_Is_Active[index_Rename] == false){
						num_All ++;
					}
				}
				int num_Run = UnityEngine.Random.Range(0,num_All);
				for( int index_Rename = 0 ; index_Rename < youth_Obj.Length ; index_Rename ++ ){
					if(youth_Type_Is_Active[index_Rename] == false){
						if(num_Run <= 0 ){
							youth_Type_Is_Active[index_Rename] = true;
							if(index_Rename == 0){
								youth_SpriteName[index] = youth_Black_SpriteName;
							}else if(index_Rename == 1){
								youth_SpriteName[index] = youth_Golden_SpriteName;
							}else if(index_Rename == 2){
								youth_SpriteName[index] = youth_Girl_A_SpriteName;
							}else if(index_Rename == 3){
								youth_SpriteName[index] = youth_Girl_B_SpriteName;
							}else{
								youth_SpriteName[index] = youth_Girl_B_SpriteName;
							}
							break;
						}else{
							num_Run --;
						}
					}
				}
				youth_Sprite_Step[index] = UnityEngine.Random.Range(1,youth_Sprite_Step_Max + 1);
				youth_Sprite_Timer[index] = 0;
				int num_A = UnityEngine.Random.Range(-1,2);
				int num_B = UnityEngine.Random.Range(0,object_Pos_Y_Offset + 1);
				youth_Obj[index].SetActive(true);
				// 玩家影子
				shadow_Sprite_Youth[index].alpha = shadow_Alpha;
				if(youth_Direction == Gp.right){
					PosSet(youth_Obj[index],(youth_Pos_X_Margin + youth_Distance * index + num_A).PSS() * -1,(object_Pos_Y_Standard + num_B).PSS());
				}else{
					PosSet(youth_Obj[index],(youth_Pos_X_Margin + youth_Distance * index + num_A).PSS(),(object_Pos_Y_Standard + num_B).PSS());
				}
				ScaleSetX(youth_Obj[index],youth_Direction);
				youth_Sprite[index].depth = object_Depth_Standard - num_B;
			}else{
				youth_Obj[index].SetActive(false);
			}
		}
		object_Is_Active[object_Id_Youth] = true;
		if(step < ending.step_Staff){
			Sound_Foot_Step_Child_Activate();
		}
	}
	/// <summary>
	/// As in People_Update, the last youth's exit removes the whole group.
	/// </summary>
	private void Youth_Update(){
		if(object_Is_Active[object_Id_Youth] == true){
			for( int index = 0 ; index < youth_Active_Number ; index ++ ){
				SpriteLoop(ref youth_Sprite_Timer[index],youth_Sprite_Time,ref youth_Sprite_Step[index],youth_Sprite_Step_Max,ref youth_Sprite[index],youth_SpriteName[index]);
				PosAddX(youth_Obj[index],(youth_Move_Speed.PSS()).TiMe() * youth_Direction);
				if(index == youth_Active_Number - 1){
					if(youth_Direction == Gp.right){
						if(youth_Obj[index].PosX() >= youth_Pos_X_Margin.PSS ()){
							Youth_Disadbled();
						}
					}else{
						if(youth_Obj[index].PosX() <= youth_Pos_X_Margin.PSS() * -1){
							Youth_Disadbled();
						}
					}
				}
			}
		}
	}
	//———————————————————— 玩家阴影
	public GameObject shadow_Obj_Player;
	public UISprite shadow_Sprite_Player;
	public GameObject shadow_Obj_Girl;
	public UISprite shadow_Sprite_Girl;
	public UISprite shadow_Sprite_Car_A;
	public UISprite shadow_Sprite_Car_B;
	public UISprite shadow_Sprite_Car_Long;
	public UISprite shadow_Sprite_Van;
	public UISprite shadow_Sprite_Jeep;
	public UISprite shadow_Sprite_Truck;
	public UISprite shadow_Sprite_Bus;
	public UISprite shadow_Sprite_Bicycle;
	public UISprite shadow_Sprite_Cat;
	public UISprite shadow_Sprite_Dog;
	public UISprite shadow_Sprite_Oldman;
	public UISprite[] shadow_Sprite_People;
	public UISprite[] shadow_Sprite_Youth;
	/// <summary>
	/// The alpha given to every moving object's shadow when it activates.
	/// </summary>
	private float shadow_Alpha = 0.2f;
	//———————————————————— 点击
	public RaycastHit hit;
	public Ray ray;
	[System.NonSerialized]
	public float ray_ColliderCenterZ = -10.0f;
	/// <summary>
	/// ray_Distance below limits how far the touch ray in InputMobile reaches.
	/// </summary>
	[System.NonSerialized]
	public float ray_Distance = 100.0f;
	//———————————————————— Ending_Skip_Evnet
	private void Ending_Skip_Activate(){
		// Sends the credits to step_Skip, fades the skip button away and fades the ending music
		// out over 1 s. The flag makes a later tap on the end card go straight to the fade to
		// black.
		StepTO(ending.step_Skip,0);
		Ending_Skip_Disappear();
		sound.Fade_Activate(ref sound.isFade_Bgm_Ending,1,sound.volume_Bgm_Ending,0,ref sound.timer_Bgm_Ending,ref sound.time_Bgm_Ending,ref sound.anim_Bgm_Ending);
		ending.rate_Ending_Bgm_Is_Skipped = true;
	}
	//———————————————————— Ending_Skip_UI
	private string button_Skip_Name = "Button_Skip";
	/// <summary>
	/// Starts the skip button's delayed fade-in. Its collider stays off until the fade completes.
	/// </summary>
	private void Ending_Skip_Appear(){
		ending.ending_Button_Skip_Step = ending.ending_Button_Skip_Step_Appear;
		ending.ending_Button_Skip_Timer = 0;
		ending.ending_Button_Skip_Obj.SetActive(true);
		ending.ending_Button_Skip_Collider.enabled = false;
		ending.ending_Button_Skip_Sprite.alpha = 0;
		ending.ending_Button_Skip_Is_Active = true;
	}
	/// <summary>
	/// Fades the button out from its current alpha, with the collider disabled at once.
	/// </summary>
	private void Ending_Skip_Disappear(){
		ending.ending_Button_Skip_Step = ending.ending_Button_Skip_Step_Disappear;
		ending.ending_Button_Skip_Collider.enabled = false;
		ending.ending_Button_Skip_Is_Active = true;
	}
	/// <summary>
	/// In the appear state it waits ending_Button_Skip_Time, then raises alpha by
	/// ending_Button_Skip_Alpha times the fade speed until it reaches that alpha, at which point
	/// the collider turns on. In the disappear state it lowers alpha the same way to 0. Both clear
	/// the active flag when done, so the update stops.
	/// </summary>
	private void Ending_Skip_Update(){
		if(ending.ending_Button_Skip_Is_Active == true){
			if(ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Appear){
				ending.ending_Button_Skip_Timer += Time.deltaTime;
				if(ending.ending_Button_Skip_Timer >= ending.ending_Button_Skip_Time){
					ending.ending_Button_Skip_Step ++;
				}
			}else if(ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Appear + 1){
				float num_A = ending.ending_Button_Skip_Sprite.alpha + ending.ending_Button_Skip_Alpha * ending.ending_Button_Skip_Fade_Speed.TiMe();
				if(num_A < ending.ending_Button_Skip_Alpha){
					ending.ending_Button_Skip_Sprite.alpha = num_A;
				}else{
					ending.ending_Button_Skip_Step ++;
					ending.ending_Button_Skip_Collider.enabled = true;
					ending.ending_Button_Skip_Sprite.alpha = ending.ending_Button_Skip_Alpha;
					ending.ending_Button_Skip_Is_Active = false;
				}
			}else if(ending.ending_Button_Skip_Step == ending.ending_Button_Skip_Step_Disappear){
				float num_A = ending.ending_Button_Skip_Sprite.alpha - ending.ending_Button_Skip_Alpha * ending.ending_Button_Skip_Fade_Speed.TiMe();
				if(num_A > 0){
					ending.ending_Button_Skip_Sprite.alpha = num_A;
				}else{
					ending.ending_Button_Skip_Step ++;
					ending.ending_Button_Skip_Sprite.alpha = 0;
					ending.ending_Button_Skip_Is_Active = false;
				}
			}
		}
	}
	//————————————————————
	private string button_Rate_Name = "Button_Rate";
	/// <summary>
	/// Moves to step_End_B, opens the rating page, keeps the end card fully visible and hides the
	/// rating and skip buttons. A later Input_Began at step_End_B starts the fade to black.
	/// </summary>
	private void Rate(){
		StepTO(ending.step_End_B,0);
		Application.OpenURL(Gp.rate_Url_Android);
		ending.ending_Sprite_The_End.alpha = 1;
		ending.ending_Obj_Rate.SetActive(false);
		ending.ending_Button_Skip_Obj.SetActive(false);
		main.Touch_Disadbled();
	}
	/// <summary>
	/// Skips the rating. Both buttons go inert, and the cover is set black and transparent so
	/// step_End_B+1 can fade it up.
	/// </summary>
	private void Rate_Skip(){
		StepTO(ending.step_End_B + 1,0);
		// 按钮
		ending.ending_Button_Rate_Collider.enabled = false;
		ending.ending_Button_Skip_Collider.enabled = false;
		// 场景色
		main.screen_Color_Sprite.color = Color.black;
		main.screen_Color_Sprite.alpha = 0;
		sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_B);
	}
	//———————————————————— Mobile
	private void InputMobile(){
		// Only the first touch, and only in its Began phase, is handled. The ray collects every
		// collider up to ray_Distance, and each hit is dispatched by object name, so overlapping
		// buttons would each act on the same tap. The skip button skips the credits before
		// step_End_A and skips the rating from step_End_A on.
		if(Input.touchCount > 0){
			for (int index = 0; index < Input.touchCount; index++) {
				if(index == 0){
					if(Input.GetTouch(index).phase == TouchPhase.Began){
						ray = main.camera_Front.ScreenPointToRay(Input.GetTouch(index).position);
						RaycastHit[] hits = Physics.RaycastAll(ray,ray_Distance);
						foreach (RaycastHit hit in hits) {
							GameObject otherTarget = hit.collider.gameObject;
							// 按钮结尾
							if(otherTarget.name == button_Name_End){
								Input_Button_End();
								sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_B);
							}else if (otherTarget.name == button_Skip_Name){
								// 跳过
								if(step >= ending.step_Staff && step < ending.step_End_A){
									Ending_Skip_Activate();
								}else if(step >= ending.step_End_A){
									Rate_Skip();
								}
							}else if(otherTarget.name == button_Rate_Name){
								// 留评
								Rate();
							}
						}
					}
				}
			}
		}
	}
	//———————————————————— Sound
	private string button_Name_End = "Button_End";
	/// <summary>
	/// Target volumes and fade times for this scene's sounds, passed to the sound object's play and
	/// fade calls.
	/// </summary>
	private float sound_Fade_In_Time = 1;
	private float sound_Bgs_Wave_Shore_Volume = 0.2f;
	private float sound_Bgs_Street_Volume = 0.5f;
	private float sound_Se_Ship_Hoot_Volume = 0.6f;
	private float sound_Se_Bird_Volume = 0.5f;
	private float sound_Se_Action_Big_Volume = 0.2f;
	private float sound_Se_Action_Speed_Volume = 0.1f;
	private float sound_Se_Action_Normal_Volume = 0.4f;
	private float sound_Se_Action_Small_Volume = 0.2f;
	private float sound_Fade_Time = 1;
	private float sound_Boat_Fade_Time = 2;
	private float sound_Boat_Volume = 0.1f;
	private float sound_Se_Cat_Volume = 0.1f;
	private float sound_Se_Dog_Volume = 0.25f;
	private float sound_Se_Bicycle_Volume = 0.05f;
	private float sound_Se_Car_Through_Volume = 0.2f;
	/// <summary>
	/// Fades the wave and street ambience in from 0 to 0.2 and 0.5 over 1 s as they start.
	/// Input_Button_End fades both back to 0.
	/// </summary>
	private void Sound_Bgs_Activate(){
		sound.Fade_Activate(ref sound.isFade_Bgs_Wave_Shore,sound_Fade_In_Time,0,sound_Bgs_Wave_Shore_Volume,ref sound.timer_Bgs_Wave_Shore,ref sound.time_Bgs_Wave_Shore,ref sound.anim_Bgs_Wave_Shore);
		sound.PlayBgs(sound.bgs_Wave_Shore,true);
		sound.Fade_Activate(ref sound.isFade_Bgs_Street,sound_Fade_In_Time,0,sound_Bgs_Street_Volume,ref sound.timer_Bgs_Street,ref sound.time_Bgs_Street,ref sound.anim_Bgs_Street);
		sound.PlayBgs(sound.bgs_Street,true);
	}
	//———————————————————— Sound_Foot_Step
	private bool sound_Foot_Step_Normal_Is_Active;
	/// <summary>
	/// Both footstep kinds share the step, timer and interval fields below.
	/// </summary>
	private bool sound_Foot_Step_Child_Is_Active;
	private int sound_Foot_Step_Step;
	private float sound_Foot_Step_Timer;
	private float sound_Foot_Step_Time;
	private float sound_Foot_Step_Time_Normal = 0.5f;
	private float sound_Foot_Step_Time_Child = 0.2f;
	private float sound_Foot_Step_Normal_A_Volume = 0.3f;
	private float sound_Foot_Step_Normal_B_Volume = 0.3f;
	private float sound_Foot_Step_Child_A_Volume = 0.1f;
	private float sound_Foot_Step_Child_B_Volume = 0.1f;
	/// <summary>
	/// Clearing both flags silences footsteps. The next activation resets the timer and step.
	/// </summary>
	private void Sound_Foot_Step_Disadbled(){
		sound_Foot_Step_Normal_Is_Active= false;
		sound_Foot_Step_Child_Is_Active = false;
	}
	/// <summary>
	/// Plays step A at once. Later ticks, every 0.5 s, play A and B in turn, starting with A.
	/// </summary>
	private void Sound_Foot_Step_Normal_Activate(){
		sound_Foot_Step_Step = 1;
		sound_Foot_Step_Timer = 0;
		sound_Foot_Step_Time = sound_Foot_Step_Time_Normal;
		sound.Play(sound.se_Foot_Step_A,ref sound.volume_Se_Foot_Step_A,sound_Foot_Step_Normal_A_Volume);
		sound_Foot_Step_Normal_Is_Active = true;
	}
	private void Sound_Foot_Step_Child_Activate(){
		sound_Foot_Step_Step = 1;
		sound_Foot_Step_Timer = 0;
		sound_Foot_Step_Time = sound_Foot_Step_Time_Child;
		sound.Play(sound.se_Foot_Step_Child_A,ref sound.volume_Se_Foot_Step_Child_A,sound_Foot_Step_Child_A_Volume);
		sound_Foot_Step_Child_Is_Active = true;
	}
	/// <summary>
	/// Normal footsteps take precedence, because the child branch runs only while the normal flag
	/// is off. Both kinds share one timer and step, so whichever activation came last sets the
	/// interval.
	/// </summary>
	private void Sound_Foot_Step_Update(){
		if(sound_Foot_Step_Normal_Is_Active  == true){
			sound_Foot_Step_Timer += Time.deltaTime;
			if(sound_Foot_Step_Timer >= sound_Foot_Step_Time){
				sound_Foot_Step_Timer -= sound_Foot_Step_Time;
				if(sound_Foot_Step_Step == 1){
					sound_Foot_Step_Step ++;
					sound.Play(sound.se_Foot_Step_A,ref sound.volume_Se_Foot_Step_A,sound_Foot_Step_Normal_A_Volume);
				}else{
					sound_Foot_Step_Step = 1;
					sound.Play(sound.se_Foot_Step_B,ref sound.volume_Se_Foot_Step_B,sound_Foot_Step_Normal_B_Volume);
				}
			}
		}else if(sound_Foot_Step_Child_Is_Active == true){
			sound_Foot_Step_Timer += Time.deltaTime;
			if(sound_Foot_Step_Timer >= sound_Foot_Step_Time){
				sound_Foot_Step_Timer -= sound_Foot_Step_Time;
				if(sound_Foot_Step_Step == 1){
					sound_Foot_Step_Step ++;
					sound.Play(sound.se_Foot_Step_Child_A,ref sound.volume_Se_Foot_Step_Child_A,sound_Foot_Step_Child_A_Volume);
				}else{
					sound_Foot_Step_Step = 1;
					sound.Play(sound.se_Foot_Step_Child_B,ref sound.volume_Se_Foot_Step_Child_B,sound_Foot_Step_Child_B_Volume);
				}
			}
		}
	}










}
