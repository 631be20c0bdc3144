/*
 * Prepares the battle scene for one of several battle variants, each reached through its own
 * public entry point. Every entry point first runs the shared reset in Init, which sets the global
 * scene to battle, readies the fade overlay, camera, effect pool and rain, and switches off most
 * battle elements and player flags. It then runs that variant's setup, which turns back on only
 * the pieces that battle uses: UI alpha, screen colour and borders, scroll or depth effect,
 * background, player object and sprite animation, shadow, appear curve and BGM. Each setup ends by
 * handing control to the step machine through StepTO with that battle's start-up step. The order
 * matters, because the variant setups assume the baseline Init leaves behind.
 */
using UnityEngine;
using Spine;
using Spine.Unity;

public partial class Battle : MyBehaviour
{
    /// <summary>
    /// Each entry point pairs the shared reset with one variant setup. The reset must run first,
    /// because the setup only re-enables and configures what its battle needs and relies on Init
    /// having cleared everything else.
    /// </summary>
    public void Init_Battle_A()
    {
        Init();
        Battle_Init_Battle_A();
    }
    public void Init_Battle_B()
    {
        Init();
        Battle_Init_Battle_B();
    }
    public void Init_Battle_C()
    {
        Init();
        Battle_Init_Battle_C();
    }
    public void Init_Battle_D()
    {
        Init();
        Battle_Init_Battle_D();
    }
    public void Init_Battle_E()
    {
        Init();
        Battle_Init_Battle_E();
    }
    public void Init_Battle_F()
    {
        Init();
        Battle_Init_Battle_F();
    }
    public void Init_Battle_G()
    {
        Init();
        Battle_Init_Battle_G();
    }
    public void Init_Battle_H()
    {
        Init();
        Battle_Init_Battle_H();
    }
    public void Init_Battle_I()
    {
        Init();
        Battle_Init_Battle_I();
    }

    /// <summary>
    /// Shared reset used by every entry point, so that each battle starts from the same baseline
    /// whatever ran before it. Several parts are initialised and then disabled straight away, which
    /// leaves their values prepared for variant setups that switch them back on.
    /// </summary>
    private void Init()
    {
        // The shared scene field is set to the battle value before any other setup runs.
        Gp.scene = Gp.scene_Battle;

        main.fade_Obj.SetActive(true);
        // Black at alpha 0 keeps the fade overlay active but invisible, so nothing covers the
        // screen until something raises its alpha.
        main.fade_Sprite.color = Color.black;
        main.fade_Sprite.alpha = 0;

        main.scene_Obj_Battle_Front.SetActive(true);
        main.scene_Obj_Battle_Object.SetActive(true);

        main.Camera_Init();

        main.effect_Obj_Pool.SetActive(true);
        // The effect pool is moved under the battle object layer before Effect_Init runs, so
        // pooled effects sit inside that hierarchy.
        main.effect_Obj_Pool.transform.parent = main.scene_Obj_Battle_Object.transform;
        main.Effect_Init();

        main.rain_Obj.SetActive(true);
        // Rain is initialised on the front layer with rain_Scale and then flagged inactive, while
        // rain_Obj itself stays active.
        main.Rain_Init(main.scene_Obj_Battle_Front, rain_Scale, 0, 2);
        main.rain_IsActive = false;

        // Raindrops differ from rain: both the flag and the object are switched off.
        main.raindrop_IsActive = false;
        main.raindrop_Obj.SetActive(false);

        bg_Flash_IsActive = false;
        bg_Flash_Obj.SetActive(false);

        // The background colour object is moved back to the origin of its parent before its colour
        // state is initialised.
        bg_Color_Obj.transform.localPosition = Vector3.zero;
        Bg_Color_Init();

        Effect_Color_Init();

        Camera_Disadbled();

        Object_Color_Init();

        // These run, appear and flutter flags are cleared so that no state from a previous battle
        // carries into the new one.
        player_Effect_Run_Side_Is_Active = false;
        player_Effect_Run_Front_Is_Active = false;
        
        player_Is_Battle_B_Appear = false;
        player_Is_Battle_C_Appear = false;
        
        player_Is_Flutter = false;
        player_Is_Flutter_Front = false;
        player_Is_Flutter_B = false;

        player_ResidueShadow_Order = -1;

        player_ResidueShadow_Timer = 0;
        // The step array is reallocated on every reset with one counter per residue-shadow sprite,
        // so the counters start at zero and always match the sprite array's length before
        // Player_ResidueShadow_Init(0) uses them.
        player_ResidueShadow_Step = new int[player_Obj_Sprite_ResidueShadow.Length];
        Player_ResidueShadow_Init(0);
        
        Player_Disadbled();
        Player_Battle_C_Light_Disadbled();
        Player_Hand_Disadbled();

        // The boss object is activated only long enough for ParentSet to move it under object_Obj,
        // then deactivated. It ends up parented to the object layer but hidden.
        boss_Obj.SetActive(true);
        MyBehaviour.ParentSet(boss_Obj, object_Obj);
        boss_Obj.SetActive(false);

        // The blast and border are initialised before being disabled, so the variant setups below
        // can re-enable them with their init values already in place.
        Screen_Color_Disadbled();
        Screen_Effect_Blast_Init();
        Screen_Effect_Blast_Disadbled();
        Screen_Border_Init();
        Screen_Border_Disadbled();
        Screen_Shadow_Disadbled();
        
        Effect_Horizontal_Disadbled();
        Effect_Depth_Disadbled();

        Bg_Ship_A_Disadbled();
        Bg_Ship_B_Disadbled();
        Bg_Ground_Disadbled();

        Bg_Shadow_Init();
        Bg_Shadow_Disadbled();

        Bullet_Disadbled();

        Boss_Disadbled();
        Enemy_Disadbled();

        Light_Bulb_Disadbled();

        // Fireworks are disabled before they are initialised, the reverse of the init-then-disable
        // order used for the screen and shadow parts above.
        Fireworks_Disadbled();
        Fireworks_Init();

        Sound_Skill_Charge_Disadbled();
        Sound_Skill_Punch_Disadbled();

        sound_Cockpit_Flutter_Is_Active = false;
        sound_Penis_Is_Active = false;

        // Input advance is cleared last, so no input request survives into the new battle.
        player_IsInputAdvance = false;
    }

    /// <summary>
    /// Battle A: all four borders on, horizontal scroll toward Gp.right at speed 1, horizontal
    /// ground, and the common player starting at its appear position and scale with the run-left
    /// animation. There is no shadow, appear curve or BGM call in this setup.
    /// </summary>
    private void Battle_Init_Battle_A()
    {
        UI_Init(ui_Alpha_Battle_A);
        main.is_CanTouchUI = true;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        // The border container and each of its four sides are activated separately. Colour and
        // alpha are then set per side, so every variant can choose which sides show and how
        // strongly.
        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(true);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        screen_Border_Sprite_Vertical_Top.color = Color.white;
        screen_Border_Sprite_Vertical_Bottom.color = Color.white;
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Vertical_Top.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Vertical_Bottom.alpha = screen_Border_Alpha_Battle_A;

        // The second argument is the scroll speed factor. Battle F passes 0.5 here for a slower
        // scroll in the same direction.
        Effect_Horizontal_Init(Gp.right, 1);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Ground_Obj.SetActive(true);
        MyBehaviour.PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
        MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Horizontal, 0);

        bg_Shadow_Obj.SetActive(true);
        bg_Shadow_Sprite.color = bg_Shadow_Color;
        bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_A;
        bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;

        // The player_* fields are aliases. The common set is chosen here, while Battle F points
        // them at its own objects. Everything below in this setup positions and animates whichever
        // set these fields hold.
        player_Obj = player_Common_Obj;
        player_Obj_Sprite = player_Common_Obj_Sprite;
        player_Sprite = player_Common_Sprite;
        player_Obj.SetActive(true);
        player_Obj.transform.parent = object_Obj.transform;
        // The sprite child is reset to its parent's origin, so the position set on player_Obj
        // alone decides where the player appears.
        player_Obj_Sprite.transform.localPosition = Vector3.zero;
        MyBehaviour.PosSet(player_Obj, MyExtension.PSS(battle_A_Player_Appear_Pos_X_Start), MyExtension.PSS(battle_A_Player_Appear_Pos_Y_Start));
        player_Obj.transform.localEulerAngles = Vector3.zero;
        MyBehaviour.ScaleSet(player_Obj, battle_A_Player_Appear_Scale_Start);
        player_SpriteName = player_SpriteName_Run_Left;
        // Animation state restarts at frame 1 with a zeroed timer, and the frame count and frame
        // time come from the run values. SpriteRefresh then shows frame 1 immediately instead of
        // waiting for the first timer tick.
        player_Sprite_Step = 1;
        player_Sprite_Step_Max = player_Sprite_Step_Max_Run;
        player_Sprite_Timer = 0;
        player_Sprite_Time = player_Sprite_Time_Run;
        MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        player_Sprite.alpha = 1;
        player_Sprite.depth = battle_A_Player_Depth;
        player_Sprite_Is_Active = true;

        Sound_Foot_Step_Disadbled();

        // Hands control to the step machine at Battle A's start-up step. The second argument is 0
        // in every variant.
        StepTO(battle_A_Step_StartUp, 0);

        // The flash action starts after StepTO, with main.action_Time_Flash_Fast as its duration
        // argument.
        main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
    }
    /// <summary>
    /// Battle B follows Battle A's layout mirrored: the scroll runs toward Gp.left and the player
    /// uses the run-right animation. On top of that it adds a side-run effect, a ground shadow, a
    /// horizontal appear movement and BGM A.
    /// </summary>
    private void Battle_Init_Battle_B()
    {
        UI_Init(ui_Alpha_Battle_B);
        main.is_CanTouchUI = true;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(true);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        screen_Border_Sprite_Vertical_Top.color = Color.white;
        screen_Border_Sprite_Vertical_Bottom.color = Color.white;
        // Battle B reuses Battle A's border alpha, background colour, shadow alpha and player
        // depth rather than values of its own.
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Vertical_Top.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Vertical_Bottom.alpha = screen_Border_Alpha_Battle_A;

        Effect_Horizontal_Init(Gp.left, 1);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Ground_Obj.SetActive(true);
        MyBehaviour.PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
        MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Horizontal, 0);

        bg_Shadow_Obj.SetActive(true);
        bg_Shadow_Sprite.color = bg_Shadow_Color;
        bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_A;
        bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;

        player_Obj = player_Common_Obj;
        player_Obj_Sprite = player_Common_Obj_Sprite;
        player_Sprite = player_Common_Sprite;
        player_Obj.SetActive(true);        
        player_Obj.transform.parent = object_Obj.transform;
        player_Obj_Sprite.transform.localPosition = Vector3.zero;
        MyBehaviour.PosSet(player_Obj, MyExtension.PSS(battle_B_Player_Appear_Pos_X_Start), MyExtension.PSS(battle_B_Player_Appear_Pos_Y));
        player_Obj.transform.localEulerAngles = Vector3.zero;
        MyBehaviour.ScaleSet(player_Obj, battle_B_Player_Appear_Scale);
        player_SpriteName = player_SpriteName_Run_Right;
        player_Sprite_Step = 1;
        player_Sprite_Step_Max = player_Sprite_Step_Max_Run;
        player_Sprite_Timer = 0;
        player_Sprite_Time = player_Sprite_Time_Run;
        MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        player_Sprite.alpha = 1;
        player_Sprite.depth = battle_A_Player_Depth;
        player_Sprite_Is_Active = true;

        // The side-run effect is activated with Gp.left, the same direction as this battle's
        // horizontal scroll.
        Player_Run_Side_Activate(Gp.left);

        // The shadow is parented under the sprite child rather than player_Obj, so it follows any
        // offset applied to the sprite. Its scale is reset to 1 before ShadowSet applies the
        // offsets and size.
        shadow_Obj_Player_Common.SetActive(true);
        MyBehaviour.ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
        MyBehaviour.ScaleSet(shadow_Obj_Player_Common, 1f);
        main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common,
            -MyExtension.PSS(2.5f), -MyExtension.PSS(8), 150, 42);
        // Shadow alpha is set after ShadowSet, from the shared shadow_Alpha value.
        shadow_Sprite_Player_Common.alpha = shadow_Alpha;

        // The appear move is a linear curve from the player's current x at time 0 to the target x
        // at battle_B_Player_Appear_Time. The target includes the flutter x offset. For example, a
        // start of 0 and a target of 100 over 1 second give x = 50 when evaluated at 0.5.
        player_Pos_X_Standard = MyExtension.PosX(player_Obj);
        player_Pos_X_Target = MyExtension.PSS(battle_B_Player_Appear_Pos_X_Target + player_Flutter_Pos_X_Offset);
        player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_B_Player_Appear_Time, player_Pos_X_Target);
        // Resetting the timer makes the appear motion start from the beginning of the curve.
        battle_B_Player_Appear_Timer = 0;

        Sound_Foot_Step_Disadbled();

        Sound_Bgm_A_Activate();

        StepTO(battle_B_Step_StartUp, 0);

        main.Action_Activate(0, main.action_Time_Flash_Fast, true, 0, 0);
    }
    /// <summary>
    /// Battle C switches from horizontal scrolling to the depth effect and the depth ground sprite.
    /// The player runs toward the camera while growing along a scale curve. Unlike Battles A and B,
    /// this setup makes no Action_Activate call.
    /// </summary>
    private void Battle_Init_Battle_C()
    {
        UI_Init(ui_Alpha_Battle_C);
        main.is_CanTouchUI = true;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        // Only the left and right borders show here. The top and bottom sides are deactivated, and
        // their colour and alpha are left as they were.
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(false);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(false);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_C;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_C;

        // The front direction is paired with a negated standard speed. Battle D pairs the back
        // direction with the positive speed.
        Effect_Depth_Init(effect_Depth_Direction_Front, effect_Depth_Scale_Speed_Standard * -1, effect_Depth_Alpha_1, effect_Depth_Alpha_2);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Ground_Obj.SetActive(true);
        MyBehaviour.PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
        MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Depth, 0);

        bg_Shadow_Obj.SetActive(true);
        bg_Shadow_Sprite.color = bg_Shadow_Color;
        bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_C;
        bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;

        player_Obj = player_Common_Obj;
        player_Obj_Sprite = player_Common_Obj_Sprite;
        player_Sprite = player_Common_Sprite;
        player_Obj.SetActive(true);
        player_Obj.transform.parent = object_Obj.transform;
        // The sprite child gets its own vertical offset, and the parent starts at x 0, so the
        // player is horizontally centred.
        MyBehaviour.PosSet(player_Obj_Sprite, 0, MyExtension.PSS(battle_C_Player_Obj_Sprite_Pos_Y));
        MyBehaviour.PosSet(player_Obj, 0, MyExtension.PSS(battle_C_Player_Pos_Y_Start));
        player_Obj.transform.localEulerAngles = Vector3.zero;
        MyBehaviour.ScaleSet(player_Obj, battle_C_Player_Scale_Start);
        player_SpriteName = player_SpriteName_Run_Front;
        player_Sprite_Step = 1;
        player_Sprite_Step_Max = player_Sprite_Step_Max_Run_Front;
        player_Sprite_Timer = 0;
        player_Sprite_Time = player_Sprite_Time_Run_Front;
        MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        player_Sprite.alpha = 1;
        player_Sprite.depth = battle_A_Player_Depth;
        player_Sprite_Is_Active = true;

        Player_Run_Front_Activate();

        shadow_Obj_Player_Common.SetActive(true);
        MyBehaviour.ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
        MyBehaviour.ScaleSet(shadow_Obj_Player_Common, 1f);
        main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common,
            MyExtension.PSS(0), -MyExtension.PSS(7), 174, 42);
        shadow_Sprite_Player_Common.alpha = shadow_Alpha;

        // The appear curve scales the player linearly from its current x scale to
        // battle_C_Player_Scale_Run over battle_C_Player_Appear_Time. For example, going from 0.5
        // to 1 over 2 seconds gives 0.75 at 1 second.
        player_Scale_Standard = MyExtension.ScaleX(player_Obj);
        player_Scale_Target = battle_C_Player_Scale_Run;
        player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_C_Player_Appear_Time, player_Scale_Target);
        battle_C_Player_Appear_Timer = 0;

        Sound_Foot_Step_Disadbled();

        Sound_Bgm_A_Activate();

        StepTO(battle_C_Step_StartUp, 0);
    }
    /// <summary>
    /// Battle D selects and activates no player object. It calls Player_Hand_Init instead, uses the
    /// Battle D blast variant, and runs the depth effect toward the back with its own alpha pair.
    /// </summary>
    private void Battle_Init_Battle_D()
    {
        UI_Init(ui_Alpha_Battle_D);
        main.is_CanTouchUI = true;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(true);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        screen_Border_Sprite_Vertical_Top.color = Color.white;
        screen_Border_Sprite_Vertical_Bottom.color = Color.white;
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_D;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_D;
        screen_Border_Sprite_Vertical_Top.alpha = screen_Border_Alpha_Battle_D;
        screen_Border_Sprite_Vertical_Bottom.alpha = screen_Border_Alpha_Battle_D;

        // The blast state prepared by Screen_Effect_Blast_Init in Init is configured for this
        // battle. Battles E and G call the same Battle D variant.
        Screen_Effect_Blast_Battle_D();

        Effect_Depth_Init(effect_Depth_Direction_Back, effect_Depth_Scale_Speed_Standard, battle_D_Effect_Depth_Alpha_1, battle_D_Effect_Depth_Alpha_2);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Ground_Obj.SetActive(true);
        MyBehaviour.PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
        MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Depth, 0);

        bg_Shadow_Obj.SetActive(true);
        bg_Shadow_Sprite.color = bg_Shadow_Color;
        bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_C;
        bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;

        Player_Hand_Init();

        Sound_Foot_Step_Disadbled();

        Sound_Bgm_A_Activate();

        StepTO(battle_D_Step_StartUp, 0);
    
    }
    /// <summary>
    /// Battle E reuses Battle D's borders, blast and depth alphas, but sets the depth effect toward
    /// the front. It initialises and rotates the camera and shows the common player in a standby
    /// animation with BGM B.
    /// </summary>
    private void Battle_Init_Battle_E()
    {
        UI_Init(ui_Alpha_Battle_E);
        main.is_CanTouchUI = true;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(true);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        screen_Border_Sprite_Vertical_Top.color = Color.white;
        screen_Border_Sprite_Vertical_Bottom.color = Color.white;
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_D;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_D;
        screen_Border_Sprite_Vertical_Top.alpha = screen_Border_Alpha_Battle_D;
        screen_Border_Sprite_Vertical_Bottom.alpha = screen_Border_Alpha_Battle_D;

        Screen_Effect_Blast_Battle_D();

        Camera_Battle_E_Init();
        // The pivot angle is applied after Camera_Battle_E_Init has run, so this rotation is the
        // final one.
        MyBehaviour.AngleSet(main.camera_Obj_Object_pivot, battle_E_Camera_Angle);
        
        Effect_Depth_Init(effect_Depth_Direction_Front, effect_Depth_Scale_Speed_Standard * -1, battle_D_Effect_Depth_Alpha_1, battle_D_Effect_Depth_Alpha_2);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Ground_Obj.SetActive(true);
        MyBehaviour.PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
        MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Depth, 0);

        bg_Shadow_Obj.SetActive(true);
        bg_Shadow_Sprite.color = bg_Shadow_Color;
        bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_C;
        bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;

        player_Obj = player_Common_Obj;
        player_Obj_Sprite = player_Common_Obj_Sprite;
        player_Sprite = player_Common_Sprite;
        player_Obj.SetActive(true);
        player_Obj.transform.parent = object_Obj.transform;
        MyBehaviour.PosSet(player_Obj, 0, MyExtension.PSS(battle_E_Player_Obj_Pos_Y));
        MyBehaviour.PosSet(player_Obj_Sprite, 0, MyExtension.PSS(battle_E_Player_Obj_Sprite_Pos_Y));
        player_Obj.transform.localEulerAngles = Vector3.zero;
        MyBehaviour.ScaleSet(player_Obj, battle_E_Player_Scale);
        // The standby sprite name is built from the prefix, player_Step and a trailing underscore.
        // With player_Step at 1 it becomes the prefix followed by "1_", and SpriteRefresh then
        // shows frame 1 of that name.
        player_Step = 1;
        player_SpriteName = string.Format("{0}{1}_", player_SpriteName_Battle_E_Standby, player_Step);
        player_Sprite_Step = 1;
        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
        player_Sprite_Timer = 0;
        player_Sprite_Time = player_Sprite_Time_Standard;
        MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        player_Sprite.alpha = 1;
        player_Sprite.depth = battle_A_Player_Depth;
        player_Sprite_Is_Active = true;

        // The shadow is set up as in Battles B and C, with its own offsets and a width of 162.
        shadow_Obj_Player_Common.SetActive(true);
        MyBehaviour.ParentSet(shadow_Obj_Player_Common, player_Obj_Sprite);
        MyBehaviour.ScaleSet(shadow_Obj_Player_Common, 1f);
        main.ShadowSet(shadow_Obj_Player_Common, ref shadow_Sprite_Player_Common,
            MyExtension.PSS(0.5f), -MyExtension.PSS(8), 162, 42);
        shadow_Sprite_Player_Common.alpha = shadow_Alpha;
        
        Sound_Bgm_B_Activate();

        StepTO(battle_E_Step_StartUp, 0);
    }
    /// <summary>
    /// Battle F places the camera pivot and lens size directly and resets the pivot angle to 0. It
    /// adds a screen shadow, scrolls horizontally at half speed, and uses its own dedicated player
    /// and shadow objects instead of the common ones.
    /// </summary>
    private void Battle_Init_Battle_F()
    {
        UI_Init(ui_Alpha_Battle_F);
        main.is_CanTouchUI = true;

        MyBehaviour.PosSet(main.camera_Obj_Object_pivot, 0, MyExtension.PSS(battle_F_Camera_Pos_Y_Start));
        // orthographicSize is the half-height the camera shows, so a larger start value frames
        // more of the scene.
        main.camera_Object.orthographicSize = battle_F_Camera_CameraSize_Start;
        MyBehaviour.AngleSet(main.camera_Obj_Object_pivot, 0);

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        // As in Battle C, only the side borders show, with Battle A's alpha.
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(false);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(false);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_A;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_A;

        // The screen shadow takes bg_Shadow_Color but its own alpha. This setup does not activate
        // the background shadow.
        screen_Shadow_Obj.SetActive(true);
        screen_Shadow_Sprite.color = bg_Shadow_Color;
        screen_Shadow_Sprite.alpha = screen_Shadow_Alpha_Battle_F;

        Effect_Horizontal_Init(Gp.right, 0.5f);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Ground_Obj.SetActive(true);
        MyBehaviour.PosSet(bg_Ground_Obj, 0, bg_Ground_Pos_Y_Standard);
        MyBehaviour.SpriteRefresh(ref bg_Ground_Sprite, bg_Ground_SpriteName_Horizontal, 0);

        // The player aliases now point at the Battle F set, so the setup below and anything that
        // reads these fields act on those objects and not on the common player.
        player_Obj = player_Battle_F_Obj;
        player_Obj_Sprite = player_Battle_F_Obj_Sprite;
        player_Sprite = player_Battle_F_Sprite;
        player_Obj.SetActive(true);
        // This setup parents the player through ParentSet, where the other variants assign
        // transform.parent directly.
        MyBehaviour.ParentSet(player_Obj, object_Obj);
        MyBehaviour.PosSet(player_Obj_Sprite, 0, MyExtension.PSS(battle_F_Player_Obj_Sprite_Pos_Y));
        MyBehaviour.PosSet(player_Obj, MyExtension.PSS(battle_F_Player_Pos_X_Start), MyExtension.PSS(battle_F_Player_Pos_Y_Start));
        MyBehaviour.AngleSet(player_Obj, 0);
        MyBehaviour.ScaleSet(player_Obj, battle_F_Object_Scale);
        player_SpriteName = player_SpriteName_Battle_F_Player_Standby;
        player_Sprite_Step = 1;
        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
        player_Sprite_Timer = 0;
        player_Sprite_Time = player_Sprite_Time_Standard;
        MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        player_Sprite.alpha = 1;
        player_Sprite.depth = battle_F_Object_Depth_Standard;
        player_Sprite_Is_Active = true;

        shadow_Obj_Player_Battle_F.SetActive(true);
        MyBehaviour.ParentSet(shadow_Obj_Player_Battle_F, player_Obj_Sprite);
        MyBehaviour.ScaleSet(shadow_Obj_Player_Battle_F, 1f);
        // This shadow uses the shared standard width and height from Gp rather than per-battle
        // sizes.
        main.ShadowSet(shadow_Obj_Player_Battle_F, ref shadow_Sprite_Player_Battle_F,
            -MyExtension.PSS(1), -MyExtension.PSS(8), Gp.shadow_Width_Standard, Gp.shadow_Height_Standard);

        shadow_Sprite_Player_Battle_F.alpha = shadow_Alpha;

        Sound_Bgm_B_Activate();

        StepTO(battle_F_Step_StartUp, 0);
    }
    /// <summary>
    /// Battle G does not activate the ground. It places the common player at the origin with the
    /// blow animation and grows it along a scale curve, with the Battle D blast, a back-direction
    /// depth effect and BGM B.
    /// </summary>
    private void Battle_Init_Battle_G()
    {
        UI_Init(ui_Alpha_Battle_G);
        main.is_CanTouchUI = true;

        screen_Color_Obj.SetActive(true);
        screen_Color_Sprite.color = Color.white;

        screen_Border_Obj.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Left.SetActive(true);
        screen_Border_Obj_Sprite_Horizontal_Right.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Top.SetActive(true);
        screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(true);
        screen_Border_Sprite_Horizontal_Left.color = Color.white;
        screen_Border_Sprite_Horizontal_Right.color = Color.white;
        // All four sides take Battle C's alpha. In Battle C itself, only the two horizontal sides
        // show that value.
        screen_Border_Sprite_Horizontal_Left.alpha = screen_Border_Alpha_Battle_C;
        screen_Border_Sprite_Horizontal_Right.alpha = screen_Border_Alpha_Battle_C;
        screen_Border_Sprite_Vertical_Top.color = Color.white;
        screen_Border_Sprite_Vertical_Bottom.color = Color.white;
        screen_Border_Sprite_Vertical_Top.alpha = screen_Border_Alpha_Battle_C;
        screen_Border_Sprite_Vertical_Bottom.alpha = screen_Border_Alpha_Battle_C;

        Screen_Effect_Blast_Battle_D();

        Effect_Depth_Init(effect_Depth_Direction_Back, effect_Depth_Scale_Speed_Standard, battle_G_Effect_Depth_Alpha_1, battle_G_Effect_Depth_Alpha_2);
        
        bg_Color_Sprite.color = bg_Color_Battle_A;

        bg_Shadow_Obj.SetActive(true);
        bg_Shadow_Sprite.color = bg_Shadow_Color;
        bg_Shadow_Sprite.alpha = bg_Shadow_Alpha_Battle_G;
        bg_Shadow_Sprite.depth = bg_Shadow_Sprite_Depth;

        player_Obj = player_Common_Obj;
        player_Obj_Sprite = player_Common_Obj_Sprite;
        player_Sprite = player_Common_Sprite;
        player_Obj.SetActive(true);
        player_Obj.transform.parent = object_Obj.transform;
        // Both the sprite child and player_Obj are zeroed, so the player starts exactly at the
        // object layer's origin.
        player_Obj_Sprite.transform.localPosition = Vector3.zero;
        player_Obj.transform.localPosition = Vector3.zero;
        player_Obj.transform.localEulerAngles = Vector3.zero;
        MyBehaviour.ScaleSet(player_Obj, battle_G_Player_Scale_Start);
        player_SpriteName = player_SpriteName_Battle_G_Blow;
        player_Sprite_Step = 1;
        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
        player_Sprite_Timer = 0;
        player_Sprite_Time = player_Sprite_Time_Standard;
        MyBehaviour.SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
        player_Sprite.alpha = 1;
        player_Sprite.depth = battle_G_Player_Depth;
        player_Sprite_Is_Active = true;

        // The scale curve starts from the x scale just set by ScaleSet and reaches
        // battle_G_Player_Appear_Scale_Target at battle_G_Player_Appear_Time. The timer is reset
        // so the curve is read from its start.
        player_Scale_Standard = MyExtension.ScaleX(player_Obj);
        player_Scale_Target = battle_G_Player_Appear_Scale_Target;
        player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_G_Player_Appear_Time, player_Scale_Target);
        battle_G_Player_Appear_Timer = 0;

        Sound_Foot_Step_Disadbled();

        Sound_Bgm_B_Activate();

        StepTO(battle_G_Step_StartUp, 0);
    }
}
