/*
 * Drives a cockpit cutscene as a state machine keyed on the shared integer step, with step_Second,
 * step_Third, timer and timer_Second as sub-counters. Input_Began reads step on each tap and does
 * one of two things: it jumps timer to that step's wait value, or it advances the step and sets up
 * the next beat. Setting up a beat means sprites, shadows, linear AnimationCurves, camera moves
 * and sounds. Cockpit_Input_Choose handles the choice buttons and branches into endings A, B or C.
 * The remaining helpers run per-frame background scrolling, cockpit sway and light flashing, and
 * tint lights by Gp.color_Mode.
 */
using UnityEngine;

public partial class Cockpit : MyBehaviour
{
	/// <summary>
	/// While step_Second is above zero, this adds frame time to timer_Second and drops step_Second
	/// back to 0 once timer_Second reaches Gp.time_Enemy_Recovery. timer_Second is not cleared
	/// here, so code that raises step_Second resets timer_Second itself, as the attack branch does.
	/// </summary>
	private void Chart_Boss_Recovery()
	{
		if (step_Second > 0)
		{
			timer_Second += Time.deltaTime;
			if (timer_Second >= Gp.time_Enemy_Recovery)
			{
				step_Second = 0;
			}
		}
	}

	/// <summary>
	/// main.Touch_Began runs before the pause check, so main sees taps even while paused. The
	/// branches are a first-match chain, so each step constant must be distinct. Offsets such as
	/// cockpit_A_Step_StartUp+1 assume the steps are consecutive integers.
	/// </summary>
	public void Input_Began()
	{
		main.Touch_Began();
		if (main.is_Pause)
			return;
		
		// Waiting steps only jump timer to the step's wait constant; step itself is left unchanged
		// here.
		if (step == cockpit_A_Step_StartUp)
		{
			timer = cockpit_A_StartUp_Time_WaitTo_App_Open;
		}
		else if (step == cockpit_A_Step_StartUp+1)
		{
			timer = cockpit_A_StartUp_Time_WaitTo_FadeIn;
		}
		else if (step == cockpit_A_Step_Player_Open_Door)
		{
			timer = cockpit_A_Player_Open_Door_Time_WaitTo_Start;
		}
		else if (step == cockpit_A_Step_Player_Run_In)
		{
			// StepNexT runs first, then the run-in is set up: a looping run frame cycle and linear
			// X and Y curves over cockpit_A_Player_Run_In_Time.
			StepNexT();
			main.Action_Disadbled();
			player_SpriteName = player_SpriteName_Movement_Run_Front;
			player_Sprite_Step = 1;
			player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Run;
			player_Sprite_Timer = 0;
			player_Sprite_Time = player_Sprite_Time_Standard;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			// The curves start from the position read now, so the run begins wherever the player
			// currently stands rather than at a fixed point.
			player_Pos_X_Standard = player_Obj.PosX();
			player_Pos_Y_Standard = player_Obj.PosY();
			player_Pos_X_Target = cockpit_A_Player_Run_In_Pos_X_Target.PSS();
			player_Pos_Y_Target = cockpit_A_Player_Run_In_Pos_Y_Target.PSS();
			player_Anim_Pos_X = AnimationCurve.Linear( 0 , player_Pos_X_Standard , cockpit_A_Player_Run_In_Time , player_Pos_X_Target );
			player_Anim_Pos_Y = AnimationCurve.Linear( 0 , player_Pos_Y_Standard , cockpit_A_Player_Run_In_Time , player_Pos_Y_Target );
			Sound_Foot_Step_Activate( sound_Foot_Step_Time_Interval_Movement_Run , sound_Se_Foot_Step_Volume_Run_A );
		}
		else if (step == cockpit_A_Step_Camera_Zoom_Out)
		{
			timer = cockpit_A_Camera_Zoom_Out_Time_WaitTo_Camera;
		}
		else if (step == cockpit_A_Step_Boss_Abduct_A)
		{
			timer = cockpit_A_Boss_Abduct_A_Time_WaitTo_Start;
		}
		else if (step == cockpit_A_Step_Player_Surrender)
		{
			// The surrender pose shifts the player shadow left and widens it to 162 to fit the new
			// silhouette.
			StepNexT();
			main.Action_Disadbled();
			player_SpriteName = player_SpriteName_Surrender;
			player_Sprite_Step = 1;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			PosSetX( shadow_Obj_Player , -0.5f.PSS() );
			shadow_Sprite_Player.width = 162;
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == cockpit_A_Step_Boss_Abduct_B)
		{
			timer = cockpit_A_Boss_Abduct_B_Time_WaitTo_Abduct;
		}
		else if (step == cockpit_A_Step_Player_Surrender_Squat)
		{
			StepNexT();
			main.Action_Disadbled();
			// player_Step, not player_Sprite_Step, supplies the frame index here, fixing the
			// surrender sheet on frame 3.
			player_Step = 3;
			player_SpriteName = player_SpriteName_Surrender;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Step );
			shadow_Sprite_Player.width = 138;
			sound.Play( sound.se_Down_Floor , ref sound.volume_Se_Down_Floor , sound_Se_Down_Floor_Volume_A );
		}
		else if (step == cockpit_A_Step_Player_Squat_Walk)
		{
			// Each squat-walk tap counts one stride in step_Second and starts the third-level
			// frame counter at frame 2. The target is one stride ahead of the current X, where a
			// stride is Distance/Number; for example, a distance of 10 split into 5 strides moves
			// the player 2 units per tap before PSS.
			StepNexT();
			main.Action_Disadbled();
			// The flag is cleared here so that only taps made during the following animation step,
			// through Input_Advance, set it again.
			player_IsInputAdvance = false;
			step_Second++;
			step_Third = 2;
			timer_Third = 0;
			player_SpriteName = player_SpriteName_Squat_Walk;
			player_Sprite_Step = step_Third;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			player_Pos_X_Standard = player_Obj.PosX();
			player_Pos_X_Target = player_Pos_X_Standard + (cockpit_A_Player_Squat_Walk_Distance / cockpit_A_Player_Squat_Walk_Number).PSS();
			player_Anim_Pos_X = AnimationCurve.Linear( 0 , player_Pos_X_Standard , cockpit_A_Player_Squat_Walk_Time , player_Pos_X_Target );
			// The heartbeat divisor slides from heart_Beat_Time_Max toward heart_Beat_Time_Min as
			// strides accumulate. With Max 1.0, Min 0.4, Number 5 and step_Second 1, the divisor
			// is 1 - 0.6*0.2 = 0.88, and it reaches Min at the last stride. The float casts avoid
			// integer division, which would give 0 until the final stride.
			heart_Beat_Time_Rate = heart_Beat_Time / (heart_Beat_Time_Max-((heart_Beat_Time_Max-heart_Beat_Time_Min)*((float)step_Second/(float)cockpit_A_Player_Squat_Walk_Number)) );
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == cockpit_A_Step_Player_Squat_Walk + 1)
		{
			// A tap while the stride animation plays only raises player_IsInputAdvance; it does
			// not start another stride directly.
			Input_Advance();
		}
		else if (step == cockpit_B_Step_Player_Squat)
		{
			// step_Second is reset so later sub-steps count from zero. The camera pan, camera zoom
			// and the black overlay fade all share cockpit_B_Player_Squat_Time.
			StepNexT();
			main.Action_Disadbled();
			step_Second = 0;
			player_SpriteName = player_SpriteName_Surrender_Squat;
			player_Sprite_Step = 1;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			SpriteRefresh( ref boss_Sprite , boss_SpriteName_Abduct_B , 5 );
			main.Camera_Animation_PosX( cockpit_B_Player_Squat_Time , cockpit_B_Player_Squat_Camera_Pos_X_Target.PSS() );
			main.Camera_Animation_CameraSize( cockpit_B_Player_Squat_Time , cockpit_B_Player_Squat_Camera_CameraSize_Target );
			// The overlay is activated, made black and set to alpha 0 before the curve is built,
			// so the fade starts from fully transparent.
			screen_Color_Obj.SetActive( true );
			screen_Color_Sprite.color = Color.black;
			screen_Color_Sprite.alpha = 0;
			screen_Color_Alpha_Standard = screen_Color_Sprite.alpha;
			screen_Color_Alpha_Target = cockpit_B_Player_Squat_Screen_Color_Alpha;
			screen_Color_Anim_Alpha = AnimationCurve.Linear( 0 , screen_Color_Alpha_Standard , cockpit_B_Player_Squat_Time , screen_Color_Alpha_Target );
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == cockpit_B_Step_Boss_Push_Girl)
		{
			timer = cockpit_B_Boss_Push_Girl_Time_WaitTo_Push;
		}
		else if (step == cockpit_C_Step_Player_ComeIn)
		{
			// The come-in beat re-enables the door and player, places the player at a fixed start
			// point and switches to the battle-run cycle at a set depth. It then runs the player
			// and camera together over cockpit_C_Player_ComeIn_Time.
			StepNexT();
			main.Action_Disadbled();
			door_Obj.SetActive( true );
			door_Light_Obj.SetActive( false );
			player_Obj.SetActive( true );
			PosSet( player_Obj , cockpit_C_Player_ComeIn_Player_Pos_X_Start.PSS() , cockpit_C_Player_ComeIn_Player_Pos_Y_Start.PSS() );
			player_SpriteName = player_SpriteName_Battle_Run;
			player_Sprite_Step = 1;
			player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
			player_Sprite_Timer = 0;
			player_Sprite_Time = player_Sprite_Time_Standard;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			player_Sprite_Is_Active = true;
			player_Sprite.depth = cockpit_C_Player_ComeIn_Player_Sprite_Depth;
			player_Pos_X_Standard = player_Obj.PosX();
			player_Pos_Y_Standard = player_Obj.PosY();
			player_Pos_X_Target = cockpit_C_Player_ComeIn_Player_Pos_X_Target.PSS();
			player_Pos_Y_Target = cockpit_C_Player_ComeIn_Player_Pos_Y_Target.PSS();
			player_Anim_Pos_X = AnimationCurve.Linear( 0 , player_Pos_X_Standard , cockpit_C_Player_ComeIn_Time , player_Pos_X_Target );
			player_Anim_Pos_Y = AnimationCurve.Linear( 0 , player_Pos_Y_Standard , cockpit_C_Player_ComeIn_Time , player_Pos_Y_Target );
			shadow_Obj_Player_Girl.SetActive( false );
			// The boss is nudged right by Gp.pixelStretchScale while its Y and Z are kept.
			boss_Obj.transform.localPosition = new Vector3( boss_Obj.PosX() + Gp.pixelStretchScale , boss_Obj.PosY() , boss_Obj.PosZ() );
			boss_Sprite_Is_Alarm = false;
			SpriteRefresh( ref boss_Sprite , boss_SpriteName_Alarm , 5 );
			main.Camera_Animation_PosX( cockpit_C_Player_ComeIn_Time , cockpit_C_Player_ComeIn_Camera_Pos_X_Target.PSS() );
			main.Camera_Animation_CameraSize( cockpit_C_Player_ComeIn_Time , cockpit_C_Player_ComeIn_Camera_CameraSize_Target );
			Sound_Foot_Step_Activate( sound_Foot_Step_Time_Interval_Battle_Run , sound_Se_Foot_Step_Volume_Run_B );
		}
		else if (step == cockpit_C_Step_Player_Attack)
		{
			// Each tap restarts timer_Second and counts one hit in step_Second.
			// Chart_Boss_Recovery, when it runs, drops the count to 0 once timer_Second reaches
			// Gp.time_Enemy_Recovery, so hits have to come within that gap.
			timer_Second = 0;
			step_Second++;
			// The count is checked after it is incremented. With cockpit_C_Player_Attack_Number at
			// 5, taps 1 to 4 blast the boss and tap 5 switches to the punch.
			if (step_Second < cockpit_C_Player_Attack_Number)
			{
				Effect_Blast_Activate();
				// The action prompt is only started when main.action_Step is 0, so a prompt
				// already running is not restarted by each hit.
				if (main.action_Step == 0)
				{
					main.Action_Activate( 0 , main.action_Time_Flash_Fast , true , main.action_Number_Combo , 0 );
				}
				sound.Play( sound.se_Hit_Big , ref sound.volume_Se_Hit_Big , sound_Se_Hit_Big_Volume );
			}
			else
			{
				// step is assigned directly rather than through StepNexT. timer is zeroed, and the
				// player, boss, camera position and camera size are snapped to their punch values
				// at once, with no curves involved.
				step = cockpit_C_Step_Player_Punch;
				timer = 0;
				main.Action_Disadbled();
				PosSetX( player_Obj , cockpit_C_Player_Punch_Player_Pos_X.PSS() );
				player_SpriteName = player_SpriteName_Punch;
				player_Sprite_Step = 1;
				SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
				PosSetX( shadow_Obj_Player , 0.5f.PSS() );
				shadow_Sprite_Player.width = 162;
				PosSetX( boss_Obj , cockpit_C_Player_Punch_Boss_Pos_X.PSS() );
				SpriteRefresh( ref boss_Sprite , boss_SpriteName_Stun , 0 );
				PosSetX( main.camera_Obj_Object_pivot , cockpit_C_Player_Punch_Camera_Pos_X_Start.PSS() );
				main.camera_Object.orthographicSize = cockpit_C_Player_Punch_Camera_CameraSize_Start;
				object_Color_Obj.SetActive( false );
				Effect_Blast_Disadbled();
				sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
			}
		}
		else if (step == cockpit_D_Step_Pick_Gun)
		{
			// Picking up the gun shows frame 1 of the pick-gun sheet, with player_Step and
			// player_Sprite_Step kept equal.
			StepNexT();
			main.Action_Disadbled();
			player_Step = 1;
			player_SpriteName = player_SpriteName_Pick_Gun;
			player_Sprite_Step = player_Step;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == ending_A_Step_Untie_Girl)
		{
			// Untying moves the player by a fixed offset and shows frame 1 of the untie sheet,
			// with a narrower shadow of width 138.
			StepNexT();
			main.Action_Disadbled();
			PosAddX( player_Obj , ending_A_Untie_Girl_Player_Pos_X_Offset.PSS() );
			step_Second = 1;
			player_SpriteName = player_SpriteName_Untie;
			player_Sprite_Step = step_Second;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			PosSetX( shadow_Obj_Player , -0.5f.PSS() );
			shadow_Sprite_Player.width = 138;
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == ending_A_Step_Run_To_Boss)
		{
			// Unlike the branches around it, this one advances without calling
			// main.Action_Disadbled.
			StepNexT();
			PosAddX( player_Obj , ending_A_Run_To_Boss_Pos_X_Offset_A.PSS() );
			step_Second = 1;
			player_SpriteName = player_SpriteName_PushDown_StandUp;
			player_Sprite_Step = step_Second;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			PosSetX( shadow_Obj_Player , 0.5f.PSS() );
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == ending_A_Step_Player_Stamp)
		{
			// Each stamp tap advances the step, counts one stamp in step_Second and shows frame 2
			// of the stamp sheet. Below the limit, step stays on the one after the stamp step.
			StepNexT();
			step_Second++;
			timer_Second = 0;
			step_Third = 2;
			player_SpriteName = player_SpriteName_Stamp;
			player_Sprite_Step = step_Third;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			PosSetX( shadow_Obj_Player , -1.5f.PSS() );
			// Once the count reaches ending_A_Player_Stamp_Number, step is overwritten with
			// ending_A_Step_End and the counters and timers are cleared, so nothing from the
			// stamping carries over.
			if (step_Second >= ending_A_Player_Stamp_Number)
			{
				step = ending_A_Step_End;
				step_Second = 0;
				timer = 0;
				timer_Second = 0;
				main.Action_Disadbled();
			}
		}
		else if (step == ending_B_Step_Shoot_A)
		{
			// The first shot zooms the camera and rotates it from 0 to
			// ending_B_Shoot_A_Camera_Angle, both over ending_B_Shoot_A_Time_Zoom_In.
			StepNexT();
			main.Action_Disadbled();
			step_Second = 1;
			player_SpriteName = player_SpriteName_Gun_Shoot;
			player_Sprite_Step = step_Second;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			main.Camera_Animation_CameraSize( ending_B_Shoot_A_Time_Zoom_In , ending_B_Shoot_A_Camera_CameraSize_Target );
			main.Camera_Animation_Angle( ending_B_Shoot_A_Time_Zoom_In , 0 , ending_B_Shoot_A_Camera_Angle );
		}
		else if (step == ending_B_Step_Shoot_B)
		{
			// StepTO jumps straight to ending_B_Step_Dark instead of the next step. The shot shows
			// frame 3 of the gun sheet, pushes the boss back and plays its death frame. It spawns
			// blood at the boss position plus an offset, facing Gp.right, then blacks the screen
			// and calls Stop_Activate.
			StepTO( ending_B_Step_Dark );
			main.Action_Disadbled();
			player_SpriteName = player_SpriteName_Gun_Shoot;
			SpriteRefresh( ref player_Sprite , player_SpriteName , 3 );
			PosAddX( boss_Obj , ending_B_Shoot_B_Boss_Pos_X_Offset.PSS() );
			SpriteRefresh( ref boss_Sprite , boss_SpriteName_Die , 1 );
			PosSetX( shadow_Obj_Boss , -1.5f.PSS() );
			main.Effect_Activate( main.effect_Number_Cockpit_Blood_Boss_A , main.effect_State_Cockpit_Blood_Boss_A , (boss_Obj.PosX()+ending_B_Shoot_B_Effect_Pos_X_BaseOn_Boss.PSS()) , (boss_Obj.PosY()+ending_B_Shoot_B_Effect_Pos_Y_BaseOn_Boss.PSS()) , Gp.right , 0 );
			screen_Color_Obj.SetActive( true );
			screen_Color_Sprite.color = Color.black;
			Stop_Activate();
			sound.Play( sound.se_Gun_Fire_Indoor , ref sound.volume_Se_Gun_Fire_Indoor , sound_Se_Gun_Fire_Indoor_Volume_A );
		}
		else if (step == ending_B_Step_Shoot_B+3)
		{
			timer = ending_B_Shoot_B_Time_WaitTo_Look_Right;
		}
		else if (step == ending_B_Step_Walk_To_Door)
		{
			// The walk to the door uses the walk frame timing, and the camera move uses the same
			// duration as the player curves so both arrive together.
			StepNexT();
			main.Action_Disadbled();
			player_SpriteName = player_SpriteName_Walk_Front_Left;
			player_Sprite_Step = 1;
			player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
			player_Sprite_Timer = 0;
			player_Sprite_Time = player_Sprite_Time_Walk;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			player_Sprite_Is_Active = true;
			player_Pos_X_Standard = player_Obj.PosX();
			player_Pos_Y_Standard = player_Obj.PosY();
			player_Pos_X_Target = ending_B_Walk_To_Door_Player_Pos_X_Target.PSS();
			player_Pos_Y_Target = ending_B_Walk_To_Door_Player_Pos_Y_Target.PSS();
			player_Anim_Pos_X = AnimationCurve.Linear( 0 , player_Pos_X_Standard , ending_B_Walk_To_Door_Time , player_Pos_X_Target );
			player_Anim_Pos_Y = AnimationCurve.Linear( 0 , player_Pos_Y_Standard , ending_B_Walk_To_Door_Time , player_Pos_Y_Target );
			PosSetX( shadow_Obj_Player , -0.5f.PSS() );
			main.Camera_Animation( ending_B_Walk_To_Door_Time , ending_B_Walk_To_Door_Camera_Pos_X_Target.PSS() , ending_B_Walk_To_Door_Camera_Pos_Y_Target.PSS() , ending_B_Walk_To_Door_Camera_CameraSize_Target );
			Sound_Foot_Step_Activate( sound_Foot_Step_Time_Interval_Walk , sound_Se_Foot_Step_Volume_Walk );
		}
		else if (step == ending_B_Step_Open_Door)
		{
			// Opening the door hides the door, shows its light and raises the rain loop to its B
			// volume alongside the door sound.
			StepNexT();
			main.Action_Disadbled();
			player_SpriteName = player_SpriteName_Open_Door_Inside;
			player_Sprite_Step = 1;
			player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
			player_Sprite_Timer = 0;
			player_Sprite_Time = player_Sprite_Time_Standard;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			player_Sprite_Is_Active = true;
			door_Obj.SetActive( false );
			door_Light_Obj.SetActive( true );
			sound.VolumeSet( sound.bgs_Rain , ref sound.volume_Bgs_Rain , sound_Bgs_Rain_Volume_B );
			sound.Play( sound.se_Cockpit_Door_Open , ref sound.volume_Se_Cockpit_Door_Open , sound_Se_Cockpit_Door_Open_Volume );
		}
		else if (step == ending_B_Step_Open_Door+1)
		{
			timer = ending_B_Open_Door_Time_WaitTo_Leave;
		}
		else if (step == ending_C_Step_Untie_Girl)
		{
			// This untie mirrors ending A's and reuses ending_A_Untie_Girl_Player_Pos_X_Offset.
			StepNexT();
			main.Action_Disadbled();
			PosAddX( player_Obj , ending_A_Untie_Girl_Player_Pos_X_Offset.PSS() );
			step_Second = 1;
			player_SpriteName = player_SpriteName_Untie;
			player_Sprite_Step = step_Second;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			PosSetX( shadow_Obj_Player , -0.5f.PSS() );
			shadow_Sprite_Player.width = 138;
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == ending_C_Step_StandUp)
		{
			StepNexT();
			main.Action_Disadbled();
			PosAddX( player_Obj , ending_C_StandUp_Player_Pos_X_Offset.PSS() );
			step_Second = 1;
			player_SpriteName = player_SpriteName_Untie_StandUp;
			player_Sprite_Step = step_Second;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			PosSetX( shadow_Obj_Player , -1.5f.PSS() );
			shadow_Obj_Player_Girl.SetActive( true );
			// Once the separate girl object is hidden, a shadow for the girl is placed at offset
			// (6, -8) in PSS units with size 78 by 42.
			main.ShadowSet( shadow_Obj_Player_Girl , ref shadow_Sprite_Player_Girl , 6.PSS() , -8.PSS() , 78 , 42 );
			girl_Obj.SetActive( false );
			sound.Play( sound.se_Action_Big , ref sound.volume_Se_Action_Big , sound_Se_Action_Big_Volume_A );
		}
		else if (step == ending_C_Step_Hand)
		{
			StepNexT();
			main.Action_Disadbled();
			// This shows frame 5 of the stand-up sheet as a single held pose.
			step_Second = 5;
			player_SpriteName = player_SpriteName_Untie_StandUp;
			player_Sprite_Step = step_Second;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			sound.Play( sound.se_Action_Normal , ref sound.volume_Se_Action_Normal , sound_Se_Action_Normal_Volume_A );
		}
		else if (step == ending_C_Step_Walk_To_Door)
		{
			StepNexT();
			main.Action_Disadbled();
			player_SpriteName = player_SpriteName_Walk_With_Girl;
			player_Sprite_Step = 1;
			player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
			player_Sprite_Timer = 0;
			player_Sprite_Time = player_Sprite_Time_Walk;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			player_Sprite_Is_Active = true;
			player_Pos_X_Standard = player_Obj.PosX();
			player_Pos_Y_Standard = player_Obj.PosY();
			player_Pos_X_Target = ending_C_Walk_To_Door_Player_Pos_X_Target.PSS();
			player_Pos_Y_Target = ending_C_Walk_To_Door_Player_Pos_Y_Target.PSS();
			player_Anim_Pos_X = AnimationCurve.Linear( 0 , player_Pos_X_Standard , ending_C_Walk_To_Door_Time , player_Pos_X_Target );
			player_Anim_Pos_Y = AnimationCurve.Linear( 0 , player_Pos_Y_Standard , ending_C_Walk_To_Door_Time , player_Pos_Y_Target );
			PosSetX( shadow_Obj_Player_Girl , 5.PSS() );
			// The boss sprite is drawn one depth above the player during the walk out.
			boss_Sprite.depth = player_Sprite.depth + 1;
			// The camera reuses ending B's door targets but runs over ending C's walk time.
			main.Camera_Animation( ending_C_Walk_To_Door_Time , ending_B_Walk_To_Door_Camera_Pos_X_Target.PSS() , ending_B_Walk_To_Door_Camera_Pos_Y_Target.PSS() , ending_B_Walk_To_Door_Camera_CameraSize_Target );
			Sound_Foot_Step_Activate( sound_Foot_Step_Time_Interval_Walk , sound_Se_Foot_Step_Volume_Walk );
		}
		else if (step == ending_C_Step_Open_Door)
		{
			StepNexT();
			main.Action_Disadbled();
			step_Second = 1;
			// The sheet name is built from step_Second; with step_Second at 1 it becomes the base
			// name followed by "1_".
			player_SpriteName = player_SpriteName_With_Girl_Open_Door + step_Second + "_";
			player_Sprite_Step = 1;
			player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
			player_Sprite_Timer = 0;
			player_Sprite_Time = player_Sprite_Time_Door_With_Girl;
			SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			player_Sprite_Is_Active = true;
			door_Obj.SetActive( false );
			door_Light_Obj.SetActive( true );
			sound.VolumeSet( sound.bgs_Rain , ref sound.volume_Bgs_Rain , sound_Bgs_Rain_Volume_B );
			sound.Play( sound.se_Cockpit_Door_Open , ref sound.volume_Se_Cockpit_Door_Open , sound_Se_Cockpit_Door_Open_Volume );
		}
		else if (step == ending_C_Step_Open_Door+1)
		{
			timer = ending_C_Open_Door_Time_WaitTo_Look_Boss;
		}
		else if (step == ending_C_Step_Open_Door+2)
		{
			timer = ending_C_Open_Door_Time_Look_Boss;
		}
	}

	/// <summary>
	/// This only raises player_IsInputAdvance and never clears it; repeated calls have no further
	/// effect.
	/// </summary>
	private void Input_Advance()
	{
		if (!player_IsInputAdvance)
		{
			player_IsInputAdvance = true;
		}
	}

	/// <summary>
	/// Records the chosen button, disables every collider so a second choice cannot register, keeps
	/// and highlights the chosen button and hides the others. The loop runs to choose_Obj.Length,
	/// so choose_Collider, choose_Obj_Sprite and choose_Sprite must be at least that long.
	/// </summary>
	public void Cockpit_Input_Choose (int Id)
	{
		timer = 0;
		choose_Step++;
		choose_Id = Id;
		for (int a = 0 ; a < choose_Obj.Length ; a++)
		{
			choose_Collider[a].enabled = false;
			if (choose_Id == a)
			{
				ScaleSet( choose_Obj_Sprite[a] , choose_Select_Scale_Start );
				choose_Sprite[a].alpha = choose_Alpha_Max_Target;
			}
			else
			{
				choose_Obj[a].SetActive( false );
			}
		}
		sound.Play( sound.se_Tap , ref sound.volume_Se_Tap , sound_Se_Tap_Volume );
		// The branch depends on which choice step is active. An Id other than 0 or 1, or any other
		// step, leaves step unchanged after the buttons are already hidden.
		if (step == cockpit_D_Step_Choose_A+1)
		{
			if (Id == 0)
			{
				// Choosing 0 at the first choice sets Gp.secret_Key_4, and choosing 1 at the
				// second choice sets Gp.secret_Key_5; each sets step directly and freezes the
				// player frame.
				Gp.secret_Key_4 = 1;
				step = cockpit_D_Step_Walk_To_Gun;
				player_Sprite_Step = 1;
				SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
				player_Sprite_Is_Active = false;
			}
			else if (Id == 1)
			{
				step = ending_A_Step_Start;
				player_Sprite_Step = 2;
				SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
				player_Sprite_Is_Active = false;
			}
		}
		else if (step == cockpit_D_Step_Choose_B+1)
		{
			if (Id == 0)
			{
				step = ending_B_Step_Start;
				player_Sprite_Step = 1;
				SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
				player_Sprite_Is_Active = false;
			}
			else if (Id == 1)
			{
				Gp.secret_Key_5 = 1;
				step = ending_C_Step_Start;
				player_Sprite_Step = 2;
				SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
				player_Sprite_Is_Active = false;
			}
		}
	}

	/// <summary>
	/// The pause button is always activated and tinted white. Only its alpha depends on Gp.is_UI:
	/// it is ui_Alpha when on and 0 when off.
	/// </summary>
	private void UI_Init()
	{
		main.ui_Obj_Button_Pause.SetActive( true );
		main.ui_Sprite_Button_Pause.color = Color.white;
		if (Gp.is_UI)
		{
			main.ui_Sprite_Button_Pause.alpha = ui_Alpha;
		}
		else
		{
			main.ui_Sprite_Button_Pause.alpha = 0;
		}
	}

	private void Screen_Color_Disadbled()
	{
		screen_Color_Obj.SetActive( false );
	}

	private void Screen_Color_Activate (Color Color , float Alpha)
	{
		screen_Color_Obj.SetActive( true );
		screen_Color_Sprite.color = Color;
		screen_Color_Sprite.alpha = Alpha;
	}
	
	/// <summary>
	/// This resets the background to the origin and starts the scroll.
	/// </summary>
	private void Background_Init()
	{
		bg_obj.transform.localPosition = Vector3.zero;
		bg_Scroll_Is_Active = true;
	}

	/// <summary>
	/// Moves the background left each frame by bg_Scroll_Speed scaled with TiMe. Past
	/// -bg_Loop_Distance it adds the distance back and keeps the overshoot; for example, with a
	/// loop distance of 10, an X of -10.3 becomes -0.3.
	/// </summary>
	private void Background_Update()
	{
		if (bg_Scroll_Is_Active)
		{
			PosAddX( bg_obj , (bg_Scroll_Speed.PSS()).TiMe()*-1 );
			if (bg_obj.PosX() <= bg_Loop_Distance.PSS()*-1)
			{
				PosAddX( bg_obj , bg_Loop_Distance.PSS() );
			}
		}
	}

	/// <summary>
	/// Restores the cockpit to its base state: no tilt, door shown and its light hidden, foreground
	/// at its standard Y, every light on at standard alpha, sway restarted from 0 and a grayscale
	/// shadow.
	/// </summary>
	private void Cockpit_Init()
	{
		object_Obj.transform.localEulerAngles = Vector3.zero;
		door_Obj.SetActive( true );
		door_Light_Obj.SetActive( false );
		PosSetY( frontground_Obj , frontground_Pos_Y_Standard.PSS() );
		for (int a = 0 ; a < light_Obj.Length ; a++)
		{
			light_Obj[a].SetActive( true );
			light_Sprite[a].alpha = light_Alpha_Standard;
		}
		cockpit_Flutter_Is_Active = true;
		cockpit_Flutter_Timer = 0;
		shadow_Sprite.color = cockpit_Shadow_Color_Grayscale;
	}

	/// <summary>
	/// TimerReturn wraps the sway timer by cockpit_Flutter_Time. The same time value drives both
	/// the tilt curve and the foreground Y offset, which is added to the standard Y before PSS.
	/// </summary>
	private void Cockpit_Flutter_Update()
	{
		if (cockpit_Flutter_Is_Active)
		{
			cockpit_Flutter_Timer += Time.deltaTime;
			TimerReturn( ref cockpit_Flutter_Timer , cockpit_Flutter_Time );
			AngleSet( object_Obj , cockpit_Flutter_Anim_Angle.Evaluate(cockpit_Flutter_Timer) );
			PosSetY( frontground_Obj , (frontground_Pos_Y_Standard+frontground_Anim_Pos_Y.Evaluate(cockpit_Flutter_Timer)).PSS() );
		}
	}

	/// <summary>
	/// Only stops Light_Update; the lights and overlay stay in whatever on or off state they were
	/// last left in.
	/// </summary>
	private void Light_Disadbled()
	{
		light_Is_Active = false;
	}

	private void Light_On()
	{
		screen_Color_Obj.SetActive( false );
		for (int a = 0 ; a < light_Obj.Length ; a++)
		{
			light_Obj[a].SetActive( true );
		}
	}

	/// <summary>
	/// Off shows a black overlay at light_Alpha_Off and hides every light; Light_On hides the
	/// overlay and shows the lights.
	/// </summary>
	private void Light_Off()
	{
		screen_Color_Obj.SetActive( true );
		screen_Color_Sprite.color = Color.black;
		screen_Color_Sprite.alpha = light_Alpha_Off;
		for (int a = 0 ; a < light_Obj.Length ; a++)
		{
			light_Obj[a].SetActive( false );
		}
	}

	/// <summary>
	/// A flash always begins in the off phase with its step and timer cleared, before the update is
	/// enabled.
	/// </summary>
	private void Light_Flash()
	{
		light_Step = 0;
		light_Timer = 0;
		Light_Off();
		light_Is_Active = true;
	}

	private void Light_Update()
	{
		if (light_Is_Active)
		{
			light_Timer += Time.deltaTime;
			if (light_Timer >= light_Time)
			{
				// Subtracting light_Time rather than zeroing keeps the leftover time, so the
				// toggle period does not drift with frame length.
				light_Timer -= light_Time;
				if (light_Step == 0)
				{
					light_Step++;
					Light_On();
					// Each on phase tilts the camera pivot by a random positive angle up to
					// light_Angle_Offset, and each off phase tilts it by a random negative one.
					AngleSet( main.camera_Obj_Object_pivot , Random.Range( 0f , light_Angle_Offset ) );
				}
				else
				{
					light_Step = 0;
					Light_Off();
					AngleSet( main.camera_Obj_Object_pivot , Random.Range( 0f , light_Angle_Offset )*-1 );
				}
			}
		}
	}

	/// <summary>
	/// Gp.color_Mode values 0 to 5 pick a tint; any other value leaves light_Color as it was
	/// before.
	/// </summary>
	private void Object_Color_Init()
	{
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
		// Only RGB is replaced here; each sprite's own alpha is read back and kept.
		for (int a = 0 ; a < bg_Light_Sprite.Length ; a++)
		{
			bg_Light_Sprite[a].color = new Color( light_Color.r , light_Color.g , light_Color.b , bg_Light_Sprite[a].alpha );
		}
		door_Light_Sprite.color = new Color( light_Color.r , light_Color.g , light_Color.b , door_Light_Sprite.alpha );
		for (int a = 0 ; a < light_Sprite.Length ; a++)
		{
			light_Sprite[a].color = new Color( light_Color.r , light_Color.g , light_Color.b , light_Sprite[a].alpha );
		}
	}
}
