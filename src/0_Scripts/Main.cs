/*
 * Runs the pause menu's flows (color picker, secret panel, stop confirmation, sound toggle)
 * together with the player and camera animation helpers of Main. Pause actions set pause_Step.
 * When pause_Step is the exit or to-color step, Fade_Update raises fade_Sprite's alpha on each
 * call until it reaches 1, then loads a scene chosen from Gp.scene and Gp.color_Mode. Player and
 * camera moves use three calls: an *_Animation method records the current value and a target and
 * fills a curve, a *_Refresh method evaluates that curve at a timer the caller advances, and a
 * *_Target method snaps to the stored target. Camera shake and the looping angle, size and shake
 * effects each have their own active flag and are stepped by Camera_Shake_Update and
 * Camera_Update.
 */
using UnityEngine;
/// <summary>
/// 动画、摄像机抖动等功能
/// 暂停的功能
/// </summary>


public partial class Main{

	
	//=================================================暂停==================================================

	public void Pause_ColorBack(){
		if(Gp.color_Mode==Gp.color_Mode_Grayscale){
			MyBehaviour.ParentSet(ui_Obj_Color_Arrow,ui_Obj_Color_Line_1);
			MyBehaviour.PosSet(ui_Obj_Color_Arrow,ui_Color_Arrow_Pos_X_1,ui_Color_Arrow_Pos_Y);
		}
		else if(Gp.color_Mode==Gp.color_Mode_Purple){
			MyBehaviour.ParentSet(ui_Obj_Color_Arrow,ui_Obj_Color_Line_1);
			MyBehaviour.PosSet(ui_Obj_Color_Arrow,ui_Color_Arrow_Pos_X_2,ui_Color_Arrow_Pos_Y);
		}
		else if(Gp.color_Mode==Gp.color_Mode_Brown){
			MyBehaviour.ParentSet(ui_Obj_Color_Arrow,ui_Obj_Color_Line_1);
			MyBehaviour.PosSet(ui_Obj_Color_Arrow,ui_Color_Arrow_Pos_X_3,ui_Color_Arrow_Pos_Y);
		}
		else if(Gp.color_Mode==Gp.color_Mode_Red){
			MyBehaviour.ParentSet(ui_Obj_Color_Arrow,ui_Obj_Color_Line_2);
			MyBehaviour.PosSet(ui_Obj_Color_Arrow,ui_Color_Arrow_Pos_X_1,ui_Color_Arrow_Pos_Y);
		}
		else if(Gp.color_Mode==Gp.color_Mode_Blue){
			MyBehaviour.ParentSet(ui_Obj_Color_Arrow,ui_Obj_Color_Line_2);
			MyBehaviour.PosSet(ui_Obj_Color_Arrow,ui_Color_Arrow_Pos_X_2,ui_Color_Arrow_Pos_Y);
		}
		else if(Gp.color_Mode==Gp.color_Mode_Green){
			MyBehaviour.ParentSet(ui_Obj_Color_Arrow,ui_Obj_Color_Line_2);
			MyBehaviour.PosSet(ui_Obj_Color_Arrow,ui_Color_Arrow_Pos_X_3,ui_Color_Arrow_Pos_Y);
		}
		// The scale reset and the later steps run whichever branch matched: the fade is hidden, UI
		// touch is enabled and pause_Step moves to the color step.
		MyBehaviour.ScaleSet(ui_Obj_Color_Arrow,1);
		Action_Disadbled ();
		Pause_Color_Connect_Internet_Activate ();
		fade_Obj.SetActive (false);
		is_CanTouchUI = true;
		pause_Step=pause_Step_Color;
	}
	void Pause_Color_Connect_Internet_Activate(){
		// Setting Color.white restores full tint and alpha, so step 0 of the blink always starts
		// fading down from 1.
		roadside_Night.ui_Obj_Connect_Internet.SetActive (true);
		roadside_Night.ui_Sprite_Connect_Internet.color=Color.white;
		pause_Color_Connect_Internet_Step=0;
		pause_Color_Connect_Internet_Is_Active=true;
	}
	void Pause_Color_Connect_Internet_Disadbled(){
		// The flag is cleared so Pause_Color_Connect_Internet_Update stops changing the sprite.
		// Fade_Update calls this once the to-color fade reaches full black.
		pause_Color_Connect_Internet_Is_Active=false;
		roadside_Night.ui_Obj_Connect_Internet.SetActive (false);
	}
	/// <summary>
	/// Loops the sprite's alpha in three steps. Step 0 lowers it to
	/// pause_Color_Connect_Internet_Alpha_Min, step 1 raises it to 1, and step 2 holds it at 1 for
	/// pause_Color_Connect_Internet_Time seconds before going back to step 0. The rate per second
	/// is (1 - Alpha_Min) * Alpha_Speed, so each fade lasts 1/Alpha_Speed seconds whatever
	/// Alpha_Min is. For example, with Alpha_Min 0.2 and speed 2, alpha changes by 1.6 per second
	/// and each fade takes 0.5 s.
	/// </summary>
	void Pause_Color_Connect_Internet_Update(){
		if(pause_Color_Connect_Internet_Is_Active){
			if(pause_Color_Connect_Internet_Step==0){
				float Alpha=roadside_Night.ui_Sprite_Connect_Internet.alpha-(1-pause_Color_Connect_Internet_Alpha_Min)*Time.deltaTime*pause_Color_Connect_Internet_Alpha_Speed;
				// A value that would pass the minimum is clamped to exactly Alpha_Min, and the
				// step advances in the same frame.
				if(Alpha>pause_Color_Connect_Internet_Alpha_Min){
					roadside_Night.ui_Sprite_Connect_Internet.alpha=Alpha;
				}
				else{
					pause_Color_Connect_Internet_Step++;
					roadside_Night.ui_Sprite_Connect_Internet.alpha=pause_Color_Connect_Internet_Alpha_Min;
				}
			}
			else if(pause_Color_Connect_Internet_Step==1){
				float Alpha=roadside_Night.ui_Sprite_Connect_Internet.alpha+(1-pause_Color_Connect_Internet_Alpha_Min)*Time.deltaTime*pause_Color_Connect_Internet_Alpha_Speed;
				if(Alpha<1){
					roadside_Night.ui_Sprite_Connect_Internet.alpha=Alpha;
				}
				else{
					pause_Color_Connect_Internet_Step++;
					// The timer is reset at the moment alpha reaches 1, so the hold in step 2
					// counts from that frame.
					pause_Color_Connect_Internet_Timer=0;
					roadside_Night.ui_Sprite_Connect_Internet.alpha=1;
				}
			}
			else if(pause_Color_Connect_Internet_Step==2){
				pause_Color_Connect_Internet_Timer+=Time.deltaTime;
				if(pause_Color_Connect_Internet_Timer>=pause_Color_Connect_Internet_Time){
					pause_Color_Connect_Internet_Step=0;
				}
			}
		}
	}
	/// <summary>
	/// Commits color_Target and Gp.scene_Target, then loads the roadside night scene in the chosen
	/// color. The scene loaded does not depend on Gp.scene. Color_Mode values 0 to 5 map to
	/// Grayscale, Purple, Brown, Red, Blue and Green; any other value loads nothing.
	/// </summary>
	public void Pause_ColorChange(){
		sound.Init ();
		Gp.color_Mode = color_Target;
		Gp.scene = Gp.scene_Target;
		if(Gp.color_Mode==0){
			Application.LoadLevel ("Grayscale_Roadside_Night");
		}
		else if(Gp.color_Mode==1){
			Application.LoadLevel ("Purple_Roadside_Night");
		}
		else if(Gp.color_Mode==2){
			Application.LoadLevel ("Brown_Roadside_Night");
		}
		else if(Gp.color_Mode==3){
			Application.LoadLevel ("Red_Roadside_Night");
		}
		else if(Gp.color_Mode==4){
			Application.LoadLevel ("Blue_Roadside_Night");
		}
		else if(Gp.color_Mode==5){
			Application.LoadLevel ("Green_Roadside_Night");
		}
	}
	/// <summary>
	/// Replaces the title with the secret panel and sets the panel's left anchor X to minus half of
	/// a width picked by Gp.screenRatio. That width is Gp.sprite_Width_Min when the ratio is at or
	/// below the standard ratio, the camera width when it is between standard and max, and
	/// Gp.sprite_Width_Max when it is at or above max.
	/// </summary>
	void Pause_Secret(){
		is_Pause=true;
		pause_Step=pause_Step_Secret;
		ui_Obj_Title.SetActive(false);
		ui_Obj_Secret.SetActive(true);
		if(Gp.screenRatio<=Gp.screenRatio_Standard){
			MyBehaviour.PosSetX(ui_Obj_Secret_Anchor_Left,Gp.sprite_Width_Min/2*-1);
		}
		else if(Gp.screenRatio<Gp.screenRatio_Max){
			MyBehaviour.PosSetX(ui_Obj_Secret_Anchor_Left,Gp.cameraWidth/2*-1);
		}
		else{
			MyBehaviour.PosSetX(ui_Obj_Secret_Anchor_Left,Gp.sprite_Width_Max/2*-1);
		}
		// Sounds are paused before the tap effect plays; Pause_Secret_Back resumes them.
		sound.Sound_Pause();
		sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_A);
	}
	void Pause_Secret_Back(){
		// Reverses Pause_Secret. Note that pause_Step returns to 0, not to a named step.
		is_Pause=false;
		pause_Step=0;
		ui_Obj_Title.SetActive(true);
		ui_Obj_Secret.SetActive(false);
		sound.Sound_Resume();
	}
	void Pause_Stop(){
		// Shows ui_Obj_Choice and enters the stop step; Pause_Stop_Yes or Pause_Stop_No then
		// settles the choice.
		is_Pause=true;
		pause_Step=pause_Step_Stop;
		ui_Obj_Choice.SetActive(true);
		sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_A);
	}
	void Pause_Stop_Yes(){
		// Blocks touch input, targets roadside night and shows a black fade starting at alpha 0.
		// Setting pause_Step to the exit step hands control to Fade_Update, which loads the scene
		// once alpha reaches 1.
		is_CanTouchUI=false;
		Gp.scene_Target=Gp.scene_Roadside_Night;
		fade_Obj.SetActive(true);
		fade_Sprite.color=Color.black;
		fade_Sprite.alpha=0;
		pause_Step=pause_Step_Exit;
		sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_A);
	}
	void Pause_Stop_No(){
		// Goes back to the pause step and swaps the choice panel for the pause panel.
		pause_Step=pause_Step_Pause;
		ui_Obj_Pause.SetActive(true);
		ui_Obj_Choice.SetActive(false);
		sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_A);
	}
	void Pause_Sound(){
		// Gp.Sound_Switch runs first so the volume refresh and the icon refresh both see the new
		// setting. The tap sound plays only if sound is now on.
		Gp.Sound_Switch ();
		sound.Sound_Volume_Refresh ();
		Pause_Sound_Refresh ();
		if(Gp.setting_IsSoundOn==1){
			sound.Play(sound.se_Tap,ref sound.volume_Se_Tap,sound.volume_Se_Tap_A);
		}
	}
	void Pause_Sound_Refresh(){
		// A setting_IsSoundOn of 1 shows the on sprite at full alpha. Any other value shows the
		// off sprite dimmed to ui_Sound_Alpha_Off.
		if(Gp.setting_IsSoundOn==1){
			MyBehaviour.SpriteRefresh(ref ui_Sprite_Pause_Sound,ui_Sound_SpriteName_On,0);
			ui_Sprite_Pause_Sound.alpha=1;
		}
		else{
			MyBehaviour.SpriteRefresh(ref ui_Sprite_Pause_Sound,ui_Sound_SpriteName_Off,0);
			ui_Sprite_Pause_Sound.alpha=ui_Sound_Alpha_Off;
		}
	}
	void Fade_Update(){
		
		// Does nothing unless pause_Step is the exit step or the to-color step; both steps raise
		// fade_Sprite's alpha by MyExtension.TiMe(fade_Speed_Out) on each call.
		if(pause_Step==pause_Step_Exit){
			fade_Sprite.alpha+=MyExtension.TiMe(fade_Speed_Out);
			// At full alpha the value is clamped to 1, Gp.Secret_Key_Init and sound.Init run,
			// Gp.scene takes Gp.scene_Target, and the scene named by color prefix plus place is
			// loaded. For example, scene_Highway with color_Mode 3 loads Red_Highway. A scene or
			// color outside the listed values loads nothing.
			if(fade_Sprite.alpha>=1){
				fade_Sprite.alpha=1;
				Gp.Secret_Key_Init();
				sound.Init();
				Gp.scene = Gp.scene_Target;
				// Places are checked in this order: roadside night, highway, jump to sea, sea,
				// deck, cockpit, bedroom, roadside morning, rock. Each place uses the same color
				// order, from 0 Grayscale to 5 Green.
				if (Gp.scene == Gp.scene_Roadside_Night) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Roadside_Night");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Roadside_Night");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Roadside_Night");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Roadside_Night");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Roadside_Night");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Roadside_Night");
					}
				} else if (Gp.scene == Gp.scene_Highway) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Highway");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Highway");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Highway");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Highway");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Highway");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Highway");
					}
				} else if (Gp.scene == Gp.scene_JumpToSea) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_JumpToSea");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_JumpToSea");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_JumpToSea");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_JumpToSea");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_JumpToSea");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_JumpToSea");
					}
				} else if (Gp.scene == Gp.scene_Sea) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Sea");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Sea");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Sea");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Sea");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Sea");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Sea");
					}
				} else if (Gp.scene == Gp.scene_Deck) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Deck");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Deck");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Deck");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Deck");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Deck");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Deck");
					}
				} else if (Gp.scene == Gp.scene_Cockpit) {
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
				} else if (Gp.scene == Gp.scene_Bedroom) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Bedroom");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Bedroom");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Bedroom");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Bedroom");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Bedroom");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Bedroom");
					}
				} else if (Gp.scene == Gp.scene_Roadside_Morning) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Roadside_Morning");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Roadside_Morning");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Roadside_Morning");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Roadside_Morning");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Roadside_Morning");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Roadside_Morning");
					}
				} else if (Gp.scene == Gp.scene_Rock) {
					if (Gp.color_Mode == 0) {
						Application.LoadLevel ("Grayscale_Rock");
					} else if (Gp.color_Mode == 1) {
						Application.LoadLevel ("Purple_Rock");
					} else if (Gp.color_Mode == 2) {
						Application.LoadLevel ("Brown_Rock");
					} else if (Gp.color_Mode == 3) {
						Application.LoadLevel ("Red_Rock");
					} else if (Gp.color_Mode == 4) {
						Application.LoadLevel ("Blue_Rock");
					} else if (Gp.color_Mode == 5) {
						Application.LoadLevel ("Green_Rock");
					}
				}
			}
		}
		else if(pause_Step==pause_Step_ToColor){
			// The to-color step runs the same fade. At full black it stops the connect-internet
			// blink. Pause_ColorChange is called directly when unityAds.ads_Is_Show is false, the
			// target is grayscale, or Gp.is_Ads is false. Otherwise only unityAds.Show() is called
			// here.
			fade_Sprite.alpha+=MyExtension.TiMe(fade_Speed_Out);
			if(fade_Sprite.alpha>=1){
				fade_Sprite.alpha=1;
				Pause_Color_Connect_Internet_Disadbled();
				if( (!unityAds.ads_Is_Show) || color_Target==Gp.color_Mode_Grayscale || (!Gp.is_Ads) ){
					Pause_ColorChange();
				}
				else{
					unityAds.Show();
				}
			}
		}
	}
	//=================================================动画==================================================


	//=================主角动画=================

	//Anim
	public void Player_Animation(GameObject Player,float Time,float Target_X,float Target_Y){
		// Starts both axis curves with one shared duration. The player does not move until
		// Player_Refresh or the per-axis refresh methods are called with a timer.
		Player_Animation_PosX(Player,Time,Target_X);
		Player_Animation_PosY(Player,Time,Target_Y);
	}
	public void Player_Animation_PosX(GameObject Player,float Time,float Target){
		// The player's current X, 0, Time and Target are passed to MyBehaviour.Animation to fill
		// player_Anim_Pos_X. The target is also stored so Player_Target_PosX can snap to it.
		player_Pos_X_Standard=MyExtension.PosX(Player);
		player_Pos_X_Target=Target;
		MyBehaviour.Animation(ref player_Anim_Pos_X,0,player_Pos_X_Standard,Time,player_Pos_X_Target);
	}
	public void Player_Animation_PosY(GameObject Player,float Time,float Target){
		player_Pos_Y_Standard=MyExtension.PosY(Player);
		player_Pos_Y_Target=Target;
		MyBehaviour.Animation(ref player_Anim_Pos_Y,0,player_Pos_Y_Standard,Time,player_Pos_Y_Target);
	}
	//Refresh
	public void Player_Refresh(GameObject Player,float Timer){
		// Evaluates both curves at the timer the caller owns and advances; Player_Animation_PosX
		// and PosY must have filled the curves first.
		MyBehaviour.PosSet(Player,player_Anim_Pos_X.Evaluate(Timer),player_Anim_Pos_Y.Evaluate(Timer));
	}
	public void Player_Refresh_PosX(GameObject Player,float Timer){
		MyBehaviour.PosSetX(Player,player_Anim_Pos_X.Evaluate(Timer));
	}
	public void Player_Refresh_PosY(GameObject Player,float Timer){
		MyBehaviour.PosSetY(Player,player_Anim_Pos_Y.Evaluate(Timer));
	}
	//Target
	public void Player_Target(GameObject Player){
		// Places the player exactly on the targets stored by the last Player_Animation_PosX and
		// PosY calls.
		MyBehaviour.PosSet(Player,player_Pos_X_Target,player_Pos_Y_Target);
	}
	public void Player_Target_PosX(GameObject Player){
		MyBehaviour.PosSetX(Player,player_Pos_X_Target);
	}
	public void Player_Target_PosY(GameObject Player){
		MyBehaviour.PosSetY(Player,player_Pos_Y_Target);
	}
	//=================摄像机动画=================

	//Init
	//Camera
	public void Camera_Init(){
		// Zeroes position and angle on the pivot, shake and object transforms, sets orthographic
		// size to 1, and stops the shake as well as the angle and size loops.
		camera_Obj_Object_pivot.transform.localPosition = Vector3.zero;
		camera_Obj_Object_Shake.transform.localPosition = Vector3.zero;
		camera_Obj_Object.transform.localPosition = Vector3.zero;
		MyBehaviour.AngleSet (camera_Obj_Object_pivot, 0);
		MyBehaviour.AngleSet (camera_Obj_Object_Shake, 0);
		MyBehaviour.AngleSet (camera_Obj_Object, 0);
		camera_Object.orthographicSize=1;
		camera_Shake_IsActive=false;
		camera_Shake_Step=0;
		camera_Shake_Timer=0;
		camera_Object_Angle_Loop_Is_Active=false;
		camera_Object_CameraSize_Loop_Is_Active=false;
		// When Gp.is_Capture is set, the UI, front and object cameras are turned to -90, replacing
		// the 0 just set on camera_Obj_Object.
		if (Gp.is_Capture) {
			MyBehaviour.AngleSet (camera_Obj_Ui, -90);
			MyBehaviour.AngleSet (camera_Obj_Front, -90);
			MyBehaviour.AngleSet (camera_Obj_Object, -90);
		}
	}
	//Anim
	public void Camera_Animation(float Time,float Target_X,float Target_Y,float Target_CameraSize){//Animation
		// Positions animate camera_Obj_Object_pivot and the size animates
		// camera_Object.orthographicSize, all over the same duration.
		Camera_Animation_PosX(Time,Target_X);
		Camera_Animation_PosY(Time,Target_Y);
		Camera_Animation_CameraSize(Time,Target_CameraSize);
	}
	/// <summary>
	/// Start values are read from the pivot, not from its shake or object children, so a running
	/// shake does not enter the curve.
	/// </summary>
	public void Camera_Animation_Pos(float Time,float Target_X,float Target_Y){//Animation
		camera_Object_Pos_X_Standard=MyExtension.PosX(camera_Obj_Object_pivot);
		camera_Object_Pos_X_Target=Target_X;
		MyBehaviour.Animation(ref camera_Object_Anim_Pos_X,0,camera_Object_Pos_X_Standard,Time,camera_Object_Pos_X_Target);
		camera_Object_Pos_Y_Standard=MyExtension.PosY(camera_Obj_Object_pivot);
		camera_Object_Pos_Y_Target=Target_Y;
		MyBehaviour.Animation(ref camera_Object_Anim_Pos_Y,0,camera_Object_Pos_Y_Standard,Time,camera_Object_Pos_Y_Target);
	}
	public void Camera_Animation_PosX(float Time,float Target){//Animation
		camera_Object_Pos_X_Standard=MyExtension.PosX(camera_Obj_Object_pivot);
		camera_Object_Pos_X_Target=Target;
		MyBehaviour.Animation(ref camera_Object_Anim_Pos_X,0,camera_Object_Pos_X_Standard,Time,camera_Object_Pos_X_Target);
	}
	public void Camera_Animation_PosY(float Time,float Target){//Animation
		camera_Object_Pos_Y_Standard=MyExtension.PosY(camera_Obj_Object_pivot);
		camera_Object_Pos_Y_Target=Target;
		MyBehaviour.Animation(ref camera_Object_Anim_Pos_Y,0,camera_Object_Pos_Y_Standard,Time,camera_Object_Pos_Y_Target);
	}
	public void Camera_Animation_CameraSize(float Time,float Target){//Animation
		// Starting a size animation turns the size loop off, so Camera_Update no longer writes
		// orthographicSize each frame.
		camera_Object_CameraSize_Loop_Is_Active=false;
		camera_Object_CameraSize=camera_Object.orthographicSize;
		camera_Object_CameraSize_Target=Target;
		MyBehaviour.Animation(ref camera_Object_Anim_CameraSize,0,camera_Object.orthographicSize,Time,camera_Object_CameraSize_Target);
	}
	public void Camera_Animation_Angle(float Time,float Start,float Target){//Animation
		// Also stops the angle loop. Unlike the position animations, the start angle here comes
		// from the caller instead of from the pivot.
		camera_Object_Angle_Loop_Is_Active=false;
		camera_Object_Angle=Start;
		camera_Object_Angle_Standard=Start;
		camera_Object_Angle_Target=Target;
		MyBehaviour.Animation(ref camera_Object_Anim_Angle,0,camera_Object_Angle_Standard,Time,camera_Object_Angle_Target);
	}
	//Refresh
	public void Camera_Refresh(float Timer){
		MyBehaviour.PosSet(camera_Obj_Object_pivot,camera_Object_Anim_Pos_X.Evaluate(Timer),camera_Object_Anim_Pos_Y.Evaluate(Timer));
		Camera_Refresh_CameraSize (Timer);
	}
	public void Camera_Refresh_Pos(float Timer){
		MyBehaviour.PosSet(camera_Obj_Object_pivot,camera_Object_Anim_Pos_X.Evaluate(Timer),camera_Object_Anim_Pos_Y.Evaluate(Timer));
	}
	public void Camera_Refresh_PosX(float Timer){
		MyBehaviour.PosSetX(camera_Obj_Object_pivot,camera_Object_Anim_Pos_X.Evaluate(Timer));
	}
	public void Camera_Refresh_PosY(float Timer){
		MyBehaviour.PosSetY(camera_Obj_Object_pivot,camera_Object_Anim_Pos_Y.Evaluate(Timer));
	}
	public void Camera_Refresh_CameraSize(float Timer){
		camera_Object.orthographicSize=camera_Object_Anim_CameraSize.Evaluate(Timer);
		// Camera_Object_CameraSize is kept equal to the size just applied.
		camera_Object_CameraSize=camera_Object.orthographicSize;
	}
	public void Camera_Refresh_Angle(float Timer){
		MyBehaviour.AngleSet(camera_Obj_Object_pivot,camera_Object_Anim_Angle.Evaluate(Timer));
		// The stored angle is read back from the pivot after it is set, so it holds whatever
		// MyExtension.AngleZ reports for that transform.
		camera_Object_Angle=MyExtension.AngleZ (camera_Obj_Object_pivot);
	}
	//Target
	public void Camera_Target(){//Target
		MyBehaviour.PosSet(camera_Obj_Object_pivot,camera_Object_Pos_X_Target,camera_Object_Pos_Y_Target);
		// Unlike Camera_Target_CameraSize, this leaves camera_Object_CameraSize unchanged.
		camera_Object.orthographicSize=camera_Object_CameraSize_Target;
	}
	public void Camera_Target_Pos(){//Target
		MyBehaviour.PosSet(camera_Obj_Object_pivot,camera_Object_Pos_X_Target,camera_Object_Pos_Y_Target);
	}
	public void Camera_Target_PosX(){//Target
		MyBehaviour.PosSetX(camera_Obj_Object_pivot,camera_Object_Pos_X_Target);
	}
	public void Camera_Target_PosY(){//Target
		MyBehaviour.PosSetY(camera_Obj_Object_pivot,camera_Object_Pos_Y_Target);
	}
	public void Camera_Target_CameraSize(){//Target
		camera_Object.orthographicSize=camera_Object_CameraSize_Target;
		camera_Object_CameraSize=camera_Object.orthographicSize;
	}
	public void Camera_Target_Angle(){
		MyBehaviour.AngleSet(camera_Obj_Object_pivot,camera_Object_Angle_Target);
		camera_Object_Angle=MyExtension.AngleZ (camera_Obj_Object_pivot);
	}
	//=================摄像机抖动动画=================

	//Shake
	public void Camera_Shake(float Shake_Distance,int Shake_Number,float Angle){
		// The timer starts at camera_Shake_Time, so the first offset is applied on the next
		// Camera_Shake_Update instead of one interval later. The distance goes through
		// MyExtension.PSS before use, and an Angle of exactly 0 turns rotation off. Calling this
		// during a shake restarts the shake from step 0 and count 0.
		camera_Shake_IsActive=true;
		camera_Shake_Step=0;
		camera_Shake_Timer=camera_Shake_Time;
		camera_Shake_Distance=MyExtension.PSS(Shake_Distance);
		camera_Shake_Number=0;
		camera_Shake_Number_Max=Shake_Number;
		if(Angle==0){
			camera_Shake_Is_Angle=false;
		}
		else{
			camera_Shake_Is_Angle=true;
			camera_Shake_Angle=Angle;
		}
	}
	/// <summary>
	/// Each camera_Shake_Time interval moves one step. Step 0 sets X to -d, step 1 sets Y to +d,
	/// step 2 sets X to +d, and step 3 sets Y to -d and counts one shake; the angle alternates -a,
	/// +a, -a, +a. For example, Number 2 takes 8 ticks: tick 4 counts shake 1, and tick 8 counts
	/// shake 2 and resets the shake object to zero position and angle. A Number of 0 or 1 both give
	/// 4 ticks.
	/// </summary>
	public void Camera_Shake_Update(){
		if(camera_Shake_IsActive){
			camera_Shake_Timer+=Time.deltaTime;
			if(camera_Shake_Timer>=camera_Shake_Time){
				camera_Shake_Timer=0;//抖动是Update内判断，不需要-=时间
				if(camera_Shake_Step==0){
					camera_Shake_Step++;
					MyBehaviour.PosSetX(camera_Obj_Object_Shake,camera_Shake_Distance*-1);
					if(camera_Shake_Is_Angle){
						MyBehaviour.AngleSet(camera_Obj_Object_Shake,camera_Shake_Angle*-1);
					}
				}
				else if(camera_Shake_Step==1){
					camera_Shake_Step++;
					MyBehaviour.PosSetY(camera_Obj_Object_Shake,camera_Shake_Distance);
					if(camera_Shake_Is_Angle){
						MyBehaviour.AngleSet(camera_Obj_Object_Shake,camera_Shake_Angle);
					}
				}
				else if(camera_Shake_Step==2){
					camera_Shake_Step++;
					MyBehaviour.PosSetX(camera_Obj_Object_Shake,camera_Shake_Distance);
					if(camera_Shake_Is_Angle){
						MyBehaviour.AngleSet(camera_Obj_Object_Shake,camera_Shake_Angle*-1);
					}
				}
				else if(camera_Shake_Step==3){
					camera_Shake_Number++;//抖动几次
					if(camera_Shake_Number<camera_Shake_Number_Max){
						camera_Shake_Step=0;
						MyBehaviour.PosSetY(camera_Obj_Object_Shake,camera_Shake_Distance*-1);
						if(camera_Shake_Is_Angle){
							MyBehaviour.AngleSet(camera_Obj_Object_Shake,camera_Shake_Angle);
						}
					}
					else{
						camera_Shake_IsActive=false;
						camera_Obj_Object_Shake.transform.localPosition=Vector3.zero;
						MyBehaviour.AngleSet(camera_Obj_Object_Shake,0);
					}
				}
			}
		}
	}

	//=================摄像机循环动画=================

	public void Camera_Angle_Loop(float TiMe,float Rate,int Direction){
		// Stores 1/TiMe, so the loop timer advances one unit every TiMe seconds; a TiMe of 0 makes
		// the rate infinite. The applied angle is curve value times Rate times Direction, so a
		// Direction of -1 mirrors the swing.
		camera_Object_Angle_Loop_Time_Rate=1/TiMe;
		camera_Object_Angle_Loop_Rate=Rate;
		camera_Object_Angle_Loop_Timer=0;
		camera_Object_Angle_Loop_Direction=Direction;
		camera_Object_Angle_Loop_Is_Active=true;
	}
	public void Camera_CameraSize_Loop(float TiMe,float Rate){
		// The loop adds its curve to the size at call time. A later Camera_Animation_CameraSize
		// call turns this loop off.
		camera_Object_CameraSize_Standard=camera_Object.orthographicSize;
		camera_Object_CameraSize_Loop_Time_Rate=1/TiMe;
		camera_Object_CameraSize_Loop_Rate=Rate;
		camera_Object_CameraSize_Loop_Timer=0;
		camera_Object_CameraSize_Loop_Is_Active=true;
	}
	public void Camera_Shake_Loop(float TiMe,float Distance,int Number,float Angle){
		// Camera_Shake is fired every TiMe seconds. Neither Camera_Init nor the animation calls
		// clear camera_Shake_Loop_Is_Active.
		camera_Shake_Loop_Timer=0;
		camera_Shake_Loop_Time=TiMe;
		camera_Shake_Loop_Distance=Distance;
		camera_Shake_Loop_Number=Number;
		camera_Shake_Loop_Angle=Angle;
		camera_Shake_Loop_Is_Active=true;
	}
	private void Camera_Update(){
		if(camera_Object_Angle_Loop_Is_Active){
			camera_Object_Angle_Loop_Timer+=Time.deltaTime*camera_Object_Angle_Loop_Time_Rate;
			// Wrapping subtracts the loop length instead of zeroing, so the overshoot carries into
			// the next cycle. For example, with length 1, a timer at 0.98 plus a step of 0.05
			// becomes 0.03. Only one length is removed per frame.
			if(camera_Object_Angle_Loop_Timer>=camera_Object_Angle_Loop_Time){
				camera_Object_Angle_Loop_Timer-=camera_Object_Angle_Loop_Time;
			}
			MyBehaviour.AngleSet(camera_Obj_Object_pivot,camera_Object_Anim_Angle_Loop.Evaluate(camera_Object_Angle_Loop_Timer)*camera_Object_Angle_Loop_Rate*camera_Object_Angle_Loop_Direction);
		}
		if(camera_Object_CameraSize_Loop_Is_Active){
			camera_Object_CameraSize_Loop_Timer+=Time.deltaTime*camera_Object_CameraSize_Loop_Time_Rate;
			if(camera_Object_CameraSize_Loop_Timer>=camera_Object_CameraSize_Loop_Time){
				camera_Object_CameraSize_Loop_Timer-=camera_Object_CameraSize_Loop_Time;
			}
			// Size is the base plus curve(timer) * Rate. For example, base 5, curve value 0.5 and
			// Rate 0.2 give 5.1.
			camera_Object.orthographicSize=camera_Object_CameraSize_Standard+camera_Object_Anim_CameraSize_Loop.Evaluate(camera_Object_CameraSize_Loop_Timer)*camera_Object_CameraSize_Loop_Rate;
		}
		if(camera_Shake_Loop_Is_Active){
			camera_Shake_Loop_Timer+=Time.deltaTime;
			// The first shake fires only after TiMe seconds, because the loop timer starts at 0.
			if(camera_Shake_Loop_Timer>=camera_Shake_Loop_Time){
				camera_Shake_Loop_Timer-=camera_Shake_Loop_Time;
				Camera_Shake(camera_Shake_Loop_Distance,camera_Shake_Loop_Number,camera_Shake_Loop_Angle);
			}
		}
	}


	//=================UI====================
	public void ShadowSet(GameObject OBject,ref UISprite Sprite,float Pos_X,float Pos_Y,int Width,int Height){
		// Moves OBject to the given position and sets the passed sprite's width and height; the
		// sprite is changed through the ref argument.
		MyBehaviour.PosSet(OBject,Pos_X,Pos_Y);
		Sprite.width=Width;
		Sprite.height=Height;
	}
}
