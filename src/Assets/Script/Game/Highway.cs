/*
 * Resets the highway scene's container vehicle and its enemies to their starting layout, and holds
 * small helpers that hide scene objects and start the background music, rain and footstep sounds.
 * Container_Init stores step 1 in container_Wheel_Step and then calls Container_Wheel with it, so
 * the wheel sprite set and the effect layout start at the first stage. Every method here is void
 * and works only through fields of the partial Highway class. Footsteps need
 * Sound_Foot_Step_Activate to set the step, timer, interval and volumes before the per-frame
 * Sound_Foot_Step_Update alternates the A and B clips. Sound_Foot_Step_Disadbled stops that
 * alternation by clearing both flags.
 */
using UnityEngine;

public partial class Highway : MyBehaviour {

	// コンテナ_初期設定
	private void Container_Init () {

		// Container
		container_Obj.SetActive (true);
		// The container is placed at its standard X and Y, with both values passed through PSS
		// first, as every position in this file is.
		PosSet (container_Obj, PSS (container_Pos_X_Standard), PSS (container_Pos_Y_Standard));

		// ボディー
		SpriteRefresh (ref container_Sprite_Body, container_SpriteName_Body, 1);

		// Door
		container_Obj_Sprite_Door.SetActive (false);

		// ステップ
		// ウィール
		container_Wheel_Step = 1;

		// ウィール
		Container_Wheel (container_Wheel_Step);

		// ステップ
		vehicle_Container_Sprite_Step = 1;

		// タイマー
		vehicle_Container_Sprite_Timer = 0.0f;

		// Light
		// Obj
		container_Obj_Sprite_Light_Main.SetActive (true);
		// The main light, both borders and the effect are shown again here, so a reset brings back
		// any light that an earlier state hid.
		container_Obj_Sprite_Light_Border_A.SetActive (true);
		container_Obj_Sprite_Light_Border_B.SetActive (true);
		container_Obj_Sprite_Light_Effect.SetActive (true);
		// Sprite
		SpriteRefresh (ref container_Sprite_Light_Main, container_SpriteName_Body_Light_Main, vehicle_Container_Sprite_Step);
		// The border sprites take their name from the light step, so step 1 gives the border base
		// name followed by "1_", and the two borders then use 1 and 2 as the third argument.
		SpriteRefresh (ref container_Sprite_Light_Border_A, container_SpriteName_Body_Light_Border + vehicle_Container_Sprite_Step.ToString () + "_", 1);
		SpriteRefresh (ref container_Sprite_Light_Border_B, container_SpriteName_Body_Light_Border + vehicle_Container_Sprite_Step.ToString () + "_", 2);
		SpriteRefresh (ref container_Sprite_Light_Effect, container_SpriteName_Body_Light_Effect, vehicle_Container_Sprite_Step);
		// 色
		if (Gp.color_Mode == 0) {
			// Color modes 0 to 5 each pick one pair of border colors; any other value leaves A and
			// B as they were before this call.
			vehicle_Container_Light_Color_A = vehicle_Container_Light_Color_A_Grayscale;
			vehicle_Container_Light_Color_B = vehicle_Container_Light_Color_B_Grayscale;
		} else if (Gp.color_Mode == 1) {
			vehicle_Container_Light_Color_A = vehicle_Container_Light_Color_A_Purple;
			vehicle_Container_Light_Color_B = vehicle_Container_Light_Color_B_Purple;
		} else if (Gp.color_Mode == 2) {
			vehicle_Container_Light_Color_A = vehicle_Container_Light_Color_A_Brown;
			vehicle_Container_Light_Color_B = vehicle_Container_Light_Color_B_Brown;
		} else if (Gp.color_Mode == 3) {
			vehicle_Container_Light_Color_A = vehicle_Container_Light_Color_A_Red;
			vehicle_Container_Light_Color_B = vehicle_Container_Light_Color_B_Red;
		} else if (Gp.color_Mode == 4) {
			vehicle_Container_Light_Color_A = vehicle_Container_Light_Color_A_Blue;
			vehicle_Container_Light_Color_B = vehicle_Container_Light_Color_B_Blue;
		} else if (Gp.color_Mode == 5) {
			vehicle_Container_Light_Color_A = vehicle_Container_Light_Color_A_Green;
			vehicle_Container_Light_Color_B = vehicle_Container_Light_Color_B_Green;
		}
		// 色適用
		container_Sprite_Light_Border_A.color = vehicle_Container_Light_Color_A;
		// The two borders get different colors from the chosen pair: A goes to the first border
		// and B to the second.
		container_Sprite_Light_Border_B.color = vehicle_Container_Light_Color_B;

		// アクティブ
		container_Sprite_IsActive = true;

		// Container
		// Container
		container_Enemy_A_Obj.SetActive (true);
		// All six enemy objects are shown here, while their active flags are set to false further
		// down, so each one is visible in its standby pose without taking part yet.
		container_Enemy_B_Obj.SetActive (true);
		container_Enemy_C_Obj.SetActive (true);
		container_Enemy_D_Obj.SetActive (true);
		container_Enemy_E_Obj.SetActive (true);
		container_Enemy_F_Obj.SetActive (true);
		// Position
		PosSet (container_Enemy_A_Obj, PSS (container_Enemy_A_Pos_X_Standard), PSS (container_Enemy_Pos_Y_Standard) - 1.0f);
		// Each enemy keeps its own standard X, and all six share one Y that is lowered by 1.0
		// after PSS is applied.
		PosSet (container_Enemy_B_Obj, PSS (container_Enemy_B_Pos_X_Standard), PSS (container_Enemy_Pos_Y_Standard) - 1.0f);
		PosSet (container_Enemy_C_Obj, PSS (container_Enemy_C_Pos_X_Standard), PSS (container_Enemy_Pos_Y_Standard) - 1.0f);
		PosSet (container_Enemy_D_Obj, PSS (container_Enemy_D_Pos_X_Standard), PSS (container_Enemy_Pos_Y_Standard) - 1.0f);
		PosSet (container_Enemy_E_Obj, PSS (container_Enemy_E_Pos_X_Standard), PSS (container_Enemy_Pos_Y_Standard) - 1.0f);
		PosSet (container_Enemy_F_Obj, PSS (container_Enemy_F_Pos_X_Standard), PSS (container_Enemy_Pos_Y_Standard) - 1.0f);
		// Sprite
		SpriteRefresh (ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 1);
		// The standby sprite name carries the enemy's slot number, so enemy B reads the standby
		// base name followed by "2_", with 1 as the third argument.
		SpriteRefresh (ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Standby + "2_", 1);
		SpriteRefresh (ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 1);
		SpriteRefresh (ref container_Enemy_D_Sprite, container_Enemy_SpriteName_Standby + "4_", 1);
		SpriteRefresh (ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Standby + "5_", 1);
		SpriteRefresh (ref container_Enemy_F_Sprite, container_Enemy_SpriteName_Standby + "6_", 1);
		// The back depth is set on all six enemies so that they draw at that layer when the scene
		// starts.
		container_Enemy_A_Sprite.depth = container_Enemy_Sprite_Depth_Back;
		container_Enemy_B_Sprite.depth = container_Enemy_Sprite_Depth_Back;
		container_Enemy_C_Sprite.depth = container_Enemy_Sprite_Depth_Back;
		container_Enemy_D_Sprite.depth = container_Enemy_Sprite_Depth_Back;
		container_Enemy_E_Sprite.depth = container_Enemy_Sprite_Depth_Back;
		container_Enemy_F_Sprite.depth = container_Enemy_Sprite_Depth_Back;
		// アクティブ
		container_Enemy_A_IsActive = false;
		container_Enemy_B_IsActive = false;
		container_Enemy_C_IsActive = false;
		container_Enemy_E_IsActive = false;
		container_Enemy_F_IsActive = false;

		// アクティブ
		container_Gun_Fire_IsActive = false;

		// Container
		container_Bullet_Dodge_Obj.SetActive (false);

		// アロケーション
		container_Bullet_IsActive = new bool[container_Bullet_Obj.Length];
		// These arrays run in parallel with container_Bullet_Obj and share its indexes, so their
		// length must match that array; building them again discards any bullet state left from an
		// earlier run.
		container_Bullet_Step = new int[container_Bullet_Obj.Length];
		container_Bullet_Timer = new float[container_Bullet_Obj.Length];
		container_Bullet_Pos_X_Startard = new float[container_Bullet_Obj.Length];

		// アクティブ
		for (int a = 0; a < container_Bullet_Obj.Length; a++) {
			// A new bool array already holds false, but the matching objects must still be hidden
			// by hand, because deactivating them is a separate scene change.
			container_Bullet_IsActive [a] = false;
			container_Bullet_Obj [a].SetActive (false);
		}

		// Container
		container_Gun_Fire_Obj.SetActive (false);	

	}

	// コンテナ_ウィール
	private void Container_Wheel (int Step) {

		// Container
		container_SpriteName_Wheel = container_SpriteName_Wheel_Standard + Step.ToString() + "_";

		// スプライト
		SpriteRefresh (ref container_Sprite_Wheel, container_SpriteName_Wheel, vehicle_Sprite_Step);

		// アクティブ
		if (Step < 5) {
			// Only steps below 5 show the wheel effects and the light; a step of 5 or higher
			// leaves them in whatever active state they already had.
			for (int a = 0; a < container_Obj_Sprite_WheelEffect.Length; a++) {
				container_Obj_Sprite_WheelEffect [a].SetActive (true);
			}
			container_Obj_Sprite_Light.SetActive (true);
		}

		// Steps 1 and 2 share one layout in which all six effects sit on one Y line, so indexes 0
		// to 5 require at least six effect objects.
		if (Step == 1 || Step == 2) {
			PosSet (container_Obj_Sprite_WheelEffect [0], PSS (container_Wheel_Effect_1_1_Pos_X), PSS (container_Wheel_Effect_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [1], PSS (container_Wheel_Effect_1_2_Pos_X), PSS (container_Wheel_Effect_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [2], PSS (container_Wheel_Effect_1_3_Pos_X), PSS (container_Wheel_Effect_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [3], PSS (container_Wheel_Effect_1_4_Pos_X), PSS (container_Wheel_Effect_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [4], PSS (container_Wheel_Effect_1_5_Pos_X), PSS (container_Wheel_Effect_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [5], PSS (container_Wheel_Effect_1_6_Pos_X), PSS (container_Wheel_Effect_1_Pos_Y));
			// The light gets both a position and an angle for each layout, since each stage places
			// it differently.
			PosSet (container_Obj_Sprite_Light, PSS (container_Light_1_Pos_X), PSS (container_Light_1_Pos_Y));
			AngleSet (container_Obj_Sprite_Light, container_Light_1_Angle);
		} else if (Step == 3) {
			// In layout 2, effects 0 to 2 share the first Y, effects 3 and 4 share the second, and
			// effect 5 uses the third.
			PosSet (container_Obj_Sprite_WheelEffect [0], PSS (container_Wheel_Effect_2_1_Pos_X), PSS (container_Wheel_Effect_2_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [1], PSS (container_Wheel_Effect_2_2_Pos_X), PSS (container_Wheel_Effect_2_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [2], PSS (container_Wheel_Effect_2_3_Pos_X), PSS (container_Wheel_Effect_2_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [3], PSS (container_Wheel_Effect_2_4_Pos_X), PSS (container_Wheel_Effect_2_2_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [4], PSS (container_Wheel_Effect_2_5_Pos_X), PSS (container_Wheel_Effect_2_2_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [5], PSS (container_Wheel_Effect_2_6_Pos_X), PSS (container_Wheel_Effect_2_3_Pos_Y));
			PosSet (container_Obj_Sprite_Light, PSS (container_Light_2_Pos_X), PSS (container_Light_2_Pos_Y));
			AngleSet (container_Obj_Sprite_Light, container_Light_2_Angle);
		} else if (Step == 4) {
			// Layout 3 uses four Y values: effect 0 and 1 share the first, effect 2 takes the
			// second, effects 3 and 4 share the third, and effect 5 takes the fourth.
			PosSet (container_Obj_Sprite_WheelEffect [0], PSS (container_Wheel_Effect_3_1_Pos_X), PSS (container_Wheel_Effect_3_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [1], PSS (container_Wheel_Effect_3_2_Pos_X), PSS (container_Wheel_Effect_3_1_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [2], PSS (container_Wheel_Effect_3_3_Pos_X), PSS (container_Wheel_Effect_3_2_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [3], PSS (container_Wheel_Effect_3_4_Pos_X), PSS (container_Wheel_Effect_3_3_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [4], PSS (container_Wheel_Effect_3_5_Pos_X), PSS (container_Wheel_Effect_3_3_Pos_Y));
			PosSet (container_Obj_Sprite_WheelEffect [5], PSS (container_Wheel_Effect_3_6_Pos_X), PSS (container_Wheel_Effect_3_4_Pos_Y));
			PosSet (container_Obj_Sprite_Light, PSS (container_Light_3_Pos_X), PSS (container_Light_3_Pos_Y));
			AngleSet (container_Obj_Sprite_Light, container_Light_3_Angle);
		}

	}

	// 割れガラス_非アクティブ
	private void Screen_Break_Full_Disadbled () {
		// Hides the full broken-glass object and changes no other state.
		screen_Break_Full_Obj.SetActive (false);
	}

	// 名前_非アクティブ
	private void Name_Disadbled () {
		// Hides the name object and changes no other state.
		name_Obj.SetActive (false);
	}

	// サウンド_バックグラウンドミュージック

	// サウンド_バックグラウンドミュージック_高速道路_始動
	private void Sound_Bgm_Activate () {
		// Arms the highway loop fade and passes the configured volume times the start rate as the
		// third argument, so 0.8 × 0.5 gives 0.4, with the full volume as the fourth; the loop
		// clip is played right after.
		sound.Fade_Activate (ref sound.isFade_Bgm_Highway_Loop, sound_Bgm_Fade_Time, sound_Bgm_Volume * sound_Bgm_Volume_Start_Rate, sound_Bgm_Volume, ref sound.timer_Bgm_Highway_Loop, ref sound.time_Bgm_Highway_Loop, ref sound.anim_Bgm_Highway_Loop);
		sound.PlayBgm (sound.bgm_Highway_Loop, true);
	}

	// サウンド_バックグラウンドサウンド

	// サウンド_バックグラウンドサウンド_雨_始動
	private void Sound_Rain_Activate () {
		// The fade starts from the rain's current volume and aims at the configured rain volume,
		// so calling this again while rain plays still arms a new fade.
		sound.Fade_Activate (ref sound.isFade_Bgs_Rain, sound_Fade_Time, sound.volume_Bgs_Rain, sound_Bgs_Rain_Volume, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
		// While rain is already sounding, this check skips PlayBgs, so only the fade is set up
		// again.
		if (!sound.bgs_Rain.isPlaying) {
			sound.PlayBgs (sound.bgs_Rain, true);
		}
	}

	// サウンド_足音_非アクティブ
	private void Sound_Foot_Step_Disadbled () {
		// 普通の|アイアン
		sound_Foot_Step_Normal_Is_Active = false;
		// Clearing both flags makes Sound_Foot_Step_Update skip its whole body until
		// Sound_Foot_Step_Activate sets one of them again.
		sound_Foot_Step_Iron_Is_Active = false;
	}

	// サウンド_足音_始動
	private void Sound_Foot_Step_Activate (ref bool Is_Active, float Time, float Volume_A, float Volume_B) {

		// Sound
		// ステップ
		sound_Foot_Step_Step = 1;
		// タイマー
		sound_Foot_Step_Timer = 0.0f;
		// 時間
		sound_Foot_Step_Time = Time;
		// ボリューム
		sound_Foot_Step_A_Volume = Volume_A;
		// The interval and both volumes are kept in fields so that later footsteps from
		// Sound_Foot_Step_Update use the same values; the step is reset to 1 and the timer to 0
		// before the first A clip plays here. Is_Active is set before the normal flag is tested,
		// so if the caller passes the normal flag, the normal A clip plays; otherwise the iron A
		// clip plays.
		sound_Foot_Step_B_Volume = Volume_B;
		// アクティブ
		Is_Active = true;
		// 普通の|
		if (sound_Foot_Step_Normal_Is_Active) {
			// A
			sound.Play (sound.se_Foot_Step_A, ref sound.volume_Se_Foot_Step_A, sound_Foot_Step_A_Volume);
		} else {
			// アイアン
			// A
			sound.Play (sound.se_Foot_Step_Iron_A, ref sound.volume_Se_Foot_Step_Iron_A, sound_Foot_Step_A_Volume);
		}

	}

	// サウンド_足音_更新
	private void Sound_Foot_Step_Update () {

		// 普通の|アイアン
		if (sound_Foot_Step_Normal_Is_Active || sound_Foot_Step_Iron_Is_Active) {

			// 時間を加える
			sound_Foot_Step_Timer += Time.deltaTime;
			// 時間が経ったなら|
			if (sound_Foot_Step_Timer >= sound_Foot_Step_Time) {				
				// リセット
				sound_Foot_Step_Timer -= sound_Foot_Step_Time;
				// ステップが1を等しくするなら|
				if (sound_Foot_Step_Step == 1) {
					// B
					sound_Foot_Step_Step++;
					// 普通の|
					if (sound_Foot_Step_Normal_Is_Active) {
						// A
						sound.Play (sound.se_Foot_Step_A, ref sound.volume_Se_Foot_Step_A, sound_Foot_Step_A_Volume);
					} else {
						// アイアン
						// A
						sound.Play (sound.se_Foot_Step_Iron_A, ref sound.volume_Se_Foot_Step_Iron_A, sound_Foot_Step_A_Volume);
					}
				} else {
					// A
					sound_Foot_Step_Step = 1;
					// 普通の|
					if (sound_Foot_Step_Normal_Is_Active) {
						// B
						sound.Play (sound.se_Foot_Step_B, ref sound.volume_Se_Foot_Step_B, sound_Foot_Step_B_Volume);
					} else {
						// アイアン
						// B
						sound.Play (sound.se_Foot_Step_Iron_B, ref sound.volume_Se_Foot_Step_Iron_B, sound_Foot_Step_B_Volume);
					}	
				}
			}
		}

	}

}
