/*
 * Holds the battle code that readies two stages, H and I, steps through their phases, and runs
 * each frame's update. Each init method sets the UI, screen overlays, background and lead actor
 * (the boss for H, the shared player object for I), starts the BGM, then jumps to that stage's
 * startup step with a zeroed timer. A stage's step routines read the shared step and timer fields,
 * advance them through StepNexT or StepTO, and build up time through TiMerRun. Battle_Update calls
 * every subsystem update in a fixed order each frame, and calls none of them while the game is
 * paused.
 */
using UnityEngine;

public partial class Battle : MyBehaviour {

    // ==============================
    // == 状態初期化Battle_H ==
    // ==============================
    private void Battle_Init_Battle_H() {

	UI_Init(ui_Alpha_Battle_H);		// UI
	main.is_CanTouchUI = true;

    // 共通
	
	// Screen_Color
	screen_Color_Obj.SetActive(true);
    screen_Color_Sprite.color = Color.white;

	// Screen_Border
    screen_Border_Obj.SetActive(true);
    // Only the left and right border bars are shown; the top and bottom bars are hidden.
    screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
    screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
    screen_Border_Obj_Sprite_Vertical_Top.SetActive(false);
    screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(false);
    screen_Border_Sprite_Horizontal_Left.color = Color.white;
    screen_Border_Sprite_Horizontal_Right.color = Color.white;
    screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_C;
    screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_C;

    // Screen_Shadow
    Screen_Effect_Blast_Battle_D();

    // Effect_Depth
    Effect_Depth_Init(effect_Depth_Direction_Front, effect_Depth_Scale_Speed_Standard * -1, effect_Depth_Alpha_1, effect_Depth_Alpha_2);
	
	// Bg
	bg_Color_Sprite.color = bg_Color_Battle_A;
	
	bg_Ground_Obj.SetActive(true);
	PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
	
	MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Depth, 0);

	// Bg_Shadow
    bg_Shadow_Obj.SetActive(true);
    bg_Shadow_Sprite.color = bg_Shadow_Color;
    bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_C;
    bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;
    
    // ボス獣
    boss_Obj.SetActive(true);
	// The boss starts at its stage H start height and start scale, and its sprite child is offset
	// separately so the body and the root can move apart.
	MyBehaviour.PosSet(boss_Obj, 0, MyExtension.PSS( battle_H_Boss_Pos_Y_Start ));
	MyBehaviour.PosSetY(boss_Obj_Sprite, MyExtension.PSS( battle_H_Boss_Obj_Sprite_Pos_Y ));
	MyBehaviour.ScaleSet(boss_Obj, battle_H_Boss_Scale_Start);
	
	boss_Sprite.alpha = 1;
	
	// Starts the run-front animation at frame 1 with a reset frame timer, so the first sprite
	// drawn matches the loop's starting state.
	boss_SpriteName = boss_SpriteName_Battle_Boss_Run_Front_B;
	boss_Sprite_Step = 1;
	boss_Sprite_Step_Max = boss_Sprite_Step_Max_Run;
	boss_Sprite_Timer = 0;
	boss_Sprite_Time = boss_Sprite_Time_Run;

	MyBehaviour.SpriteRefresh(ref boss_Sprite, boss_SpriteName_Battle_Boss_Run_Front_B, boss_Sprite_Step);
	
	boss_Sprite_Is_Active = true;
	boss_Sprite_Is_RunFront = true;

	// ボス影
    shadow_Obj_Boss.SetActive(true);
    // Parenting the shadow to the boss sprite makes it follow the sprite's movement and scale.
    MyBehaviour.ParentSet(shadow_Obj_Boss, boss_Obj_Sprite);
    MyBehaviour.ScaleSet(shadow_Obj_Boss, 1);

    main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, MyExtension.PSS( 0 ), -MyExtension.PSS( 12 ), 198, 42);

    shadow_Sprite_Boss.alpha = shadow_Alpha;

	// ボス共通
	boss_Scale_Standard = MyExtension.ScaleX(boss_Obj);
	boss_Scale_Target = battle_H_Boss_Appear_Scale_Target;
	// The curve runs linearly from the start scale at time 0 to the target scale at
	// battle_H_Boss_Appear_Time. The appear timer is zeroed next so that sampling begins at the
	// curve's start.
	boss_Anim_Scale = AnimationCurve.Linear(0, boss_Scale_Standard, battle_H_Boss_Appear_Time, boss_Scale_Target);
	
	battle_H_Boss_Appear_Timer = 0;

	// 戦闘に関する処理
	Camera_Battle_E_Init();
	battle_H_Camera_Is_Active = true;
	Sound_Bgm_B_Activate();

    StepTO(battle_H_Step_StartUp, 0);

    }
    // ==============================
    // == 状態初期化Battle_I ==
    // ==============================
    private void Battle_Init_Battle_I() {

    UI_Init(ui_Alpha_Battle_I);		// UI
    main.is_CanTouchUI = true;

	// カメラ 解除
    main.camera_Obj_Object_pivot.transform.localPosition = new Vector3(0, MyExtension.PSS( battle_F_Camera_Pos_Y_Start ), MyExtension.PosZ( main.camera_Obj_Object_pivot ) );
    main.camera_Object.orthographicSize = battle_F_Camera_CameraSize_Start;

    // 共通
	
	// Screen_Color
	screen_Color_Obj.SetActive(true);
    screen_Color_Sprite.color = Color.white;
	
	// Screen_Border
	screen_Border_Obj.SetActive(true);
	screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
	screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
	screen_Border_Obj_Sprite_Vertical_Top.SetActive(false);
	screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(false);
	screen_Border_Sprite_Horizontal_Left.color = Color.white;
	screen_Border_Sprite_Horizontal_Right.color = Color.white;
	screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_A;
	screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_A;

	// Screen_Shadow
    screen_Shadow_Obj.SetActive(true);
    screen_Shadow_Sprite.color = bg_Shadow_Color;
    screen_Shadow_Sprite.alpha = screen_Shadow_Alpha_Battle_F;
	
	// Effect_Horizontal
    Effect_Horizontal_Init(Gp.right, 0.5f);
	
	// Bg
	bg_Color_Sprite.color = bg_Color_Battle_A;
	
	bg_Ground_Obj.SetActive(true);
	PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
	
	MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Horizontal, 0);

	// プレイヤー

	player_Obj = player_Common_Obj;
	player_Obj_Sprite = player_Common_Obj_Sprite;
	player_Sprite = player_Common_Sprite;
	
	player_Obj.SetActive(true);
	// The player is reparented under object_Obj, so its positions below are relative to that
	// object.
	player_Obj.transform.parent = object_Obj.transform;
	       	
	PosSet(player_Obj_Sprite, 0, MyExtension.PSS( battle_F_Player_Obj_Sprite_Pos_Y ));
	PosSet(player_Obj, MyExtension.PSS( battle_I_Player_Pos_X_Start ), MyExtension.PSS( battle_F_Player_Pos_Y_Start ));
	// Clears any rotation left over from an earlier stage.
	player_Obj.transform.localEulerAngles = Vector3.zero;
	ScaleSet(player_Obj, battle_F_Object_Scale);
	
	player_SpriteName = player_SpriteName_Battle_I_Squat;
	player_Sprite_Step = 1;
	player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
	player_Sprite_Timer = 0;
	player_Sprite_Time = player_Sprite_Time_Standard;
	
	SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
	
	player_Sprite.alpha = 1;
	player_Sprite.depth = battle_F_Object_Depth_Standard;
	
	player_Sprite_Is_Active = true;
	
	// プレイヤー影
    shadow_Obj_Player_Common.SetActive(true);
    MyBehaviour.ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
    MyBehaviour.ScaleSet(shadow_Obj_Player_Common, 1);
    
    main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common, -MyExtension.PSS( 0.5f ), -MyExtension.PSS( 8 ), 150, 42);

    shadow_Sprite_Player_Common.alpha = shadow_Alpha;

	// 戦闘に関する処理
	Sound_Bgm_B_Activate();

    StepTO(battle_I_Step_StartUp, 0);

    }

    // ==============
    // == 操作 ==
    // ==============
    private void StepNexT(float TiMe) {

    // A zero TiMe resets the timer. Otherwise TiMe is subtracted, and any overshoot carries into
    // the next step: a timer of 1.3 with TiMe 1.0 leaves 0.3, so the new step begins 0.3 s in.
    step++;

	// タイマー
	if(TiMe == 0) {
	
	timer = 0;
	
	}else{
	
	timer -= TiMe;
	
	}

    }
    /// <summary>
    /// This works like StepNexT, but jumps straight to Step_Target instead of the next step.
    /// </summary>
    private void StepTO(int Step_Target, float TiMe) {

    step = Step_Target;

	// タイマー
	if(TiMe == 0) {
	
	timer = 0;
	
	}else{
	
	timer -= TiMe;
	
	}

    }
    private void TiMerRun() {

    // Each step routine must call this itself, because Battle_Update never advances the timer.
    timer += Time.deltaTime;

    }
    // ==============
    // == 更新 ==
    // ==============
    public void Battle_Update() {

    // While paused, nothing runs, not even rain or effects, so every animation freezes in place.
    if(main.is_Pause == false) {

	main.Rain_Update();
	main.Raindrop_Update();

    Camera_Update();

	main.Effect_Update();

		// 共通
		Screen_Effect_Blast_Update();
	
		Effect_Horizontal_Update();
		
		Effect_Depth_Update();
		
		// Bg
	    Bg_Flash_Update();
	
		// 背景建物.
		Chart_Update();
		
		// プレイヤー.
		Player_Update();
		Player_ResidueShadow_Update();
		Player_Battle_C_Light_Update();
		
		Player_Hand_Update();
		
		// たま.
		Bullet_Update();
	
		// 獣ボス.
		Boss_Update();

		// 敵.
		Enemy_Update();
		
		// Bg
		Bg_Ship_A_Update();

		// カメラ
	    main.Camera_Shake_Update();
	
		// 打ち上げ花火
		Fireworks_Update();
		
		// 色
		Color_Update();
		
		// 効果音
		Sound_Foot_Step_Update();
		// The sound updates run last, after the actor and effect updates for this frame.
		Sound_Skill_Charge_Update();
		Sound_Skill_Punch_Update();

		Sound_Cockpit_Flutter_Update();

    }

    }

}
