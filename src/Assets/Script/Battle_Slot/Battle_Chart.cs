/*
 * Plays a long scripted fight by matching the int step against each beat's constant in one if/else
 * chain inside Chart_Update. Most beats call TiMerRun and then do one of two things: wait for
 * timer to pass a duration, or sample linear AnimationCurves built from a *_Standard start and a
 * *_Target end, snapping to the target once the duration is up. Beats that run two clocks at once
 * keep the second clock in step_Second and timer_Second, and combo beats also use step_Third and
 * step_Fourth. The private helpers below hold setups shared by several beats. Every part ends in
 * Battle_Scene_Load, which sets Gp.scene before loading a colour-prefixed scene.
 */
using UnityEngine;

// Battle のチャート（A~I）。タップで開く門は Input_Began、それ以外の時間はここで進める。
// 各パートの終わりは白へフェードし、Gp.scene を次のパートにして Battle を読み直す（Main が Init_Battle_* を呼ぶ）。
public partial class Battle : MyBehaviour
{
	// 花火 A~W の行き先と動き（花火を上げるときに並べる）
	private float[] battle_I_Fireworks_Pos_X_Target;
	private float[] battle_I_Fireworks_Pos_Y_Target;
	/// <summary>
	/// Each curve gives a fraction of the way from the shared launch point to that firework's own
	/// target. A value of 0 keeps the firework on the launch point and 1 puts it exactly on its
	/// target; the fireworks beat samples the curve with its own timer.
	/// </summary>
	private AnimationCurve[] battle_I_Fireworks_Anim_Pos_X;
	private AnimationCurve[] battle_I_Fireworks_Anim_Pos_Y;

	/// <summary>
	/// Runs only the single branch whose test matches the current step, so each call moves the
	/// chart by at most one beat. A branch that is only waiting leaves step alone until its
	/// threshold passes, so the chart sits on that beat across frames. Steps that no branch tests
	/// for, such as the bare tap gates, do nothing here each frame.
	/// </summary>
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
			// The white cover loses TiMe(fade_Alpha_Speed) of alpha on each frame. The new value
			// is tested before it is written, so the sprite is set to exactly 0 rather than going
			// negative. Every part's fade-in repeats this pattern.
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

				// Residue shadows are prepared here with the run-in speed; each frame of the
				// appear beat, Player_ResidueShadow_Timer stamps them along the path.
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
			// Curves are sampled only while timer is inside the window. The else branch writes the
			// targets directly because the last sampled frame usually falls a little short of the
			// full duration, which would leave the player slightly off its end spot and scale.
			if (timer < battle_A_Player_Appear_Time) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));
				// The call gets the player's X, and its Y plus the sprite child's local Y, along
				// with the current sprite name and size and a depth one below the player. The
				// trailing copies therefore show the current frame and draw behind the player.
				Player_ResidueShadow_Timer(PosX(player_Obj), PosY(player_Obj) + PosY(player_Obj_Sprite), player_Obj, player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1);
			} else {
				StepTO(battle_A_Step_Jump_Punch, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				ScaleSet(player_Obj, player_Scale_Target);

				// The common player shadow is switched on at full size with the usual shadow
				// alpha. Chart_Battle_Run then reparents it to the sprite child and sets its
				// offset and size.
				shadow_Obj_Player_Common.SetActive(true);
				ScaleSet(shadow_Obj_Player_Common, 1);
				shadow_Sprite_Player_Common.alpha = shadow_Alpha;

				// This sets up a run in the Gp.right direction while showing the Run_Left sprite
				// set, then leaves the chart parked on the punch gate. After every landing, part A
				// pairs Gp.right with Run_Left and part B pairs Gp.left with Run_Right.
				Chart_Battle_Run(Gp.right, player_SpriteName_Run_Left);
			}
		}
		// ---------- 跳び突き（タップで Input_Began が +1 へ） ---------- //
		else if (step == battle_A_Step_Jump_Punch + 1) {
			// The player curves and enemy_Anim_Pos_X are sampled with the same timer so both close
			// in together. The enemy's Y stays pinned at battle_A_Jump_Punch_Enemy_Pos_Y the whole
			// time.
			TiMerRun();
			if (timer < battle_A_Jump_Punch_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), PSS(battle_A_Jump_Punch_Enemy_Pos_Y));
				// Camera_Refresh_CameraSize(timer) during the window pairs with
				// Camera_Target_CameraSize at the end. This is the camera's version of the same
				// sample-then-snap pattern used for the player.
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Jump_Punch_Time_Jump);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_A_Jump_Punch_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();

				// player_Step picks the frame group inside a move: 2 is the strike here, and 3 is
				// the recovery set by Chart_Battle_Landing. The sprite name is built as base +
				// step + "_", so a base of "Kick" with step 2 gives "Kick2_".
				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_A_JumpPunch + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				// Both effect offsets are multiplied by the player's scale, so the spark's
				// distance from the player grows and shrinks with the player's size.
				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_A_Jump_Punch_Effect_Pos_X_Offset) * ScaleX(player_Obj),
					PosY(player_Obj) + PSS(battle_A_Jump_Punch_Effect_Pos_Y_Offset) * ScaleY(player_Obj));

				// In part A the enemy is sent flying toward Gp.left. Chart_Battle_Enemy_Blow swaps
				// in the blow sprite, hides the enemy shadow and arms the flight.
				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_A_Enemy_1_Blow, Gp.left);

				// The camera tilt set on the hit stays through the hit pause. Chart_Battle_Landing
				// sets the angle back to 0 when the landing arc starts.
				AngleSet(main.camera_Obj_Object_pivot, battle_A_Jump_Punch_Camera_Angle);
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_A);
			}
		} else if (step == battle_A_Step_Jump_Punch + 2) {
			TiMerRun();
			// This is the freeze after a hit: nothing moves until battle_Time_Hit_Stay_A has
			// passed. The landing arc is then built from wherever the player stands at that
			// moment.
			if (timer >= battle_Time_Hit_Stay_A) {
				StepNexT(battle_Time_Hit_Stay_A);
				// Both of part A's single attacks land on the jump punch's landing constants. Part
				// B has its own landing constants, shared by its jump kick and punch.
				Chart_Battle_Landing(player_SpriteName_Battle_A_JumpPunch, battle_A_Jump_Punch_Player_Pos_X_Landing, battle_A_Jump_Punch_Player_Pos_Y_Landing);
			}
		} else if (step == battle_A_Step_Jump_Punch + 3) {
			TiMerRun();
			// The window length matches the duration Chart_Battle_Landing used to build the
			// landing curves, so the arc ends exactly as the window does.
			if (timer < battle_A_Jump_Punch_Time_Landing) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
			} else {
				// The chart jumps to the kick's gate rather than its +1 step, so the kick does not
				// start until the next tap moves the step on.
				StepTO(battle_A_Step_Kick, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				Chart_Battle_Landed(Gp.right, player_SpriteName_Run_Left);
			}
		}
		// ---------- 蹴り ---------- //
		else if (step == battle_A_Step_Kick + 1) {
			TiMerRun();
			// The kick reuses the jump punch's jump and landing durations. Only the enemy Y, the
			// sprite set, the effect offsets, the camera angle and the hit volume differ.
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
				// On arrival there is no strike; the combo goes straight to its waiting beat at
				// +4. timer_Second starts from 0 as that wait begins. Part B's kick combo does the
				// same and also clears step_Third.
				StepTO(battle_A_Step_Punch_Combo + 4, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(enemy_Obj[0], enemy_Pos_X_Target, PSS(battle_A_Punch_Combo_Enemy_Pos_Y));
				main.Camera_Target_CameraSize();
				timer_Second = 0;
			}
		} else if (step == battle_A_Step_Punch_Combo + 2) {
			TiMerRun();
			// Step +2 is the strike half of one combo hit. Once battle_Time_Attack_Interval has
			// passed it shows frame 2, puts a spark out, stuns the enemy and plays a hit sound.
			// Step +3 then shows frame 3.
			if (timer >= battle_Time_Attack_Interval) {
				StepNexT(battle_Time_Attack_Interval);

				player_Step = 2;
				// step_Third chooses between two punch sets and their spark X offsets. A value of
				// 0 gives Punch_A with offset A; any other value gives Punch_B with offset B. The
				// Y offset is the same for both.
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

				// step_Fourth counts hits across the whole combo and drives the stun frames round
				// in a cycle: with enemy_Stun_Step_Max of 3, hits 1, 2, 3, 4 show frames 1, 2, 3,
				// 1. The same counter then picks the hit sound in Chart_Battle_Sound_Hit_Small.
				step_Fourth++;
				SpriteRefresh(ref enemy_Sprite[0], enemy_SpriteName_Battle_A_Enemy_3_Stun, (step_Fourth - 1) % enemy_Stun_Step_Max + 1);
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);

				Chart_Battle_Sound_Hit_Small();
			}
		} else if (step == battle_A_Step_Punch_Combo + 3) {
			TiMerRun();
			if (timer >= battle_Time_Attack_Interval) {
				// Step +3 always ends in a StepTO, either to the uppercut gate or back to the
				// waiting beat at +4; it never advances to +4 by StepNexT.
				player_Step = 3;
				if (step_Third == 0) {
					player_SpriteName = player_SpriteName_Battle_A_Punch_A + player_Step + "_";
				} else {
					player_SpriteName = player_SpriteName_Battle_A_Punch_B + player_Step + "_";
				}
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				// step_Second is compared here but not raised in any of these branches. The combo
				// ends once it is greater than battle_A_Punch_Combo_Punch_Number, so a number of
				// 10 needs step_Second to reach 11.
				if (step_Second > battle_A_Punch_Combo_Punch_Number) {
					// 打ち切った：アッパーの門へ
					StepTO(battle_A_Step_Punch_C, 0);
					// When the combo finishes, the frame-3 image set just above is replaced at
					// once by the Punch_Ready pose, which is held at the uppercut gate.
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
			// The uppercut's first beat is a wind-up wait of battle_A_Punch_C_Time_Ready. The hit
			// then puts both fighters on fixed spots directly, with no easing.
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
				// Color_Activate goes with the biggest hits only: A's uppercut, B's backflip, D's
				// boss landing, and F's big punch, head-butt C and slam, and I's kick-up.
				Color_Activate();

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_B);
			}
		} else if (step == battle_A_Step_Punch_C + 2) {
			TiMerRun();
			// The big finishers hold for battle_Time_Hit_Stay_B; the ordinary hits in A and B use
			// battle_Time_Hit_Stay_A.
			if (timer >= battle_Time_Hit_Stay_B) {
				StepNexT(battle_Time_Hit_Stay_B);

				player_Step = 3;
				player_SpriteName = player_SpriteName_Battle_A_Punch_C + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				// Both fighters rise together. Each gets curves from its current spot to its own
				// target over battle_A_Punch_C_Time_Upper, and Camera_Animation moves the camera's
				// Y and size over the same time while keeping its current X.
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
			}
		} else if (step == battle_A_Step_Punch_C + 3) {
			TiMerRun();
			// At the end the player is snapped to its target, but the enemy is not. From this
			// frame on, Chart_Battle_Enemy_Blow's flight takes over from wherever the last sampled
			// frame left the enemy.
			if (timer < battle_A_Punch_C_Time_Upper) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(enemy_Obj[0], enemy_Anim_Pos_X.Evaluate(timer), enemy_Anim_Pos_Y.Evaluate(timer));
				main.Camera_Refresh(timer);
			} else {
				StepNexT(battle_A_Punch_C_Time_Upper);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				main.Camera_Target();

				// The end pose's frame group comes from battle_A_Punch_C_End_Player_Step_Start
				// instead of a fixed step number.
				player_SpriteName = player_SpriteName_Battle_A_Punch_C + battle_A_Punch_C_End_Player_Step_Start + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_A_Enemy_3_Blow, Gp.left);
				// This overrides the random vertical speed that Chart_Battle_Enemy_Blow has just
				// chosen, so it must come after that call. The uppercut always launches at
				// enemy_Blow_Speed_Y_Max.
				enemy_Blow_Speed_Y = enemy_Blow_Speed_Y_Max;

				// The zoom starts here over battle_A_Punch_C_Time_End. The +4 step samples it with
				// its own timer and snaps it at the end.
				main.Camera_Animation_CameraSize(battle_A_Punch_C_Time_End, battle_A_Punch_C_End_Camera_CameraSize_Target);
			}
		} else if (step == battle_A_Step_Punch_C + 4) {
			TiMerRun();
			if (timer < battle_A_Punch_C_Time_End) {
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepNexT(battle_A_Punch_C_Time_End);
				main.Camera_Target_CameraSize();
				// Footsteps are stopped before the fade-out step begins, so they are silent while
				// the screen turns white.
				Sound_Foot_Step_Disadbled();
			}
		} else if (step == battle_A_Step_Punch_C + 5) {
			// The chart stays on this step, raising the white cover a little each frame, until
			// Chart_Battle_FadeOut reaches full white and loads part B.
			Chart_Battle_FadeOut(Gp.scene_Battle_B, fade_Alpha_Speed);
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
				// The chart advances by StepNexT(0) rather than jumping to a named beat. Part B's
				// run-in runs outside this method, and the chart only polls for its end at FadeIn
				// + 1.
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
			// This waits for player_Is_Battle_B_Appear to turn false. On that frame the chart
			// moves to the jump kick gate and fires the first bullet.
			if (!player_Is_Battle_B_Appear) {
				StepTO(battle_B_Step_Jump_Kick, 0);

				// bullet_Pos_Y_Standard takes the player's current Y just before Bullet_Activate,
				// the same order Chart_Battle_Run uses each time it sets up a run.
				bullet_Pos_Y_Standard = PosY(player_Obj);
				Bullet_Activate(Gp.left);
			}
		}
		// ---------- 跳び蹴り ---------- //
		else if (step == battle_B_Step_Jump_Kick + 1) {
			TiMerRun();
			// Part B reuses part A's jump and landing durations (battle_A_Jump_Punch_Time_Jump and
			// _Landing) for both of its single attacks and for the approach to its kick combo.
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

				// Part B's enemies are sent to Gp.right, the opposite of part A's.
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
				// After each landing, part B sets up the run with Gp.left and the Run_Right sprite
				// set, mirroring part A's pairing.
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
				// The punch lands on the jump kick's landing constants, just as part A's kick
				// lands on the jump punch's.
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
				// step_Third is cleared as the wait begins, so the first kick uses set A unless
				// something raises step_Third first. The +2 branch reads it to pick the kick set.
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
				// A step_Third of 2 gives set B and 3 gives set C. Any other value, including 0
				// and 1, falls back to set A and its offsets.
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
				// Both outcomes show Kick_Ready, which is set after the if/else. Part A's punch
				// combo shows frame 3 instead and shows its ready pose only when the combo
				// finishes.
				if (step_Second > battle_B_Kick_Combo_Kick_Number) {
					// 蹴り切った：バク転の門へ
					StepTO(battle_B_Step_Backflip, 0);
				} else {
					StepTO(battle_B_Step_Kick_Combo + 4, 0);
				}
				// Because Kick_Ready is shown on every pass, the waiting beat at +4 and the
				// backflip gate both start from the same pose.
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
			// The backflip mirrors A's uppercut: a wind-up wait, a hit with fixed spots for both
			// fighters, then a shared rise with the camera. Only the constants, the enemy sprites
			// and the final frame handling differ.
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
				// Unlike A's uppercut end, which only swaps the image, this also resets
				// player_Sprite_Step to 1, clears player_Sprite_Timer and sets player_Sprite_Time
				// to the backflip interval before refreshing.
				player_Sprite_Step = 1;
				player_Sprite_Timer = 0;
				player_Sprite_Time = battle_B_Backflip_Time_Player_Action_Interval;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				Chart_Battle_Enemy_Blow(enemy_SpriteName_Battle_B_Enemy_3_Blow, Gp.right);
				// As in A, the random blow speed is replaced with the maximum, so this line must
				// stay after Chart_Battle_Enemy_Blow.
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
			// The chart stays here fading to white until part C is loaded.
			Chart_Battle_FadeOut(Gp.scene_Battle_C, fade_Alpha_Speed);
		}

		// ==================== 戦闘C ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_C_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_C_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_C_Step_FadeIn, 0);
			}
		} else if (step == battle_C_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepNexT(0);
				screen_Color_Sprite.alpha = 0;

				// プレイヤー登場（奥から走って来る。Player_Update が大きくする）
				battle_C_Player_Appear_Timer = 0;
				player_Is_Battle_C_Appear = true;

				// The camera starts an angle loop to Gp.right with the camera_Loop_B settings on
				// the same frame the run-in begins.
				main.Camera_Angle_Loop(camera_Loop_B_Time, camera_Loop_B_Angle, Gp.right);

				Sound_Foot_Step_Player_Activate();
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		} else if (step == battle_C_Step_FadeIn + 1) {
			if (!player_Is_Battle_C_Appear) {
				StepTO(battle_C_Step_Jump, 0);

				// Every Action_Activate call in this method comes just after the chart moves onto
				// a step that has no branch of its own, here the jump gate. The same call with the
				// same arguments is repeated at each of these points.
				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 跳ぶ（Input_Began がアニメを作る） ---------- //
		else if (step == battle_C_Step_Jump + 1) {
			TiMerRun();
			// The jump window samples all of its curves through one helper, so the player, the
			// shadow, the depth effect, the borders, the background and the camera stay on one
			// clock.
			if (timer < battle_C_Jump_Time_1) {
				Chart_Battle_C_Jump_Refresh(timer);
			} else {
				StepTO(battle_C_Step_Skill, 0);
				// The helper is called once more at exactly battle_C_Jump_Time_1, so every curve
				// it samples ends on its final value instead of the last sampled frame's value.
				Chart_Battle_C_Jump_Refresh(battle_C_Jump_Time_1);
				main.Camera_Target_Angle();
				main.Camera_Target_CameraSize();

				// 溜め
				Player_Flutter_B_Activate();
				// The charge starts flutter B, the charge light, a background flash and a camera
				// size loop. Flutter B keeps running until player_Is_Flutter_B is cleared at the
				// end of the skill.
				Player_Battle_C_Light_Charge();
				Bg_Flash_Init(bg_Flash_Alpha_Charge);
				main.Camera_CameraSize_Loop(camera_Loop_A_Time, camera_Loop_A_CameraSize);

				Sound_Skill_Charge_Activate();

				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 大技 ---------- //
		else if (step == battle_C_Step_Skill + 1) {
			TiMerRun();
			// The rise samples player Y and scale, the depth-effect pack's Y, its scale speed and
			// the camera angle, all against battle_C_Skill_Time_Start.
			if (timer < battle_C_Skill_Time_Start) {
				PosSetY(player_Obj, player_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));
				PosSetY(effect_Depth_Obj_Pack, effect_Depth_Anim_Pos_Y.Evaluate(timer));
				// effect_Depth_Scale_Speed follows its curve during the rise. At the shot it is
				// set to the negative of effect_Depth_Scale_Speed_Standard, so a standard of 2
				// gives −2.
				effect_Depth_Scale_Speed = effect_Depth_Anim_Speed.Evaluate(timer);
				main.Camera_Refresh_Angle(timer);
			} else {
				StepNexT(battle_C_Skill_Time_Start);
				PosSetY(player_Obj, player_Pos_Y_Target);
				ScaleSet(player_Obj, player_Scale_Target);
				// The depth pack's final Y is taken by sampling its curve at the end time rather
				// than from a stored target, while the player snaps to player_Pos_Y_Target and
				// player_Scale_Target.
				PosSetY(effect_Depth_Obj_Pack, effect_Depth_Anim_Pos_Y.Evaluate(battle_C_Skill_Time_Start));
				main.Camera_Target_Angle();

				// 撃つ
				player_SpriteName = player_SpriteName_Battle_C_Skill;
				// The shot frame starts from step 1 with its timer cleared; the sprite name is the
				// skill set with no step number appended.
				player_Sprite_Step = 1;
				player_Sprite_Timer = 0;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				shadow_Sprite_Player_Common.alpha = shadow_Alpha;
				// The shadow is brought back to the usual alpha and given its own depth for the
				// skill.
				shadow_Sprite_Player_Common.depth = battle_C_Skill_Shadow_Sprite_Depth;

				Player_Battle_C_Light_Attack();
				Camera_Battle_C_Skill_Punch();
				Screen_Effect_Blast_Battle_C();
				Bg_Flash_Init(bg_Flash_Alpha_Skill);
				bg_Color_Sprite.color = battle_C_Skill_Bg_Color;

				// The loop sets every depth-effect sprite pair to the skill alphas.
				// effect_Depth_Sprite_1 and _2 are indexed with effect_Depth_Obj's length, so they
				// need at least that many entries.
				effect_Depth_Scale_Speed = effect_Depth_Scale_Speed_Standard * -1;
				for (int i = 0; i < effect_Depth_Obj.Length; i++) {
					effect_Depth_Sprite_1[i].alpha = battle_C_Skill_Effect_Depth_Alpha_1;
					effect_Depth_Sprite_2[i].alpha = battle_C_Skill_Effect_Depth_Alpha_2;
				}

				Sound_Skill_Punch_Activate();
				sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
			}
		} else if (step == battle_C_Step_Skill + 2) {
			TiMerRun();
			// After battle_C_Skill_Time_Shoot, the punch sound, the camera effects, the light, the
			// blast overlay and the background flash are all switched off on the same frame.
			// main.Camera_Init is called right after Camera_Disadbled.
			if (timer >= battle_C_Skill_Time_Shoot) {
				StepNexT(battle_C_Skill_Time_Shoot);

				Sound_Skill_Punch_Disadbled();
				Camera_Disadbled();
				main.Camera_Init();
				Player_Battle_C_Light_Disadbled();
				Screen_Effect_Blast_Disadbled();
				Bg_Flash_Disabled();

				sound.Play(sound.se_Skill_End);
			}
		} else if (step == battle_C_Step_Skill + 3) {
			TiMerRun();
			// The run to the front starts after battle_C_Skill_Time_WaitTo_End and jumps to the
			// named end beat, which has its own branch.
			if (timer >= battle_C_Skill_Time_WaitTo_End) {
				StepTO(battle_C_Step_End, 0);

				// 手前へ走り抜ける
				player_Is_Flutter_B = false;
				// Flutter B is stopped by clearing its flag directly. The running cycle then
				// restarts at frame 1 with the Run_Front step count and frame time.
				player_SpriteName = player_SpriteName_Run_Front;
				player_Sprite_Step = 1;
				player_Sprite_Step_Max = player_Sprite_Step_Max_Run_Front;
				player_Sprite_Timer = 0;
				player_Sprite_Time = player_Sprite_Time_Run_Front;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				player_Pos_Y_Standard = PosY(player_Obj);
				player_Scale_Standard = ScaleX(player_Obj);
				player_Pos_Y_Target = PSS(battle_C_End_Player_Pos_Y_Target);
				player_Scale_Target = battle_C_End_Player_Scale_Target;
				// Only Y and scale are animated, so the run toward the viewer keeps the player's
				// X.
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_C_End_Time, player_Pos_Y_Target);
				player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_C_End_Time, player_Scale_Target);

				Sound_Foot_Step_Player_Activate();
				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			}
		} else if (step == battle_C_Step_End) {
			TiMerRun();
			if (timer < battle_C_End_Time) {
				PosSetY(player_Obj, player_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));
			} else {
				StepNexT(battle_C_End_Time);
				PosSetY(player_Obj, player_Pos_Y_Target);
				ScaleSet(player_Obj, player_Scale_Target);
				Sound_Foot_Step_Disadbled();
			}
		} else if (step == battle_C_Step_End + 1) {
			// The chart stays here fading to white until part D is loaded.
			Chart_Battle_FadeOut(Gp.scene_Battle_D, fade_Alpha_Speed);
		}

		// ==================== 戦闘D ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_D_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_D_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_D_Step_FadeIn, 0);
			}
		} else if (step == battle_D_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				// Part D goes from the fade-in straight to the hand beat, which, unlike a tap
				// gate, has its own branch.
				StepTO(battle_D_Step_Hand, 0);
				screen_Color_Sprite.alpha = 0;

				// 拳が下から出る（Player_Hand_Update が動かす）
				player_Hand_Appear_Timer = 0;
				player_Hand_Is_Appear = true;

				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		}
		// ---------- 拳で敵の群れを殴り飛ばす（全部飛ばすと Enemy_Update が +2 へ） ---------- //
		else if (step == battle_D_Step_Hand) {
			TiMerRun();
			// After player_Hand_Appear_Time the chart advances to Hand + 1. No branch here tests
			// for Hand + 1, so the chart does nothing in this method while the enemy pack is in
			// play.
			if (timer >= player_Hand_Appear_Time) {
				StepNexT(0);
				Enemy_Battle_D_Pack_Activate();
			}
		} else if (step == battle_D_Step_Hand + 2) {
			TiMerRun();
			// Once Hand + 2 is reached, the chart waits battle_D_Hand_Time_WaitTo_Player_Appear,
			// then hides the hand and the whole enemy pack before the player comes back.
			if (timer >= battle_D_Hand_Time_WaitTo_Player_Appear) {
				StepTO(battle_D_Step_Player_Appear, 0);

				Player_Hand_Disadbled();
				enemy_Obj_Pack.SetActive(false);

				// プレイヤーが手前から下がって来る
				player_Obj = player_Common_Obj;
				player_Obj_Sprite = player_Common_Obj_Sprite;
				player_Sprite = player_Common_Sprite;
				player_Obj.SetActive(true);
				ParentSet(player_Obj, object_Obj);
				// The sprite child's offset reuses part C's battle_C_Player_Obj_Sprite_Pos_Y.
				PosSet(player_Obj_Sprite, 0, PSS(battle_C_Player_Obj_Sprite_Pos_Y));
				PosSet(player_Obj, 0, PSS(battle_D_Player_Appear_Pos_Y_Start));
				AngleSet(player_Obj, 0);
				ScaleSet(player_Obj, battle_D_Player_Appear_Scale_Start);
				player_Step = 1;
				player_SpriteName = player_SpriteName_Battle_D_Punch + player_Step + "_";
				player_Sprite_Step = 1;
				player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
				player_Sprite_Timer = 0;
				player_Sprite_Time = player_Sprite_Time_Standard;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				player_Sprite.alpha = 1;
				player_Sprite.depth = battle_D_Player_Appear_Player_Depth;
				// The sprite is made visible and set to cycle, with the standard step count and
				// frame time, the same setup used wherever the chart wants a looping pose.
				player_Sprite_Is_Active = true;

				shadow_Obj_Player_Common.SetActive(true);
				// The shadow is parented to the sprite child and placed with the Gp standard
				// offset and size, so it follows the sprite's local offset.
				ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
				ScaleSet(shadow_Obj_Player_Common, 1);
				main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common, PSS(Gp.shadow_Pos_X_Standard), PSS(Gp.shadow_Pos_Y_Standard), Gp.shadow_Width_Standard, Gp.shadow_Height_Standard);
				shadow_Sprite_Player_Common.alpha = shadow_Alpha;

				// The approach animates only Y and scale, from the starting values just written
				// toward the D appear targets, over battle_D_Player_Appear_Time.
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Scale_Standard = ScaleX(player_Obj);
				player_Pos_Y_Target = PSS(battle_D_Player_Appear_Pos_Y_Target);
				player_Scale_Target = battle_D_Player_Appear_Scale_Target;
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_D_Player_Appear_Time, player_Pos_Y_Target);
				player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_D_Player_Appear_Time, player_Scale_Target);

				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			}
		}
		// ---------- プレイヤー登場 ---------- //
		else if (step == battle_D_Step_Player_Appear) {
			TiMerRun();
			if (timer < battle_D_Player_Appear_Time) {
				PosSetY(player_Obj, player_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));
			} else {
				StepTO(battle_D_Step_Camera_Up, 0);
				PosSetY(player_Obj, player_Pos_Y_Target);
				ScaleSet(player_Obj, player_Scale_Target);

				sound.Play(sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume);

				// The landing sound plays on the frame the player arrives. The chart then parks on
				// the camera gate, where the next beat is +1.
				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 見上げる ---------- //
		else if (step == battle_D_Step_Camera_Up + 1) {
			TiMerRun();
			if (timer >= battle_D_Camera_Up_Time_WaitTo_CameraUp) {
				StepNexT(battle_D_Camera_Up_Time_WaitTo_CameraUp);
				// The camera's Y animation starts at the end of the wait. Camera_Up + 2 samples it
				// and snaps it with Camera_Target_PosY when the time is up.
				main.Camera_Animation_PosY(battle_D_Camera_Up_Time_CameraUp, PSS(battle_D_Camera_Up_Camera_Pos_Y_Target));
			}
		} else if (step == battle_D_Step_Camera_Up + 2) {
			TiMerRun();
			if (timer < battle_D_Camera_Up_Time_CameraUp) {
				main.Camera_Refresh_PosY(timer);
			} else {
				StepTO(battle_D_Step_Boss_Appear, 0);
				main.Camera_Target_PosY();
			}
		}
		// ---------- ボス登場（上の甲板を歩いて来る。タップで速く） ---------- //
		else if (step == battle_D_Step_Boss_Appear) {
			TiMerRun();
			if (timer >= battle_D_Boss_Appear_Time_WaitTo_Appear) {
				// The walk-in setup resets the step counter and the walk interval, then works out
				// a start Y below the deck so that the climbing steps end on the target.
				StepNexT(0);
				step_Second = 0;

				battle_D_Boss_Appear_Boss_Walk_Step = 0;
				battle_D_Boss_Appear_Time_Walk_Interval = battle_D_Boss_Appear_Time_Walk_Interval_Standard;
				// The start Y is the target minus one climb per climbing step. With a target of
				// 100, a climb of 10 and 4 climbing steps, the boss starts at 60; steps 1 to 4 add
				// 10 each and reach 100.
				battle_D_Boss_Appear_Boss_Pos_Y_Start = PSS(battle_D_Boss_Appear_Boss_Pos_Y_Target) - PSS(battle_D_Boss_Appear_Boss_Walk_Up_Pos_Y) * battle_D_Boss_Appear_Boss_Walk_Up_Step;

				boss_Obj.SetActive(true);
				ParentSet(boss_Obj, object_Obj);
				PosSet(boss_Obj, 0, battle_D_Boss_Appear_Boss_Pos_Y_Start);
				PosSet(boss_Obj_Sprite, 0, 0);
				ScaleSet(boss_Obj, battle_D_Boss_Appear_Boss_Scale);
				boss_SpriteName = boss_SpriteName_Battle_D_Boss_Walk;
				boss_Sprite_Step = 1;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				boss_Sprite.alpha = 1;
				boss_Sprite.depth = battle_D_Boss_Appear_Boss_Depth;

				ScaleSet(player_Obj, battle_D_Boss_Appear_Player_Scale);
			}
		} else if (step == battle_D_Step_Boss_Appear + 1) {
			TiMerRun();
			if (timer >= battle_D_Boss_Appear_Time_Walk_Interval) {
				// Subtracting the interval, rather than zeroing timer, keeps any overshoot, so
				// footsteps stay evenly spaced even when one frame runs long.
				timer -= battle_D_Boss_Appear_Time_Walk_Interval;
				battle_D_Boss_Appear_Boss_Walk_Step++;

				// Walk frames cycle 1 to max. With boss_Sprite_Step_Max_Walk of 4, steps 1 to 6
				// show frames 1, 2, 3, 4, 1, 2.
				boss_Sprite_Step = (battle_D_Boss_Appear_Boss_Walk_Step - 1) % boss_Sprite_Step_Max_Walk + 1;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				// Only the first Walk_Up_Step steps climb; later steps animate, shake the camera
				// and play a footstep in place.
				if (battle_D_Boss_Appear_Boss_Walk_Step <= battle_D_Boss_Appear_Boss_Walk_Up_Step) {
					PosAddY(boss_Obj, PSS(battle_D_Boss_Appear_Boss_Walk_Up_Pos_Y));
				}

				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);
				sound.Play(sound.se_Strong_Foot_Step, ref sound.volume_Se_Strong_Foot_Step, sound_Se_Foot_Step_Boss_Volume_A);

				// On the last step the boss is put on the exact target Y and back on frame 1
				// before the roar beat.
				if (battle_D_Boss_Appear_Boss_Walk_Step >= battle_D_Boss_Appear_Boss_Walk_Step_Max) {
					StepTO(battle_D_Step_Boss_Roar, 0);
					PosSetY(boss_Obj, PSS(battle_D_Boss_Appear_Boss_Pos_Y_Target));
					boss_Sprite_Step = 1;
					SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				}
			}
		}
		// ---------- 吠える ---------- //
		else if (step == battle_D_Step_Boss_Roar) {
			TiMerRun();
			if (timer >= battle_D_Boss_Roar_Time_WaitTo_Roar) {
				StepNexT(battle_D_Boss_Roar_Time_WaitTo_Roar);
				boss_SpriteName = boss_SpriteName_Battle_D_Boss_Roar;
				boss_Sprite_Step = 1;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
			}
		} else if (step == battle_D_Step_Boss_Roar + 1) {
			TiMerRun();
			if (timer < battle_D_Boss_Roar_Time_1) {
				// Over battle_D_Boss_Roar_Time_1 the frames open from 1 up to Step_Start in equal
				// slices. With a time of 0.6 and a Step_Start of 3, each slice is 0.2, and a timer
				// of 0.45 gives (int)2.25 + 1 = 3. The sprite is refreshed only when the frame
				// number changes.
				int n = (int)(timer / (battle_D_Boss_Roar_Time_1 / battle_D_Boss_Roar_Step_Start)) + 1;
				if (n != boss_Sprite_Step) {
					boss_Sprite_Step = n;
					SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				}
			} else {
				StepNexT(battle_D_Boss_Roar_Time_1);
				step_Second = 0;
				// At the end of the opening, the roar is held from Step_Start, and the shake and
				// angle loops are started together with the roar effect.
				boss_Sprite_Step = battle_D_Boss_Roar_Step_Start;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_B,
					PosX(boss_Obj) + PSS(battle_D_Boss_Roar_Effect_Pos_X_Offset) * ScaleX(boss_Obj),
					PosY(boss_Obj) + PSS(battle_D_Boss_Roar_Effect_Pos_Y_Offset) * ScaleY(boss_Obj));
				main.Camera_Shake_Loop(camera_Loop_Shake_Time, camera_Loop_Shake_Distance, main.camera_Shake_Number_1, 0);
				main.Camera_Angle_Loop(camera_Loop_C_Time, camera_Loop_C_Angle, Gp.right);

				sound.Play(sound.se_Strong_Roar, ref sound.volume_Se_Strong_Roar, sound_Se_Strong_Roar_Volume);
			}
		} else if (step == battle_D_Step_Boss_Roar + 2) {
			TiMerRun();
			// Two clocks run here: timer measures the whole roar against
			// battle_D_Boss_Roar_Time_2, and timer_Second paces the mouth frames.
			timer_Second += Time.deltaTime;
			if (timer_Second >= boss_Sprite_Time_Action_Interval) {
				timer_Second -= boss_Sprite_Time_Action_Interval;
				// Frames run from Step_Start to Step_Max and then wrap back to Step_Start, not to
				// 1. With 3 and 5, the sequence after the opening is 4, 5, 3, 4, 5, 3.
				if (boss_Sprite_Step < battle_D_Boss_Roar_Step_Max) {
					boss_Sprite_Step++;
				} else {
					boss_Sprite_Step = battle_D_Boss_Roar_Step_Start;
				}
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
			}
			if (timer >= battle_D_Boss_Roar_Time_2) {
				StepTO(battle_D_Step_Boss_Jump, 0);
				// Both loops started at the roar's peak are stopped by clearing their flags, and
				// the tilt is cleared by setting the angle to 0 directly.
				main.camera_Shake_Loop_Is_Active = false;
				main.camera_Object_Angle_Loop_Is_Active = false;
				AngleSet(main.camera_Obj_Object_pivot, 0);

				boss_SpriteName = boss_SpriteName_Battle_D_Boss_Walk;
				boss_Sprite_Step = 1;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
			}
		}
		// ---------- 跳び降りる ---------- //
		else if (step == battle_D_Step_Boss_Jump) {
			TiMerRun();
			if (timer >= battle_D_Boss_Jump_Time_WaitTo_Jump) {
				StepNexT(0);
				step_Second = 0;

				boss_SpriteName = boss_SpriteName_Battle_D_Boss_Jump;
				boss_Sprite_Step = 1;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				boss_Sprite.depth = battle_D_Boss_Jump_Boss_Depth;

				// The boss's fall uses fixed start and target constants, not its current Y. The
				// camera's start and target Y are written into main's fields, and Jump + 1 blends
				// between them itself instead of calling a Camera_Refresh.
				boss_Pos_Y_Standard = PSS(battle_D_Boss_Jump_Boss_Pos_Y_Start);
				boss_Pos_Y_Target = PSS(battle_D_Boss_Jump_Boss_Pos_Y_Target);
				boss_Anim_Pos_Y = AnimationCurve.Linear(0, boss_Pos_Y_Standard, battle_D_Boss_Jump_Time, boss_Pos_Y_Target);
				main.camera_Object_Pos_Y_Standard = PSS(battle_D_Boss_Jump_Camera_Pos_Y_Start);
				main.camera_Object_Pos_Y_Target = PSS(battle_D_Boss_Jump_Camera_Pos_Y_Target);

				main.Effect_Activate(main.effect_Number_Battle_Player_Jump, main.effect_State_Battle_Player_Jump,
					PosX(boss_Obj) + PSS(boss_Effect_Jump_Pos_X) * ScaleX(boss_Obj), PosY(boss_Obj) + boss_Effect_Jump_Pos_Y, 0, ScaleX(boss_Obj));

				sound.Play(sound.se_Strong_Jump, ref sound.volume_Se_Strong_Jump, sound_Se_Strong_Jump_Volume);
			}
		} else if (step == battle_D_Step_Boss_Jump + 1) {
			TiMerRun();

			// プレイヤーは着地の前に飛び退く
			if (step_Second == 0 && timer >= battle_D_Boss_Jump_Time_WaitTo_Landing) {
				step_Second = 1;
				timer_Second = 0;

				player_Step = 1;
				player_SpriteName = player_SpriteName_Battle_D_BackStep + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Scale_Standard = ScaleX(player_Obj);
				player_Pos_X_Target = PSS(battle_D_Boss_Jump_Player_Pos_X_Target);
				player_Pos_Y_Target = PSS(battle_D_Boss_Jump_Player_Pos_Y_Target);
				player_Scale_Target = battle_D_Boss_Jump_Player_Scale_Target;
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_D_Boss_Jump_Time_Player_BackStep, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_D_Boss_Jump_Time_Player_BackStep, player_Pos_Y_Target);
				player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_D_Boss_Jump_Time_Player_BackStep, player_Scale_Target);

				sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_B);
			} else if (step_Second == 1) {
				timer_Second += Time.deltaTime;
				if (timer_Second < battle_D_Boss_Jump_Time_Player_BackStep) {
					// The back step's Y is the linear curve plus a hop:
					// battle_D_Boss_Jump_Player_Pos_Y_Distance times the shape curve. A shape
					// value of 1 lifts the player by the full distance, and 0 leaves the player on
					// the linear path.
					PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer_Second), player_Anim_Pos_Y.Evaluate(timer_Second) + PSS(battle_D_Boss_Jump_Player_Pos_Y_Distance) * battle_D_Boss_Jump_Anim_Player_Pos_Y.Evaluate(timer_Second));
					ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer_Second));
				} else {
					step_Second = 2;
					PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
					ScaleSet(player_Obj, player_Scale_Target);
					player_Step = 2;
					player_SpriteName = player_SpriteName_Battle_D_BackStep + player_Step + "_";
					SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				}
			}

			if (timer < battle_D_Boss_Jump_Time) {
				// The boss's Y is the linear fall plus a shape offset. The camera Y is lerped from
				// its start toward its target by a separate shape curve's value.
				PosSetY(boss_Obj, boss_Anim_Pos_Y.Evaluate(timer) + PSS(battle_D_Boss_Jump_Anim_Boss_Pos_Y.Evaluate(timer)));
				PosSetY(main.camera_Obj_Object_pivot, main.camera_Object_Pos_Y_Standard + (main.camera_Object_Pos_Y_Target - main.camera_Object_Pos_Y_Standard) * battle_D_Boss_Jump_Anim_Camera_Pos_Y.Evaluate(timer));
			} else if (step_Second == 2) {
				StepTO(battle_D_Step_Boss_Landing, 0);
				PosSetY(boss_Obj, boss_Pos_Y_Target);
				main.Camera_Target_PosY();

				// 着地
				boss_Sprite_Step = 2;
				// Frame 2 of the jump set is the landed pose. The boss shadow is created now,
				// parented to the boss sprite child, since the boss is on the ground.
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);

				shadow_Obj_Boss.SetActive(true);
				ParentSet(shadow_Obj_Boss, boss_Obj_Sprite);
				ScaleSet(shadow_Obj_Boss, 1);
				main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, 0, PSS(battle_D_Boss_Jump_Boss_Shadow_Pos_Y_Offset), 198, 42);
				shadow_Sprite_Boss.alpha = shadow_Alpha;

				// Both down effects share one point, computed once from the boss's position and
				// its Y scale.
				float effect_Pos_Y = PosY(boss_Obj) + PSS(battle_D_Boss_Jump_Effect_Pos_Y_Offset) * ScaleY(boss_Obj);
				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Boss_Down_A, PosX(boss_Obj), effect_Pos_Y);
				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Boss_Down_B, PosX(boss_Obj), effect_Pos_Y);
				main.Camera_Shake(main.camera_Shake_Distance_4, main.camera_Shake_Number_3, main.camera_Shake_Angle_2);
				Color_Activate();

				sound.Play(sound.se_Strong_Down, ref sound.volume_Se_Strong_Down, sound_Se_Strong_Down_Volume);
			}
		}
		// ---------- 着地 - 立ち上がる ---------- //
		else if (step == battle_D_Step_Boss_Landing) {
			TiMerRun();
			if (timer >= battle_D_Boss_Landing_Time_WaitTo_StandUp) {
				StepTO(battle_D_Step_Boss_Run, 0);
				step_Second = 0;

				// The punch set loops with the walk step count and the action interval. The player
				// switches to frame group 1 of the D punch.
				boss_SpriteName = boss_SpriteName_Battle_D_Boss_Punch;
				boss_Sprite_Step = 1;
				boss_Sprite_Step_Max = boss_Sprite_Step_Max_Walk;
				boss_Sprite_Timer = 0;
				boss_Sprite_Time = boss_Sprite_Time_Action_Interval;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				boss_Sprite_Is_Active = true;

				player_Step = 1;
				player_SpriteName = player_SpriteName_Battle_D_Punch + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
			}
		}
		// ---------- 駆け寄る ---------- //
		else if (step == battle_D_Step_Boss_Run) {
			TiMerRun();
			if (step_Second == 0) {
				// This beat has two stages on one timer. At battle_D_Boss_Run_Time_WaitTo_Bgm the
				// second BGM starts and the loop BGM fades from its current volume to 0. The run
				// starts a further battle_D_Boss_Run_Time_WaitTo_Run later, which is why the two
				// times are added.
				if (timer >= battle_D_Boss_Run_Time_WaitTo_Bgm) {
					step_Second = 1;
					Sound_Bgm_B_Start_Activate();
					sound.Fade_Activate(ref sound.isFade_Bgm_Battle_Loop, sound_Bgm_Fade_Time, sound.bgm_Battle_Loop.volume, 0, ref sound.timer_Bgm_Battle_Loop, ref sound.time_Bgm_Battle_Loop, ref sound.anim_Bgm_Battle_Loop);
				}
			} else if (timer >= battle_D_Boss_Run_Time_WaitTo_Bgm + battle_D_Boss_Run_Time_WaitTo_Run) {
				StepNexT(battle_D_Boss_Run_Time_WaitTo_Bgm + battle_D_Boss_Run_Time_WaitTo_Run);

				boss_SpriteName = boss_SpriteName_Battle_Boss_Run_Front_A;
				boss_Sprite_Step = 1;
				boss_Sprite_Step_Max = boss_Sprite_Step_Max_Run;
				boss_Sprite_Timer = 0;
				boss_Sprite_Time = boss_Sprite_Time_Run;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				// boss_Sprite_Is_RunFront is raised with the front-run sprite set. Part H's search
				// clears it again.
				boss_Sprite_Is_RunFront = true;

				boss_Scale_Standard = ScaleX(boss_Obj);
				boss_Scale_Target = battle_D_Boss_Run_Boss_Scale_Target;
				// The boss grows from its current scale to the run target over
				// battle_D_Boss_Run_Time_Run, so the charge reads as coming toward the viewer.
				boss_Anim_Scale = AnimationCurve.Linear(0, boss_Scale_Standard, battle_D_Boss_Run_Time_Run, boss_Scale_Target);

				main.Effect_Activate(main.effect_Number_Battle_Player_Jump, main.effect_State_Battle_Boss_Start_Run,
					PosX(boss_Obj) + PSS(boss_Effect_Start_Run_Pos_X) * ScaleX(boss_Obj), PosY(boss_Obj) + boss_Effect_Start_Run_Pos_Y, 0, ScaleX(boss_Obj));
				boss_Effect_Timer = 0;
				boss_Effect_Is_Active = true;

				Sound_Foot_Step_Boss_Activate(sound_Se_Foot_Step_Boss_Volume_A);
			}
		} else if (step == battle_D_Step_Boss_Run + 1) {
			TiMerRun();
			if (timer < battle_D_Boss_Run_Time_Run) {
				ScaleSet(boss_Obj, boss_Anim_Scale.Evaluate(timer));
			} else {
				StepNexT(battle_D_Boss_Run_Time_Run);
				ScaleSet(boss_Obj, boss_Scale_Target);
			}
		} else if (step == battle_D_Step_Boss_Run + 2) {
			// The chart stays here fading to white until part E is loaded.
			Chart_Battle_FadeOut(Gp.scene_Battle_E, fade_Alpha_Speed);
		}

		// ==================== 戦闘E ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_E_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_E_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_E_Step_FadeIn, 0);
			}
		} else if (step == battle_E_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepTO(battle_E_Step_Length, 0);
				screen_Color_Sprite.alpha = 0;

				// 睨み合い：カメラが寄りながら揺れる（Camera_Update が動かす）
				camera_Timer = 0;
				// The camera flags are raised together. battle_E_Camera_Is_Size stays on for
				// battle_E_Time, and then the length beat clears it and writes the final
				// orthographic size directly.
				battle_E_Camera_Is_Active = true;
				battle_E_Camera_Is_Size = true;

				Sound_Foot_Step_Boss_Activate(sound_Se_Foot_Step_Boss_Volume_B);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		} else if (step == battle_E_Step_Length) {
			TiMerRun();
			if (timer >= battle_E_Time) {
				StepNexT(battle_E_Time);
				battle_E_Camera_Is_Size = false;
				main.camera_Object.orthographicSize = battle_E_Camera_Size_Target;
			}
		} else if (step == battle_E_Step_Length + 1) {
			// Part E fades out at battle_E_Length_Screen_Color_Alpha_Speed instead of the shared
			// fade_Alpha_Speed.
			Chart_Battle_FadeOut(Gp.scene_Battle_F, battle_E_Length_Screen_Color_Alpha_Speed);
		}

		// ==================== 戦闘F ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_F_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_F_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_F_Step_FadeIn, 0);
			}
		} else if (step == battle_F_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepTO(battle_F_Step_Boss_Appear, 0);
				screen_Color_Sprite.alpha = 0;

				// Part F's boss enters through the same helper as part I, with F's start spot and
				// sprite offset.
				Chart_Battle_Boss_Run_In(battle_F_Boss_Pos_X_Start, battle_F_Boss_Pos_Y_Start, battle_F_Boss_Obj_Sprite_Pos_Y);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		}
		// ---------- ボス登場（左から走って来る） ---------- //
		else if (step == battle_F_Step_Boss_Appear) {
			// This beat does not call TiMerRun: it is driven by position and ends when the next X
			// would reach the target. That overshooting X is never written; the exact target is
			// written instead.
			float boss_Pos_X = PosX(boss_Obj) + TiMe(PSS(boss_Run_Speed));
			if (boss_Pos_X >= PSS(battle_F_Boss_Pos_X_Target)) {
				StepTO(battle_F_Step_Boss_Heading_A, 0);
				PosSetX(boss_Obj, PSS(battle_F_Boss_Pos_X_Target));
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Heading_A);
			} else {
				PosSetX(boss_Obj, boss_Pos_X);
			}
		}
		// ---------- 頭突きA（プレイヤーは受けて押し下がる） ---------- //
		else if (step == battle_F_Step_Boss_Heading_A) {
			TiMerRun();
			if (timer >= battle_F_Boss_Heading_A_Time_WaitTo_Hit) {
				StepNexT(battle_F_Boss_Heading_A_Time_WaitTo_Hit);
				// Head-butt A passes its own effect offsets, block sprite set, first push frame,
				// push distance and push time to the shared helper. Head-butt B passes B's values.
				Chart_Battle_F_Heading(battle_F_Boss_Heading_A_Effect_Pos_X_Offset, battle_F_Boss_Heading_A_Effect_Pos_Y_Offset, player_SpriteName_Battle_F_Player_Block_A,
					battle_F_Boss_Heading_A_Time_Player_Back_Step_Start, battle_F_Boss_Heading_A_Player_Pos_X_Distance, battle_F_Boss_Heading_A_Time_Player_Back);
			}
		} else if (step == battle_F_Step_Boss_Heading_A + 1) {
			TiMerRun();
			if (timer < battle_F_Boss_Heading_A_Time_Player_Back) {
				Chart_Battle_F_Player_Back(player_SpriteName_Battle_F_Player_Block_A, battle_F_Boss_Heading_A_Time_Player_Back_Step_Start, battle_F_Boss_Heading_A_Time_Player_Back_Step,
					battle_F_Boss_Heading_A_Time_Player_Back, battle_F_Boss_Heading_A_Anim_Player_Pos_Y);
			} else {
				StepNexT(battle_F_Boss_Heading_A_Time_Player_Back);
				// Only X snaps to the target. Y returns to player_Pos_Y_Standard because the
				// push's Y curve is an offset added to that line.
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Standard);
			}
		} else if (step == battle_F_Step_Boss_Heading_A + 2) {
			TiMerRun();
			if (timer >= battle_F_Boss_Heading_A_Time_Player_Action_End) {
				StepTO(battle_F_Step_Boss_Forward_A, 0);
				Chart_Battle_F_Player_Standby();
				// The boss walks forward and the camera pans on one duration. The forward beat
				// samples both and snaps both at the end.
				Chart_Battle_F_Boss_Forward(battle_F_Boss_Forward_A_Time, battle_F_Boss_Forward_A_Boss_Pos_X_Target, battle_F_Boss_Forward_A_Camera_Pos_X_Target);
			}
		}
		// ---------- 前へ出るA ---------- //
		else if (step == battle_F_Step_Boss_Forward_A) {
			TiMerRun();
			if (timer < battle_F_Boss_Forward_A_Time) {
				// The boss's X and the camera's X are sampled with the same timer, so the camera
				// follows the boss for the whole walk.
				PosSetX(boss_Obj, boss_Anim_Pos_X.Evaluate(timer));
				main.Camera_Refresh_PosX(timer);
			} else {
				StepTO(battle_F_Step_Boss_Heading_B, 0);
				PosSetX(boss_Obj, boss_Pos_X_Target);
				main.Camera_Target_PosX();
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Heading_B);
			}
		}
		// ---------- 頭突きB ---------- //
		else if (step == battle_F_Step_Boss_Heading_B) {
			TiMerRun();
			if (timer >= battle_F_Boss_Heading_B_Time_WaitTo_Hit) {
				StepNexT(battle_F_Boss_Heading_B_Time_WaitTo_Hit);
				Chart_Battle_F_Heading(battle_F_Boss_Heading_B_Effect_Pos_X_Offset, battle_F_Boss_Heading_B_Effect_Pos_Y_Offset, player_SpriteName_Battle_F_Player_Block_B,
					battle_F_Boss_Heading_B_Time_Player_Back_Step_Start, battle_F_Boss_Heading_B_Player_Pos_X_Distance, battle_F_Boss_Heading_B_Time_Player_Back);
			}
		} else if (step == battle_F_Step_Boss_Heading_B + 1) {
			TiMerRun();
			if (timer < battle_F_Boss_Heading_B_Time_Player_Back) {
				Chart_Battle_F_Player_Back(player_SpriteName_Battle_F_Player_Block_B, battle_F_Boss_Heading_B_Time_Player_Back_Step_Start, battle_F_Boss_Heading_B_Time_Player_Back_Step,
					battle_F_Boss_Heading_B_Time_Player_Back, battle_F_Boss_Heading_B_Anim_Player_Pos_Y);
			} else {
				StepNexT(battle_F_Boss_Heading_B_Time_Player_Back);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Standard);
			}
		} else if (step == battle_F_Step_Boss_Heading_B + 2) {
			TiMerRun();
			if (timer >= battle_F_Boss_Heading_B_Time_Player_Action_End) {
				StepTO(battle_F_Step_Boss_Forward_B, 0);
				Chart_Battle_F_Player_Standby();
				Chart_Battle_F_Boss_Forward(battle_F_Boss_Forward_B_Time, battle_F_Boss_Forward_B_Boss_Pos_X_Target, battle_F_Boss_Forward_B_Camera_Pos_X_Target);
			}
		}
		// ---------- 前へ出るB ---------- //
		else if (step == battle_F_Step_Boss_Forward_B) {
			TiMerRun();
			if (timer < battle_F_Boss_Forward_B_Time) {
				PosSetX(boss_Obj, boss_Anim_Pos_X.Evaluate(timer));
				main.Camera_Refresh_PosX(timer);
			} else {
				StepTO(battle_F_Step_Boss_Punch_A, 0);
				PosSetX(boss_Obj, boss_Pos_X_Target);
				main.Camera_Target_PosX();
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Punch_A);
			}
		}
		// ---------- パンチA（かわす） ---------- //
		else if (step == battle_F_Step_Boss_Punch_A) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_A_Time_WaitTo_Hit) {
				StepNexT(battle_F_Boss_Punch_A_Time_WaitTo_Hit);
				// The boss's frame 2 is the swing, and the player shows a still dodge frame.
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 2);
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Dodge_A, 1);
				sound.Play(sound.se_Strong_Punch_Miss, ref sound.volume_Se_Strong_Punch_Miss, sound_Se_Strong_Punch_Miss_Volume);
			}
		} else if (step == battle_F_Step_Boss_Punch_A + 1) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_A_Time_End) {
				StepTO(battle_F_Step_Boss_Punch_B, 0);
				Chart_Battle_F_Player_Standby();
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Punch_B);
			}
		}
		// ---------- パンチB（かわして下がる） ---------- //
		else if (step == battle_F_Step_Boss_Punch_B) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_B_Time_WaitTo_Hit) {
				StepNexT(battle_F_Boss_Punch_B_Time_WaitTo_Hit);
				// step_Second is cleared because the next beat uses it to fire its mid-beat change
				// only once.
				step_Second = 0;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 2);

				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Dodge_B, battle_F_Boss_Punch_B_Time_Player_Back_Step_Start);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = player_Pos_X_Standard + PSS(battle_F_Boss_Punch_B_Player_Pos_X_Distance);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Boss_Punch_B_Time_Player_Back, player_Pos_X_Target);

				sound.Play(sound.se_Strong_Punch_Miss, ref sound.volume_Se_Strong_Punch_Miss, sound_Se_Strong_Punch_Miss_Volume);
			}
		} else if (step == battle_F_Step_Boss_Punch_B + 1) {
			TiMerRun();
			// Two events share this beat's timer. At battle_F_Boss_Punch_B_Time_End the player's
			// frame changes and the boss turns to its jump-prepare pose, once; the beat ends only
			// when the back-slide time runs out.
			if (step_Second == 0 && timer >= battle_F_Boss_Punch_B_Time_End) {
				step_Second = 1;
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Dodge_B, battle_F_Boss_Punch_B_Time_Player_Back_Step);
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Jump_Prepare);
			}
			if (timer < battle_F_Boss_Punch_B_Time_Player_Back) {
				PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
			} else {
				StepTO(battle_F_Step_Boss_Jump_Punch, 0);
				PosSetX(player_Obj, player_Pos_X_Target);
				Chart_Battle_F_Player_Standby();
			}
		}
		// ---------- 跳びかかりパンチ（プレイヤーはバク転でかわす） ---------- //
		else if (step == battle_F_Step_Boss_Jump_Punch) {
			TiMerRun();
			if (timer >= battle_F_Boss_Jump_Punch_Time_WaitTo_Jump) {
				StepNexT(0);
				step_Second = 0;

				// The boss's jump uses frame 0 of its set. Its X moves by a fixed distance from
				// where it stands, and its height comes from a separate shape curve in the next
				// beat.
				SpriteRefresh(ref boss_Sprite, boss_SpriteName_Battle_F_Boss_Jump, 0);
				boss_Pos_X_Standard = PosX(boss_Obj);
				boss_Pos_Y_Standard = PosY(boss_Obj);
				boss_Pos_X_Target = boss_Pos_X_Standard + PSS(battle_F_Boss_Jump_Punch_Boss_Pos_X_Distance);
				boss_Anim_Pos_X = AnimationCurve.Linear(0, boss_Pos_X_Standard, battle_F_Boss_Jump_Punch_Time_Boss_Jump, boss_Pos_X_Target);

				sound.Play(sound.se_Strong_Jump, ref sound.volume_Se_Strong_Jump, sound_Se_Strong_Jump_Volume);
			}
		} else if (step == battle_F_Step_Boss_Jump_Punch + 1) {
			TiMerRun();

			// The player's backflip starts partway into the boss's jump, at
			// battle_F_Boss_Jump_Punch_Player_Jump_Time, on its own timer_Second.
			if (step_Second == 0 && timer >= battle_F_Boss_Jump_Punch_Player_Jump_Time) {
				step_Second = 1;
				timer_Second = 0;
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Backflip, 1);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = player_Pos_X_Standard + PSS(battle_F_Boss_Jump_Punch_Player_Pos_X_Distance);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Boss_Jump_Punch_Time_Player_Jump, player_Pos_X_Target);
				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			} else if (step_Second == 1) {
				timer_Second += Time.deltaTime;
				if (timer_Second < battle_F_Boss_Jump_Punch_Time_Player_Jump) {
					PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer_Second), player_Pos_Y_Standard + PSS(battle_F_Boss_Jump_Punch_Anim_Player_Pos_Y_A.Evaluate(timer_Second)));
					// The backflip frame comes from elapsed time. With a frame interval of 0.1, a
					// timer_Second of 0.25 gives (int)2.5 + 1 = 3.
					SpriteRefresh(ref player_Sprite, player_SpriteName_Battle_F_Player_Backflip, (int)(timer_Second / battle_F_Boss_Jump_Punch_Time_Player_Jump_Sprite_Interval) + 1);
				} else {
					step_Second = 2;
					PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Standard);
					Chart_Battle_F_Player_Standby();
					sound.Play(sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume);
				}
			}

			// As in part D's jump, the boss lands only once its jump time has passed and the
			// player's backflip has finished.
			if (timer < battle_F_Boss_Jump_Punch_Time_Boss_Jump) {
				PosSet(boss_Obj, boss_Anim_Pos_X.Evaluate(timer), boss_Pos_Y_Standard + PSS(battle_F_Boss_Jump_Punch_Anim_Boss_Pos_Y.Evaluate(timer)));
			} else if (step_Second == 2) {
				StepNexT(battle_F_Boss_Jump_Punch_Time_Boss_Jump);
				PosSet(boss_Obj, boss_Pos_X_Target, boss_Pos_Y_Standard);

				// 床を殴る
				boss_SpriteName = boss_SpriteName_Battle_F_Boss_Punch_C;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 1);
				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Boss_Down_A,
					PosX(boss_Obj) + PSS(battle_F_Boss_Jump_Punch_Effect_Pos_X_Offset), PosY(boss_Obj) + PSS(battle_F_Boss_Jump_Punch_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_2, main.camera_Shake_Angle_1);
				sound.Play(sound.se_Strong_Down, ref sound.volume_Se_Strong_Down, sound_Se_Strong_Down_Volume);

				// The camera pan and zoom start together with one duration. Jump_Punch + 2 samples
				// both and snaps both.
				main.Camera_Animation_PosX(battle_F_Boss_Jump_Punch_Time_Camera, PSS(battle_F_Boss_Jump_Punch_Camera_Pos_X_Target));
				main.Camera_Animation_CameraSize(battle_F_Boss_Jump_Punch_Time_Camera, battle_F_Boss_Jump_Punch_Camera_CameraSize);
			}
		} else if (step == battle_F_Step_Boss_Jump_Punch + 2) {
			TiMerRun();
			if (timer < battle_F_Boss_Jump_Punch_Time_Camera) {
				main.Camera_Refresh_PosX(timer);
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepTO(battle_F_Step_Player_Combo_Attack, 0);
				main.Camera_Target_PosX();
				main.Camera_Target_CameraSize();
			}
		}
		// ---------- 反撃の構え ---------- //
		else if (step == battle_F_Step_Player_Combo_Attack) {
			TiMerRun();
			if (timer >= battle_F_Player_Combo_Attack_Time_WaitTo_Stantby) {
				StepTO(battle_F_Step_Player_Run, 0);
				// The boss squats, and the chart parks on the run gate with the usual action
				// flash.
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Squat);

				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 駆け寄る（走る間のタップは先行入力） ---------- //
		else if (step == battle_F_Step_Player_Run + 1) {
			TiMerRun();
			// While the player runs, residue shadows are stamped, and the camera pans and zooms on
			// the same timer.
			if (timer < battle_F_Player_Run_Time) {
				PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
				Player_ResidueShadow_Timer(PosX(player_Obj), PosY(player_Obj) + PosY(player_Obj_Sprite), player_Obj, player_Obj, player_Sprite.spriteName, player_Sprite.width, player_Sprite.height, player_Sprite.depth - 1);
				main.Camera_Refresh_PosX(timer);
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepTO(battle_F_Step_Player_Punch_A, 0);
				PosSetX(player_Obj, player_Pos_X_Target);
				main.Camera_Target_PosX();
				main.Camera_Target_CameraSize();
				Sound_Foot_Step_Disadbled();
				Chart_Battle_F_Player_Standby();
				// The standby pose is set before Chart_Battle_Input_Advance, and step is already
				// on the Punch_A gate. A buffered tap therefore starts the first punch from the
				// stance at that gate.
				Chart_Battle_Input_Advance();
			}
		}
		// ---------- 連打（各門 +1~+3 が一撃。タップが途切れると Chart_Battle_F_Boss_Recovery でパンチAへ戻る） ---------- //
		else if (step > battle_F_Step_Player_Punch_A && step < battle_F_Step_Player_Punch_B) {
			// From Punch_A to Punch_F the chain has eight moves, in this order: Punch_A, Punch_B,
			// Punch_C, Kick_A, Kick_B, Punch_D, Punch_E, Punch_D. Each move owns the steps
			// strictly between its gate and the next.
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Punch_A, battle_F_Player_Punch_A_Effect_Pos_X_Offset, battle_F_Player_Punch_A_Effect_Pos_Y_Offset, battle_F_Step_Player_Punch_B);
		} else if (step == battle_F_Step_Player_Punch_B) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Punch_B && step < battle_F_Step_Player_Punch_C) {
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Punch_B, battle_F_Player_Punch_B_Effect_Pos_X_Offset, battle_F_Player_Punch_B_Effect_Pos_Y_Offset, battle_F_Step_Player_Punch_C);
		} else if (step == battle_F_Step_Player_Punch_C) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Punch_C && step < battle_F_Step_Player_Kick_A) {
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Punch_C, battle_F_Player_Punch_C_Effect_Pos_X_Offset, battle_F_Player_Punch_C_Effect_Pos_Y_Offset, battle_F_Step_Player_Kick_A);
		} else if (step == battle_F_Step_Player_Kick_A) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Kick_A && step < battle_F_Step_Player_Kick_B) {
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Kick_A, battle_F_Player_Kick_A_Effect_Pos_X_Offset, battle_F_Player_Kick_A_Effect_Pos_Y_Offset, battle_F_Step_Player_Kick_B);
		} else if (step == battle_F_Step_Player_Kick_B) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Kick_B && step < battle_F_Step_Player_Punch_D_1) {
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Kick_B, battle_F_Player_Kick_B_Effect_Pos_X_Offset, battle_F_Player_Kick_B_Effect_Pos_Y_Offset, battle_F_Step_Player_Punch_D_1);
		} else if (step == battle_F_Step_Player_Punch_D_1) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Punch_D_1 && step < battle_F_Step_Player_Punch_E) {
			// Punch_D is used twice: once between D_1 and E, and again between D_2 and F.
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Punch_D, battle_F_Player_Punch_D_Effect_Pos_X_Offset, battle_F_Player_Punch_D_Effect_Pos_Y_Offset, battle_F_Step_Player_Punch_E);
		} else if (step == battle_F_Step_Player_Punch_E) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Punch_E && step < battle_F_Step_Player_Punch_D_2) {
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Punch_E, battle_F_Player_Punch_E_Effect_Pos_X_Offset, battle_F_Player_Punch_E_Effect_Pos_Y_Offset, battle_F_Step_Player_Punch_D_2);
		} else if (step == battle_F_Step_Player_Punch_D_2) {
			Chart_Battle_F_Boss_Recovery();
		} else if (step > battle_F_Step_Player_Punch_D_2 && step < battle_F_Step_Player_Punch_F) {
			Chart_Battle_F_Player_Attack(player_SpriteName_Battle_F_Player_Punch_D, battle_F_Player_Punch_D_Effect_Pos_X_Offset, battle_F_Player_Punch_D_Effect_Pos_Y_Offset, battle_F_Step_Player_Punch_F);
		} else if (step == battle_F_Step_Player_Punch_F) {
			Chart_Battle_F_Boss_Recovery();
		}
		// ---------- 渾身のパンチ ---------- //
		else if (step == battle_F_Step_Player_Punch_F + 1) {
			TiMerRun();
			// The big punch follows a tap at the Punch_F gate. After
			// battle_F_Player_Punch_F_Time_WaitTo_Hit it shows the still frame built as Punch_F +
			// "2_", with a large hit effect.
			if (timer >= battle_F_Player_Punch_F_Time_WaitTo_Hit) {
				StepNexT(battle_F_Player_Punch_F_Time_WaitTo_Hit);
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Punch_F + 2 + "_", 1);

				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Hit_Large,
					PosX(player_Obj) + PSS(battle_F_Player_Punch_F_Effect_Pos_X_Offset), PosY(player_Obj) + PSS(battle_F_Player_Punch_F_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_2, main.camera_Shake_Angle_2);
				Color_Activate();

				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_A);
			}
		} else if (step == battle_F_Step_Player_Punch_F + 2) {
			TiMerRun();
			if (timer >= battle_F_Player_Punch_F_Time_End) {
				StepTO(battle_F_Step_Player_Hand_Pain, 0);
			}
		}
		// ---------- 拳が痛い ---------- //
		else if (step == battle_F_Step_Player_Hand_Pain) {
			TiMerRun();
			if (timer >= battle_F_Player_Hand_Pain_Time_WaitTo_Action) {
				StepNexT(battle_F_Player_Hand_Pain_Time_WaitTo_Action);
				step_Second = 0;
				// The hand-pain pose starts on frame 1; step_Second counts the shakes that follow.
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Hand_Pain, 1);
				sound.Play(sound.se_Palm, ref sound.volume_Se_Palm, sound_Se_Palm_Volume);
			}
		} else if (step == battle_F_Step_Player_Hand_Pain + 1) {
			TiMerRun();
			// Frames alternate every battle_F_Player_Hand_Pain_Time_Action_Interval. step_Second %
			// 2 + 1 gives 2, 1, 2, 1 for counts 1, 2, 3, 4, until the count reaches
			// battle_F_Player_Hand_Pain_Action_Number.
			if (timer >= battle_F_Player_Hand_Pain_Time_Action_Interval) {
				timer -= battle_F_Player_Hand_Pain_Time_Action_Interval;
				step_Second++;
				SpriteRefresh(ref player_Sprite, player_SpriteName_Battle_F_Player_Hand_Pain, step_Second % 2 + 1);
				if (step_Second >= battle_F_Player_Hand_Pain_Action_Number) {
					// Battle_F_Boss_Touch_Head and Battle_F_Boss_StandUp are beat constants used
					// the same way as the battle_F_Step_* ones.
					StepTO(Battle_F_Boss_Touch_Head, 0);
				}
			}
		}
		// ---------- ボスは頭を掻いて立ち上がる ---------- //
		else if (step == Battle_F_Boss_Touch_Head) {
			TiMerRun();
			if (timer >= battle_F_Boss_Touch_Head_Time_WaitTo_Touch) {
				StepNexT(battle_F_Boss_Touch_Head_Time_WaitTo_Touch);
				step_Second = 0;
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Touch_Head);
			}
		} else if (step == Battle_F_Boss_Touch_Head + 1) {
			TiMerRun();
			if (timer >= battle_F_Boss_Touch_Head_Time_Touch) {
				timer -= battle_F_Boss_Touch_Head_Time_Touch;
				step_Second++;
				// The head scratch alternates frames the same way as the hand pain, then advances
				// by StepNexT(0) to a wait and a return to frame 1.
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, step_Second % 2 + 1);
				if (step_Second >= battle_F_Boss_Touch_Head_Action_Number) {
					StepNexT(0);
				}
			}
		} else if (step == Battle_F_Boss_Touch_Head + 2) {
			TiMerRun();
			if (timer >= battle_F_Boss_Touch_Head_Time_WaitTo_End) {
				StepNexT(battle_F_Boss_Touch_Head_Time_WaitTo_End);
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 1);
			}
		} else if (step == Battle_F_Boss_Touch_Head + 3) {
			TiMerRun();
			if (timer >= battle_F_Boss_Touch_Head_Time_WaitTo_StandUp) {
				StepTO(Battle_F_Boss_StandUp, 0);
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_StandUp);
				Chart_Battle_F_Player_Standby();
			}
		} else if (step == Battle_F_Boss_StandUp) {
			TiMerRun();
			// Chart_Battle_Boss_Stop left the stand-up on frame 1. Each interval adds one and
			// shows frames 2 up to boss_Sprite_Step_Max_Walk; the following step instead moves to
			// the Punch_G gate and starts the Stand_A loop.
			if (timer >= boss_Sprite_Time_Action_Interval) {
				timer -= boss_Sprite_Time_Action_Interval;
				boss_Sprite_Step++;
				if (boss_Sprite_Step <= boss_Sprite_Step_Max_Walk) {
					SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				} else {
					StepTO(battle_F_Step_Player_Punch_G, 0);
					Chart_Battle_Boss_Loop(boss_SpriteName_Battle_F_Boss_Stand_A, boss_Sprite_Step_Max_Walk, boss_Sprite_Time_Action_Interval);

					main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
				}
			}
		}
		// ---------- 飛び込みパンチ（効かない） ---------- //
		else if (step == battle_F_Step_Player_Punch_G + 1) {
			TiMerRun();
			// After the wait, the dash runs from the player's current X to a fixed target over
			// battle_F_Player_Punch_G_Time_Forward.
			if (timer >= battle_F_Player_Punch_G_Time_WaitTo_Forward) {
				StepNexT(battle_F_Player_Punch_G_Time_WaitTo_Forward);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_X_Target = PSS(battle_F_Player_Punch_G_Pos_X_Target);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Player_Punch_G_Time_Forward, player_Pos_X_Target);
				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			}
		} else if (step == battle_F_Step_Player_Punch_G + 2) {
			TiMerRun();
			if (timer < battle_F_Player_Punch_G_Time_Forward) {
				PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
			} else {
				StepTO(battle_F_Step_Boss_Punch_D, 0);
				PosSetX(player_Obj, player_Pos_X_Target);
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Punch_G + 2 + "_", 1);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_F_Player_Punch_G_Effect_Pos_X_Offset), PosY(player_Obj) + PSS(battle_F_Player_Punch_G_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);
				sound.Play(sound.se_Hit_Small_A, ref sound.volume_Se_Hit_Small_A, sound_Se_Hit_Small_A_Volume);

				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Stand_C);
				// Chart_Battle_Boss_Stop shows frame 1, and this line replaces it with frame 0 at
				// once. The Stop call still matters because it turns off the boss loop, the run
				// effect and the footsteps.
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 0);
			}
		}
		// ---------- ボスのパンチD（殴り飛ばされる） ---------- //
		else if (step == battle_F_Step_Boss_Punch_D) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_D_Time_WaitTo_Action) {
				StepNexT(battle_F_Boss_Punch_D_Time_WaitTo_Action);
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Punch_D);
			}
		} else if (step == battle_F_Step_Boss_Punch_D + 1) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_D_Time_WaitTo_Hit) {
				StepNexT(battle_F_Boss_Punch_D_Time_WaitTo_Hit);
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 2);

				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Damage_A, 1);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_X_Target = player_Pos_X_Standard + PSS(battle_F_Boss_Punch_D_Player_Pos_X_Distance);
				// The player is knocked back a fixed distance from where the player stands, and
				// the camera pans over the same duration.
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Boss_Punch_D_Time_Player_Back, player_Pos_X_Target);
				main.Camera_Animation_PosX(battle_F_Boss_Punch_D_Time_Player_Back, PSS(battle_F_Boss_Punch_D_Camera_Pos_X_Target));

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_B,
					PosX(boss_Obj) + PSS(battle_F_Boss_Punch_D_Effect_Pos_X_Offset), PosY(boss_Obj) + PSS(battle_F_Boss_Punch_D_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);
				sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume_B);
			}
		} else if (step == battle_F_Step_Boss_Punch_D + 2) {
			TiMerRun();
			if (timer < battle_F_Boss_Punch_D_Time_Player_Back) {
				PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
				main.Camera_Refresh_PosX(timer);
			} else {
				StepNexT(battle_F_Boss_Punch_D_Time_Player_Back);
				PosSetX(player_Obj, player_Pos_X_Target);
				main.Camera_Target_PosX();
			}
		} else if (step == battle_F_Step_Boss_Punch_D + 3) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_D_Time_WaitTo_Stand) {
				StepNexT(battle_F_Boss_Punch_D_Time_WaitTo_Stand);
				// After the knock-back the player returns to the stance first. The boss's stand
				// loop and the next gate follow one wait later.
				Chart_Battle_F_Player_Standby();
			}
		} else if (step == battle_F_Step_Boss_Punch_D + 4) {
			TiMerRun();
			if (timer >= battle_F_Boss_Punch_D_Time_WaitTo_Boss_Stand) {
				StepTO(battle_F_Step_Player_Jump_Kick, 0);
				Chart_Battle_Boss_Loop(boss_SpriteName_Battle_F_Boss_Stand_B, boss_Sprite_Step_Max_Walk, boss_Sprite_Time_Action_Interval);

				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 跳び蹴り ---------- //
		else if (step == battle_F_Step_Player_Jump_Kick + 1) {
			TiMerRun();
			if (timer >= battle_F_Player_Jump_Kick_Time_WaitTo_Action) {
				// The jump kick's rise runs from the player's spot to fixed target A. The next
				// beat adds a height shape curve on top of the linear Y.
				StepNexT(battle_F_Player_Jump_Kick_Time_WaitTo_Action);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = PSS(battle_F_Player_Jump_Kick_Player_Pos_X_Target_A);
				player_Pos_Y_Target = PSS(battle_F_Player_Jump_Kick_Player_Pos_Y_Target_A);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Player_Jump_Kick_Time_Jump, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_F_Player_Jump_Kick_Time_Jump, player_Pos_Y_Target);
				sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_B);
			}
		} else if (step == battle_F_Step_Player_Jump_Kick + 2) {
			TiMerRun();
			if (timer < battle_F_Player_Jump_Kick_Time_Jump) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer) + PSS(battle_F_Player_Jump_Kick_Anim_Player_Pos_Y.Evaluate(timer)));
			} else {
				StepNexT(battle_F_Player_Jump_Kick_Time_Jump);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				// At the hit the camera pan starts with battle_F_Player_Jump_Kick_Time_Landing as
				// its duration, but the landing only begins after one more action interval.
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Jump_Kick + 2 + "_", 1);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(battle_F_Player_Jump_Kick_Effect_Pos_X_Offset), PosY(player_Obj) + PSS(battle_F_Player_Jump_Kick_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);
				sound.Play(sound.se_Hit_Small_B, ref sound.volume_Se_Hit_Small_B, sound_Se_Hit_Small_B_Volume);

				main.Camera_Animation_PosX(battle_F_Player_Jump_Kick_Time_Landing, PSS(battle_F_Player_Jump_Kick_Camera_Pos_X_Target));
			}
		} else if (step == battle_F_Step_Player_Jump_Kick + 3) {
			TiMerRun();
			if (timer >= battle_F_Player_Jump_Kick_Time_Action_Interval) {
				StepNexT(battle_F_Player_Jump_Kick_Time_Action_Interval);
				// The landing's curves start from the hit spot and run toward fixed target B over
				// battle_F_Player_Jump_Kick_Time_Landing.
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Jump_Kick + 3 + "_", 1);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = PSS(battle_F_Player_Jump_Kick_Player_Pos_X_Target_B);
				player_Pos_Y_Target = PSS(battle_F_Player_Jump_Kick_Player_Pos_Y_Target_B);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Player_Jump_Kick_Time_Landing, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_F_Player_Jump_Kick_Time_Landing, player_Pos_Y_Target);
			}
		} else if (step == battle_F_Step_Player_Jump_Kick + 4) {
			TiMerRun();
			if (timer < battle_F_Player_Jump_Kick_Time_Landing) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				// The camera pan began one action interval before this beat, so its curve is
				// sampled at timer + that interval to stay on its own clock. With an interval of
				// 0.1 and a timer of 0.2, the camera is sampled at 0.3.
				main.Camera_Refresh_PosX(timer + battle_F_Player_Jump_Kick_Time_Action_Interval);
			} else {
				StepTO(battle_F_Step_Boss_Heading_C, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				main.Camera_Target_PosX();
				Chart_Battle_F_Player_Standby();
				sound.Play(sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume);
			}
		}
		// ---------- 頭突きC（掴まれて頭突き、倒れる） ---------- //
		else if (step == battle_F_Step_Boss_Heading_C) {
			TiMerRun();
			// Head-butt C runs as three waits in a row: the catch pose with a grunt, the grab on
			// frame 2, then the head-butt on frame 3.
			if (timer >= battle_F_Boss_Heading_C_Time_WaitTo_Catch_A) {
				StepNexT(battle_F_Boss_Heading_C_Time_WaitTo_Catch_A);
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Heading_C);
				sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_C);
			}
		} else if (step == battle_F_Step_Boss_Heading_C + 1) {
			TiMerRun();
			if (timer >= battle_F_Boss_Heading_C_Time_WaitTo_Catch_B) {
				StepNexT(battle_F_Boss_Heading_C_Time_WaitTo_Catch_B);
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 2);
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Catch, 1);
			}
		} else if (step == battle_F_Step_Boss_Heading_C + 2) {
			TiMerRun();
			if (timer >= battle_F_Boss_Heading_C_Time_WaitTo_Hit) {
				StepNexT(battle_F_Boss_Heading_C_Time_WaitTo_Hit);
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 3);

				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Hit_B,
					PosX(boss_Obj) + PSS(battle_F_Boss_Heading_C_Effect_Pos_X_Offset), PosY(boss_Obj) + PSS(battle_F_Boss_Heading_C_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_2, main.camera_Shake_Angle_2);
				Color_Activate();
				sound.Play(sound.se_Hit_Strong_Head, ref sound.volume_Se_Hit_Strong_Head, sound_Se_Hit_Strong_Head_Volume_B);

				// The player is thrown toward fixed targets, and the camera pans and zooms over
				// the same battle_F_Boss_Heading_C_Time_Player_Down.
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Damage_B, 1);
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = PSS(battle_F_Boss_Heading_C_Player_Pos_X_Target);
				player_Pos_Y_Target = PSS(battle_F_Boss_Heading_C_Player_Pos_Y_Target);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Boss_Heading_C_Time_Player_Down, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_F_Boss_Heading_C_Time_Player_Down, player_Pos_Y_Target);
				main.Camera_Animation_PosX(battle_F_Boss_Heading_C_Time_Player_Down, PSS(battle_F_Boss_Heading_C_Camera_Pos_X_Target));
				main.Camera_Animation_CameraSize(battle_F_Boss_Heading_C_Time_Player_Down, battle_F_Boss_Heading_C_Camera_CameraSize_Target);
			}
		} else if (step == battle_F_Step_Boss_Heading_C + 3) {
			TiMerRun();
			if (timer < battle_F_Boss_Heading_C_Time_Player_Down) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				main.Camera_Refresh_PosX(timer);
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepTO(battle_F_Step_Player_Down, 0);
				// step_Second is cleared for the struggle count in Player_Down + 1.
				step_Second = 0;
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				main.Camera_Target_PosX();
				main.Camera_Target_CameraSize();

				Chart_Battle_Player_Sprite(player_SpriteName_Battle_F_Player_Damage_C, 1);
				sound.Play(sound.se_Down_Floor, ref sound.volume_Se_Down_Floor, sound_Se_Down_Floor_Volume_A);
				Chart_Battle_Boss_Loop(boss_SpriteName_Battle_F_Boss_Stand_B, boss_Sprite_Step_Max_Walk, boss_Sprite_Time_Action_Interval);
			}
		}
		// ---------- 倒れて、もがく ---------- //
		else if (step == battle_F_Step_Player_Down) {
			TiMerRun();
			if (timer >= battle_F_Player_Down_Time_WaitTo_WakeUp) {
				StepNexT(battle_F_Player_Down_Time_WaitTo_WakeUp);
			}
		} else if (step == battle_F_Step_Player_Down + 1) {
			TiMerRun();
			// The struggle alternates damage frames on each interval until step_Second reaches
			// battle_F_Player_Down_Action_Number, then advances to a final wait.
			if (timer >= battle_F_Player_Down_Time_Action_Interval) {
				timer -= battle_F_Player_Down_Time_Action_Interval;
				step_Second++;
				SpriteRefresh(ref player_Sprite, player_SpriteName_Battle_F_Player_Damage_C, step_Second % 2 + 1);
				if (step_Second >= battle_F_Player_Down_Action_Number) {
					StepNexT(0);
				}
			}
		} else if (step == battle_F_Step_Player_Down + 2) {
			TiMerRun();
			if (timer >= battle_F_Player_Down_Time_WaitTo_Action) {
				// The struggle ends by parking on the attack gate with the action flash.
				StepTO(battle_F_Step_Player_Attack, 0);
				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 起き上がって向かう ---------- //
		else if (step == battle_F_Step_Player_Attack + 1) {
			TiMerRun();
			// A one-sprite-interval pause (Gp.time_Sprite_Action_Interval) comes before the walk
			// starts.
			if (timer >= Gp.time_Sprite_Action_Interval) {
				StepNexT(Gp.time_Sprite_Action_Interval);

				player_SpriteName = player_SpriteName_Battle_F_Player_Attack_Walk;
				player_Sprite_Step = 1;
				player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
				player_Sprite_Timer = 0;
				player_Sprite_Time = player_Sprite_Time_Standard;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				player_Sprite_Is_Active = true;

				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_X_Target = PSS(battle_F_Player_Attack_Player_Pos_X_Target);
				// The walk, the camera pan and the zoom all share
				// battle_F_Player_Attack_Time_Walk, so they finish on the same frame.
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Player_Attack_Time_Walk, player_Pos_X_Target);
				main.Camera_Animation_PosX(battle_F_Player_Attack_Time_Walk, PSS(battle_F_Player_Attack_Camera_Pos_X_Target));
				main.Camera_Animation_CameraSize(battle_F_Player_Attack_Time_Walk, battle_F_Player_Attack_Camera_CameraSize_Target);

				Sound_Foot_Step_Player_Activate();
			}
		} else if (step == battle_F_Step_Player_Attack + 2) {
			TiMerRun();
			if (timer < battle_F_Player_Attack_Time_Walk) {
				PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
				main.Camera_Refresh_PosX(timer);
				main.Camera_Refresh_CameraSize(timer);
			} else {
				StepTO(battle_F_Step_Boss_Catch, 0);
				PosSetX(player_Obj, player_Pos_X_Target);
				main.Camera_Target_PosX();
				main.Camera_Target_CameraSize();
				Sound_Foot_Step_Disadbled();
				Chart_Battle_F_Player_Standby();
			}
		}
		// ---------- 掴まれて叩きつけられる ---------- //
		else if (step == battle_F_Step_Boss_Catch) {
			TiMerRun();
			if (timer >= battle_F_Boss_Catch_Time_WaitTo_PutUp) {
				StepNexT(battle_F_Boss_Catch_Time_WaitTo_PutUp);
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Catch);
				// The player object is hidden while the boss holds the player, and shown again
				// when the throw frames finish.
				player_Obj.SetActive(false);
				sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
			}
		} else if (step == battle_F_Step_Boss_Catch + 1) {
			TiMerRun();
			if (timer >= battle_F_Boss_Catch_Time_WaitTo_HitDown) {
				StepNexT(battle_F_Boss_Catch_Time_WaitTo_HitDown);
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 2);

				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Boss_Down_B,
					PosX(boss_Obj) + PSS(battle_F_Boss_Catch_Effect_Pos_X_Offset), PosY(boss_Obj) + PSS(battle_F_Boss_Catch_Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_4, main.camera_Shake_Number_2, main.camera_Shake_Angle_2);
				Color_Activate();
				sound.Play(sound.se_Strong_Stamp_Player, ref sound.volume_Se_Strong_Stamp_Player, sound_Se_Strong_Stamp_Player_Volume);

				// 流れる線を消す
				effect_Horizontal_Anim_Alpha_1 = AnimationCurve.Linear(0, effect_Horizontal_Sprite[0].alpha, battle_F_Boss_Catch_Time_Effect_Horizontal_Alpha, 0);
				// The two horizontal line sprites fade from their current alphas to 0 over
				// battle_F_Boss_Catch_Time_Effect_Horizontal_Alpha. Their scroll is stopped only
				// after they are fully clear.
				effect_Horizontal_Anim_Alpha_2 = AnimationCurve.Linear(0, effect_Horizontal_Sprite[1].alpha, battle_F_Boss_Catch_Time_Effect_Horizontal_Alpha, 0);
			}
		} else if (step == battle_F_Step_Boss_Catch + 2) {
			TiMerRun();
			if (timer < battle_F_Boss_Catch_Time_Effect_Horizontal_Alpha) {
				effect_Horizontal_Sprite[0].alpha = effect_Horizontal_Anim_Alpha_1.Evaluate(timer);
				effect_Horizontal_Sprite[1].alpha = effect_Horizontal_Anim_Alpha_2.Evaluate(timer);
			} else {
				StepTO(battle_F_Step_Boss_Catch_Run, 0);
				effect_Horizontal_Sprite[0].alpha = 0;
				effect_Horizontal_Sprite[1].alpha = 0;
				effect_Horizontal_Scroll_IsActive = false;
			}
		}
		// ---------- 担いで走る ---------- //
		else if (step == battle_F_Step_Boss_Catch_Run) {
			TiMerRun();
			if (timer >= battle_F_Boss_Catch_Run_Time_WaitTo_Run) {
				StepNexT(battle_F_Boss_Catch_Run_Time_WaitTo_Run);

				boss_SpriteName = boss_SpriteName_Battle_F_Boss_Catch_Run;
				boss_Sprite_Step = 1;
				boss_Sprite_Step_Max = boss_Sprite_Step_Max_Run;
				boss_Sprite_Timer = 0;
				boss_Sprite_Time = battle_F_Boss_Catch_Run_Time_Action_Interval;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				boss_Sprite_Is_Active = true;

				main.Effect_Activate(main.effect_Number_Battle_Player_Jump, main.effect_State_Battle_Boss_Start_Run,
					PosX(boss_Obj) + PSS(battle_F_Boss_Catch_Run_Effect_Pos_X_Offset), PosY(boss_Obj) + PSS(battle_F_Boss_Catch_Run_Effect_Pos_Y_Offset), 0, ScaleX(boss_Obj));
				boss_Effect_Timer = 0;
				boss_Effect_Is_Active = true;

				// The scroll restarts and the lines fade in from 0 during the run. Catch_Run + 1
				// samples these curves on every frame of the run, including frames past the
				// fade-in time.
				effect_Horizontal_Scroll_IsActive = true;
				effect_Horizontal_Anim_Alpha_1 = AnimationCurve.Linear(0, 0, battle_F_Boss_Catch_Run_Time_Effect_Horizontal_Alpha, effect_Horizontal_Alpha_1);
				effect_Horizontal_Anim_Alpha_2 = AnimationCurve.Linear(0, 0, battle_F_Boss_Catch_Run_Time_Effect_Horizontal_Alpha, effect_Horizontal_Alpha_2);

				// The carry sound fades in from its volume times the start rate up to its volume.
				// For example, 0.8 with a rate of 0.5 starts at 0.4.
				sound.Fade_Activate(ref sound.isFade_Se_Strong_Catch_Player_Run, sound_Fade_In_Time, sound_Se_Strong_Catch_Player_Run_Volume * sound_Se_Strong_Catch_Player_Run_Volume_Start_Rate, sound_Se_Strong_Catch_Player_Run_Volume, ref sound.timer_Se_Strong_Catch_Player_Run, ref sound.time_Se_Strong_Catch_Player_Run, ref sound.anim_Se_Strong_Catch_Player_Run);
				sound.Play(sound.se_Strong_Catch_Player_Run);
				Sound_Foot_Step_Boss_Activate(sound_Se_Foot_Step_Boss_Volume_B);
			}
		} else if (step == battle_F_Step_Boss_Catch_Run + 1) {
			TiMerRun();
			effect_Horizontal_Sprite[0].alpha = effect_Horizontal_Anim_Alpha_1.Evaluate(timer);
			effect_Horizontal_Sprite[1].alpha = effect_Horizontal_Anim_Alpha_2.Evaluate(timer);
			if (timer >= battle_F_Boss_Catch_Run_Time_Run) {
				StepTO(battle_F_Step_Boss_Throw, 0);
				// step_Second is set to 1 to match the frame 1 that Chart_Battle_Boss_Stop shows,
				// so the first interval of the throw shows frame 2.
				step_Second = 1;
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Throw);
				Sound_Foot_Step_Disadbled();
			}
		}
		// ---------- 投げ飛ばされる ---------- //
		else if (step == battle_F_Step_Boss_Throw) {
			TiMerRun();
			// Each interval shows the next throw frame. When step_Second reaches
			// boss_Sprite_Step_Max_Walk, the player reappears at an offset from the boss and flies
			// off.
			if (timer >= battle_F_Boss_Throw_Time_Action_Interval) {
				timer -= battle_F_Boss_Throw_Time_Action_Interval;
				step_Second++;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, step_Second);
				if (step_Second >= boss_Sprite_Step_Max_Walk) {
					StepNexT(0);

					player_Obj.SetActive(true);
					PosSet(player_Obj, PosX(boss_Obj) + PSS(battle_F_Boss_Throw_Player_Pos_X_Offset), PosY(boss_Obj) + PSS(battle_F_Boss_Throw_Player_Pos_Y_Offset));
					player_SpriteName = player_SpriteName_Battle_F_Player_Blow;
					player_Sprite_Step = 1;
					player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
					player_Sprite_Timer = 0;
					player_Sprite_Time = player_Sprite_Time_Standard;
					SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
					player_Sprite_Is_Active = true;
					// The part F player shadow is turned off as the player is thrown.
					shadow_Obj_Player_Battle_F.SetActive(false);

					sound.Play(sound.se_Throw, ref sound.volume_Se_Throw, sound_Se_Throw_Volume);
					// The carry sound fades from its current volume to 0 over sound_Fade_Time.
					sound.Fade_Activate(ref sound.isFade_Se_Strong_Catch_Player_Run, sound_Fade_Time, sound.volume_Se_Strong_Catch_Player_Run, 0, ref sound.timer_Se_Strong_Catch_Player_Run, ref sound.time_Se_Strong_Catch_Player_Run, ref sound.anim_Se_Strong_Catch_Player_Run);
				}
			}
		} else if (step == battle_F_Step_Boss_Throw + 1) {
			TiMerRun();
			// The player keeps sliding by TiMe(PSS(battle_F_Boss_Throw_Player_Speed_X)) each frame
			// here and through the fade-out step, so the player is still moving while the screen
			// turns white.
			PosAddX(player_Obj, TiMe(PSS(battle_F_Boss_Throw_Player_Speed_X)));
			if (timer >= battle_F_Boss_Throw_Time_End) {
				StepNexT(battle_F_Boss_Throw_Time_End);
			}
		} else if (step == battle_F_Step_Boss_Throw + 2) {
			PosAddX(player_Obj, TiMe(PSS(battle_F_Boss_Throw_Player_Speed_X)));
			Chart_Battle_FadeOut(Gp.scene_Battle_G, fade_Alpha_Speed);
		}

		// ==================== 戦闘G ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_G_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_G_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_G_Step_FadeIn, 0);
				// The camera angle is set to its start value before the fade-in begins, so the
				// first visible frame is already tilted.
				AngleSet(main.camera_Obj_Object_pivot, battle_G_StartUp_Camera_Angle_Start);
			}
		} else if (step == battle_G_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepTO(battle_G_Step_Blow, 0);
				screen_Color_Sprite.alpha = 0;

				// 回りながら飛んで来る（Player_Update が大きさとカメラの角度を動かす）
				main.Camera_Animation_Angle(battle_G_Player_Appear_Time, battle_G_StartUp_Camera_Angle_Start, battle_G_StartUp_Camera_Angle_End);
				// The fly-in timer and flag start on the same frame as the camera angle animation,
				// which runs over battle_G_Player_Appear_Time.
				battle_G_Player_Appear_Timer = 0;
				player_Is_Battle_G_Appear = true;

				// 雨
				main.Rain_Init(main.scene_Obj_Battle_Front, battle_G_Rain_Scale, rain_Alpha, 2);
				// Rain and raindrops are both set up on main.scene_Obj_Battle_Front and then
				// switched on with their IsActive flags. The rain background sound fades in from 0
				// as it starts.
				main.rain_IsActive = true;
				main.Raindrop_Init(main.scene_Obj_Battle_Front, raindrop_Time_Interval, raindrop_Pos_X_Margin, battle_G_Raindrop_Pos_Y_Min, battle_G_Raindrop_Pos_Y_Max, battle_G_Raindrop_Scale, raindrop_Alpha_1, raindrop_Alpha_2);
				main.raindrop_IsActive = true;
				sound.Fade_Activate(ref sound.isFade_Bgs_Rain, sound_Fade_In_Time, 0, sound_Bgs_Rain_Volume, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
				sound.PlayBgs(sound.bgs_Rain, true);

				sound.Play(sound.se_Jet_Start_B, ref sound.volume_Se_Jet_Start_B, sound_Se_Jet_Start_B_Volume);
				// The jet sound fades in from 0 here. The blow beat fades it back to 0 over
				// battle_G_Blow_Time_Blow, so it dies away as the player drops.
				sound.Fade_Activate(ref sound.isFade_Se_Jet_Through, sound_Fade_Time, 0, sound_Se_Jet_Through_Volume, ref sound.timer_Se_Jet_Through, ref sound.time_Se_Jet_Through, ref sound.anim_Se_Jet_Through);
				sound.Play(sound.se_Jet_Through);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		}
		// ---------- 吹き飛ばされて甲板へ（タップで待ちを飛ばす） ---------- //
		else if (step == battle_G_Step_Blow) {
			TiMerRun();
			if (timer >= battle_G_Blow_Time_WaitTo_Blow) {
				StepNexT(battle_G_Blow_Time_WaitTo_Blow);

				player_Pos_Y_Standard = PosY(player_Obj);
				player_Scale_Standard = ScaleX(player_Obj);
				player_Pos_Y_Target = PSS(battle_G_Blow_Player_Pos_Y_Target);
				player_Scale_Target = battle_G_Blow_Player_Scale_Target;
				// The drop animates Y and scale together, from the current values to the blow
				// targets.
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_G_Blow_Time_Blow, player_Pos_Y_Target);
				player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_G_Blow_Time_Blow, player_Scale_Target);

				sound.Play(sound.se_Jet_End, ref sound.volume_Se_Jet_End, sound_Se_Jet_End_Volume);
				sound.Fade_Activate(ref sound.isFade_Se_Jet_Through, battle_G_Blow_Time_Blow, sound.volume_Se_Jet_Through, 0, ref sound.timer_Se_Jet_Through, ref sound.time_Se_Jet_Through, ref sound.anim_Se_Jet_Through);
			}
		} else if (step == battle_G_Step_Blow + 1) {
			TiMerRun();
			if (timer < battle_G_Blow_Time_Blow) {
				PosSetY(player_Obj, player_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(player_Obj, player_Anim_Scale.Evaluate(timer));
			} else {
				StepTO(battle_G_Step_Down, 0);
				PosSetY(player_Obj, player_Pos_Y_Target);
				ScaleSet(player_Obj, player_Scale_Target);
				// On arrival the player holds frame 1 of the down set.
				Chart_Battle_Player_Sprite(player_SpriteName_Battle_G_Down, 1);
			}
		} else if (step == battle_G_Step_Down) {
			TiMerRun();
			if (timer >= battle_G_Down_Time_Stun) {
				StepNexT(battle_G_Down_Time_Stun);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_Y_Target = PSS(battle_G_Down_Player_Pos_Y_Target);
				// After the stun wait, a second slide in Y runs over battle_G_Down_Time_Down.
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_G_Down_Time_Down, player_Pos_Y_Target);
			}
		} else if (step == battle_G_Step_Down + 1) {
			TiMerRun();
			if (timer < battle_G_Down_Time_Down) {
				PosSetY(player_Obj, player_Anim_Pos_Y.Evaluate(timer));
			} else {
				StepTO(battle_G_Step_Standby, 0);
				PosSetY(player_Obj, player_Pos_Y_Target);
				// Frame 2 of the down set is shown once the player has settled, together with the
				// shadow, a large impact and the action flash.
				SpriteRefresh(ref player_Sprite, player_SpriteName_Battle_G_Down, 2);

				shadow_Obj_Player_Common.SetActive(true);
				ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
				ScaleSet(shadow_Obj_Player_Common, 1);
				main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common, PSS(battle_G_Down_Shadow_Pos_X), PSS(battle_G_Down_Shadow_Pos_Y), battle_G_Down_Shadow_Width, battle_G_Down_Shadow_Height);
				shadow_Sprite_Player_Common.alpha = shadow_Alpha;

				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Boss_Down_A, PosX(player_Obj), PosY(player_Obj));
				main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_2, main.camera_Shake_Angle_1);
				sound.Play(sound.se_Down_Floor, ref sound.volume_Se_Down_Floor, sound_Se_Down_Floor_Volume_B);

				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 起き上がって、閃く（タップで電球を早く消す） ---------- //
		else if (step == battle_G_Step_Standby + 1) {
			TiMerRun();
			// After the wait, the standby pose loops and the light bulb appears at the player's X.
			// It starts at its start Y, scale and alpha and eases toward its target Y, scale 1 and
			// alpha 1.
			if (timer >= battle_G_Standby_Time_WaitTo_Light_Bulb) {
				StepNexT(battle_G_Standby_Time_WaitTo_Light_Bulb);

				player_SpriteName = player_SpriteName_Battle_G_Standby;
				player_Sprite_Step = 1;
				player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
				player_Sprite_Timer = 0;
				player_Sprite_Time = player_Sprite_Time_Standard;
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				player_Sprite_Is_Active = true;

				light_Bulb_Obj.SetActive(true);
				PosSet(light_Bulb_Obj, PosX(player_Obj), PSS(battle_G_Standby_Light_Bulb_Pos_Y_Start));
				ScaleSet(light_Bulb_Obj, battle_G_Standby_Light_Bulb_Scale_Start);
				SpriteRefresh(ref light_Bulb_Sprite, light_Bulb_SpriteName, 1);
				light_Bulb_Sprite.alpha = battle_G_Standby_Light_Bulb_Alpha_Start;
				light_Bulb_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(light_Bulb_Obj), battle_G_Standby_Time_Light_Bulb_Appear, PSS(battle_G_Standby_Light_Bulb_Pos_Y_Target));
				light_Bulb_Anim_Scale = AnimationCurve.Linear(0, battle_G_Standby_Light_Bulb_Scale_Start, battle_G_Standby_Time_Light_Bulb_Appear, 1);
				light_Bulb_Anim_Alpha = AnimationCurve.Linear(0, battle_G_Standby_Light_Bulb_Alpha_Start, battle_G_Standby_Time_Light_Bulb_Appear, 1);
			}
		} else if (step == battle_G_Step_Standby + 2) {
			TiMerRun();
			if (timer < battle_G_Standby_Time_Light_Bulb_Appear) {
				PosSetY(light_Bulb_Obj, light_Bulb_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(light_Bulb_Obj, light_Bulb_Anim_Scale.Evaluate(timer));
				light_Bulb_Sprite.alpha = light_Bulb_Anim_Alpha.Evaluate(timer);
			} else {
				StepNexT(battle_G_Standby_Time_Light_Bulb_Appear);
				step_Second = 0;
				// At the end of the rise the bulb is put on its exact target Y, scale and alpha,
				// and step_Second is cleared for the flash count.
				PosSetY(light_Bulb_Obj, PSS(battle_G_Standby_Light_Bulb_Pos_Y_Target));
				ScaleSet(light_Bulb_Obj, 1);
				light_Bulb_Sprite.alpha = 1;

				sound.Play(sound.se_Light_Bulb, ref sound.volume_Se_Light_Bulb, sound_Se_Light_Bulb_Volume);
			}
		} else if (step == battle_G_Step_Standby + 3) {
			TiMerRun();
			// Each interval flips the bulb frame. With Flash_Number 3 the count runs 1 to 6 and
			// shows frames 2, 1, 2, 1, 2, 1, ending on frame 1.
			if (timer >= battle_G_Standby_Time_Light_Bulb_Interval) {
				timer -= battle_G_Standby_Time_Light_Bulb_Interval;
				step_Second++;
				SpriteRefresh(ref light_Bulb_Sprite, light_Bulb_SpriteName, step_Second % 2 + 1);
				if (step_Second >= battle_G_Standby_Light_Bulb_Flash_Number * 2) {
					// The chart jumps over Standby + 4 to + 5; no branch here tests for + 4.
					StepTO(battle_G_Step_Standby + 5, 0);
				}
			}
		} else if (step == battle_G_Step_Standby + 5) {
			TiMerRun();
			if (timer >= battle_G_Standby_Time_Light_Bulb_Stay) {
				StepNexT(battle_G_Standby_Time_Light_Bulb_Stay);
				// The bulb fades from its current alpha, so it fades smoothly from whatever alpha
				// it has.
				light_Bulb_Anim_Alpha = AnimationCurve.Linear(0, light_Bulb_Sprite.alpha, battle_G_Standby_Time_Light_Bulb_Disappear, 0);
			}
		} else if (step == battle_G_Step_Standby + 6) {
			TiMerRun();
			if (timer < battle_G_Standby_Time_Light_Bulb_Disappear) {
				light_Bulb_Sprite.alpha = light_Bulb_Anim_Alpha.Evaluate(timer);
			} else {
				StepNexT(battle_G_Standby_Time_Light_Bulb_Disappear);
				Light_Bulb_Disadbled();
			}
		} else if (step == battle_G_Step_Standby + 7) {
			TiMerRun();
			if (timer >= battle_G_Standby_Time_WaitTo_End) {
				StepNexT(battle_G_Standby_Time_WaitTo_End);
				main.Camera_Animation_CameraSize(battle_G_Standby_Time_End, battle_G_Standby_Camera_Size_Target);
				// The white curve's first key is at the start time plus its offset, and its last
				// is at battle_G_Standby_Time_End. The screen stays clear for the first part of
				// the zoom and whitens only at the end.
				screen_Color_Anim_Alpha = AnimationCurve.Linear(battle_G_Standby_Screen_Color_Alpha_Start_Time + battle_G_Standby_Screen_Color_Alpha_Start_Time_Offset, 0, battle_G_Standby_Time_End, 1);
			}
		} else if (step == battle_G_Step_Standby + 8) {
			TiMerRun();
			if (timer < battle_G_Standby_Time_End) {
				main.Camera_Refresh_CameraSize(timer);
				screen_Color_Sprite.alpha = screen_Color_Anim_Alpha.Evaluate(timer);
			} else {
				StepNexT(0);
				screen_Color_Sprite.alpha = 1;
				// Part G loads part H directly instead of through Chart_Battle_FadeOut, because
				// its whitening is tied to the zoom curve.
				Battle_Scene_Load(Gp.scene_Battle_H, "Battle");
			}
		}

		// ==================== 戦闘H ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_H_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_H_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_H_Step_FadeIn, 0);
			}
		} else if (step == battle_H_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepTO(battle_H_Step_Search, 0);
				screen_Color_Sprite.alpha = 0;

				// ボスが手前へ走って来る（Boss_Update が大きくする）
				boss_Sprite.depth = battle_H_Boss_Depth;
				// The boss is drawn at part H's depth, its run timer is reset, and the run effect
				// and footsteps start with it.
				battle_H_Boss_Appear_Timer = 0;
				boss_Is_Battle_H_Appear = true;
				boss_Effect_Timer = 0;
				boss_Effect_Is_Active = true;

				Sound_Foot_Step_Boss_Activate(sound_Se_Foot_Step_Boss_Volume_A);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		}
		// ---------- 見失って探す ---------- //
		else if (step == battle_H_Step_Search) {
			TiMerRun();
			if (timer >= battle_H_Search_Time_WaitTo_Search) {
				StepTO(battle_H_Step_Search_A, 0);

				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_F_Boss_Stand_C);
				// Chart_Battle_Boss_Stop shows frame 1, and this line replaces it with frame 0.
				// The sprite child's X is reset once the front-run flag is cleared.
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 0);
				boss_Sprite_Is_RunFront = false;
				PosSetX(boss_Obj_Sprite, 0);

				battle_H_Camera_Is_Active = false;
				// The H camera flag is cleared and the camera object's Y is zeroed before the
				// search pans start.
				PosSetY(main.camera_Obj_Object, 0);
				// The search has three camera moves. A and C last battle_H_Search_Time_Search and
				// B lasts battle_H_Search_B_Time_A_To_B, and each is snapped with Camera_Target at
				// its end.
				main.Camera_Animation(battle_H_Search_Time_Search, PSS(battle_H_Search_A_Camera_Pos_X), PSS(battle_H_Search_A_Camera_Pos_Y), battle_H_Search_A_Camera_CameraSize);

				sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);
			}
		} else if (step == battle_H_Step_Search_A) {
			TiMerRun();
			if (timer < battle_H_Search_Time_Search) {
				main.Camera_Refresh(timer);
			} else {
				StepTO(battle_H_Step_Search_B, 0);
				main.Camera_Target();
			}
		} else if (step == battle_H_Step_Search_B) {
			TiMerRun();
			if (timer >= battle_H_Search_B_Time_WaitTo_Search) {
				StepNexT(battle_H_Search_B_Time_WaitTo_Search);
				main.Camera_Animation(battle_H_Search_B_Time_A_To_B, PSS(battle_H_Search_B_Camera_Pos_X), PSS(battle_H_Search_B_Camera_Pos_Y), battle_H_Search_B_Camera_CameraSize);
				sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);
			}
		} else if (step == battle_H_Step_Search_B + 1) {
			TiMerRun();
			if (timer < battle_H_Search_B_Time_A_To_B) {
				main.Camera_Refresh(timer);
			} else {
				StepTO(battle_H_Step_Search_C, 0);
				main.Camera_Target();
			}
		} else if (step == battle_H_Step_Search_C) {
			TiMerRun();
			if (timer >= battle_H_Search_C_Time_WaitTo_Search) {
				StepNexT(battle_H_Search_C_Time_WaitTo_Search);
				main.Camera_Animation(battle_H_Search_Time_Search, PSS(battle_H_Search_C_Camera_Pos_X), PSS(battle_H_Search_C_Camera_Pos_Y), battle_H_Search_C_Camera_CameraSize);

				// 股間に居た
				boss_Penis_Obj.SetActive(true);
				// The object is placed, unrotated and sized for part H. Its swing runs through
				// Chart_Battle_H_Penis_Update from Search_C + 1 onward.
				PosSet(boss_Penis_Obj, PSS(battle_H_Boss_Penis_Obj_Pos_X), PSS(battle_H_Boss_Penis_Obj_Pos_Y));
				AngleSet(boss_Penis_Obj, 0);
				boss_Penis_Sprite.width = battle_H_Boss_Penis_Sprite_Width;
				boss_Penis_Sprite.height = battle_H_Boss_Penis_Sprite_Height;
				PosSet(boss_Penis_Obj_Sprite, PSS(battle_H_Boss_Penis_Sprite_Pos_X), PSS(battle_H_Boss_Penis_Sprite_Pos_Y));
				ScaleSet(boss_Penis_Obj_Sprite, battle_H_Boss_Penis_Sprite_Scale);
				battle_H_boss_Penis_Timer = 0;
				boss_Is_Battle_H_Penis = true;

				sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);
			}
		} else if (step == battle_H_Step_Search_C + 1) {
			TiMerRun();
			Chart_Battle_H_Penis_Update();
			if (timer < battle_H_Search_Time_Search) {
				main.Camera_Refresh(timer);
			} else {
				StepTO(battle_H_Step_End, 0);
				step_Second = 0;
				main.Camera_Target();
				// The white curve's keys run from battle_H_End_Screen_Color_Alpha_Start_Time to
				// the end of the wait plus the zoom. The end beat samples it with its own timer.
				screen_Color_Anim_Alpha = AnimationCurve.Linear(battle_H_End_Screen_Color_Alpha_Start_Time, 0, battle_H_End_Time_WaitTo_End + battle_H_End_Time_End, 1);
			}
		}
		// ---------- 寄って、白く ---------- //
		else if (step == battle_H_Step_End) {
			TiMerRun();
			Chart_Battle_H_Penis_Update();
			// The zoom starts only after battle_H_End_Time_WaitTo_End, so it is sampled at timer −
			// that wait. With a wait of 1 and a timer of 1.4, it is sampled at 0.4.
			if (step_Second == 0) {
				if (timer >= battle_H_End_Time_WaitTo_End) {
					step_Second = 1;
					main.Camera_Animation_CameraSize(battle_H_End_Time_End, battle_H_End_Camera_CameraSize);
				}
			} else {
				main.Camera_Refresh_CameraSize(timer - battle_H_End_Time_WaitTo_End);
			}
			screen_Color_Sprite.alpha = screen_Color_Anim_Alpha.Evaluate(timer);
			if (timer >= battle_H_End_Time_WaitTo_End + battle_H_End_Time_End) {
				StepNexT(0);
				screen_Color_Sprite.alpha = 1;
				// Part H, like G, loads the next part directly once the white reaches 1.
				Battle_Scene_Load(Gp.scene_Battle_I, "Battle");
			}
		}

		// ==================== 戦闘I ==================== //

		// ---------- 開始 - フェードイン ---------- //
		else if (step == battle_I_Step_StartUp) {
			TiMerRun();
			if (timer >= battle_I_StartUp_Time_WaitTo_FadeIn) {
				StepTO(battle_I_Step_FadeIn, 0);
			}
		} else if (step == battle_I_Step_FadeIn) {
			float fade_Alpha = screen_Color_Sprite.alpha - TiMe(fade_Alpha_Speed);
			if (fade_Alpha <= 0) {
				StepTO(battle_I_Step_Boss_Appear, 0);
				screen_Color_Sprite.alpha = 0;

				// Part I's boss enters through the same helper as part F, with I's start spot and
				// sprite offset.
				Chart_Battle_Boss_Run_In(battle_I_Boss_Pos_X_Start, battle_I_Boss_Pos_Y_Start, battle_I_Boss_Obj_Sprite_Pos_Y);
			} else {
				screen_Color_Sprite.alpha = fade_Alpha;
			}
		}
		// ---------- ボス登場 ---------- //
		else if (step == battle_I_Step_Boss_Appear) {
			float boss_Pos_X = PosX(boss_Obj) + TiMe(PSS(boss_Run_Speed));
			if (boss_Pos_X >= PSS(battle_I_Boss_Pos_X_Target)) {
				StepTO(battle_I_Step_Boss_Charge, 0);
				PosSetX(boss_Obj, PSS(battle_I_Boss_Pos_X_Target));
				// Stop is called before Loop for its other effects: it ends the run effect and the
				// footsteps. Loop then restarts the charge set as a cycle.
				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_I_Boss_Charge);
				Chart_Battle_Boss_Loop(boss_SpriteName_Battle_I_Boss_Charge, boss_Sprite_Step_Max_Walk, boss_Sprite_Time_Action_Interval);

				// 股間を突き出す
				boss_Penis_Obj.SetActive(true);
				// The object is placed, angled and sized for the charge pose.
				PosSet(boss_Penis_Obj, PSS(battle_I_Boss_Charge_Penis_Obj_Pos_X), PSS(battle_I_Boss_Charge_Penis_Obj_Pos_Y));
				AngleSet(boss_Penis_Obj, battle_I_Boss_Charge_Penis_Obj_Angle);
				boss_Penis_Sprite.width = battle_I_Boss_Charge_Penis_Sprite_Width;
				boss_Penis_Sprite.height = battle_I_Boss_Charge_Penis_Sprite_Height;
				PosSet(boss_Penis_Obj_Sprite, PSS(battle_I_Boss_Charge_Penis_Sprite_Pos_X), PSS(battle_I_Boss_Charge_Penis_Sprite_Pos_Y));
				ScaleSet(boss_Penis_Obj_Sprite, battle_I_Boss_Charge_Penis_Sprite_Scale);

				sound.Play(sound.se_Strong_Roar, ref sound.volume_Se_Strong_Roar, sound_Se_Strong_Roar_Volume);
			} else {
				PosSetX(boss_Obj, boss_Pos_X);
			}
		} else if (step == battle_I_Step_Boss_Charge) {
			TiMerRun();
			// The charge lasts battle_I_boss_Penis_Time, then the chart parks on the catch gate.
			if (timer >= battle_I_boss_Penis_Time) {
				StepTO(battle_I_Step_Player_Catch, 0);
				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 掴む ---------- //
		else if (step == battle_I_Step_Player_Catch + 1) {
			TiMerRun();
			if (timer >= battle_I_Player_Catch_Time_WaitTo_Catch) {
				// On the grab, the player shows frame 2 at a fixed X. The object is reset to zero
				// angle with the catch size and a separate X and Y scale, and the boss shows frame
				// 0 of damage A.
				StepNexT(battle_I_Player_Catch_Time_WaitTo_Catch);

				player_Step = 2;
				player_SpriteName = player_SpriteName_Battle_I_Catch + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				PosSetX(player_Obj, PSS(battle_I_Player_Catch_Player_Pos_X_Target));

				PosSet(boss_Penis_Obj, PSS(battle_I_Player_Catch_Boss_Penis_Obj_Pos_X), PSS(battle_I_Player_Catch_Boss_Penis_Obj_Pos_Y));
				AngleSet(boss_Penis_Obj, 0);
				boss_Penis_Sprite.width = battle_I_Player_Catch_Boss_Penis_Sprite_Width;
				boss_Penis_Sprite.height = battle_I_Player_Catch_Boss_Penis_Sprite_Height;
				PosSet(boss_Penis_Obj_Sprite, PSS(battle_I_Player_Catch_Boss_Penis_Sprite_Pos_X), PSS(battle_I_Player_Catch_Boss_Penis_Sprite_Pos_Y));
				ScaleSetXY(boss_Penis_Obj_Sprite, battle_I_Player_Catch_Boss_Penis_Sprite_Scale_X, battle_I_Player_Catch_Boss_Penis_Sprite_Scale_Y);

				Chart_Battle_Boss_Stop(boss_SpriteName_Battle_I_Boss_Damage_A);
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, 0);

				PosSetX(main.camera_Obj_Object_pivot, PSS(battle_I_Player_Catch_Camera_Pos_X));
				// The camera jumps to a fixed X and size A at once, then switches to size B when
				// the re-catch beat starts.
				main.camera_Object.orthographicSize = battle_I_Player_Catch_Camera_CameraSize_A;
				main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, 0);

				sound.Play(sound.se_Strong_Catch_Penis, ref sound.volume_Se_Strong_Catch_Penis, sound_Se_Strong_Catch_Penis_Volume);
			}
		} else if (step == battle_I_Step_Player_Catch + 2) {
			TiMerRun();
			if (timer >= battle_I_Player_Catch_Time_WaitTo_ReCatch) {
				StepTO(battle_I_Step_Player_Pull, 0);
				step_Second = 0;

				player_Step = 3;
				player_SpriteName = player_SpriteName_Battle_I_Catch + player_Step + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				main.camera_Object.orthographicSize = battle_I_Player_Catch_Camera_CameraSize_B;

				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 引っ張る（Pull_Number 回。引く間のタップは先行入力） ---------- //
		else if (step == battle_I_Step_Player_Pull + 1) {
			TiMerRun();

			// timer_Fourth paces the boss's struggle frames apart from the pull's timer.
			// step_Fourth % 2 + 1 alternates frames 2 and 1.
			timer_Fourth += Time.deltaTime;
			if (timer_Fourth >= boss_Sprite_Time_Action_Interval) {
				timer_Fourth -= boss_Sprite_Time_Action_Interval;
				step_Fourth++;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, step_Fourth % 2 + 1);
			}

			if (timer < battle_I_Player_Pull_Time_Pull) {
				PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));
				main.Camera_Refresh_PosX(timer);
				main.Camera_Refresh_CameraSize(timer);
				// The stretch is updated during the pull and once more after the snap, so the
				// scale matches the player's final X.
				Chart_Battle_I_Penis_Stretch();
			} else {
				PosSetX(player_Obj, player_Pos_X_Target);
				main.Camera_Target_PosX();
				main.Camera_Target_CameraSize();
				Chart_Battle_I_Penis_Stretch();

				// step_Second is compared here but not raised in this branch. Once it reaches
				// battle_I_Player_Pull_Pull_Number the chart parks on the rotate gate; otherwise
				// it returns to the pull gate.
				if (step_Second >= battle_I_Player_Pull_Pull_Number) {
					StepTO(battle_I_Step_Player_Rotate, 0);
					main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
				} else {
					StepTO(battle_I_Step_Player_Pull, 0);
				}
				// The buffered tap is replayed after the StepTO, so it acts on the gate just
				// entered.
				Chart_Battle_Input_Advance();
			}
		}
		// ---------- 振り回す（タップごとに速く。Rotate_Step_Max 回で投げの門へ、門でも回り続ける） ---------- //
		else if (step == battle_I_Step_Player_Rotate + 1 || step == battle_I_Step_Throw) {
			// step_Third is 1 while a speed-up runs. This branch samples the rate curve with
			// timer_Third, holds the curve's final value once
			// battle_I_Player_Rotate_Time_Accelerate is reached, and sets step_Third back to 0.
			if (step_Third == 1) {
				timer_Third += Time.deltaTime;
				if (timer_Third < battle_I_Player_Rotate_Time_Accelerate) {
					battle_I_Player_Rotate_Time_Rate = battle_I_Player_Rotate_Anim_Time_Rate.Evaluate(timer_Third);
				} else {
					battle_I_Player_Rotate_Time_Rate = battle_I_Player_Rotate_Anim_Time_Rate.Evaluate(battle_I_Player_Rotate_Time_Accelerate);
					step_Third = 0;
				}
			}

			// timer advances by deltaTime times the rate, so a rate of 2 makes one turn take half
			// of battle_I_Player_Rotate_Time in real seconds.
			timer += Time.deltaTime * battle_I_Player_Rotate_Time_Rate;
			if (timer >= battle_I_Player_Rotate_Time) {
				// Subtracting one turn keeps the phase. step_Fourth counts full turns, and each
				// turn adds a small shake and a rotate sound.
				timer -= battle_I_Player_Rotate_Time;
				step_Fourth++;
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);
				sound.Play(sound.se_Strong_Rotate, ref sound.volume_Se_Strong_Rotate, sound_Se_Strong_Rotate_Volume);
			}
			Chart_Battle_I_Rotate_Refresh();

			// The move to the throw gate needs the turn count (step_Second) at or above
			// battle_I_Player_Rotate_Step_Max and no speed-up running. It never fires while step
			// is already the throw gate.
			if (step != battle_I_Step_Throw && step_Second >= battle_I_Player_Rotate_Step_Max && step_Third == 0) {
				// step is assigned directly instead of through StepTO, so timer is left as it is
				// and the swing keeps its phase on the next frame.
				step = battle_I_Step_Throw;
				main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
			}
		}
		// ---------- 投げる ---------- //
		else if (step == battle_I_Step_Throw + 1) {
			TiMerRun();
			// The throw samples every curve for player, boss, ground, camera Y, blast overlay,
			// horizontal lines, depth effects and background shadow with one timer. At the end
			// each is set to its final value.
			Chart_Battle_I_Penis_Update();
			if (timer < battle_I_Throw_Time_Start) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSet(boss_Obj, boss_Anim_Pos_X.Evaluate(timer), boss_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(boss_Obj, boss_Anim_Scale.Evaluate(timer));
				PosSetY(bg_Ground_Obj, bg_Ground_Anim_Pos_Y.Evaluate(timer));
				main.Camera_Refresh_PosY(timer);
				screen_Effect_Blast_Sprite.alpha = screen_Effect_Blast_Anim_Alpha.Evaluate(timer);
				effect_Horizontal_Sprite[0].alpha = effect_Horizontal_Anim_Alpha_1.Evaluate(timer);
				effect_Horizontal_Sprite[1].alpha = effect_Horizontal_Anim_Alpha_2.Evaluate(timer);
				for (int i = 0; i < effect_Depth_Obj.Length; i++) {
					effect_Depth_Sprite_1[i].alpha = effect_Depth_Anim_Alpha_1.Evaluate(timer);
					effect_Depth_Sprite_2[i].alpha = effect_Depth_Anim_Alpha_2.Evaluate(timer);
				}
				bg_Shadow_Sprite.alpha = bg_Shadow_Anim_Alpha.Evaluate(timer);
			} else {
				StepTO(battle_I_Step_Blow, 0);
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSet(boss_Obj, boss_Pos_X_Target, boss_Pos_Y_Target);
				ScaleSet(boss_Obj, boss_Scale_Target);
				PosSetY(bg_Ground_Obj, PSS(battle_I_Throw_Ground_Pos_Y_Target));
				main.Camera_Target_PosY();
				screen_Effect_Blast_Sprite.alpha = 1;
				Effect_Horizontal_Disadbled();
				for (int i = 0; i < effect_Depth_Obj.Length; i++) {
					effect_Depth_Sprite_1[i].alpha = battle_I_Throw_Effect_Depth_Alpha_1;
					effect_Depth_Sprite_2[i].alpha = battle_I_Throw_Effect_Depth_Alpha_2;
				}
				bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_I;
			}
			// The depth effect is synced to the boss on every frame of the throw and blow beats,
			// whichever branch of the beat runs.
			Effect_Depth_Sync_Boss();
		}
		// ---------- 蹴り上げる - 羽ばたいて星になる ---------- //
		else if (step == battle_I_Step_Blow) {
			TiMerRun();
			Chart_Battle_I_Penis_Update();
			if (timer >= battle_I_Blow_Time_WaitTo_Blow) {
				StepNexT(battle_I_Blow_Time_WaitTo_Blow);

				// The kick-up moves the player and the ground over battle_I_Blow_Time_ToBlow. The
				// boss is restarted from fixed start values rather than from where the throw left
				// it.
				player_Pos_X_Standard = PosX(player_Obj);
				player_Pos_Y_Standard = PosY(player_Obj);
				player_Pos_X_Target = PSS(battle_I_Blow_Player_Pos_X_Target);
				player_Pos_Y_Target = PSS(battle_I_Blow_Player_Pos_Y_Target);
				player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_I_Blow_Time_ToBlow, player_Pos_X_Target);
				player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_I_Blow_Time_ToBlow, player_Pos_Y_Target);
				bg_Ground_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(bg_Ground_Obj), battle_I_Blow_Time_ToBlow, PSS(battle_I_Blow_Ground_Pos_Y_Target));

				boss_Pos_X_Standard = PSS(battle_I_Blow_Boss_Pos_X_Start);
				boss_Pos_Y_Standard = PSS(battle_I_Blow_Boss_Pos_Y_Start);
				PosSet(boss_Obj, boss_Pos_X_Standard, boss_Pos_Y_Standard);
				ScaleSet(boss_Obj, battle_I_Blow_Boss_Scale_Start);
				PosSet(boss_Penis_Obj, PSS(battle_I_Boss_Penis_Obj_Pos_X), PSS(battle_I_Boss_Penis_Obj_Pos_Y));
				boss_Penis_Sprite.width = battle_I_Boss_Penis_Sprite_Width;
				boss_Penis_Sprite.height = battle_I_Boss_Penis_Sprite_Height;
				ScaleSet(boss_Penis_Obj_Sprite, battle_I_Boss_Penis_Sprite_Scale);

				main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Battle_Player_Blow_Hit, PosX(boss_Obj), PosY(boss_Obj));
				main.Camera_Shake(main.camera_Shake_Distance_4, main.camera_Shake_Number_2, main.camera_Shake_Angle_2);
				Color_Activate();

				sound.Play(sound.se_Player_Blow_Hit, ref sound.volume_Se_Player_Blow_Hit, sound_Se_Player_Blow_Hit_Volume);
			}
			Effect_Depth_Sync_Boss();
		} else if (step == battle_I_Step_Blow + 1) {
			TiMerRun();
			Chart_Battle_I_Penis_Update();
			if (timer < battle_I_Blow_Time_ToBlow) {
				PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
				PosSetY(bg_Ground_Obj, bg_Ground_Anim_Pos_Y.Evaluate(timer));
				// The boss's flight is its start spot plus shape-curve offsets for X and Y,
				// sampled with the same timer as the player.
				PosSet(boss_Obj, boss_Pos_X_Standard + PSS(battle_I_Blow_Anim_Boss_Pos_X.Evaluate(timer)), boss_Pos_Y_Standard + PSS(battle_I_Blow_Anim_Boss_Pos_Y.Evaluate(timer)));
			} else {
				StepNexT(battle_I_Blow_Time_ToBlow);
				step_Second = 0;
				PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
				PosSetY(bg_Ground_Obj, PSS(battle_I_Blow_Ground_Pos_Y_Target));

				// 羽ばたく（Boss_Update がコマを送る）
				boss_SpriteName = boss_SpriteName_Battle_I_Boss_Blow;
				// The flutter starts on frame 2 with its timer cleared.
				boss_Sprite_Step = 2;
				boss_Sprite_Timer = 0;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				boss_Sprite_Is_Blow = true;

				Sound_Cockpit_Flutter_Activate(sound_Cockpit_Flutter_Volume_A);
			}
			Effect_Depth_Sync_Boss();
		} else if (step == battle_I_Step_Blow + 2) {
			TiMerRun();
			Chart_Battle_I_Penis_Update();
			// Each battle_I_Blow_Time_Boss_Flutter counts one flutter. After
			// battle_I_Blow_Boss_Flutter_Number of them, the fly-away curves for the boss,
			// borders, depth effects and background are built.
			if (timer >= battle_I_Blow_Time_Boss_Flutter) {
				timer -= battle_I_Blow_Time_Boss_Flutter;
				step_Second++;
				if (step_Second >= battle_I_Blow_Boss_Flutter_Number) {
					StepNexT(0);

					boss_Pos_X_Standard = PosX(boss_Obj);
					boss_Pos_Y_Standard = PosY(boss_Obj);
					boss_Scale_Standard = ScaleX(boss_Obj);
					boss_Pos_X_Target = PSS(battle_I_Blow_End_Boss_Pos_X_Target);
					boss_Pos_Y_Target = PSS(battle_I_Blow_End_Boss_Pos_Y_Target);
					boss_Scale_Target = battle_I_Blow_End_Boss_Scale_Target;
					boss_Anim_Pos_X = AnimationCurve.Linear(0, boss_Pos_X_Standard, battle_I_Blow_Time_End, boss_Pos_X_Target);
					boss_Anim_Pos_Y = AnimationCurve.Linear(0, boss_Pos_Y_Standard, battle_I_Blow_Time_End, boss_Pos_Y_Target);
					boss_Anim_Scale = AnimationCurve.Linear(0, boss_Scale_Standard, battle_I_Blow_Time_End, boss_Scale_Target);

					// The border curve starts from the left border's alpha, and the end beat
					// applies that one curve to both horizontal borders.
					screen_Border_Anim_Alpha_Horizontal = AnimationCurve.Linear(0, screen_Border_Sprite_Horizontal_Left.alpha, battle_I_Blow_Time_End, battle_I_Blow_End_screen_Border_Alpha);
					effect_Depth_Anim_Alpha_1 = AnimationCurve.Linear(0, battle_I_Throw_Effect_Depth_Alpha_1, battle_I_Blow_Time_End, battle_I_Blow_End_Effect_Depth_Alpha_1);
					effect_Depth_Anim_Alpha_2 = AnimationCurve.Linear(0, battle_I_Throw_Effect_Depth_Alpha_2, battle_I_Blow_Time_End, battle_I_Blow_End_Effect_Depth_Alpha_2);
					// The background colour is animated as three separate channel curves. The end
					// beat recombines them with alpha fixed at 1.
					bg_Color_Anim_Color_R = AnimationCurve.Linear(0, bg_Color_Sprite.color.r, battle_I_Blow_Time_End, battle_I_Blow_End_Bg_Color.r);
					bg_Color_Anim_Color_G = AnimationCurve.Linear(0, bg_Color_Sprite.color.g, battle_I_Blow_Time_End, battle_I_Blow_End_Bg_Color.g);
					bg_Color_Anim_Color_B = AnimationCurve.Linear(0, bg_Color_Sprite.color.b, battle_I_Blow_Time_End, battle_I_Blow_End_Bg_Color.b);

					sound.Play(sound.se_Strong_To_Sky, ref sound.volume_Se_Strong_To_Sky, sound_Se_Strong_To_Sky_Volume);
				}
			}
			Effect_Depth_Sync_Boss();
		} else if (step == battle_I_Step_Blow + 3) {
			TiMerRun();
			Chart_Battle_I_Penis_Update();
			if (timer < battle_I_Blow_Time_End) {
				PosSet(boss_Obj, boss_Anim_Pos_X.Evaluate(timer), boss_Anim_Pos_Y.Evaluate(timer));
				ScaleSet(boss_Obj, boss_Anim_Scale.Evaluate(timer));
				screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Anim_Alpha_Horizontal.Evaluate(timer);
				screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Anim_Alpha_Horizontal.Evaluate(timer);
				for (int i = 0; i < effect_Depth_Obj.Length; i++) {
					effect_Depth_Sprite_1[i].alpha = effect_Depth_Anim_Alpha_1.Evaluate(timer);
					effect_Depth_Sprite_2[i].alpha = effect_Depth_Anim_Alpha_2.Evaluate(timer);
				}
				bg_Color_Sprite.color = new Color(bg_Color_Anim_Color_R.Evaluate(timer), bg_Color_Anim_Color_G.Evaluate(timer), bg_Color_Anim_Color_B.Evaluate(timer), 1);
			} else {
				StepNexT(battle_I_Blow_Time_End);
				PosSet(boss_Obj, boss_Pos_X_Target, boss_Pos_Y_Target);
				ScaleSet(boss_Obj, boss_Scale_Target);
				bg_Color_Sprite.color = battle_I_Blow_End_Bg_Color;

				// 星になる
				boss_Sprite_Is_Blow = false;
				// When the fly-away ends, the flutter and swing flags are cleared, the object is
				// hidden and the boss switches to frame 1 of the star set.
				boss_Is_Battle_I_Penis = false;
				boss_Penis_Obj.SetActive(false);
				boss_SpriteName = boss_SpriteName_Battle_I_Boss_Star;
				boss_Sprite_Step = 1;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				sound_Cockpit_Flutter_Is_Active = false;

				sound.Play(sound.se_Strong_Star, ref sound.volume_Se_Strong_Star, sound_Se_Strong_Star_Volume);
			}
			Effect_Depth_Sync_Boss();
		} else if (step == battle_I_Step_Blow + 4) {
			TiMerRun();
			// Star frames advance each interval up to boss_Sprite_Step_Max_Walk. On the following
			// step the boss is hidden and the star object takes its place.
			if (timer >= battle_I_Blow_End_Boss_Star_Action_Interval) {
				timer -= battle_I_Blow_End_Boss_Star_Action_Interval;
				boss_Sprite_Step++;
				if (boss_Sprite_Step <= boss_Sprite_Step_Max_Walk) {
					SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				} else {
					StepNexT(0);
					timer_Third = 0;
					boss_Obj.SetActive(false);

					boss_Star_Obj.SetActive(true);
					// The boss's position is read after it has been hidden, so the star appears
					// exactly where the boss was.
					PosSet(boss_Star_Obj, PosX(boss_Obj), PosY(boss_Obj));
					SpriteRefresh(ref boss_Star_Sprite, boss_Star_SpriteName, 1);
					// One full turn, from 0 to 360 degrees, over
					// battle_I_Blow_End_Time_Boss_Star_Rotate. Afterwards the angle is reset to 0
					// and the star shows frame 2.
					boss_Star_Anim_Angle = AnimationCurve.Linear(0, 0, battle_I_Blow_End_Time_Boss_Star_Rotate, 360);

					sound.Play(sound.se_Star, ref sound.volume_Se_Star, sound_Se_Star_Volume);
				}
			}
		} else if (step == battle_I_Step_Blow + 5) {
			TiMerRun();
			if (timer < battle_I_Blow_End_Time_Boss_Star_Rotate) {
				AngleSet(boss_Star_Obj, boss_Star_Anim_Angle.Evaluate(timer));
			} else {
				StepNexT(battle_I_Blow_End_Time_Boss_Star_Rotate);
				AngleSet(boss_Star_Obj, 0);
				SpriteRefresh(ref boss_Star_Sprite, boss_Star_SpriteName, 2);
			}
		} else if (step == battle_I_Step_Blow + 6) {
			TiMerRun();
			if (timer >= battle_I_Blow_End_Time_WaitTo_Fireworks) {
				StepTO(battle_I_Step_Fireworks, 0);
				step_Second = 0;
				boss_Star_Obj.SetActive(false);
				Chart_Battle_I_Fireworks_Init();
			}
		}
		// ---------- 花火 ---------- //
		else if (step == battle_I_Step_Fireworks) {
			TiMerRun();

			// The white cover that Chart_Battle_I_Fireworks_Init turned on fades by its own speed
			// on every frame of this beat and is held at 0 once it gets there.
			float screen_Color_Alpha = screen_Color_Sprite.alpha - TiMe(battle_I_Fireworks_Screen_Color_Alpha_Speed);
			if (screen_Color_Alpha <= 0) {
				screen_Color_Alpha = 0;
			}
			screen_Color_Sprite.alpha = screen_Color_Alpha;

			// 火花が散る
			if (timer < battle_I_Fireworks_Time_AnimationCurve) {
				// Each spark is placed at the launch point plus its curve's fraction of the way to
				// its target. With a launch X of 0, a target of 200 and a curve value of 0.25, the
				// X is PSS(50).
				for (int i = 0; i < fireworks_Obj.Length && i < battle_I_Fireworks_Pos_X_Target.Length; i++) {
					PosSet(fireworks_Obj[i],
						PSS(battle_I_Fireworks_Pos_X_Standard + (battle_I_Fireworks_Pos_X_Target[i] - battle_I_Fireworks_Pos_X_Standard) * battle_I_Fireworks_Anim_Pos_X[i].Evaluate(timer)),
						PSS(battle_I_Fireworks_Pos_Y_Standard + (battle_I_Fireworks_Pos_Y_Target[i] - battle_I_Fireworks_Pos_Y_Standard) * battle_I_Fireworks_Anim_Pos_Y[i].Evaluate(timer)));
				}
				fireworks_Scale_Min = fireworks_Anim_Scale_Min.Evaluate(timer);
				fireworks_Scale_Max = fireworks_Anim_Scale_Max.Evaluate(timer);
				fireworks_light_Sprite.alpha = fireworks_Light_Anim_Alpha.Evaluate(timer);
			}

			// 花が開く
			if (step_Second == 0) {
				// The flower turns on once timer passes battle_I_Fireworks_Time_ToFlower. From
				// then on its alpha follows a curve whose keys use the same timer.
				if (timer >= battle_I_Fireworks_Time_ToFlower) {
					step_Second = 1;
					flower_Obj.SetActive(true);
					sound.Play(sound.se_Fireworks_Starry, ref sound.volume_Se_Fireworks_Starry, sound_Se_Fireworks_Starry_Volume);
				}
			} else {
				flower_Alpha = fireworks_Flower_Anim_Alpha.Evaluate(timer);
				if (timer >= battle_I_Fireworks_Time_ToFlower + battle_I_Fireworks_Time_Flower) {
					StepNexT(battle_I_Fireworks_Time_ToFlower + battle_I_Fireworks_Time_Flower);
					// The fade-away starts from the flower's current alpha and reaches 0 over
					// battle_I_Fireworks_Time_Disappear.
					fireworks_Flower_Anim_Alpha = AnimationCurve.Linear(0, flower_Alpha, battle_I_Fireworks_Time_Disappear, 0);
					sound.Play(sound.se_Fireworks_Starry_End, ref sound.volume_Se_Fireworks_Starry_End, sound_Se_Fireworks_Starry_End_Volume);
				}
			}
		} else if (step == battle_I_Step_Fireworks + 1) {
			TiMerRun();
			if (timer < battle_I_Fireworks_Time_Disappear) {
				flower_Alpha = fireworks_Flower_Anim_Alpha.Evaluate(timer);
				for (int i = 0; i < fireworks_Obj.Length; i++) {
					PosAddY(fireworks_Obj[i], -TiMe(PSS(battle_I_Fireworks_Fireworks_Down_Speed)));
					// Sparks fall and fade together. Alpha is 1 − timer / the disappear time, so
					// halfway through it is 0.5.
					fireworks_Sprite[i].alpha = 1 - timer / battle_I_Fireworks_Time_Disappear;
				}
			} else {
				StepNexT(battle_I_Fireworks_Time_Disappear);
				fireworks_Is_Active = false;
				fireworks_Set_Obj.SetActive(false);

				// The ship appears once the fireworks are put away.
				bg_Ship_A_Obj.SetActive(true);
				Bg_Ship_A_Activate();
			}
		} else if (step == battle_I_Step_Fireworks + 2) {
			TiMerRun();
			if (timer >= battle_I_Fireworks_Time_End) {
				StepTO(battle_I_Step_End, 0);
			}
		}
		// ---------- 終わり：暗転して船の甲板へ ---------- //
		else if (step == battle_I_Step_End) {
			TiMerRun();
			if (timer >= battle_I_End_Time) {
				StepNexT(battle_I_End_Time);
				main.fade_Obj.SetActive(true);
				// The black fade sprite starts fully clear, and touch on the UI is switched off
				// for the closing.
				main.fade_Sprite.color = new Color(0, 0, 0, 0);
				main.is_CanTouchUI = false;

				// Both boss BGM loops fade out over 1 / battle_I_End_Fade_Alpha_Speed, so a speed
				// of 2 gives 0.5.
				sound.Fade_Activate(ref sound.isFade_Bgm_Boss_Loop_A, 1 / battle_I_End_Fade_Alpha_Speed, sound.bgm_Boss_Loop_A.volume, 0, ref sound.timer_Bgm_Boss_Loop_A, ref sound.time_Bgm_Boss_Loop_A, ref sound.anim_Bgm_Boss_Loop_A);
				sound.Fade_Activate(ref sound.isFade_Bgm_Boss_Loop_B, 1 / battle_I_End_Fade_Alpha_Speed, sound.bgm_Boss_Loop_B.volume, 0, ref sound.timer_Bgm_Boss_Loop_B, ref sound.time_Bgm_Boss_Loop_B, ref sound.anim_Bgm_Boss_Loop_B);
			}
		} else if (step == battle_I_Step_End + 1) {
			// The closing fade rises on main's black fade sprite, not on the white screen cover.
			// At 1 the chart leaves the battle for the Deck scene.
			float fade_Alpha = main.fade_Sprite.alpha + TiMe(battle_I_End_Fade_Alpha_Speed);
			if (fade_Alpha >= 1) {
				StepNexT(0);
				main.fade_Sprite.alpha = 1;

				Battle_Scene_Load(Gp.scene_Deck_B, "Deck");
			} else {
				main.fade_Sprite.alpha = fade_Alpha;
			}
		}
	}

	// ==================== チャートの部品 ==================== //

	// 走りながら次のタップを待つ（戦闘A・B）。Direction は走りの土煙・揺れ・弾の向き
	private void Chart_Battle_Run (int Direction, string SpriteName) {
		// This restarts the running cycle from frame 1 with the run step count and frame time. It
		// then re-anchors everything that follows the player: the shadow is reparented, the
		// standard position and the bullet Y are read now, and flutter, side dust, footsteps and
		// the bullet all start in Direction.
		player_SpriteName = SpriteName;
		player_Sprite_Step = 1;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Run;
		player_Sprite_Timer = 0;
		player_Sprite_Time = player_Sprite_Time_Run;
		SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

		ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
		// The shadow's X offset takes its sign from Direction, so it sits on opposite sides for
		// Gp.right and Gp.left.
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
		// Shows frame group 3 of the move and builds the landing arc from the player's current
		// spot to the given landing spot. It uses part A's landing duration for both parts.
		player_Step = 3;
		player_SpriteName = SpriteName + player_Step + "_";
		SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

		player_Pos_X_Standard = PosX(player_Obj);
		player_Pos_Y_Standard = PosY(player_Obj);
		player_Pos_X_Target = PSS(Pos_X);
		player_Pos_Y_Target = PSS(Pos_Y);
		player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Landing, player_Pos_X_Target);
		player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Landing, player_Pos_Y_Target);

		// Setting the angle to 0 here undoes the tilt applied on the hit.
		AngleSet(main.camera_Obj_Object_pivot, 0);
	}

	// 着地した（戦闘A・B）：また走りながら待つ
	private void Chart_Battle_Landed (int Direction, string SpriteName) {
		// A jump effect is played at the player's feet, scaled by the player's Y scale, with the
		// landing sound. Chart_Battle_Run then sets up the next wait.
		main.Effect_Activate(main.effect_Number_Battle_Player_Jump, main.effect_State_Battle_Player_Jump,
			PosX(player_Obj), PosY(player_Obj) + PSS(player_Effect_Run_Side_Pos_Y) * ScaleY(player_Obj), 0, ScaleX(player_Obj));
		sound.Play(sound.se_Landing, ref sound.volume_Se_Landing, sound_Se_Landing_Volume);

		Chart_Battle_Run(Direction, SpriteName);
	}

	// 敵を吹き飛ばす（Enemy_Update が飛ばす）
	private void Chart_Battle_Enemy_Blow (string SpriteName, int Direction) {
		// The blow sprite starts on frame 1 and the enemy shadow is hidden. The blow timer and
		// flag are set last.
		SpriteRefresh(ref enemy_Sprite[0], SpriteName, 1);
		shadow_Obj_Enemy.SetActive(false);

		// Horizontal speed is the standard speed times Direction, so Gp.left and Gp.right send the
		// enemy to opposite sides.
		enemy_Blow_Speed_X = enemy_Blow_Speed_X_Standard * Direction;
		// Vertical speed is random between the min and max. Callers that want a fixed launch
		// overwrite it afterwards.
		enemy_Blow_Speed_Y = Random.Range(enemy_Blow_Speed_Y_Min, enemy_Blow_Speed_Y_Max);
		enemy_Blow_Timer = 0;
		enemy_Blow_Is_Blow = true;

		sound.Play(sound.se_Hit_Blow, ref sound.volume_Se_Hit_Blow, sound_Se_Hit_Blow_Volume);
	}

	// 跳躍中の見た目（戦闘C。Input_Began が作ったアニメを当てる）
	private void Chart_Battle_C_Jump_Refresh (float Timer) {
		// All curves are sampled with one Timer, so one call keeps the player, the shadow, the
		// depth effect, the borders, the background, the ground and the camera in step.
		PosSet(player_Obj, player_Anim_Pos_X.Evaluate(Timer), player_Anim_Pos_Y.Evaluate(Timer));
		ScaleSet(player_Obj, player_Anim_Scale.Evaluate(Timer));
		shadow_Sprite_Player_Common.alpha = shadow_Player_Anim_Alpha.Evaluate(Timer);

		PosSetY(effect_Depth_Obj_Pack, effect_Depth_Anim_Pos_Y.Evaluate(Timer));
		for (int i = 0; i < effect_Depth_Obj.Length; i++) {
			effect_Depth_Sprite_1[i].alpha = effect_Depth_Anim_Alpha_1.Evaluate(Timer);
			effect_Depth_Sprite_2[i].alpha = effect_Depth_Anim_Alpha_2.Evaluate(Timer);
		}

		// The horizontal and vertical borders share one colour value but take their alphas from
		// separate curves.
		float border_Color = screen_Border_Anim_Color.Evaluate(Timer);
		SpriteColor(ref screen_Border_Sprite_Horizontal_Left, border_Color, screen_Border_Anim_Alpha_Horizontal.Evaluate(Timer));
		SpriteColor(ref screen_Border_Sprite_Horizontal_Right, border_Color, screen_Border_Anim_Alpha_Horizontal.Evaluate(Timer));
		SpriteColor(ref screen_Border_Sprite_Vertical_Top, border_Color, screen_Border_Anim_Alpha_Vertical.Evaluate(Timer));
		SpriteColor(ref screen_Border_Sprite_Vertical_Bottom, border_Color, screen_Border_Anim_Alpha_Vertical.Evaluate(Timer));

		bg_Color_Sprite.color = new Color(bg_Color_Anim_Color_R.Evaluate(Timer), bg_Color_Anim_Color_G.Evaluate(Timer), bg_Color_Anim_Color_B.Evaluate(Timer), 1);
		PosSetY(bg_Ground_Obj, bg_Ground_Anim_Pos_Y.Evaluate(Timer));

		main.Camera_Refresh_Angle(Timer);
		main.Camera_Refresh_CameraSize(Timer);
	}

	// ボスが左から走って来る（戦闘F・I）
	private void Chart_Battle_Boss_Run_In (float Pos_X, float Pos_Y, float Obj_Sprite_Pos_Y) {
		boss_Obj.SetActive(true);
		ParentSet(boss_Obj, object_Obj);
		PosSet(boss_Obj, PSS(Pos_X), PSS(Pos_Y));
		PosSet(boss_Obj_Sprite, 0, PSS(Obj_Sprite_Pos_Y));
		AngleSet(boss_Obj, 0);
		ScaleSet(boss_Obj, battle_F_Object_Scale);
		boss_Sprite.alpha = 1;
		boss_Sprite_Is_RunFront = false;
		// The run loop uses part F's run sprite set in both parts.
		Chart_Battle_Boss_Loop(boss_SpriteName_Battle_F_Boss_Run, boss_Sprite_Step_Max_Run, boss_Sprite_Time_Run);
		// The player is moved in front before the boss arrives.
		Player_Depth(player_Depth_Front);

		shadow_Obj_Boss.SetActive(true);
		ParentSet(shadow_Obj_Boss, boss_Obj_Sprite);
		ScaleSet(shadow_Obj_Boss, 1);
		// The boss shadow is placed under the sprite child with a fixed offset and size, and given
		// the usual alpha.
		main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, 0, -PSS(12), 198, 42);
		shadow_Sprite_Boss.alpha = shadow_Alpha;

		main.Effect_Activate(main.effect_Number_Battle_Player_Jump, main.effect_State_Battle_Boss_Start_Run,
			PosX(boss_Obj) + PSS(boss_Effect_Start_Run_Pos_X), PosY(boss_Obj) + boss_Effect_Start_Run_Pos_Y, 0, ScaleX(boss_Obj));
		boss_Effect_Timer = 0;
		boss_Effect_Is_Active = true;

		Sound_Foot_Step_Boss_Activate(sound_Se_Foot_Step_Boss_Volume_B);
	}

	// ボスを止めて、技の 1 コマ目にする
	private void Chart_Battle_Boss_Stop (string SpriteName) {
		// Turns off the boss's looping, its run effect and the footsteps, then shows frame 1 of
		// SpriteName. Any further frames are picked by the chart's own SpriteRefresh calls.
		boss_Sprite_Is_Active = false;
		boss_Effect_Is_Active = false;
		Sound_Foot_Step_Disadbled();

		boss_SpriteName = SpriteName;
		boss_Sprite_Step = 1;
		SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
	}

	// ボスのコマ送りを繰り返す
	private void Chart_Battle_Boss_Loop (string SpriteName, int Step_Max, float Time) {
		// Sets up a looping boss sprite: it starts at frame 1 with the given step count and frame
		// time, and boss_Sprite_Is_Active is raised last.
		boss_SpriteName = SpriteName;
		boss_Sprite_Step = 1;
		boss_Sprite_Step_Max = Step_Max;
		boss_Sprite_Timer = 0;
		boss_Sprite_Time = Time;
		SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
		boss_Sprite_Is_Active = true;
	}

	// プレイヤーを 1 コマで止める
	private void Chart_Battle_Player_Sprite (string SpriteName, int Step) {
		// Clears player_Sprite_Is_Active and shows Step directly. player_Sprite_Step is not
		// changed, so a later loop starts from whatever value it already had.
		player_Sprite_Is_Active = false;
		player_SpriteName = SpriteName;
		SpriteRefresh(ref player_Sprite, player_SpriteName, Step);
	}

	// 構えに戻る（戦闘F）
	private void Chart_Battle_F_Player_Standby () {
		// Loops the part F stance from frame 1 with the standard step count and frame time.
		player_SpriteName = player_SpriteName_Battle_F_Player_Standby;
		player_Sprite_Step = 1;
		player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
		player_Sprite_Timer = 0;
		player_Sprite_Time = player_Sprite_Time_Standard;
		SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
		player_Sprite_Is_Active = true;
	}

	// 頭突きを受け止める（戦闘F）
	private void Chart_Battle_F_Heading (float Effect_Pos_X_Offset, float Effect_Pos_Y_Offset, string SpriteName, int Step_Start, float Distance, float Time_Back) {
		// The boss swings on frame 2. The player holds the block pose at Step_Start while a
		// push-back curve moves the player Distance from the current X over Time_Back.
		SpriteRefresh(ref boss_Sprite, boss_SpriteName, 2);

		Chart_Battle_Player_Sprite(SpriteName, Step_Start);
		player_Pos_X_Standard = PosX(player_Obj);
		player_Pos_Y_Standard = PosY(player_Obj);
		// The target is relative, so each head-butt pushes the player a further Distance from
		// wherever the player stands.
		player_Pos_X_Target = player_Pos_X_Standard + PSS(Distance);
		player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, Time_Back, player_Pos_X_Target);

		main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_B,
			PosX(boss_Obj) + PSS(Effect_Pos_X_Offset), PosY(boss_Obj) + PSS(Effect_Pos_Y_Offset));
		main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

		sound.Play(sound.se_Block_Attack, ref sound.volume_Se_Block_Attack, sound_Se_Block_Attack_Volume);
		sound.Play(sound.se_Hit_Strong_Head, ref sound.volume_Se_Hit_Strong_Head, sound_Se_Hit_Strong_Head_Volume_A);
	}

	// 受け止めたまま押し下がる（戦闘F）
	private void Chart_Battle_F_Player_Back (string SpriteName, int Step_Start, int Step_End, float Time_Back, AnimationCurve Anim_Pos_Y) {
		// X follows the push curve, and Y is the standing line plus the given shape curve. Both
		// are sampled with the beat's timer.
		PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Pos_Y_Standard + PSS(Anim_Pos_Y.Evaluate(timer)));

		// The push frames are spread over Time_Back. With Step_Start 2, Step_End 4 and a Time_Back
		// of 0.6, each frame lasts 0.2, and a timer of 0.5 gives 2 + (int)(3 × 0.5 / 0.6) = 4. The
		// result is capped at Step_End.
		int player_Sprite_Step_Back = Step_Start + (int)((Step_End - Step_Start + 1) * timer / Time_Back);
		if (player_Sprite_Step_Back > Step_End) {
			player_Sprite_Step_Back = Step_End;
		}
		SpriteRefresh(ref player_Sprite, SpriteName, player_Sprite_Step_Back);
	}

	// ボスが前へ出る（戦闘F）
	private void Chart_Battle_F_Boss_Forward (float Time, float Pos_X_Target, float Camera_Pos_X_Target) {
		// The boss walks from its current X to a fixed target while the camera pans on the same
		// Time, using the boss run loop and one heavy footstep.
		boss_Pos_X_Standard = PosX(boss_Obj);
		boss_Pos_X_Target = PSS(Pos_X_Target);
		boss_Anim_Pos_X = AnimationCurve.Linear(0, boss_Pos_X_Standard, Time, boss_Pos_X_Target);
		main.Camera_Animation_PosX(Time, PSS(Camera_Pos_X_Target));

		Chart_Battle_Boss_Loop(boss_SpriteName_Battle_F_Boss_Run, boss_Sprite_Step_Max_Run, boss_Sprite_Time_Run);
		sound.Play(sound.se_Strong_Foot_Step, ref sound.volume_Se_Strong_Foot_Step, sound_Se_Foot_Step_Boss_Volume_B);
	}

	// 連打の一撃（戦闘F。門の +1 で当て、+2 で戻し、+3 で構えて次の門へ）
	private void Chart_Battle_F_Player_Attack (string SpriteName, float Effect_Pos_X_Offset, float Effect_Pos_Y_Offset, int Step_Next) {
		// One attack takes three waits of battle_F_Player_Combo_Attack_Time_Action_Interval: the
		// hit, the recovery frame, and the return to the stance. With an interval of 0.05, one
		// tap's attack lasts 0.15.
		TiMerRun();
		if (timer >= battle_F_Player_Combo_Attack_Time_Action_Interval) {
			// Step_Next − 9 and Step_Next − 8 are the move's +1 and +2 steps only when consecutive
			// gates are ten apart. Any other step in the range, the +3 step included, takes the
			// else branch and moves on to Step_Next.
			if (step == Step_Next - 9) {
				StepNexT(battle_F_Player_Combo_Attack_Time_Action_Interval);
				timer_Second = 0;

				player_SpriteName = SpriteName + 2 + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

				main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A,
					PosX(player_Obj) + PSS(Effect_Pos_X_Offset), PosY(player_Obj) + PSS(Effect_Pos_Y_Offset));
				main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);

				// Each hit raises step_Fourth, which alternates the boss's frames 2 and 1 and
				// picks the next sound in the three-sound cycle.
				step_Fourth++;
				SpriteRefresh(ref boss_Sprite, boss_SpriteName, step_Fourth % 2 + 1);
				Chart_Battle_Sound_Hit_Small();
			} else if (step == Step_Next - 8) {
				StepNexT(battle_F_Player_Combo_Attack_Time_Action_Interval);

				player_SpriteName = SpriteName + 3 + "_";
				SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
			} else {
				// The next gate is entered before the stance is shown and before any buffered tap
				// is replayed, so a replayed tap starts the next move at once.
				StepTO(Step_Next, 0);
				Chart_Battle_F_Player_Standby();
				Chart_Battle_Input_Advance();
			}
		}
	}

	// 技の間に先行入力があれば、次の門もそのまま開ける（戦闘F・I）。タッチの輪は描き直さない
	private void Chart_Battle_Input_Advance () {
		// Only acts when a tap was buffered. Gp.is_UI is cleared for the call and then restored,
		// so Input_Began sees false and the global flag is unchanged afterwards.
		if (player_IsInputAdvance) {
			bool is_UI = Gp.is_UI;
			Gp.is_UI = false;
			Input_Began();
			Gp.is_UI = is_UI;
		}
	}

	// 股間が揺れる（戦闘H）
	private void Chart_Battle_H_Penis_Update () {
		// The swing advances only while boss_Is_Battle_H_Penis is set. The timer is passed through
		// TimerReturn with battle_H_boss_Penis_Time before the angle curve is sampled.
		if (boss_Is_Battle_H_Penis) {
			battle_H_boss_Penis_Timer += Time.deltaTime;
			TimerReturn(ref battle_H_boss_Penis_Timer, battle_H_boss_Penis_Time);
			AngleSet(boss_Penis_Obj, battle_H_Boss_Penis_Anim_Angle.Evaluate(battle_H_boss_Penis_Timer));
		}
	}

	// 股間がはためく（戦闘I）
	private void Chart_Battle_I_Penis_Update () {
		if (boss_Is_Battle_I_Penis) {
			battle_I_boss_Penis_Timer += Time.deltaTime;
			TimerReturn(ref battle_I_boss_Penis_Timer, battle_I_boss_Penis_Time);
			AngleSet(boss_Penis_Obj, battle_I_Blow_Boss_Penis_Anim_Angle.Evaluate(battle_I_boss_Penis_Timer));
		}
	}

	// 掴んだ股間が、離れた分だけ伸びる（戦闘I）
	private void Chart_Battle_I_Penis_Stretch () {
		// X scale grows with the pull. With the boss at X 0, a catch target of 100 after PSS, and
		// the player pulled to 150, the scale is 1.5 times the catch scale; at the catch target it
		// equals the catch scale.
		ScaleSetX(boss_Penis_Obj_Sprite, battle_I_Player_Catch_Boss_Penis_Sprite_Scale_X * (PosX(player_Obj) - PosX(boss_Obj)) / (PSS(battle_I_Player_Catch_Player_Pos_X_Target) - PosX(boss_Obj)));
	}

	// 振り回す絵（戦闘I。timer は一回りの中の時間）
	private void Chart_Battle_I_Rotate_Refresh () {
		// rotate_Rate is the fraction of one turn done. With battle_I_Player_Rotate_Time 0.4 and a
		// timer of 0.1 it is 0.25: angle 90, and with 8 sprite steps the frame is (int)2 + 1 = 3.
		// Both fighters show the same frame number.
		float rotate_Rate = timer / battle_I_Player_Rotate_Time;

		player_Step = (int)(rotate_Rate * battle_I_Player_Rotate_Sprite_Step_Max) + 1;
		SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);
		boss_Sprite_Step = player_Step;
		SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);

		AngleSet(player_Penis_Obj, 360 * rotate_Rate);
		PosSetX(player_Penis_Obj_Sprite, PSS(battle_I_Player_Rotate_Anim_Penis_Pos_X.Evaluate(timer)));
		ScaleSetX(player_Penis_Obj_Sprite, 1 + battle_I_Player_Rotate_Anim_Penis_Scale.Evaluate(timer));
		AngleSet(player_Penis_Obj_Sprite, battle_I_Player_Rotate_Anim_Penis_Angle.Evaluate(timer));

		PosSet(boss_Obj, PSS(battle_I_Player_Rotate_Boss_Pos_X + battle_I_Player_Rotate_Anim_Boss_Pos_X.Evaluate(timer)), PSS(battle_I_Player_Rotate_Boss_Pos_Y + battle_I_Player_Rotate_Anim_Boss_Pos_Y.Evaluate(timer)));
		ScaleSet(boss_Obj, battle_F_Object_Scale + battle_I_Player_Rotate_Anim_Boss_Scale.Evaluate(timer));

		// The camera's Y bobs around its stored standard Y by a curve sampled with the in-turn
		// timer.
		PosSetY(main.camera_Obj_Object_pivot, main.camera_Object_Pos_Y_Standard + PSS(battle_I_Player_Rotate_Anim_Camera_Pos_Y.Evaluate(timer)));

		// 半周ごとに前後が入れ替わる
		if (rotate_Rate < 0.5f) {
			// Below half a turn the A depths are used, and from half onward the B depths.
			player_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_A_Player;
			player_Penis_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_A_Penis;
			boss_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_A_Boss;
		} else {
			player_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_B_Player;
			player_Penis_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_B_Penis;
			boss_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_B_Boss;
		}
	}

	// 花火を上げる（戦闘I）
	private void Chart_Battle_I_Fireworks_Init () {
		// The four per-firework arrays are rebuilt from 23 per-letter constants, in the order A to
		// W, so index i in each array belongs to the same firework.
		battle_I_Fireworks_Pos_X_Target = new float[] { battle_I_Fireworks_A_Pos_X_Target, battle_I_Fireworks_B_Pos_X_Target, battle_I_Fireworks_C_Pos_X_Target, battle_I_Fireworks_D_Pos_X_Target, battle_I_Fireworks_E_Pos_X_Target, battle_I_Fireworks_F_Pos_X_Target, battle_I_Fireworks_G_Pos_X_Target, battle_I_Fireworks_H_Pos_X_Target, battle_I_Fireworks_I_Pos_X_Target, battle_I_Fireworks_J_Pos_X_Target, battle_I_Fireworks_K_Pos_X_Target, battle_I_Fireworks_L_Pos_X_Target, battle_I_Fireworks_M_Pos_X_Target, battle_I_Fireworks_N_Pos_X_Target, battle_I_Fireworks_O_Pos_X_Target, battle_I_Fireworks_P_Pos_X_Target, battle_I_Fireworks_Q_Pos_X_Target, battle_I_Fireworks_R_Pos_X_Target, battle_I_Fireworks_S_Pos_X_Target, battle_I_Fireworks_T_Pos_X_Target, battle_I_Fireworks_U_Pos_X_Target, battle_I_Fireworks_V_Pos_X_Target, battle_I_Fireworks_W_Pos_X_Target };
		battle_I_Fireworks_Pos_Y_Target = new float[] { battle_I_Fireworks_A_Pos_Y_Target, battle_I_Fireworks_B_Pos_Y_Target, battle_I_Fireworks_C_Pos_Y_Target, battle_I_Fireworks_D_Pos_Y_Target, battle_I_Fireworks_E_Pos_Y_Target, battle_I_Fireworks_F_Pos_Y_Target, battle_I_Fireworks_G_Pos_Y_Target, battle_I_Fireworks_H_Pos_Y_Target, battle_I_Fireworks_I_Pos_Y_Target, battle_I_Fireworks_J_Pos_Y_Target, battle_I_Fireworks_K_Pos_Y_Target, battle_I_Fireworks_L_Pos_Y_Target, battle_I_Fireworks_M_Pos_Y_Target, battle_I_Fireworks_N_Pos_Y_Target, battle_I_Fireworks_O_Pos_Y_Target, battle_I_Fireworks_P_Pos_Y_Target, battle_I_Fireworks_Q_Pos_Y_Target, battle_I_Fireworks_R_Pos_Y_Target, battle_I_Fireworks_S_Pos_Y_Target, battle_I_Fireworks_T_Pos_Y_Target, battle_I_Fireworks_U_Pos_Y_Target, battle_I_Fireworks_V_Pos_Y_Target, battle_I_Fireworks_W_Pos_Y_Target };
		battle_I_Fireworks_Anim_Pos_X = new AnimationCurve[] { battle_I_Fireworks_Anim_A_Pos_X, battle_I_Fireworks_Anim_B_Pos_X, battle_I_Fireworks_Anim_C_Pos_X, battle_I_Fireworks_Anim_D_Pos_X, battle_I_Fireworks_Anim_E_Pos_X, battle_I_Fireworks_Anim_F_Pos_X, battle_I_Fireworks_Anim_G_Pos_X, battle_I_Fireworks_Anim_H_Pos_X, battle_I_Fireworks_Anim_I_Pos_X, battle_I_Fireworks_Anim_J_Pos_X, battle_I_Fireworks_Anim_K_Pos_X, battle_I_Fireworks_Anim_L_Pos_X, battle_I_Fireworks_Anim_M_Pos_X, battle_I_Fireworks_Anim_N_Pos_X, battle_I_Fireworks_Anim_O_Pos_X, battle_I_Fireworks_Anim_P_Pos_X, battle_I_Fireworks_Anim_Q_Pos_X, battle_I_Fireworks_Anim_R_Pos_X, battle_I_Fireworks_Anim_S_Pos_X, battle_I_Fireworks_Anim_T_Pos_X, battle_I_Fireworks_Anim_U_Pos_X, battle_I_Fireworks_Anim_V_Pos_X, battle_I_Fireworks_Anim_W_Pos_X };
		battle_I_Fireworks_Anim_Pos_Y = new AnimationCurve[] { battle_I_Fireworks_Anim_A_Pos_Y, battle_I_Fireworks_Anim_B_Pos_Y, battle_I_Fireworks_Anim_C_Pos_Y, battle_I_Fireworks_Anim_D_Pos_Y, battle_I_Fireworks_Anim_E_Pos_Y, battle_I_Fireworks_Anim_F_Pos_Y, battle_I_Fireworks_Anim_G_Pos_Y, battle_I_Fireworks_Anim_H_Pos_Y, battle_I_Fireworks_Anim_I_Pos_Y, battle_I_Fireworks_Anim_J_Pos_Y, battle_I_Fireworks_Anim_K_Pos_Y, battle_I_Fireworks_Anim_L_Pos_Y, battle_I_Fireworks_Anim_M_Pos_Y, battle_I_Fireworks_Anim_N_Pos_Y, battle_I_Fireworks_Anim_O_Pos_Y, battle_I_Fireworks_Anim_P_Pos_Y, battle_I_Fireworks_Anim_Q_Pos_Y, battle_I_Fireworks_Anim_R_Pos_Y, battle_I_Fireworks_Anim_S_Pos_Y, battle_I_Fireworks_Anim_T_Pos_Y, battle_I_Fireworks_Anim_U_Pos_Y, battle_I_Fireworks_Anim_V_Pos_Y, battle_I_Fireworks_Anim_W_Pos_Y };

		fireworks_Set_Obj.SetActive(true);
		for (int i = 0; i < fireworks_Obj.Length; i++) {
			fireworks_Obj[i].SetActive(true);
			PosSet(fireworks_Obj[i], PSS(battle_I_Fireworks_Pos_X_Standard), PSS(battle_I_Fireworks_Pos_Y_Standard));
			ScaleSet(fireworks_Obj[i], battle_I_Fireworks_Scale_Start);
			fireworks_Sprite[i].alpha = 1;
			// Each firework gets a random state of 0 or 1 and a rotate direction of −1 or +1: the
			// int Random.Range(0, 2) gives 0 or 1, and times 2 minus 1 turns that into −1 or +1.
			fireworks_State[i] = Random.Range(0, 2);
			fireworks_Rotate_Direction[i] = Random.Range(0, 2) * 2 - 1;
		}
		fireworks_Scale_Min = battle_I_Fireworks_Scale_Start;
		fireworks_Scale_Max = battle_I_Fireworks_Scale_Start;
		// Both scale bounds start at the launch scale and ease to random ends over
		// battle_I_Fireworks_Time_AnimationCurve. The fireworks beat samples them with its timer.
		fireworks_Anim_Scale_Min = AnimationCurve.Linear(0, battle_I_Fireworks_Scale_Start, battle_I_Fireworks_Time_AnimationCurve, Random.Range(fireworks_Scale_Min_A, fireworks_Scale_Max_A));
		fireworks_Anim_Scale_Max = AnimationCurve.Linear(0, battle_I_Fireworks_Scale_Start, battle_I_Fireworks_Time_AnimationCurve, Random.Range(fireworks_Scale_Min_B, fireworks_Scale_Max_B));
		fireworks_Timer = 0;
		fireworks_Step = 0;
		fireworks_Is_Active = true;

		fireworks_light_Obj.SetActive(true);
		fireworks_light_Sprite.alpha = fireworks_Light_Alpha;
		// The flash light starts at fireworks_Light_Alpha and fades to 0 over the same spark time.
		fireworks_Light_Anim_Alpha = AnimationCurve.Linear(0, fireworks_Light_Alpha, battle_I_Fireworks_Time_AnimationCurve, 0);

		flower_Obj.SetActive(false);
		flower_Alpha = 0;
		flower_Sprite.alpha = 0;
		// The flower's alpha curve is keyed to the fireworks beat's clock: its keys go from 0 at
		// ToFlower to 1 at ToFlower + Flower.
		fireworks_Flower_Anim_Alpha = AnimationCurve.Linear(battle_I_Fireworks_Time_ToFlower, 0, battle_I_Fireworks_Time_ToFlower + battle_I_Fireworks_Time_Flower, 1);

		bg_Star_Obj.SetActive(true);
		bg_Star_Sprite.color = fireworks_Bg_Star_Color;
		bg_Star_Sprite.alpha = fireworks_Bg_Star_Alpha_A;

		screen_Color_Obj.SetActive(true);
		screen_Color_Sprite.color = Color.white;
		// The white screen cover is turned on at battle_I_Fireworks_Screen_Color_Alpha, and the
		// fireworks beat fades it back to 0.
		screen_Color_Sprite.alpha = battle_I_Fireworks_Screen_Color_Alpha;

		main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_2, 0);
		// Along with the explosion sound, a camera shake and a looping camera-size pulse start for
		// the fireworks.
		main.Camera_CameraSize_Loop(camera_Loop_D_Time, camera_Loop_D_CameraSize);

		sound.Play(sound.se_Fireworks_Explode, ref sound.volume_Se_Fireworks_Explode, sound_Se_Fireworks_Explode_Volume);
	}

	// 連打の当たりの音（A・B・C を順に）
	private void Chart_Battle_Sound_Hit_Small () {
		// The sound follows the hit count: 1 plays A, 2 plays B, and 0 plays C. Since callers
		// raise step_Fourth first, the hits play A, B, C, A, and so on.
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
	private void Chart_Battle_FadeOut (int Scene_Next, float Speed) {
		// The white cover gains TiMe(Speed) each frame. On reaching 1 it is set to exactly 1 and
		// kept switched on, and the next part is loaded.
		float fade_Alpha = screen_Color_Sprite.alpha + TiMe(Speed);
		if (fade_Alpha >= 1) {
			// The step is advanced before the load, so this fade does not fire again on the same
			// step.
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
		// Gp.scene is written before the load is requested. If color_Mode is outside 0 to 5, no
		// scene is loaded, but Gp.scene still holds the new part.
		Gp.scene = Scene_Next;
		// Each colour mode loads its own copy of the scene, named with the colour's prefix
		// followed by Scene_Name, for example "Red_Battle" for mode 3.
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
