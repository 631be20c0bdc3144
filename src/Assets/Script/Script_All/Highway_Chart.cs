/*
 * Runs the highway scene as one state machine. Chart_Update tests the integer step against named
 * step constants, and each branch waits for timer to pass a duration or moves an object toward a
 * target. It then changes step through StepTO or StepNexT and starts the next camera move, sprite,
 * sound or effect. Many branches split on player_IsInputAdvance: a stored tap starts the next
 * action at once, otherwise main.Action_Activate starts its cue and the chart parks on a step that
 * has no branch here. Camera moves always run as Camera_Animation_*, then Camera_Refresh_*(timer)
 * while timer is below that duration, then Camera_Target_*.
 */
using UnityEngine;

// 公路的流程（A ~ E）。點擊的等待與開關在 Input_Began，其餘的時間與動作在這裡。
public partial class Highway : MyBehaviour {

	/// <summary>
	/// Duration of the current jump, set by Player_Jump_Set. Player_Jump_Refresh divides timer by
	/// it to place the straight-line part of the vertical path, so it must be set, and non-zero,
	/// before any refresh.
	/// </summary>
	float player_Jump_Time ;														// 角色跳躍的時間。

	/// <summary>
	/// At most one branch runs per call, chosen by step, because every branch is an else-if. A step
	/// changed inside a branch is first handled on the following call, never in the same one.
	/// </summary>
	void Chart_Update () {

		// ---------- 開場 ---------- //
		if ( step == step_Startup ) {
			TiMerRun () ;
			// Startup holds until timer reaches time_WaitTo_Start. StepNexT then receives that
			// same duration, as every timed wait below does when it leaves.
			if ( timer >= time_WaitTo_Start ) {
				StepNexT ( time_WaitTo_Start ) ;

				Sound_Rain_Activate () ;
			}
		}
		// 漸入。
		else if ( step == step_Startup + 1 ) {
			// The fade sprite's alpha drops by fade_Speed_In per second, so with a speed of 2 an
			// opaque fade clears in half a second. The new alpha is written back only while it is
			// still positive, and the last frame writes exactly 0.
			float alpha = main.fade_Sprite.alpha - TiMe ( fade_Speed_In ) ;
			if ( alpha <= 0 ) {
				StepTO ( step_Highway_A_PlayerAppear, 0 ) ;

				main.fade_Sprite.alpha = 0 ;
				// The fade object is switched off, and UI touches are allowed, only once the
				// picture is fully visible.
				main.fade_Obj.SetActive ( false ) ;
				main.is_CanTouchUI = true ;

				// This size animation uses the same duration the next step waits on. That step
				// refreshes the size from timer and snaps it to the target when the wait ends.
				main.Camera_Animation_CameraSize ( highway_A_PlayerAppear_Time_WaitTo_ZoomIn, highway_A_PlayerAppear_WaitTo_ZoomIn_Camera_CameraSize ) ;
			}
			else {
				main.fade_Sprite.alpha = alpha ;
			}
		}

		// ---------- 公路 A - 瑪莉亞與白矓隼人出場 ---------- //
		else if ( step == step_Highway_A_PlayerAppear ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Time_WaitTo_ZoomIn ) {
				StepTO ( highway_A_PlayerAppear_Step_ZoomIn, highway_A_PlayerAppear_Time_WaitTo_ZoomIn ) ;

				// The size is snapped to its target before the new position and size animations
				// start, so the new curves begin from the finished value.
				main.Camera_Target_CameraSize () ;

				// 畫面從天空降到公路，背景漸漸加速。
				main.Camera_Animation_PosY ( highway_A_PlayerAppear_Time_ZoomIn, PSS ( highway_A_PlayerAppear_Camera_Pos_Y_A ) ) ;
				main.Camera_Animation_CameraSize ( highway_A_PlayerAppear_Time_ZoomIn, highway_A_PlayerAppear_CameraSize_ZoomIn ) ;
				// The background speed ramps linearly from the startup speed to the normal speed
				// over the zoom time. The next step evaluates it with timer.
				highway_A_PlayerAppear_Anim_BgScrollSpeed = AnimationCurve.Linear ( 0, bg_Scroll_Speed_Startup, highway_A_PlayerAppear_Time_ZoomIn, bg_Scroll_Speed_Normal ) ;
			}
			else {
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
		}
		// 畫面聚焦。
		else if ( step == highway_A_PlayerAppear_Step_ZoomIn ) {
			TiMerRun () ;
			// While the zoom runs, camera Y, camera size and background speed are all read from
			// the one timer. When it ends, each is set to its end value, so none is left at a
			// partial value.
			if ( timer < highway_A_PlayerAppear_Time_ZoomIn ) {
				main.Camera_Refresh_PosY ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
				bg_Scroll_Speed = highway_A_PlayerAppear_Anim_BgScrollSpeed.Evaluate ( timer ) ;
			}
			else {
				StepNexT ( highway_A_PlayerAppear_Time_ZoomIn ) ;

				main.Camera_Target_PosY () ;
				main.Camera_Target_CameraSize () ;
				bg_Scroll_Speed = bg_Scroll_Speed_Normal ;

				// 摩托車由遠而近。
				sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, highway_A_PlayerAppear_Time_WaitTo_PlayerAppear * highway_A_PlayerAppear_Sound_Appear_Time_Rate, 0f, sound_Se_Motor_Engine_Volume_Far, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine ) ;
				sound.Play ( sound.se_Motor_Engine ) ;
			}
		}
		// 摩托車移動到白矓隼人出場。
		else if ( step == highway_A_PlayerAppear_Step_ZoomIn + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Time_WaitTo_PlayerAppear ) {
				StepTO ( highway_A_PlayerAppear_Step_PlayerAppear, highway_A_PlayerAppear_Time_WaitTo_PlayerAppear ) ;

				player_Motor_Obj.SetActive ( true ) ;
				// Positions here are in pixel units and go through PSS before use, as do almost
				// all positions in this file.
				PosSet ( player_Motor_Obj, PSS ( highway_A_PlayerAppear_Pos_X ), PSS ( highway_A_PlayerAppear_Pos_Y ) ) ;
				ScaleSet ( player_Motor_Obj, 1 ) ;

				player_Motor_Sprite_Is_Active = true ;
				player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body_Player ;
				player_Motor_SpriteName_WheelEffect = player_Motor_SpriteName_WheelEffect_Highway ;
				SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
				SpriteRefresh ( ref player_Motor_Sprite_Wheel, player_Motor_SpriteName_Wheel, vehicle_Sprite_Step ) ;
				SpriteRefresh ( ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step ) ;
				// The wheel-effect alpha is held as a 0–255 value and divided by 0xFF to give the
				// sprite's 0–1 alpha. A stored 128 gives about 0.5.
				player_Motor_Sprite_WheelEffect.alpha = vehicle_WheelEffect_Alpha_Highway / 0xFF ;

				// The wheel is drawn 10 depth units below the body and the wheel effect 10 above
				// it, so the three layers keep their order whatever base depth is used. Here the
				// base is the back depth.
				player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Back ;
				player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10 ;
				player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10 ;

				// The light starts dark. The MotorLight steps raise it after the motorcycle stops.
				player_Motor_Light_Alpha = 0 ;
				player_Motor_Sprite_Light.alpha = player_Motor_Light_Alpha ;

				player_Motor_Effect_Alpha = player_Motor_Effect_Alpha_Max ;
				main.effect_Motor_Alpha = player_Motor_Effect_Alpha ;
				player_Motor_Effect_Timer = 0 ;
				player_Motor_Effect_Is_Active = true ;

				// The afterimage state is reset before the move starts, so the afterimage timer in
				// the next step starts clean.
				Player_ResidueShadow_Init ( player_ResidueShadow_MoveSpeed_PlayerAppear ) ;

				main.Camera_Animation_CameraSize ( highway_A_PlayerAppear_Time, highway_A_PlayerAppear_Camera_CameraSize ) ;

				sound.Play ( sound.se_Motor_Through_A, ref sound.volume_Se_Motor_Through_A, sound_Se_Motor_Through_A_Volume ) ;
				sound.Play ( sound.se_Motor_Appear, ref sound.volume_Se_Motor_Appear, sound_Se_Motor_Appear_Volume_A ) ;
				sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, highway_A_PlayerAppear_Time, sound.volume_Se_Motor_Engine, sound_Se_Motor_Engine_Volume_Standard, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine ) ;
			}
		}
		// 出場。
		else if ( step == highway_A_PlayerAppear_Step_PlayerAppear ) {
			TiMerRun () ;

			// The motorcycle moves right at a fixed speed per second. The last step is clamped to
			// the target X, and afterimages are spawned only while it is still moving.
			float x = PosX ( player_Motor_Obj ) + TiMe ( highway_A_PlayerAppear_MoveSpeed ) ;
			if ( x < PSS ( highway_A_PlayerAppear_Pos_X_Target ) ) {
				PosSetX ( player_Motor_Obj, x ) ;
				Player_ResidueShadow_Timer ( PosX ( player_Motor_Obj ), PosY ( player_Motor_Obj ), player_Motor_Obj, player_Motor_Sprite_Body.spriteName, player_Motor_Sprite_Body.width, player_Motor_Sprite_Body.height, player_Motor_Sprite_Body.depth - 1 ) ;
			}
			else {
				PosSetX ( player_Motor_Obj, PSS ( highway_A_PlayerAppear_Pos_X_Target ) ) ;
			}

			// The step ends only when both the size animation time has passed and the motorcycle
			// has reached its target, whichever comes later.
			if ( timer < highway_A_PlayerAppear_Time ) {
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else if ( PosX ( player_Motor_Obj ) >= PSS ( highway_A_PlayerAppear_Pos_X_Target ) ) {
				StepTO ( highway_A_PlayerAppear_Step_PlayerAppear_MotorLight, 0 ) ;

				main.Camera_Target_CameraSize () ;
				// The raindrop margin scales with the camera's orthographic size and is rounded to
				// an int, so it is recomputed after each camera size settles. A margin factor of
				// 1.5 at size 4 gives 6.
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
			}
		}
		// 摩托車燈光亮度上升。
		else if ( step == highway_A_PlayerAppear_Step_PlayerAppear_MotorLight ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Time_WaitTo_MotorLight ) {
				StepNexT ( highway_A_PlayerAppear_Time_WaitTo_MotorLight ) ;

				Player_Motor_Light_Activate () ;
			}
		}
		else if ( step == highway_A_PlayerAppear_Step_PlayerAppear_MotorLight + 1 ) {
			// This step does not use timer. Alpha rises by target × rate per second, so with a
			// rate of 2 the light reaches the target in half a second and is then clamped to it.
			player_Motor_Light_Alpha += TiMe ( highway_A_PlayerAppear_MotorLight_Alpha_Target * highway_A_PlayerAppear_MotorLight_Alpha_Speed_Rate ) ;
			if ( player_Motor_Light_Alpha >= highway_A_PlayerAppear_MotorLight_Alpha_Target ) {
				StepTO ( highway_A_PlayerAppear_Step_Name, 0 ) ;

				player_Motor_Light_Alpha = highway_A_PlayerAppear_MotorLight_Alpha_Target ;
			}
		}
		// 角色登場與角色名稱。
		else if ( step == highway_A_PlayerAppear_Step_Name ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Time_WaitTo_Name ) {
				StepNexT ( highway_A_PlayerAppear_Time_WaitTo_Name ) ;

				// The camera pivot's X is stored now so the thunder shot can go back to it after
				// the name shot has moved the camera.
				highway_A_PlayerAppear_Thunder_Camera_Pos_X = PosX ( main.camera_Obj_Object_pivot ) ;

				name_Obj.SetActive ( true ) ;
				// The name's real Y scale is read before it is squashed to 0. The scale curve then
				// grows from 0 back to that value, so the name opens vertically over the start
				// time.
				name_Scale_Y_Target = ScaleY ( name_Obj ) ;
				name_Anim_Scale_Y = AnimationCurve.Linear ( 0, 0, highway_A_PlayerAppear_Name_Time_Anim_Start, name_Scale_Y_Target ) ;
				ScaleSetY ( name_Obj, 0 ) ;

				main.Camera_Animation ( highway_A_PlayerAppear_Name_Time_Anim_Start, PSS ( highway_A_PlayerAppear_Name_Camera_Pos_X ), PSS ( highway_A_PlayerAppear_Name_Camera_Pos_Y ), highway_A_PlayerAppear_Name_CameraSize ) ;
				main.Camera_Animation_Angle ( highway_A_PlayerAppear_Name_Time_Anim_Start, 0, highway_A_PlayerAppear_Name_Angle ) ;

				// 慢動作。
				main.bg_Time_Scale = highway_A_PlayerAppear_Name_BgTimeScale ;

				// The background music starts together with the name, while the rain and engine
				// sounds fade to the quieter name-shot volumes over the same opening time.
				Sound_Bgm_Activate () ;
				sound.Fade_Activate ( ref sound.isFade_Bgs_Rain, highway_A_PlayerAppear_Name_Time_Anim_Start, sound.volume_Bgs_Rain, highway_A_PlayerAppear_Name_Sound_Volume_Bgs_Rain, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain ) ;
				sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, highway_A_PlayerAppear_Name_Time_Anim_Start, sound.volume_Se_Motor_Engine, sound_Se_Motor_Engine_Volume_Name, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine ) ;
				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A ) ;
			}
		}
		else if ( step == highway_A_PlayerAppear_Step_Name + 1 ) {
			TiMerRun () ;
			if ( timer < highway_A_PlayerAppear_Name_Time_Anim_Start ) {
				// Name scale, camera position and size, and camera angle are all evaluated with
				// the one timer until the opening time ends. They are then fixed at their targets.
				ScaleSetY ( name_Obj, name_Anim_Scale_Y.Evaluate ( timer ) ) ;
				main.Camera_Refresh ( timer ) ;
				main.Camera_Refresh_Angle ( timer ) ;
			}
			else {
				StepNexT ( highway_A_PlayerAppear_Name_Time_Anim_Start ) ;

				ScaleSetY ( name_Obj, name_Scale_Y_Target ) ;
				main.Camera_Target () ;
				main.Camera_Target_Angle () ;
			}
		}
		// 角色名稱顯示中。
		else if ( step == highway_A_PlayerAppear_Step_Name + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Name_Time ) {
				StepNexT ( highway_A_PlayerAppear_Name_Time ) ;

				// A reverse curve closes the name from its full Y scale back to 0 over the end
				// time.
				name_Anim_Scale_Y = AnimationCurve.Linear ( 0, name_Scale_Y_Target, highway_A_PlayerAppear_Name_Time_Anim_End, 0 ) ;

				// The camera heads back to the X stored before the name shot, at the thunder Y and
				// first thunder size. The angle animates from the name angle back to 0.
				main.Camera_Animation ( highway_A_PlayerAppear_Name_Time_Anim_End, highway_A_PlayerAppear_Thunder_Camera_Pos_X, PSS ( highway_A_PlayerAppear_Thunder_Camera_Pos_Y ), highway_A_PlayerAppear_Thunder_CameraSize_A ) ;
				main.Camera_Animation_Angle ( highway_A_PlayerAppear_Name_Time_Anim_End, highway_A_PlayerAppear_Name_Angle, 0 ) ;

				sound.Fade_Activate ( ref sound.isFade_Bgs_Rain, highway_A_PlayerAppear_Name_Time_Anim_End, sound.volume_Bgs_Rain, sound_Bgs_Rain_Volume, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain ) ;
				sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, highway_A_PlayerAppear_Name_Time_Anim_End, sound.volume_Se_Motor_Engine, sound_Se_Motor_Engine_Volume_Standard, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine ) ;
			}
			else {
				// While the name shows, the camera size is the name-shot size plus a curve offset
				// evaluated at timer, so the size moves without a stored animation.
				main.camera_Object.orthographicSize = highway_A_PlayerAppear_Name_CameraSize + highway_A_PlayerAppear_Name_Anim_Camera_CameraSize.Evaluate ( timer ) ;
			}
		}
		else if ( step == highway_A_PlayerAppear_Step_Name + 3 ) {
			TiMerRun () ;
			if ( timer < highway_A_PlayerAppear_Name_Time_Anim_End ) {
				ScaleSetY ( name_Obj, name_Anim_Scale_Y.Evaluate ( timer ) ) ;
				main.Camera_Refresh ( timer ) ;
				main.Camera_Refresh_Angle ( timer ) ;
				// The background time scale climbs linearly from the slow value to 1 over the
				// closing time. With a slow value of 0.2, at half time it is 0.2 + 0.8 × 0.5 =
				// 0.6.
				main.bg_Time_Scale = highway_A_PlayerAppear_Name_BgTimeScale + ( 1 - highway_A_PlayerAppear_Name_BgTimeScale ) * timer / highway_A_PlayerAppear_Name_Time_Anim_End ;
			}
			else {
				StepTO ( highway_A_PlayerAppear_Step_Thunder, highway_A_PlayerAppear_Name_Time_Anim_End ) ;

				Name_Disadbled () ;
				main.Camera_Target () ;
				main.Camera_Target_Angle () ;
				// The scale is set to exactly 1 at the end, because the formula above stops just
				// short of it.
				main.bg_Time_Scale = 1 ;

				sound.Play ( sound.se_Thunder_Ready, ref sound.volume_Se_Thunder_Ready, sound_Se_Thunder_Ready_Volume ) ;
			}
		}
		// 落雷。
		else if ( step == highway_A_PlayerAppear_Step_Thunder ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Time_WaitTo_Thunder ) {
				StepNexT ( highway_A_PlayerAppear_Time_WaitTo_Thunder ) ;

				// The flash is the full-screen colour sprite shown white at full alpha. It then
				// fades on its own in the next step.
				main.screen_Color_Obj.SetActive ( true ) ;
				main.screen_Color_Sprite.color = Color.white ;
				main.screen_Color_Sprite.alpha = 1 ;

				// The camera jumps at once to the thunder Y and first size, then animates to the
				// second size while it shakes.
				PosSetY ( main.camera_Obj_Object_pivot, PSS ( highway_A_PlayerAppear_Thunder_Camera_Pos_Y ) ) ;
				main.camera_Object.orthographicSize = highway_A_PlayerAppear_Thunder_CameraSize_A ;
				main.Camera_Animation_CameraSize ( highway_A_PlayerAppear_Time_Thunder, highway_A_PlayerAppear_Thunder_CameraSize_B ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_1 ) ;

				sound.Play ( sound.se_Thunder, ref sound.volume_Se_Thunder, sound_Se_Thunder_Volume ) ;
			}
		}
		else if ( step == highway_A_PlayerAppear_Step_Thunder + 1 ) {
			TiMerRun () ;

			// The flash fades at a fixed alpha speed and switches itself off at 0. The step leaves
			// only when the size animation is over and the flash object is inactive, so both must
			// finish.
			if ( main.screen_Color_Obj.activeSelf ) {
				main.screen_Color_Sprite.alpha -= TiMe ( highway_A_PlayerAppear_Thunder_Alpha_Speed ) ;
				if ( main.screen_Color_Sprite.alpha <= 0 ) {
					main.screen_Color_Sprite.alpha = 0 ;
					main.screen_Color_Obj.SetActive ( false ) ;
				}
			}

			if ( timer < highway_A_PlayerAppear_Time_Thunder ) {
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else if ( main.screen_Color_Obj.activeSelf == false ) {
				StepTO ( highway_A_PlayerAppear_Step_ZoomOut, 0 ) ;

				main.Camera_Target_CameraSize () ;
			}
		}
		// 畫面縮小。
		else if ( step == highway_A_PlayerAppear_Step_ZoomOut ) {
			TiMerRun () ;
			if ( timer >= highway_A_PlayerAppear_Time_WaitTo_ZoomOut ) {
				StepNexT ( highway_A_PlayerAppear_Time_WaitTo_ZoomOut ) ;

				// The zoomed-out camera Y is the thunder Y scaled by the ratio of the two sizes,
				// which keeps the same framing. A thunder Y of 2 at size 4, zoomed out to size 6,
				// gives 3.
				highway_A_PlayerAppear_Camera_Pos_Y_B = highway_A_PlayerAppear_Thunder_Camera_Pos_Y * highway_A_PlayerAppear_CameraSize_ZoomOut / highway_A_PlayerAppear_Thunder_CameraSize_B ;

				main.Camera_Animation_PosY ( highway_A_PlayerAppear_Time_ZoomOut, PSS ( highway_A_PlayerAppear_Camera_Pos_Y_B ) ) ;
				main.Camera_Animation_CameraSize ( highway_A_PlayerAppear_Time_ZoomOut, highway_A_PlayerAppear_CameraSize_ZoomOut ) ;

				// 休旅車在前方。
				car_A_Obj.SetActive ( true ) ;
				// The SUV is placed exactly the jump distance ahead of the motorcycle's resting X,
				// so the later jump from the motorcycle lands on it.
				PosSetX ( car_A_Obj, PSS ( highway_A_PlayerAppear_Pos_X_Target ) + PSS ( highway_A_Motor_JumpToCarA_Pos_X_Distance ) ) ;
				car_A_Sprite_IsActive = true ;
			}
		}
		else if ( step == highway_A_PlayerAppear_Step_ZoomOut + 1 ) {
			TiMerRun () ;
			if ( timer < highway_A_PlayerAppear_Time_ZoomOut ) {
				main.Camera_Refresh_PosY ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_A_Motor_Step_PlayerStandUp, highway_A_PlayerAppear_Time_ZoomOut ) ;

				main.Camera_Target_PosY () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				// The action cue starts as the chart enters the PlayerStandUp wait. The long delay
				// and slow flash leave the player time before the zoom below.
				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 A - 白矓隼人在摩托車上起身 ---------- //
		// 等待點擊，太久沒有點擊就把畫面放大到角色。
		else if ( step == highway_A_Motor_Step_PlayerStandUp ) {
			TiMerRun () ;
			// With no change of step before this wait ends, the camera moves toward the player.
			// Zoom_In + 1 has no branch here, so the zoomed shot holds there.
			if ( timer >= highway_A_Motor_Time_WaitTo_Zoom_In ) {
				StepTO ( highway_A_Motor_Step_Zoom_In, highway_A_Motor_Time_WaitTo_Zoom_In ) ;

				main.Camera_Animation_PosY ( highway_A_Motor_Zoom_In_Time, PSS ( highway_A_Motor_Zoom_In_Camera_Pos_Y_Target ) ) ;
				main.Camera_Animation_CameraSize ( highway_A_Motor_Zoom_In_Time, highway_A_Motor_Zoom_In_Camera_CameraSize_Target ) ;
			}
		}
		else if ( step == highway_A_Motor_Step_Zoom_In ) {
			TiMerRun () ;
			if ( timer < highway_A_Motor_Zoom_In_Time ) {
				main.Camera_Refresh_PosY ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepNexT ( highway_A_Motor_Zoom_In_Time ) ;

				main.Camera_Target_PosY () ;
				main.Camera_Target_CameraSize () ;
			}
		}
		// 畫面縮回（點擊後）。
		else if ( step == highway_A_Motor_Step_Zoom_In + 2 ) {
			TiMerRun () ;
			if ( timer < highway_A_Motor_Zoom_In_Time_Zoom_Out ) {
				main.Camera_Refresh_PosY ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_A_Motor_Step_PlayerStandUp + 1, highway_A_Motor_Zoom_In_Time_Zoom_Out ) ;

				main.Camera_Target_PosY () ;
				main.Camera_Target_CameraSize () ;
			}
		}
		// 起身 → 蹲下 → 站上摩托車。
		else if ( step == highway_A_Motor_Step_PlayerStandUp + 1 ) {
			TiMerRun () ;
			// Waits through the whole stand-up animation, frame interval × frame count, so 6
			// frames at 0.1 s take 0.6 s. StepNexT gets 0 here rather than the elapsed time.
			if ( timer >= Gp.time_Sprite_Action_Interval * player_Sprite_Step_Max_Movement_StandUp_Motor_A ) {
				StepNexT ( 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_StandUp_Motor_Squat, player_Sprite_Step_Max_Movement_StandUp_Motor_Squat, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_A_Motor_Step_PlayerStandUp + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_A_Motor_Time_Squat ) {
				StepNexT ( 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_StandUp_Motor_B, player_Sprite_Step_Max_Movement_StandUp_Motor_B, player_Sprite_Time_Standard ) ;

				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		else if ( step == highway_A_Motor_Step_PlayerStandUp + 3 ) {
			TiMerRun () ;
			if ( timer >= Gp.time_Sprite_Action_Interval * player_Sprite_Step_Max_Movement_StandUp_Motor_B ) {
				// The player is placed at a fixed local offset on the motorcycle before the
				// stand-on frames start.
				player_Obj.transform.localPosition = highway_A_Motor_Vector3_PlayerStandOn ;
				Player_Sprite_Set ( player_SpriteName_Movement_StandOn_Motor, player_Sprite_Step_Max_Movement_StandOn_Motor, player_Sprite_Time_Standard ) ;

				// A stored tap goes straight to the jump through Player_Jump_Prepare, which also
				// clears the flag. Otherwise the chart parks on highway_A_Motor_Step_Jump with the
				// action cue running.
				if ( player_IsInputAdvance ) {
					Player_Jump_Prepare ( highway_A_Motor_Step_JumpToCarA, player_SpriteName_Movement_Jump_Prepare_Motor, player_Sprite_Step_Max_Movement_Jump_Prepare_Motor ) ;
				}
				else {
					StepTO ( highway_A_Motor_Step_Jump, 0 ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 跳往休旅車。
		else if ( step == highway_A_Motor_Step_JumpToCarA ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				// The player is moved to object coordinates first, so the target below is the
				// player's object-space position plus the fixed jump distance.
				Player_Leave_Motor () ;

				highway_A_Motor_JumpToCarA_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_Motor_JumpToCarA_Pos_X_Distance ) ;
				highway_A_Motor_JumpToCarA_Pos_Y_Target = PosY ( player_Obj ) + PSS ( highway_A_Motor_JumpToCarA_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_A_Motor_JumpToCarA_Pos_X_Target, highway_A_Motor_JumpToCarA_Pos_Y_Target, player_Time_Jump ) ;

				// 場景水平同步。
				bg_SyncPlayer_Obj_Player = player_Obj ;
				bg_SyncPlayer_Obj_Parent = object_Obj ;
				bg_SyncPlayer_Pos_X_Offset = 0 ;
				bg_Is_Pos_X_SyncPlayer = true ;
			}
		}
		else if ( step == highway_A_Motor_Step_JumpToCarA + 1 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				// Each jump passes its own Y curve, which adds the arc above the straight line
				// from start to target.
				Player_Jump_Refresh ( highway_A_Motor_Anim_JumpToCarA_Pos_Y ) ;
			}
			else {
				StepTO ( highway_A_Car_A_Step_Squat, player_Time_Jump ) ;

				// Landing snaps to the stored target and shakes the body passed in, so it must be
				// the vehicle the player lands on.
				Player_Landing ( car_A_Obj_Body ) ;
				Player_Sprite_Set ( player_SpriteName_Movement_Squat_A, player_Sprite_Step_Max_Movement_Squat_A, player_Sprite_Time_Standard ) ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 A - 休旅車 ---------- //
		else if ( step == highway_A_Car_A_Step_Squat ) {
			TiMerRun () ;
			if ( timer >= highway_A_Car_A_Time_Landing ) {
				Player_Sprite_Set ( player_SpriteName_Other_Mobile_Stand, player_Sprite_Step_Max_Other_Mobile_Stand, player_Sprite_Time_Standard ) ;

				// A stored tap skips the stand-up wait. The flow goes straight to StandUp + 1 and
				// starts the phone animation, and the flag is cleared so the same tap is not used
				// again.
				if ( player_IsInputAdvance ) {
					StepTO ( highway_A_Car_A_Step_StandUp + 1, 0 ) ;

					player_IsInputAdvance = false ;
					Player_Mobile_Reclaim_Motor () ;
				}
				else {
					StepTO ( highway_A_Car_A_Step_StandUp, 0 ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 休旅車駕駛起來，開始減速。太久沒有點擊就把畫面放大。
		else if ( step == highway_A_Car_A_Step_StandUp ) {
			TiMerRun () ;
			if ( timer >= highway_A_Car_A_StandUp_Time_WaitTo_Zoom_In ) {
				StepTO ( highway_A_Car_A_Step_Squat_Zoom_In, highway_A_Car_A_StandUp_Time_WaitTo_Zoom_In ) ;

				// Background X sync is switched off during this zoom so the camera can move to a
				// fixed X. The zoom-out step switches it back on.
				bg_Is_Pos_X_SyncPlayer = false ;
				main.Camera_Animation_PosX ( highway_A_Car_A_Squat_Zoom_In_Time, PSS ( highway_A_Car_A_Squat_Zoom_In_Pos_X_Target ) ) ;
				main.Camera_Animation_CameraSize ( highway_A_Car_A_Squat_Zoom_In_Time, highway_A_Car_A_Squat_Zoom_In_CameraSize ) ;
			}
		}
		else if ( step == highway_A_Car_A_Step_Squat_Zoom_In ) {
			TiMerRun () ;
			if ( timer < highway_A_Car_A_Squat_Zoom_In_Time ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepNexT ( highway_A_Car_A_Squat_Zoom_In_Time ) ;

				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
			}
		}
		// 拿出手機（點擊後）。
		else if ( step == highway_A_Car_A_Step_StandUp + 1 ) {
			TiMerRun () ;
			// The phone animation is waited out by frame count before the reclaim begins.
			if ( timer >= Gp.time_Sprite_Action_Interval * player_Sprite_Step_Max_Other_Mobile_Reclaim_Motor ) {
				StepTO ( highway_A_Car_A_Step_ReclaimMotor, 0 ) ;

				// Action_Activate with a delay of 0 and the normal flash is the form used when the
				// cue must start at once.
				main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
			}
		}
		else if ( step == highway_A_Car_A_Step_Squat_Zoom_In + 2 ) {
			TiMerRun () ;
			if ( timer < highway_A_Car_A_Squat_Zoom_Out_Time ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_A_Car_A_Step_ReclaimMotor, highway_A_Car_A_Squat_Zoom_Out_Time ) ;

				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
				bg_Is_Pos_X_SyncPlayer = true ;

				main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
			}
		}
		// 用手機收回摩托車。
		else if ( step == highway_A_Car_A_Step_ReclaimMotor + 1 ) {
			TiMerRun () ;
			// During the reclaim, Player_Motor_Reclaim_Refresh plays the motorcycle's curves
			// against timer. At the end the motorcycle is switched off, the player moves to the
			// next phone part, and a flash appears at an offset from the player.
			if ( timer < highway_A_Car_A_Time_ReclaimMotor ) {
				Player_Motor_Reclaim_Refresh () ;
			}
			else {
				StepNexT ( highway_A_Car_A_Time_ReclaimMotor ) ;

				Player_Motor_Disadbled () ;

				player_Step ++ ;
				// Part names are base name + part number + underscore, so with player_Step 2 the
				// base becomes name + "2_". SpriteRefresh then appends the frame step.
				player_SpriteName = player_SpriteName_Other_Mobile_Reclaim_Motor + player_Step.ToString () + "_" ;
				SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

				Mobile_FlashLight_Activate ( PosX ( player_Obj ) + PSS ( highway_A_Car_A_Mobile_Reclaim_Pos_X_Offset ), PosY ( player_Obj ) + PSS ( highway_A_Car_A_Mobile_FlashLight_Pos_Y_Offset ) ) ;
			}
		}
		else if ( step == highway_A_Car_A_Step_ReclaimMotor + 2 ) {
			TiMerRun () ;
			if ( timer >= Gp.time_Sprite_Action_Interval * player_Sprite_Step_Max_Other_Mobile_Reclaim_Motor ) {
				StepTO ( highway_A_Car_A_Step_TurnAround, 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Other_Mobile_Stand, player_Sprite_Step_Max_Other_Mobile_Stand, player_Sprite_Time_Standard ) ;
			}
		}
		// 休旅車駕駛轉身。
		else if ( step == highway_A_Car_A_Step_TurnAround ) {
			TiMerRun () ;
			if ( timer >= highway_A_Car_A_Time_WaitTo_TurnAround ) {
				StepTO ( highway_A_Car_A_Step_VanAppear, highway_A_Car_A_Time_WaitTo_TurnAround ) ;

				Player_Sprite_Set ( player_SpriteName_Other_Mobile_TurnAround, player_Sprite_Step_Max_Other_Mobile_TurnAround, player_Sprite_Time_Standard ) ;

				// 貨車出現。
				van_Obj.SetActive ( true ) ;
				// The van starts at a fixed X behind the player and drives in from there in the
				// next step.
				PosSetX ( van_Obj, PSS ( highway_A_Car_A_Appear_Move_Start ) ) ;
				van_Sprite_IsActive = true ;

				sound.Play ( sound.se_Car_Running, ref sound.volume_Se_Car_Running, sound_Se_Car_Running_Volume_Standard ) ;
			}
		}
		// 貨車追上來。
		else if ( step == highway_A_Car_A_Step_VanAppear ) {
			// The van moves left at a fixed scaled speed per second. When the next X would reach
			// the target it is clamped there, so it never passes it.
			float x = PosX ( van_Obj ) - TiMe ( PSS ( highway_A_Car_A_Appear_Move_Speed ) ) ;
			if ( x <= PSS ( highway_A_Car_A_Appear_Move_Target ) ) {
				PosSetX ( van_Obj, PSS ( highway_A_Car_A_Appear_Move_Target ) ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_Stand, player_Sprite_Step_Max_Movement_Stand, player_Sprite_Time_Standard ) ;

				// Once the van has arrived, its running sound fades to the far volume over
				// sound_Fade_Time.
				sound.Fade_Activate ( ref sound.isFade_Se_Car_Running, sound_Fade_Time, sound.volume_Se_Car_Running, sound_Se_Car_Running_Volume_Far, ref sound.timer_Se_Car_Running, ref sound.time_Se_Car_Running, ref sound.anim_Se_Car_Running ) ;

				if ( player_IsInputAdvance ) {
					// With a stored tap the flow goes straight to JumpToVan + 1 and only the
					// crouch sprite changes. JumpToVan itself is the parked step that waits with
					// the action cue.
					StepTO ( highway_A_Car_A_Step_JumpToVan + 1, 0 ) ;

					Player_Jump_Prepare_Sprite ( player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare ) ;
				}
				else {
					StepTO ( highway_A_Car_A_Step_JumpToVan, 0 ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
			else {
				PosSetX ( van_Obj, x ) ;
			}
		}
		// 跳往貨車。
		else if ( step == highway_A_Car_A_Step_JumpToVan + 1 ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				// The jump target is the player's current object position plus the fixed van jump
				// distance, taken at take-off.
				highway_A_Car_A_JumpToVan_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_Car_A_JumpToVan_Pos_X_Distance ) ;
				highway_A_Car_A_JumpToVan_Pos_Y_Target = PosY ( player_Obj ) + PSS ( highway_A_Car_A_JumpToVan_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_A_Car_A_JumpToVan_Pos_X_Target, highway_A_Car_A_JumpToVan_Pos_Y_Target, player_Time_Jump ) ;
			}
		}
		else if ( step == highway_A_Car_A_Step_JumpToVan + 2 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				Player_Jump_Refresh ( highway_A_Car_A_Anim_JumpToVan_Pos_Y ) ;
			}
			else {
				StepTO ( highway_A_Van_Step_Landing, player_Time_Jump ) ;

				Player_Landing ( van_Obj_Body ) ;

				// 卡車一在前方。
				car_B_Obj.SetActive ( true ) ;
				// Truck one is placed at the landing X plus the run distance on the van plus the
				// next jump distance. That is where the player will be after running forward and
				// jumping.
				PosSetX ( car_B_Obj, PosX ( player_Obj ) + PSS ( highway_A_Van_Run_Pos_X_Distance ) + PSS ( highway_A_Van_JumpToCarB_Pos_X_Distance ) ) ;
				car_B_Sprite_IsActive = true ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 A - 貨車 ---------- //
		else if ( step == highway_A_Van_Step_Landing ) {
			TiMerRun () ;
			if ( timer >= player_Time_Landing ) {
				StepNexT ( player_Time_Landing ) ;

				// 往貨車前方跑。
				highway_A_Van_Run_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_Van_Run_Pos_X_Distance ) ;
				Player_Sprite_Set ( player_SpriteName_Movement_Run, player_Sprite_Step_Max_Movement_Run, player_Sprite_Time_Movement_Run ) ;
				Sound_Foot_Step_Activate ( ref sound_Foot_Step_Iron_Is_Active, sound_Foot_Step_Time_Interval_Movement_Run, sound_Se_Foot_Step_Iron_A_Volume_Run, sound_Se_Foot_Step_Iron_B_Volume_Run ) ;
			}
		}
		else if ( step == highway_A_Van_Step_Landing + 1 ) {
			// The player moves right at the run speed per second and stops exactly on the target.
			// Footsteps stop and the jump-ready sprite starts on arrival.
			float x = PosX ( player_Obj ) + TiMe ( PSS ( highway_A_Van_Run_Speed ) ) ;
			if ( x >= highway_A_Van_Run_Pos_X_Target ) {
				StepTO ( highway_A_Van_Step_Jump, 0 ) ;

				PosSetX ( player_Obj, highway_A_Van_Run_Pos_X_Target ) ;
				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare, player_Sprite_Time_Standard ) ;
			}
			else {
				PosSetX ( player_Obj, x ) ;
			}
		}
		// 蹲下準備起飛。
		else if ( step == highway_A_Van_Step_Jump ) {
			TiMerRun () ;
			if ( timer >= highway_A_Van_Time_Jump_Prepare ) {
				// Only after the crouch time does the chart check for a stored tap. Otherwise it
				// advances to the parked step with the action cue.
				if ( player_IsInputAdvance ) {
					Player_Jump_Prepare ( highway_A_Van_Step_JumpToCarB, player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare ) ;
				}
				else {
					StepNexT ( 0 ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 跳往卡車一。
		else if ( step == highway_A_Van_Step_JumpToCarB ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				// Clearing the flag again drops any tap made during the crouch.
				player_IsInputAdvance = false ;

				highway_A_Van_JumpToCarB_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_Van_JumpToCarB_Pos_X_Distance ) ;
				highway_A_Van_JumpToCarB_Pos_Y_Target = PosY ( player_Obj ) + PSS ( highway_A_Van_JumpToCarB_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_A_Van_JumpToCarB_Pos_X_Target, highway_A_Van_JumpToCarB_Pos_Y_Target, player_Time_Jump ) ;
			}
		}
		else if ( step == highway_A_Van_Step_JumpToCarB + 1 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				Player_Jump_Refresh ( highway_A_Car_B_Anim_JumpToCarB_Pos_Y ) ;
			}
			else {
				StepTO ( highway_A_Car_B_Step_Landing, player_Time_Jump ) ;

				Player_Landing ( car_B_Obj_Body ) ;

				// 卡車（亞歷士）在前方。
				Truck_Init () ;
				truck_Enemy_Step = 0 ;
				PosSetX ( truck_Obj, PosX ( player_Obj ) + PSS ( highway_A_Car_B_JumpToTruck_Pos_X_Distance ) - PSS ( highway_A_Car_B_JumpToTruck_Pos_X_Target_A ) - PosX ( truck_Obj_Body ) ) ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 A - 卡車一 ---------- //
		else if ( step == highway_A_Car_B_Step_Landing ) {
			TiMerRun () ;
			// Landing time alone changes the sprite from landing to standing. The jump or the
			// action cue waits an extra highway_A_Car_B_Time_WaitTo_Action on top of it.
			if ( timer >= player_Time_Landing + highway_A_Car_B_Time_WaitTo_Action ) {
				if ( player_IsInputAdvance ) {
					Player_Jump_Prepare ( highway_A_Car_B_Step_JumpToTruck, player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare ) ;
				}
				else {
					StepTO ( highway_A_Car_B_Step_Jump, 0 ) ;

					Player_Sprite_Set ( player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare, player_Sprite_Time_Standard ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
			else if ( timer >= player_Time_Landing && player_SpriteName == player_SpriteName_Movement_Landing ) {
				Player_Sprite_Set ( player_SpriteName_Movement_Stand, player_Sprite_Step_Max_Movement_Stand, player_Sprite_Time_Standard ) ;
			}
		}
		// 跳往卡車。
		else if ( step == highway_A_Car_B_Step_JumpToTruck ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				player_IsInputAdvance = false ;

				// The target X is the truck's position plus its body offset plus a fixed point on
				// the body, so the jump follows where the truck is at take-off.
				highway_A_Car_B_JumpToTruck_Pos_X_Target = PosX ( truck_Obj ) + PosX ( truck_Obj_Body ) + PSS ( highway_A_Car_B_JumpToTruck_Pos_X_Target_A ) ;
				highway_A_Car_B_JumpToTruck_Pos_Y_Target = PosY ( player_Obj ) + PSS ( highway_A_Car_B_JumpToTruck_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_A_Car_B_JumpToTruck_Pos_X_Target, highway_A_Car_B_JumpToTruck_Pos_Y_Target, player_Time_Jump ) ;
			}
		}
		else if ( step == highway_A_Car_B_Step_JumpToTruck + 1 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				Player_Jump_Refresh ( highway_A_Car_B_Anim_JumpToTruck_Pos_Y ) ;
			}
			else {
				StepTO ( highway_A_Truck_Step_Landing, player_Time_Jump ) ;

				Player_Landing ( truck_Obj_Body ) ;

				// 角色在卡車上（以卡車為座標）。
				player_Obj.transform.parent = truck_Obj_Body.transform ;
				PosSet ( player_Obj, PSS ( highway_A_Car_B_JumpToTruck_Pos_X_Target_A ), PSS ( highway_A_Car_B_JumpToTruck_Pos_Y_Target_A ) ) ;
				player_Sprite.depth = truck_Enemy_Sprite.depth - 10 ;

				// Background X sync is switched off, with a zero offset, while the player rides
				// the truck.
				bg_Is_Pos_X_SyncPlayer = false ;
				bg_SyncPlayer_Pos_X_Offset = 0 ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 A - 卡車（亞歷士） ---------- //
		else if ( step == highway_A_Truck_Step_Landing ) {
			TiMerRun () ;
			if ( timer >= player_Time_Landing ) {
				StepTO ( highway_A_Truck_Step_ZoomIn, player_Time_Landing ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;

				// A fixed frame 2 of the driver's stand pose is shown. This branch does not start
				// a loop.
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, 2 ) ;
				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_ZoomIn ) {
			TiMerRun () ;
			if ( timer >= highway_A_Truck_Time_WaitTo_ZoomIn ) {
				StepNexT ( highway_A_Truck_Time_WaitTo_ZoomIn ) ;

				// The camera X is the midpoint between player and driver in truck-local units,
				// moved into object space by adding the truck and body X.
				main.Camera_Animation_PosX ( highway_A_Truck_Time_ZoomIn, PosX ( truck_Obj ) + PosX ( truck_Obj_Body ) + ( PosX ( player_Obj ) + PosX ( truck_Enemy_Obj ) ) / 2 ) ;
				main.Camera_Animation_CameraSize ( highway_A_Truck_Time_ZoomIn, highway_A_Truck_CameraSize_ZoomIn ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_ZoomIn + 1 ) {
			TiMerRun () ;
			if ( timer < highway_A_Truck_Time_ZoomIn ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_A_Truck_Step_Enemy_Standby, highway_A_Truck_Time_ZoomIn ) ;

				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Normal, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 卡車司機與白矓待機，直到按畫面出拳。
		else if ( step == highway_A_Truck_Step_Enemy_Standby ) {
			TiMerRun () ;
			// After the first wait, the driver switches between stand frames 1 and 2 every standby
			// interval. Timer is reduced by the interval so the switch repeats. truck_Enemy_Step
			// goes from 0 to 1 once, so the knife sound plays only on the first switch.
			if ( timer >= highway_A_Truck_Time_WaitTo_Enemy_Standby + highway_A_Truck_Time_Enemy_Standby ) {
				timer -= highway_A_Truck_Time_Enemy_Standby ;

				if ( truck_Enemy_Step == 0 ) {
					truck_Enemy_Step = 1 ;
					sound.Play ( sound.se_Knife_Take, ref sound.volume_Se_Knife_Take, sound_Se_Knife_Take_Volume ) ;
				}

				if ( truck_Enemy_Sprite_Step == 1 ) {
					truck_Enemy_Sprite_Step = 2 ;
				}
				else {
					truck_Enemy_Sprite_Step = 1 ;
				}
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, truck_Enemy_Sprite_Step ) ;
			}
		}
		// 瑪莉亞往卡車司機跑過去。
		else if ( step == highway_A_Truck_Step_Player_Run_Enemy ) {
			TiMerRun () ;
			if ( timer < highway_A_Truck_Time_Player_Run_Enemy ) {
				// The run uses player_Anim_Pos_X, so that curve must already be built when this
				// step is entered.
				PosSetX ( player_Obj, player_Anim_Pos_X.Evaluate ( timer ) ) ;
				main.Camera_Refresh_PosX ( timer ) ;
				// Afterimages need object-space coordinates, so the truck and body X and Y are
				// added to the player's truck-local position.
				Player_ResidueShadow_Timer ( PosX ( player_Obj ) + PosX ( truck_Obj ) + PosX ( truck_Obj_Body ), PosY ( player_Obj ) + PosY ( truck_Obj ) + PosY ( truck_Obj_Body ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;
			}
			else {
				StepTO ( highway_A_Truck_Step_Player_Attack_Enemy_1, highway_A_Truck_Time_Player_Run_Enemy ) ;

				PosSetX ( player_Obj, player_Pos_X_Target ) ;
				main.Camera_Target_PosX () ;

				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;
			}
		}
		// 卡車司機被出拳 1 ~ 3。
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_1 + 1 ) {
			// Punches are timed with timer_Second, not timer. When the interval passes the next
			// punch part shows, and the hit effect and sound follow in the same call.
			if ( Player_Attack_Next ( player_SpriteName_Add_Punch_B, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset, highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset, false ) ;
				sound.Play ( sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_2 + 1 ) {
			if ( Player_Attack_Next ( player_SpriteName_Add_Punch_A, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_2_Effect_Pos_X_Offset, highway_A_Truck_Player_Attack_Enemy_2_Effect_Pos_Y_Offset, false ) ;
				sound.Play ( sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_3 + 1 ) {
			if ( Player_Attack_Next ( player_SpriteName_Add_Punch_B, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset, highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset, false ) ;
				sound.Play ( sound.se_Hit_Small_C, ref sound.volume_Se_Hit_Small_C, sound_Se_Hit_Small_C_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_1 + 2 || step == highway_A_Truck_Step_Player_Attack_Enemy_2 + 2 || step == highway_A_Truck_Step_Player_Attack_Enemy_3 + 2 ) {
			timer_Second += Time.deltaTime ;
			if ( timer_Second >= player_Time_Attack_End_Short ) {
				if ( step == highway_A_Truck_Step_Player_Attack_Enemy_1 + 2 ) {
					StepTO ( highway_A_Truck_Step_Player_Attack_Enemy_2, 0 ) ;
				}
				else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_2 + 2 ) {
					StepTO ( highway_A_Truck_Step_Player_Attack_Enemy_3, 0 ) ;
				}
				else {
					StepTO ( highway_A_Truck_Step_Player_Attack_Enemy_4, 0 ) ;
				}

				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, 1 ) ;
				main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
			}
		}
		// 最後一拳，卡車司機昏迷往後跌。
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_4 + 1 ) {
			// The fourth punch uses the large hit, stops the action cue, knocks the driver down
			// and plays the knife drop.
			if ( Player_Attack_Next ( player_SpriteName_Battle_Punch_E, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				main.Action_Disadbled () ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset, highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset, true ) ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Down, 1 ) ;
				Truck_Enemy_Knife_A () ;
				sound.Play ( sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_4 + 2 ) {
			TiMerRun () ;
			// The player holds the punch pose for the attack end time before returning to standby.
			if ( timer >= highway_A_Truck_Time_Player_Attack_End ) {
				StepNexT ( highway_A_Truck_Time_Player_Attack_End ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;
			}
		}
		// 卡車司機起來。
		else if ( step == highway_A_Truck_Step_Player_Attack_Enemy_4 + 3 ) {
			TiMerRun () ;
			if ( timer >= highway_A_Truck_Time_WaitTo_Stand ) {
				StepTO ( highway_A_Truck_Step_Thunder, highway_A_Truck_Time_WaitTo_Stand ) ;

				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, 1 ) ;
			}
		}
		// 把還有電流的電擊器丟在地上。
		else if ( step == highway_A_Truck_Step_Thunder ) {
			TiMerRun () ;
			if ( timer >= highway_A_Truck_Time_WaitTo_Thunder ) {
				StepNexT ( highway_A_Truck_Time_WaitTo_Thunder ) ;

				// The same white flash as in the first thunder is used, with a smaller shake.
				main.screen_Color_Obj.SetActive ( true ) ;
				main.screen_Color_Sprite.color = Color.white ;
				main.screen_Color_Sprite.alpha = 1 ;
				main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_2, main.camera_Shake_Angle_1 ) ;

				sound.Play ( sound.se_Thunder, ref sound.volume_Se_Thunder, sound_Se_Thunder_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Thunder + 1 || step == highway_A_Truck_Step_Thunder + 2 ) {
			TiMerRun () ;

			// Both thunder steps fade the flash. The first waits thunder_Time and resets the
			// player sprite; the second waits only until the flash object has switched off.
			main.screen_Color_Sprite.alpha -= TiMe ( thunder_Alpha_Speed ) ;
			if ( main.screen_Color_Sprite.alpha <= 0 ) {
				main.screen_Color_Sprite.alpha = 0 ;
				main.screen_Color_Obj.SetActive ( false ) ;
			}

			if ( step == highway_A_Truck_Step_Thunder + 1 ) {
				if ( timer >= thunder_Time ) {
					StepNexT ( thunder_Time ) ;

					Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;
				}
			}
			else if ( main.screen_Color_Obj.activeSelf == false ) {
				StepNexT ( 0 ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Thunder + 3 ) {
			TiMerRun () ;
			if ( timer >= highway_A_Truck_Time_WaitTo_Enemy_Run ) {
				StepTO ( highway_A_Truck_Step_Enemy_Run, highway_A_Truck_Time_WaitTo_Enemy_Run ) ;

				// The driver's run cycle is loaded into the truck-enemy sprite loop fields and
				// restarts at frame 1 with its timer at 0.
				truck_Enemy_SpriteName = truck_Enemy_SpriteName_Run ;
				truck_Enemy_Sprite_Step = 1 ;
				truck_Enemy_Sprite_Step_Max = truck_Enemy_Sprite_Step_Max_Run ;
				truck_Enemy_Sprite_Timer = 0 ;
				truck_Enemy_Sprite_Time = truck_Enemy_Sprite_Time_Run ;
				truck_Enemy_Sprite_Is_Active = true ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName, truck_Enemy_Sprite_Step ) ;
			}
		}
		// 卡車司機逃跑。
		else if ( step == highway_A_Truck_Step_Enemy_Run ) {
			// The driver runs left at a fixed scaled speed and is clamped to the target. On
			// arrival the sprite loop stops and a single attack A frame shows.
			float x = PosX ( truck_Enemy_Obj ) - TiMe ( PSS ( highway_A_Truck_Enemy_Run_Speed ) ) ;
			if ( x <= PSS ( highway_A_Truck_Enemy_Run_Target ) ) {
				StepTO ( highway_A_Truck_Step_Enemy_Attack_A, 0 ) ;

				PosSetX ( truck_Enemy_Obj, PSS ( highway_A_Truck_Enemy_Run_Target ) ) ;
				truck_Enemy_Sprite_Is_Active = false ;
				truck_Enemy_Step = 1 ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Attack_A, truck_Enemy_Step ) ;
			}
			else {
				PosSetX ( truck_Enemy_Obj, x ) ;
			}
		}
		// 亞歷士流下冷汗，手持拳頭準備出拳（A）、拳頭往前舉（B）。
		else if ( step == highway_A_Truck_Step_Enemy_Attack_A || step == highway_A_Truck_Step_Enemy_Attack_A + 1 || step == highway_A_Truck_Step_Enemy_Attack_A + 2
			|| step == highway_A_Truck_Step_Enemy_Attack_B || step == highway_A_Truck_Step_Enemy_Attack_B + 1 || step == highway_A_Truck_Step_Enemy_Attack_B + 2 ) {
			TiMerRun () ;

			float time = highway_A_Truck_Time_Attack_Prepare ;
			if ( step == highway_A_Truck_Step_Enemy_Attack_A + 2 || step == highway_A_Truck_Step_Enemy_Attack_B + 2 ) {
				time = highway_A_Truck_Time_Attack_Stay ;
			}

			if ( timer >= time ) {
				if ( step == highway_A_Truck_Step_Enemy_Attack_A + 2 ) {
					StepTO ( highway_A_Truck_Step_Enemy_Attack_B, time ) ;

					truck_Enemy_Step = 1 ;
					SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Attack_B, truck_Enemy_Step ) ;
				}
				else if ( step == highway_A_Truck_Step_Enemy_Attack_B + 2 ) {
					StepTO ( highway_A_Truck_Step_Enemy_Attack_C, time ) ;

					truck_Enemy_Step = 1 ;
					SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Attack_C, truck_Enemy_Step ) ;

					sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B ) ;
				}
				else {
					StepNexT ( time ) ;

					truck_Enemy_Step ++ ;
					// This test relies on every attack A step being numbered below
					// highway_A_Truck_Step_Enemy_Attack_B.
					if ( step < highway_A_Truck_Step_Enemy_Attack_B ) {
						SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Attack_A, truck_Enemy_Step ) ;
					}
					else {
						SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Attack_B, truck_Enemy_Step ) ;
					}
				}
			}
		}
		// 亞歷士出拳攻擊追逐過來的角色。
		else if ( step == highway_A_Truck_Step_Enemy_Attack_C ) {
			// The driver lunges left to the attack target. The contact frame shows, the player
			// takes the guard pose, and the camera shakes lightly.
			float x = PosX ( truck_Enemy_Obj ) - TiMe ( PSS ( highway_A_Truck_Enemy_Attack_C_Move_Speed ) ) ;
			if ( x <= PSS ( highway_A_Truck_Enemy_Attack_C_Move_Target ) ) {
				StepTO ( highway_A_Truck_Step_Passive_Player_Attack_1, 0 ) ;

				PosSetX ( truck_Enemy_Obj, PSS ( highway_A_Truck_Enemy_Attack_C_Move_Target ) ) ;
				truck_Enemy_Step ++ ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Attack_C, truck_Enemy_Step ) ;

				// 角色先防禦。
				Player_Sprite_Set ( player_SpriteName_Battle_Dodge_D, player_Sprite_Step_Max_Battle_Dodge_D, player_Sprite_Time_Standard ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0 ) ;
				sound.Play ( sound.se_Punch, ref sound.volume_Se_Punch, sound_Se_Punch_Volume ) ;

				main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
			}
			else {
				PosSetX ( truck_Enemy_Obj, x ) ;
			}
		}
		// 角色先防禦拳拳再還擊。
		else if ( step == highway_A_Truck_Step_Passive_Player_Attack_1 + 1 ) {
			if ( Player_Attack_Next ( player_SpriteName_Add_Punch_B, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				// The X offsets are negated, which puts these hit effects on the other side of the
				// player from the earlier driver combo.
				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset * -1, highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset, false ) ;
				sound.Play ( sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Passive_Player_Attack_2 + 1 ) {
			if ( Player_Attack_Next ( player_SpriteName_Add_Punch_A, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_2_Effect_Pos_X_Offset * -1, highway_A_Truck_Player_Attack_Enemy_2_Effect_Pos_Y_Offset, false ) ;
				sound.Play ( sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Passive_Player_Attack_3 + 1 ) {
			if ( Player_Attack_Next ( player_SpriteName_Add_Punch_B, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset * -1, highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset, false ) ;
				sound.Play ( sound.se_Hit_Small_C, ref sound.volume_Se_Hit_Small_C, sound_Se_Hit_Small_C_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Passive_Player_Attack_1 + 2 || step == highway_A_Truck_Step_Passive_Player_Attack_2 + 2 || step == highway_A_Truck_Step_Passive_Player_Attack_3 + 2 ) {
			timer_Second += Time.deltaTime ;
			if ( timer_Second >= player_Time_Attack_End_Short ) {
				if ( step == highway_A_Truck_Step_Passive_Player_Attack_1 + 2 ) {
					StepTO ( highway_A_Truck_Step_Passive_Player_Attack_2, 0 ) ;
				}
				else if ( step == highway_A_Truck_Step_Passive_Player_Attack_2 + 2 ) {
					StepTO ( highway_A_Truck_Step_Passive_Player_Attack_3, 0 ) ;
				}
				else {
					StepTO ( highway_A_Truck_Step_Passive_Player_Attack_4, 0 ) ;
				}

				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, 1 ) ;
				main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
			}
		}
		// 大叫並還擊 rush，亞歷士被打到飛了起來。
		else if ( step == highway_A_Truck_Step_Passive_Player_Attack_4 + 1 ) {
			if ( Player_Attack_Next ( player_SpriteName_Battle_Punch_E, highway_Time_Attack_Interval ) ) {
				StepTO ( highway_A_Truck_Step_Enemy_Slip, 0 ) ;

				main.Action_Disadbled () ;

				Truck_Enemy_Hit ( highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset * -1, highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset, true ) ;
				Truck_Enemy_Knife_B () ;
				truck_Enemy_Sprite_Step = 1 ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Slip, truck_Enemy_Sprite_Step ) ;
				sound.Play ( sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume ) ;
			}
		}
		// 亞歷士飛起來滑倒。
		else if ( step == highway_A_Truck_Step_Enemy_Slip ) {
			TiMerRun () ;
			// The first slip frame is held for truck_Enemy_Sprite_Time_Slip before the player
			// returns to standby.
			if ( timer >= truck_Enemy_Sprite_Time_Slip ) {
				StepNexT ( truck_Enemy_Sprite_Time_Slip ) ;

				truck_Enemy_Sprite_Step ++ ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Slip, truck_Enemy_Sprite_Step ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;
			}
		}
		// 抓住亞歷士的時機（秘密），沒抓住就讓他跌出卡車。
		else if ( step == highway_A_Truck_Step_Enemy_Slip + 1 ) {
			TiMerRun () ;
			// Slip frames advance every truck_Enemy_Sprite_Time_Slip, with timer reduced by that
			// time. When the frame would reach 4, the driver is blown off and the flow skips to
			// Throw_Enemy + 3.
			if ( timer >= truck_Enemy_Sprite_Time_Slip ) {
				timer -= truck_Enemy_Sprite_Time_Slip ;

				truck_Enemy_Sprite_Step ++ ;
				if ( truck_Enemy_Sprite_Step < 4 ) {
					SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Slip, truck_Enemy_Sprite_Step ) ;
				}
				else {
					StepTO ( highway_A_Truck_Step_Throw_Enemy + 3, 0 ) ;

					Truck_Enemy_Blow () ;
					sound.Play ( sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume ) ;
				}
			}
		}
		// 抓住亞歷士（點擊後）。
		else if ( step == highway_A_Truck_Step_Catch_Enemy ) {
			TiMerRun () ;
			// After the wait, a stored tap starts the throw at once at Throw_Enemy + 1. Otherwise
			// the chart parks on Throw_Enemy with the action cue running.
			if ( timer >= highway_A_Truck_Time_WaitTo_Throw ) {
				if ( player_IsInputAdvance ) {
					StepTO ( highway_A_Truck_Step_Throw_Enemy + 1, 0 ) ;

					player_IsInputAdvance = false ;
					Player_Throw_Truck_Enemy () ;
				}
				else {
					StepTO ( highway_A_Truck_Step_Throw_Enemy, 0 ) ;

					main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
				}
			}
		}
		// 丟掉亞歷士。
		else if ( step == highway_A_Truck_Step_Throw_Enemy + 1 ) {
			TiMerRun () ;
			if ( timer < highway_A_Truck_Time_Enemy_Down ) {
				// X follows the curve built in Player_Throw_Truck_Enemy. Y is the straight line
				// from start to target plus a PSS-scaled arc. In scaled units, with start 0,
				// target −4 and arc 3 at half time, Y = −2 + 3 = 1.
				PosSet ( truck_Enemy_Obj, highway_A_Truck_Anim_Enemy_Down_Pos_X.Evaluate ( timer ), PSS ( highway_A_Truck_Enemy_Down_Pos_Y_Start ) + ( PSS ( highway_A_Truck_Enemy_Down_Pos_Y_Target ) - PSS ( highway_A_Truck_Enemy_Down_Pos_Y_Start ) ) * timer / highway_A_Truck_Time_Enemy_Down + PSS ( highway_A_Truck_Anim_Enemy_Down_Pos_Y.Evaluate ( timer ) ) ) ;
			}
			else {
				StepNexT ( highway_A_Truck_Time_Enemy_Down ) ;

				PosSet ( truck_Enemy_Obj, PSS ( highway_A_Truck_Enemy_Down_Pos_X_Target ), PSS ( highway_A_Truck_Enemy_Down_Pos_Y_Target ) ) ;
				truck_Enemy_Sprite_Step = 2 ;
				SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Down, truck_Enemy_Sprite_Step ) ;

				// The throw's next part is shown by incrementing player_Step. The truck body
				// shakes hard as the driver lands.
				player_Step ++ ;
				player_SpriteName = player_SpriteName_Battle_Throw_A + player_Step.ToString () + "_" ;
				SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

				Vehicle_Shake ( truck_Obj_Body, vehicle_Shake_Time_Large, vehicle_Shake_Distance_Large ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_2 ) ;
				sound.Play ( sound.se_Down_Truck, ref sound.volume_Se_Down_Truck, sound_Se_Down_Truck_Volume ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Throw_Enemy + 2 ) {
			TiMerRun () ;
			if ( timer >= player_Time_Attack_End_Long ) {
				StepNexT ( player_Time_Attack_End_Long ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;
			}
		}
		// 亞歷士失意。
		else if ( step == highway_A_Truck_Step_Throw_Enemy + 3 || step == highway_A_Truck_Step_Throw_Enemy + 4 ) {
			// Two disheartened waits of equal length follow. The first sets the player standing,
			// and the second starts the action cue and parks on the Leave step.
			TiMerRun () ;
			if ( timer >= highway_A_Truck_Time_Enemy_Disheart ) {
				if ( step == highway_A_Truck_Step_Throw_Enemy + 3 ) {
					StepNexT ( highway_A_Truck_Time_Enemy_Disheart ) ;

					Player_Sprite_Set ( player_SpriteName_Movement_Stand, player_Sprite_Step_Max_Movement_Stand, player_Sprite_Time_Standard ) ;
				}
				else {
					StepTO ( highway_A_Truck_Step_Leave, highway_A_Truck_Time_Enemy_Disheart ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 角色離開卡車。
		else if ( step == highway_A_Truck_Step_Leave + 1 ) {
			// The player walks right at walk speed and is clamped to the leave target. On arrival
			// the jeep is placed ahead.
			float x = PosX ( player_Obj ) + TiMe ( PSS ( player_Movement_Walk_Speed ) ) ;
			if ( x >= PSS ( highway_A_Truck_Player_Leave_Pos_X_Target ) ) {
				StepNexT ( 0 ) ;

				PosSetX ( player_Obj, PSS ( highway_A_Truck_Player_Leave_Pos_X_Target ) ) ;
				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Movement_Stand, player_Sprite_Step_Max_Movement_Stand, player_Sprite_Time_Standard ) ;

				// 吉普車（卡車二）在前方。
				jeep_Obj.SetActive ( true ) ;
				// The jeep X is in object space. The player's truck-local X plus truck and body X
				// gives the player's object X, and the jump distance is added to it.
				PosSetX ( jeep_Obj, PosX ( player_Obj ) + PosX ( truck_Obj ) + PosX ( truck_Obj_Body ) + PSS ( highway_A_JumpCar2_JumpToJeep_Pos_X_Distance ) ) ;
				jeep_Sprite_IsActive = true ;
			}
			else {
				PosSetX ( player_Obj, x ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Leave + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_A_Truck_Time_WaitTo_ZoomOut ) {
				StepNexT ( highway_A_Truck_Time_WaitTo_ZoomOut ) ;

				// This zoom-out animation is refreshed in the next step over the same
				// highway_A_Truck_Time_ZoomOut.
				main.Camera_Animation_CameraSize ( highway_A_Truck_Time_ZoomOut, highway_A_Truck_CameraSize_ZoomOut ) ;
			}
		}
		else if ( step == highway_A_Truck_Step_Leave + 3 ) {
			TiMerRun () ;
			if ( timer < highway_A_Truck_Time_ZoomOut ) {
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_A_Truck_Step_Jump, highway_A_Truck_Time_ZoomOut ) ;

				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare, player_Sprite_Time_Standard ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 A - 卡車二、轎車一 ---------- //
		// 跳往吉普車（卡車二）。
		else if ( step == highway_A_JumpCar2_Step_JumpToJeep ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				player_IsInputAdvance = false ;

				// 角色回到 object 座標。
				float x = PosX ( player_Obj ) + PosX ( truck_Obj ) + PosX ( truck_Obj_Body ) ;
				float y = PosY ( player_Obj ) + PosY ( truck_Obj ) + PosY ( truck_Obj_Body ) ;
				player_Obj.transform.parent = object_Obj.transform ;
				PosSet ( player_Obj, x, y ) ;

				// The Y sync offset is reset and Y sync is switched off now that the player is no
				// longer on the truck.
				bg_SyncPlayer_Obj_Parent = object_Obj ;
				bg_SyncPlayer_Pos_Y_Offset = 0 ;
				bg_Is_Pos_Y_SyncPlayer = false ;

				highway_A_JumpCar2_JumpToJeep_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_JumpCar2_JumpToJeep_Pos_X_Distance ) ;
				highway_A_JumpCar2_JumpToJeep_Pos_Y_Target = PosY ( player_Obj ) + PSS ( highway_A_JumpCar2_JumpToJeep_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_A_JumpCar2_JumpToJeep_Pos_X_Target, highway_A_JumpCar2_JumpToJeep_Pos_Y_Target, player_Time_Jump ) ;
			}
		}
		else if ( step == highway_A_JumpCar2_Step_JumpToJeep + 1 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				Player_Jump_Refresh ( highway_A_JumpCar2_Anim_JumpToJeep_Pos_Y ) ;
			}
			else {
				StepTO ( highway_A_Jeep_Step_Landing, player_Time_Jump ) ;

				Player_Landing ( jeep_Obj_Body ) ;

				// 轎車一在前方。
				car_Long_Obj.SetActive ( true ) ;
				// The long car is placed one jump distance ahead of the jeep landing point.
				PosSetX ( car_Long_Obj, PosX ( player_Obj ) + PSS ( highway_A_JumpCar2_JumpToCarLong_Pos_X_Distance ) ) ;
				car_Long_Sprite_IsActive = true ;
			}
		}
		else if ( step == highway_A_Jeep_Step_Landing ) {
			TiMerRun () ;
			if ( timer >= player_Time_Landing ) {
				if ( player_IsInputAdvance ) {
					Player_Jump_Prepare ( highway_A_JumpCar2_Step_JumpToCarLong, player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare ) ;
				}
				else {
					StepTO ( highway_A_Jeep_Step_Jump, player_Time_Landing ) ;

					Player_Sprite_Set ( player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare, player_Sprite_Time_Standard ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 跳往轎車一。
		else if ( step == highway_A_JumpCar2_Step_JumpToCarLong ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				player_IsInputAdvance = false ;

				highway_A_JumpCar2_JumpToCarLong_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_JumpCar2_JumpToCarLong_Pos_X_Distance ) ;
				highway_A_JumpCar2_JumpToCarLong_Pos_Y_Target = PosY ( player_Obj ) + PSS ( highway_A_JumpCar2_JumpToCarLong_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_A_JumpCar2_JumpToCarLong_Pos_X_Target, highway_A_JumpCar2_JumpToCarLong_Pos_Y_Target, player_Time_Jump ) ;
			}
		}
		else if ( step == highway_A_JumpCar2_Step_JumpToCarLong + 1 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				Player_Jump_Refresh ( highway_A_JumpCar2_Anim_JumpToCarLong_Pos_Y ) ;
			}
			else {
				StepTO ( highway_A_Car_Long_Step_Landing, player_Time_Jump ) ;

				Player_Landing ( car_Long_Obj_Body ) ;

				// 巴士在前方。
				Bus_Init () ;
			}
		}
		else if ( step == highway_A_Car_Long_Step_Landing ) {
			TiMerRun () ;
			if ( timer >= player_Time_Landing ) {
				// The run target on the long car is computed once at the end of the landing.
				StepNexT ( player_Time_Landing ) ;

				// 往轎車前方跑。
				highway_A_Car_Long_Run_Pos_X_Target = PosX ( player_Obj ) + PSS ( highway_A_Car_Long_Run_Pos_X_Distance ) ;
				Player_Sprite_Set ( player_SpriteName_Movement_Run, player_Sprite_Step_Max_Movement_Run, player_Sprite_Time_Movement_Run ) ;
				Sound_Foot_Step_Activate ( ref sound_Foot_Step_Iron_Is_Active, sound_Foot_Step_Time_Interval_Movement_Run, sound_Se_Foot_Step_Iron_A_Volume_Run, sound_Se_Foot_Step_Iron_B_Volume_Run ) ;
			}
		}
		else if ( step == highway_A_Car_Long_Step_Landing + 1 ) {
			float x = PosX ( player_Obj ) + TiMe ( PSS ( highway_A_Car_Long_Run_Speed ) ) ;
			if ( x >= highway_A_Car_Long_Run_Pos_X_Target ) {
				StepTO ( highway_A_Car_Long_Step_Jump, 0 ) ;

				PosSetX ( player_Obj, highway_A_Car_Long_Run_Pos_X_Target ) ;
				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare, player_Sprite_Time_Standard ) ;
			}
			else {
				PosSetX ( player_Obj, x ) ;
			}
		}
		// 蹲下準備起飛跳往巴士。
		else if ( step == highway_A_Car_Long_Step_Jump ) {
			TiMerRun () ;
			if ( timer >= highway_A_Car_Long_Time_Jump_Prepare ) {
				if ( player_IsInputAdvance ) {
					Player_Jump_Prepare ( highway_A_JumpCar2_Step_JumpToBus, player_SpriteName_Movement_Jump_Prepare, player_Sprite_Step_Max_Movement_Jump_Prepare ) ;
				}
				else {
					StepNexT ( 0 ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 跳往巴士。
		else if ( step == highway_A_JumpCar2_Step_JumpToBus ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				player_IsInputAdvance = false ;

				// The bus target is the bus position plus its body offset plus a fixed point on
				// the body, so it follows the bus at take-off time.
				highway_A_JumpCar2_JumpToBus_Pos_X_Target = PosX ( bus_Obj ) + PosX ( bus_Obj_Body ) + PSS ( highway_A_JumpCar2_JumpToBus_Pos_X_Target_A ) ;
				highway_A_JumpCar2_JumpToBus_Pos_Y_Target = PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) + PSS ( highway_A_JumpCar2_JumpToBus_Pos_Y_Target_A ) ;
				Player_Jump_Set ( highway_A_JumpCar2_JumpToBus_Pos_X_Target, highway_A_JumpCar2_JumpToBus_Pos_Y_Target, player_Time_Jump ) ;
			}
		}
		else if ( step == highway_A_JumpCar2_Step_JumpToBus + 1 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				Player_Jump_Refresh ( highway_A_JumpCar2_Anim_JumpToBus_Pos_Y ) ;
			}
			else {
				// 降落在巴士上，交給公路 B。
				Player_Landing ( bus_Obj_Body ) ;

				Highway_Init_Highway_B () ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 B - 攻防公車 ---------- //
		else if ( step == highway_B_Bus_Step_Landing ) {
			TiMerRun () ;
			if ( timer >= player_Time_Landing ) {
				StepTO ( highway_B_Bus_Step_ZoomIn, player_Time_Landing ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_A, player_Sprite_Step_Max_Battle_Standby_A, player_Sprite_Time_Standard ) ;
			}
		}
		// 角色降落在公車後畫面聚焦到公車。
		else if ( step == highway_B_Bus_Step_ZoomIn ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_ZoomIn ) {
				StepNexT ( highway_B_Bus_Time_WaitTo_ZoomIn ) ;

				main.Camera_Animation_PosX ( highway_B_Bus_Time_ZoomIn, PosX ( bus_Obj ) + PSS ( highway_B_Bus_ZoomIn_Camera_Pos_X_BaseOn_Bus ) ) ;
				main.Camera_Animation_CameraSize ( highway_B_Bus_Time_ZoomIn, highway_B_Bus_CameraSize_ZoomIn ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_ZoomIn + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Time_ZoomIn ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_B_Bus_Step_Standby, highway_B_Bus_Time_ZoomIn ) ;

				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				// 醜男 A 先出現。
				SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Stand_A, 2 ) ;
				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		// 醜男 B（操西）出現。
		else if ( step == highway_B_Bus_Step_Standby ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_Standby ) {
				StepNexT ( highway_B_Bus_Time_WaitTo_Enemy_Standby ) ;

				SpriteRefresh ( ref bus_Enemy_B_Sprite, bus_Enemy_SpriteName_Stand_B, 2 ) ;
				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Standby + 1 ) {
			TiMerRun () ;
			// Waits through one full cycle of the bus enemy animation, frame time × frame count,
			// before going on.
			if ( timer >= bus_Enemy_Sprite_Time * bus_Enemy_Sprite_Step_Max ) {
				StepNexT ( 0 ) ;
			}
		}
		// 角色與醜男 A 對峙。
		else if ( step == highway_B_Bus_Step_Standby + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Player_Standby ) {
				StepNexT ( highway_B_Bus_Time_WaitTo_Player_Standby ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Standby + 3 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_A_Standby ) {
				StepTO ( highway_B_Bus_Step_Enemy_A_Standby, highway_B_Bus_Time_WaitTo_Enemy_A_Standby ) ;

				SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Stand_A, 3 ) ;
				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		// 醜男 A 賣弄後往前跑。
		else if ( step == highway_B_Bus_Step_Enemy_A_Standby ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_A_Active ) {
				StepTO ( highway_B_Bus_Step_Enemy_A_Run, highway_B_Bus_Time_WaitTo_Enemy_A_Active ) ;

				bus_Enemy_Sprite_Step = 1 ;
				bus_Enemy_Sprite_Timer = 0 ;
				bus_Enemy_A_Sprite_Is_Active = true ;
				// The run curve goes from enemy A's current X to the target over the run time.
				// bus_Enemy_A_Sprite_Is_Active lets the enemy sprite loop animate the run.
				enemy_Anim_Pos_X = AnimationCurve.Linear ( 0, PosX ( bus_Enemy_A_Obj ), highway_B_Bus_Time_Enemy_A_Run, PSS ( highway_B_Bus_Enemy_A_Run_Enemy_Pos_X_Target ) ) ;

				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Enemy_A_Run ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Time_Enemy_A_Run ) {
				PosSetX ( bus_Enemy_A_Obj, enemy_Anim_Pos_X.Evaluate ( timer ) ) ;
			}
			else {
				StepNexT ( highway_B_Bus_Time_Enemy_A_Run ) ;

				PosSetX ( bus_Enemy_A_Obj, PSS ( highway_B_Bus_Enemy_A_Run_Enemy_Pos_X_Target ) ) ;
				bus_Enemy_A_Sprite_Is_Active = false ;
				SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Attack, 1 ) ;

				// 畫面瞬間移動到醜男 A 與角色。
				PosSetX ( main.camera_Obj_Object_pivot, PosX ( bus_Obj ) + PSS ( highway_B_Bus_Enemy_A_Run_Camera_Pos_X_BaseOn_Bus ) ) ;
				main.camera_Object.orthographicSize = highway_B_Bus_Enemy_A_Run_Camera_CameraSize_Target ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Enemy_A_Run + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_A_Run ) {
				StepTO ( highway_B_Bus_Step_Enemy_A_Attack, highway_B_Bus_Time_WaitTo_Enemy_A_Run ) ;
			}
		}
		// 醜男 A 出拳（此時點擊可反擊，秘密）。
		else if ( step == highway_B_Bus_Step_Enemy_A_Attack ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_Attack_Stay ) {
				StepNexT ( highway_B_Bus_Time_Attack_Stay ) ;

				bus_Enemy_Step = 1 ;
				SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Enemy_A_Attack_C, bus_Enemy_Step ) ;
				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B ) ;
			}
		}
		else if ( step > highway_B_Bus_Step_Enemy_A_Attack && step < highway_B_Bus_Step_Enemy_A_Attack + 8 ) {
			TiMerRun () ;
			if ( timer >= highway_Time_Attack_Interval ) {
				StepNexT ( highway_Time_Attack_Interval ) ;

				bus_Enemy_Step ++ ;
				SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Enemy_A_Attack_C, bus_Enemy_Step ) ;

				// 角色中拳，往反向拉回來。
				if ( step == highway_B_Bus_Step_Enemy_A_Attack + 4 ) {
					PosAddX ( player_Obj, PSS ( -1 ) ) ;
					Player_Sprite_Set ( player_SpriteName_Battle_Dodge_D, player_Sprite_Step_Max_Battle_Dodge_D, player_Sprite_Time_Standard ) ;

					// Effects take object-space positions, so the bus and bus-body offsets are
					// added to the player's bus-local position.
					main.Effect_Activate ( main.effect_Number_Hit_Small, main.effect_State_Hit_Small, PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) ) ;
					main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_1, main.camera_Shake_Angle_1 ) ;
					sound.Play ( sound.se_Punch, ref sound.volume_Se_Punch, sound_Se_Punch_Volume ) ;
				}
			}
		}
		else if ( step == highway_B_Bus_Step_Enemy_A_Attack + 8 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_Attack_Stay ) {
				// After the last punch frame the enemy stands again and the player shows the
				// stand-up animation.
				StepTO ( highway_B_Bus_Step_Player_Counter_Enemy_A_Recovery, highway_B_Bus_Time_Attack_Stay ) ;

				SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Stand_A, 1 ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_StandUp, player_Sprite_Step_Max_Battle_StandUp, player_Sprite_Time_Standard ) ;
			}
		}
		// 角色被中拳回復後畫面聚焦。
		else if ( step == highway_B_Bus_Step_Player_Counter_Enemy_A_Recovery ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Player_Counter_Time_WaitTo_Zoom_Out ) {
				StepNexT ( highway_B_Bus_Player_Counter_Time_WaitTo_Zoom_Out ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;

				// The camera returns to the bus-relative zoom X and size used when the bus was
				// first framed.
				main.Camera_Animation_PosX ( highway_B_Bus_Player_Counter_Time_Zoom_Out, PosX ( bus_Obj ) + PSS ( highway_B_Bus_ZoomIn_Camera_Pos_X_BaseOn_Bus ) ) ;
				main.Camera_Animation_CameraSize ( highway_B_Bus_Player_Counter_Time_Zoom_Out, highway_B_Bus_CameraSize_ZoomIn ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Player_Counter_Enemy_A_Recovery + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Player_Counter_Time_Zoom_Out ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_B_Bus_Step_Enemy_B_Standby, highway_B_Bus_Player_Counter_Time_Zoom_Out ) ;

				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				// Enemy A is put back at its standard X before the enemy B standby pose starts.
				PosSetX ( bus_Enemy_A_Obj, PSS ( bus_Enemy_A_Pos_X_Standard ) ) ;
				Bus_Enemy_B_Standby () ;
			}
		}
		// 角色反擊醜男 A（中拳 1、2、踢）。
		else if ( step >= highway_B_Bus_Step_Player_Counter_Enemy_A_1 + 1 && step <= highway_B_Bus_Step_Player_Counter_Enemy_A_1 + 3 ) {
			// Each three-step move is driven by Player_Attack_Update. A result of 1 means the hit
			// part was just shown, and 2 means the end wait passed. Player_Attack_End then starts
			// the next move at once on a stored tap, or starts the cue.
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Counter_Enemy_A_1, player_SpriteName_Battle_Punch_A ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_A_Obj, ref bus_Enemy_A_Sprite, 1 ) ;
				sound.Play ( sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume ) ;
			}
			else if ( attack == 2 ) {
				Player_Attack_End ( highway_B_Bus_Step_Player_Counter_Enemy_A_2, player_SpriteName_Battle_Punch_B, player_Sprite_Step_Max_Battle_Punch_B ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Counter_Enemy_A_2 + 1 && step <= highway_B_Bus_Step_Player_Counter_Enemy_A_2 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Counter_Enemy_A_2, player_SpriteName_Battle_Punch_B ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_A_Obj, ref bus_Enemy_A_Sprite, 2 ) ;
				sound.Play ( sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume ) ;
			}
			else if ( attack == 2 ) {
				Player_Attack_End ( highway_B_Bus_Step_Player_Counter_Enemy_A_3, player_SpriteName_Battle_Kick_A, player_Sprite_Step_Max_Battle_Kick_A_1 ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Counter_Enemy_A_3 + 1 && step <= highway_B_Bus_Step_Player_Counter_Enemy_A_3 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Counter_Enemy_A_3, player_SpriteName_Battle_Kick_A ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_A_Obj, ref bus_Enemy_A_Sprite, 3 ) ;
				// When the kick connects, the frame count switches to the third kick part's count.
				player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Kick_A_3 ;
				sound.Play ( sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume ) ;
			}
			else if ( attack == 2 ) {
				StepTO ( highway_B_Bus_Step_Player_Counter_Zoom_Out, 0 ) ;

				main.Action_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		// 醜男 A 用瞬間移動跑走，畫面縮回。
		else if ( step == highway_B_Bus_Step_Player_Counter_Zoom_Out ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Player_Counter_Time_WaitTo_Zoom_Out ) {
				StepNexT ( highway_B_Bus_Player_Counter_Time_WaitTo_Zoom_Out ) ;

				PosSetX ( bus_Enemy_A_Obj, PSS ( bus_Enemy_A_Pos_X_Standard ) ) ;
				// A single afterimage is placed at the player's object-space position, made from
				// the current sprite, while enemy A goes back to its standard X.
				Player_ResidueShadow_Init () ;
				Player_ResidueShadow_Activate ( 0, PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;

				main.Camera_Animation_PosX ( highway_B_Bus_Player_Counter_Time_Zoom_Out, PosX ( bus_Obj ) + PSS ( highway_B_Bus_ZoomIn_Camera_Pos_X_BaseOn_Bus ) ) ;
				main.Camera_Animation_CameraSize ( highway_B_Bus_Player_Counter_Time_Zoom_Out, highway_B_Bus_CameraSize_ZoomIn ) ;

				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Player_Counter_Zoom_Out + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Player_Counter_Time_Zoom_Out ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_B_Bus_Step_Enemy_B_Standby, highway_B_Bus_Player_Counter_Time_Zoom_Out ) ;

				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				Bus_Enemy_B_Standby () ;
			}
		}
		// 操西作勢出現，醜男 A 頹廢悲哀。
		else if ( step == highway_B_Bus_Step_Enemy_B_Standby ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Enemy_B_Standby_Time_WaitTo_Active ) {
				StepTO ( highway_B_Bus_Step_Player_Run_Enemy_B, highway_B_Bus_Enemy_B_Standby_Time_WaitTo_Active ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色往操西跑過去，醜男 A 擋在前面把角色推回。
		else if ( step == highway_B_Bus_Step_Player_Run_Enemy_B + 1 ) {
			TiMerRun () ;
			// The run toward enemy B uses the curve and camera animation set up in
			// Bus_Player_Run_Set and read each call from timer.
			if ( timer < highway_B_Bus_Player_Run_Enemy_B_Time ) {
				Bus_Player_Run_Refresh () ;
			}
			else {
				// When the run ends, the player is set to one scaled unit of X and the camera is
				// snapped to its targets.
				PosSetX ( player_Obj, PSS ( 1 ) ) ;
				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;

				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;

				// A stored tap starts the run at enemy A at once. Otherwise the chart parks on
				// Run_Enemy_A with a short cue.
				if ( player_IsInputAdvance ) {
					StepTO ( highway_B_Bus_Step_Player_Run_Enemy_A + 1, 0 ) ;

					Bus_Player_Run_Set ( highway_B_Bus_Player_Run_Enemy_A_Target, highway_B_Bus_Time_Player_Run_Enemy_A, highway_B_Bus_CameraSize_Player_Run_Enemy_A ) ;
				}
				else {
					StepTO ( highway_B_Bus_Step_Player_Run_Enemy_A, 0 ) ;

					main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
				}
			}
		}
		// 角色追跑醜男 A 到畫面中央。
		else if ( step == highway_B_Bus_Step_Player_Run_Enemy_A + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Time_Player_Run_Enemy_A ) {
				Bus_Player_Run_Refresh () ;
			}
			else {
				// When the run ends, the player is set exactly on the target and the first punch
				// of the combo begins through Player_Attack_End.
				PosSetX ( player_Obj, PSS ( highway_B_Bus_Player_Run_Enemy_A_Target ) ) ;
				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;

				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_A_1, player_SpriteName_Battle_Punch_A, player_Sprite_Step_Max_Battle_Punch_A ) ;
			}
		}
		// 角色攻擊醜男 A（1、2、踢飛）。
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_A_1 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_A_1 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_A_1, player_SpriteName_Battle_Punch_A ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_A_Obj, ref bus_Enemy_A_Sprite, 1 ) ;
				sound.Play ( sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume ) ;
			}
			else if ( attack == 2 ) {
				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_A_2, player_SpriteName_Battle_Punch_B, player_Sprite_Step_Max_Battle_Punch_B ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_A_2 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_A_2 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_A_2, player_SpriteName_Battle_Punch_B ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_A_Obj, ref bus_Enemy_A_Sprite, 2 ) ;
				sound.Play ( sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume ) ;
			}
			else if ( attack == 2 ) {
				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_A_3, player_SpriteName_Battle_Kick_A, player_Sprite_Step_Max_Battle_Kick_A_1 ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_A_3 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_A_3 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_A_3, player_SpriteName_Battle_Kick_A ) ;
			if ( attack == 1 ) {
				player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Kick_A_3 ;

				// The final kick blows enemy A away with the large effect and a stronger shake
				// instead of a normal hit.
				Bus_Enemy_A_Blow () ;
				main.Effect_Activate ( main.effect_Number_Hit_Large, main.effect_State_Hit_Large, PosX ( bus_Enemy_A_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( bus_Enemy_A_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_1 ) ;
				sound.Play ( sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume ) ;
			}
			else if ( attack == 2 ) {
				StepNexT ( 0 ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Player_Attack_Enemy_A_3 + 4 ) {
			TiMerRun () ;
			if ( timer >= player_Time_Attack_End_Long ) {
				// A stored tap goes straight to the run at enemy B with timer_Second reset.
				// Otherwise the chart waits at the parked step with the cue.
				if ( player_IsInputAdvance ) {
					StepTO ( highway_B_Bus_Step_Player_Attack_Enemy_B_1 + 1, 0 ) ;

					player_IsInputAdvance = false ;
					timer_Second = 0 ;
					Player_Sprite_Set ( player_SpriteName_Battle_Run, player_Sprite_Step_Max_Battle_Run, player_Sprite_Time_Standard ) ;
				}
				else {
					StepTO ( highway_B_Bus_Step_Player_Attack_Enemy_B_1, 0 ) ;

					Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
					main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
				}
			}
		}
		// 角色連續攻擊後打退醜男 A，往操西衝過去。
		else if ( step == highway_B_Bus_Step_Player_Attack_Enemy_B_1 + 1 ) {
			// The battle run moves right at a fixed scaled speed and leaves afterimages. On
			// reaching the target it starts the enemy B combo.
			float x = PosX ( player_Obj ) + TiMe ( PSS ( player_Battle_Run_Speed ) ) ;
			if ( x >= PSS ( highway_B_Bus_Player_Run_Enemy_B_Target ) ) {
				PosSetX ( player_Obj, PSS ( highway_B_Bus_Player_Run_Enemy_B_Target ) ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
				SpriteRefresh ( ref bus_Enemy_B_Sprite, bus_Enemy_SpriteName_Stand_B, 1 ) ;

				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_B_2, player_SpriteName_Battle_Punch_D, player_Sprite_Step_Max_Battle_Punch_D ) ;
			}
			else {
				PosSetX ( player_Obj, x ) ;
				Player_ResidueShadow_Timer ( PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;
			}
		}
		// 操西看到後緊張，角色對操西攻擊，化拳為掌。
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_B_2 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_B_2 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_B_2, player_SpriteName_Battle_Punch_D ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_B_Obj, ref bus_Enemy_B_Sprite, 3 ) ;
				sound.Play ( sound.se_Hit_Small_C, ref sound.volume_Se_Hit_Small_C, sound_Se_Hit_Small_C_Volume ) ;
			}
			else if ( attack == 2 ) {
				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_B_3, player_SpriteName_Battle_Punch_E, player_Sprite_Step_Max_Battle_Punch_E ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_B_3 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_B_3 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_B_3, player_SpriteName_Battle_Punch_E ) ;
			if ( attack == 1 ) {
				// The cue is stopped on the final hit, so no tap is expected while enemy B is
				// blown away.
				main.Action_Disadbled () ;

				Bus_Enemy_B_Blow () ;
				main.Effect_Activate ( main.effect_Number_Hit_Large, main.effect_State_Hit_Large, PosX ( bus_Enemy_B_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( bus_Enemy_B_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_2 ) ;
				sound.Play ( sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume ) ;
			}
			else if ( attack == 2 ) {
				StepNexT ( 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Player_Attack_Enemy_B_3 + 4 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_C_Standby ) {
				StepTO ( highway_B_Bus_Step_Enemy_C_Standby, highway_B_Bus_Time_WaitTo_Enemy_C_Standby ) ;
			}
		}
		// 醜男 B 出現在畫面。
		else if ( step == highway_B_Bus_Step_Enemy_C_Standby ) {
			// This step has no wait: on its first call it advances and shows enemy C's stand frame
			// 2.
			StepNexT ( 0 ) ;

			SpriteRefresh ( ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Stand_C, 2 ) ;
			sound.Play ( sound.se_Knife_Take, ref sound.volume_Se_Knife_Take, sound_Se_Knife_Take_Volume ) ;
		}
		else if ( step == highway_B_Bus_Step_Enemy_C_Standby + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_C_Run ) {
				StepTO ( highway_B_Bus_Step_Enemy_C_Run, highway_B_Bus_Time_WaitTo_Enemy_C_Run ) ;

				bus_Enemy_Sprite_Step = 1 ;
				bus_Enemy_Sprite_Timer = 0 ;
				bus_Enemy_C_Sprite_Is_Active = true ;
			}
		}
		// 醜男 B 往前跑。
		else if ( step == highway_B_Bus_Step_Enemy_C_Run ) {
			// Enemy C runs left and is clamped at its target, where the run loop stops and the
			// attack frame shows.
			float x = PosX ( bus_Enemy_C_Obj ) - TiMe ( PSS ( highway_B_Bus_Enemy_C_Run_Speed ) ) ;
			if ( x <= PSS ( highway_B_Bus_Enemy_C_Run_Target ) ) {
				StepTO ( highway_B_Bus_Step_Enemy_C_Attack, 0 ) ;

				PosSetX ( bus_Enemy_C_Obj, PSS ( highway_B_Bus_Enemy_C_Run_Target ) ) ;
				bus_Enemy_C_Sprite_Is_Active = false ;
				SpriteRefresh ( ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Attack, 2 ) ;

				// 醜男 B 揮刀，白矓隼人後退。
				Bus_Enemy_Knife ( 0, bus_Enemy_C_Obj ) ;
				sound.Play ( sound.se_Knife_Miss_Short, ref sound.volume_Se_Knife_Miss_Short, sound_Se_Knife_Miss_Short_Volume_A ) ;

				// The back-step keeps the player's current Y as base and moves X linearly to a
				// point one back-step distance away over the back-step time.
				player_Pos_Y_Standard = PosY ( player_Obj ) ;
				highway_B_Bus_Player_BackStep_Target = PosX ( player_Obj ) + PSS ( highway_B_Bus_Player_BackStep_Distance ) ;
				player_Anim_Pos_X = AnimationCurve.Linear ( 0, PosX ( player_Obj ), highway_B_Bus_Time_Player_BackStep, highway_B_Bus_Player_BackStep_Target ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_BackStep, player_Sprite_Step_Max_Battle_BackStep, player_Sprite_Time_Standard ) ;
			}
			else {
				PosSetX ( bus_Enemy_C_Obj, x ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Enemy_C_Attack ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Time_Player_BackStep ) {
				// Y is the base plus a PSS-scaled hop curve, so the player lands back at the base
				// Y when the curve ends at 0.
				PosSet ( player_Obj, player_Anim_Pos_X.Evaluate ( timer ), player_Pos_Y_Standard + PSS ( highway_B_Bus_Anim_Player_BackStep_Pos_Y.Evaluate ( timer ) ) ) ;
			}
			else {
				StepNexT ( highway_B_Bus_Time_Player_BackStep ) ;

				PosSet ( player_Obj, highway_B_Bus_Player_BackStep_Target, player_Pos_Y_Standard ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_Landing, player_Sprite_Step_Max_Battle_Landing, player_Sprite_Time_Standard ) ;

				Bus_Enemy_Knife ( 1, bus_Enemy_C_Obj ) ;
				sound.Play ( sound.se_Knife_Miss_Short, ref sound.volume_Se_Knife_Miss_Short, sound_Se_Knife_Miss_Short_Volume_B ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Enemy_C_Attack + 1 ) {
			TiMerRun () ;
			// After landing, the third knife swing plays. A stored tap then starts the battle run
			// with footsteps; otherwise the chart parks on Run_Enemy_C with the cue.
			if ( timer >= player_Time_Landing ) {
				SpriteRefresh ( ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Stand_C, 1 ) ;

				Bus_Enemy_Knife ( 2, bus_Enemy_C_Obj ) ;
				sound.Play ( sound.se_Knife_Miss_Long, ref sound.volume_Se_Knife_Miss_Long, sound_Se_Knife_Miss_Long_Volume ) ;

				if ( player_IsInputAdvance ) {
					StepTO ( highway_B_Bus_Step_Player_Run_Enemy_C + 1, 0 ) ;

					player_IsInputAdvance = false ;
					Player_Sprite_Set ( player_SpriteName_Battle_Run, player_Sprite_Step_Max_Battle_Run, player_Sprite_Time_Standard ) ;
					Sound_Foot_Step_Activate ( ref sound_Foot_Step_Normal_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_A_Volume, sound_Se_Foot_Step_B_Volume ) ;
				}
				else {
					StepTO ( highway_B_Bus_Step_Player_Run_Enemy_C, 0 ) ;

					Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
					main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
				}
			}
		}
		// 角色往醜男 B 衝過去。
		else if ( step == highway_B_Bus_Step_Player_Run_Enemy_C + 1 ) {
			// The run moves right at battle speed and is clamped to the target, leaving
			// afterimages in object space.
			float x = PosX ( player_Obj ) + TiMe ( PSS ( player_Battle_Run_Speed ) ) ;
			if ( x >= PSS ( highway_B_Bus_Player_Run_Enemy_C_Target ) ) {
				StepTO ( highway_B_Bus_Step_Player_Attack_Enemy_C_1, 0 ) ;

				PosSetX ( player_Obj, PSS ( highway_B_Bus_Player_Run_Enemy_C_Target ) ) ;
				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
			else {
				PosSetX ( player_Obj, x ) ;
				Player_ResidueShadow_Timer ( PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;
			}
		}
		// 角色攻擊醜男 B（1、2、3）。
		else if ( step == highway_B_Bus_Step_Player_Attack_Enemy_C_1 + 1 ) {
			// The first punch on enemy C is a single step, not a three-step move, so its pause
			// below uses the long end time.
			if ( Player_Attack_Next ( player_SpriteName_Battle_Punch_A, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;

				Bus_Enemy_Hit ( bus_Enemy_C_Obj, ref bus_Enemy_C_Sprite, 4 ) ;
				sound.Play ( sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Player_Attack_Enemy_C_1 + 2 ) {
			timer_Second += Time.deltaTime ;
			if ( timer_Second >= player_Time_Attack_End_Long ) {
				// Player_Attack_End is called every call until step changes, and it changes step
				// on its first call.
				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_C_2, player_SpriteName_Battle_Punch_B, player_Sprite_Step_Max_Battle_Punch_B ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_C_2 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_C_2 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_C_2, player_SpriteName_Battle_Punch_B ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_C_Obj, ref bus_Enemy_C_Sprite, 4 ) ;
				sound.Play ( sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume ) ;
			}
			else if ( attack == 2 ) {
				Player_Attack_End ( highway_B_Bus_Step_Player_Attack_Enemy_C_3, player_SpriteName_Battle_Punch_A, player_Sprite_Step_Max_Battle_Punch_A ) ;
			}
		}
		else if ( step >= highway_B_Bus_Step_Player_Attack_Enemy_C_3 + 1 && step <= highway_B_Bus_Step_Player_Attack_Enemy_C_3 + 3 ) {
			int attack = Player_Attack_Update ( highway_B_Bus_Step_Player_Attack_Enemy_C_3, player_SpriteName_Battle_Punch_A ) ;
			if ( attack == 1 ) {
				Bus_Enemy_Hit ( bus_Enemy_C_Obj, ref bus_Enemy_C_Sprite, 4 ) ;
				sound.Play ( sound.se_Hit_Small_C, ref sound.volume_Se_Hit_Small_C, sound_Se_Hit_Small_C_Volume ) ;
			}
			else if ( attack == 2 ) {
				// At the end of the third punch, a stored tap grabs enemy C at once. Otherwise the
				// chart parks on Catch_Enemy_C with the cue.
				if ( player_IsInputAdvance ) {
					StepTO ( highway_B_Bus_Step_Player_Catch_Enemy_C + 1, 0 ) ;

					Player_Catch_Bus_Enemy_C () ;
				}
				else {
					StepTO ( highway_B_Bus_Step_Player_Catch_Enemy_C, 0 ) ;

					main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
				}
			}
		}
		// 角色抓醜男 B。
		else if ( step == highway_B_Bus_Step_Player_Catch_Enemy_C + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_Time_Attack_Interval ) {
				StepNexT ( highway_Time_Attack_Interval ) ;

				// The grabbed enemy shows stun frame 4 after one attack interval.
				SpriteRefresh ( ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Stun, 4 ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Player_Catch_Enemy_C + 2 ) {
			TiMerRun () ;
			if ( timer >= player_Time_Attack_End_Long ) {
				// After the long end time, a stored tap starts the throw at once; otherwise the
				// chart parks on Throw_Enemy_C with the cue.
				if ( player_IsInputAdvance ) {
					StepTO ( highway_B_Bus_Step_Player_Throw_Enemy_C + 1, 0 ) ;

					player_IsInputAdvance = false ;
					Player_Throw_Bus_Enemy_C () ;
				}
				else {
					StepTO ( highway_B_Bus_Step_Player_Throw_Enemy_C, 0 ) ;

					main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
				}
			}
		}
		// 角色丟醜男 B，撞上畫面。
		else if ( step == highway_B_Bus_Step_Player_Throw_Enemy_C + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_Player_Throw ) {
				StepTO ( highway_B_Bus_Step_Screen_Effect, highway_B_Bus_Time_Player_Throw ) ;

				// The throw's next part shows on release, and Bus_Enemy_C_Blow sets up the flight
				// that the screen-effect step plays.
				player_Step ++ ;
				player_SpriteName = player_SpriteName_Battle_Throw_B + player_Step.ToString () + "_" ;
				SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

				Bus_Enemy_C_Blow () ;
				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B ) ;
			}
		}
		// 玻璃破掉的畫面效果。
		else if ( step == highway_B_Bus_Step_Screen_Effect ) {
			TiMerRun () ;
			if ( timer < bus_Enemy_C_Blow_Time ) {
				// X comes from a curve. Y is the straight line from the blow start to the target
				// plus a PSS-scaled arc, and the scale comes from its own curve, all read at
				// timer.
				PosSet ( bus_Enemy_C_Obj, bus_Enemy_C_Anim_Pos_X.Evaluate ( timer ), bus_Enemy_C_Blow_Pos_Y_Standard + ( bus_Enemy_C_Blow_Target_Pos_Y - bus_Enemy_C_Blow_Pos_Y_Standard ) * timer / bus_Enemy_C_Blow_Time + PSS ( bus_Enemy_C_Anim_Pos_Y.Evaluate ( timer ) ) ) ;
				ScaleSet ( bus_Enemy_C_Obj_Sprite, bus_Enemy_C_Anim_Scale.Evaluate ( timer ) ) ;
			}
			else {
				StepNexT ( bus_Enemy_C_Blow_Time ) ;

				// Exact end values are set, the crack is shown at the camera angle with alpha 0,
				// and a white flash starts.
				PosSet ( bus_Enemy_C_Obj, bus_Enemy_C_Blow_Target_Pos_X, bus_Enemy_C_Blow_Target_Pos_Y ) ;
				ScaleSet ( bus_Enemy_C_Obj_Sprite, bus_Enemy_C_Blow_Target_Scale ) ;

				screen_Break_Full_Obj.SetActive ( true ) ;
				AngleSet ( screen_Break_Full_Obj, highway_B_Bus_Screen_Camera_Angle ) ;
				screen_Break_Full_Sprite.alpha = 0 ;

				main.screen_Color_Obj.SetActive ( true ) ;
				main.screen_Color_Sprite.color = Color.white ;
				main.screen_Color_Sprite.alpha = 1 ;

				main.Camera_Shake ( main.camera_Shake_Distance_3, main.camera_Shake_Number_3, main.camera_Shake_Angle_2 ) ;
				sound.Play ( sound.se_Screen_Break, ref sound.volume_Se_Screen_Break, sound_Se_Screen_Break_Volume ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Screen_Effect + 1 || step == highway_B_Bus_Step_Screen_Effect + 2 ) {
			// Two steps share the flash fade and the crack fade-in. The crack rises to its
			// standard alpha and is held there while the first step waits and the second waits for
			// the fall.
			TiMerRun () ;

			if ( main.screen_Color_Obj.activeSelf ) {
				main.screen_Color_Sprite.alpha -= TiMe ( highway_B_Bus_Screen_Flash_Alpha_Speed ) ;
				if ( main.screen_Color_Sprite.alpha <= 0 ) {
					main.screen_Color_Sprite.alpha = 0 ;
					main.screen_Color_Obj.SetActive ( false ) ;
				}
			}

			screen_Break_Full_Sprite.alpha += TiMe ( highway_B_Bus_Screen_Break_Full_Alpha_Speed ) ;
			if ( screen_Break_Full_Sprite.alpha > screen_Break_Full_Alpha_Standard ) {
				screen_Break_Full_Sprite.alpha = screen_Break_Full_Alpha_Standard ;
			}

			if ( step == highway_B_Bus_Step_Screen_Effect + 1 ) {
				if ( timer >= highway_B_Bus_Time_WaitTo_Break_Alpha ) {
					StepNexT ( highway_B_Bus_Time_WaitTo_Break_Alpha ) ;
				}
			}
			else if ( timer >= highway_B_Bus_Time_WaitTo_Enemy_C_Down ) {
				StepTO ( highway_B_Bus_Step_Enemy_C_Down, highway_B_Bus_Time_WaitTo_Enemy_C_Down ) ;

				// The fall speed starts from a PSS-scaled start value, and the next step changes
				// it on each call.
				bus_Enemy_C_Down_Pos_Y_Speed = PSS ( bus_Enemy_C_Down_Pos_Y_Speed_Start ) ;
			}
		}
		// 醜男 B 從畫面滑下去。
		else if ( step == highway_B_Bus_Step_Enemy_C_Down ) {
			// The fall speed changes by the acceleration on each call and is added to Y on each
			// call, while the rotation uses frame time.
			bus_Enemy_C_Down_Pos_Y_Speed += PSS ( bus_Enemy_C_Down_Pos_Y_Speed_Accelerate ) ;
			if ( bus_Enemy_C_Down_Pos_Y_Speed < PSS ( bus_Enemy_C_Down_Pos_Y_Speed_Max ) ) {
				bus_Enemy_C_Down_Pos_Y_Speed = PSS ( bus_Enemy_C_Down_Pos_Y_Speed_Max ) ;
			}
			PosAddY ( bus_Enemy_C_Obj, bus_Enemy_C_Down_Pos_Y_Speed ) ;
			AngleAdd ( bus_Enemy_C_Obj_Sprite, TiMe ( bus_Enemy_C_Down_Rotate_Speed ) ) ;

			// Once the enemy is at or below the target Y it is switched off, and a fade curve is
			// built from the crack's current alpha down to 0.
			if ( PosY ( bus_Enemy_C_Obj ) <= PSS ( bus_Enemy_C_Down_Pos_Y_Target ) ) {
				StepNexT ( 0 ) ;

				bus_Enemy_C_Obj.SetActive ( false ) ;
				screen_Break_Anim_Alpha = AnimationCurve.Linear ( 0, screen_Break_Full_Sprite.alpha, highway_B_Bus_Screen_Alpha_Time, 0 ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Enemy_C_Down + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Screen_Alpha_Time ) {
				screen_Break_Full_Sprite.alpha = screen_Break_Anim_Alpha.Evaluate ( timer ) ;
			}
			else {
				StepTO ( highway_B_Bus_Step_Stand, highway_B_Bus_Screen_Alpha_Time ) ;

				// The crack is switched off and its angle reset to 0, so a later use starts level.
				Screen_Break_Full_Disadbled () ;
				AngleSet ( screen_Break_Full_Obj, 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_StandUp, player_Sprite_Step_Max_Battle_StandUp, player_Sprite_Time_Standard ) ;
			}
		}
		// 站起來之站立動畫。
		else if ( step == highway_B_Bus_Step_Stand ) {
			TiMerRun () ;
			if ( timer >= highway_B_Bus_Time_WaitTo_Stand ) {
				StepTO ( highway_B_Bus_Step_Walk, highway_B_Bus_Time_WaitTo_Stand ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_Stand, player_Sprite_Step_Max_Movement_Stand, player_Sprite_Time_Standard ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色走出攻擊範圍。
		else if ( step == highway_B_Bus_Step_Walk + 1 ) {
			// The player walks right at walk speed and is clamped to the target. A new cue then
			// starts and the chart parks on the Squat step.
			float x = PosX ( player_Obj ) + TiMe ( PSS ( player_Movement_Walk_Speed ) ) ;
			if ( x >= PSS ( highway_B_Bus_Walk_Target ) ) {
				StepTO ( highway_B_Bus_Step_Squat, 0 ) ;

				PosSetX ( player_Obj, PSS ( highway_B_Bus_Walk_Target ) ) ;
				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Movement_Stand_Face, player_Sprite_Step_Max_Movement_Stand_Face, player_Sprite_Time_Standard ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
			else {
				PosSetX ( player_Obj, x ) ;
			}
		}
		// 角色蹲下，畫面縮小，把手舉起來。
		else if ( step == highway_B_Bus_Step_Squat + 1 ) {
			TiMerRun () ;
			// The camera size is refreshed while the zoom time runs and then held at its target.
			// The phone part starts only after the extra hand-up wait as well.
			if ( timer < highway_B_Bus_Time_ZoomOut ) {
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else if ( timer >= highway_B_Bus_Time_ZoomOut + highway_B_Bus_Time_WaitTo_Hand_Up ) {
				StepTO ( highway_B_Bus_Step_Mobile, 0 ) ;

				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				// The squat phone part advances with player_Step, and the action cue is started
				// again for the next tap.
				player_Step ++ ;
				player_SpriteName = player_SpriteName_Other_Squat_Mobile_Use + player_Step.ToString () + "_" ;
				SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

				sound.Play ( sound.se_Take_Mobile, ref sound.volume_Se_Take_Mobile, sound_Se_Take_Mobile_Volume ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
			else {
				main.Camera_Target_CameraSize () ;
			}
		}
		// 手機射出光球，變出摩托車。
		else if ( step == highway_B_Bus_Step_Mobile + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Time_Mobile_Light_Ball_Shoot ) {
				// The light ball flies along its X and Y curves and scale curve, all read at
				// timer, and flashes as it goes.
				PosSet ( mobile_LightBall_Obj, mobile_LightBall_Anim_Pos_X.Evaluate ( timer ), mobile_LightBall_Anim_Pos_Y.Evaluate ( timer ) ) ;
				ScaleSet ( mobile_LightBall_Obj, mobile_LightBall_Anim_Scale.Evaluate ( timer ) ) ;
				Mobile_LightBall_Flash () ;
			}
			else {
				StepNexT ( highway_B_Bus_Time_Mobile_Light_Ball_Shoot ) ;

				// At the end the ball is placed exactly on the motorcycle target X and ball target
				// Y before it starts to shrink.
				PosSet ( mobile_LightBall_Obj, highway_B_Bus_Motor_Target_Pos_X, highway_B_Bus_Mobile_Light_Ball_Target_Pos_Y ) ;
				Mobile_LightBall_Narrow () ;
			}
		}
		else if ( step == highway_B_Bus_Step_Mobile + 2 ) {
			// True is returned once the ball has shrunk away and its expansion has started. The
			// motorcycle appears in that same call.
			if ( Mobile_LightBall_Narrow_Update () ) {
				StepNexT ( 0 ) ;

				Player_Motor_Appear ( highway_B_Bus_Motor_Target_Pos_X, PSS ( highway_B_Bus_Motor_Target_Pos_Y ) ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_Mobile + 3 ) {
			// The expand update returns true after the ball has finished fading. The player then
			// faces front and the cue starts.
			if ( Mobile_LightBall_Expand_Update () ) {
				StepTO ( highway_B_Bus_Step_Jump, 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_Stand_Face, player_Sprite_Step_Max_Movement_Stand_Face, player_Sprite_Time_Standard ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色跳上摩托車。
		else if ( step == highway_B_Bus_Step_JumpToMotor ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				// 角色回到 object 座標。
				float x = PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ) ;
				float y = PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) ;
				player_Obj.transform.parent = object_Obj.transform ;
				PosSet ( player_Obj, x, y ) ;

				// The jump lands on the motorcycle's current X and at a fixed distance above the
				// player's Y.
				highway_B_Bus_JumpToMotor_Target_Pos_X = PosX ( player_Motor_Obj ) ;
				highway_B_Bus_JumpToMotor_Target_Pos_Y = PosY ( player_Obj ) + PSS ( highway_B_Bus_JumpToMotor_Pos_Y_Distance ) ;
				Player_Jump_Set ( highway_B_Bus_JumpToMotor_Target_Pos_X, highway_B_Bus_JumpToMotor_Target_Pos_Y, highway_B_Bus_Time_JumpToMotor ) ;
				Player_Sprite_Set ( player_SpriteName_Movement_Jump_Face, player_Sprite_Step_Max_Movement_Jump_Face, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_B_Bus_Step_JumpToMotor + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Bus_Time_JumpToMotor ) {
				Player_Jump_Refresh ( highway_B_Bus_Anim_Player_JumpToMotor_Pos_Y ) ;
			}
			else {
				StepTO ( highway_B_Motor_Step_Leave_Bus, highway_B_Bus_Time_JumpToMotor ) ;

				// 角色坐上摩托車。
				player_Obj.SetActive ( false ) ;
				player_Sprite_IsActive = false ;

				player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body_Player ;
				SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
				Vehicle_Shake ( player_Motor_Obj_Body, vehicle_Shake_Time_Small, vehicle_Shake_Distance_Small ) ;

				highway_B_Leave_Bus_Camera_Target_Pos_Y = highway_B_Leave_Bus_Motor_Target_Pos_Y + highway_C_Camera_Pos_Y_Line_2 - highway_C_Wagon_Motor_Target_Pos_Y ;

				sound.Play ( sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色跳上摩托車後準備離開。
		else if ( step == highway_B_Motor_Step_Leave_Bus + 1 ) {
			TiMerRun () ;
			if ( timer < highway_B_Leave_Bus_Time_Motor_Up ) {
				// The motorcycle rises along its Y curve while camera Y and size refresh from the
				// same timer.
				PosSetY ( player_Motor_Obj, player_Motor_Anim_Pos_Y.Evaluate ( timer ) ) ;
				main.Camera_Refresh_PosY ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepNexT ( highway_B_Leave_Bus_Time_Motor_Up ) ;

				PosSetY ( player_Motor_Obj, PSS ( highway_B_Leave_Bus_Motor_Target_Pos_Y ) ) ;
				main.Camera_Target_PosY () ;
				main.Camera_Target_CameraSize () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Front ;
				SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;

				// 以摩托車為畫面的中心（畫面回到 X 0）。
				float x = PosX ( main.camera_Obj_Object_pivot ) ;
				PosAddX ( player_Motor_Obj, x * -1 ) ;
				PosAddX ( bus_Obj, x * -1 ) ;
				PosAddX ( bg_obj, x * -1 ) ;
				PosSetX ( main.camera_Obj_Object_pivot, 0 ) ;

				player_Motor_Effect_Timer = 0 ;
				player_Motor_Effect_Is_Active = true ;
			}
		}
		// 往前開，巴士被甩在後面。
		else if ( step == highway_B_Motor_Step_Leave_Bus + 2 ) {
			// The motorcycle eases toward its target X. Each call it covers the remaining gap
			// times speed × frame time, so with speed 2 at 60 fps it closes about a thirtieth of
			// the gap per frame.
			PosAddX ( player_Motor_Obj, ( PSS ( highway_B_Leave_Bus_Motor_Target_Pos_X ) - PosX ( player_Motor_Obj ) ) * TiMe ( highway_B_Leave_Bus_Motor_Move_Speed ) ) ;
			// The bus falls behind at a fixed scaled speed per second.
			PosAddX ( bus_Obj, TiMe ( PSS ( highway_B_Leave_Bus_Bus_Move_Speed ) ) * -1 ) ;

			// The light rises by standard × rate per second and is clamped at the standard alpha.
			player_Motor_Light_Alpha += TiMe ( player_Motor_Light_Alpha_Standard * highway_B_Leave_Bus_MotorLight_Alpha_Speed_Rate ) ;
			if ( player_Motor_Light_Alpha > player_Motor_Light_Alpha_Standard ) {
				player_Motor_Light_Alpha = player_Motor_Light_Alpha_Standard ;
			}

			// Section C starts once the bus has scrolled left past the wagon end X. All vehicles
			// are switched off first.
			if ( PosX ( bus_Obj ) <= PSS ( highway_C_Wagon_Wagon_Pos_X_End ) ) {
				Vehicle_Disadbled () ;

				Highway_Init_Highway_C () ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 C - 隧道 ---------- //
		// 隧道入口出現（背景換成隧道入口由 Background_Loop 處理）。
		else if ( step == highway_C_Step_Tunnel_In + 2 ) {
			// The tunnel steps wait on the front background's X, not on timer.
			if ( PosX ( bg_obj_Front ) <= PSS ( highway_C_Tunnel_In_Change_Effect_Bg_Front_Pos_X ) ) {
				StepNexT ( 0 ) ;

				highway_C_Camera_Pos_Y_Line_1 = highway_C_SportsCar_Motor_Target_Pos_Y + highway_C_Camera_Pos_Y_Line_2 - highway_C_Wagon_Motor_Target_Pos_Y ;

				player_Motor_SpriteName_WheelEffect = player_Motor_SpriteName_WheelEffect_Tunnel ;
				SpriteRefresh ( ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step ) ;
			}
		}
		// 進入隧道，車輪反光變暗。
		else if ( step == highway_C_Step_Tunnel_In + 3 ) {
			// Vehicle_WheelEffect_Change returns true only once alpha equals the target exactly.
			// Its clamping makes that happen.
			if ( Vehicle_WheelEffect_Change ( vehicle_WheelEffect_Alpha_Tunnel, highway_C_Tunnel_In_Change_Effect_Speed ) ) {
				StepNexT ( 0 ) ;
			}
		}
		else if ( step == highway_C_Step_Tunnel_In + 4 ) {
			// A one-call step: it switches to camera size loop B and the fast scroll, then
			// advances.
			StepNexT ( 0 ) ;

			main.Camera_CameraSize_Loop ( camera_CameraSize_Loop_B_Time, camera_CameraSize_Loop_B_Rate ) ;
			bg_Scroll_Speed = bg_Scroll_Speed_Fast ;
		}
		// 隧道出口出現。
		else if ( step == highway_C_Step_Tunnel_Out + 1 ) {
			if ( PosX ( bg_obj_Front ) <= PSS ( highway_C_Tunnel_Out_Change_Effect_Bg_Front_Pos_X ) ) {
				StepNexT ( 0 ) ;

				player_Motor_SpriteName_WheelEffect = player_Motor_SpriteName_WheelEffect_Highway ;
				SpriteRefresh ( ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step ) ;
			}
		}
		// 離開隧道，車輪反光變亮。
		else if ( step == highway_C_Step_Tunnel_Out + 2 ) {
			// Leaving the tunnel brings the wheel effects back to the highway alpha at their own
			// speed.
			if ( Vehicle_WheelEffect_Change ( vehicle_WheelEffect_Alpha_Highway, highway_C_Tunnel_Out_Change_Effect_Speed ) ) {
				StepNexT ( 0 ) ;
			}
		}
		else if ( step == highway_C_Step_Tunnel_Out + 3 ) {
			// A one-call step that restores size loop A and the normal scroll.
			StepNexT ( 0 ) ;

			main.Camera_CameraSize_Loop ( camera_CameraSize_Loop_A_Time, camera_CameraSize_Loop_A_Rate ) ;
			bg_Scroll_Speed = bg_Scroll_Speed_Normal ;
		}
		// 角色跑到貨櫃車底下，將貨櫃車覽無遺（畫面由 Background_Loop 開始縮小）。
		else if ( step == highway_C_Step_Container ) {
			TiMerRun () ;
			// The container zoom-out was started outside this branch. Here it is only refreshed
			// and then settled before section D begins.
			if ( timer < highway_C_Container_Time_ZoomOut ) {
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;

				Highway_Init_Highway_D () ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 D - 貨櫃車 ---------- //
		// 角色在摩托車上起身。
		else if ( step == highway_D_Motor_Step_PlayerStandUp + 1 ) {
			TiMerRun () ;
			// The stand-up sequence matches the one in section A, including the squat time and the
			// fixed local stand-on position.
			if ( timer >= Gp.time_Sprite_Action_Interval * player_Sprite_Step_Max_Movement_StandUp_Motor_A ) {
				StepNexT ( 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_StandUp_Motor_Squat, player_Sprite_Step_Max_Movement_StandUp_Motor_Squat, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Motor_Step_PlayerStandUp + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_A_Motor_Time_Squat ) {
				StepNexT ( 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Movement_StandUp_Motor_B, player_Sprite_Step_Max_Movement_StandUp_Motor_B, player_Sprite_Time_Standard ) ;

				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		else if ( step == highway_D_Motor_Step_PlayerStandUp + 3 ) {
			TiMerRun () ;
			if ( timer >= Gp.time_Sprite_Action_Interval * player_Sprite_Step_Max_Movement_StandUp_Motor_B ) {
				player_Obj.transform.localPosition = highway_A_Motor_Vector3_PlayerStandOn ;
				Player_Sprite_Set ( player_SpriteName_Movement_StandOn_Motor, player_Sprite_Step_Max_Movement_StandOn_Motor, player_Sprite_Time_Standard ) ;

				if ( player_IsInputAdvance ) {
					// A stored tap goes straight to JumpToContainer + 1. Otherwise the chart parks
					// on JumpToContainer with the cue.
					Player_Jump_Prepare ( highway_D_Motor_Step_JumpToContainer + 1, player_SpriteName_Movement_Jump_Prepare_Motor, player_Sprite_Step_Max_Movement_Jump_Prepare_Motor ) ;
				}
				else {
					StepTO ( highway_D_Motor_Step_JumpToContainer, 0 ) ;

					main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
				}
			}
		}
		// 角色跳往貨櫃車。
		else if ( step == highway_D_Motor_Step_JumpToContainer + 1 ) {
			TiMerRun () ;
			if ( timer >= player_Time_Jump_Prepare ) {
				StepNexT ( player_Time_Jump_Prepare ) ;

				Player_Leave_Motor () ;

				highway_D_Motor_JumpToContainer_Target_Pos_X = PosX ( player_Obj ) + PSS ( highway_D_Motor_JumpToContainer_Pos_X_Distance ) ;
				highway_D_Motor_JumpToContainer_Target_Pos_Y = PosY ( player_Obj ) + PSS ( highway_D_Motor_JumpToContainer_Pos_Y_Distance ) ;
				// Section D's jump has its own duration, which the refresh step also uses as its
				// bound.
				Player_Jump_Set ( highway_D_Motor_JumpToContainer_Target_Pos_X, highway_D_Motor_JumpToContainer_Target_Pos_Y, highway_D_Motor_Time_JumpToContainer ) ;
			}
		}
		else if ( step == highway_D_Motor_Step_JumpToContainer + 2 ) {
			TiMerRun () ;
			if ( timer < highway_D_Motor_Time_JumpToContainer ) {
				Player_Jump_Refresh ( highway_D_Motor_Anim_JumpToContainer_Pos_Y ) ;
			}
			else {
				StepTO ( highway_D_Container_Climb_Step_TakeMobile, highway_D_Motor_Time_JumpToContainer ) ;

				// The player lands on the stored jump target, but Player_Landing is not used: the
				// climb starts instead.
				PosSet ( player_Obj, player_Pos_X_Target, player_Pos_Y_Target ) ;

				// 抓住貨櫃車開始攀爬。
				Player_Climb_Activate ( player_SpriteName_Other_Container_Climb_1 ) ;

				main.Effect_Activate ( main.effect_Number_Jump, main.effect_State_Jump, player_Pos_X_Target, player_Pos_Y_Target ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0 ) ;
				sound.Play ( sound.se_Container_Catch, ref sound.volume_Se_Container_Catch, sound_Se_Container_Catch_Volume_A ) ;
			}
		}
		// 角色爬到頂端，拿手機。
		else if ( step == highway_D_Container_Climb_Step_TakeMobile ) {
			TiMerRun () ;
			// The take-mobile wait counts from the landing and covers both the climb wait and the
			// take-mobile wait.
			if ( timer >= highway_D_Container_Climb_Time_WaitTo_Climb + highway_D_Container_Climb_Time_WaitTo_TakeMobile ) {
				StepTO ( highway_D_Container_Climb_Step_ReclaimMotor, 0 ) ;

				player_Climb_IsActive = false ;
				Player_Sprite_Set ( player_SpriteName_Other_Container_Climb_Mobile, player_Sprite_Step_Max_Other_Container_Climb_Mobile, player_Sprite_Time_Standard ) ;

				sound.Play ( sound.se_Take_Mobile, ref sound.volume_Se_Take_Mobile, sound_Se_Take_Mobile_Volume ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 貨櫃頂端用手機收回摩托車。
		else if ( step == highway_D_Container_Climb_Step_ReclaimMotor + 1 ) {
			TiMerRun () ;
			// The reclaim refreshes the camera X and size together with the motorcycle curves over
			// the same reclaim time.
			if ( timer < highway_D_Container_Climb_Time_ReclaimMotor ) {
				Player_Motor_Reclaim_Refresh () ;
				main.Camera_Refresh_PosX ( timer ) ;
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				StepTO ( highway_D_Container_Climb_Step_ClimbUp_Climb, highway_D_Container_Climb_Time_ReclaimMotor ) ;

				Player_Motor_Disadbled () ;
				main.Camera_Target_PosX () ;
				main.Camera_Target_CameraSize () ;

				Mobile_FlashLight_Activate ( PosX ( player_Obj ) + PSS ( highway_D_Container_Climb_Reclaim_Pos_X_Offset ), PosY ( player_Obj ) + PSS ( highway_D_Container_Climb_FlashLight_Pos_Y_Offset ) ) ;

				// The second climb sprite set starts right after the reclaim flash.
				Player_Climb_Activate ( player_SpriteName_Other_Container_Climb_2 ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 第 1 次爬到頂。
		else if ( step == highway_D_Container_Climb_Step_ClimbUp_Climb + 1 ) {
			TiMerRun () ;
			// The camera Y refreshes for exactly the length of the climb-up frames, interval ×
			// frame count.
			if ( timer < Gp.time_Sprite_Action_Interval * highway_D_Container_Climb_ClimbUp_Sprite_Step_Number ) {
				main.Camera_Refresh_PosY ( timer ) ;
			}
			else {
				StepNexT ( Gp.time_Sprite_Action_Interval * highway_D_Container_Climb_ClimbUp_Sprite_Step_Number ) ;

				main.Camera_Target_PosY () ;

				player_Step ++ ;
				player_SpriteName = player_SpriteName_Other_Container_ClimbUp_Climb + player_Step.ToString () + "_" ;
				SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;
			}
		}
		// 爬到頂後骨碌碌翻。
		else if ( step == highway_D_Container_Climb_Step_ClimbUp_Climb + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Climb_Time_WaitTo_Tumble ) {
				StepTO ( highway_D_Container_Climb_Step_ClimbUp_Tumble, highway_D_Container_Climb_Time_WaitTo_Tumble ) ;

				player_Step = 1 ;
				Player_Sprite_Set ( player_SpriteName_Other_Container_ClimbUp_Tumble + player_Step.ToString () + "_", player_Sprite_Step_Max_Other_Container_ClimbUp_Tumble, player_Sprite_Time_Standard ) ;
				// The tumble frames use their own sprite size. It is set back to the standard size
				// when the tumble ends.
				player_Sprite.width = SSS ( highway_D_Container_Climb_Sprite_Width_Tumble ) ;
				player_Sprite.height = SSS ( highway_D_Container_Climb_Sprite_Height_Tumble ) ;
				PosAdd ( player_Obj, PSS ( highway_D_Container_Climb_Tumble_Player_Pos_X_Offset ), PSS ( highway_D_Container_Climb_Tumble_Player_Pos_Y_Offset ) ) ;

				// The camera moves for the tumble length to a fixed Y and an X shifted from its
				// current X.
				main.Camera_Animation_Pos ( Gp.time_Sprite_Action_Interval * highway_D_Container_Climb_Tumble_Sprite_Step_Number, PosX ( main.camera_Obj_Object_pivot ) + PSS ( highway_D_Container_Climb_Tumble_Camera_Pos_X_Distance ), PSS ( highway_D_Container_Climb_Tumble_Camera_Target_Pos_Y ) ) ;

				sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Climb_Step_ClimbUp_Tumble ) {
			TiMerRun () ;
			if ( timer < Gp.time_Sprite_Action_Interval * highway_D_Container_Climb_Tumble_Sprite_Step_Number ) {
				main.Camera_Refresh_Pos ( timer ) ;
			}
			else {
				StepTO ( highway_D_Container_Dodge_Step_StandUp, Gp.time_Sprite_Action_Interval * highway_D_Container_Climb_Tumble_Sprite_Step_Number ) ;

				main.Camera_Target_Pos () ;

				// The squat offset is added after the tumble, and width and height return to the
				// standard sprite size.
				PosAdd ( player_Obj, PSS ( highway_D_Container_Squat_Player_Pos_X_Offset ), PSS ( highway_D_Container_Squat_Player_Pos_Y_Offset ) ) ;
				Player_Sprite_Set ( player_SpriteName_Movement_Squat_B, player_Sprite_Step_Max_Movement_Squat_B, player_Sprite_Time_Standard ) ;
				player_Sprite.width = SSS ( player_Sprite_Width_Standard ) ;
				player_Sprite.height = SSS ( player_Sprite_Height_Standard ) ;

				sound.Play ( sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume ) ;
			}
		}
		// 角色起來的待機。
		else if ( step == highway_D_Container_Dodge_Step_StandUp ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Dodge_Time_WaitTo_StandUp ) {
				StepNexT ( highway_D_Container_Dodge_Time_WaitTo_StandUp ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_StandUp, player_Sprite_Step_Max_Battle_StandUp, player_Sprite_Time_Standard ) ;

				// Each container enemy index is put into standby, one per entry of
				// container_Enemy_IsActive.
				for ( int a = 0 ; a < container_Enemy_IsActive.Length ; a ++ ) {
					Container_Enemy_Standby ( a ) ;
				}
				sound.Play ( sound.se_Gun_Standby, ref sound.volume_Se_Gun_Standby, sound_Se_Gun_Standby_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_StandUp + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Dodge_Time_WaitTo_Standby ) {
				StepTO ( highway_D_Container_Dodge_Step_Dodge_A, highway_D_Container_Dodge_Time_WaitTo_Standby ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		// 角色閃避第 1 發子彈（環境慢動作）。
		else if ( step == highway_D_Container_Dodge_Step_Dodge_A ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Dodge_Time_WaitTo_Dodge_A ) {
				StepNexT ( highway_D_Container_Dodge_Time_WaitTo_Dodge_A ) ;

				// The first bullet is placed at an offset from the player and moves left on each
				// later call.
				Container_Enemy_A_Fire () ;
				Container_Bullet_Dodge_Activate ( highway_D_Container_Dodge_Dodge_A_Bullet_Pos_X_Offset, highway_D_Container_Dodge_Dodge_A_Bullet_Pos_Y_Offset ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_Dodge_A, player_Sprite_Step_Max_Battle_Dodge_A, player_Sprite_Time_Standard ) ;

				sound.Play ( sound.se_Gun_Fire_Long, ref sound.volume_Se_Gun_Fire_Long, sound_Se_Gun_Fire_Long_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_Dodge_A + 1 ) {
			TiMerRun () ;
			// The bullet moves at standard speed until the slow-motion point.
			PosAddX ( container_Bullet_Dodge_Obj, TiMe ( PSS ( highway_D_Container_Dodge_Bullet_Move_Speed_Standard ) ) * -1 ) ;
			if ( timer >= highway_D_Container_Dodge_Time_Bullet ) {
				StepNexT ( highway_D_Container_Dodge_Time_Bullet ) ;

				// Slow motion affects the background through bg_Time_Scale. The bullet instead
				// switches to a separate slow speed in the next step.
				main.bg_Time_Scale = highway_D_Container_Dodge_Dodge_A_BgTimeScale ;
				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A ) ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_Dodge_A + 2 ) {
			TiMerRun () ;
			PosAddX ( container_Bullet_Dodge_Obj, TiMe ( PSS ( highway_D_Container_Dodge_Bullet_Move_Speed_Slow_Motion ) ) * -1 ) ;
			if ( timer >= highway_D_Container_Dodge_Time_Dodge_A ) {
				StepNexT ( highway_D_Container_Dodge_Time_Dodge_A ) ;

				main.bg_Time_Scale = 1 ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_Dodge_A + 3 ) {
			TiMerRun () ;
			// The bullet update continues during the interval, but its return value is not used
			// here; the step ends on timer.
			Container_Bullet_Dodge_Update () ;
			if ( timer >= highway_D_Container_Dodge_Time_Dodge_A_Interval ) {
				StepTO ( highway_D_Container_Dodge_Step_Dodge_B, highway_D_Container_Dodge_Time_Dodge_A_Interval ) ;

				container_Bullet_Dodge_Obj.SetActive ( false ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		// 角色閃避第 2 發子彈。
		else if ( step == highway_D_Container_Dodge_Step_Dodge_B ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Dodge_Time_WaitTo_Dodge_B ) {
				StepNexT ( highway_D_Container_Dodge_Time_WaitTo_Dodge_B ) ;

				Container_Enemy_B_Fire () ;
				Container_Bullet_Dodge_Activate ( highway_D_Container_Dodge_Dodge_B_Bullet_Pos_X_Offset, highway_D_Container_Dodge_Dodge_B_Bullet_Pos_Y_Offset ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_Dodge_B, player_Sprite_Step_Max_Battle_Dodge_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_Dodge_B + 1 ) {
			TiMerRun () ;
			// The second and third dodges end when Container_Bullet_Dodge_Update reports the
			// bullet gone.
			if ( Container_Bullet_Dodge_Update () ) {
				StepTO ( highway_D_Container_Dodge_Step_Dodge_C, 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		// 角色閃避第 3 發子彈。
		else if ( step == highway_D_Container_Dodge_Step_Dodge_C ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Dodge_Time_WaitTo_Dodge_C ) {
				StepNexT ( highway_D_Container_Dodge_Time_WaitTo_Dodge_C ) ;

				Container_Enemy_C_Fire () ;
				Container_Bullet_Dodge_Activate ( highway_D_Container_Dodge_Dodge_C_Bullet_Pos_X_Offset, highway_D_Container_Dodge_Dodge_C_Bullet_Pos_Y_Offset ) ;
				Player_Sprite_Set ( player_SpriteName_Battle_Dodge_C, player_Sprite_Step_Max_Battle_Dodge_C, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_Dodge_C + 1 ) {
			TiMerRun () ;
			if ( Container_Bullet_Dodge_Update () ) {
				StepNexT ( 0 ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Container_Dodge_Step_Dodge_C + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Dodge_Time_WaitTo_ZoomOut ) {
				StepTO ( highway_D_Container_Backflip_Step_ZoomOut, highway_D_Container_Dodge_Time_WaitTo_ZoomOut ) ;
			}
		}
		// 角色往上衝（秘密，點擊後）。
		else if ( step == highway_D_Container_Active_Step_Run ) {
			TiMerRun () ;
			if ( timer < highway_D_Container_Active_Run_Time ) {
				// The run follows player_Anim_Pos_X, and the camera refreshes with the same timer
				// while afterimages are left.
				PosSetX ( player_Obj, player_Anim_Pos_X.Evaluate ( timer ) ) ;
				main.Camera_Refresh ( timer ) ;
				Player_ResidueShadow_Timer ( PosX ( player_Obj ), PosY ( player_Obj ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;
			}
			else {
				StepNexT ( highway_D_Container_Active_Run_Time ) ;

				// The run end X is kept as the player's X target from the curve set-up.
				highway_D_Container_Active_Run_Player_Pos_X_Target = player_Pos_X_Target ;
				PosSetX ( player_Obj, highway_D_Container_Active_Run_Player_Pos_X_Target ) ;
				main.Camera_Target () ;

				Sound_Foot_Step_Disadbled () ;
				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Container_Active_Step_Run + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Active_Run_Time_WaitTo_Backflip ) {
				StepTO ( highway_D_Container_Active_Step_Backflip, highway_D_Container_Active_Run_Time_WaitTo_Backflip ) ;

				// 翻回原本的位置。
				highway_D_Container_Active_Backflip_Player_Pos_X_Target = player_Pos_X_Standard ;
				player_Pos_Y_Standard = PosY ( player_Obj ) ;
				player_Anim_Pos_X = AnimationCurve.Linear ( 0, PosX ( player_Obj ), highway_D_Container_Active_Backflip_Time_Player_Jump, highway_D_Container_Active_Backflip_Player_Pos_X_Target ) ;

				player_Step = 1 ;
				// Player_Sprite_Set starts the backflip set with one frame, and then its loop is
				// switched off. This step changes frames itself from timer.
				Player_Sprite_Set ( player_SpriteName_Backflip, 1, highway_D_Container_Active_Backflip_Time_Player_Jump_Sprite_Interval ) ;
				player_Sprite_IsActive = false ;

				main.Camera_Animation ( highway_D_Container_Active_Backflip_Time_Player_Jump, highway_D_Container_Active_Backflip_Player_Pos_X_Target, PSS ( highway_D_Container_Active_Backflip_Camera_Pos_Y_Target ), highway_D_Container_Backflip_CameraSize_ZoomOut ) ;

				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B ) ;
			}
		}
		// 後空翻。
		else if ( step == highway_D_Container_Active_Step_Backflip ) {
			TiMerRun () ;
			if ( timer < highway_D_Container_Active_Backflip_Time_Player_Jump ) {
				PosSet ( player_Obj, player_Anim_Pos_X.Evaluate ( timer ), player_Pos_Y_Standard + PSS ( highway_D_Container_Active_Backflip_Anim_Player_Pos_Y.Evaluate ( timer ) ) ) ;
				main.Camera_Refresh ( timer ) ;

				// A frame changes each time timer passes interval × player_Step. With interval
				// 0.05 the changes come at 0.05, 0.10, 0.15, and only one frame advances per call.
				if ( timer >= highway_D_Container_Active_Backflip_Time_Player_Jump_Sprite_Interval * player_Step ) {
					player_Step ++ ;
					SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Step ) ;
				}
			}
			else {
				StepNexT ( highway_D_Container_Active_Backflip_Time_Player_Jump ) ;

				PosSet ( player_Obj, highway_D_Container_Active_Backflip_Player_Pos_X_Target, player_Pos_Y_Standard ) ;
				main.Camera_Target () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Landing, player_Sprite_Step_Max_Battle_Landing, player_Sprite_Time_Standard ) ;
				sound.Play ( sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Active_Step_Backflip + 1 ) {
			TiMerRun () ;
			if ( timer >= player_Time_Landing ) {
				// Backflip + 2 is skipped: the landing leads straight to the zoom wait at + 3.
				StepTO ( highway_D_Container_Active_Step_Backflip + 3, player_Time_Landing ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Container_Active_Step_Backflip + 3 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Active_Backflip_Time_WaitTo_Zoom ) {
				// This enters ZoomIn + 1 with the zoom animation already started, skipping the
				// ZoomIn wait.
				StepTO ( highway_D_Container_Backflip_Step_ZoomIn + 1, highway_D_Container_Active_Backflip_Time_WaitTo_Zoom ) ;

				Container_Backflip_ZoomIn () ;
			}
		}
		// 最後那台貨櫃車上畫面縮小。
		else if ( step == highway_D_Container_Backflip_Step_ZoomOut ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Backflip_Time_WaitTo_ZoomOut ) {
				StepNexT ( highway_D_Container_Backflip_Time_WaitTo_ZoomOut ) ;

				// The zoom-out X is fixed relative to the container's current X.
				main.Camera_Animation ( highway_D_Container_Backflip_Time_ZoomOut, PosX ( container_Obj ) + PSS ( highway_D_Container_Backflip_ZoomOut_Camera_Pos_X_BaseOn_Container ), PSS ( highway_D_Container_Backflip_ZoomOut_Camera_Pos_Y_Target ), highway_D_Container_Backflip_CameraSize_ZoomOut ) ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_ZoomOut + 1 ) {
			TiMerRun () ;
			if ( timer < highway_D_Container_Backflip_Time_ZoomOut ) {
				main.Camera_Refresh ( timer ) ;
			}
			else {
				StepTO ( highway_D_Container_Backflip_Step_Standby, highway_D_Container_Backflip_Time_ZoomOut ) ;

				main.Camera_Target () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
			}
		}
		// 最後一台貨櫃車上待機（此時點擊可往上衝，秘密）。
		else if ( step == highway_D_Container_Backflip_Step_Standby ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Backflip_Time_WaitTo_Enemy_Standby ) {
				StepNexT ( highway_D_Container_Backflip_Time_WaitTo_Enemy_Standby ) ;

				for ( int a = 0 ; a < container_Enemy_IsActive.Length ; a ++ ) {
					Container_Enemy_Standby ( a ) ;
				}
				sound.Play ( sound.se_Gun_Standby, ref sound.volume_Se_Gun_Standby, sound_Se_Gun_Standby_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_Standby + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Backflip_Time_WaitTo_Player_Standby ) {
				StepNexT ( highway_D_Container_Backflip_Time_WaitTo_Player_Standby ) ;

				Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_Standby + 2 ) {
			// A one-call pass that starts the zoom-in wait.
			StepTO ( highway_D_Container_Backflip_Step_ZoomIn, 0 ) ;
		}
		// 最後一台貨櫃車上待機，畫面放大，醜男舉槍發射。
		else if ( step == highway_D_Container_Backflip_Step_ZoomIn ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Backflip_Time_WaitTo_Zoom_In ) {
				StepNexT ( highway_D_Container_Backflip_Time_WaitTo_Zoom_In ) ;

				Container_Backflip_ZoomIn () ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_ZoomIn + 1 ) {
			TiMerRun () ;
			if ( timer < highway_D_Container_Backflip_Time_ZoomIn ) {
				main.Camera_Refresh ( timer ) ;
			}
			else {
				StepNexT ( highway_D_Container_Backflip_Time_ZoomIn ) ;

				main.Camera_Target () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				Container_Enemy_Gun_Shoot () ;
				sound.Play ( sound.se_Gun_Fire_Long, ref sound.volume_Se_Gun_Fire_Long, sound_Se_Gun_Fire_Long_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_ZoomIn + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Backflip_Time_WaitTo_Enemy_Gun_Shoot ) {
				StepTO ( highway_D_Container_Backflip_Step_Backflip, highway_D_Container_Backflip_Time_WaitTo_Enemy_Gun_Shoot ) ;

				// The cue starts after the gun fires. The parked Backflip step waits for it.
				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 翻車到貨櫃車尾端，用手機變出摩托車（點擊後）。
		else if ( step == highway_D_Container_Backflip_Step_Backflip + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_D_Container_Backflip_Time_Jump_Prepare ) {
				StepNexT ( highway_D_Container_Backflip_Time_Jump_Prepare ) ;

				// The motorcycle's spawn point is fixed relative to the container. The player's
				// jump target, the camera target and the light ball's end point are all derived
				// from it, so the ball arrives where the motorcycle appears.
				float motor_X = PosX ( container_Obj ) + PSS ( highway_D_Container_Backflip_Backflip_Motor_Pos_X_BaseOn_Container ) ;
				float motor_Y = PSS ( highway_D_Container_Backflip_Backflip_Motor_Pos_Y_Target ) ;

				Player_Jump_Set ( motor_X + PSS ( highway_D_Container_Backflip_Backflip_Player_Pos_X_BaseOn_Motor ), motor_Y + PSS ( highway_D_Container_Backflip_Backflip_Player_Pos_Y_BaseOn_Motor ), highway_D_Container_Backflip_Time_Jump ) ;
				Player_Sprite_Set ( player_SpriteName_Other_Container_Backflip, player_Sprite_Step_Max_Other_Container_Backflip, highway_D_Container_Backflip_Time_Sprite_Action_Interval ) ;

				highway_D_Container_Backflip_Backflip_Camera_Pos_Y_Target = PosY ( main.camera_Obj_Object_pivot ) + PSS ( highway_D_Container_Backflip_Backflip_Camera_Pos_Y_Distance ) ;
				main.Camera_Animation ( highway_D_Container_Backflip_Time_Jump, motor_X + PSS ( highway_D_Container_Backflip_Backflip_Camera_Pos_X_BaseOn_Motor ), highway_D_Container_Backflip_Backflip_Camera_Pos_Y_Target, highway_D_Container_Backflip_Backflip_CameraSize_ZoomIn ) ;

				// 光球飛往摩托車出現的位置。
				mobile_LightBall_Anim_Pos_X = AnimationCurve.Linear ( 0, PosX ( player_Obj ), highway_D_Container_Backflip_Time_Mobile_Light_Ball_Shoot, motor_X ) ;
				mobile_LightBall_Anim_Pos_Y = AnimationCurve.Linear ( 0, PosY ( player_Obj ), highway_D_Container_Backflip_Time_Mobile_Light_Ball_Shoot, motor_Y ) ;
				mobile_LightBall_Anim_Scale = AnimationCurve.Linear ( 0, mobile_LightBall_Shoot_Scale_Start, highway_D_Container_Backflip_Time_Mobile_Light_Ball_Shoot, mobile_LightBall_Shoot_Scale_End ) ;
				Mobile_LightBall_Shoot () ;
				sound.Play ( sound.se_App_Open, ref sound.volume_Se_App_Open, sound_Se_App_Open_Volume ) ;

				// 醜男朝角色連續開槍。
				step_Third = 1 ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_Backflip + 2 ) {
			TiMerRun () ;

			// The background slows by a fixed amount per second and is held at the target scale.
			main.bg_Time_Scale -= TiMe ( highway_D_Container_Backflip_Backflip_BgTimeScale_Decelerate ) ;
			if ( main.bg_Time_Scale < highway_D_Container_Backflip_Backflip_BgTimeScale_Target ) {
				main.bg_Time_Scale = highway_D_Container_Backflip_Backflip_BgTimeScale_Target ;
			}

			Container_Backflip_Bullet () ;

			if ( timer < highway_D_Container_Backflip_Time_Mobile_Light_Ball_Shoot ) {
				PosSet ( mobile_LightBall_Obj, mobile_LightBall_Anim_Pos_X.Evaluate ( timer ), mobile_LightBall_Anim_Pos_Y.Evaluate ( timer ) ) ;
				ScaleSet ( mobile_LightBall_Obj, mobile_LightBall_Anim_Scale.Evaluate ( timer ) ) ;
				Mobile_LightBall_Flash () ;
			}
			else if ( player_Motor_Obj.activeSelf == false ) {
				Mobile_LightBall_Disadbled () ;
				Player_Motor_Appear ( mobile_LightBall_Anim_Pos_X.Evaluate ( timer ), mobile_LightBall_Anim_Pos_Y.Evaluate ( timer ) ) ;
				// The motorcycle's depth is moved to the back here, while Player_Motor_Appear sets
				// the front depth.
				player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Back ;
				player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10 ;
				player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10 ;

				sound.Play ( sound.se_App_Blast, ref sound.volume_Se_App_Blast, sound_Se_App_Blast_Volume ) ;
			}

			if ( timer < highway_D_Container_Backflip_Time_Jump ) {
				Player_Jump_Refresh ( highway_D_Container_Anim_Backflip_Player_Pos_Y ) ;
				main.Camera_Refresh ( timer ) ;
				// An extra PSS-scaled curve offset is added to camera Y after each refresh, on top
				// of the animated value.
				PosAddY ( main.camera_Obj_Object_pivot, PSS ( highway_D_Container_Anim_Backflip_Camera_Pos_Y.Evaluate ( timer ) ) ) ;

				// At half the jump time the sprite switches once to the falling frames, and the
				// name check prevents a restart.
				if ( timer >= highway_D_Container_Backflip_Time_Jump / 2 && player_SpriteName == player_SpriteName_Other_Container_Backflip ) {
					Player_Sprite_Set ( player_SpriteName_Other_Container_Backflip_Fall, player_Sprite_Step_Max_Other_Container_Backflip, highway_D_Container_Backflip_Time_Sprite_Action_Interval ) ;
				}
			}
			else {
				StepNexT ( highway_D_Container_Backflip_Time_Jump ) ;

				main.Camera_Target () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				// 角色坐上摩托車。
				player_Obj.SetActive ( false ) ;
				player_Sprite_IsActive = false ;
				player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body_Player ;
				SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
				Vehicle_Shake ( player_Motor_Obj_Body, vehicle_Shake_Time_Small, vehicle_Shake_Distance_Small ) ;

				sound.Play ( sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume ) ;
			}
		}
		else if ( step == highway_D_Container_Backflip_Step_Backflip + 3 ) {
			// The background time scale climbs back to 1 without timer. At 1 the cue for the
			// motorcycle jump starts.
			main.bg_Time_Scale += TiMe ( highway_D_Container_Backflip_Backflip_BgTimeScale_Accelerate ) ;
			if ( main.bg_Time_Scale >= 1 ) {
				StepTO ( highway_D_CarDoor_Step_MotorToCarHead, 0 ) ;

				main.bg_Time_Scale = 1 ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色摩托車跳到貨櫃車頭（點擊後）。
		else if ( step == highway_D_CarDoor_Step_MotorToCarHead + 1 ) {
			TiMerRun () ;
			if ( timer < highway_D_CarDoor_Time_MotorToCarHead ) {
				// Y is the straight line from the base Y to the target plus a PSS-scaled arc
				// curve, over the car-head time.
				PosSet ( player_Motor_Obj, player_Anim_Pos_X.Evaluate ( timer ), player_Pos_Y_Standard + ( player_Pos_Y_Target - player_Pos_Y_Standard ) * timer / highway_D_CarDoor_Time_MotorToCarHead + PSS ( highway_D_CarDoor_MotorToCarHead_Anim_Pos_Y.Evaluate ( timer ) ) ) ;
				player_Motor_Light_Alpha = player_Motor_Anim_Light_Alpha.Evaluate ( timer ) ;

				// The camera size animates only during the first quarter of the move and is held
				// at its target for the rest.
				if ( timer < highway_D_CarDoor_Time_MotorToCarHead * 1 / 4 ) {
					main.Camera_Refresh_CameraSize ( timer ) ;
				}
				else {
					main.Camera_Target_CameraSize () ;
				}
			}
			else {
				StepTO ( highway_D_CarDoor_Step_JumpToCarDoor, highway_D_CarDoor_Time_MotorToCarHead ) ;

				PosSet ( player_Motor_Obj, player_Pos_X_Target, player_Pos_Y_Target ) ;
				// Background X sync stops once the motorcycle is on the car head.
				bg_Is_Pos_X_SyncPlayer = false ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body_Player ;
				SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
				Vehicle_Shake ( player_Motor_Obj_Body, vehicle_Shake_Time_Large, vehicle_Shake_Distance_Large ) ;
				main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0 ) ;
				sound.Play ( sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色從貨櫃車頭跳到貨櫃車門。
		else if ( step == highway_D_CarDoor_Step_JumpToCarDoor + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_D_CarDoor_JumpToCarDoor_Time_WaitTo_Jump ) {
				StepNexT ( highway_D_CarDoor_JumpToCarDoor_Time_WaitTo_Jump ) ;

				// The door jump goes from the current Y to a fixed distance above it, with a
				// taller sprite size during the jump.
				player_Pos_Y_Standard = PosY ( player_Obj ) ;
				player_Pos_Y_Target = player_Pos_Y_Standard + PSS ( highway_D_CarDoor_JumpToCarDoor_Player_Pos_Y_Distance ) ;

				Player_Sprite_Set ( player_SpriteName_Other_Container_CarDoor_Jump, player_Sprite_Step_Max_Other_Container_CarDoor_Jump, player_Sprite_Time_Standard ) ;
				player_Sprite.width = SSS ( highway_D_CarDoor_JumpToCarDoor_Player_Sprite_Width ) ;
				player_Sprite.height = SSS ( highway_D_CarDoor_JumpToCarDoor_Player_Sprite_Height ) ;

				main.Camera_Animation_PosY ( player_Time_Jump, PosY ( main.camera_Obj_Object_pivot ) + PSS ( highway_D_CarDoor_JumpToCarDoor_Camera_Pos_Y_Distance ) ) ;

				sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A ) ;
			}
		}
		else if ( step == highway_D_CarDoor_Step_JumpToCarDoor + 2 ) {
			TiMerRun () ;
			if ( timer < player_Time_Jump ) {
				float rate = timer / player_Time_Jump ;
				// Y is the straight line plus a parabola 4·r·(1−r), which peaks at the offset when
				// r is 0.5, plus a curve. With start 0, target 10 and offset 4, r = 0.5 gives 5 +
				// 4 = 9 plus the curve.
				PosSetY ( player_Obj, player_Pos_Y_Standard + ( player_Pos_Y_Target - player_Pos_Y_Standard ) * rate + PSS ( highway_D_CarDoor_JumpToCarDoor_Player_Pos_Y_Offset ) * 4 * rate * ( 1 - rate ) + PSS ( highway_D_CarDoor_JumpToCarDoor_Anim_Jump_Player_Pos_Y.Evaluate ( timer ) ) ) ;
				main.Camera_Refresh_PosY ( timer ) ;
				// Camera Y gets its own extra curve on top of the refreshed value, as in the
				// backflip.
				PosAddY ( main.camera_Obj_Object_pivot, PSS ( highway_D_CarDoor_JumpToCarDoor_Anim_Jump_Camera_Pos_Y.Evaluate ( timer ) ) ) ;
			}
			else {
				StepTO ( highway_D_CarDoor_Step_TakeMobile, player_Time_Jump ) ;

				PosSetY ( player_Obj, player_Pos_Y_Target ) ;
				main.Camera_Target_PosY () ;

				// The first door part is named with "1_" directly, because player_Step is not used
				// for it.
				Player_Sprite_Set ( player_SpriteName_Other_Container_CarDoor_A + "1_", player_Sprite_Step_Max_Other_Container_CarDoor_A, player_Sprite_Time_Standard ) ;
				player_Sprite.width = SSS ( player_Sprite_Width_Standard ) ;
				player_Sprite.height = SSS ( player_Sprite_Height_Standard ) ;

				sound.Play ( sound.se_Container_Catch, ref sound.volume_Se_Container_Catch, sound_Se_Container_Catch_Volume_B ) ;
			}
		}
		// 角色拿手機。
		else if ( step == highway_D_CarDoor_Step_TakeMobile ) {
			TiMerRun () ;
			if ( timer >= highway_D_CarDoor_TakeMobile_Time_WaitTo_TakeMobile ) {
				StepTO ( highway_D_CarDoor_Step_ReclaimMotor, highway_D_CarDoor_TakeMobile_Time_WaitTo_TakeMobile ) ;

				Player_Sprite_Set ( player_SpriteName_Other_Container_CarDoor_Mobile, player_Sprite_Step_Max_Other_Container_CarDoor_Mobile, player_Sprite_Time_Standard ) ;
				Mobile_FlashLight_Activate ( PosX ( player_Obj ) + PSS ( highway_D_CarDoor_TakeMobile_FlashLight_Pos_X_Offset ), PosY ( player_Obj ) + PSS ( highway_D_CarDoor_TakeMobile_FlashLight_Pos_Y_Offset ) ) ;

				sound.Play ( sound.se_Take_Mobile, ref sound.volume_Se_Take_Mobile, sound_Se_Take_Mobile_Volume ) ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 角色用手機收回摩托車（點擊後）。
		else if ( step == highway_D_CarDoor_Step_ReclaimMotor + 1 ) {
			TiMerRun () ;
			if ( timer < highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor ) {
				Player_Motor_Reclaim_Refresh () ;
			}
			else {
				StepNexT ( highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor ) ;

				Player_Motor_Disadbled () ;

				// 畫面移到貨櫃車門。
				main.Camera_Animation ( highway_D_CarDoor_ReclaimMotor_Time_ReclaimEnd, PosX ( container_Obj ) + PSS ( highway_D_CarDoor_OpenDoor_Camera_Pos_X_BaseOn_Container ), PosY ( container_Obj ) + PSS ( highway_D_CarDoor_OpenDoor_Camera_Pos_Y_BaseOn_Container ), highway_D_CarDoor_OpenDoor_CameraSize_ZoomIn ) ;
			}
		}
		else if ( step == highway_D_CarDoor_Step_ReclaimMotor + 2 ) {
			TiMerRun () ;
			if ( timer < highway_D_CarDoor_ReclaimMotor_Time_ReclaimEnd ) {
				main.Camera_Refresh ( timer ) ;
			}
			else {
				StepTO ( highway_D_CarDoor_Step_OpenDoor, highway_D_CarDoor_ReclaimMotor_Time_ReclaimEnd ) ;

				main.Camera_Target () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;

				// player_Step and step_Third are reset before the door sequence: step_Third picks
				// the door sprite set, and player_Step the player's door pose.
				player_Step = 0 ;
				step_Third = 0 ;

				main.Action_Activate ( main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow ) ;
			}
		}
		// 開貨櫃車門（點擊後）。
		else if ( step == highway_D_CarDoor_Step_OpenDoor + 1 || step == highway_D_CarDoor_Step_OpenDoor + 3 ) {
			TiMerRun () ;

			int number = highway_D_CarDoor_OpenDoor_1_Sprite_Step_Number ;
			// The second opening, at + 3, plays its own frame count.
			if ( step == highway_D_CarDoor_Step_OpenDoor + 3 ) {
				number = highway_D_CarDoor_OpenDoor_2_Sprite_Step_Number ;
			}

			// The door frame is computed from timer, not stepped: frame = 1 + floor(timer /
			// interval). With interval 0.1 and timer 0.25 it is frame 3. Past the frame count the
			// step advances by interval × count.
			step_Fourth = 1 + ( int ) ( timer / highway_D_CarDoor_OpenDoor_Time_Sprite_Interval ) ;
			if ( step_Fourth <= number ) {
				container_Obj_Sprite_Door.SetActive ( true ) ;
				// The door name combines set and frame, so set 1, frame 3 is base + "1_" followed
				// by "3".
				SpriteRefresh ( ref container_Sprite_Door, container_SpriteName_Door + step_Third.ToString () + "_", step_Fourth ) ;
			}
			else {
				StepNexT ( highway_D_CarDoor_OpenDoor_Time_Sprite_Interval * number ) ;
			}
		}
		// 開貨櫃車門後醜男司機回頭。
		else if ( step == highway_D_CarDoor_Step_OpenDoor + 2 ) {
			TiMerRun () ;
			if ( timer >= highway_D_CarDoor_OpenDoor_Time_WaitTo_DriverLook ) {
				StepNexT ( highway_D_CarDoor_OpenDoor_Time_WaitTo_DriverLook ) ;

				// step_Third moves on, so the second opening uses the next door set, while the
				// driver body frame 2 and the player's next door pose are shown.
				step_Third ++ ;
				SpriteRefresh ( ref container_Sprite_Body, container_SpriteName_Body, 2 ) ;

				player_Step ++ ;
				player_SpriteName = player_SpriteName_Other_Container_CarDoor_A + player_Step.ToString () + "_" ;
				SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;
			}
		}
		// 開貨櫃車門後關門。
		else if ( step == highway_D_CarDoor_Step_OpenDoor + 4 ) {
			TiMerRun () ;
			if ( timer >= highway_D_CarDoor_OpenDoor_Time_WaitTo_CloseDoor ) {
				StepTO ( highway_D_CarDoor_Step_BeatDriver, highway_D_CarDoor_OpenDoor_Time_WaitTo_CloseDoor ) ;

				container_Obj_Sprite_Door.SetActive ( false ) ;
				sound.Play ( sound.se_Container_Door_Close, ref sound.volume_Se_Container_Door_Close, sound_Se_Container_Door_Close_Volume ) ;

				// player_Step goes back to 0, which the section E drive then reads as its first
				// phase.
				player_Step = 0 ;
				Player_Sprite_Set ( player_SpriteName_Other_Container_CarDoor_B, player_Sprite_Step_Max_Other_Container_CarDoor_B, player_Sprite_Time_Standard ) ;

				main.Action_Activate ( 0, main.action_Time_Flash_Fast ) ;
			}
		}
		// 角色發拳打醜男司機後開車。
		else if ( step == highway_D_CarDoor_Step_BeatDriver + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_D_CarDoor_BeatDriver_Time_WaitTo_Drive ) {
				// This step ends by calling Highway_Init_Highway_E, not by a step change in this
				// branch.
				Highway_Init_Highway_E () ;
			}
		}
		// ------------------------------ //

		// ---------- 公路 E - 貨櫃車爆炸 ---------- //
		// 角色打醜男司機後貨櫃車失控（player_Step 為階段）。
		else if ( step == highway_E_CarDoor_Step_Drive + 1 ) {
			TiMerRun () ;

			if ( timer < highway_E_CarDoor_Drive_Time_ZoomOut ) {
				main.Camera_Refresh_CameraSize ( timer ) ;
			}
			else {
				main.Camera_Target_CameraSize () ;
			}

			// The background scroll slows by a fixed amount per second and stops at 0. The last
			// phase waits for that.
			bg_Scroll_Speed -= TiMe ( highway_E_CarDoor_Drive_Bg_Scroll_Speed_Decelerate ) ;
			if ( bg_Scroll_Speed < 0 ) {
				bg_Scroll_Speed = 0 ;
			}

			// The container's X before this call's moves is kept so the camera can follow by the
			// same change at the end.
			float x = PosX ( container_Obj ) ;

			// player_Step is the drive phase: 0 swerve off the road, 1 barrier and camera roll, 2
			// run until the background stops.
			if ( player_Step == 0 ) {
				// 加速並衝往公路外。
				highway_E_CarDoor_Drive_Move_Speed += TiMe ( PSS ( highway_E_CarDoor_Drive_Move_Speed_Accelerate ) ) ;
				if ( highway_E_CarDoor_Drive_Move_Speed > PSS ( highway_E_CarDoor_Drive_Move_Speed_Max ) ) {
					highway_E_CarDoor_Drive_Move_Speed = PSS ( highway_E_CarDoor_Drive_Move_Speed_Max ) ;
				}
				PosAddY ( container_Obj, highway_E_CarDoor_Drive_Move_Speed * -1 ) ;

				// At the target Y the container is held there, the phase moves on, timer_Second is
				// reset for the roll, and the first blast plays.
				if ( PosY ( container_Obj ) <= PSS ( highway_E_CarDoor_Drive_Pos_Y_Target ) ) {
					PosSetY ( container_Obj, PSS ( highway_E_CarDoor_Drive_Pos_Y_Target ) ) ;

					player_Step ++ ;
					timer_Second = 0 ;
					Container_Wheel ( 3 ) ;

					main.Camera_Animation_Angle ( highway_E_CarDoor_Drive_Time_Camera_Rotate, highway_E_CarDoor_Drive_Camera_Angle_Start, highway_E_CarDoor_Drive_Camera_Angle_Target ) ;

					main.Effect_Activate ( main.effect_Number_Blast, main.effect_State_Blast, x + PSS ( highway_E_CarDoor_Drive_Effect_Pos_X_BaseOn_Container ), PosY ( container_Obj ) + PSS ( highway_E_CarDoor_Drive_Effect_Pos_Y_BaseOn_Container ) ) ;
					main.Camera_Shake ( main.camera_Shake_Distance_3, main.camera_Shake_Number_2, main.camera_Shake_Angle_2 ) ;
					sound.Play ( sound.se_Explode_Small, ref sound.volume_Se_Explode_Small, sound_Se_Explode_Small_Volume ) ;
				}
			}
			else if ( player_Step == 1 ) {
				// 撞破護欄，畫面翻轉。
				timer_Second += Time.deltaTime ;
				PosAddX ( container_Obj, PSS ( highway_E_CarDoor_Drive_Step_3_Speed ) ) ;

				if ( timer_Second < highway_E_CarDoor_Drive_Time_Camera_Rotate ) {
					main.Camera_Refresh_Angle ( timer_Second ) ;
					// The camera angle is the animated value plus an extra curve offset applied
					// after each refresh.
					AngleAdd ( main.camera_Obj_Object_pivot, highway_E_CarDoor_Drive_Anim_Camera_Angle.Evaluate ( timer_Second ) ) ;
				}
				else {
					player_Step ++ ;
					main.Camera_Target_Angle () ;
					Container_Wheel ( 4 ) ;

					main.Effect_Activate ( main.effect_Number_Blast, main.effect_State_Blast, x + PSS ( highway_E_CarDoor_Drive_Effect_Pos_X_BaseOn_Container ), PSS ( highway_E_CarDoor_Drive_Explode_Pos_Y ) ) ;
					sound.Play ( sound.se_Explode_Small, ref sound.volume_Se_Explode_Small, sound_Se_Explode_Small_Volume ) ;
				}
			}
			else {
				// 衝出公路，直到背景停下。
				PosAddX ( container_Obj, PSS ( highway_E_CarDoor_Drive_Step_4_Speed ) ) ;

				if ( bg_Scroll_Speed <= 0 ) {
					StepTO ( highway_E_CarDoor_Step_Explode_ZoomOut, 0 ) ;

					sound.Fade_Activate ( ref sound.isFade_Se_Container_Running, sound_Fade_Time, sound.volume_Se_Container_Running, sound_Se_Container_Running_Volume_Far, ref sound.timer_Se_Container_Running, ref sound.time_Se_Container_Running, ref sound.anim_Se_Container_Running ) ;
				}
			}

			// 畫面跟著貨櫃車。
			PosAddX ( main.camera_Obj_Object_pivot, PosX ( container_Obj ) - x ) ;
			PosSetY ( main.camera_Obj_Object_pivot, PosY ( container_Obj ) + highway_E_CarDoor_Drive_Camera_Pos_Y_BaseOn_Container ) ;
		}
		// 發生爆炸，畫面縮小。
		else if ( step == highway_E_CarDoor_Step_Explode_ZoomOut ) {
			TiMerRun () ;
			if ( timer >= highway_E_CarDoor_Explode_Time_WaitTo_ZoomOut ) {
				StepNexT ( highway_E_CarDoor_Explode_Time_WaitTo_ZoomOut ) ;

				// The zoom-out X is fixed relative to the container's final X.
				main.Camera_Animation ( highway_E_CarDoor_Explode_Time_ZoomOut, PosX ( container_Obj ) + PSS ( highway_E_CarDoor_Explode_Camera_Pos_X_BaseOn_Container ), PSS ( highway_E_CarDoor_Explode_Camera_Pos_Y_Target ), highway_E_CarDoor_Explode_CameraSize_ZoomOut ) ;
			}
		}
		else if ( step == highway_E_CarDoor_Step_Explode_ZoomOut + 1 ) {
			TiMerRun () ;
			if ( timer < highway_E_CarDoor_Explode_Time_ZoomOut ) {
				main.Camera_Refresh ( timer ) ;
			}
			else {
				StepTO ( highway_E_CarDoor_Step_Explode, highway_E_CarDoor_Explode_Time_ZoomOut ) ;

				main.Camera_Target () ;
				main.raindrop_Pos_X_Margin = Mathf.RoundToInt ( raindrop_Pos_X_Margin * main.camera_Object.orthographicSize ) ;
			}
		}
		// 爆炸 3 個流程。
		else if ( step == highway_E_CarDoor_Step_Explode ) {
			TiMerRun () ;
			if ( timer >= highway_E_CarDoor_Explode_Time_WaitTo_Explode ) {
				StepNexT ( highway_E_CarDoor_Explode_Time_WaitTo_Explode ) ;

				// The first large explosion uses scale 1. The second, after the accelerate wait,
				// uses a larger scale.
				Container_Explode_Large ( PSS ( highway_E_CarDoor_Explode_Large_Pos_X ), PSS ( highway_E_CarDoor_Explode_Large_Pos_Y ), 1 ) ;
			}
		}
		else if ( step == highway_E_CarDoor_Step_Explode + 1 ) {
			TiMerRun () ;
			if ( timer >= highway_E_CarDoor_Explode_Time_WaitTo_Accelerate ) {
				StepNexT ( highway_E_CarDoor_Explode_Time_WaitTo_Accelerate ) ;

				Container_Explode_Large ( PSS ( highway_E_CarDoor_Explode_Large_Pos_X ), PSS ( highway_E_CarDoor_Explode_Large_Pos_Y ), highway_E_CarDoor_Explode_Large_Scale ) ;
				Container_Enemy_Explode () ;

				// 小爆炸越來越密集。
				container_Explode_Small_Pool_Step = 0 ;
				container_Explode_Small_Pool_Timer = 0 ;
				container_Explode_Small_Pool_Time = container_Explode_Small_Pool_Time_Start ;
				container_Explode_Small_Pool_Time_Accelerate = container_Explode_Small_Pool_Time_Start / container_Explode_Small_Pool_Time_Accelerate_Rate ;
				container_Explode_Small_Pool_IsActive = true ;
			}
		}
		else if ( step == highway_E_CarDoor_Step_Explode + 2 ) {
			TiMerRun () ;

			// 敵人C 被炸飛落下。
			PosSet ( container_Enemy_C_Obj, container_Enemy_C_Anim_Pos_X.Evaluate ( timer ), container_Enemy_C_Anim_Pos_Y.Evaluate ( timer ) ) ;

			container_Explode_Small_Pool_Time -= TiMe ( container_Explode_Small_Pool_Time_Accelerate ) ;
			if ( container_Explode_Small_Pool_Time < container_Explode_Small_Pool_Time_Min ) {
				container_Explode_Small_Pool_Time = container_Explode_Small_Pool_Time_Min ;
			}

			if ( timer >= highway_E_CarDoor_Explode_Time_WaitTo_End ) {
				StepTO ( highway_E_CarDoor_Step_End, highway_E_CarDoor_Explode_Time_WaitTo_End ) ;
			}
		}
		// 爆炸已經發生之結束流程：畫面演出後漸出，往跳海。
		else if ( step == highway_E_CarDoor_Step_End ) {
			TiMerRun () ;
			if ( timer >= highway_E_CarDoor_Explode_Time_WaitTo_Explode_Front ) {
				StepNexT ( highway_E_CarDoor_Explode_Time_WaitTo_Explode_Front ) ;

				// Touch is switched off before the final explosion, so no further UI input is
				// taken during the fade-out.
				main.is_CanTouchUI = false ;

				container_Explode_Front_Obj.SetActive ( true ) ;
				ScaleSet ( container_Explode_Front_Obj, highway_E_CarDoor_Explode_Front_Scale_Start ) ;
				container_Explode_Front_Sprite.alpha = 1 ;

				main.Camera_Shake ( main.camera_Shake_Distance_4, main.camera_Shake_Number_3, main.camera_Shake_Angle_3 ) ;
				sound.Play ( sound.se_Explode_Large, ref sound.volume_Se_Explode_Large, sound_Se_Explode_Large_Volume ) ;
			}
		}
		else if ( step == highway_E_CarDoor_Step_End + 1 ) {
			// The front explosion grows each call by its speed × frame time and is clamped at the
			// target scale.
			ScaleAdd ( container_Explode_Front_Obj, TiMe ( highway_E_CarDoor_Explode_Front_Scale_Speed ) ) ;
			if ( ScaleX ( container_Explode_Front_Obj ) >= highway_E_CarDoor_Explode_Front_Scale_Target ) {
				StepNexT ( 0 ) ;

				ScaleSet ( container_Explode_Front_Obj, highway_E_CarDoor_Explode_Front_Scale_Target ) ;

				// A black fade is prepared at alpha 0. Both engine clips fade to silence over 1 /
				// fade_Speed_Out, the time the fade-out below takes.
				main.fade_Obj.SetActive ( true ) ;
				main.fade_Sprite.color = Color.black ;
				main.fade_Sprite.alpha = 0 ;

				sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, 1 / fade_Speed_Out, sound.volume_Se_Motor_Engine, 0, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine ) ;
				sound.Fade_Activate ( ref sound.isFade_Se_Container_Running, 1 / fade_Speed_Out, sound.volume_Se_Container_Running, 0, ref sound.timer_Se_Container_Running, ref sound.time_Se_Container_Running, ref sound.anim_Se_Container_Running ) ;
			}
		}
		// 漸出。
		else if ( step == highway_E_CarDoor_Step_End + 2 ) {
			// The front explosion fades at its own speed and stops at 0 while the black fade
			// rises.
			container_Explode_Front_Sprite.alpha -= TiMe ( highway_E_CarDoor_Explode_Front_Alpha_Speed ) ;
			if ( container_Explode_Front_Sprite.alpha < 0 ) {
				container_Explode_Front_Sprite.alpha = 0 ;
			}

			// The fade rises by fade_Speed_Out per second. At 1 it is set to exactly 1 and the
			// scene changes.
			float alpha = main.fade_Sprite.alpha + TiMe ( fade_Speed_Out ) ;
			if ( alpha >= 1 ) {
				StepNexT ( 0 ) ;

				main.fade_Sprite.alpha = 1 ;
				container_Explode_Small_Pool_IsActive = false ;

				Gp.scene = Gp.scene_JumpToSea ;

				// The scene loaded is the sea scene for the colour mode, in the order of the Mode
				// enum from 0 Grayscale to 5 Green. Any other value loads nothing.
				if ( Gp.color_Mode == 0 ) {
					Application.LoadLevel ( "Grayscale_JumpToSea" ) ;
				}
				else if ( Gp.color_Mode == 1 ) {
					Application.LoadLevel ( "Purple_JumpToSea" ) ;
				}
				else if ( Gp.color_Mode == 2 ) {
					Application.LoadLevel ( "Brown_JumpToSea" ) ;
				}
				else if ( Gp.color_Mode == 3 ) {
					Application.LoadLevel ( "Red_JumpToSea" ) ;
				}
				else if ( Gp.color_Mode == 4 ) {
					Application.LoadLevel ( "Blue_JumpToSea" ) ;
				}
				else if ( Gp.color_Mode == 5 ) {
					Application.LoadLevel ( "Green_JumpToSea" ) ;
				}
			}
			else {
				main.fade_Sprite.alpha = alpha ;
			}
		}
		// ------------------------------ //
	}

	// 角色圖片設定（從第一張開始播放）。
	void Player_Sprite_Set ( string SpriteName, int Sprite_Step_Max, float Sprite_Time ) {
		player_SpriteName = SpriteName ;
		player_Sprite_Step = 1 ;
		player_Sprite_Step_Max = Sprite_Step_Max ;
		player_Sprite_Timer = 0f ;
		player_Sprite_Time = Sprite_Time ;
		player_Sprite_IsActive = true ;
		SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;
	}

	// 起跳前已有輸入：直接準備跳躍（與點擊時相同）。
	void Player_Jump_Prepare ( int Step_Jump, string SpriteName, int Sprite_Step_Max ) {
		StepTO ( Step_Jump, 0 ) ;

		Player_Jump_Prepare_Sprite ( SpriteName, Sprite_Step_Max ) ;
	}

	// 準備跳躍的圖片（與點擊時相同）。
	void Player_Jump_Prepare_Sprite ( string SpriteName, int Sprite_Step_Max ) {
		main.Action_Disadbled () ;
		player_IsInputAdvance = false ;
		player_SpriteName = SpriteName ;
		player_Sprite_Step_Max = Sprite_Step_Max ;
		SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;
	}

	// 角色離開摩托車（回到 object 座標）。
	void Player_Leave_Motor () {
		float x = PosX ( player_Motor_Obj ) + PosX ( player_Motor_Obj_Body ) + PosX ( player_Obj ) ;
		float y = PosY ( player_Motor_Obj ) + PosY ( player_Motor_Obj_Body ) + PosY ( player_Obj ) ;
		player_Obj.transform.parent = object_Obj.transform ;
		PosSet ( player_Obj, x, y ) ;

		player_Sprite.width = SSS ( player_Sprite_Width_Standard ) ;
		player_Sprite.height = SSS ( player_Sprite_Height_Standard ) ;
		player_Sprite.depth = player_Motor_Sprite_Depth_Front ;
	}

	// 角色跳躍之起點與終點（object 座標）。
	void Player_Jump_Set ( float Pos_X_Target, float Pos_Y_Target, float TiMe_Jump ) {
		player_Pos_X_Standard = PosX ( player_Obj ) ;
		player_Pos_Y_Standard = PosY ( player_Obj ) ;
		player_Pos_X_Target = Pos_X_Target ;
		player_Pos_Y_Target = Pos_Y_Target ;
		player_Anim_Pos_X = AnimationCurve.Linear ( 0, player_Pos_X_Standard, TiMe_Jump, player_Pos_X_Target ) ;
		player_Jump_Time = TiMe_Jump ;

		Player_Sprite_Set ( player_SpriteName_Movement_Jump, player_Sprite_Step_Max_Movement_Jump, player_Sprite_Time_Standard ) ;

		Player_ResidueShadow_Init () ;

		main.Effect_Activate ( main.effect_Number_Jump, main.effect_State_Jump, player_Pos_X_Standard, player_Pos_Y_Standard ) ;

		sound.Play ( sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A ) ;
	}

	// 角色跳躍中（Y 軸為直線加上跳躍曲線）。
	void Player_Jump_Refresh ( AnimationCurve Anim_Pos_Y ) {
		// At timer t, Y = start + (target − start) × t / duration + the step's PSS-scaled arc.
		// With start 0, target 6 and duration 1, t = 0.5 gives 3 plus the arc. The background Y
		// sync and afterimages follow the new position.
		float y = player_Pos_Y_Standard + ( player_Pos_Y_Target - player_Pos_Y_Standard ) * timer / player_Jump_Time + PSS ( Anim_Pos_Y.Evaluate ( timer ) ) ;
		PosSet ( player_Obj, player_Anim_Pos_X.Evaluate ( timer ), y ) ;

		Background_SyncPlayer_Pos_Y ( y ) ;

		Player_ResidueShadow_Timer ( PosX ( player_Obj ), PosY ( player_Obj ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;
	}

	// 角色著地。
	void Player_Landing ( GameObject Vehicle_Body ) {
		// The player lands on the stored target exactly, whatever the last refresh reached.
		PosSet ( player_Obj, player_Pos_X_Target, player_Pos_Y_Target ) ;
		Background_SyncPlayer_Pos_Y ( player_Pos_Y_Target ) ;

		Player_Sprite_Set ( player_SpriteName_Movement_Landing, player_Sprite_Step_Max_Movement_Landing, player_Sprite_Time_Standard ) ;

		Vehicle_Shake ( Vehicle_Body, vehicle_Shake_Time_Small, vehicle_Shake_Distance_Small ) ;

		main.Effect_Activate ( main.effect_Number_Jump, main.effect_State_Jump, player_Pos_X_Target, player_Pos_Y_Target ) ;

		sound.Play ( sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume ) ;
	}

	// 拿出手機準備收回摩托車（與點擊時相同）。
	void Player_Mobile_Reclaim_Motor () {
		// The cue is stopped and the first phone part shows from frame 1. The caller clears the
		// tap flag.
		main.Action_Disadbled () ;

		player_Step = 1 ;
		player_SpriteName = player_SpriteName_Other_Mobile_Reclaim_Motor + player_Step.ToString () + "_" ;
		player_Sprite_Step = 1 ;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Other_Mobile_Reclaim_Motor ;
		player_Sprite_Timer = 0 ;
		SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

		sound.Play ( sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume ) ;
	}

	// 摩托車被手機收回中。
	void Player_Motor_Reclaim_Refresh () {
		// The body changes to the reclaim frame only on the first call, with
		// player_Motor_Sprite_Is_Active used as a one-time flag. Later calls only read the
		// position, scale and light curves at timer.
		if ( player_Motor_Sprite_Is_Active ) {
			player_Motor_Sprite_Is_Active = false ;
			player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Reclaim ;
			SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, 0 ) ;
		}

		PosSet ( player_Motor_Obj, player_Motor_Anim_Pos_X.Evaluate ( timer ), player_Motor_Anim_Pos_Y.Evaluate ( timer ) ) ;
		ScaleSet ( player_Motor_Obj, player_Motor_Anim_Scale.Evaluate ( timer ) ) ;
		player_Motor_Light_Alpha = player_Motor_Anim_Light_Alpha.Evaluate ( timer ) ;

		Player_ResidueShadow_Timer ( PosX ( player_Motor_Obj ), PosY ( player_Motor_Obj ), player_Motor_Obj, player_Motor_Sprite_Body.spriteName, player_Motor_Sprite_Body.width, player_Motor_Sprite_Body.height, player_Motor_Sprite_Body.depth - 1 ) ;
	}

	// 摩托車收起。
	void Player_Motor_Disadbled () {
		player_Motor_Obj.SetActive ( false ) ;
		// Scale goes back to 1 while the motorcycle is switched off, so its next appearance starts
		// at full size.
		ScaleSet ( player_Motor_Obj, 1 ) ;

		player_Motor_Sprite_Is_Active = false ;
		player_Motor_Light_Is_Active = false ;
		player_Motor_Effect_Is_Active = false ;
		player_Motor_Light_Alpha = 0 ;
	}

	// 出拳的下一段：時間到就換下一張圖，回傳 true。
	bool Player_Attack_Next ( string SpriteName, float TiMe_Interval ) {
		// Uses timer_Second, not timer, and subtracts the interval so the remainder carries into
		// the next wait. When it fires, the next attack part shows from frame 1.
		timer_Second += Time.deltaTime ;
		if ( timer_Second >= TiMe_Interval ) {
			timer_Second -= TiMe_Interval ;

			player_Step ++ ;
			player_SpriteName = SpriteName + player_Step.ToString () + "_" ;
			player_Sprite_Step = 1 ;
			player_Sprite_Timer = 0 ;
			SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

			return true ;
		}
		return false ;
	}

	// 卡車司機被打中。
	void Truck_Enemy_Hit ( float Pos_X_Offset, float Pos_Y_Offset, bool Is_Large ) {
		// The hit effect is placed at the player's object-space position plus the offset, because
		// the player is a child of the truck body.
		float x = PosX ( player_Obj ) + PosX ( truck_Obj ) + PosX ( truck_Obj_Body ) + PSS ( Pos_X_Offset ) ;
		float y = PosY ( player_Obj ) + PosY ( truck_Obj ) + PosY ( truck_Obj_Body ) + PSS ( Pos_Y_Offset ) ;

		if ( Is_Large ) {
			main.Effect_Activate ( main.effect_Number_Hit_Large, main.effect_State_Hit_Large, x, y ) ;
			main.Camera_Shake ( main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_1 ) ;
		}
		else {
			main.Effect_Activate ( main.effect_Number_Hit_Small, main.effect_State_Hit_Small, x, y ) ;
			main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0 ) ;
		}

		// Every hit ends on the driver's down frame 1.
		SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Down, 1 ) ;
	}

	// 丟掉亞歷士（與點擊時相同）。
	void Player_Throw_Truck_Enemy () {
		main.Action_Disadbled () ;

		// The player steps one scaled unit right, and the driver's drop curve starts from the
		// driver's current X.
		PosAddX ( player_Obj, PSS ( 1 ) ) ;

		player_Step = 1 ;
		player_SpriteName = player_SpriteName_Battle_Throw_A + "1_" ;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Throw_A ;
		SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

		truck_Enemy_Sprite_Step = 1 ;
		SpriteRefresh ( ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Down, truck_Enemy_Sprite_Step ) ;

		highway_A_Truck_Anim_Enemy_Down_Pos_X = AnimationCurve.Linear ( 0, PosX ( truck_Enemy_Obj ), highway_A_Truck_Time_Enemy_Down, PSS ( highway_A_Truck_Enemy_Down_Pos_X_Target ) ) ;

		sound.Play ( sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume ) ;
	}

	// 出拳三段（Step_Attack + 1 ~ + 3）：回傳 1 命中、2 結束，其他為 0。
	int Player_Attack_Update ( int Step_Attack, string SpriteName ) {
		// Three steps make one move. + 1 waits the attack interval, shows part 2 and returns 1. +
		// 2 waits the short end time and shows part 3. + 3 runs timer_Second to the long end time
		// and returns 2.
		if ( step == Step_Attack + 1 ) {
			if ( Player_Attack_Next ( SpriteName, highway_Time_Attack_Interval ) ) {
				StepNexT ( 0 ) ;
				return 1 ;
			}
		}
		else if ( step == Step_Attack + 2 ) {
			if ( Player_Attack_Next ( SpriteName, player_Time_Attack_End_Short ) ) {
				StepNexT ( 0 ) ;
			}
		}
		else {
			timer_Second += Time.deltaTime ;
			if ( timer_Second >= player_Time_Attack_End_Long ) {
				// Returning 2 does not change step, so it is returned on every call until the
				// caller changes the step.
				return 2 ;
			}
		}
		return 0 ;
	}

	// 出拳的第一段（與點擊時相同）。
	void Player_Attack_Set ( string SpriteName, int Sprite_Step_Max ) {
		// Starts a move from part 1 with timer_Second at 0 and uses up the stored tap.
		timer_Second = 0 ;
		player_IsInputAdvance = false ;
		player_Step = 1 ;
		Player_Sprite_Set ( SpriteName + player_Step.ToString () + "_", Sprite_Step_Max, player_Sprite_Time_Standard ) ;
	}

	// 招式結束：已有輸入就直接出下一招，否則等待點擊。
	void Player_Attack_End ( int Step_Attack, string SpriteName, int Sprite_Step_Max ) {
		// A stored tap starts the move at Step_Attack + 1 at once. Otherwise the chart parks on
		// Step_Attack with a short cue.
		if ( player_IsInputAdvance ) {
			StepTO ( Step_Attack + 1, 0 ) ;

			Player_Attack_Set ( SpriteName, Sprite_Step_Max ) ;
		}
		else {
			StepTO ( Step_Attack, 0 ) ;

			main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
		}
	}

	// 巴士上的敵人被打中。
	void Bus_Enemy_Hit ( GameObject Enemy_Obj, ref UISprite Enemy_Sprite, int Sprite_Step ) {
		// The enemy is knocked one scaled unit right and shows the given stun frame. The small hit
		// effect appears at the enemy's object-space position, through the bus and bus-body
		// offsets.
		PosAddX ( Enemy_Obj, PSS ( 1 ) ) ;
		SpriteRefresh ( ref Enemy_Sprite, bus_Enemy_SpriteName_Stun, Sprite_Step ) ;

		main.Effect_Activate ( main.effect_Number_Hit_Small, main.effect_State_Hit_Small, PosX ( Enemy_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( Enemy_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) ) ;
		main.Camera_Shake ( main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0 ) ;
	}

	// 操西作勢出現，醜男 A 頹廢悲哀。
	void Bus_Enemy_B_Standby () {
		SpriteRefresh ( ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Stun, 2 ) ;
		SpriteRefresh ( ref bus_Enemy_B_Sprite, bus_Enemy_SpriteName_Stand_B, 3 ) ;

		Player_Sprite_Set ( player_SpriteName_Battle_Standby_B, player_Sprite_Step_Max_Battle_Standby_B, player_Sprite_Time_Standard ) ;

		sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
	}

	// 角色在巴士上跑向目標（與點擊時相同）。
	void Bus_Player_Run_Set ( float Pos_X_Target, float TiMe_Run, float CameraSize ) {
		player_IsInputAdvance = false ;

		Player_Sprite_Set ( player_SpriteName_Battle_Run, player_Sprite_Step_Max_Battle_Run, player_Sprite_Time_Standard ) ;
		// The run curve, the camera X (bus X + target) and the camera size all use the same run
		// time, so Bus_Player_Run_Refresh can read all three from timer.
		player_Anim_Pos_X = AnimationCurve.Linear ( 0, PosX ( player_Obj ), TiMe_Run, PSS ( Pos_X_Target ) ) ;

		main.Effect_Activate ( main.effect_Number_Jump, main.effect_State_Jump, PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ) ) ;

		main.Camera_Animation_PosX ( TiMe_Run, PosX ( bus_Obj ) + PSS ( Pos_X_Target ) ) ;
		main.Camera_Animation_CameraSize ( TiMe_Run, CameraSize ) ;

		Player_ResidueShadow_Init () ;

		sound.Play ( sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume ) ;
		Sound_Foot_Step_Activate ( ref sound_Foot_Step_Normal_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_A_Volume, sound_Se_Foot_Step_B_Volume ) ;

		// The cue is started only when main.action_Step is 0.
		if ( main.action_Step == 0 ) {
			main.Action_Activate ( 0, main.action_Time_Flash_Normal ) ;
		}
	}

	// 角色在巴士上跑步中。
	void Bus_Player_Run_Refresh () {
		// Each call reads the run curve and camera at timer and leaves afterimages in object
		// space.
		PosSetX ( player_Obj, player_Anim_Pos_X.Evaluate ( timer ) ) ;
		main.Camera_Refresh_PosX ( timer ) ;
		main.Camera_Refresh_CameraSize ( timer ) ;

		Player_ResidueShadow_Timer ( PosX ( player_Obj ) + PosX ( bus_Obj ) + PosX ( bus_Obj_Body ), PosY ( player_Obj ) + PosY ( bus_Obj ) + PosY ( bus_Obj_Body ), player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1 ) ;
	}

	// 角色抓醜男 B（與點擊時相同）。
	void Player_Catch_Bus_Enemy_C () {
		main.Action_Disadbled () ;
		player_IsInputAdvance = false ;

		player_Step = 1 ;
		player_SpriteName = player_SpriteName_Battle_Throw_B + player_Step.ToString () + "_" ;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Throw_B ;
		SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

		// The grabbed enemy moves one scaled unit right to meet the player.
		PosAddX ( bus_Enemy_C_Obj, PSS ( 1 ) ) ;

		sound.Play ( sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume ) ;
	}

	// 角色丟醜男 B（與點擊時相同）。
	void Player_Throw_Bus_Enemy_C () {
		main.Action_Disadbled () ;

		player_Step ++ ;
		player_SpriteName = player_SpriteName_Battle_Throw_B + player_Step.ToString () + "_" ;
		SpriteRefresh ( ref player_Sprite, player_SpriteName, player_Sprite_Step ) ;

		// On the throw the enemy is lifted two scaled units and shows stun frame 5.
		PosAddY ( bus_Enemy_C_Obj, PSS ( 2 ) ) ;
		SpriteRefresh ( ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Stun, 5 ) ;

		sound.Play ( sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume ) ;
	}

	// 光球縮小，結束時爆開並回傳 true。
	bool Mobile_LightBall_Narrow_Update () {
		// The ball shrinks by start scale × speed × frame time, so with speed 2 it is gone in half
		// a second whatever the start scale. At 0 or below the expansion starts instead of a
		// negative scale being set.
		float scale = ScaleX ( mobile_LightBall_Obj ) - mobile_LightBall_Narrow_Scale_Start * TiMe ( mobile_LightBall_Narrow_Scale_Speed ) ;
		if ( scale <= 0 ) {
			Mobile_LightBall_Expand () ;

			sound.Play ( sound.se_App_Blast, ref sound.volume_Se_App_Blast, sound_Se_App_Blast_Volume ) ;

			return true ;
		}
		ScaleSet ( mobile_LightBall_Obj, scale ) ;
		return false ;
	}

	// 光球擴大後淡出，結束時回傳 true。
	bool Mobile_LightBall_Expand_Update () {
		// The ball grows by target × speed per second until it reaches the target. It is then held
		// there while its alpha fades, and true is returned once alpha reaches 0 and the ball is
		// switched off.
		if ( ScaleX ( mobile_LightBall_Obj ) < mobile_LightBall_Expand_Scale_Target ) {
			ScaleAdd ( mobile_LightBall_Obj, mobile_LightBall_Expand_Scale_Target * TiMe ( mobile_LightBall_Expand_Scale_Speed ) ) ;
		}
		else {
			ScaleSet ( mobile_LightBall_Obj, mobile_LightBall_Expand_Scale_Target ) ;

			mobile_LightBall_Sprite.alpha -= TiMe ( mobile_LightBall_Expand_Alpha_Speed ) ;
			if ( mobile_LightBall_Sprite.alpha <= 0 ) {
				Mobile_LightBall_Disadbled () ;
				return true ;
			}
		}
		return false ;
	}

	// 光球變出摩托車（無人騎乘）。
	void Player_Motor_Appear ( float Pos_X, float Pos_Y ) {
		// The motorcycle appears empty at front depth with the light at its standard alpha, and
		// the engine fades in from silence.
		player_Motor_Obj.SetActive ( true ) ;
		PosSet ( player_Motor_Obj, Pos_X, Pos_Y ) ;
		ScaleSet ( player_Motor_Obj, 1 ) ;

		player_Motor_Sprite_Is_Active = true ;
		player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body ;
		player_Motor_SpriteName_WheelEffect = player_Motor_SpriteName_WheelEffect_Highway ;
		SpriteRefresh ( ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step ) ;
		SpriteRefresh ( ref player_Motor_Sprite_Wheel, player_Motor_SpriteName_Wheel, vehicle_Sprite_Step ) ;
		SpriteRefresh ( ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step ) ;
		player_Motor_Sprite_WheelEffect.alpha = vehicle_WheelEffect_Alpha_Highway / 0xFF ;

		player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Front ;
		player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10 ;
		player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10 ;

		player_Motor_Light_Alpha = player_Motor_Light_Alpha_Standard ;
		Player_Motor_Light_Activate () ;

		sound.Play ( sound.se_Motor_Appear, ref sound.volume_Se_Motor_Appear, sound_Se_Motor_Appear_Volume_B ) ;
		sound.Fade_Activate ( ref sound.isFade_Se_Motor_Engine, sound_Se_Motor_Engine_Fade_Time, 0f, sound_Se_Motor_Engine_Volume_Standard, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine ) ;
		sound.Play ( sound.se_Motor_Engine ) ;
	}

	// 車輪反光的亮度變化（0 ~ 0xFF），結束時回傳 true。
	bool Vehicle_WheelEffect_Change ( float Alpha_Target, float Speed ) {
		float alpha = player_Motor_Sprite_WheelEffect.alpha ;
		// The target is converted from 0–255 to 0–1, and alpha moves toward it by Speed per second
		// from either side. From 1 to 128 at speed 1 takes about half a second.
		float target = Alpha_Target / 0xFF ;

		if ( alpha < target ) {
			alpha += TiMe ( Speed ) ;
			if ( alpha > target ) {
				alpha = target ;
			}
		}
		else {
			alpha -= TiMe ( Speed ) ;
			if ( alpha < target ) {
				alpha = target ;
			}
		}

		player_Motor_Sprite_WheelEffect.alpha = alpha ;
		// Every wagon and sports-car wheel effect gets the same alpha, so all the vehicles change
		// together.
		for ( int a = 0 ; a < wagon_Sprite_WheelEffect.Length ; a ++ ) {
			wagon_Sprite_WheelEffect [a].alpha = alpha ;
		}
		for ( int a = 0 ; a < sports_Car_Sprite_WheelEffect.Length ; a ++ ) {
			sports_Car_Sprite_WheelEffect [a].alpha = alpha ;
		}

		return alpha == target ;
	}

	// 角色攀爬貨櫃。
	void Player_Climb_Activate ( string SpriteName ) {
		// Climbing starts at part 1 with timer_Second at 0. The climb sprite name is kept so later
		// parts can be built from it.
		player_Climb_SpriteName = SpriteName ;
		step_Second = 1 ;
		timer_Second = 0 ;
		Player_Sprite_Set ( player_Climb_SpriteName + step_Second.ToString () + "_", player_Sprite_Step_Max_Other_Container_Climb, player_Sprite_Time_Standard ) ;
		player_Climb_IsActive = true ;
	}

	// 閃避用的子彈出現在角色前方。
	void Container_Bullet_Dodge_Activate ( float Pos_X_Offset, float Pos_Y_Offset ) {
		container_Bullet_Dodge_Obj.SetActive ( true ) ;
		// The bullet appears at an offset from the player, in the player's coordinates.
		PosSet ( container_Bullet_Dodge_Obj, PosX ( player_Obj ) + PSS ( Pos_X_Offset ), PosY ( player_Obj ) + PSS ( Pos_Y_Offset ) ) ;
	}

	// 閃避用的子彈飛過，淡出的時間（1 / 淡出速度）後消失並回傳 true。
	bool Container_Bullet_Dodge_Update () {
		// The bullet moves left on each call and is done when timer reaches 1 / alpha speed. With
		// a speed of 4 it disappears after 0.25 s.
		PosAddX ( container_Bullet_Dodge_Obj, TiMe ( PSS ( highway_D_Container_Dodge_Bullet_Move_Speed_Standard ) ) * -1 ) ;

		if ( timer >= 1 / highway_D_Container_Dodge_Bullet_Alpha_Speed ) {
			container_Bullet_Dodge_Obj.SetActive ( false ) ;
			return true ;
		}
		return false ;
	}

	// 最後一台貨櫃車上畫面放大。
	void Container_Backflip_ZoomIn () {
		// The zoom-in X is fixed relative to the container's current X.
		main.Camera_Animation ( highway_D_Container_Backflip_Time_ZoomIn, PosX ( container_Obj ) + PSS ( highway_D_Container_Backflip_ZoomIn_Camera_Pos_X_BaseOn_Container ), PSS ( highway_D_Container_Backflip_ZoomIn_Camera_Pos_Y_Target ), highway_D_Container_Backflip_CameraSize_ZoomIn ) ;
	}

	// 後空翻時醜男連續開槍（step_Third 為下一發，1 ~ 8）。
	void Container_Backflip_Bullet () {
		// At most one shot fires per call. Each step_Third from 1 to 8 has its own time threshold,
		// and shots 1 to 3 use the standard Y. Values outside 1 to 8 do nothing, so 0 stops the
		// sequence.
		if ( step_Third < 1 || step_Third > 8 ) {
			return ;
		}

		float time = 0 ;
		float pos_Y = highway_D_Container_Backflip_Bullet_Pos_Y_Standard ;
		if ( step_Third == 2 ) {
			time = highway_D_Container_Backflip_Bullet_Active_2 ;
		}
		else if ( step_Third == 3 ) {
			time = highway_D_Container_Backflip_Bullet_Active_3 ;
		}
		else if ( step_Third == 4 ) {
			time = highway_D_Container_Backflip_Bullet_Active_4 ;
			pos_Y = highway_D_Container_Backflip_Bullet_Pos_Y_4 ;
		}
		else if ( step_Third == 5 ) {
			time = highway_D_Container_Backflip_Bullet_Active_5 ;
			pos_Y = highway_D_Container_Backflip_Bullet_Pos_Y_5 ;
		}
		else if ( step_Third == 6 ) {
			time = highway_D_Container_Backflip_Bullet_Active_6 ;
			pos_Y = highway_D_Container_Backflip_Bullet_Pos_Y_6 ;
		}
		else if ( step_Third == 7 ) {
			time = highway_D_Container_Backflip_Bullet_Active_7 ;
			pos_Y = highway_D_Container_Backflip_Bullet_Pos_Y_7 ;
		}
		else if ( step_Third == 8 ) {
			time = highway_D_Container_Backflip_Bullet_Active_8 ;
			pos_Y = highway_D_Container_Backflip_Bullet_Pos_Y_8 ;
		}

		// Once timer passes the shot's time, a gun flash and a bullet appear at the fixed X and
		// the shot's Y, and step_Third moves on.
		if ( timer >= time ) {
			Container_Gun_Fire ( PSS ( highway_D_Container_Backflip_Bullet_Pos_X_Standard ), PSS ( pos_Y ) ) ;
			// Bullet objects are reused in turn: shot n takes slot (n − 1) mod pool length, so
			// with 4 objects shot 5 reuses slot 0.
			Container_Bullet ( ( step_Third - 1 ) % container_Bullet_Obj.Length, PSS ( highway_D_Container_Backflip_Bullet_Pos_X_Standard ), PSS ( pos_Y ) ) ;

			step_Third ++ ;
		}
	}
}
