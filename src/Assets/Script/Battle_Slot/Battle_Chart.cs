using UnityEngine;

// Battle のチャート（A~I）。タップで開く門は Input_Began、それ以外の時間はここで進める。
// 各パートの終わりは白へフェードし、Gp.scene を次のパートにして Battle を読み直す（Main が Init_Battle_* を呼ぶ）。
public partial class Battle : MyBehaviour
{
	void Chart_Update () {

		// ==================== 戦闘A ==================== //

		// ---------- 開始 - フェードイン ---------- //
		if (step == battle_A_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_A_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_A_Step_FadeIn, 0);

				Sound_Bgs_Activate();
			}
		} else if (step == battle_A_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepTO(battle_A_Step_Player_Appear, 0);
				screen_Color_Sprite.alpha = 0;

				// プレイヤー登場（画面手前から走り込む）
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Scale_Standard = ScaleX(player_Obj);
				player_Pos_X_Target = PSS(battle_A_Player_Appear_Pos_X_Target);
				player_Pos_Y_Target = PSS(battle_A_Player_Appear_Pos_Y_Target);
				player_Scale_Target = battle_A_Player_Appear_Scale_Target;
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Player_Appear_Time, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Player_Appear_Time, player_Pos_Y_Target);
				player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_A_Player_Appear_Time, player_Scale_Target);

				Player_ResidueShadow_Init(player_ResidueShadow_MoveSpeed_PlayerAppear);
				Player_Run_Side_Activate(Gp.right);

				Sound_Foot_Step_Player_Activate();
				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		}
		// ---------- プレイヤー登場 ---------- //
		else if (step == battle_A_Step_Player_Appear) {
			TiMerRun();
			if (timer < battle_A_Player_Appear_Time) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));
				Player_ResidueShadow_Timer(PosX(player_Obj), PosY(player_Obj), player_Obj, player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1);
			} else {
				StepTO(battle_A_Step_Jump_Punch, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				ScaleSet(player_Obj, player_Scale_Target);

				shadow_Obj_Player_Common.SetActive(true);
				ScaleSet(shadow_Obj_Player_Common, 1);
				shadow_Sprite_Player_Common.alpha = shadow_Alpha;

				Chart_Battle_Run(Gp.right, player_SpriteName_Run_Left);
			}
		}
		// ---------- 跳び突き（タップで Input_Began が +1 へ） ---------- //
		else if (step == battle_A_Step_Jump_Punch + 1) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_A_Jump_Punch_Enemy_Pos_Y));
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Jump_Punch_Time_Jump);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_A_Jump_Punch_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_A_JumpPunch + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_A_Jump_Punch_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_A_Jump_Punch_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_A_Enemy_1_Blow, Gp.left);

				AngleSet(main.camera_Obj_Object_pivot, battle_A_Jump_Punch_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_A);
			}
		} else if (step == battle_A_Step_Jump_Punch + 2) {
			TiMerRun();
			if (timer >= battle_Time_Hit_Stay_A) {
				StepNexT(battle_Time_Hit_Stay_A);
				Chart_Battle_Landing(player_SpriteName_Battle_A_JumpPunch, battle_A_Jump_Punch_Player_Pos_X_Landing, battle_A_Jump_Punch_Player_Pos_Y_Landing);
			}
		} else if (step == battle_A_Step_Jump_Punch + 3) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Landing) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
			} else {
				StepTO(battle_A_Step_Kick, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				Chart_Battle_Landed(Gp.right, player_SpriteName_Run_Left);
			}
		}
		// ---------- 蹴り ---------- //
		else if (step == battle_A_Step_Kick + 1) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_A_Kick_Enemy_Pos_Y));
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Jump_Punch_Time_Jump);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_A_Kick_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_A_Kick + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_A_Kick_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_A_Kick_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_A_Enemy_2_Blow, Gp.left);

				AngleSet(main.camera_Obj_Object_pivot, battle_A_Kick_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_B);
			}
		} else if (step == battle_A_Step_Kick + 2) {
			TiMerRun();
			if (timer >= battle_Time_Hit_Stay_A) {
				StepNexT(battle_Time_Hit_Stay_A);
				Chart_Battle_Landing(player_SpriteName_Battle_A_Kick, battle_A_Jump_Punch_Player_Pos_X_Landing, battle_A_Jump_Punch_Player_Pos_Y_Landing);
			}
		} else if (step == battle_A_Step_Kick + 3) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Landing) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
			} else {
				StepTO(battle_A_Step_Punch_Combo, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				Chart_Battle_Landed(Gp.right, player_SpriteName_Run_Left);
			}
		}
		// ---------- 連打パンチ（+4 でタップを待ち、Input_Began が +2 へ） ---------- //
		else if (step == battle_A_Step_Punch_Combo + 1) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_A_Punch_Combo_Enemy_Pos_Y));
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepTO(battle_A_Step_Punch_Combo + 4, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_A_Punch_Combo_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();
				timer_Second = 0;
			}
		} else if (step == battle_A_Step_Punch_Combo + 2) {
			TiMerRun();
			if (timer >= battle_Time_Attack_Interval) {
				StepNexT(battle_Time_Attack_Interval);

				player_Step = 2;
				float effect_Pos_X_Offset = battle_A_Punch_Combo_Effect_Pos_X_Offset_A;
				if (step_Third == 0) {
					player_SpriteName = player_SpriteName_Battle_A_Punch_A + player_Step + "_";
				} else {
					player_SpriteName = player_SpriteName_Battle_A_Punch_B + player_Step + "_";
					effect_Pos_X_Offset = battle_A_Punch_Combo_Effect_Pos_X_Offset_B;
				}
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_A_Punch_Combo_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				step_Fourth++;
				SpriteRefresh(ref enemy_Sprite[0], enemy_SpriteName_Battle_A_Enemy_3_Stun, (step_Fourth - 1) % enemy_Stun_Step_Max + 1);
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);

				Chart_Battle_Sound_Hit_Small();
			}
		} else if (step == battle_A_Step_Punch_Combo + 3) {
			TiMerRun();
			if (timer >= battle_Time_Attack_Interval) {
				player_Step = 3;
				if (step_Third == 0) {
					player_SpriteName = player_SpriteName_Battle_A_Punch_A + player_Step + "_";
				} else {
					player_SpriteName = player_SpriteName_Battle_A_Punch_B + player_Step + "_";
				}
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				if (step_Second > battle_A_Punch_Combo_Punch_Number) {
					// 打ち切った：アッパーの門へ
					StepTO(battle_A_Step_Punch_C, 0);
					player_SpriteName = player_SpriteName_Battle_A_Punch_Ready;
					SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				} else {
					StepTO(battle_A_Step_Punch_Combo + 4, 0);
				}
			}
		} else if (step == battle_A_Step_Punch_Combo + 4) {
			// タップが途切れたら、連打は最初から
			Chart_Battle_A_Enemy_Recovery();
		}
		// ---------- アッパー ---------- //
		else if (step == battle_A_Step_Punch_C + 1) {
			TiMerRun();
			if (timer >= battle_A_Punch_C_Time_Ready) {
				StepNexT(battle_A_Punch_C_Time_Ready);

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_A_Punch_C + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				PosSet(player_Obj, PSS(battle_A_Punch_C_Hit_Player_Pos_X_Target), PSS(battle_A_Punch_C_Hit_Player_Pos_Y_Target));
				PosSet(enemy_Obj[0], PSS(battle_A_Punch_C_Hit_Enemy_Pos_X_Target), PSS(battle_A_Punch_C_Hit_Enemy_Pos_Y_Target));
				SpriteRefresh(ref enemy_Sprite[0], enemy_SpriteName_Battle_A_Enemy_3_Blow, 1);
				shadow_Obj_Enemy.SetActive(false);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_A_Punch_C_Hit_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_A_Punch_C_Hit_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				AngleSet(main.camera_Obj_Object_pivot, battle_A_Punch_C_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);
				Color_Activate();

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_B);
			}
		} else if (step == battle_A_Step_Punch_C + 2) {
			TiMerRun();
			if (timer >= battle_Time_Hit_Stay_B) {
				StepNexT(battle_Time_Hit_Stay_B);

				player_Step = 3;
				player_SpriteName = player_SpriteName_Battle_A_Punch_C + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = PSS(battle_A_Punch_C_Upper_Player_Pos_X_Target);
				player_Pos_Y_Target = PSS(battle_A_Punch_C_Upper_Player_Pos_Y_Target);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Punch_C_Time_Upper, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Punch_C_Time_Upper, player_Pos_Y_Target);

				enemy_Pos_X_Standard = PosX(enemy_Obj[0]);
				enemy_Pos_Y_Standard = PosY(enemy_Obj[0]);
				enemy_Pos_X_Target = PSS(battle_A_Punch_C_Upper_Enemy_Pos_X_Target);
				enemy_Pos_Y_Target = PSS(battle_A_Punch_C_Upper_Enemy_Pos_Y_Target);
				enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Punch_C_Time_Upper, enemy_Pos_X_Target);
				enemy_Anim_Pos_Y = AnimationCurve.Linear(0, enemy_Pos_Y_Standard, battle_A_Punch_C_Time_Upper, enemy_Pos_Y_Target);

				main.Camera_Animation(battle_A_Punch_C_Time_Upper, PosX(main.camera_Obj_Object_pivot), PSS(battle_A_Punch_C_Upper_Camera_Pos_Y_Target), battle_A_Punch_C_Upper_Camera_CameraSize_Target);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_A_Punch_C_Upper_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_A_Punch_C_Upper_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				sound.Play(sound.se_Hit_Blow, ref sound.volume_Se_Hit_Blow, sound_Se_Hit_Blow_Volume);
			}
		} else if (step == battle_A_Step_Punch_C + 3) {
			TiMerRun();
			if (timer < battle_A_Punch_C_Time_Upper) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), enemy_Anim_Pos_Y.Evaluate(timer));
				main.Camera_Refresh(timer);
			} else {
				StepNexT(battle_A_Punch_C_Time_Upper);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				main.Camera_Target();

				player_SpriteName = player_SpriteName_Battle_A_Punch_C + battle_A_Punch_C_End_Player_Step_Start + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_A_Enemy_3_Blow, Gp.left);
				enemy_Blow_Speed_Y = enemy_Blow_Speed_Y_Max;

				main.Camera_Animation_CameraSize(battle_A_Punch_C_Time_End, battle_A_Punch_C_End_Camera_CameraSize_Target);
			}
		} else if (step == battle_A_Step_Punch_C + 4) {
			TiMerRun();
			if (timer < battle_A_Punch_C_Time_End) {
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Punch_C_Time_End);
				main.Camera_Target_CameraSize();
				Sound_Foot_Step_Disadbled();
			}
		} else if (step == battle_A_Step_Punch_C + 5) {
			Chart_Battle_FadeOut(Gp.scene_Battle_B);
		}

		// ==================== 戦闘B ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_B_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_B_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_B_Step_FadeIn, 0);
			}
		} else if (step == battle_B_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepNexT(0);
				screen_Color_Sprite.alpha = 0;

				// プレイヤー登場（左から走り込む。Player_Update が動かす）
				battle_B_Player_Appear_Timer = 0;
				player_Is_Battle_B_Appear = true;

				Sound_Foot_Step_Player_Activate();
				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		} else if (step == battle_B_Step_FadeIn + 1) {
			if (!player_Is_Battle_B_Appear) {
				StepTO(battle_B_Step_Jump_Kick, 0);

				bullet_Pos_Y_Standard = PosY(player_Obj);
				Bullet_Activate(Gp.left);
			}
		}
		// ---------- 跳び蹴り ---------- //
		else if (step == battle_B_Step_Jump_Kick + 1) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_B_Jump_Kick_Enemy_Pos_Y));
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Jump_Punch_Time_Jump);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_B_Jump_Kick_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_B_JumpKick + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_B_Jump_Kick_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_B_Jump_Kick_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_B_Enemy_1_Blow, Gp.right);

				AngleSet(main.camera_Obj_Object_pivot, battle_B_Jump_Kick_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_A);
			}
		} else if (step == battle_B_Step_Jump_Kick + 2) {
			TiMerRun();
			if (timer >= battle_Time_Hit_Stay_A) {
				StepNexT(battle_Time_Hit_Stay_A);
				Chart_Battle_Landing(player_SpriteName_Battle_B_JumpKick, battle_B_Jump_Kick_Player_Pos_X_Landing, battle_B_Jump_Kick_Player_Pos_Y_Landing);
			}
		} else if (step == battle_B_Step_Jump_Kick + 3) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Landing) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
			} else {
				StepTO(battle_B_Step_Punch, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				Chart_Battle_Landed(Gp.left, player_SpriteName_Run_Right);
			}
		}
		// ---------- パンチ ---------- //
		else if (step == battle_B_Step_Punch + 1) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_B_Punch_Enemy_Pos_Y));
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Jump_Punch_Time_Jump);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_B_Punch_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_B_Punch + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_B_Punch_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_B_Punch_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_B_Enemy_2_Blow, Gp.right);

				AngleSet(main.camera_Obj_Object_pivot, battle_B_Punch_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_B);
			}
		} else if (step == battle_B_Step_Punch + 2) {
			TiMerRun();
			if (timer >= battle_Time_Hit_Stay_A) {
				StepNexT(battle_Time_Hit_Stay_A);
				Chart_Battle_Landing(player_SpriteName_Battle_B_Punch, battle_B_Jump_Kick_Player_Pos_X_Landing, battle_B_Jump_Kick_Player_Pos_Y_Landing);
			}
		} else if (step == battle_B_Step_Punch + 3) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Landing) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
			} else {
				StepTO(battle_B_Step_Kick_Combo, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				Chart_Battle_Landed(Gp.left, player_SpriteName_Run_Right);
			}
		}
		// ---------- 連打蹴り（+4 でタップを待ち、Input_Began が +2 へ） ---------- //
		else if (step == battle_B_Step_Kick_Combo + 1) {
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_B_Kick_Combo_Enemy_Pos_Y));
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepTO(battle_B_Step_Kick_Combo + 4, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_B_Kick_Combo_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();
				step_Third = 0;
				timer_Second = 0;
			}
		} else if (step == battle_B_Step_Kick_Combo + 2) {
			TiMerRun();
			if (timer >= battle_Time_Attack_Interval) {
				StepNexT(battle_Time_Attack_Interval);

				float effect_Pos_X_Offset = battle_B_Kick_Combo_Effect_Pos_X_Offset_A;
				float effect_Pos_Y_Offset = battle_B_Kick_Combo_Effect_Pos_Y_Offset_A;
				player_SpriteName = player_SpriteName_Battle_B_Kick_A;
				if (step_Third == 2) {
					effect_Pos_X_Offset = battle_B_Kick_Combo_Effect_Pos_X_Offset_B;
					effect_Pos_Y_Offset = battle_B_Kick_Combo_Effect_Pos_Y_Offset_B;
					player_SpriteName = player_SpriteName_Battle_B_Kick_B;
				} else if (step_Third == 3) {
					effect_Pos_X_Offset = battle_B_Kick_Combo_Effect_Pos_X_Offset_C;
					effect_Pos_Y_Offset = battle_B_Kick_Combo_Effect_Pos_Y_Offset_C;
					player_SpriteName = player_SpriteName_Battle_B_Kick_C;
				}
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(effect_Pos_Y_Offset) * ScaleY(player_Obj));

				step_Fourth++;
				SpriteRefresh(ref enemy_Sprite[0], enemy_SpriteName_Battle_B_Enemy_3_Stun, (step_Fourth - 1) % enemy_Stun_Step_Max + 1);
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);

				Chart_Battle_Sound_Hit_Small();
			}
		} else if (step == battle_B_Step_Kick_Combo + 3) {
			TiMerRun();
			if (timer >= battle_Time_Attack_Interval) {
				if (step_Second > battle_B_Kick_Combo_Kick_Number) {
					// 蹴り切った：バク転の門へ
					StepTO(battle_B_Step_Backflip, 0);
				} else {
					StepTO(battle_B_Step_Kick_Combo + 4, 0);
				}
				player_SpriteName = player_SpriteName_Battle_B_Kick_Ready;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
			}
		} else if (step == battle_B_Step_Kick_Combo + 4) {
			// タップが途切れたら、連打は最初から
			Chart_Battle_B_Enemy_Recovery();
		}
		// ---------- バク転 ---------- //
		else if (step == battle_B_Step_Backflip + 1) {
			TiMerRun();
			if (timer >= battle_B_Backflip_Time_Ready) {
				StepNexT(battle_B_Backflip_Time_Ready);

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_B_Backflip + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				PosSet(player_Obj, PSS(battle_B_Backflip_Hit_Player_Pos_X_Target), PSS(battle_B_Backflip_Hit_Player_Pos_Y_Target));
				PosSet(enemy_Obj[0], PSS(battle_B_Backflip_Hit_Enemy_Pos_X_Target), PSS(battle_B_Backflip_Hit_Enemy_Pos_Y_Target));
				SpriteRefresh(ref enemy_Sprite[0], enemy_SpriteName_Battle_B_Enemy_3_Blow, 1);
				shadow_Obj_Enemy.SetActive(false);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_B_Backflip_Hit_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_B_Backflip_Hit_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				AngleSet(main.camera_Obj_Object_pivot, battle_B_Backflip_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);
				Color_Activate();

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_B);
			}
		} else if (step == battle_B_Step_Backflip + 2) {
			TiMerRun();
			if (timer >= battle_Time_Hit_Stay_B) {
				StepNexT(battle_Time_Hit_Stay_B);

				player_Step = 3;
				player_SpriteName = player_SpriteName_Battle_B_Backflip + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = PSS(battle_B_Backflip_Upper_Player_Pos_X_Target);
				player_Pos_Y_Target = PSS(battle_B_Backflip_Upper_Player_Pos_Y_Target);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_B_Backflip_Time_Upper, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_B_Backflip_Time_Upper, player_Pos_Y_Target);

				enemy_Pos_X_Standard = PosX(enemy_Obj[0]);
				enemy_Pos_Y_Standard = PosY(enemy_Obj[0]);
				enemy_Pos_X_Target = PSS(battle_B_Backflip_Upper_Enemy_Pos_X_Target);
				enemy_Pos_Y_Target = PSS(battle_B_Backflip_Upper_Enemy_Pos_Y_Target);
				enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_B_Backflip_Time_Upper, enemy_Pos_X_Target);
				enemy_Anim_Pos_Y = AnimationCurve.Linear(0, enemy_Pos_Y_Standard, battle_B_Backflip_Time_Upper, enemy_Pos_Y_Target);

				main.Camera_Animation(battle_B_Backflip_Time_Upper, PosX(main.camera_Obj_Object_pivot), PSS(battle_B_Backflip_Upper_Camera_Pos_Y_Target), battle_B_Backflip_Upper_Camera_CameraSize_Target);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_B_Backflip_Upper_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_B_Backflip_Upper_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				sound.Play(sound.se_Hit_Blow, ref sound.volume_Se_Hit_Blow, sound_Se_Hit_Blow_Volume);
			}
		} else if (step == battle_B_Step_Backflip + 3) {
			TiMerRun();
			if (timer < battle_B_Backflip_Time_Upper) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), enemy_Anim_Pos_Y.Evaluate(timer));
				main.Camera_Refresh(timer);
			} else {
				StepNexT(battle_B_Backflip_Time_Upper);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				main.Camera_Target();

				// 残りのバク転はコマ送りで
				player_SpriteName = player_SpriteName_Battle_B_Backflip + battle_B_Backflip_End_Player_Step_Start + "_";
				player_Sprite_Step = 1;
				player_Sprite_Timer = 0;
				player_Sprite_Time = battle_B_Backflip_Time_Player_Action_Interval;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_B_Enemy_3_Blow, Gp.right);
				enemy_Blow_Speed_Y = enemy_Blow_Speed_Y_Max;

				main.Camera_Animation_CameraSize(battle_B_Backflip_Time_End, battle_B_Backflip_End_Camera_CameraSize_Target);

				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			}
		} else if (step == battle_B_Step_Backflip + 4) {
			TiMerRun();
			if (timer < battle_B_Backflip_Time_End) {
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_B_Backflip_Time_End);
				main.Camera_Target_CameraSize();
				Sound_Foot_Step_Disadbled();
			}
		} else if (step == battle_B_Step_Backflip + 5) {
			Chart_Battle_FadeOut(Gp.scene_Battle_C);
		}
	}

	// ==================== チャートの部品 ==================== //

	// 走りながら次のタップを待つ（戦闘A・B）。Direction は走りの土煙・揺れ・弾の向き
	private void Chart_Battle_Run (int Direction, string SpriteName) {
		player_SpriteName = SpriteName;
		player_Sprite_Step = 1;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Run;
		player_Sprite_Timer = 0;
		player_Sprite_Time = player_Sprite_Time_Run;
		SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

		ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
		main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common, PSS(2.5f) * Direction, -PSS(8), 150, 42);

		player_Pos_X_Standard = PosX(player_Obj);
		player_Pos_Y_Standard = PosY(player_Obj);
		Player_Flutter_Activate(Direction, 0);
		Player_Run_Side_Activate(Direction);
		Sound_Foot_Step_Player_Activate();

		bullet_Pos_Y_Standard = PosY(player_Obj);
		Bullet_Activate(Direction);
	}

	// 技の後の着地を始める（戦闘A・B）
	private void Chart_Battle_Landing (string SpriteName, float Pos_X, float Pos_Y) {
		player_Step = 3;
		player_SpriteName = SpriteName + player_Step + "_";
		SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

		player_Pos_X_Standard = PosX(player_Obj);
		player_Pos_Y_Standard = PosY(player_Obj);
		player_Pos_X_Target = PSS(Pos_X);
		player_Pos_Y_Target = PSS(Pos_Y);
		player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Landing, player_Pos_X_Target);
		player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Landing, player_Pos_Y_Target);

		AngleSet(main.camera_Obj_Object_pivot, 0);
	}

	// 着地した（戦闘A・B）：また走りながら待つ
	private void Chart_Battle_Landed (int Direction, string SpriteName) {
		main.Effect_Activate(main.effect_Number_Battle_Player_Jump, main.effect_State_Battle_Player_Jump,
			PosX(player_Obj), PosY(player_Obj) + PSS(player_Effect_Run_Side_Pos_Y) * ScaleY(player_Obj), 0, ScaleX(player_Obj));
		sound.Play(sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume);

		Chart_Battle_Run(Direction, SpriteName);
	}

	// 敵を吹き飛ばす（Enemy_Update が飛ばす）
	private void Chart_Battle_Enemy_Blow (string SpriteName, int Direction) {
		SpriteRefresh(ref enemy_Sprite[0], SpriteName, 1);
		shadow_Obj_Enemy.SetActive(false);

		enemy_Blow_Speed_X = enemy_Blow_Speed_X_Standard * Direction;
		enemy_Blow_Speed_Y = Random.Range(enemy_Blow_Speed_Y_Min, enemy_Blow_Speed_Y_Max);
		enemy_Blow_Timer = 0;
		enemy_Blow_Is_Blow = true;

		sound.Play(sound.se_Hit_Blow, ref sound.volume_Se_Hit_Blow, sound_Se_Hit_Blow_Volume);
	}

	// 連打の当たりの音（A・B・C を順に）
	private void Chart_Battle_Sound_Hit_Small () {
		int n = step_Fourth % 3;
		if (n == 1) {
			sound.Play(sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume);
		} else if (n == 2) {
			sound.Play(sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume);
		} else {
			sound.Play(sound.se_Hit_Small_C, ref sound.volume_Se_Hit_Small_C, sound_Se_Hit_Small_C_Volume);
		}
	}

	// 白へフェードアウトして次のパートへ
	private void Chart_Battle_FadeOut (int Scene_Next) {
		float fade_Alpha = screen_Color_Sprite.alpha + TiMe(fade_Alpha_Speed);
		if (fade_Alpha >= 1) {
			StepNexT(0);
			screen_Color_Obj.SetActive(true);
			screen_Color_Sprite.alpha = 1;

			Battle_Scene_Load(Scene_Next, "Battle");
		} else {
			screen_Color_Sprite.alpha = fade_Alpha;
		}
	}

	// Gp.scene を決めて、色の付いたシーンを読み込む
	private void Battle_Scene_Load (int Scene_Next, string Scene_Name) {
		Gp.scene = Scene_Next;
		if (Gp.color_Mode == 0) {
			Application.LoadLevel("Grayscale_" + Scene_Name);
		} else if (Gp.color_Mode == 1) {
			Application.LoadLevel("Purple_" + Scene_Name);
		} else if (Gp.color_Mode == 2) {
			Application.LoadLevel("Brown_" + Scene_Name);
		} else if (Gp.color_Mode == 3) {
			Application.LoadLevel("Red_" + Scene_Name);
		} else if (Gp.color_Mode == 4) {
			Application.LoadLevel("Blue_" + Scene_Name);
		} else if (Gp.color_Mode == 5) {
			Application.LoadLevel("Green_" + Scene_Name);
		}
	}
}
