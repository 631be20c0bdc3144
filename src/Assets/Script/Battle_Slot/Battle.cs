/*
 * Runs recovery timers on frame time and, once Gp.time_Enemy_Recovery elapses, moves the shared
 * step back into the battle sequence.
 */
using UnityEngine;


public partial class Battle : MyBehaviour 
{
	private void Chart_Battle_A_Enemy_Recovery()
	{
		if(step_Second>0)
		{
			timer_Second+=Time.deltaTime;

			if(timer_Second>=Gp.time_Enemy_Recovery)
			{
				// Resumes four steps past the punch-combo start, and clearing step_Second stops
				// further timing.
				step = battle_A_Step_Punch_Combo+4;

				step_Second = 0;
			
				player_SpriteName = player_SpriteName_Battle_F_Player_Standby;
				SpriteRefresh (ref player_Sprite, player_SpriteName, player_Sprite_Step);
			}
		}
	}

	private void Chart_Battle_B_Enemy_Recovery()
	{
		if(step_Second>0)
		{
			timer_Second+=Time.deltaTime;

			if(timer_Second>=Gp.time_Enemy_Recovery)
			{
				step = battle_B_Step_Kick_Combo+4;

				step_Second = 0;

				player_SpriteName = player_SpriteName_Battle_B_Player_Standby;
				SpriteRefresh (ref player_Sprite, player_SpriteName, player_Sprite_Step);
			}
		}
	}

	private void Chart_Battle_F_Boss_Recovery()
	{
		// Counts only while step is past Punch_A, so setting step to Punch_A ends the timing.
		if(step>battle_F_Step_Player_Punch_A)
		{
			timer_Second+=Time.deltaTime;

			if(timer_Second>=Gp.time_Enemy_Recovery)
			{
				step = battle_F_Step_Player_Punch_A;
			}
		}
	}
}
