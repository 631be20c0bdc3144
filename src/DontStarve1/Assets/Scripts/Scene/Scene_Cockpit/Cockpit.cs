/*
 * Sets up and runs the cockpit scene. Each of the four public entry points first runs the shared
 * Init, which resets the camera, fade, rain, effects and every actor to a hidden state. It then
 * runs a variant setup that poses the camera, actors and shadows for one stage and jumps the step
 * machine to that stage's first step. Step and timer are moved by StepNexT and StepTO and grown by
 * TiMerRun, while Cockpit_Update ticks rain, effects, camera shake and each sub-updater every
 * frame unless main is paused.
 */
using UnityEngine;

public partial class Cockpit : MyBehaviour
{
    #region Is
    /// <summary>
    /// Init must run before the variant setup, because Init disables every actor and the variant
    /// setup then re-enables and places only the ones its stage needs.
    /// </summary>
    public void Init_Cockpit_A()
    {
        Init();
        Cockpit_Init_Cockpit_A();
    }

    public void Init_Cockpit_B()
    {
        Init();
        Cockpit_Init_Cockpit_B();
    }

    public void Init_Cockpit_C()
    {
        Init();
        Cockpit_Init_Cockpit_C();
    }

    public void Init_Cockpit_D()
    {
        Init();
        Cockpit_Init_Cockpit_D();
    }

    /// <summary>
    /// Shared reset. It leaves the fade overlay transparent, rain on, drops off, all actors off and
    /// input advance cleared, ready for a variant setup to override.
    /// </summary>
    void Init()
    {
        // The unlock flag is written and saved only the first time, while it is still 0; later
        // entries skip the PlayerPrefs write entirely.
        if (Gp.scene_IsUnlock_6 == 0)
        {
            Gp.scene_IsUnlock_6 = 1;

            PlayerPrefs.SetInt(Gp.str_Scene_IsUnlock_6, Gp.scene_IsUnlock_6);
            PlayerPrefs.Save();
        }

        Gp.scene = Gp.scene_Cockpit;

        // The fade overlay is made active but set to alpha 0, so it covers nothing until something
        // raises its alpha.
        main.fade_Obj.SetActive(true);
        main.fade_Sprite.color = Color.black;
        main.fade_Sprite.alpha = 0.000f;

        main.scene_Obj_Cockpit_Front.SetActive(true);
        main.scene_Obj_Cockpit_Object.SetActive(true);

        UI_Init();

        // Camera pivot, offset and size are reset to neutral values; each variant setup then moves
        // the pivot and changes the size again.
        main.camera_Obj_Object_pivot.transform.localPosition = Vector3.zero;
        main.camera_Obj_Object.transform.localPosition = Vector3.zero;
        main.camera_Object.orthographicSize = 1;

        main.effect_Obj_Pool.SetActive(true);
        // The effect pool is reparented under the cockpit object before Effect_Init runs, so
        // effects are initialised inside this scene's hierarchy.
        ParentSet(main.effect_Obj_Pool, main.scene_Obj_Cockpit_Object);
        main.Effect_Init();

        main.rain_Obj.SetActive(true);
        main.Rain_Init(main.scene_Obj_Cockpit_Object, rain_Scale, rain_Alpha, 1);
        main.rain_IsActive = true;

        main.raindrop_IsActive = false;
        main.raindrop_Obj.SetActive(false);

        Object_Color_Init();

        Screen_Color_Disadbled();

        Background_Init();

        // Cockpit_Init runs before the Disadbled calls, so whatever it enables is switched off
        // again until a variant setup turns it back on.
        Cockpit_Init();
        Light_Disadbled();
        Player_Disadbled();
        Boss_Disadbled();
        Girl_Disadbled();
        Gun_Disadbled();

        Object_Color_Disadbled();

        Effect_Blast_Init();
        Effect_Blast_Disadbled();

        Choose_Disadbled();

        // Boss alpha is forced back to fully opaque here, so no faded value from earlier carries
        // into the new stage.
        boss_Sprite.alpha = 1f;

        sound_Cockpit_Flutter_Is_Active = false;
        Heart_Beat_Disadbled();

        player_IsInputAdvance = false;
    }

    /// <summary>
    /// Stage A setup. It places the camera at the A start, blacks out the screen overlay and puts
    /// the boss in abduct frame 1 behind the other objects.
    /// </summary>
    void Cockpit_Init_Cockpit_A()
    {
        main.is_CanTouchUI = true;

        PosSet(main.camera_Obj_Object_pivot, PSS(cockpit_A_Init_Camera_Pos_X), PSS(cockpit_A_Init_Camera_Pos_Y));
        main.camera_Object.orthographicSize = cockpit_A_Init_Camera_CameraSize;

        screen_Color_Obj.SetActive(true);
        // Only the colour is set here; unlike B, C and D, the overlay alpha is left as it was
        // before this call.
        screen_Color_Sprite.color = Color.black;

        PosSet(boss_Obj, PSS(cockpit_A_Init_Boss_Pos_X), PSS(cockpit_A_Init_Boss_Pos_Y));
        SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, 1);
        boss_Sprite.depth = object_Depth_Back;
        ParentSet(shadow_Obj_Boss, boss_Obj);
        main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, PSS(cockpit_A_Init_Boss_Shadow_Pos_X), PSS(cockpit_A_Init_Boss_Shadow_Pos_Y), cockpit_A_Init_Boss_Shadow_Width, cockpit_A_Init_Boss_Shadow_Height);

        StepTO(cockpit_A_Step_StartUp, 0f);
    }

    /// <summary>
    /// Stage B setup. The camera, player and boss are placed using A's squat-walk and run-in
    /// targets, with the player in squat-walk frame 1 and the boss in abduct B frame 3.
    /// </summary>
    void Cockpit_Init_Cockpit_B()
    {
        main.is_CanTouchUI = true;

        PosSet(main.camera_Obj_Object_pivot, PSS(cockpit_B_Player_Squat_Camera_Pos_X_Target), PSS(cockpit_A_Init_Camera_Pos_Y));
        main.camera_Object.orthographicSize = cockpit_B_Player_Squat_Camera_CameraSize_Target;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.black;
        screen_Color_Sprite.alpha = 0f;

        door_Obj.SetActive(false);
        door_Light_Obj.SetActive(true);

        player_Obj.SetActive(true);
        PosSet(player_Obj, PSS(cockpit_A_Player_Squat_Walk_Pos_X_Target), PSS(cockpit_A_Player_Run_In_Pos_Y_Target));
        player_SpriteName = player_SpriteName_Squat_Walk;
        SpriteRefresh(ref player_Sprite, player_SpriteName, 1);
        shadow_Obj_Player_Girl.SetActive(false);
        main.ShadowSet(shadow_Obj_Player, ref shadow_Sprite_Player, PSS(Gp.shadow_Pos_X_Standard), PSS(Gp.shadow_Pos_Y_Standard), Gp.shadow_Width_Standard, Gp.shadow_Height_Standard);
        // ShadowSet first applies the standard shadow; the X offset and width are then overridden
        // to -PSS(0.5) and 162.
        PosSetX(shadow_Obj_Player, -PSS(0.5f));
        shadow_Sprite_Player.width = 162;

        PosSet(boss_Obj, PSS(cockpit_A_Init_Boss_Pos_X), PSS(cockpit_A_Init_Boss_Pos_Y));
        SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_B, 3);
        boss_Sprite.depth = object_Depth_Back;
        ParentSet(shadow_Obj_Boss, boss_Obj);
        main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, PSS(cockpit_A_Init_Boss_Shadow_Pos_X), PSS(cockpit_A_Init_Boss_Shadow_Pos_Y), cockpit_A_Init_Boss_Shadow_Width, cockpit_A_Init_Boss_Shadow_Height);

        Sound_Bgs_Activate();

        StepTO(cockpit_B_Step_Player_Squat, 0f);
        // Starts main's action prompt with the late delay, slow flash and slow refresh timings.
        main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
    }

    /// <summary>
    /// Stage C setup. It shows the second player sprite in die frame 0 and the girl in her down
    /// frame 2 with her shadow.
    /// </summary>
    void Cockpit_Init_Cockpit_C()
    {
        main.is_CanTouchUI = true;

        PosSet(main.camera_Obj_Object_pivot, PSS(cockpit_B_Light_Flash_B_Camera_Pos_X_Target), PSS(cockpit_A_Init_Camera_Pos_Y));
        main.camera_Object.orthographicSize = cockpit_B_Light_Flash_B_Camera_CameraSize_Target;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.black;
        screen_Color_Sprite.alpha = 0f;

        door_Obj.SetActive(false);
        door_Light_Obj.SetActive(true);

        player_Second_Obj.SetActive(true);
        PosSet(player_Second_Obj, PSS(cockpit_A_Player_Squat_Walk_Pos_X_Target), PSS(cockpit_A_Player_Run_In_Pos_Y_Target));
        SpriteRefresh(ref player_Second_Sprite, player_SpriteName_Die_B, 0);
        Player_Second_Flash(0, player_Second_Flash_Alpha_A_2, player_Second_Flash_Alpha_B_2);

        PosSet(boss_Obj, PSS(cockpit_B_Light_Flash_B_Boss_Pos_X), PSS(cockpit_B_Light_Flash_B_Boss_Pos_Y));
        boss_Sprite.depth = object_Depth_Front;
        boss_SpriteName = boss_SpriteName_Alarm;
        // Frame index and frame timer are reset together, so the alarm animation restarts cleanly
        // from frame 3 at time zero.
        boss_Sprite_Step = 3;
        boss_Sprite_Timer = 0f;
        SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
        boss_Sprite_Is_Alarm = true;
        ParentSet(shadow_Obj_Boss, boss_Obj);
        main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, -PSS(0.5f), -PSS(8), 162, 42);

        girl_Obj.SetActive(true);
        PosSet(girl_Obj, PSS(cockpit_B_Boss_Push_Girl_Girl_Pos_X_Target), PSS(cockpit_B_Boss_Push_Girl_Girl_Pos_Y_Target));
        SpriteRefresh(ref girl_Sprite, girl_SpriteName_Down, 2);
        main.ShadowSet(shadow_Obj_Girl, ref shadow_Sprite_Girl, -PSS(0.5f), -PSS(6), 114, 42);

        Light_Flash();

        Sound_Bgs_Activate();

        StepTO(cockpit_C_Step_Player_ComeIn, 0f);
        // Unlike B, this call passes 0 and 0f for the last two action arguments.
        main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Normal, true, 0, 0f);
    }

    /// <summary>
    /// Stage D setup. The camera is centred at X 0, the door is shown and the door light hidden.
    /// The player is in choose A frame 1, the boss in down frame 7 in front, and the gun sits at
    /// its punch target with no rotation.
    /// </summary>
    void Cockpit_Init_Cockpit_D()
    {
        main.is_CanTouchUI = true;

        PosSet(main.camera_Obj_Object_pivot, PSS(0), PSS(cockpit_A_Init_Camera_Pos_Y));
        main.camera_Object.orthographicSize = cockpit_C_Player_Punch_Camera_Zoom_Out_CameraSize_Target;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.black;
        screen_Color_Sprite.alpha = 0f;

        door_Obj.SetActive(true);
        door_Light_Obj.SetActive(false);

        player_Obj.SetActive(true);
        PosSet(player_Obj, PSS(cockpit_D_Choose_A_Player_Pos_X), PSS(cockpit_A_Player_Run_In_Pos_Y_Target));
        player_SpriteName = player_SpriteName_Choose_A;
        player_Sprite_Step = 1;
        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        shadow_Obj_Player_Girl.SetActive(false);
        main.ShadowSet(shadow_Obj_Player, ref shadow_Sprite_Player, -PSS(0.5f), PSS(Gp.shadow_Pos_Y_Standard), 162, Gp.shadow_Height_Standard);

        PosSet(boss_Obj, PSS(cockpit_C_Player_Punch_Boss_Pos_X_Target), PSS(cockpit_C_Player_Punch_Boss_Pos_Y_Target));
        boss_Sprite.depth = object_Depth_Front;
        boss_SpriteName = boss_SpriteName_Down;
        boss_Sprite_Step = 7;
        SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
        ParentSet(shadow_Obj_Boss, boss_Obj);
        main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, PSS(cockpit_C_Player_Punch_Boss_Shadow_Pos_X_End), PSS(cockpit_C_Player_Punch_Boss_Shadow_Pos_Y_End), cockpit_C_Player_Punch_Boss_Shadow_Width, cockpit_C_Player_Punch_Boss_Shadow_Height);

        gun_Obj.SetActive(true);
        PosSet(gun_Obj, PSS(cockpit_C_Player_Punch_Gun_Pos_X_Target), PSS(cockpit_C_Player_Punch_Gun_Pos_Y_Target));
        // Rotation is cleared so the gun does not keep an angle left from an earlier scene.
        gun_Obj.transform.localEulerAngles = Vector3.zero;


        girl_Obj.SetActive(true);
        PosSet(girl_Obj, PSS(cockpit_B_Boss_Push_Girl_Girl_Pos_X_Target), PSS(cockpit_B_Boss_Push_Girl_Girl_Pos_Y_Target));
        SpriteRefresh(ref girl_Sprite, girl_SpriteName_Down, 2);
        main.ShadowSet(shadow_Obj_Girl, ref shadow_Sprite_Girl, -PSS(0.5f), -PSS(6), 114, 42);

        Sound_Bgs_Activate();
        StepTO(cockpit_D_Step_Choose_A, 0f);
    }
    #endregion

    #region To
    /// <summary>
    /// Adds one to step. A TiMe of exactly 0 resets timer to 0. Any other TiMe is subtracted, so
    /// the overshoot carries over: timer 1.2 with TiMe 1.0 leaves 0.2, meaning the next step starts
    /// 0.2 s in.
    /// </summary>
    void StepNexT(float TiMe = 0f)
    {
        step += 1;
        if (TiMe == 0f)
        {
            timer = 0f;
        }
        else
        {
            timer -= TiMe;
        }
    }

    /// <summary>
    /// Same timer rule as StepNexT, but it sets step to an absolute value instead of adding one;
    /// every variant setup passes 0f here for a clean start.
    /// </summary>
    void StepTO(int Step_Target, float TiMe = 0f)
    {
        step = Step_Target;
        if (TiMe == 0f)
        {
            timer = 0f;
        }
        else
        {
            timer -= TiMe;
        }
    }
    #endregion

    #region Is
    /// <summary>
    /// Adds this frame's seconds to timer; the steps measure elapsed time against this running
    /// total.
    /// </summary>
    void TiMerRun()
    {
        timer += Time.deltaTime;
    }
    #endregion

    #region Early
    /// <summary>
    /// Per-frame driver for the scene. Rain, effects and camera shake update before the actors, and
    /// the sound and heart-beat updaters run last.
    /// </summary>
    public void Cockpit_Update()
    {
        // While main is paused, none of the calls below run, so every effect, actor update and
        // sound updater stops in place until the pause is cleared.
        if (!(main.is_Pause))
        {
            main.Rain_Update();

            main.Effect_Update();

            main.Camera_Shake_Update();

            Effect_Blast_Update();
        
            Chart_Update();
            Player_Update();
            Player_Second_Update();
            Boss_Update();
            Gun_Update();
            Background_Update();
            Cockpit_Flutter_Update();
            Light_Update();
            Choose_Update();

            Sound_Cockpit_Flutter_Update();
            Sound_Foot_Step_Update();
            Heart_Beat_Update();
        }
    }
    #endregion
}
