/*
 * Runs the ship-deck scene as a stepped sequence that the owner advances each frame through
 * Deck_Update, after Init_Deck_A or Init_Deck_B has chosen the next scene and the fade-out colour.
 * It waits briefly, starts the music, wave sound and spray effect, then fades in from black. On
 * the way to battle it plays four enemy footsteps before waiting for a tap; otherwise it waits at
 * once. A tap fades out to the chosen colour and loads the next level, picked by the colour mode.
 */
using UnityEngine;

// 船甲板（Deck）: A は海のあと、戦闘の前。B は戦闘のあと、操縦席の前。
public class Deck : MyBehaviour
{
	public Main main;
	public Sound sound;

	/// <summary>
	/// Current stage: 10 start-up, 20 fade-in, 30 to 33 footsteps, 40 wait for tap, 50 fade-out,
	/// and 51 after the level load, which matches no branch, so nothing more runs.
	/// </summary>
	private int step;
	/// <summary>
	/// Seconds spent in the current stage; only stages that call TiMerRun add to it.
	/// </summary>
	private float timer;
	private int step_StartUp = 10;
	private float startUp_Time_WaitTo_FadeIn = 0.5f;
	private int step_FadeIn = 20;
	private float fadeIn_Alpha_Speed = 2.0f;
	private int step_Enemy_Foot_Step = 30;// 30~33: 敵の足音 A~D
	private float enemy_Foot_Step_Time = 0.6f;
	private int step_Wait = 40;// タップ待ち
	private int step_FadeOut = 50;
	private float fadeOut_Alpha_Speed = 1.0f;

	// 次のシーン(A: 戦闘 A、B: 操縦席 A)
	private int scene_Next;
	private Color fadeOut_Color;

	// 船甲板: UI
	private float ui_Alpha = 0.2f;

	// 船甲板: 船の波しぶき
	private bool ship_Wave_IsActive;
	/// <summary>
	/// Starts at ship_Wave_Time when activated, so the first spray appears on the very next update.
	/// </summary>
	private float ship_Wave_Timer;
	private float ship_Wave_Time = 2f;

	// 船甲板: サウンド
	private float sound_Bgm_Fade_Time = 1;
	private float sound_Bgm_Volume = 0.2f;
	private float sound_Bgm_Volume_Start_Rate = 0.5f;
	private float sound_Fade_In_Time = 1;
	private float sound_Fade_Out_Time = 1;
	private float sound_Bgs_Wave_Ship_Volume = 0.15f;
	private float sound_Se_Enemy_Foot_Step_Volume = 0.5f;
	private float sound_Se_To_Battle_Volume = 0.8f;

	// Use by Other Scene
	public void Init_Deck_A ()
	{
		Init ();
		scene_Next = Gp.scene_Battle_A;
		fadeOut_Color = Color.white;
	}
	public void Init_Deck_B ()
	{
		Init ();
		scene_Next = Gp.scene_Cockpit_A;
		fadeOut_Color = Color.black;
	}
	private void Init ()
	{
		// The unlock flag is written to PlayerPrefs only the first time, so later visits skip the
		// save.
		if (Gp.scene_IsUnlock_5 == 0) {
			Gp.scene_IsUnlock_5 = 1;
			PlayerPrefs.SetInt (Gp.str_Scene_IsUnlock_5, Gp.scene_IsUnlock_5);
			PlayerPrefs.Save ();
		}

		Gp.scene = Gp.scene_Deck;

		main.fade_Obj.SetActive (true);
		main.fade_Sprite.color = Color.black;
		// Alpha is set after the colour because the widget keeps alpha in the colour's alpha
		// channel, so assigning a colour overwrites it.
		main.fade_Sprite.alpha = 1;

		// Taps stay ignored until the fade-in has finished.
		main.is_CanTouchUI = false;

		main.scene_Obj_Deck_Front.SetActive (true);
		main.scene_Obj_Deck_Object.SetActive (true);

		UI_Init ();

		main.effect_Obj_Pool.SetActive (true);
		// Parenting the effect pool under the deck object keeps the spray effects with this
		// scene's objects.
		main.effect_Obj_Pool.transform.parent = main.scene_Obj_Deck_Object.transform;
		main.Effect_Init ();

		ship_Wave_IsActive = false;

		StepTO (step_StartUp, 0);
	}

	// Step
	private void StepNexT (float TiMe)
	{
		// A nonzero time is subtracted rather than zeroed, keeping any overshoot: at timer 0.62
		// with a 0.6 s interval, 0.02 carries over, so the next footstep still lands 0.6 s after
		// the last one was due.
		step += 1;
		if (TiMe == 0) {
			timer = 0;
		} else {
			timer -= TiMe;
		}
	}
	private void StepTO (int Step_Target, float TiMe)
	{
		step = Step_Target;
		if (TiMe == 0) {
			timer = 0;
		} else {
			timer -= TiMe;
		}
	}
	private void TiMerRun ()
	{
		timer += Time.deltaTime;
	}

	public void Deck_Update ()
	{
		// While paused, neither the timers, the effects nor the steps advance.
		if (main.is_Pause == false) {
			main.Effect_Update ();

			Chart_Update ();

			Ship_Wave_Update ();
		}
	}

	// Chart
	private void Chart_Update ()
	{
		if (step == step_StartUp) {
			TiMerRun ();
			if (timer >= startUp_Time_WaitTo_FadeIn) {
				// Fade-in does not read the timer, so the subtraction only leaves it small.
				StepTO (step_FadeIn, startUp_Time_WaitTo_FadeIn);

				ship_Wave_Timer = ship_Wave_Time;
				ship_Wave_IsActive = true;

				Sound_Bgm_Activate ();
				Sound_Bgs_Activate ();
			}
		} else if (step == step_FadeIn) {
			float alpha = main.fade_Sprite.alpha - TiMe (fadeIn_Alpha_Speed);
			if (alpha <= 0) {
				main.fade_Sprite.alpha = 0;
				main.is_CanTouchUI = true;

				// Battle-bound visits play the footsteps first; others go straight to waiting and
				// start the action prompt here, not at step 33.
				if (scene_Next == Gp.scene_Battle_A) {
					StepTO (step_Enemy_Foot_Step, 0);
				} else {
					StepTO (step_Wait, 0);
					main.Action_Activate (main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
				}
			} else {
				main.fade_Sprite.alpha = alpha;
			}
		} else if (step == step_Enemy_Foot_Step) {
			TiMerRun ();
			if (timer >= enemy_Foot_Step_Time) {
				StepNexT (enemy_Foot_Step_Time);
				sound.Play (sound.se_Enemy_Foot_Step_A, ref sound.volume_Se_Enemy_Foot_Step_A, sound_Se_Enemy_Foot_Step_Volume);
			}
		} else if (step == step_Enemy_Foot_Step + 1) {
			TiMerRun ();
			if (timer >= enemy_Foot_Step_Time) {
				StepNexT (enemy_Foot_Step_Time);
				sound.Play (sound.se_Enemy_Foot_Step_B, ref sound.volume_Se_Enemy_Foot_Step_B, sound_Se_Enemy_Foot_Step_Volume);
			}
		} else if (step == step_Enemy_Foot_Step + 2) {
			TiMerRun ();
			if (timer >= enemy_Foot_Step_Time) {
				StepNexT (enemy_Foot_Step_Time);
				sound.Play (sound.se_Enemy_Foot_Step_C, ref sound.volume_Se_Enemy_Foot_Step_C, sound_Se_Enemy_Foot_Step_Volume);
			}
		} else if (step == step_Enemy_Foot_Step + 3) {
			TiMerRun ();
			if (timer >= enemy_Foot_Step_Time) {
				// The last footstep jumps to the wait stage instead of step 34 and starts the
				// action prompt there.
				StepTO (step_Wait, enemy_Foot_Step_Time);
				sound.Play (sound.se_Enemy_Foot_Step_D, ref sound.volume_Se_Enemy_Foot_Step_D, sound_Se_Enemy_Foot_Step_Volume);

				main.Action_Activate (main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
			}
		} else if (step == step_FadeOut) {
			float alpha = main.fade_Sprite.alpha + TiMe (fadeOut_Alpha_Speed);
			if (alpha >= 1) {
				// Moving on to 51 stops this branch from running again, so the level is loaded
				// only once.
				StepNexT (0);
				main.fade_Sprite.alpha = 1;

				Gp.scene = scene_Next;

				if (scene_Next == Gp.scene_Battle_A) {
					// The level name pairs the colour mode 0 to 5 with the scene; any other value
					// loads no level.
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Battle");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Battle");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Battle");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Battle");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Battle");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Battle");
					}
				} else {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Cockpit");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Cockpit");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Cockpit");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Cockpit");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Cockpit");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Cockpit");
					}
				}
			} else {
				main.fade_Sprite.alpha = alpha;
			}
		}
	}

	// Input
	public void Input_Began ()
	{
		main.Touch_Began ();

		if (main.is_Pause == false) {
			// Only the wait stage reacts to a tap; Touch_Began above runs even while paused.
			if (step == step_Wait) {
				StepTO (step_FadeOut, 0);

				main.Action_Disadbled ();
				main.is_CanTouchUI = false;

				// The colour goes first, since setting it would reset the alpha; starting at 0
				// lets the fade-out raise it to 1.
				main.fade_Sprite.color = fadeOut_Color;
				main.fade_Sprite.alpha = 0;

				if (scene_Next == Gp.scene_Battle_A) {
					sound.Play (sound.se_To_Battle, ref sound.volume_Se_To_Battle, sound_Se_To_Battle_Volume);
				}
				// Both loops fade from their current volume to 0 over the same time as the visual
				// fade-out.
				sound.Fade_Activate (ref sound.isFade_Bgm_Silent_Loop, sound_Fade_Out_Time, sound.bgm_Silent_Loop.volume, 0, ref sound.timer_Bgm_Silent_Loop, ref sound.time_Bgm_Silent_Loop, ref sound.anim_Bgm_Silent_Loop);
				sound.Fade_Activate (ref sound.isFade_Bgs_Wave_Ship, sound_Fade_Out_Time, sound.bgs_Wave_Ship.volume, 0, ref sound.timer_Bgs_Wave_Ship, ref sound.time_Bgs_Wave_Ship, ref sound.anim_Bgs_Wave_Ship);
			}
		}
	}

	// UI
	private void UI_Init ()
	{
		main.ui_Obj_Button_Pause.SetActive (true);
		main.ui_Sprite_Button_Pause.color = Color.white;
		// With the UI flag off the pause button stays active but fully transparent.
		if (Gp.is_UI) {
			main.ui_Sprite_Button_Pause.alpha = ui_Alpha;
		} else {
			main.ui_Sprite_Button_Pause.alpha = 0;
		}
	}

	// Ship Wave
	private void Ship_Wave_Update ()
	{
		if (ship_Wave_IsActive) {
			ship_Wave_Timer += Time.deltaTime;
			if (ship_Wave_Timer >= ship_Wave_Time) {
				// Subtracting the period instead of resetting to 0 keeps the sprays every 2 s
				// without drift.
				ship_Wave_Timer -= ship_Wave_Time;
				main.Effect_Activate (main.effect_Number_Ship_Wave, main.effect_State_Ship_Wave, 0, 0);
			}
		}
	}

	// Sound
	private void Sound_Bgm_Activate ()
	{
		// Music already playing from an earlier scene is left running; only a stopped loop is
		// faded in, from 0.2 × 0.5 = 0.1 up to 0.2.
		if (sound.bgm_Silent_Loop.isPlaying == false) {
			sound.Fade_Activate (ref sound.isFade_Bgm_Silent_Loop, sound_Bgm_Fade_Time, sound_Bgm_Volume * sound_Bgm_Volume_Start_Rate, sound_Bgm_Volume, ref sound.timer_Bgm_Silent_Loop, ref sound.time_Bgm_Silent_Loop, ref sound.anim_Bgm_Silent_Loop);
			sound.PlayBgm (sound.bgm_Silent_Loop, true);
		}
	}
	private void Sound_Bgs_Activate ()
	{
		sound.Fade_Activate (ref sound.isFade_Bgs_Wave_Ship, sound_Fade_In_Time, 0, sound_Bgs_Wave_Ship_Volume, ref sound.timer_Bgs_Wave_Ship, ref sound.time_Bgs_Wave_Ship, ref sound.anim_Bgs_Wave_Ship);
		sound.PlayBgs (sound.bgs_Wave_Ship, true);
	}
}
