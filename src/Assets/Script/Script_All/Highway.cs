/*
 * Sets up and runs the highway scene, which can start at any of five points, A to E. Each public
 * Init_Highway_ method first runs the shared Init reset and then its own variant setup. The
 * variant places the camera, shows the player, motor, bus or container as that stage needs, starts
 * the sounds, and jumps the stage state machine to its first step with StepTO. step and timer form
 * that state machine: StepNexT and StepTO choose the stage, and TiMerRun adds frame time.
 * Highway_Update then drives every per-frame subsystem in a fixed order, but only while
 * main.is_Pause is false.
 */
using UnityEngine;

public partial class Highway : MyBehaviour {
	
	public void Init_Highway_A () {

		// Init must run first: the variant code below overrides the camera, player and background
		// state that Init puts back to defaults.
		Init () ;
		Highway_Init_Highway_A () ;
	}
	
	public void Init_Highway_B () {

		Init () ;
		Highway_Init_Highway_B () ;
	}
	
	public void Init_Highway_C () {

		Init () ;
		Highway_Init_Highway_C () ;
	}
	
	public void Init_Highway_D () {

		Init () ;
		Highway_Init_Highway_D () ;
	}
	
	public void Init_Highway_E () {

		Init () ;
		Highway_Init_Highway_E () ;
	}

	void Init () {

		// The unlock flag is written only when it is still 0. It is then stored through
		// PlayerPrefs and flushed at once with Save, so entering the scene again does not write it
		// a second time.
		if ( Gp.scene_IsUnlock_2 == 0 ) {

			Gp.scene_IsUnlock_2 = 1 ;
			PlayerPrefs.SetInt ( Gp.str_Scene_IsUnlock_2, Gp.scene_IsUnlock_2 ) ;
			PlayerPrefs.Save () ;
		}
		
		//---------- 通用 ----------
		Gp.Secret_Key_Init () ;

		Gp.scene = Gp.scene_Highway ;
		
		// The sub-step counters go back to 0 so that values from an earlier run cannot carry into
		// the new start.
		step_Second = 0 ;
		step_Third = 0 ;
		step_Fourth = 0 ;

		main.scene_Obj_Highway_Front.SetActive ( true ) ;
		main.scene_Obj_Highway_Object.SetActive ( true ) ;

		// The fade overlay starts as fully opaque black. Variant A leaves it showing, while
		// variants B to E turn fade_Obj off again straight away.
		main.fade_Obj.SetActive ( true ) ;
		main.fade_Sprite.color = Color.black ;
		main.fade_Sprite.alpha = 1f ;
		
		UI_Init () ;
		
		// Rain is built under the highway front object and raindrops under bg_obj. Each IsActive
		// flag is set only after its Init call has run.
		main.Rain_Init ( main.scene_Obj_Highway_Front, rain_Scale, rain_Alpha, 2 ) ;
		main.rain_IsActive = true ;
		
		main.Raindrop_Init ( bg_obj, raindrop_Time_Interval, raindrop_Pos_X_Margin, raindrop_Pos_Y_Min, raindrop_Pos_Y_Max, raindrop_Scale, raindrop_Alpha_1, raindrop_Alpha_2 ) ;
		main.raindrop_IsActive = true ;

		main.effect_Obj_Pool.SetActive ( true ) ;
		// The shared effect pool is reparented under the highway object root before Effect_Init,
		// so the effects live in this scene's hierarchy.
		MyBehaviour.ParentSet ( main.effect_Obj_Pool, main.scene_Obj_Highway_Object ) ;
		
		main.Effect_Init () ;
		
		//---------- 通用 ----------
		
		Object_Color_Init () ;
		
		Background_Build_Light () ;
		
		bg_IsActive = true ;
		
		bg_Is_Pos_X_SyncPlayer = false ;
		bg_Is_Pos_Y_SyncPlayer = false ;
		
		bg_River_Wave_Sprite_Timer = 0f ;
		
		MyBehaviour.PosSet ( bg_obj_Back, 0, 0 ) ;
		MyBehaviour.PosSet ( bg_obj_Middle, 0, 0 ) ;
		
		bg_Loop_Distance = bg_Loop_Distance_1 ;
		
		// Player and motor both start hidden with their sprite flags off. Variant B turns the
		// player back on, and C and D turn the motor on. A and E leave both hidden.
		player_Obj.SetActive ( false ) ;
		
		player_Sprite_IsActive = false ;
		
		player_Motor_Obj.SetActive ( false ) ;
		
		player_Motor_Is_Active = false ;
		player_Motor_Light_Is_Active = false ;
		player_Motor_Effect_Is_Active = false ;
		player_Motor_Sprite_Is_Active = false ;
		
		
		player_ResidueShadow_Order = -1 ;
		player_ResidueShadow_Timer = 0f ;
		
		// The residue-shadow step array is reallocated to the length of the shadow sprite array,
		// so every entry starts at 0. Variants A to D reallocate it again.
		player_ResidueShadow_Step = new int [player_Obj_Sprite_ResidueShadow.Length] ;

		vehicle_Sprite_Step = 1 ;
		vehicle_Sprite_Timer = 0f ;
		
		Vehicle_Disadbled () ;
		
		Mobile_FlashLight_Disadbled () ;
		Mobile_LightBall_Disadbled () ;
		
		Screen_Break_Full_Disadbled () ;
		
		Name_Disadbled () ;
		
		// The backflip jump time is split into five equal sprite intervals. For example, a jump
		// time of 0.5 gives an interval of 0.1.
		highway_D_Container_Active_Backflip_Time_Player_Jump_Sprite_Interval = highway_D_Container_Active_Backflip_Time_Player_Jump / 5f ;
		
		// There are exactly six container enemy slots, matching the six enemy objects A to F that
		// variant E hides. The standby, timer and time arrays take their length from this array.
		container_Enemy_IsActive = new bool [6] ;
		container_Enemy_Standby_Step = new int [container_Enemy_IsActive.Length] ;
		container_Enemy_Timer = new float [container_Enemy_IsActive.Length] ;
		container_Enemy_Time = new float [container_Enemy_IsActive.Length] ;
		
		for ( int a = 0 ; a < container_Enemy_IsActive.Length ; a ++ ) {
			container_Enemy_IsActive [a] = false ;
		}
		
		container_Enemy_Is_Gun_Shoot = false ;

		container_Bullet_Dodge_Obj.SetActive ( false ) ;

		// Bullet state arrays take their size from container_Bullet_Obj, and each bullet object is
		// deactivated. An empty object array gives empty state arrays, and the loop then does
		// nothing.
		container_Bullet_IsActive = new bool [container_Bullet_Obj.Length] ;
		container_Bullet_Step = new int [container_Bullet_Obj.Length] ;
		container_Bullet_Timer = new float [container_Bullet_Obj.Length] ;
		container_Bullet_Pos_X_Startard = new float [container_Bullet_Obj.Length] ;

		for ( int a = 0 ; a < container_Bullet_Obj.Length ; a ++ ) {
			container_Bullet_IsActive [a] = false ;

			container_Bullet_Obj [ a ].SetActive ( false ) ;
		}

		container_Explode_Large_IsActive = false ;

		container_Explode_Large_Obj.SetActive ( false ) ;

		container_Explode_Small_Pool_IsActive = false ;
		// Small explosions follow the same pattern: one flag, step and timer for each object, and
		// every object starts inactive.
		container_Explode_Small_IsActive = new bool [container_Explode_Small_Obj.Length] ;

		container_Explode_Small_Step = new int [container_Explode_Small_Obj.Length] ;

		container_Explode_Small_Timer = new float [container_Explode_Small_Obj.Length] ;


		for ( int a = 0 ; a < container_Explode_Small_Obj.Length ; a ++ ) {
			container_Explode_Small_IsActive [a] = false ;

			container_Explode_Small_Obj [ a ].SetActive ( false ) ;
		}

		container_Explode_Front_Obj.SetActive ( false ) ;


		Sound_Foot_Step_Disadbled () ;
	}

	void Highway_Init_Highway_A () {

		// The camera pivot Y goes through MyExtension.PSS before it is applied. The orthographic
		// size has to be set before the raindrop margin, because the margin is derived from it.
		MyBehaviour.PosSetY ( main.camera_Obj_Object_pivot, MyExtension.PSS ( highway_Init_Camera_Pos_Y ) ) ;
		main.camera_Object.orthographicSize = highway_Init_Camera_CameraSize ;
		
		// The margin is the local base value multiplied by the camera size and rounded. For
		// example, 0.6 × 5 = 3.0 gives 3. The base value lives in this class and main's copy is
		// overwritten, so repeated calls do not compound.
		main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
		
		// Only variant A resets bg_obj to the origin and uses the startup scroll speed. The other
		// variants use bg_Scroll_Speed_Normal.
		bg_obj.transform.localPosition = Vector3.zero ;
		bg_Scroll_Speed = bg_Scroll_Speed_Startup ;
		Background_River_Wave () ;
		Background_Highway () ;
		
		player_ResidueShadow_Order = -1 ;
		player_ResidueShadow_Timer = 0f ;
		
		player_ResidueShadow_Step = new int [player_Obj_Sprite_ResidueShadow.Length] ;

		// The depth is assigned while player_Obj is active, and the object is then hidden again.
		// The player therefore starts this variant invisible but already at the back depth.
		player_Obj.SetActive ( true ) ;
		player_Sprite.depth = player_Motor_Sprite_Depth_Back ;
		player_Obj.SetActive ( false ) ;

		player_Sprite_IsActive = false ;
		
		for ( int a = 0 ; a < player_Obj_Sprite_ResidueShadow.Length ; a ++ ) {
			player_ResidueShadow_Step [a] = 0 ;

			player_Obj_Sprite_ResidueShadow [a].SetActive ( false ) ;
		}

		bg_SyncPlayer_Obj_Player = player_Obj ;
		bg_SyncPlayer_Obj_Parent = object_Obj ;
		
		bg_SyncPlayer_Pos_Y_Offset = 0f ;

		// A time of 0 passed to StepTO sets timer to 0, so the startup step begins with a clean
		// timer.
		StepTO ( step_Startup, 0f ) ;
	}
	
	void Highway_Init_Highway_B () {
		
		main.is_CanTouchUI = true ;
		
		main.fade_Obj.SetActive ( false ) ;
		main.camera_Object.orthographicSize = highway_A_Truck_CameraSize_ZoomOut ;
		main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
		
		bg_Scroll_Speed = bg_Scroll_Speed_Normal ;
		
		Background_River_Wave () ;
		Background_Highway () ;
		
		player_Obj.SetActive ( true ) ;
		
		player_Sprite_IsActive = true ;
		// The player begins the landing animation at frame 1, using the standard frame time.
		// SpriteRefresh shows that first frame at once, without waiting for an update.
		player_SpriteName = player_SpriteName_Movement_Landing ;
		player_Sprite_Step = 1 ;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Landing ;
		player_Sprite_Timer = 0f ;
		player_Sprite_Time = player_Sprite_Time_Standard ;
		
		MyBehaviour.SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;
		
		player_Sprite.depth = player_Motor_Sprite_Depth_Back ;
		
		MyBehaviour.PosSet ( player_Obj, MyExtension.PSS ( highway_B_Camera_Pos_X ), MyExtension.PSS ( highway_B_Player_Pos_Y ) ) ;
		
		bg_SyncPlayer_Obj_Player = player_Obj ;
		bg_SyncPlayer_Obj_Parent = object_Obj ;
		
		bg_SyncPlayer_Pos_Y_Offset = 0f ;

		// Both sync flags are on only around this single call. The background is aligned to the
		// player's starting position once and does not follow the player afterwards.
		bg_Is_Pos_X_SyncPlayer = true ;
		bg_Is_Pos_Y_SyncPlayer = true ;
		
		Background_SyncPlayer_Update () ;
		
		bg_Is_Pos_X_SyncPlayer = false ;
		bg_Is_Pos_Y_SyncPlayer = false ;
		
		player_ResidueShadow_Order = -1 ;
		player_ResidueShadow_Timer = 0f ;
		
		player_ResidueShadow_Step = new int [player_Obj_Sprite_ResidueShadow.Length] ;
		
		for ( int a = 0 ; a < player_Obj_Sprite_ResidueShadow.Length ; a ++ ) {
			player_ResidueShadow_Step [a] = 0 ;
			
			player_Obj_Sprite_ResidueShadow [a].SetActive ( false ) ;
		}
		
		// The bus is initialised before the player is reparented under bus_Obj_Body. Background
		// sync then follows the bus, offset by the body's current Y.
		Bus_Init () ;

		player_Obj.transform.parent = bus_Obj_Body.transform ;

		bg_SyncPlayer_Obj_Parent = bus_Obj ;
		
		bg_SyncPlayer_Pos_Y_Offset = MyExtension.PosY ( bus_Obj_Body ) ;
		
		Sound_Bgm_Activate () ;
		Sound_Rain_Activate () ;
		
		StepTO ( highway_B_Bus_Step_Landing, 0f ) ;
	}
	
	void Highway_Init_Highway_C () {
		
		main.is_CanTouchUI = true ;
		
		main.fade_Obj.SetActive ( false ) ;
		main.camera_Object.orthographicSize = highway_B_Leave_Bus_CameraSize_ZoomIn ;
		main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
		
		// Only variant C starts the looping camera-size animation.
		main.Camera_CameraSize_Loop ( camera_CameraSize_Loop_A_Time, camera_CameraSize_Loop_A_Rate ) ;
		
		bg_Scroll_Speed = bg_Scroll_Speed_Normal ;
		
		Background_River_Wave () ;
		Background_Highway () ;
		
		player_Motor_Is_Active = true ;
		
		Player_Motor_Light_Activate () ;
		
		player_Motor_Line = 1 ;
		player_Motor_Step = 0 ;
		
		player_Motor_Obj.SetActive ( true ) ;
		
		player_Motor_Sprite_Is_Active = true ;
		player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body_Player ;
		player_Motor_SpriteName_WheelEffect = player_Motor_SpriteName_WheelEffect_Highway ;
		
		player_Motor_Light_Alpha = highway_A_PlayerAppear_MotorLight_Alpha_Target ;
		
		player_Motor_Sprite_Light.alpha = player_Motor_Light_Alpha ;
		
		MyBehaviour.SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
		MyBehaviour.SpriteRefresh ( ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step ) ;
		
		player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Front ;
		// The wheel is drawn 10 below the body and the wheel effect 10 above it. For a body depth
		// of 100, that gives 90 and 110. C uses the front depth, while D uses the back depth.
		player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10 ;
		player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10 ;
		
		MyBehaviour.PosSet ( player_Motor_Obj, MyExtension.PSS ( highway_B_Leave_Bus_Motor_Target_Pos_X ), MyExtension.PSS ( highway_B_Leave_Bus_Motor_Target_Pos_Y ) ) ;
		
		player_ResidueShadow_Order = -1 ;
		player_ResidueShadow_Timer = 0f ;
		
		player_ResidueShadow_Step = new int [player_Obj_Sprite_ResidueShadow.Length] ;
		
		for ( int a = 0 ; a < player_Obj_Sprite_ResidueShadow.Length ; a ++ ) {
			player_ResidueShadow_Step [a] = 0 ;
			
			player_Obj_Sprite_ResidueShadow [a].SetActive ( false ) ;
		}
		
		Sound_Bgm_Activate () ;
		Sound_Rain_Activate () ;
		// The engine sound fades from volume 0 up to the standard volume over the fade time, and
		// the clip starts playing right after.
		sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, sound_Se_Motor_Engine_Fade_Time, 0f, sound_Se_Motor_Engine_Volume_Standard, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine) ;
		sound.Play ( sound.se_Motor_Engine ) ;
		
		StepTO ( highway_C_Step_Tunnel_In, 0f ) ;

		// Variant C uses the late action delay, while D and E use the standard delay. All three
		// pass the same flash, count and refresh settings.
		main.Action_Activate ( main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
	}
	
	void Highway_Init_Highway_D () {
		
		main.is_CanTouchUI = true ;
		
		main.fade_Obj.SetActive ( false ) ;
		
		MyBehaviour.PosSetX ( main.camera_Obj_Object_pivot, MyExtension.PSS ( highway_C_Container_Camera_Target_Pos_X ) ) ;
		main.camera_Object.orthographicSize = highway_C_Container_CameraSize_ZoomOut ;
		main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
		
		bg_Scroll_Speed = bg_Scroll_Speed_Normal ;
		
		Background_River_Wave () ;
		Background_Highway () ;
		
		Player_Motor_Light_Activate () ;

		player_Motor_Obj.SetActive ( true ) ;

		player_Motor_Sprite_Is_Active = true ;
		player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body_Player ;
		player_Motor_SpriteName_WheelEffect = player_Motor_SpriteName_WheelEffect_Highway ;
		
		player_Motor_Light_Alpha = highway_A_PlayerAppear_MotorLight_Alpha_Target ;
		
		player_Motor_Sprite_Light.alpha = player_Motor_Light_Alpha ;
		
		MyBehaviour.SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
		MyBehaviour.SpriteRefresh ( ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step ) ;
		
		player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Back ;
		player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10 ;
		player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10 ;
		
		MyBehaviour.PosSet ( player_Motor_Obj, MyExtension.PSS ( highway_B_Leave_Bus_Motor_Target_Pos_X ), MyExtension.PSS ( highway_C_SportsCar_Motor_Target_Pos_Y ) ) ;
		
		player_ResidueShadow_Order = -1 ;
		player_ResidueShadow_Timer = 0f ;
		
		player_ResidueShadow_Step = new int [player_Obj_Sprite_ResidueShadow.Length] ;
		
		for ( int a = 0 ; a < player_Obj_Sprite_ResidueShadow.Length ; a ++ ) {
			player_ResidueShadow_Step [a] = 0 ;
			
			player_Obj_Sprite_ResidueShadow [a].SetActive ( false ) ;
		}
		
		// Container_Init runs after all the player and motor resets, just before the sounds start.
		Container_Init () ;
		
		Sound_Bgm_Activate () ;
		Sound_Rain_Activate () ;
		
		sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, sound_Se_Motor_Engine_Fade_Time, 0f, sound_Se_Motor_Engine_Volume_Standard, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine) ;
		
		sound.Play ( sound.se_Motor_Engine ) ;
		
		StepTO ( highway_D_Motor_Step_PlayerStandUp, 0f ) ;

		main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
	}
	
	void Highway_Init_Highway_E () {
		
		main.is_CanTouchUI = true ;
		
		main.fade_Obj.SetActive ( false ) ;

		// The camera goes to the container's standard position plus the door offset. Each term is
		// converted by PSS on its own before they are added.
		MyBehaviour.PosSet ( main.camera_Obj_Object_pivot, MyExtension.PSS ( container_Pos_X_Standard ) + MyExtension.PSS ( highway_D_CarDoor_OpenDoor_Camera_Pos_X_BaseOn_Container ), MyExtension.PSS ( container_Pos_Y_Standard ) + MyExtension.PSS ( highway_D_CarDoor_OpenDoor_Camera_Pos_Y_BaseOn_Container ) ) ;
		main.camera_Object.orthographicSize = highway_D_CarDoor_OpenDoor_CameraSize_ZoomIn ;
		main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
	
		bg_Scroll_Speed = bg_Scroll_Speed_Normal ;
		
		Background_River_Wave () ;
		Background_Highway () ;
		
		Container_Init () ;

		// In variant E, every enemy object from A to F is hidden, and the container body is shown
		// on sprite frame 2.
		container_Enemy_A_Obj.SetActive ( false ) ;
		container_Enemy_B_Obj.SetActive ( false ) ;
		container_Enemy_C_Obj.SetActive ( false ) ;
		container_Enemy_D_Obj.SetActive ( false ) ;
		container_Enemy_E_Obj.SetActive ( false ) ;
		container_Enemy_F_Obj.SetActive ( false ) ;
		

		MyBehaviour.SpriteRefresh ( ref container_Sprite_Body, container_SpriteName_Body, 2 ) ;
		
		Sound_Bgm_Activate () ;
		Sound_Rain_Activate () ;
		
		sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, sound_Se_Motor_Engine_Fade_Time, 0f, sound_Se_Motor_Engine_Volume_Standard, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine) ;
		
		sound.Play ( sound.se_Motor_Engine ) ;

		StepTO ( highway_E_CarDoor_Step_Drive, 0f ) ;

		main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
	}
	
	/// <summary>
	/// Moves one step forward. If TiMe is exactly 0, the timer is cleared. Otherwise TiMe is
	/// subtracted, so any overshoot carries into the next step. For example, a timer of 1.25 and a
	/// TiMe of 1 leave 0.25.
	/// </summary>
	void StepNexT ( float TiMe ) {
		
		step ++ ;
		
		if ( TiMe == 0 ) {
			timer = 0 ;
		}
		else {
			timer -= TiMe ;
		}
	}
	
	/// <summary>
	/// Works like StepNexT, except that it jumps to Step_Target instead of adding one, with the
	/// same timer rule for 0 and for other values.
	/// </summary>
	void StepTO ( int Step_Target, float TiMe ) {
		
		step = Step_Target ;
		
		if ( TiMe == 0 ) {
			timer = 0 ;
		}
		else {
			timer -= TiMe ;
		}
	}
	
	/// <summary>
	/// Adds the frame's Time.deltaTime, which follows Unity's time scale.
	/// </summary>
	void TiMerRun () {
		
		timer += Time.deltaTime ;
	}
	
	
	/// <summary>
	/// Runs in a fixed order each frame: camera shake, weather and effects, background, player,
	/// vehicles, truck and bus enemies, the container battle, explosions, then footsteps. While
	/// paused, none of it runs.
	/// </summary>
	public void Highway_Update () {
		
		if ( main.is_Pause == false ) {
			
			main.Camera_Shake_Update () ;
			
			main.Rain_Update () ;
			main.Raindrop_Update () ;
			main.Effect_Update () ;
			
			Background_Update () ;
			// Background sync runs after Background_Update, so the sync sees this frame's
			// background scroll.
			Background_SyncPlayer_Update () ;
			
			Chart_Update () ;
			
			Player_Update () ;
			Player_Motor_Update () ;
			Player_ResidueShadow_Update () ;
			Mobile_FlashLight_Update () ;
			Player_Climb_Update () ;
			
			Vehicle_Update () ;
			Vehicle_Shake_Update () ;

			Wagon_Update () ;
			Sports_Car_Update () ;

			Truck_Enemy_Update () ;
			Truck_Enemy_Knife_Update () ;

			Bus_Enemy_Update () ;
			Bus_Enemy_Knife_Update () ;
			
			// The container gun and bullets update before the enemy fire, blow and standby
			// updates, and the explosions update after them.
			Container_Gun_Fire_Update () ;
			Container_Bullet_Update () ;
			Container_Enemy_A_Fire_Update () ;
			Container_Enemy_B_Fire_Update () ;
			Container_Enemy_C_Fire_Update () ;
			
			Container_Enemy_E_Blow_Update () ;
			Container_Enemy_F_Blow_Update () ;
			
			Container_Enemy_Standby_Update () ;

			Container_Enemy_Gun_Shoot_Update () ;
			
			Container_Explode_Large_Update () ;
			Container_Explode_Small_Update () ;
			
			Sound_Foot_Step_Update () ;
		}
	}
}
