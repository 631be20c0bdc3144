/*
 * Runs a timed splash sequence that advances once per Sign_Update call: wait one second, fade the
 * black overlay out, hold five seconds, fade back to black, then load the night roadside scene.
 * Sign_Input jumps straight to that scene during the fade-in or the hold. Init must run first to
 * enable the objects and reset the step and timer.
 */
using UnityEngine;

public class Sign : MyBehaviour {

	public Main main;
	public Sound sound;

	int step;
	float timer;

	const int step_Startup = 10;
	const int step_Fade_In = 20;
	const int step_Stay = 30;
	const int step_Fade_Out = 40;

	const float time_WaitTo_Start  = 1.0f; 
	const float time_WaitTo_Fade_Out = 5.0f;

	const float fade_Speed = 1.0f;

	public void Init () {
		main.scene_Obj_Sign.SetActive (true);

		main.fade_Obj.SetActive (true);
		main.fade_Sprite.color = Color.black; 
		main.fade_Sprite.alpha = 0.0f;  

		main.screen_Color_Obj.SetActive (true);
		main.screen_Color_Sprite.color = Color.black; 

		step = step_Startup;
		timer = 0.0f;
	}

	void StepNexT (float TiMe) {
		step++;
		if (TiMe == 0.0f) {
			timer = 0.0f;
		} else
			timer -= TiMe;
	}

	/// <summary>
	/// A zero time resets timer; any other amount is subtracted so overshoot carries over, e.g.
	/// timer 1.02 minus 1.0 leaves 0.02.
	/// </summary>
	void StepTO (int Step_Target ,float TiMe) {
		step = Step_Target;
		if (TiMe == 0.0f) {
			timer = 0.0f;
		} else
			timer -= TiMe;
	}

	void TiMerRun () {
		timer += Time.deltaTime;
	}

	public void Sign_Update () {
		if (step == step_Startup) {
			TiMerRun ();
			if (timer >= time_WaitTo_Start) {
				StepTO (step_Fade_In, time_WaitTo_Start);
			}
		}else if (step == step_Fade_In) {   
			main.screen_Color_Sprite.alpha -= MyExtension.TiMe (fade_Speed);   
			if (main.screen_Color_Sprite.alpha <= 0.0f) {
				StepTO (step_Stay, 0.0f);
				main.screen_Color_Sprite.alpha = 0.0f;
			}
		}else if (step == step_Stay) {
			TiMerRun ();
			if (timer >= time_WaitTo_Fade_Out) {
				StepTO (step_Fade_Out, 0.0f);
			}
		}else if (step == step_Fade_Out) {  
			main.screen_Color_Sprite.alpha += MyExtension.TiMe (fade_Speed);   
			if (main.screen_Color_Sprite.alpha >= 1.0f) {
				// Moves to step 41, which no branch handles, so the scene load runs only once.
				StepNexT (0.0f);
				main.screen_Color_Sprite.alpha = 1.0f;
				Gp.scene = Gp.scene_Roadside_Night;
				Application.LoadLevel ("Grayscale_Roadside_Night");
			}
		}                          
	}

	public void Sign_Input () {
		// Input during the startup wait or the final fade is ignored.
		if (step == step_Fade_In || step == step_Stay)   { 
			main.screen_Color_Sprite.alpha = 1.0f;   
			Gp.scene = Gp.scene_Roadside_Night;
			Application.LoadLevel ("Grayscale_Roadside_Night");
		}		
	}
}
