/*
 * Main drives one game scene: it boots that scene, runs its per-frame update, and runs the pause,
 * info, scene-select and color menus on top of it. Start sends the player to the Init level when
 * global setup has not happened. Otherwise it prepares camera fit, touch, slots, Sound and
 * UnityAds, then calls Init_Scene, which resets shared UI and state before handing the shared
 * Sound to the matching scene object and calling its Init. Update sends each frame to that scene
 * object's update, then runs fade, action, camera, touch and pause updates. The menus share the
 * is_Pause and pause_Step fields, and Action_Update and Camera_Update are skipped whenever
 * is_Pause is true.
 */
using UnityEngine;

public partial class Main : MyBehaviour
{
	// -----------------------------------
    // Startメソッド
	// -----------------------------------
    void Start()
    {
		// Global の初期化がされていないときは、Init シーンへ移動
		if (!Gp.is_Inited_Global) {
			// Only the setup in this branch is skipped: Effect_Sea_Wave_Color below still runs in
			// both cases.
			Application.LoadLevel("Init");
		} else {
			// カメラのフィットを初期化する。
			Init_CameraFit();
			
			// タッチの初期化を行う。
			Touch_Init();
			
			// スロットを初期化する。
			Raindrop_Slot_Init();
			// Slots are set up before Init_Scene so that scene Init methods called later find them
			// ready.
			Effect_Slot_Init();
			
			// サウンドを取得して初期化する。
			sound = GameObject.Find("Sound").GetComponent< Sound >();
			// Sound gets a back-reference to this Main, and the same Sound is later handed to
			// every scene object in Scene_Enabled, so this lookup must come before Init_Scene.
			sound.main = this;
			
			// サウンドの初期化が行われていないときは、初期化を行い、行われているときはしない
			if (!Gp.is_Inited_Sound) {
				// The global flag keeps the one-time sound setup from running again on later scene
				// loads once it is marked done.
				Gp.Sound_Init();
			}
			
			// UnityAds を取得して、Main を設定する
			unityAds = GameObject.Find("UnityAds").GetComponent< UnityAds >();
			// UnityAds gets the same kind of back-reference as Sound.
			unityAds.main = this;
			
			// シーンの初期化を行う。
			Init_Scene();
		}
		
		// 波の色を変更する
		Effect_Sea_Wave_Color();
    }

	// -----------------------------------
    // Updateメソッド
	// -----------------------------------
    void Update()
    {
		// IOS か Android のときは、入力を呼び出す。
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android ) {
			// Mobile touch input is read here; on other platforms this call is skipped.
			InputMobile();
		}
		
		// シーンごとに Update を読み分ける。
			if (Gp.scene == Gp.scene_Sign) {
				// A scene's update runs only when both the scene number and the loaded level name
				// agree; if they differ, no scene update runs that frame, but fade, touch and
				// pause still run below.
				if (Application.loadedLevelName == "Sign") {
					// Sign is the only scene with a single level name; every other scene has six
					// levels, one per color.
					sign.Sign_Update();
				}
			} else if (Gp.scene == Gp.scene_Roadside_Night) {
				// The six prefixes run Grayscale, Purple, Brown, Red, Blue, Green, the same order
				// as color_Target 0 to 5 in Pause_ToColor.
				if (Application.loadedLevelName == "Grayscale_Roadside_Night" ||
					Application.loadedLevelName == "Purple_Roadside_Night" ||
					Application.loadedLevelName == "Brown_Roadside_Night" ||
					Application.loadedLevelName == "Red_Roadside_Night" ||
					Application.loadedLevelName == "Blue_Roadside_Night" ||
					Application.loadedLevelName == "Green_Roadside_Night") {
					roadside_Night.Roadside_Night_Update();
					// This dispatch is not gated by is_Pause, so the color menu's internet check
					// keeps running while the game is paused in that menu.
					if (pause_Step == pause_Step_Color) {
						// Called only while the color menu is open; Pause_Color and
						// Pause_Color_Back both reset this connection state when the menu opens
						// and closes.
						Pause_Color_Connect_Internet_Update();
					}
				}
			} else if (Gp.scene == Gp.scene_Highway) {
				if (Application.loadedLevelName == "Grayscale_Highway" ||
					Application.loadedLevelName == "Purple_Highway" ||
					Application.loadedLevelName == "Brown_Highway" ||
					Application.loadedLevelName == "Red_Highway" ||
					Application.loadedLevelName == "Blue_Highway" ||
					Application.loadedLevelName == "Green_Highway" ) {
					highway.Highway_Update();
				}
			} else if (Gp.scene == Gp.scene_JumpToSea) {
				if (Application.loadedLevelName == "Grayscale_JumpToSea" ||
					Application.loadedLevelName == "Purple_JumpToSea" ||
					Application.loadedLevelName == "Brown_JumpToSea" ||
					Application.loadedLevelName == "Red_JumpToSea" ||
					Application.loadedLevelName == "Blue_JumpToSea" ||
					Application.loadedLevelName == "Green_JumpToSea") {
					jumpToSea.JumpToSea_Update();
				}
			} else if (Gp.scene == Gp.scene_Sea) {
				if (Application.loadedLevelName == "Grayscale_Sea" ||
					Application.loadedLevelName == "Purple_Sea" ||
					Application.loadedLevelName == "Brown_Sea" ||
					Application.loadedLevelName == "Red_Sea" ||
					Application.loadedLevelName == "Blue_Sea" ||
					Application.loadedLevelName == "Green_Sea") {
					sea.Sea_Update();
				}
			} else if (Gp.scene == Gp.scene_Deck) {
				if (Application.loadedLevelName == "Grayscale_Deck" ||
					Application.loadedLevelName == "Purple_Deck" ||
					Application.loadedLevelName == "Brown_Deck" ||
					Application.loadedLevelName == "Red_Deck" ||
					Application.loadedLevelName == "Blue_Deck" ||
					Application.loadedLevelName == "Green_Deck") {
					deck.Deck_Update();
				}
			} else if (Gp.scene == Gp.scene_Battle) {
				if (Application.loadedLevelName == "Grayscale_Battle" ||
					Application.loadedLevelName == "Purple_Battle" ||
					Application.loadedLevelName == "Brown_Battle" ||
					Application.loadedLevelName == "Red_Battle" ||
					Application.loadedLevelName == "Blue_Battle" ||
					Application.loadedLevelName == "Green_Battle") {
					battle.Battle_Update();
				}
			} else if (Gp.scene == Gp.scene_Cockpit) {
				if (Application.loadedLevelName == "Grayscale_Cockpit" ||
					Application.loadedLevelName == "Purple_Cockpit" ||
					Application.loadedLevelName == "Brown_Cockpit" ||
					Application.loadedLevelName == "Red_Cockpit" ||
					Application.loadedLevelName == "Blue_Cockpit" ||
					Application.loadedLevelName == "Green_Cockpit") {
					cockpit.Cockpit_Update();
				}
			} else if (Gp.scene == Gp.scene_Roadside_Morning) {
				if (Application.loadedLevelName == "Grayscale_Roadside_Morning" ||
					Application.loadedLevelName == "Purple_Roadside_Morning" ||
					Application.loadedLevelName == "Brown_Roadside_Morning" ||
					Application.loadedLevelName == "Red_Roadside_Morning" ||
					Application.loadedLevelName == "Blue_Roadside_Morning" ||
					Application.loadedLevelName == "Green_Roadside_Morning") {
					roadside_Morning.Roadside_Morning_Update();
				}
			} else if (Gp.scene == Gp.scene_Bedroom) {
				if (Application.loadedLevelName == "Grayscale_Bedroom" ||
					Application.loadedLevelName == "Purple_Bedroom" ||
					Application.loadedLevelName == "Brown_Bedroom" ||
					Application.loadedLevelName == "Red_Bedroom" ||
					Application.loadedLevelName == "Blue_Bedroom" ||
					Application.loadedLevelName == "Green_Bedroom") {
					bedroom.Bedroom_Update();
				}
			} else if (Gp.scene == Gp.scene_Rock) {
				if (Application.loadedLevelName == "Grayscale_Rock" ||
					Application.loadedLevelName == "Purple_Rock" ||
					Application.loadedLevelName == "Brown_Rock" ||
					Application.loadedLevelName == "Red_Rock" ||
					Application.loadedLevelName == "Blue_Rock" ||
					Application.loadedLevelName == "Green_Rock") {
					rock.Rock_Update();
				}
			}
		
		// フェードの Update
		Fade_Update();
		
		// ポーズ中でないとき
		if (!is_Pause) {
			
			// アクションの更新を行う
			Action_Update();
			
			// カメラの Update
			Camera_Update();
		}
		
		// タッチの更新を行う
		Touch_Update();
		
		// ポーズの更新を行う
		Pause_Update();
    }

	// -----------------------------------
    // アスペクト比から、必要なカメラの大きさを算出する
	// -----------------------------------
	private void Init_CameraFit() {
		// 有効化
		root_Obj_Ui.SetActive(true);
		
		// スクリーンレシオによって、どちらかに合わせてフィットさせる。
		if (Gp.screenRatio >= Gp.screenRatio_Standard) {				// スクリーンレシオが、 640:960 以上 なら、高さ1280 に合わせてフィットさせる。
			// Only one axis is set to fit, so the UI root scales on a single axis; when the ratio
			// exactly equals the standard, this height branch is taken.
			root_Ui.fitWidth = false;
			root_Ui.fitHeight = true;
		} else {															// スクリーンレシオが、 640:960 以下 なら、幅640 に合わせてフィットさせる。
			// Ratios below the standard fit the width instead.
			root_Ui.fitWidth = true;
			root_Ui.fitHeight = false;
		}
		
		// 写真撮影モードのとき
		if (Gp.is_Capture) {
			// フィットさせるサイズを指定する
			root_Ui.manualWidth = Gp.cameraWidth;
			// Capture mode runs after the ratio branch on purpose: it overwrites root_Ui's fit
			// flags and gives all three roots the same manual size.
			root_Ui.manualHeight = Gp.cameraHeight;
			
			// 幅のみ合わせてフィットさせる
			root_Ui.fitWidth = true;
			// All three roots fit width only, so in capture mode they scale together however the
			// screen is shaped.
			root_Ui.fitHeight = false;
			
			// フィットさせるサイズを指定する
			root_Front.manualWidth = Gp.cameraWidth;
			root_Front.manualHeight = Gp.cameraHeight;
			
			// 幅のみ合わせてフィットさせる
			root_Front.fitWidth = true;
			root_Front.fitHeight = false;
			
			// フィットさせるサイズを指定する
			root_Object.manualWidth = Gp.cameraWidth;
			root_Object.manualHeight = Gp.cameraHeight;
			
			// 幅のみ合わせてフィットさせる
			root_Object.fitWidth = true;
			root_Object.fitHeight = false;
		}
	}
	
	/// <summary>
	/// Called from Start after Sound is found; the steps run in a fixed order, and the scene's own
	/// Init is called last, after shared UI, touch, camera and time scale are reset.
	/// </summary>
	public void Init_Scene() {
		// シーン番号がサイン以外のときは、ポーズボタンをセットする。
		if (Gp.scene > Gp.scene_Roadside_Night) {
			// This depends on the scene numbering: only scenes numbered above Roadside_Night get
			// the pause button, so neither Sign nor Roadside_Night does.
			Button_Pause_Init();
		}
		
		// ポーズ画面をセットする。
		Pause_Init();
		
		// UI を初期化する。
		UI_Disadbled();
		
		// シーン番号がサイン以外ならタッチとアクションの初期化を行う。
		if (Gp.scene > Gp.scene_Sign) {
			// Sign is the lowest scene number, so it is the only scene that skips the touch and
			// action reset.
			Touch_Disadbled();
			Action_Disadbled();
		}
		
		// シーンを初期化する。
		Scene_Disadbled();
		
		// 次のシーンのゲームオブジェクトを有効にする。
		Scene_Enabled();
	}

	// -----------------------------------
    // シーンの初期化を行う
	// -----------------------------------
	private void Scene_Disadbled() {
		// 各、無効化を行う
		is_CanTouchUI = false;
		// UI touches stay blocked until other code turns is_CanTouchUI back on, and the fade
		// overlay starts hidden.
		fade_Obj.SetActive(false);
		
		Camera_Init();
		
		// Resets the background time scale to normal speed for the new scene.
		bg_Time_Scale = 1;
	}

	// -----------------------------------
    // シーン番号により、シーンの初期化を行う
	// -----------------------------------
	private void Scene_Enabled() {
		// シーン数が Max 以下の時、Start メソッドから呼び出される、シーンの Init メソッドを呼び出す。
		if (Gp.scene == Gp.scene_Sign) {
			// Each branch hands over the shared Sound before calling Init, so the scene object can
			// play sounds during its own setup.
			sign.sound = sound;
			sign.Init();
			
		} else if (Gp.scene == Gp.scene_Roadside_Night) {
			roadside_Night.sound = sound;
			roadside_Night.Init();
			
		} else if (Gp.scene == Gp.scene_Highway || Gp.scene == Gp.scene_Highway_A) {
			highway.sound = sound;
			highway.Init_Highway_A();
		} else if (Gp.scene == Gp.scene_Highway_B) {
			highway.sound = sound;
			highway.Init_Highway_B();
		} else if (Gp.scene == Gp.scene_Highway_C) {
			highway.sound = sound;
			highway.Init_Highway_C();
		} else if (Gp.scene == Gp.scene_Highway_D) {
			highway.sound = sound;
			highway.Init_Highway_D();
		} else if (Gp.scene == Gp.scene_Highway_E) {
			highway.sound = sound;
			highway.Init_Highway_E();
		
		} else if (Gp.scene == Gp.scene_JumpToSea) {
			jumpToSea.sound = sound;
			jumpToSea.Init();
			
		} else if (Gp.scene == Gp.scene_Sea || Gp.scene == Gp.scene_Sea_A) {
			sea.sound = sound;
			sea.Init_Sea_A();
		} else if (Gp.scene == Gp.scene_Sea_B) {
			sea.sound = sound;
			sea.Init_Sea_B();
		
		} else if (Gp.scene == Gp.scene_Deck || Gp.scene == Gp.scene_Deck_A) {
			deck.sound = sound;
			deck.Init_Deck_A();
		
		} else if (Gp.scene == Gp.scene_Battle || Gp.scene == Gp.scene_Battle_A) {
			battle.sound = sound;
			battle.Init_Battle_A();
		} else if (Gp.scene == Gp.scene_Battle_B) {
			// Each lettered Battle variant has its own Init; for example scene_Battle_C calls
			// Init_Battle_C.
			battle.sound = sound;
			battle.Init_Battle_B();
		} else if (Gp.scene == Gp.scene_Battle_C) {
			battle.sound = sound;
			battle.Init_Battle_C();
		} else if (Gp.scene == Gp.scene_Battle_D) {
			battle.sound = sound;
			battle.Init_Battle_D();
		} else if (Gp.scene == Gp.scene_Battle_E) {
			battle.sound = sound;
			battle.Init_Battle_E();
		} else if (Gp.scene == Gp.scene_Battle_F) {
			battle.sound = sound;
			battle.Init_Battle_F();
		} else if (Gp.scene == Gp.scene_Battle_G) {
			battle.sound = sound;
			battle.Init_Battle_G();
		} else if (Gp.scene == Gp.scene_Battle_H) {
			battle.sound = sound;
			battle.Init_Battle_H();
		} else if (Gp.scene == Gp.scene_Battle_I) {
			battle.sound = sound;
			battle.Init_Battle_I();
			
		} else if (Gp.scene == Gp.scene_Deck_B) {
			deck.sound = sound;
			deck.Init_Deck_B();
		
		} else if (Gp.scene == Gp.scene_Cockpit || Gp.scene == Gp.scene_Cockpit_A) {
			cockpit.sound = sound;
			cockpit.Init_Cockpit_A();
		} else if (Gp.scene == Gp.scene_Cockpit_B) {
			cockpit.sound = sound;
			cockpit.Init_Cockpit_B();
		} else if (Gp.scene == Gp.scene_Cockpit_C) {
			cockpit.sound = sound;
			cockpit.Init_Cockpit_C();
		} else if (Gp.scene == Gp.scene_Cockpit_D) {
			cockpit.sound = sound;
			cockpit.Init_Cockpit_D();
			
		} else if (Gp.scene == Gp.scene_Roadside_Morning) {
			roadside_Morning.sound = sound;
			roadside_Morning.Init();
		
		} else if (Gp.scene == Gp.scene_Bedroom) {
			bedroom.sound = sound;
			bedroom.Init();
		
		} else if (Gp.scene == Gp.scene_Rock) {
			rock.sound = sound;
			// If the scene number matches no branch, no scene object is initialized.
			rock.Init();
		}
	}
	
	// -----------------------------------
    // UI を無効化する
	// -----------------------------------
	private void UI_Disadbled() {
		// シーン番号がサイン以外のとき、UI を表示する
		if (Gp.scene > Gp.scene_Sign) {
			// UI を表示にする
			ui_Obj.SetActive(true);
			// Restoring alpha to 1 undoes any fade-out left over from Pause_Update in an earlier
			// scene.
			ui_Panel.alpha = 1;
			
			// 色の夜道のとき
			if (Gp.scene == Gp.scene_Roadside_Night) {
				// 無効化を行う
				ui_Obj_Title.SetActive(false);
				// On Roadside_Night the title, info, color and secret panels start hidden as well.
				ui_Obj_Info.SetActive(false);
				ui_Obj_Color.SetActive(false);
				ui_Obj_Secret.SetActive(false);
			}
			
			// 無効化を行う
			ui_Obj_Button_Pause.SetActive(false);
			// In every scene above Sign, the pause button and all menu panels start hidden.
			ui_Obj_Pause.SetActive(false);
			
			ui_Obj_Choice.SetActive(false);
			
			ui_Obj_Scene.SetActive(false);
		}
	}
	
	// -----------------------------------
    // UI を表示する
	// -----------------------------------
	private void UI_Appear() {
		// ポーズ画面を消すまでのステップ数、時間
		pause_Hide_Step = 0;
		// Zeroing both hide counters restarts Pause_Update's countdown before the panel fades out.
		pause_Hide_Timer = 0;
		
		// UI を表示にする
		ui_Obj.SetActive(true);
		ui_Panel.alpha = 1;
	}
	
	// -----------------------------------
    // ボタンポーズをセットする
	// -----------------------------------
	private void Button_Pause_Init() {
		// ボタンポーズのアンカーを左に設定する
		if (Gp.screenRatio <= Gp.screenRatio_Standard ) {							// スクリーンレシオが、 Min 以下のとき、Min サイズの左にセットする。
			// The pause button anchor goes to minus half of a width picked by ratio band: up to
			// the standard uses sprite_Width_Min, below the max uses the camera width, and at or
			// above the max uses sprite_Width_Max. For example, a camera width of 720 puts the
			// anchor at -360.
			PosSetX(ui_Obj_Button_Pause_Anchor_Left, Gp.sprite_Width_Min / 2 * -1);
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {							// スクリーンレシオが、 Max より小さいとき、カメラサイズの左にセットする。
			PosSetX(ui_Obj_Button_Pause_Anchor_Left, Gp.cameraWidth / 2 * -1);
		} else {																	// スクリーンレシオが、 Max 以上のとき、Max サイズの左にセットする。
			PosSetX(ui_Obj_Button_Pause_Anchor_Left, Gp.sprite_Width_Max / 2 * -1);
		}
	}
	
	// -----------------------------------
    // ポーズの初期化を行う
	// -----------------------------------
	private void Pause_Init() {
		// ポーズ中ではない
		is_Pause = false;
		
		// ポーズのステップ
		pause_Step = 0;
	}
	
	// -----------------------------------
    // ポーズをする
	// -----------------------------------
	private void Pause() {
		// ポーズを行う
		is_Pause = true;
		
		// ポーズ中
		pause_Step = pause_Step_Pause;

		// 無効化を行う
		ui_Obj_Button_Pause.SetActive(false);
		
		// 有効化を行う
		ui_Obj_Pause.SetActive(true);
		// The pause button is swapped for the pause panel and its sound button.
		ui_Obj_Pause_Button_Sound.SetActive(true);
		
		// ポーズの時の音を再生する。
		Pause_Sound_Refresh();
		// The pause sound state is refreshed before the sound is paused.
		sound.Sound_Pause();
		
		// ポーズのアンカーを左右に設定する
		if (Gp.screenRatio <= Gp.screenRatio_Standard ) {									// スクリーンレシオがMin以下のとき、Min サイズの左、右にセットする。
			// The left and right anchors mirror each other at plus and minus half of the same
			// ratio-band width used for the pause button.
			PosSetX(ui_Obj_Pause_Anchor_Left, 	Gp.sprite_Width_Min / 2 * -1);
			PosSetX(ui_Obj_Pause_Anchor_Right, 	Gp.sprite_Width_Min / 2);
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {									// スクリーンレシオがMaxよりも小さいとき、カメラ幅の左、右にセットする。
			PosSetX(ui_Obj_Pause_Anchor_Left, 	Gp.cameraWidth / 2 * -1);
			PosSetX(ui_Obj_Pause_Anchor_Right, 	Gp.cameraWidth / 2);
		} else {																			// スクリーンレシオがMax以上のとき、Maxサイズの左、右にセットする。
			PosSetX(ui_Obj_Pause_Anchor_Left, 	Gp.sprite_Width_Max / 2 * -1);
			PosSetX(ui_Obj_Pause_Anchor_Right, 	Gp.sprite_Width_Max / 2);
		}
		
		// ポーズ画面を消すまでのステップ数、時間
		pause_Hide_Step = 0;
		// Zeroing the counters starts a new auto-hide countdown that Pause_Update advances each
		// frame.
		pause_Hide_Timer = 0;
		
		// エンディングなら
		if (Gp.scene == Gp.scene_Bedroom ||
			Gp.scene == Gp.scene_Roadside_Morning ||
			Gp.scene == Gp.scene_Rock) {
			// In the three ending scenes the ending UI is hidden while paused, and Pause_Play
			// turns it back on.
			scene_Obj_Ending_UI.SetActive(false);
		}
	}
	
	// -----------------------------------
    // ポーズの更新を行う
	// -----------------------------------
	private void Pause_Update() {
		// ポーズ中の時
		if (is_Pause && pause_Step == pause_Step_Pause) {
			// 表示時間を超えるまで
			if (pause_Hide_Step == 0) {
				// ポーズを消すまでの時間をカウントする。
				pause_Hide_Timer += Time.deltaTime;
				
				// 時間が超えたら
				if (pause_Hide_Timer >= pause_Hide_Time) {
					// ステップを進める
					pause_Hide_Step++;
				}
				
			// 徐々に消す
			} else if (pause_Hide_Step == 1) {
				// ポーズを消す
				ui_Panel.alpha -= pause_Hide_Alpha_Speed * Time.deltaTime;
				
				// ポーズを消し終わったら
				if (ui_Panel.alpha <= 0) {
					// 非表示に移る
					pause_Step = pause_Step_Hide;
					// Setting pause_Step to Hide stops both phases, because the outer test needs
					// pause_Step_Pause. is_Pause stays true, so action and camera updates stay
					// stopped. For example, with a speed of 2, alpha drops from 1 to 0 in 0.5
					// seconds after the wait ends.
					ui_Obj.SetActive(false);
				}
			}
		}
	}
	
	// -----------------------------------
    // プレイする
	// -----------------------------------
	private void Pause_Play() {
		// ポーズ中ではない
		is_Pause = false;
		
		// ポーズのステップ
		pause_Step = 0;
		
		// 有効化を行う
		ui_Obj_Button_Pause.SetActive(true);
		
		// 無効化を行う
		ui_Obj_Pause.SetActive(false);
		
		
		// サウンドを元の音量に戻す。
		sound.Sound_Resume();
		
		// エンディングなら
		if (Gp.scene == Gp.scene_Bedroom ||
			Gp.scene == Gp.scene_Roadside_Morning ||
			Gp.scene == Gp.scene_Rock) {
			// This undoes the ending-UI hiding done in Pause.
			scene_Obj_Ending_UI.SetActive(true);
		}
	}
	
	// -----------------------------------
    // ポーズ画面を再表示する
	// -----------------------------------
	private void Pause_Hide() {
		// ポーズ中
		pause_Step = pause_Step_Pause;

		// ポーズ画面を消すまでのステップ数、時間
		pause_Hide_Step = 0;
		// Despite its name, this method brings the faded pause UI back: it returns to the Pause
		// step with fresh counters, so the wait-then-fade cycle starts over.
		pause_Hide_Timer = 0;
		
		// UI を表示にする
		ui_Obj.SetActive(true);
		// Full alpha is needed because Pause_Update may have faded the panel to 0 or below.
		ui_Panel.alpha = 1;
	}
	
	// -----------------------------------
    // 情報を表示する
	// -----------------------------------
	private void Pause_Info() {
		// ポーズを行う。
		is_Pause = true;
		
		// 情報中
		pause_Step = pause_Step_Info;

		// 無効化を行う
		ui_Obj_Title.SetActive(false);
		
		// 有効化を行う
		ui_Obj_Info.SetActive(true);
		
		// トップのアンカーを左、右に設定する
		if (Gp.screenRatio <= Gp.screenRatio_Standard ) {												// スクリーンレシオがMin以下のとき、Min幅の左、右にセットする。
			// The info anchors use the same three width bands as the pause anchors.
			PosSetX(ui_Obj_Info_Anchor_Left, 	Gp.sprite_Width_Min / 2 * -1);
			PosSetX(ui_Obj_Info_Anchor_Right, 	Gp.sprite_Width_Min / 2);
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {												// スクリーンレシオがMaxより小さいとき、カメラ幅の左、右にセットする。
			PosSetX(ui_Obj_Info_Anchor_Left, 	Gp.cameraWidth / 2 * -1);
			PosSetX(ui_Obj_Info_Anchor_Right, 	Gp.cameraWidth / 2);
		} else {																						// スクリーンレシオがMax以上のとき、Max幅の左、右にセットする。
			PosSetX(ui_Obj_Info_Anchor_Left, 	Gp.sprite_Width_Max / 2 * -1);
			PosSetX(ui_Obj_Info_Anchor_Right, 	Gp.sprite_Width_Max / 2);
		}
		
		// レートを解放していないとき
		if (Gp.rate_Is_Unlock == 0) {
			// レート ボタンを非表示に変更する
			ui_Obj_Info_Button_Rate.SetActive(false);
		} else {
			// レート ボタンを表示に変更する
			ui_Obj_Info_Button_Rate.SetActive(true);
		}
		
		// サウンドを SE 以外消す。
		sound.Sound_Pause();
		
		// サウンドを再生する。
		sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_A);
	}
	
	// -----------------------------------
    // 情報から戻る
	// -----------------------------------
	private void Pause_Info_Back() {
		// ポーズ中ではない
		is_Pause = false;
		
		// ポーズのステップ
		pause_Step = 0;

		// 有効化を行う
		ui_Obj_Title.SetActive(true);
		
		// 無効化を行う
		ui_Obj_Info.SetActive(false);
		
		// サウンドを暗くする前の音量に戻す。
		sound.Sound_Resume();
	}

	// -----------------------------------
    // 評価へ移動する
	// -----------------------------------
	private void Pause_Info_Rate() {
		// ストアの評価ページを開く
		Application.OpenURL(Gp.rate_Url_Android);
	}
	
	// -----------------------------------
    // シーン
	// -----------------------------------
	private void Pause_Scene() {
		// ポーズをする
		is_Pause = true;
		
		// ポーズのステップを進める
		pause_Step = pause_Step_Scene;
		
		// 夜の道なら、
		if (Gp.scene == Gp.scene_Roadside_Night) {
			// 無効化を行う
			ui_Obj_Title.SetActive(false);
			
			// サウンドを SE 以外消す。
			sound.Sound_Pause();
			
		// 夜の道以外なら、
		} else {
			// 無効化を行う
			ui_Obj_Pause.SetActive(false);
		}
		
		// 有効化を行う
		ui_Obj_Scene.SetActive(true);
		
		// アンカーを左に設定する
		if (Gp.screenRatio <= Gp.screenRatio_Standard ) {										// スクリーンレシオがMin以下のとき、Min幅の左にセットする。
			// Only a left anchor is set for the scene list, using the same width bands.
			PosSetX(ui_Obj_Scene_Anchor_Left, 	Gp.sprite_Width_Min / 2 * -1);
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {										// スクリーンレシオがMaxより小さいとき、カメラ幅の左にセットする。
			PosSetX(ui_Obj_Scene_Anchor_Left, 	Gp.cameraWidth / 2 * -1);
		} else {																				// スクリーンレシオがMax以上のとき、Max幅の左にセットする。
			PosSetX(ui_Obj_Scene_Anchor_Left, 	Gp.sprite_Width_Max / 2 * -1);
		}
		
		// 各シーンを開放しているか判定し、開放していないシーンのとき、無効化を行う
		Pause_Scene_Button(ui_Obj_Scene_Button[0],	Gp.scene_IsUnlock_1,	ref ui_Collider_Scene_Button[0],	ref ui_Sprite_Scene_Button[0]);
		// Button i reads scene_IsUnlock_(i+1). A button is always activated, but only a flag of
		// exactly 1 turns on its collider and paints it white. Any other value disables the
		// collider and either greys the button (when the game is cleared) or sets its alpha to 0,
		// so it stays active but invisible.
		Pause_Scene_Button(ui_Obj_Scene_Button[1],	Gp.scene_IsUnlock_2,	ref ui_Collider_Scene_Button[1],	ref ui_Sprite_Scene_Button[1]);
		Pause_Scene_Button(ui_Obj_Scene_Button[2],	Gp.scene_IsUnlock_3,	ref ui_Collider_Scene_Button[2],	ref ui_Sprite_Scene_Button[2]);
		Pause_Scene_Button(ui_Obj_Scene_Button[3],	Gp.scene_IsUnlock_4,	ref ui_Collider_Scene_Button[3],	ref ui_Sprite_Scene_Button[3]);
		Pause_Scene_Button(ui_Obj_Scene_Button[4],	Gp.scene_IsUnlock_5,	ref ui_Collider_Scene_Button[4],	ref ui_Sprite_Scene_Button[4]);
		Pause_Scene_Button(ui_Obj_Scene_Button[5],	Gp.scene_IsUnlock_6,	ref ui_Collider_Scene_Button[5],	ref ui_Sprite_Scene_Button[5]);
		Pause_Scene_Button(ui_Obj_Scene_Button[6],	Gp.scene_IsUnlock_7,	ref ui_Collider_Scene_Button[6],	ref ui_Sprite_Scene_Button[6]);
		Pause_Scene_Button(ui_Obj_Scene_Button[7],	Gp.scene_IsUnlock_8,	ref ui_Collider_Scene_Button[7],	ref ui_Sprite_Scene_Button[7]);
		// The ninth button maps to scene_IsUnlock_9; any change to the number of scene buttons
		// must keep these calls, the arrays and the button names in Pause_ToScene in step.
		Pause_Scene_Button(ui_Obj_Scene_Button[8],	Gp.scene_IsUnlock_9,	ref ui_Collider_Scene_Button[8],	ref ui_Sprite_Scene_Button[8]);
		
		// サウンドを再生する
		sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_A);
	}

	// -----------------------------------
    // シーンボタン
	// -----------------------------------
	private void Pause_Scene_Button(GameObject Object, int IsUnlock, ref BoxCollider Collider, ref UISprite Sprite) {
		// 有効化を行う
		Object.SetActive(true);
		
		// ゲーム内のシーンを解放しているとき
		if (IsUnlock == 1) {
			// 有効化を行う
			Collider.enabled = true;
			
			// 白色に設定する
			Sprite.color = Color.white;
			
		// ゲーム内のシーンを解放していないとき
		} else {
			// 無効化を行う
			Collider.enabled = false;
			
			// ゲームがクリアされているとき
			if (Gp.game_Is_Cleared == 1) {
				// ゲームがクリアされているときは、灰色で表示させる
				SpriteColor(ref Sprite, pause_Scene_Button_Color_Off, 1);
				
			// ゲームがクリアされていないとき
			} else {
				// ゲームがクリアされていないときは、表示させない。
				Sprite.alpha = 0;
			}
		}
	}
	
	// -----------------------------------
    // シーンから戻る
	// -----------------------------------
	private void Pause_Scene_Back() {
		// 夜の道なら、
		if (Gp.scene == Gp.scene_Roadside_Night) {
			// ポーズ中ではない
			is_Pause = false;
			
			// ポーズのステップ
			pause_Step = 0;
			
			// 無効化を行う
			ui_Obj_Scene.SetActive(false);
			
			// 有効化を行う
			ui_Obj_Title.SetActive(true);
			
			// サウンドを元の音量に戻す。
			sound.Sound_Resume();
		// 夜の道以外なら、
		} else {
			// ポーズを行う
			is_Pause = true;
			
			// ポーズ中
			pause_Step = pause_Step_Pause;
			
			// 有効化を行う
			ui_Obj_Scene.SetActive(false);
			// Outside Roadside_Night, leaving the scene list returns to the pause panel with
			// is_Pause still true, rather than resuming play.
			ui_Obj_Pause.SetActive(true);
			
			// タップの再生
			sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_A);
		}
	}

	// -----------------------------------
    // シーンへ移動する
	// -----------------------------------
	private void Pause_ToScene(string ButtonName) {
		// UI へのタッチを無効化する
		is_CanTouchUI = false;
		
		// タッチしたボタンの名前によって、シーンを変更する。
		if (ButtonName == ui_Button_Name_Scene_Button_1) {
			// Buttons map to base scene numbers only, so a jump always enters a scene at its first
			// variant. A name that matches no button leaves scene_Target unchanged, but the fade
			// and exit below still start.
			Gp.scene_Target = Gp.scene_Roadside_Night;
		} else if (ButtonName == ui_Button_Name_Scene_Button_2) {
			Gp.scene_Target = Gp.scene_Highway;
		} else if (ButtonName == ui_Button_Name_Scene_Button_3) {
			Gp.scene_Target = Gp.scene_JumpToSea;
		} else if (ButtonName == ui_Button_Name_Scene_Button_4) {
			Gp.scene_Target = Gp.scene_Sea;
		} else if (ButtonName == ui_Button_Name_Scene_Button_5) {
			Gp.scene_Target = Gp.scene_Deck;
		} else if (ButtonName == ui_Button_Name_Scene_Button_6) {
			Gp.scene_Target = Gp.scene_Cockpit;
		} else if (ButtonName == ui_Button_Name_Scene_Button_7) {
			Gp.scene_Target = Gp.scene_Bedroom;
		} else if (ButtonName == ui_Button_Name_Scene_Button_8) {
			// Button 7 maps to Bedroom and button 8 to Roadside_Morning, so button order does not
			// follow the order of the Update dispatch.
			Gp.scene_Target = Gp.scene_Roadside_Morning;
		} else if (ButtonName == ui_Button_Name_Scene_Button_9) {
			Gp.scene_Target = Gp.scene_Rock;
		}
		
		// フェード
		fade_Obj.SetActive(true);
		// Alpha is set after color because Color.black carries an alpha of 1; swapping these two
		// lines would start the fade fully black instead of transparent.
		fade_Sprite.color = Color.black;
		// Starting the fade at alpha 0 means it begins fully clear, over a scene that is still
		// visible.
		fade_Sprite.alpha = 0;
		
		// 終了
		pause_Step = pause_Step_Exit;
		
		// サウンドを再生する
		sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_A);
	}

	// -----------------------------------
    // 色
	// -----------------------------------
	private void Pause_Color() {
		// ポーズを行う
		is_Pause = true;
		
		// 色中
		pause_Step = pause_Step_Color;

		// 無効化を行う
		ui_Obj_Title.SetActive(false);
		
		// 有効化を行う
		ui_Obj_Color.SetActive(true);
		
		// アンカーを左に設定する
		if (Gp.screenRatio <= Gp.screenRatio_Standard ) {										// スクリーンレシオがMin以下のとき、Min幅の左にセットする。
			// The color menu's left anchor uses the same three width bands.
			PosSetX(ui_Obj_Color_Anchor_Left, 	Gp.sprite_Width_Min / 2 * -1);
		} else if (Gp.screenRatio < Gp.screenRatio_Max) {										// スクリーンレシオがMaxより小さいとき、カメラ幅の左にセットする。
			PosSetX(ui_Obj_Color_Anchor_Left, 	Gp.cameraWidth / 2 * -1);
		} else {																				// スクリーンレシオがMax以上のとき、Max幅の左にセットする。
			PosSetX(ui_Obj_Color_Anchor_Left, 	Gp.sprite_Width_Max / 2 * -1);
		}
		
		// インターネット接続の初期化を行う
		Pause_Color_Connect_Internet_Disadbled();
		
		// 有効化を行う
		for (int i = 0; i < ui_Collider_Color_Button.Length; i++) {
			// The current color's button gets no collider, so it cannot be picked again; for
			// example, color_Mode 3 disables only button 3.
			if (i == Gp.color_Mode) {
				ui_Collider_Color_Button[i].enabled = false;
			} else {
				ui_Collider_Color_Button[i].enabled = true;
			}
		}
		
		// 現在の色によって、矢印の親オブジェクトを設定する
		if (Gp.color_Mode == 0) {
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_1);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_1, ui_Color_Arrow_Pos_Y);
		} else if (Gp.color_Mode == 1) {
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_1);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_2, ui_Color_Arrow_Pos_Y);
		} else if (Gp.color_Mode == 2) {
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_1);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_3, ui_Color_Arrow_Pos_Y);
		} else if (Gp.color_Mode == 3) {
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_2);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_1, ui_Color_Arrow_Pos_Y);
		} else if (Gp.color_Mode == 4) {
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_2);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_2, ui_Color_Arrow_Pos_Y);
		} else if (Gp.color_Mode == 5) {
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_2);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_3, ui_Color_Arrow_Pos_Y);
		}
		// Scale is reset to 1 whatever the mode, including a mode that did not move the arrow.
		ScaleSet(ui_Obj_Color_Arrow, 1);
		
		// サウンドを SE 以外消す。
		sound.Sound_Pause();
		
		// サウンドを再生する。
		sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_A);
	}
	
	// -----------------------------------
    // 色から戻る
	// -----------------------------------
	private void Pause_Color_Back() {
		// ポーズ中ではない
		is_Pause = false;
		
		// ポーズのステップ
		pause_Step = 0;

		// 有効化を行う
		ui_Obj_Title.SetActive(true);
		
		// 無効化を行う
		ui_Obj_Color.SetActive(false);
		
		// インターネット接続の初期化を行う
		Pause_Color_Connect_Internet_Disadbled();
		
		// サウンドを暗くする前の音量に戻す。
		sound.Sound_Resume();
	}
	
	// -----------------------------------
    // 色を変更する
	// -----------------------------------
	private void Pause_ToColor(string ButtonName) {
		// UI へのタッチを無効化する
		is_CanTouchUI = false;
		
		// タッチしたボタンの名前によって、色を変更する。
		if (ButtonName == ui_Button_Name_Color_Button_Grayscale) {
			// The chosen color goes into color_Target using the same 0 to 5 order as the level
			// prefixes; Gp.color_Mode is not changed here.
			color_Target = 0;
			// The arrow is moved right away to the picked button, using the same row-and-column
			// layout as Pause_Color.
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_1);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_1, ui_Color_Arrow_Pos_Y);
		} else if (ButtonName == ui_Button_Name_Color_Button_Purple) {
			color_Target = 1;
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_1);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_2, ui_Color_Arrow_Pos_Y);
		} else if (ButtonName == ui_Button_Name_Color_Button_Brown) {
			color_Target = 2;
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_1);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_3, ui_Color_Arrow_Pos_Y);
		} else if (ButtonName == ui_Button_Name_Color_Button_Red) {
			color_Target = 3;
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_2);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_1, ui_Color_Arrow_Pos_Y);
		} else if (ButtonName == ui_Button_Name_Color_Button_Blue) {
			color_Target = 4;
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_2);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_2, ui_Color_Arrow_Pos_Y);
		} else if (ButtonName == ui_Button_Name_Color_Button_Green) {
			color_Target = 5;
			ParentSet(ui_Obj_Color_Arrow, ui_Obj_Color_Line_2);
			PosSet(ui_Obj_Color_Arrow, ui_Color_Arrow_Pos_X_3, ui_Color_Arrow_Pos_Y);
		}
		// Reset to scale 1 after the move, as in Pause_Color.
		ScaleSet(ui_Obj_Color_Arrow, 1);
		
		// カラーを変更するため、夜道
		Gp.scene_Target = Gp.scene_Roadside_Night;
		
		// フェード
		fade_Obj.SetActive(true);
		// As in Pause_ToScene, color is set before alpha so the black fade starts transparent.
		fade_Sprite.color = Color.black;
		fade_Sprite.alpha = 0;
		
		// 色
		pause_Step = pause_Step_ToColor;
		
		// サウンドを再生する
		sound.Play(sound.se_Tap, ref sound.volume_Se_Tap, sound.volume_Se_Tap_A);
	}
}
