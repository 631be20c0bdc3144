/*
 * Drives the per-frame visuals of one battle: camera shake and zoom, screen overlays, scrolling
 * and scaling effect layers, background flashes, a looping bullet, and player animations. Each
 * feature has an Init or Activate method that resets its timer and state and raises an Is_Active
 * flag, a Disadbled method that lowers the flag or hides its object, and an Update method that
 * only acts while its flag is set. Colour-dependent values are picked from Gp.color_Mode by the
 * *_Color_Init methods and must be chosen before the Init methods that read them. Timers mostly
 * subtract their period on expiry, so leftover frame time carries into the next cycle.
 */
using UnityEngine;

public partial class Battle : MyBehaviour {

	#region "Battle"

	/// <summary>
	/// Only ever raises player_IsInputAdvance; repeated calls change nothing, and the flag has to
	/// be cleared by other code.
	/// </summary>
	private void Battle_Input_Advance() {
		if (!player_IsInputAdvance) {
			player_IsInputAdvance = true;
		}
	}

	#endregion

	#region "UI"

	/// <summary>
	/// The pause button is always activated and whitened; Alpha is applied only when Gp.is_UI is
	/// set, otherwise the button stays active but fully transparent.
	/// </summary>
	private void UI_Init(float Alpha) {
		main.ui_Obj_Button_Pause.SetActive(true);
		main.ui_Sprite_Button_Pause.color = Color.white;

		if (Gp.is_UI) {
			main.ui_Sprite_Button_Pause.alpha = Alpha;
		} else {
			main.ui_Sprite_Button_Pause.alpha = 0;
		}
	}

	#endregion

	#region "Camera"

	/// <summary>
	/// Lowers all four camera flags so Camera_Update stops changing the camera; positions, angle
	/// and orthographic size keep whatever values they last had.
	/// </summary>
	private void Camera_Disadbled() {
		camera_Battle_C_Skill_Punch_Is_Active = false;
		battle_E_Camera_Is_Active = false;
		battle_E_Camera_Is_Size = false;
		battle_H_Camera_Is_Active = false;
	}

	/// <summary>
	/// Call before raising battle_E_Camera_Is_Size. The speed is the size gap divided by
	/// battle_E_Time; with a target of 0.8 and a time of 2 it is (1 - 0.8) / 2 = 0.1.
	/// </summary>
	private void Camera_Battle_E_Init() {
		main.camera_Obj_Object_pivot.transform.localPosition = Vector3.zero;
		main.camera_Obj_Object.transform.localPosition = Vector3.zero;
		main.camera_Object.orthographicSize = 1;
		battle_E_Camera_Size_Speed = (main.camera_Object.orthographicSize - battle_E_Camera_Size_Target) / battle_E_Time;
	}

	/// <summary>
	/// Restarting the timer at 0 means the first jolt comes one full
	/// camera_Battle_C_Skill_Punch_Time after the call, not at once.
	/// </summary>
	private void Camera_Battle_C_Skill_Punch() {
		camera_Battle_C_Skill_Punch_Timer = 0;
		camera_Battle_C_Skill_Punch_Is_Active = true;
	}

	/// <summary>
	/// The features below are independent flags, so several can run in the same frame.
	/// </summary>
	private void Camera_Update() {
		if (camera_Battle_C_Skill_Punch_Is_Active) {
			camera_Battle_C_Skill_Punch_Timer += Time.deltaTime;

			if (camera_Battle_C_Skill_Punch_Timer >= camera_Battle_C_Skill_Punch_Time) {
				// Subtracting the period instead of zeroing keeps the remainder: with a period of
				// 0.05 and a timer of 0.07, the next jolt is 0.03 away.
				camera_Battle_C_Skill_Punch_Timer = camera_Battle_C_Skill_Punch_Timer - camera_Battle_C_Skill_Punch_Time;
				// Each jolt picks a fresh random X and Y inside plus or minus the scaled offset,
				// so the pivot jumps rather than drifts.
				MyBehaviour.PosSet(main.camera_Obj_Object_pivot, Random.Range(PSS(camera_Battle_C_Skill_Punch_Pos_Offset) * -1, PSS(camera_Battle_C_Skill_Punch_Pos_Offset)), Random.Range(PSS(camera_Battle_C_Skill_Punch_Pos_Offset) * -1, PSS(camera_Battle_C_Skill_Punch_Pos_Offset)));
				MyBehaviour.AngleSet(main.camera_Obj_Object_pivot, Random.Range(camera_Battle_C_Skill_Punch_Angle_Offset * -1, camera_Battle_C_Skill_Punch_Angle_Offset));
				// The zoom is re-rolled on every jolt, so it stays between the min and max until
				// the punch flag is cleared and the size is set again elsewhere.
				main.camera_Object.orthographicSize = Random.Range(camera_Battle_C_Skill_Punch_CameraSize_Min, camera_Battle_C_Skill_Punch_CameraSize_Max);
			}
		}

		if (battle_E_Camera_Is_Size) {
			// Nothing here stops at battle_E_Camera_Size_Target; the size keeps shrinking for as
			// long as battle_E_Camera_Is_Size stays set.
			main.camera_Object.orthographicSize -= TiMe(battle_E_Camera_Size_Speed);
		}

		if (battle_E_Camera_Is_Active) {
			// Both this block and the battle_H block add deltaTime to the shared camera_Timer, so
			// with both flags set it advances twice per frame.
			camera_Timer += Time.deltaTime;
			MyBehaviour.TimerReturn(ref camera_Timer, camera_Time_Battle_E);
			MyBehaviour.PosSetY(main.camera_Obj_Object, PSS(camera_Anim_Battle_E.Evaluate(camera_Timer)));
		}

		// Uses the same period and curve as the battle_E bob, so the two produce the same vertical
		// motion.
		if (battle_H_Camera_Is_Active) {
			camera_Timer += Time.deltaTime;
			MyBehaviour.TimerReturn(ref camera_Timer, camera_Time_Battle_E);
			MyBehaviour.PosSetY(main.camera_Obj_Object, PSS(camera_Anim_Battle_E.Evaluate(camera_Timer)));
		}
	}

	/// <summary>
	/// Copies only the pivot's X, keeping the ground, colour background and horizontal effect
	/// centred on the shaking or moving camera while their Y is unchanged.
	/// </summary>
	private void Camera_Sync_Ground_Effect_Horizontal() {
		MyBehaviour.PosSetX(effect_Horizontal_Obj_Pack, PosX(main.camera_Obj_Object_pivot));
		MyBehaviour.PosSetX(bg_Ground_Obj, PosX(main.camera_Obj_Object_pivot));
		MyBehaviour.PosSetX(bg_Color_Obj, PosX(main.camera_Obj_Object_pivot));
	}

	#endregion

	#region "Screen"

	private void Screen_Color_Disadbled() {
		screen_Color_Obj.SetActive(false);
	}

	private void Screen_Effect_Blast_Init() {
		// Three width bands: up to the standard ratio the minimum width is used, between standard
		// and max the width grows by exactly how far cameraWidth exceeds its standard, and at or
		// past max the maximum width is used. The extra 24 is added in every band.
		if (Gp.screenRatio <= Gp.screenRatio_Standard) {
			screen_Effect_Blast_Sprite.width = (Gp.sprite_Width_Min + 24);
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {
			// If cameraWidth is 100 over standard, the width is sprite_Width_Min + 124; the int
			// cast truncates any fraction.
			screen_Effect_Blast_Sprite.width = (int)(Gp.sprite_Width_Min + (Gp.cameraWidth - Gp.cameraWidth_Standard) + 24);
		} else {
			screen_Effect_Blast_Sprite.width = (Gp.sprite_Width_Max + 24);
		}
	}

	private void Screen_Effect_Blast_Disadbled() {
		screen_Effect_Blast_Is_Active = false;
		screen_Effect_Blast_Obj.SetActive(false);
	}

	/// <summary>
	/// Same setup as the Battle_D variant except for the colour: black here, white there.
	/// </summary>
	private void Screen_Effect_Blast_Battle_C() {
		screen_Effect_Blast_Obj.SetActive(true);
		screen_Effect_Blast_Sprite.color = Color.black;
		// Step 0 makes the first tick switch the scale to the maximum.
		screen_Effect_Blast_Step = 0;
		screen_Effect_Blast_Timer = 0;
		screen_Effect_Blast_State = screen_Effect_Blast_State_Battle_C;
		screen_Effect_Blast_Is_Active = true;
	}

	private void Screen_Effect_Blast_Battle_D() {
		screen_Effect_Blast_Obj.SetActive(true);
		screen_Effect_Blast_Sprite.color = Color.white;
		screen_Effect_Blast_Step = 0;
		screen_Effect_Blast_Timer = 0;
		screen_Effect_Blast_State = screen_Effect_Blast_State_Battle_D;
		screen_Effect_Blast_Is_Active = true;
	}

	private void Screen_Effect_Blast_Update() {
		if (screen_Effect_Blast_Is_Active) {
			if (screen_Effect_Blast_State == screen_Effect_Blast_State_Battle_C || screen_Effect_Blast_State == screen_Effect_Blast_State_Battle_D) {
				screen_Effect_Blast_Timer += Time.deltaTime;
				// Both states share screen_Effect_Blast_Time_Battle_C as their period, so C and D
				// pulse at the same rate.
				if (screen_Effect_Blast_Timer >= screen_Effect_Blast_Time_Battle_C) {
					screen_Effect_Blast_Timer -= screen_Effect_Blast_Time_Battle_C;

					// Alternates between the max and min scale each period, giving a pulse two
					// periods long.
					if (screen_Effect_Blast_Step == 0) {
						screen_Effect_Blast_Step++;
						ScaleSet(screen_Effect_Blast_Obj, screen_Effect_Blast_Scale_Max);
					} else {
						screen_Effect_Blast_Step = 0;
						ScaleSet(screen_Effect_Blast_Obj, screen_Effect_Blast_Scale_Min);
					}
				}
			}
		}
	}

	private void Screen_Border_Init() {
		screen_Border_Obj.SetActive(true);
		// Uses the same three ratio bands as Screen_Effect_Blast_Init; the two anchors sit at plus
		// and minus half of the chosen width, without the 24 padding.
		if (Gp.screenRatio <= Gp.screenRatio_Standard) {
			MyBehaviour.PosSetX(screen_Border_Obj_Anchor_Left, (Gp.sprite_Width_Min / 2f) * -1);
			MyBehaviour.PosSetX(screen_Border_Obj_Anchor_Right, (Gp.sprite_Width_Min / 2f));
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {
			MyBehaviour.PosSetX(screen_Border_Obj_Anchor_Left, (Gp.cameraWidth / 2) * -1);
			MyBehaviour.PosSetX(screen_Border_Obj_Anchor_Right, (Gp.cameraWidth / 2));
		} else {
			MyBehaviour.PosSetX(screen_Border_Obj_Anchor_Left, (Gp.sprite_Width_Max / 2f) * -1);
			MyBehaviour.PosSetX(screen_Border_Obj_Anchor_Right, (Gp.sprite_Width_Max / 2f));
		}
	}

	private void Screen_Border_Disadbled() {
		screen_Border_Obj.SetActive(false);
	}

	private void Screen_Shadow_Disadbled() {
		screen_Shadow_Obj.SetActive(false);
	}

	#endregion

	#region "Effect"

	private void Effect_Color_Init() {
		// Only modes 0 to 5 are handled; any other value leaves effect_Color and both Alpha_1
		// fields at their previous values.
		if (Gp.color_Mode == 0) {
			effect_Color = effect_Color_Grayscale;
			effect_Horizontal_Alpha_1 = effect_Horizontal_Alpha_1_Grayscale;
			effect_Depth_Alpha_1 = effect_Depth_Alpha_1_Grayscale;
		} else if (Gp.color_Mode == 1) {
			effect_Color = effect_Color_Purple;
			effect_Horizontal_Alpha_1 = effect_Horizontal_Alpha_1_Purple;
			effect_Depth_Alpha_1 = effect_Depth_Alpha_1_Purple;
		} else if (Gp.color_Mode == 2) {
			effect_Color = effect_Color_Brown;
			effect_Horizontal_Alpha_1 = effect_Horizontal_Alpha_1_Brown;
			effect_Depth_Alpha_1 = effect_Depth_Alpha_1_Brown;
		} else if (Gp.color_Mode == 3) {
			effect_Color = effect_Color_Red;
			effect_Horizontal_Alpha_1 = effect_Horizontal_Alpha_1_Red;
			effect_Depth_Alpha_1 = effect_Depth_Alpha_1_Red;
		} else if (Gp.color_Mode == 4) {
			effect_Color = effect_Color_Blue;
			effect_Horizontal_Alpha_1 = effect_Horizontal_Alpha_1_Blue;
			effect_Depth_Alpha_1 = effect_Depth_Alpha_1_Blue;
		} else if (Gp.color_Mode == 5) {
			effect_Color = effect_Color_Green;
			effect_Horizontal_Alpha_1 = effect_Horizontal_Alpha_1_Green;
			effect_Depth_Alpha_1 = effect_Depth_Alpha_1_Green;
		}

		// The second alpha is always derived from the first, for example 0.6 times a rate of 0.5
		// gives 0.3, and is recomputed even when no mode matched.
		effect_Horizontal_Alpha_2 = effect_Horizontal_Alpha_1 * effect_Horizontal_Alpha_2_Rate;

		effect_Depth_Alpha_2 = effect_Depth_Alpha_1 * effect_Depth_Alpha_2_Rate;
	}

	//Horizontal

	private void Effect_Horizontal_Disadbled() {
		effect_Horizontal_Scroll_IsActive = false;
		effect_Horizontal_Obj_Pack.SetActive(false);
	}

	/// <summary>
	/// Reads effect_Color and both horizontal alphas, so Effect_Color_Init must run first.
	/// </summary>
	private void Effect_Horizontal_Init(int Direction, float Scale) {
		effect_Horizontal_Obj_Pack.SetActive(true);
		effect_Horizontal_Obj_Pack.transform.localPosition = Vector3.zero;

		MyBehaviour.ScaleSet(effect_Horizontal_Obj_Pack, Scale);
		for (int a = 0; a < effect_Horizontal_Obj.Length; a++) {
			effect_Horizontal_Obj[a].SetActive(true);
			// Every layer is reset to the pack's origin, so a restart discards any scroll offset
			// left from an earlier run.
			effect_Horizontal_Obj[a].transform.localPosition = Vector3.zero;
		}

		// Indexes sprites 0 and 1 directly, so the sprite array needs at least two entries: a
		// stronger first layer and a fainter second one.
		effect_Horizontal_Sprite[0].color = new Color(effect_Color.r, effect_Color.g, effect_Color.b, effect_Horizontal_Alpha_1);
		effect_Horizontal_Sprite[1].color = new Color(effect_Color.r, effect_Color.g, effect_Color.b, effect_Horizontal_Alpha_2);

		effect_Horizontal_Direction = Direction;
		effect_Horizontal_Scroll_IsActive = true;
	}

	private void Effect_Horizontal_Update() {
		if (effect_Horizontal_Scroll_IsActive) {
			//Move
			for (int a = 0; a < effect_Horizontal_Obj.Length; a++) {
				// All layers move by the same amount, which keeps their spacing fixed.
				MyBehaviour.PosAddX(effect_Horizontal_Obj[a], PSS(effect_Horizontal_Scroll_Speed) * TiMe(effect_Horizontal_Direction));
			}

			//Check Loop
			if (effect_Horizontal_Direction == Gp.right) {
				// Only layer 0 is tested; once it passes the loop distance every layer is shifted
				// back by that distance, so the pattern repeats without a visible jump as long as
				// the layers tile at that spacing.
				if (PosX(effect_Horizontal_Obj[0]) >= SSS(effect_Horizontal_Loop_Distance)) {
					for (int a = 0; a < effect_Horizontal_Obj.Length; a++) {
						MyBehaviour.PosAddX(effect_Horizontal_Obj[a], SSS(effect_Horizontal_Loop_Distance) * -1);
					}
				}
			} else if (effect_Horizontal_Direction == Gp.left) {
				// A direction equal to neither Gp.right nor Gp.left still moves the layers but
				// never wraps them.
				if (PosX(effect_Horizontal_Obj[0]) <= (SSS(effect_Horizontal_Loop_Distance) * -1)) {
					for (int a = 0; a < effect_Horizontal_Obj.Length; a++) {
						MyBehaviour.PosAddX(effect_Horizontal_Obj[a], SSS(effect_Horizontal_Loop_Distance));
					}
				}
			}
		}
	}

	//Depth

	private void Effect_Depth_Disadbled() {
		effect_Depth_Scale_IsActive = false;
		effect_Depth_Obj_Pack.SetActive(false);
	}

	/// <summary>
	/// Unlike the horizontal effect, the alphas are passed in rather than taken from
	/// effect_Depth_Alpha_1 and _2, while the colour still comes from effect_Color.
	/// </summary>
	private void Effect_Depth_Init(int Direction, float Speed, float Alpha_1, float Alpha_2) {
		effect_Depth_Direction = Direction;

		effect_Depth_Scale_Speed = Speed;

		effect_Depth_Obj_Pack.SetActive(true);
		effect_Depth_Obj_Pack.transform.localPosition = Vector3.zero;
		for (int a = 0; a < effect_Depth_Obj.Length; a++) {
			// Spreads the starting scales evenly: with effect_Depth_Scale_Max 4 and four objects
			// the X and Y scales are 1, 2, 3 and 4. The Z scale is left unchanged.
			effect_Depth_Obj[a].transform.localScale = new Vector3(((effect_Depth_Scale_Max / effect_Depth_Obj.Length) * a) + 1, ((effect_Depth_Scale_Max / effect_Depth_Obj.Length) * a) + 1, ScaleZ(effect_Depth_Obj[a]));

			effect_Depth_Sprite_1[a].color = new Color(effect_Color.r, effect_Color.g, effect_Color.b, Alpha_1);
			effect_Depth_Sprite_2[a].color = new Color(effect_Color.r, effect_Color.g, effect_Color.b, Alpha_2);
		}

		effect_Depth_Scale_IsActive = true;
	}

	private void Effect_Depth_Update() {
		if (effect_Depth_Scale_IsActive == true) {
			for (int a = 0; a < effect_Depth_Obj.Length; a++) {
				// The step is scaled by effect_Depth_Scale_Max, so a larger range also grows or
				// shrinks faster.
				float scale = ScaleX(effect_Depth_Obj[a]) + effect_Depth_Scale_Speed * TiMe(effect_Depth_Scale_Max);

				//Check
				if (effect_Depth_Direction == effect_Depth_Direction_Front) {
					if (scale < 0) {
						scale += effect_Depth_Scale_Max;
					}
				} else {
					if (scale > effect_Depth_Scale_Max) {
						scale -= effect_Depth_Scale_Max;
					}
				}

				// ScaleSet takes a single value here, so the wrapped scale replaces the separate X
				// and Y values set by Effect_Depth_Init.
				MyBehaviour.ScaleSet(effect_Depth_Obj[a], scale);
			}
		}
	}

	/// <summary>
	/// Centres the depth rings on the boss; call this whenever the boss moves so the effect follows
	/// it.
	/// </summary>
	private void Effect_Depth_Sync_Boss() {
		MyBehaviour.PosSet(effect_Depth_Obj_Pack, PosX(boss_Obj), PosY(boss_Obj));
	}

	#endregion

	#region "Bg"

	//Battle_A

	private void Bg_Flash_Disabled() {
		bg_Flash_IsActive = false;
		bg_Flash_Obj.SetActive(false);
	}

	/// <summary>
	/// Starts invisible with step 0, so the first expiry shows Alpha and the next hides it again.
	/// </summary>
	private void Bg_Flash_Init(float Alpha) {
		bg_Flash_Obj.SetActive(true);
		bg_Flash_Sprite.alpha = 0;

		bg_Flash_Alpha = Alpha;

		bg_Flash_Step = 0;
		bg_Flash_Timer = 0;
		bg_Flash_IsActive = true;
	}

	private void Bg_Flash_Update() {
		if (bg_Flash_IsActive) {
			MyBehaviour.TimerRun(ref bg_Flash_Timer);
			// Each bg_Flash_Time period toggles the alpha between 0 and bg_Flash_Alpha, so one
			// on-off cycle takes two periods.
			if (bg_Flash_Timer >= bg_Flash_Time) {
				bg_Flash_Timer -= bg_Flash_Time;

				if (bg_Flash_Step == 0) {
					bg_Flash_Step++;
					bg_Flash_Sprite.alpha = bg_Flash_Alpha;
				} else {
					bg_Flash_Step = 0;
					bg_Flash_Sprite.alpha = 0;
				}
			}
		}
	}

	//Ship

	private void Bg_Ship_A_Disadbled() {
		bg_Ship_A_IsActive = false;
		bg_Ship_A_Obj.SetActive(false);
	}

	/// <summary>
	/// Only resets the timer and raises the flag; it does not call SetActive, so the object must
	/// already be shown for the swing to be visible.
	/// </summary>
	private void Bg_Ship_A_Activate() {
		bg_Ship_A_Anim_Timer = 0;
		bg_Ship_A_IsActive = true;
	}

	private void Bg_Ship_A_Update() {
		if (bg_Ship_A_IsActive) {
			bg_Ship_A_Anim_Timer += Time.deltaTime;
			MyBehaviour.TimerReturn(ref bg_Ship_A_Anim_Timer, bg_Ship_A_Anim_Time);
			// The angle is sampled from bg_Ship_B_Anim_Angle after the timer is passed through
			// TimerReturn with bg_Ship_A_Anim_Time.
			MyBehaviour.AngleSet(bg_Ship_A_Obj, bg_Ship_B_Anim_Angle.Evaluate(bg_Ship_A_Anim_Timer));
		}
	}

	private void Bg_Ship_B_Disadbled() {
		bg_Ship_B_Obj.SetActive(false);
	}

	private void Bg_Ground_Disadbled() {
		bg_Ground_Obj.SetActive(false);
	}

	private void Bg_Shadow_Init() {
		// Only stores the colour; unlike Object_Color_Init it assigns it to no sprite. Modes
		// outside 0 to 5 keep the previous value.
		if (Gp.color_Mode == 0) {
			bg_Shadow_Color = bg_Shadow_Color_Grayscale;
		} else if (Gp.color_Mode == 1) {
			bg_Shadow_Color = bg_Shadow_Color_Purple;
		} else if (Gp.color_Mode == 2) {
			bg_Shadow_Color = bg_Shadow_Color_Brown;
		} else if (Gp.color_Mode == 3) {
			bg_Shadow_Color = bg_Shadow_Color_Red;
		} else if (Gp.color_Mode == 4) {
			bg_Shadow_Color = bg_Shadow_Color_Blue;
		} else if (Gp.color_Mode == 5) {
			bg_Shadow_Color = bg_Shadow_Color_Green;
		}
	}

	private void Bg_Shadow_Disadbled() {
		bg_Shadow_Obj.SetActive(false);
	}

	private void Bg_Color_Init() {
		// Sets all six battle background colours together for the chosen mode, so every stage
		// draws from one palette. Unmatched modes change none of them.
		if (Gp.color_Mode == 0) {
			bg_Color_Battle_A = bg_Color_Battle_A_Grayscale;
			battle_C_Jump_Bg_Color = battle_C_Jump_Bg_Color_Grayscale;
			battle_C_Skill_Bg_Color = battle_C_Skill_Bg_Color_Grayscale;
			bg_Color_Battle_D = bg_Color_Battle_D_Grayscale;
			bg_Color_Battle_G = bg_Color_Battle_G_Grayscale;
			battle_I_Blow_End_Bg_Color = battle_I_Blow_End_Bg_Color_Grayscale;
		} else if (Gp.color_Mode == 1) {
			bg_Color_Battle_A = bg_Color_Battle_A_Purple;
			battle_C_Jump_Bg_Color = battle_C_Jump_Bg_Color_Purple;
			battle_C_Skill_Bg_Color = battle_C_Skill_Bg_Color_Purple;
			bg_Color_Battle_D = bg_Color_Battle_D_Purple;
			bg_Color_Battle_G = bg_Color_Battle_G_Purple;
			battle_I_Blow_End_Bg_Color = battle_I_Blow_End_Bg_Color_Purple;
		} else if (Gp.color_Mode == 2) {
			bg_Color_Battle_A = bg_Color_Battle_A_Brown;
			battle_C_Jump_Bg_Color = battle_C_Jump_Bg_Color_Brown;
			battle_C_Skill_Bg_Color = battle_C_Skill_Bg_Color_Brown;
			bg_Color_Battle_D = bg_Color_Battle_D_Brown;
			bg_Color_Battle_G = bg_Color_Battle_G_Brown;
			battle_I_Blow_End_Bg_Color = battle_I_Blow_End_Bg_Color_Brown;
		} else if (Gp.color_Mode == 3) {
			bg_Color_Battle_A = bg_Color_Battle_A_Red;
			battle_C_Jump_Bg_Color = battle_C_Jump_Bg_Color_Red;
			battle_C_Skill_Bg_Color = battle_C_Skill_Bg_Color_Red;
			bg_Color_Battle_D = bg_Color_Battle_D_Red;
			bg_Color_Battle_G = bg_Color_Battle_G_Red;
			battle_I_Blow_End_Bg_Color = battle_I_Blow_End_Bg_Color_Red;
		} else if (Gp.color_Mode == 4) {
			bg_Color_Battle_A = bg_Color_Battle_A_Blue;
			battle_C_Jump_Bg_Color = battle_C_Jump_Bg_Color_Blue;
			battle_C_Skill_Bg_Color = battle_C_Skill_Bg_Color_Blue;
			bg_Color_Battle_D = bg_Color_Battle_D_Blue;
			bg_Color_Battle_G = bg_Color_Battle_G_Blue;
			battle_I_Blow_End_Bg_Color = battle_I_Blow_End_Bg_Color_Blue;
		} else if (Gp.color_Mode == 5) {
			bg_Color_Battle_A = bg_Color_Battle_A_Green;
			battle_C_Jump_Bg_Color = battle_C_Jump_Bg_Color_Green;
			battle_C_Skill_Bg_Color = battle_C_Skill_Bg_Color_Green;
			bg_Color_Battle_D = bg_Color_Battle_D_Green;
			bg_Color_Battle_G = bg_Color_Battle_G_Green;
			battle_I_Blow_End_Bg_Color = battle_I_Blow_End_Bg_Color_Green;
		}
	}

	#endregion

	#region "Objects"

	private void Object_Color_Init() {
		if (Gp.color_Mode == 0) {
			penis_Color = penis_Color_Grayscale;
			star_Color = star_Color_Grayscale;
		} else if (Gp.color_Mode == 1) {
			penis_Color = penis_Color_Purple;
			star_Color = star_Color_Purple;
		} else if (Gp.color_Mode == 2) {
			penis_Color = penis_Color_Brown;
			star_Color = star_Color_Brown;
		} else if (Gp.color_Mode == 3) {
			penis_Color = penis_Color_Red;
			star_Color = star_Color_Red;
		} else if (Gp.color_Mode == 4) {
			penis_Color = penis_Color_Blue;
			star_Color = star_Color_Blue;
		} else if (Gp.color_Mode == 5) {
			penis_Color = penis_Color_Green;
			star_Color = star_Color_Green;
		}

		// Applied at once, after the switch, so all three sprites get the selected colours; an
		// unmatched mode re-applies whatever colours were stored before.
		player_Penis_Sprite.color = penis_Color;
		boss_Penis_Sprite.color = penis_Color;
		bg_Star_Sprite.color = star_Color;
	}

	#endregion

	#region "Bullet"

	private void Bullet_Disadbled() {
		bullet_Is_Active = false;
		bullet_Obj.SetActive(false);
	}

	/// <summary>
	/// Direction is later multiplied into position, speed and scale, so it acts as a sign. The
	/// first shot waits a random time within the standard plus or minus the offset.
	/// </summary>
	private void Bullet_Activate(int Direction) {
		bullet_Direction = Direction;

		bullet_Step = 0;
		bullet_Timer = 0;
		bullet_Time = UnityEngine.Random.Range(bullet_Time_Standard - bullet_Time_Offset, bullet_Time_Standard + bullet_Time_Offset);

		bullet_Is_Active = true;
	}

	private void Bullet_Update() {
		if (bullet_Is_Active) {
			//Step 0
			if (bullet_Step == 0) {
				bullet_Timer += Time.deltaTime;
				// Step 0 is the hidden wait; once it ends the bullet is placed, sized and sounded,
				// and step 1 moves it.
				if (bullet_Timer >= bullet_Time) {
					bullet_Step++;

					//Pos
					bullet_Obj.SetActive(true);
					float Pos_Y = UnityEngine.Random.Range(bullet_Pos_Y_Standard - PSS(bullet_Pos_Y_Offset), bullet_Pos_Y_Standard + PSS(bullet_Pos_Y_Offset));
					// Starts on the side given by direction, at a random height within the scaled
					// offset around bullet_Pos_Y_Standard.
					MyBehaviour.PosSet(bullet_Obj, PSS(bullet_Pos_X_Start) * bullet_Direction, Pos_Y);

					//Scale
					float Scale = UnityEngine.Random.Range(bullet_Scale_Standard - bullet_Scale_Offset, bullet_Scale_Standard + bullet_Scale_Offset);
					MyBehaviour.ScaleSet(bullet_Obj, Scale);
					// After ScaleSet the X scale is flipped by -direction, so the sprite faces its
					// direction of travel.
					MyBehaviour.ScaleSetX(bullet_Obj, ScaleX(bullet_Obj) * bullet_Direction * -1);

					//Depth
					if (ScaleX(bullet_Obj) >= bullet_Scale_Standard) {
						bullet_Tail_Sprite.depth = player_Sprite.depth + 10;
						bullet_Sprite.depth = player_Sprite.depth + 20;
					} else {
						bullet_Tail_Sprite.depth = player_Sprite.depth - 10;
						bullet_Sprite.depth = player_Sprite.depth - 20;
					}

					//Sound
					sound.Play(sound.se_Gun_Fire_Short, ref sound.volume_Se_Gun_Fire_Short, sound_Se_Gun_Fire_Short_Volume);
				}
			}
		}

		//Step 1
		if (bullet_Step == 1) {
			float Pos_X = PosX(bullet_Obj) + (PSS(bullet_Move_Speed) * Time.deltaTime * bullet_Direction);

			bool isEnd = false;
			if (bullet_Direction == Gp.right) {
				// The end point is mirrored by direction, so the comparison sign flips with it.
				if (Pos_X >= PSS(bullet_Pos_X_End) * bullet_Direction) {
					isEnd = true;
				}
			} else {
				if (Pos_X <= PSS(bullet_Pos_X_End) * bullet_Direction) {
					isEnd = true;
				}
			}

			if (isEnd == false) {
				MyBehaviour.PosSetX(bullet_Obj, Pos_X);
			} else {
				// On reaching the end the bullet hides and rolls a new wait, so bullets keep
				// repeating until the flag is lowered.
				bullet_Step = 0;
				bullet_Timer = 0;
				bullet_Time = UnityEngine.Random.Range(bullet_Time_Standard - bullet_Time_Offset, bullet_Time_Standard + bullet_Time_Offset);
				bullet_Obj.SetActive(false);
			}
		}
	}

	#endregion

	#region "Player"

	/// <summary>
	/// Only hides objects; the effect, flutter and appear flags are left as they are, so their
	/// updates continue if still set.
	/// </summary>
	private void Player_Disadbled() {
		player_Penis_Obj.SetActive(false);
		shadow_Obj_Player_Common.SetActive(false);
		player_Common_Obj.SetActive(false);
		player_Battle_F_Obj.SetActive(false);
	}

	/// <summary>
	/// The side and front run effects share player_Effect_Run_Timer, so activating one restarts the
	/// other's interval too.
	/// </summary>
	private void Player_Run_Side_Activate(int Direction) {
		player_Effect_Run_Side_Direction = Direction;

		player_Effect_Run_Timer = 0;
		player_Effect_Run_Side_Is_Active = true;
	}

	private void Player_Run_Front_Activate() {
		player_Effect_Run_Timer = 0;
		player_Effect_Run_Front_Is_Active = true;
	}

	/// <summary>
	/// The parameter named Time hides UnityEngine.Time inside this method; it sets the starting
	/// phase of the flutter cycle.
	/// </summary>
	private void Player_Flutter_Activate(int Direction, float Time) {
		player_Flutter_Direction = Direction;

		player_Flutter_Timer = Time;
		player_Is_Flutter = true;
	}

	private void Player_Flutter_Front_Activate() {
		player_Flutter_Front_Timer = 0;
		player_Is_Flutter_Front = true;
	}

	/// <summary>
	/// Captures the current X as the base, so the B flutter swings around wherever the player
	/// stands.
	/// </summary>
	private void Player_Flutter_B_Activate() {
		player_Pos_X_Standard = PosX(player_Obj);

		player_Flutter_B_Timer = 0;
		player_Is_Flutter_B = true;
	}

	private void Player_Update() {
		//Effect

		if (player_Effect_Run_Side_Is_Active) {
			player_Effect_Run_Timer += Time.deltaTime;
			// An effect spawns every player_Effect_Run_Time. Its offset is multiplied by the
			// player's scale and side direction, so it stays attached to the feet as the player
			// resizes.
			if (player_Effect_Run_Timer >= player_Effect_Run_Time) {
				player_Effect_Run_Timer -= player_Effect_Run_Time;
				float Pos_X = PosX(player_Obj) + (PSS(player_Effect_Run_Side_Pos_X) * player_Effect_Run_Side_Direction * ScaleX(player_Obj));
				float Pos_Y = PosY(player_Obj) + (PSS(player_Effect_Run_Side_Pos_Y) * ScaleY(player_Obj));
				main.Effect_Activate(main.effect_Number_Battle_Player_Run_Side, main.effect_State_Battle_Player_Run_Side, Pos_X, Pos_Y, player_Effect_Run_Side_Direction, ScaleX(player_Obj));
			}
		}

		if (player_Effect_Run_Front_Is_Active) {
			player_Effect_Run_Timer += Time.deltaTime;
			if (player_Effect_Run_Timer >= player_Effect_Run_Time) {
				player_Effect_Run_Timer -= player_Effect_Run_Time;
				float Pos_X = PosX(player_Obj);
				float Pos_Y = PosY(player_Obj) + (PSS(player_Effect_Run_Front_Pos_Y) * ScaleY(player_Obj));
				main.Effect_Activate(main.effect_Number_Battle_Player_Run_Front, main.effect_State_Battle_Player_Run_Front, Pos_X, Pos_Y, 0, ScaleX(player_Obj));
			}
		}

		//Anim

		if (player_Is_Battle_B_Appear) {
			battle_B_Player_Appear_Timer += Time.deltaTime;
			// During the appear, X follows the curve; once the time has passed, X is snapped to
			// the target, the base X is set to 0, the base Y to the current Y, and a left flutter
			// starts at phase 0.
			if (battle_B_Player_Appear_Timer >= battle_B_Player_Appear_Time) {
				player_Is_Battle_B_Appear = false;

				MyBehaviour.PosSetX(player_Obj, player_Pos_X_Target);
				player_Pos_X_Standard = 0;
				player_Pos_Y_Standard = PosY(player_Obj);
				Player_Flutter_Activate(Gp.left, 0);
			} else {
				MyBehaviour.PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(battle_B_Player_Appear_Timer));
			}
		}

		if (player_Is_Battle_C_Appear) {
			battle_C_Player_Appear_Timer += Time.deltaTime;
			// Scales in along player_Anim_Scale, then fixes the scale at the target and hands over
			// to the front flutter.
			if (battle_C_Player_Appear_Timer >= battle_C_Player_Appear_Time) {
				player_Is_Battle_C_Appear = false;

				MyBehaviour.ScaleSet(player_Obj, player_Scale_Target);
				player_Pos_X_Standard = 0;
				Player_Flutter_Front_Activate();
			} else {
				MyBehaviour.ScaleSet(player_Obj, player_Anim_Scale.Evaluate(battle_C_Player_Appear_Timer));
			}
		}

		if (player_Is_Battle_G_Appear) {
			battle_G_Player_Appear_Timer += Time.deltaTime;
			// The camera angle follows the same timer as the scale-in; at the end the camera is
			// set to its target angle and a looping rotation starts.
			if (battle_G_Player_Appear_Timer >= battle_G_Player_Appear_Time) {
				player_Is_Battle_G_Appear = false;

				MyBehaviour.ScaleSet(player_Obj, player_Scale_Target);
				main.Camera_Target_Angle();
				main.Camera_Angle_Loop(camera_Loop_E_Time, camera_Loop_E_Angle, Gp.right);
			} else {
				MyBehaviour.ScaleSet(player_Obj, player_Anim_Scale.Evaluate(battle_G_Player_Appear_Timer));
				main.Camera_Refresh_Angle(battle_G_Player_Appear_Timer);
			}
		}

		//Flutter

		if (player_Is_Flutter) {
			player_Flutter_Timer += Time.deltaTime;
			MyBehaviour.TimerReturn(ref player_Flutter_Timer, player_Flutter_Time);
			// Offsets X and Y from the stored base positions, with X mirrored by
			// player_Flutter_Direction, so the base values must be set before the flag is raised.
			MyBehaviour.PosSet(player_Obj, player_Pos_X_Standard + PSS(player_Flutter_Anim_Pos_X.Evaluate(player_Flutter_Timer)) * player_Flutter_Direction, player_Pos_Y_Standard + PSS(player_Flutter_Anim_Pos_Y.Evaluate(player_Flutter_Timer)));
		}

		if (player_Is_Flutter_Front) {
			player_Flutter_Front_Timer += Time.deltaTime;
			MyBehaviour.TimerReturn(ref player_Flutter_Front_Timer, player_Flutter_Front_Time);
			MyBehaviour.PosSetX(player_Obj, player_Pos_X_Standard + PSS(player_Flutter_Front_Anim_Pos_X.Evaluate(player_Flutter_Front_Timer)));
		}

		if (player_Is_Flutter_B) {
			player_Flutter_B_Timer += Time.deltaTime;
			// A single subtraction wraps the timer here instead of TimerReturn, so a frame longer
			// than two periods leaves it past the end of the curve.
			if (player_Flutter_B_Timer >= player_Flutter_B_Time) {
				player_Flutter_B_Timer -= player_Flutter_B_Time;
			}
			MyBehaviour.PosSetX(player_Obj, player_Pos_X_Standard + PSS(player_Flutter_B_Anim_Pos_X.Evaluate(player_Flutter_B_Timer)));
		}

		//Sprite

		if (player_Sprite_Is_Active) {
			// The frame animation runs on its own timer, separate from the position animations
			// above.
			MyBehaviour.SpriteLoop(ref player_Sprite_Timer, player_Sprite_Time, ref player_Sprite_Step, player_Sprite_Step_Max, ref player_Sprite, player_SpriteName);
		}
	}

	private void Player_Depth(int Depth) {
		// Whichever of the two is in front gets the standard depth and the other is drawn
		// battle_F_Object_Depth_Offset behind; any value other than player_Depth_Front puts the
		// boss in front.
		if (Depth == player_Depth_Front) {
			player_Sprite.depth = battle_F_Object_Depth_Standard;
			boss_Sprite.depth = battle_F_Object_Depth_Standard - battle_F_Object_Depth_Offset;
		} else {
			player_Sprite.depth = battle_F_Object_Depth_Standard - battle_F_Object_Depth_Offset;
			boss_Sprite.depth = battle_F_Object_Depth_Standard;
		}
	}

	#endregion

}
