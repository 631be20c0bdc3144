/*
 * Sets up the battle-D enemy group and runs the fireworks, the screen flash and the looping sound
 * effects for the Battle class. Activate methods reset timers, set starting values and raise an
 * active flag. Update methods advance a timer by Time.deltaTime while their flag is set; when the
 * timer passes its period they subtract the period and repeat the effect. Disable methods only
 * clear flags or reset arrays. All state lives in shared Battle fields and in the sound and main
 * objects.
 */
using System;
using UnityEngine;

public partial class Battle : MyBehaviour
{
//ENEMY===============================================================================
	private void Enemy_Battle_D_Activate(int Number)
	{
		// Number must not exceed the length of any enemy array. Each index gets a reset step and
		// timer, random X and Y jitter, and linear curves running from time 0 to
		// enemy_Battle_D_Time_Appear.
		for (int i=0; i<Number; i++)
		{
			enemy_Obj[i].SetActive(true);
			enemy_Battle_D_Step[i] = 0;
			enemy_Battle_D_Timer[i] = 0f;
			PosSetY(enemy_Obj_Sprite[i], MyExtension.PSS(enemy_Battle_D_Obj_Sprite_Pos_Y_Offset));
			
		//COMMON POS Y:---
			int i_Temp = UnityEngine.Random.Range(enemy_Battle_D_Pos_Y_Offset*-1, enemy_Battle_D_Pos_Y_Offset+1);
			// The same jitter goes into both start and target, so every enemy travels the same
			// vertical distance. For example, an offset of 10 gives i_Temp in -10..10, because the
			// int overload of Random.Range excludes its upper bound, hence the +1.
			enemy_Battle_D_Pos_Y_Start[i] = MyExtension.PSS(enemy_Battle_D_Pos_Y_Start_Standard + i_Temp);
			enemy_Battle_D_Pos_Y_Target[i] = MyExtension.PSS(enemy_Battle_D_Pos_Y_Target_Standard + i_Temp);
			enemy_Battle_D_Anim_Pos_Y[i] = AnimationCurve.Linear(0f, enemy_Battle_D_Pos_Y_Start[i], enemy_Battle_D_Time_Appear, enemy_Battle_D_Pos_Y_Target[i]);
		//----------------
		
		//SCALE:
			enemy_Battle_D_Anim_Scale[i] = AnimationCurve.Linear(0f, enemy_Battle_D_Scale_Start, enemy_Battle_D_Time_Appear, enemy_Battle_D_Scale_Target);
			
		//POS X:
			int i_Temp1 = UnityEngine.Random.Range(enemy_Battle_D_Pos_X_Offset*-1, enemy_Battle_D_Pos_X_Offset+1);
			float f_Temp;
			// The pack step picks the layout. Below Step_A, one enemy sits at its jitter alone.
			// Below Step_B, indices 0 and 1 sit at ±Interval_A/2 around the standard. Otherwise
			// indices 0..2 sit at -Interval_B, 0 and +Interval_B. Higher indices get no new X
			// start or target here and keep their stored values.
			if (enemy_Battle_D_Pack_Step < enemy_Battle_D_Enemy_Number_Step_A)
			{
				enemy_Battle_D_Pos_X_Start[i] = MyExtension.PSS(i_Temp1);
				// The start is PSS of the offset, while the target is the raw offset times PSS of
				// the target scale. X therefore spreads out in step with the scale; with i_Temp1 =
				// 5 and a scale target of 2, the target is 5*PSS(2).
				enemy_Battle_D_Pos_X_Target[i] = i_Temp1 * MyExtension.PSS(enemy_Battle_D_Scale_Target);
			}
			else if (enemy_Battle_D_Pack_Step < enemy_Battle_D_Enemy_Number_Step_B)
			{
				if (i == 0)
				{
					// Example: with standard 0, Interval_A 100 and jitter 3, f_Temp is -47. Index
					// 1 with the same jitter gets 53.
					f_Temp = enemy_Battle_D_Pos_X_Start_Standard - enemy_Battle_D_Pos_X_Interval_A*0.5f + i_Temp1;
					enemy_Battle_D_Pos_X_Start[i] = MyExtension.PSS(f_Temp);
					enemy_Battle_D_Pos_X_Target[i] = f_Temp * MyExtension.PSS(enemy_Battle_D_Scale_Target);
				}
				else if (i == 1)
				{
					f_Temp = enemy_Battle_D_Pos_X_Start_Standard + enemy_Battle_D_Pos_X_Interval_A*0.5f + i_Temp1;
					enemy_Battle_D_Pos_X_Start[i] = MyExtension.PSS(f_Temp);
					enemy_Battle_D_Pos_X_Target[i] = f_Temp * MyExtension.PSS(enemy_Battle_D_Scale_Target);
				}
			}
			else
			{
				if (i == 0)
				{
					// Example: with standard 0 and Interval_B 120, the three enemies sit at -120,
					// 0 and 120 before jitter.
					f_Temp = enemy_Battle_D_Pos_X_Start_Standard - enemy_Battle_D_Pos_X_Interval_B + i_Temp1;
					enemy_Battle_D_Pos_X_Start[i] = MyExtension.PSS(f_Temp);
					enemy_Battle_D_Pos_X_Target[i] = f_Temp * MyExtension.PSS(enemy_Battle_D_Scale_Target);
				}
				else if (i == 1)
				{
					f_Temp = enemy_Battle_D_Pos_X_Start_Standard + i_Temp1;
					enemy_Battle_D_Pos_X_Start[i] = MyExtension.PSS(f_Temp);
					enemy_Battle_D_Pos_X_Target[i] = f_Temp * MyExtension.PSS(enemy_Battle_D_Scale_Target);
				}
				else if (i == 2)
				{
					f_Temp = enemy_Battle_D_Pos_X_Start_Standard + enemy_Battle_D_Pos_X_Interval_B + i_Temp1;
					enemy_Battle_D_Pos_X_Start[i] = MyExtension.PSS(f_Temp);
					enemy_Battle_D_Pos_X_Target[i] = f_Temp * MyExtension.PSS(enemy_Battle_D_Scale_Target);
				}
			}
			enemy_Battle_D_Anim_Pos_X[i] = AnimationCurve.Linear(0f, enemy_Battle_D_Pos_X_Start[i], enemy_Battle_D_Time_Appear, enemy_Battle_D_Pos_X_Target[i]);

		//SPRITE NAME:---
			int i_Sprite_Number = UnityEngine.Random.Range(1, enemy_Battle_D_SpriteName_Number+1);
			SpriteRefresh(ref enemy_Sprite[i], enemy_SpriteName_Battle_D_Enemy_Standby+i_Sprite_Number, 0);
		//---------------
			
			enemy_Battle_D_Is_Active[i] = true;
		}
	}


//LIGHT=============================================================================
	private void Light_Bulb_Disadbled()
	{
		light_Bulb_Obj.SetActive(false);
	}


//FIREWORKS======================================================================
	private void Fireworks_Disadbled()
	{
		// New arrays reset every state and rotation direction to 0. With direction 0,
		// Fireworks_Update adds no angle.
		fireworks_State = new int[fireworks_Obj.Length];
		fireworks_Rotate_Direction = new int[fireworks_Obj.Length];

		fireworks_Set_Obj.SetActive(false);
	}

	private void Fireworks_Init()
	{
		// A color_Mode outside 0..5 leaves the previous star color in place.
		if (Gp.color_Mode == 0) fireworks_Bg_Star_Color = fireworks_Bg_Star_Color_Grayscale;
		else if (Gp.color_Mode == 1) fireworks_Bg_Star_Color = fireworks_Bg_Star_Color_Purple;
		else if (Gp.color_Mode == 2) fireworks_Bg_Star_Color = fireworks_Bg_Star_Color_Brown;
		else if (Gp.color_Mode == 3) fireworks_Bg_Star_Color = fireworks_Bg_Star_Color_Red;
		else if (Gp.color_Mode == 4) fireworks_Bg_Star_Color = fireworks_Bg_Star_Color_Blue;
		else if (Gp.color_Mode == 5) fireworks_Bg_Star_Color = fireworks_Bg_Star_Color_Green;
	}

	private void Fireworks_Update()
	{
		if (fireworks_Is_Active)
		{
			fireworks_Timer += Time.deltaTime;
			// Subtracting the period instead of zeroing keeps the leftover time, so the toggle
			// rhythm does not drift. With a period of 0.5 and a timer of 0.52, the timer restarts
			// at 0.02.
			if (fireworks_Timer >= fireworks_Time)
			{
				fireworks_Timer -= fireworks_Time;
				Fireworks_Refresh();
			}
			for (int i=0; i<fireworks_Obj.Length; i++)
			{
				// The rotation added per update is 360 × TiMe(rate) × direction. The sign of the
				// direction picks the spin way, and 0 holds the firework still.
				AngleAdd(fireworks_Obj[i], 360f * MyExtension.TiMe(fireworks_Rotate_Speed_Rate) * fireworks_Rotate_Direction[i]);
			}
		}
	}

	private void Fireworks_Refresh()
	{
		// fireworks_Step alternates between 0 and 1 on each refresh, swapping which sprite the
		// state-0 and other fireworks show, along with the flower and star alphas. Only this
		// branch gives state-0 fireworks the minimum scale; the other branch sets the maximum
		// scale on all of them.
		if (fireworks_Step == 0)
		{
			fireworks_Step++;
			flower_Sprite.alpha = flower_Alpha;
			bg_Star_Sprite.alpha = bg_Star_Alpha_A;
			for (int i=0; i<fireworks_Obj.Length; i++)
			{
				if (fireworks_State[i] == 0)
				{
					SpriteRefresh(ref fireworks_Sprite[i], fireworks_SpriteName_B, 0);
					ScaleSet(fireworks_Obj[i], fireworks_Scale_Min);
				}
				else
				{
					SpriteRefresh(ref fireworks_Sprite[i], fireworks_SpriteName_A, 0);
					ScaleSet(fireworks_Obj[i], fireworks_Scale_Max);
				}
			}
		}
		else
		{
			fireworks_Step = 0;
			flower_Sprite.alpha = flower_Alpha * flower_Alpha_Offset_Rate;
			bg_Star_Sprite.alpha = bg_Star_Alpha_B;
			for (int i=0; i<fireworks_Obj.Length; i++)
			{
				if (fireworks_State[i] == 0)
				{
					SpriteRefresh(ref fireworks_Sprite[i], fireworks_SpriteName_A, 0);
					ScaleSet(fireworks_Obj[i], fireworks_Scale_Max);
				}
				else
				{
					SpriteRefresh(ref fireworks_Sprite[i], fireworks_SpriteName_B, 0);
					ScaleSet(fireworks_Obj[i], fireworks_Scale_Max);
				}
			}
		}
	}

//COLOR=====================================================================
	private void Color_Activate()
	{
		main.screen_Color_Obj.SetActive(true);
		main.screen_Color_Sprite.color = Color.white;
		main.screen_Color_Sprite.alpha = color_Flash_Alpha_Start;
		color_Flash_Is_Active = true;
	}

	private void Color_Update()
	{
		// Alpha falls by the start alpha every 1/Speed_Rate seconds, so a full fade takes
		// 1/Speed_Rate seconds; a rate of 2 fades in 0.5 s.
		main.screen_Color_Sprite.alpha -= color_Flash_Alpha_Start * Time.deltaTime * color_Flash_Alpha_Speed_Rate;
		if (main.screen_Color_Sprite.alpha <= 0f)
		{
			color_Flash_Is_Active = false;
			// The last subtraction can overshoot below zero, so alpha is clamped to 0.
			main.screen_Color_Sprite.alpha = 0f;
		}
	}


//SOUND=============================================================================
	private void Sound_Bgm_A_Activate()
	{
		// The guard keeps an already playing loop from restarting and fading again. When it does
		// start, the fade runs from Volume_A × Start_Rate up to Volume_A over the fade time.
		if (!sound.bgm_Battle_Loop.isPlaying)
		{
			sound.Fade_Activate(ref sound.isFade_Bgm_Battle_Loop, sound_Bgm_Fade_Time, sound_Bgm_A_Volume_A*sound_Bgm_Volume_Start_Rate, sound_Bgm_A_Volume_A, ref sound.timer_Bgm_Battle_Loop, ref sound.time_Bgm_Battle_Loop, ref sound.anim_Bgm_Battle_Loop);
			sound.PlayBgm(sound.bgm_Battle_Loop, true);
		}
	}

	private void Sound_Bgm_B_Start_Activate()
	{
	}

	private void Sound_Bgm_B_Activate()
	{
		if (!sound.bgm_Boss_Loop_A.isPlaying)
		{
			sound.Fade_Activate(ref sound.isFade_Bgm_Boss_Loop_A, sound_Bgm_Fade_Time, sound_Bgm_B_Volume_A*sound_Bgm_Volume_Start_Rate, sound_Bgm_B_Volume_A, ref sound.timer_Bgm_Boss_Loop_A, ref sound.time_Bgm_Boss_Loop_A, ref sound.anim_Bgm_Boss_Loop_A);
			sound.PlayBgm(sound.bgm_Boss_Loop_A, true);
		}
	}

	private void Sound_Bgs_Activate()
	{
		// There is no isPlaying guard here, so each call restarts the fade from 0 up to the zone
		// volume.
		sound.Fade_Activate(ref sound.isFade_Bgs_Zone, sound_Fade_In_Time, 0f, sound_Zone_Volume, ref sound.timer_Bgs_Zone, ref sound.time_Bgs_Zone, ref sound.anim_Bgs_Zone);
		sound.PlayBgs(sound.bgs_Zone, true);
	}

	private void Sound_Foot_Step_Disadbled()
	{
		sound_Foot_Step_Player_Is_Active = false;
		sound_Foot_Step_Boss_Is_Active = false;
	}

	private void Sound_Foot_Step_Player_Activate()
	{
		// Step 1 means footstep A was just played, so the first timer expiry plays B. After that
		// the steps alternate A, B, A and so on.
		sound_Foot_Step_Step = 1;
		sound_Foot_Step_Timer = 0f;
		sound_Foot_Step_Time = sound_Foot_Step_Time_Interval_Player;
		sound.Play(sound.se_Foot_Step_A, ref sound.volume_Se_Foot_Step_A, sound_Se_Foot_Step_A_Volume);
		sound_Foot_Step_Player_Is_Active = true;
	}

	private void Sound_Foot_Step_Boss_Activate(float Volume)
	{
		sound_Foot_Step_Step = 1;
		sound_Foot_Step_Timer = 0f;
		sound_Foot_Step_Time = sound_Foot_Step_Time_Interval_Boss;
		// The volume is stored so that Sound_Foot_Step_Update repeats the punch at the same level.
		sound_Se_Foot_Step_Boss_Volume = Volume;
		sound.Play(sound.se_Punch, ref sound.volume_Se_Punch, sound_Se_Foot_Step_Boss_Volume);
		sound_Foot_Step_Boss_Is_Active = true;
	}

	private void Sound_Foot_Step_Update()
	{
		// The player branch takes precedence over the boss branch. Both share one timer, step and
		// interval, so activating one overwrites the other's timing.
		if (sound_Foot_Step_Player_Is_Active)
		{
			sound_Foot_Step_Timer += Time.deltaTime;
			if (sound_Foot_Step_Timer >= sound_Foot_Step_Time)
			{
				sound_Foot_Step_Timer -= sound_Foot_Step_Time;
				if (sound_Foot_Step_Step == 1)
				{
					sound_Foot_Step_Step++;
					sound.Play(sound.se_Foot_Step_B, ref sound.volume_Se_Foot_Step_B, sound_Se_Foot_Step_B_Volume);
				}
				else
				{
					sound_Foot_Step_Step = 1;
					sound.Play(sound.se_Foot_Step_A, ref sound.volume_Se_Foot_Step_A, sound_Se_Foot_Step_A_Volume);
				}
			}
		}
		else if (sound_Foot_Step_Boss_Is_Active)
		{
			sound_Foot_Step_Timer += Time.deltaTime;
			if (sound_Foot_Step_Timer >= sound_Foot_Step_Time)
			{
				sound_Foot_Step_Timer -= sound_Foot_Step_Time;
				sound.Play(sound.se_Punch, ref sound.volume_Se_Punch, sound_Se_Foot_Step_Boss_Volume);
			}
		}
	}

	private void Sound_Skill_Charge_Disadbled()
	{
		sound_Skill_Charge_Is_Active = false;
	}

	private void Sound_Skill_Charge_Activate()
	{
		sound_Skill_Charge_Timer = 0f;
		sound.Play(sound.se_Skill_Charge, ref sound.volume_Se_Skill_Charge, sound_Se_Skill_Charge_Volume);
		sound_Skill_Charge_Is_Active = true;
	}

	private void Sound_Skill_Charge_Update()
	{
		if (sound_Skill_Charge_Is_Active)
		{
			sound_Skill_Charge_Timer += Time.deltaTime;
			if (sound_Skill_Charge_Timer >= sound_Skill_Charge_Time)
			{
				// Keeping the remainder holds the repeat period steady, as in the fireworks timer.
				sound_Skill_Charge_Timer -= sound_Skill_Charge_Time;
				sound.Play(sound.se_Skill_Charge, ref sound.volume_Se_Skill_Charge, sound_Se_Skill_Charge_Volume);
			}
		}
	}

	private void Sound_Skill_Punch_Disadbled()
	{
		sound_Skill_Punch_Is_Active = false;
	}

	private void Sound_Skill_Punch_Activate()
	{
		sound_Skill_Punch_Timer = 0f;
		sound.Play(sound.se_Skill_Punch, ref sound.volume_Se_Skill_Punch, sound_Se_Skill_Punch_Volume);
		sound_Skill_Punch_Is_Active = true;
	}

	private void Sound_Skill_Punch_Update()
	{
		if (sound_Skill_Punch_Is_Active)
		{
			sound_Skill_Punch_Timer += Time.deltaTime;
			if (sound_Skill_Punch_Timer >= sound_Skill_Punch_Time)
			{
				// The punch sound repeats every sound_Skill_Punch_Time seconds until
				// Sound_Skill_Punch_Disadbled clears the flag.
				sound_Skill_Punch_Timer -= sound_Skill_Punch_Time;
				sound.Play(sound.se_Skill_Punch, ref sound.volume_Se_Skill_Punch, sound_Se_Skill_Punch_Volume);
			}
		}
	}

	private void Sound_Cockpit_Flutter_Activate(float Volume)
	{
		// The flutter fades in from 0 to the given Volume over sound_Fade_In_Time, and its repeat
		// timer restarts at zero.
		sound.Fade_Activate(ref sound.isFade_Se_Cockpit_Flutter, sound_Fade_In_Time, 0f, Volume, ref sound.timer_Se_Cockpit_Flutter, ref sound.time_Se_Cockpit_Flutter, ref sound.anim_Se_Cockpit_Flutter);
		sound_Cockpit_Flutter_Timer = 0f;
		sound_Cockpit_Flutter_Is_Active = true;
		sound.Play(sound.se_Cockpit_Flutter);
	}

	private void Sound_Cockpit_Flutter_Update()
	{
		if (sound_Cockpit_Flutter_Is_Active)
		{
			TimerRun(ref sound_Cockpit_Flutter_Timer);
			// Once the period is reached it is subtracted and the flutter plays again, so repeats
			// keep a fixed spacing while the flag stays set.
			if (sound_Cockpit_Flutter_Timer >= sound_Cockpit_Flutter_Time)
			{
				sound_Cockpit_Flutter_Timer -= sound_Cockpit_Flutter_Time;
				sound.Play(sound.se_Cockpit_Flutter);
			}
		}
	}
}
