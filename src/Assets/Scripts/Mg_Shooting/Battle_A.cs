/*
 * Holds tuning values for the Battle class's scripted fight scenes as private instance fields with
 * initializers, and declares no methods, so it runs nothing by itself. None is const or readonly,
 * so any code in the partial class Battle can read or reassign them, and only that code can.
 * Regions group the values: one block per scene lettered A to I, then shared UI, rain, camera,
 * screen, effect, background, color, sprite-name, bullet, player, boss, enemy, firework and sound
 * settings. Step ids are multiples of ten that rise within each scene, and each scene starts at
 * its own hundred, so no two step values coincide. Every color group uses the same six variants:
 * Grayscale, Purple, Brown, Red, Blue and Green.
 */
using UnityEngine;

public partial class Battle : MyBehaviour
{
    #region Val
    #region Fade
    /// <summary>
    /// Shared fade rate of 4. Scene I's ending has its own rate, battle_I_End_Fade_Alpha_Speed,
    /// which is 1, a quarter of this. The two are separate fields, so changing one leaves the other
    /// as it is.
    /// </summary>
    private float fade_Alpha_Speed = 4f;
    #endregion

    #region Battle_Interval
    /// <summary>
    /// The attack interval of 0.05 recurs as a separate literal in several scene F interval fields.
    /// Editing it here does not change them. Of the two hit-stay values, B (0.5) is longer than A
    /// (0.3).
    /// </summary>
    private float battle_Time_Attack_Interval = 0.05f;
    private float battle_Time_Hit_Stay_A = 0.3f;
    private float battle_Time_Hit_Stay_B = 0.5f;
    #endregion

    #region Battle_A
    /// <summary>
    /// Scene A's shadow offset is +0.5 and scene B's is -0.5. Many of A's horizontal values
    /// reappear in B with the opposite sign.
    /// </summary>
    private float battle_A_Enemy_Shadow_Pos_X_Offset = 0.5f;
    /// <summary>
    /// Scene A's step ids run 10, 20, 30, 40, 50, 60, 70, in the order its fields are declared, and
    /// all stay below scene B's first id of 100.
    /// </summary>
    private int battle_A_Step_StartUp = 10;
    private int battle_A_Step_FadeIn = 20;
    private int battle_A_Step_Player_Appear = 30;
    /// <summary>
    /// The entrance pairs a start scale of 8 with a target scale of 3, a shrink of 5 units, and
    /// starts from x 25, y -40. Scene B's entrance starts at x -25
    /// (battle_B_Player_Appear_Pos_X_Start), the mirrored sign.
    /// </summary>
    private float battle_A_Player_Appear_Time = 0.75f;
    private float battle_A_Player_Appear_Scale_Start = 8f;
    private float battle_A_Player_Appear_Scale_Target = 3f;
    private float battle_A_Player_Appear_Pos_X_Start = 25f;
    private float battle_A_Player_Appear_Pos_Y_Start = -40f;
    /// <summary>
    /// A depth of 900 for the player here. Other scenes use their own depth fields: 1100 for D's
    /// entrance and for G, and 1000 as F's object standard.
    /// </summary>
    private int battle_A_Player_Depth = 900;
    /// <summary>
    /// Jump-punch values. The enemy travels from x -70 to -16, 54 units. The hit effect is offset
    /// by (-27, 3), and the camera angle is -10.
    /// </summary>
    private int battle_A_Step_Jump_Punch = 40;
    private float battle_A_Jump_Punch_Time_Jump = 0.15f;
    private float battle_A_Jump_Punch_Player_Pos_X_Attack = 11f;
    private float battle_A_Jump_Punch_Player_Pos_Y_Attack = 6f;
    private float battle_A_Jump_Punch_Effect_Pos_X_Offset = -27f;
    private float battle_A_Jump_Punch_Effect_Pos_Y_Offset = 3f;
    /// <summary>
    /// All three enemy approaches in scene A start at x -70. Their targets differ: -16 for the jump
    /// punch, -13 for the kick and the punch combo.
    /// </summary>
    private float battle_A_Jump_Punch_Enemy_Pos_X_Start = -70f;
    private float battle_A_Jump_Punch_Enemy_Pos_X_Target = -16f;
    private float battle_A_Jump_Punch_Enemy_Scale = 3f;
    private float battle_A_Jump_Punch_Camera_Angle = -10f;
    /// <summary>
    /// The landing value is 0.1, shorter than the 0.15 jump time above it. The landing x of 3 is
    /// less than the attack x of 11.
    /// </summary>
    private float battle_A_Jump_Punch_Time_Landing = 0.1f;
    private float battle_A_Jump_Punch_Player_Pos_X_Landing = 3f;
    /// <summary>
    /// Kick values. The player attacks from (11, 3), matching the jump punch's x of 11 but 3 units
    /// lower. The camera angle is +15, against the jump punch's -10.
    /// </summary>
    private int battle_A_Step_Kick = 50;
    private float battle_A_Kick_Player_Pos_X_Attack = 11f;
    private float battle_A_Kick_Player_Pos_Y_Attack = 3f;
    private float battle_A_Kick_Effect_Pos_X_Offset = -21f;
    private float battle_A_Kick_Effect_Pos_Y_Offset = 6f;
    private float battle_A_Kick_Enemy_Pos_X_Start = -70f;
    private float battle_A_Kick_Enemy_Pos_X_Target = -13f;
    private float battle_A_Kick_Camera_Angle = 15f;
    /// <summary>
    /// The punch combo has two effect x offsets, -27 for A and -24 for B, which share one y offset
    /// of 3. The punch count of 7 is an int. Scene B's kick count of 7 is a separate field.
    /// </summary>
    private int battle_A_Step_Punch_Combo = 60;
    private float battle_A_Punch_Combo_Player_Pos_X_Target = 14f;
    private float battle_A_Punch_Combo_Effect_Pos_X_Offset_A = -27f;
    private float battle_A_Punch_Combo_Effect_Pos_X_Offset_B = -24f;
    private float battle_A_Punch_Combo_Effect_Pos_Y_Offset = 3f;
    private float battle_A_Punch_Combo_Enemy_Pos_X_Start = -70f;
    private float battle_A_Punch_Combo_Enemy_Pos_X_Target = -13f;
    private int battle_A_Punch_Combo_Punch_Number = 7;
    private int battle_A_Step_Punch_C = 70;
    /// <summary>
    /// Punch C has three timed parts: ready 0.5, upper 0.1 and end 1. In the upper part the enemy
    /// rises from a hit y of 6 to 30. The camera size goes to 0.75 for the upper and then to 0.25
    /// for the end.
    /// </summary>
    private float battle_A_Punch_C_Time_Ready = 0.5f;
    private float battle_A_Punch_C_Hit_Player_Pos_X_Target = 8f;
    private float battle_A_Punch_C_Hit_Effect_Pos_X_Offset = -12f;
    private float battle_A_Punch_C_Hit_Effect_Pos_Y_Offset = 12f;
    private float battle_A_Punch_C_Hit_Enemy_Pos_X_Target = -7f;
    private float battle_A_Punch_C_Hit_Enemy_Pos_Y_Target = 6f;
    private float battle_A_Punch_C_Camera_Angle = 10f;
    private float battle_A_Punch_C_Time_Upper = 0.1f;
    private float battle_A_Punch_C_Upper_Player_Pos_X_Target = 5f;
    private float battle_A_Punch_C_Upper_Player_Pos_Y_Target = 9f;
    private float battle_A_Punch_C_Upper_Effect_Pos_X_Offset = -12f;
    private float battle_A_Punch_C_Upper_Effect_Pos_Y_Offset = 30f;
    private float battle_A_Punch_C_Upper_Enemy_Pos_X_Target = -4f;
    private float battle_A_Punch_C_Upper_Enemy_Pos_Y_Target = 30f;
    private float battle_A_Punch_C_Upper_Camera_Pos_Y_Target = 20f;
    private float battle_A_Punch_C_Upper_Camera_CameraSize_Target = 0.75f;
    private float battle_A_Punch_C_Time_End = 1f;
    private float battle_A_Punch_C_End_Camera_CameraSize_Target = 0.25f;
    /// <summary>
    /// Int start index for the player's step at the end of Punch C, 6 here. Scene B's backflip
    /// ending uses 4 in its own field.
    /// </summary>
    private int battle_A_Punch_C_End_Player_Step_Start = 6;
    #endregion

    #region Battle_B
    private float battle_B_Enemy_Shadow_Pos_X_Offset = -0.5f;
    /// <summary>
    /// Scene B's step ids run 100 to 150 in tens, one per declared step.
    /// </summary>
    private int battle_B_Step_StartUp = 100;
    private float battle_B_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private int battle_B_Step_FadeIn = 110;
    private int battle_B_Step_Jump_Kick = 120;
    /// <summary>
    /// Jump-kick values, mirrored from scene A. The enemy starts at +70 instead of -70 and stops at
    /// 15, so it travels 55 units leftward. The effect offset (24, -18) also points the opposite
    /// way from A's.
    /// </summary>
    private float battle_B_Jump_Kick_Player_Pos_X_Attack = -6f;
    private float battle_B_Jump_Kick_Player_Pos_Y_Attack = 18f;
    private float battle_B_Jump_Kick_Effect_Pos_X_Offset = 24f;
    private float battle_B_Jump_Kick_Effect_Pos_Y_Offset = -18f;
    private float battle_B_Jump_Kick_Enemy_Pos_X_Start = 70f;
    private float battle_B_Jump_Kick_Enemy_Pos_X_Target = 15f;
    private float battle_B_Jump_Kick_Enemy_Scale = 3f;
    private float battle_B_Jump_Kick_Camera_Angle = 15f;
    private float battle_B_Jump_Kick_Player_Pos_X_Landing = -3f;
    /// <summary>
    /// Punch values. The enemy path (70 to 15) repeats the jump kick's path in separate fields. The
    /// camera angle here is -10.
    /// </summary>
    private int battle_B_Step_Punch = 130;
    private float battle_B_Punch_Player_Pos_X_Attack = -12f;
    private float battle_B_Punch_Effect_Pos_X_Offset = 24f;
    private float battle_B_Punch_Effect_Pos_Y_Offset = 4.5f;
    private float battle_B_Punch_Enemy_Pos_X_Start = 70f;
    private float battle_B_Punch_Enemy_Pos_X_Target = 15f;
    private float battle_B_Punch_Camera_Angle = -10f;
    /// <summary>
    /// The three kick-combo effect offsets share an x of 27, and their y offsets climb -1.5, 4.5,
    /// 13.5, steps of 6 and then 9. The enemy target of 21 is further right than the other B
    /// targets of 15.
    /// </summary>
    private int battle_B_Step_Kick_Combo = 140;
    private float battle_B_Kick_Combo_Player_Pos_X_Target = -9f;
    private float battle_B_Kick_Combo_Effect_Pos_X_Offset_A = 27f;
    private float battle_B_Kick_Combo_Effect_Pos_Y_Offset_A = -1.5f;
    private float battle_B_Kick_Combo_Effect_Pos_X_Offset_B = 27f;
    private float battle_B_Kick_Combo_Effect_Pos_Y_Offset_B = 4.5f;
    private float battle_B_Kick_Combo_Effect_Pos_X_Offset_C = 27f;
    private float battle_B_Kick_Combo_Effect_Pos_Y_Offset_C = 13.5f;
    private float battle_B_Kick_Combo_Enemy_Pos_X_Start = 70f;
    private float battle_B_Kick_Combo_Enemy_Pos_X_Target = 21f;
    private int battle_B_Kick_Combo_Kick_Number = 7;
    /// <summary>
    /// The five Hit fields (8, -12, 12, -7, 6) have the same values as scene A's Punch C hit fields
    /// but are separate copies. The backflip camera angle of -20 differs from A's +10.
    /// </summary>
    private int battle_B_Step_Backflip = 150;
    private float battle_B_Backflip_Time_Ready = 0.5f;
    private float battle_B_Backflip_Hit_Player_Pos_X_Target = 8f;
    private float battle_B_Backflip_Hit_Effect_Pos_X_Offset = -12f;
    private float battle_B_Backflip_Hit_Effect_Pos_Y_Offset = 12f;
    private float battle_B_Backflip_Hit_Enemy_Pos_X_Target = -7f;
    private float battle_B_Backflip_Hit_Enemy_Pos_Y_Target = 6f;
    private float battle_B_Backflip_Camera_Angle = -20f;
    /// <summary>
    /// The upper part moves the camera only to y 3 and size 1, which is milder than A's upper at y
    /// 20 and size 0.75.
    /// </summary>
    private float battle_B_Backflip_Time_Upper = 0.1f;
    private float battle_B_Backflip_Upper_Player_Pos_X_Target = -6f;
    private float battle_B_Backflip_Upper_Player_Pos_Y_Target = 3f;
    private float battle_B_Backflip_Upper_Effect_Pos_X_Offset = 27f;
    private float battle_B_Backflip_Upper_Effect_Pos_Y_Offset = 9f;
    private float battle_B_Backflip_Upper_Enemy_Pos_X_Target = 18f;
    private float battle_B_Backflip_Upper_Enemy_Pos_Y_Target = 6f;
    private float battle_B_Backflip_Upper_Camera_Pos_Y_Target = 3f;
    private float battle_B_Backflip_Upper_Camera_CameraSize_Target = 1f;
    /// <summary>
    /// End time and end camera size (1 and 0.25) equal scene A's. The 0.075 action interval recurs
    /// in scene F's hand-pain and player-down intervals and in the player footstep interval.
    /// </summary>
    private float battle_B_Backflip_Time_End = 1f;
    private float battle_B_Backflip_Time_Player_Action_Interval = 0.075f;
    private float battle_B_Backflip_End_Camera_CameraSize_Target = 0.25f;
    private int battle_B_Backflip_End_Player_Step_Start = 4;
    #endregion

    #region Battle_C
    private float battle_C_Player_Obj_Sprite_Pos_Y = 6f;
    private float battle_C_Player_Pos_Y_Start = -17.5f;
    private float battle_C_Player_Scale_Start = 1f;
    private float battle_C_Player_Scale_Run = 3f;
    /// <summary>
    /// Scene C's step ids run 200 to 240 in tens.
    /// </summary>
    private int battle_C_Step_StartUp = 200;
    private float battle_C_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private int battle_C_Step_FadeIn = 210;
    private int battle_C_Step_Jump = 220;
    /// <summary>
    /// The jump is split into two timed parts, 1 and 0.5, 1.5 in total. It takes the player up to y
    /// 20 at scale 2.5.
    /// </summary>
    private float battle_C_Jump_Time_1 = 1f;
    private float battle_C_Jump_Time_2 = 0.5f;
    private float battle_C_Jump_Player_Pos_Y_Target = 20f;
    private float battle_C_Jump_Player_Scale_Target = 2.5f;
    /// <summary>
    /// During the jump the depth-effect alphas are 0.05 and 0.025, a 1:2 ratio. The border alpha is
    /// 0.1 and the ground target is -130, against the standard ground y of -591.
    /// </summary>
    private float battle_C_Jump_Effect_Depth_Pos_Y_Target = 37.5f;
    private float battle_C_Jump_Effect_Depth_Alpha_1_Target = 0.05f;
    private float battle_C_Jump_Effect_Depth_Alpha_2_Target = 0.025f;
    private float battle_C_Jump_Border_Alpha_Target = 0.1f;
    private float battle_C_Jump_Bg_Ground_Target = -130f;
    private float battle_C_Jump_Camera_Angle_Target = 15f;
    /// <summary>
    /// The skill raises the depth-effect alphas to 0.5 and 0.4. The shadow depth of 99 is two below
    /// bg_Shadow_Sprite_Depth (101).
    /// </summary>
    private int battle_C_Step_Skill = 230;
    private float battle_C_Skill_Time_Start = 0.2f;
    private float battle_C_Skill_Player_Pos_Y_Target = -22f;
    private float battle_C_Skill_Player_Scale_Target = 3.5f;
    private float battle_C_Skill_Effect_Depth_Alpha_1 = 0.5f;
    private float battle_C_Skill_Effect_Depth_Alpha_2 = 0.4f;
    private int battle_C_Skill_Shadow_Sprite_Depth = 99;
    /// <summary>
    /// Shoot time 2, then 0.5 before scene C's end step.
    /// </summary>
    private float battle_C_Skill_Time_Shoot = 2f;
    private float battle_C_Skill_Time_WaitTo_End = 0.5f;
    private int battle_C_Step_End = 240;
    /// <summary>
    /// The end pushes the player down to y -60 and up to scale 10, the largest scale in scene C.
    /// </summary>
    private float battle_C_End_Time = 0.5f;
    private float battle_C_End_Player_Pos_Y_Target = -60f;
    private float battle_C_End_Player_Scale_Target = 10f;
    #endregion

    #region Battle_D
    /// <summary>
    /// Scene D's depth-effect alphas are 1 and 0.8, a 0.8 ratio. They are higher than scene C's
    /// skill values of 0.5 and 0.4.
    /// </summary>
    private float battle_D_Effect_Depth_Alpha_1 = 1f;
    private float battle_D_Effect_Depth_Alpha_2 = 0.8f;
    /// <summary>
    /// Scene D's step ids run 300 to 390 in tens, ten steps.
    /// </summary>
    private int battle_D_Step_StartUp = 300;
    private float battle_D_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private int battle_D_Step_FadeIn = 310;
    private int battle_D_Step_Hand = 320;
    /// <summary>
    /// Enemy count, an int of 20. The float breakpoints 5, 10 and 15 in the enemy region are one
    /// quarter, one half and three quarters of it.
    /// </summary>
    private int battle_D_Enemy_Number = 20;
    private float battle_D_Hand_Time_WaitTo_Player_Appear = 0.5f;
    /// <summary>
    /// The player's entrance rises from y -150 to -17.5, 132.5 units. Scale drops from 16 to 4, a
    /// factor of four, and depth is 1100.
    /// </summary>
    private int battle_D_Step_Player_Appear = 330;
    private float battle_D_Player_Appear_Time = 1f;
    private float battle_D_Player_Appear_Pos_Y_Start = -150f;
    private float battle_D_Player_Appear_Pos_Y_Target = -17.5f;
    private float battle_D_Player_Appear_Scale_Start = 16f;
    private float battle_D_Player_Appear_Scale_Target = 4f;
    private int battle_D_Player_Appear_Player_Depth = 1100;
    /// <summary>
    /// The camera waits 1, then rises to y 160 over 1. battle_D_Boss_Jump_Camera_Pos_Y_Start
    /// repeats 160 as a separate literal, so the two must be edited together to stay matched.
    /// </summary>
    private int battle_D_Step_Camera_Up = 340;
    private float battle_D_Camera_Up_Time_WaitTo_CameraUp = 1f;
    private float battle_D_Camera_Up_Time_CameraUp = 1f;
    private float battle_D_Camera_Up_Camera_Pos_Y_Target = 160f;
    /// <summary>
    /// The boss appears at scale 3 with depth 400, below the player's 1100, and targets y 168.
    /// battle_D_Boss_Jump_Boss_Pos_Y_Start repeats 168 separately.
    /// </summary>
    private int battle_D_Step_Boss_Appear = 350;
    private float battle_D_Boss_Appear_Time_WaitTo_Appear = 2f;
    private float battle_D_Boss_Appear_Boss_Scale = 3f;
    private float battle_D_Boss_Appear_Player_Scale = 3f;
    private int battle_D_Boss_Appear_Boss_Depth = 400;
    private float battle_D_Boss_Appear_Boss_Pos_Y_Target = 168f;
    /// <summary>
    /// Walk tuning: int step values 7 and 16, an upward y of 2, and two intervals where the fast
    /// one (0.15) is half the standard one (0.3).
    /// </summary>
    private int battle_D_Boss_Appear_Boss_Walk_Up_Step = 7;
    private float battle_D_Boss_Appear_Boss_Walk_Up_Pos_Y = 2f;
    private int battle_D_Boss_Appear_Boss_Walk_Step_Max = 16;
    private float battle_D_Boss_Appear_Time_Walk_Interval_Standard = 0.3f;
    private float battle_D_Boss_Appear_Time_Walk_Interval_Fast = 0.15f;
    /// <summary>
    /// The roar uses int sprite steps from 3 to a max of 8 and two timed parts, 0.5 and 1. The roar
    /// effect is offset by (4, 5.5).
    /// </summary>
    private int battle_D_Step_Boss_Roar = 360;
    private float battle_D_Boss_Roar_Time_WaitTo_Roar = 1f;
    private float battle_D_Boss_Roar_Time_1 = 0.5f;
    private float battle_D_Boss_Roar_Time_2 = 1f;
    private int battle_D_Boss_Roar_Step_Start = 3;
    private int battle_D_Boss_Roar_Step_Max = 8;
    private float battle_D_Boss_Roar_Effect_Pos_X_Offset = 4f;
    private float battle_D_Boss_Roar_Effect_Pos_Y_Offset = 5.5f;
    /// <summary>
    /// The boss jump falls from y 168 to 18, 150 units, over 1.5. Boss depth rises from 400 to
    /// 1050, still below the player's 1100.
    /// </summary>
    private int battle_D_Step_Boss_Jump = 370;
    private float battle_D_Boss_Jump_Time_WaitTo_Jump = 1f;
    private float battle_D_Boss_Jump_Time = 1.5f;
    private float battle_D_Boss_Jump_Boss_Pos_Y_Start = 168f;
    private float battle_D_Boss_Jump_Boss_Pos_Y_Target = 18f;
    private int battle_D_Boss_Jump_Boss_Depth = 1050;
    private float battle_D_Boss_Jump_Effect_Pos_Y_Offset = -10f;
    private float battle_D_Boss_Jump_Boss_Shadow_Pos_Y_Offset = -36f;
    private float battle_D_Boss_Jump_Camera_Pos_Y_Start = 160f;
    /// <summary>
    /// The player's back step reaches (30, -20) at scale 10. The boss run targets the same scale 10
    /// in its own field.
    /// </summary>
    private float battle_D_Boss_Jump_Time_WaitTo_Landing = 1f;
    private float battle_D_Boss_Jump_Time_Player_BackStep = 0.4f;
    private float battle_D_Boss_Jump_Player_Pos_X_Target = 30f;
    private float battle_D_Boss_Jump_Player_Pos_Y_Target = -20f;
    private float battle_D_Boss_Jump_Player_Scale_Target = 10f;
    private float battle_D_Boss_Jump_Player_Pos_Y_Distance = -26.5f;
    private int battle_D_Step_Boss_Landing = 380;
    private float battle_D_Boss_Landing_Time_WaitTo_StandUp = 0.5f;
    private int battle_D_Step_Boss_Run = 390;
    /// <summary>
    /// Boss-run waits of 1, 1 and 1, then the boss scale target of 10.
    /// </summary>
    private float battle_D_Boss_Run_Time_WaitTo_Bgm = 1f;
    private float battle_D_Boss_Run_Time_WaitTo_Run = 1f;
    private float battle_D_Boss_Run_Time_Run = 1f;
    private float battle_D_Boss_Run_Boss_Scale_Target = 10f;
    #endregion

    #region Battle_E
    /// <summary>
    /// Scene E's step ids are 500, 510 and 520. Its camera angle of 5 equals camera_Loop_C_Angle,
    /// in a separate field.
    /// </summary>
    private int battle_E_Step_StartUp = 500;
    private float battle_E_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private float battle_E_Camera_Angle = 5f;
    private int battle_E_Step_FadeIn = 510;
    private int battle_E_Step_Length = 520;
    /// <summary>
    /// Scene E's timing is 2 and its screen alpha rate is 2. It shares the player layout values
    /// (-17.5, sprite 6, scale 3) with scenes C and F as separate literals.
    /// </summary>
    private float battle_E_Time = 2f;
    private float battle_E_Length_Screen_Color_Alpha_Speed = 2f;
    private float battle_E_Camera_Size_Target = 0.25f;
    private float battle_E_Player_Obj_Pos_Y = -17.5f;
    private float battle_E_Player_Obj_Sprite_Pos_Y = 6f;
    private float battle_E_Player_Scale = 3f;
    #endregion

    #region Battle_F
    /// <summary>
    /// Depth standard 1000 with a step of 10 between objects. The camera starts at y -12 and size
    /// 0.5, and the player at (7, -17.5). Scene I's player x start is also 7.
    /// </summary>
    private int battle_F_Object_Depth_Standard = 1000;
    private int battle_F_Object_Depth_Offset = 10;
    private float battle_F_Object_Scale = 1f;
    private float battle_F_Camera_Pos_Y_Start = -12f;
    private float battle_F_Camera_CameraSize_Start = 0.5f;
    private float battle_F_Player_Pos_X_Start = 7f;
    private float battle_F_Player_Pos_Y_Start = -17.5f;
    private float battle_F_Player_Obj_Sprite_Pos_Y = 6f;
    /// <summary>
    /// Scene F's step ids are contiguous from 600 to 920 in tens, 33 values.
    /// </summary>
    private int battle_F_Step_StartUp = 600;
    private float battle_F_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private int battle_F_Step_FadeIn = 610;
    private int battle_F_Step_Boss_Appear = 620;
    private float battle_F_Boss_Pos_X_Start = -30f;
    private float battle_F_Boss_Pos_X_Target = -5.5f;
    private float battle_F_Boss_Pos_Y_Start = -19.5f;
    private float battle_F_Boss_Obj_Sprite_Pos_Y = 12f;
    /// <summary>
    /// Heading A and Heading B differ only in the wait (0.5 against 0.25) and the effect y (12
    /// against 10). Their int back-step values (5 and 3) and the player distance of 16 match.
    /// </summary>
    private int battle_F_Step_Boss_Heading_A = 630;
    private float battle_F_Boss_Heading_A_Time_WaitTo_Hit = 0.5f;
    private float battle_F_Boss_Heading_A_Effect_Pos_X_Offset = 10.5f;
    private float battle_F_Boss_Heading_A_Effect_Pos_Y_Offset = 12f;
    private int battle_F_Boss_Heading_A_Time_Player_Back_Step = 5;
    private int battle_F_Boss_Heading_A_Time_Player_Back_Step_Start = 3;
    private float battle_F_Boss_Heading_A_Player_Pos_X_Distance = 16f;
    private float battle_F_Boss_Heading_A_Time_Player_Action_End = 0.1f;
    /// <summary>
    /// Each forward move adds 15 to the boss x: -5.5 to 9.5, then 9.5 to 24.5. The camera targets
    /// 15 and 30 step by 15 too.
    /// </summary>
    private int battle_F_Step_Boss_Forward_A = 640;
    private float battle_F_Boss_Forward_A_Time = 0.25f;
    private float battle_F_Boss_Forward_A_Boss_Pos_X_Target = 9.5f;
    private float battle_F_Boss_Forward_A_Camera_Pos_X_Target = 15f;
    private int battle_F_Step_Boss_Heading_B = 650;
    private float battle_F_Boss_Heading_B_Time_WaitTo_Hit = 0.25f;
    private float battle_F_Boss_Heading_B_Effect_Pos_X_Offset = 10.5f;
    private float battle_F_Boss_Heading_B_Effect_Pos_Y_Offset = 10f;
    private int battle_F_Boss_Heading_B_Time_Player_Back_Step = 5;
    private int battle_F_Boss_Heading_B_Time_Player_Back_Step_Start = 3;
    private float battle_F_Boss_Heading_B_Player_Pos_X_Distance = 16f;
    private float battle_F_Boss_Heading_B_Time_Player_Action_End = 0.1f;
    private int battle_F_Step_Boss_Forward_B = 660;
    private float battle_F_Boss_Forward_B_Time = 0.25f;
    private float battle_F_Boss_Forward_B_Boss_Pos_X_Target = 24.5f;
    private float battle_F_Boss_Forward_B_Camera_Pos_X_Target = 30f;
    /// <summary>
    /// Punch A and punch B both use 0.25 for their waits and ends. Punch B adds int back-step
    /// values of 3 and 3 and a player distance of 4.
    /// </summary>
    private int battle_F_Step_Boss_Punch_A = 670;
    private float battle_F_Boss_Punch_A_Time_WaitTo_Hit = 0.25f;
    private float battle_F_Boss_Punch_A_Time_End = 0.25f;
    private int battle_F_Step_Boss_Punch_B = 680;
    private float battle_F_Boss_Punch_B_Time_WaitTo_Hit = 0.25f;
    private float battle_F_Boss_Punch_B_Time_End = 0.25f;
    private int battle_F_Boss_Punch_B_Time_Player_Back_Step = 3;
    private int battle_F_Boss_Punch_B_Time_Player_Back_Step_Start = 3;
    private float battle_F_Boss_Punch_B_Player_Pos_X_Distance = 4f;
    /// <summary>
    /// The jump punch has two similarly named player-jump fields, Player_Jump_Time 0.3 and
    /// Time_Player_Jump 0.25, each with its own value. The camera then moves to x 53 at size 0.7.
    /// </summary>
    private int battle_F_Step_Boss_Jump_Punch = 690;
    private float battle_F_Boss_Jump_Punch_Time_WaitTo_Jump = 0.25f;
    private float battle_F_Boss_Jump_Punch_Time_Boss_Jump = 0.75f;
    private float battle_F_Boss_Jump_Punch_Boss_Pos_X_Distance = 10f;
    private float battle_F_Boss_Jump_Punch_Effect_Pos_X_Offset = 3.5f;
    private float battle_F_Boss_Jump_Punch_Effect_Pos_Y_Offset = 0.5f;
    private float battle_F_Boss_Jump_Punch_Player_Jump_Time = 0.3f;
    private float battle_F_Boss_Jump_Punch_Time_Player_Jump = 0.25f;
    private float battle_F_Boss_Jump_Punch_Time_Player_Jump_Sprite_Interval = 0.05f;
    private float battle_F_Boss_Jump_Punch_Player_Pos_X_Distance = 16f;
    private float battle_F_Boss_Jump_Punch_Time_Camera = 0.5f;
    private float battle_F_Boss_Jump_Punch_Camera_Pos_X_Target = 53f;
    private float battle_F_Boss_Jump_Punch_Camera_CameraSize = 0.7f;
    /// <summary>
    /// Standby wait 0.5, with a 0.05 action interval for the player's combo.
    /// </summary>
    private int battle_F_Step_Player_Combo_Attack = 700;
    private float battle_F_Player_Combo_Attack_Time_WaitTo_Stantby = 0.5f;
    private float battle_F_Player_Combo_Attack_Time_Action_Interval = 0.05f;
    /// <summary>
    /// The run moves the player to x 49 and the camera to x 42 at size 0.45. The attack step later
    /// reuses size 0.45 in its own field.
    /// </summary>
    private int battle_F_Step_Player_Run = 710;
    private float battle_F_Player_Run_Time = 0.25f;
    private float battle_F_Player_Run_Player_Pos_X_Target = 49f;
    private float battle_F_Player_Run_Camera_Pos_X_Target = 42f;
    private float battle_F_Player_Run_Camera_CameraSize = 0.45f;
    /// <summary>
    /// Effect x offsets for the punches and kicks fall between -9 and -7, and the y offsets between
    /// 5 and 9.
    /// </summary>
    private int battle_F_Step_Player_Punch_A = 720;
    private float battle_F_Player_Punch_A_Effect_Pos_X_Offset = -7f;
    private float battle_F_Player_Punch_A_Effect_Pos_Y_Offset = 7f;
    private int battle_F_Step_Player_Punch_B = 730;
    private float battle_F_Player_Punch_B_Effect_Pos_X_Offset = -7f;
    private float battle_F_Player_Punch_B_Effect_Pos_Y_Offset = 9f;
    private int battle_F_Step_Player_Punch_C = 740;
    private float battle_F_Player_Punch_C_Effect_Pos_X_Offset = -7f;
    private float battle_F_Player_Punch_C_Effect_Pos_Y_Offset = 5f;
    private int battle_F_Step_Player_Kick_A = 750;
    private float battle_F_Player_Kick_A_Effect_Pos_X_Offset = -9f;
    private float battle_F_Player_Kick_A_Effect_Pos_Y_Offset = 8f;
    private int battle_F_Step_Player_Kick_B = 760;
    private float battle_F_Player_Kick_B_Effect_Pos_X_Offset = -8f;
    private float battle_F_Player_Kick_B_Effect_Pos_Y_Offset = 8f;
    /// <summary>
    /// Punch D has two step ids, 770 and 790, around Punch E's 780. Only one pair of effect offsets
    /// is declared for D.
    /// </summary>
    private int battle_F_Step_Player_Punch_D_1 = 770;
    private float battle_F_Player_Punch_D_Effect_Pos_X_Offset = -8f;
    private float battle_F_Player_Punch_D_Effect_Pos_Y_Offset = 7f;
    private int battle_F_Step_Player_Punch_E = 780;
    private float battle_F_Player_Punch_E_Effect_Pos_X_Offset = -7f;
    private float battle_F_Player_Punch_E_Effect_Pos_Y_Offset = 7f;
    private int battle_F_Step_Player_Punch_D_2 = 790;
    private int battle_F_Step_Player_Punch_F = 800;
    /// <summary>
    /// Punch F waits 0.5 before the hit and ends after 1. Its effect y of 4 is the lowest of the
    /// scene F player punches.
    /// </summary>
    private float battle_F_Player_Punch_F_Time_WaitTo_Hit = 0.5f;
    private float battle_F_Player_Punch_F_Effect_Pos_X_Offset = -8f;
    private float battle_F_Player_Punch_F_Effect_Pos_Y_Offset = 4f;
    private float battle_F_Player_Punch_F_Time_End = 1f;
    /// <summary>
    /// Hand pain repeats 10 actions at a 0.075 interval, 0.75 in product, after a 0.5 wait.
    /// </summary>
    private int battle_F_Step_Player_Hand_Pain = 810;
    private float battle_F_Player_Hand_Pain_Time_WaitTo_Action = 0.5f;
    private float battle_F_Player_Hand_Pain_Time_Action_Interval = 0.075f;
    private int battle_F_Player_Hand_Pain_Action_Number = 10;
    /// <summary>
    /// Ids 820 and 830 are named with a capital B and no Step_ part, so a search for battle_F_Step_
    /// misses them. The touch repeats 6 times at 0.15.
    /// </summary>
    private int Battle_F_Boss_Touch_Head = 820;
    private float battle_F_Boss_Touch_Head_Time_WaitTo_Touch = 0.25f;
    private float battle_F_Boss_Touch_Head_Time_Touch = 0.15f;
    private int battle_F_Boss_Touch_Head_Action_Number = 6;
    private float battle_F_Boss_Touch_Head_Time_WaitTo_End = 0.25f;
    private float battle_F_Boss_Touch_Head_Time_WaitTo_StandUp = 0.2f;
    private int Battle_F_Boss_StandUp = 830;
    /// <summary>
    /// Punch G moves forward over 0.05 to x 47, two short of the run target of 49.
    /// </summary>
    private int battle_F_Step_Player_Punch_G = 840;
    private float battle_F_Player_Punch_G_Time_WaitTo_Forward = 0.5f;
    private float battle_F_Player_Punch_G_Time_Forward = 0.05f;
    private float battle_F_Player_Punch_G_Pos_X_Target = 47f;
    private float battle_F_Player_Punch_G_Effect_Pos_X_Offset = -9f;
    private float battle_F_Player_Punch_G_Effect_Pos_Y_Offset = 7f;
    /// <summary>
    /// The boss's punch D effect offset (10.5, 10) equals heading B's. The player is pushed back 12
    /// units over 0.5 and the camera goes to x 46.
    /// </summary>
    private int battle_F_Step_Boss_Punch_D = 850;
    private float battle_F_Boss_Punch_D_Time_WaitTo_Action = 0.25f;
    private float battle_F_Boss_Punch_D_Time_WaitTo_Hit = 0.25f;
    private float battle_F_Boss_Punch_D_Time_Player_Back = 0.5f;
    private float battle_F_Boss_Punch_D_Player_Pos_X_Distance = 12f;
    private float battle_F_Boss_Punch_D_Effect_Pos_X_Offset = 10.5f;
    private float battle_F_Boss_Punch_D_Effect_Pos_Y_Offset = 10f;
    private float battle_F_Boss_Punch_D_Time_WaitTo_Stand = 0.2f;
    private float battle_F_Boss_Punch_D_Camera_Pos_X_Target = 46f;
    private float battle_F_Boss_Punch_D_Time_WaitTo_Boss_Stand = 0.25f;
    /// <summary>
    /// The jump kick reaches (48, -12.5), then lands at (46, -17.5), 5 lower, back on the -17.5
    /// line that scene F starts the player on.
    /// </summary>
    private int battle_F_Step_Player_Jump_Kick = 860;
    private float battle_F_Player_Jump_Kick_Time_WaitTo_Action = 0.25f;
    private float battle_F_Player_Jump_Kick_Time_Jump = 0.15f;
    private float battle_F_Player_Jump_Kick_Time_Action_Interval = 0.05f;
    private float battle_F_Player_Jump_Kick_Player_Pos_X_Target_A = 48f;
    private float battle_F_Player_Jump_Kick_Player_Pos_Y_Target_A = -12.5f;
    private float battle_F_Player_Jump_Kick_Effect_Pos_X_Offset = -10f;
    private float battle_F_Player_Jump_Kick_Effect_Pos_Y_Offset = 8f;
    private float battle_F_Player_Jump_Kick_Camera_Pos_X_Target = 42f;
    private float battle_F_Player_Jump_Kick_Time_Landing = 0.2f;
    private float battle_F_Player_Jump_Kick_Player_Pos_X_Target_B = 46f;
    private float battle_F_Player_Jump_Kick_Player_Pos_Y_Target_B = -17.5f;
    /// <summary>
    /// Heading C waits 0.2 and 0.25 for its two catches and 0.25 for the hit. The player drops to
    /// (60, -17.5) over 0.2, and the camera frames x 47 at size 0.55.
    /// </summary>
    private int battle_F_Step_Boss_Heading_C = 870;
    private float battle_F_Boss_Heading_C_Time_WaitTo_Catch_A = 0.2f;
    private float battle_F_Boss_Heading_C_Time_WaitTo_Catch_B = 0.25f;
    private float battle_F_Boss_Heading_C_Time_WaitTo_Hit = 0.25f;
    private float battle_F_Boss_Heading_C_Effect_Pos_X_Offset = 6f;
    private float battle_F_Boss_Heading_C_Effect_Pos_Y_Offset = 14f;
    private float battle_F_Boss_Heading_C_Time_Player_Down = 0.2f;
    private float battle_F_Boss_Heading_C_Player_Pos_X_Target = 60f;
    private float battle_F_Boss_Heading_C_Player_Pos_Y_Target = -17.5f;
    private float battle_F_Boss_Heading_C_Camera_Pos_X_Target = 47f;
    private float battle_F_Boss_Heading_C_Camera_CameraSize_Target = 0.55f;
    /// <summary>
    /// The down sequence uses 7 actions at 0.075, 0.525 in product, after waits of 0.75 and 0.5.
    /// </summary>
    private int battle_F_Step_Player_Down = 880;
    private int battle_F_Player_Down_Action_Number = 7;
    private float battle_F_Player_Down_Time_WaitTo_WakeUp = 0.75f;
    private float battle_F_Player_Down_Time_WaitTo_Action = 0.5f;
    private float battle_F_Player_Down_Time_Action_Interval = 0.075f;
    /// <summary>
    /// The player walks over 0.3 to x 46. The camera goes to x 41 at size 0.45, the same size as
    /// the run step.
    /// </summary>
    private int battle_F_Step_Player_Attack = 890;
    private float battle_F_Player_Attack_Time_Walk = 0.3f;
    private float battle_F_Player_Attack_Player_Pos_X_Target = 46f;
    private float battle_F_Player_Attack_Camera_Pos_X_Target = 41f;
    private float battle_F_Player_Attack_Camera_CameraSize_Target = 0.45f;
    /// <summary>
    /// The catch waits 0.5 twice. Its horizontal-effect alpha of 0.5 equals the catch-run value, in
    /// a separate field.
    /// </summary>
    private int battle_F_Step_Boss_Catch = 900;
    private float battle_F_Boss_Catch_Time_WaitTo_PutUp = 0.5f;
    private float battle_F_Boss_Catch_Time_WaitTo_HitDown = 0.5f;
    private float battle_F_Boss_Catch_Effect_Pos_X_Offset = 11.5f;
    private float battle_F_Boss_Catch_Effect_Pos_Y_Offset = 2f;
    private float battle_F_Boss_Catch_Time_Effect_Horizontal_Alpha = 0.5f;
    /// <summary>
    /// The catch run lasts 3.5, the longest timing in scene F, with a 0.05 action interval and an
    /// effect x offset of 12.5.
    /// </summary>
    private int battle_F_Step_Boss_Catch_Run = 910;
    private float battle_F_Boss_Catch_Run_Time_WaitTo_Run = 1f;
    private float battle_F_Boss_Catch_Run_Time_Run = 3.5f;
    private float battle_F_Boss_Catch_Run_Time_Action_Interval = 0.05f;
    private float battle_F_Boss_Catch_Run_Time_Effect_Horizontal_Alpha = 0.5f;
    private float battle_F_Boss_Catch_Run_Effect_Pos_X_Offset = 12.5f;
    /// <summary>
    /// The throw releases the player 9.5 right of and 5 above a reference point, with an x speed of
    /// 200, then ends after 0.3.
    /// </summary>
    private int battle_F_Step_Boss_Throw = 920;
    private float battle_F_Boss_Throw_Time_Action_Interval = 0.05f;
    private float battle_F_Boss_Throw_Player_Pos_X_Offset = 9.5f;
    private float battle_F_Boss_Throw_Player_Pos_Y_Offset = 5f;
    private float battle_F_Boss_Throw_Player_Speed_X = 200f;
    private float battle_F_Boss_Throw_Time_End = 0.3f; 
    #endregion

    #region Battle_G
    /// <summary>
    /// Scene G's player scale starts at 15 and targets 3, a factor of five. Both depth-effect
    /// alphas are 1.
    /// </summary>
    private float battle_G_Player_Scale_Start = 15f;
    private int battle_G_Player_Depth = 1100;
    private float battle_G_Effect_Depth_Alpha_1 = 1f;
    private float battle_G_Effect_Depth_Alpha_2 = 1f;
    /// <summary>
    /// Scene G's step ids run 1000 to 1040 in tens. A start angle of -360 is one full turn, so it
    /// faces the same way as 0 while differing from it numerically by 360.
    /// </summary>
    private int battle_G_Step_StartUp = 1000;
    private float battle_G_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private float battle_G_StartUp_Camera_Angle_Start = -360f;
    private int battle_G_Step_FadeIn = 1010;
    private float battle_G_Player_Appear_Scale_Target = 3f;
    /// <summary>
    /// The blow waits 2, then lasts 0.25. It lifts the player to y 15 at scale 2.
    /// </summary>
    private int battle_G_Step_Blow = 1020;
    private float battle_G_Blow_Time_WaitTo_Blow = 2f;
    private float battle_G_Blow_Time_Blow = 0.25f;
    private float battle_G_Blow_Player_Pos_Y_Target = 15f;
    private float battle_G_Blow_Player_Scale_Target = 2f;
    /// <summary>
    /// The down step stuns for 0.5 and drops over 0.1 to y 3. The shadow at y -7 has int dimensions
    /// of 198 by 54.
    /// </summary>
    private int battle_G_Step_Down = 1030;
    private float battle_G_Down_Time_Stun = 0.5f;
    private float battle_G_Down_Time_Down = 0.1f;
    private float battle_G_Down_Player_Pos_Y_Target = 3f;
    private float battle_G_Down_Shadow_Pos_Y = -7f;
    private int battle_G_Down_Shadow_Width = 198;
    private int battle_G_Down_Shadow_Height = 54;
    /// <summary>
    /// The light bulb rises from y -100 to 44, 144 units, starting at scale 0.5 and alpha 0.5. Five
    /// flashes at 0.05 give 0.25 in product, followed by a 1 stay.
    /// </summary>
    private int battle_G_Step_Standby = 1040;
    private float battle_G_Standby_Time_WaitTo_Light_Bulb = 0.1f;
    private float battle_G_Standby_Time_Light_Bulb_Appear = 0.2f;
    private float battle_G_Standby_Light_Bulb_Pos_Y_Start = -100f;
    private float battle_G_Standby_Light_Bulb_Pos_Y_Target = 44f;
    private float battle_G_Standby_Light_Bulb_Scale_Start = 0.5f;
    private float battle_G_Standby_Light_Bulb_Alpha_Start = 0.5f;
    private int battle_G_Standby_Light_Bulb_Flash_Number = 5;
    private float battle_G_Standby_Time_Light_Bulb_Interval = 0.05f;
    private float battle_G_Standby_Time_Light_Bulb_Stay = 1f;
    private float battle_G_Standby_Time_Light_Bulb_Disappear = 0.05f;
    /// <summary>
    /// The end lasts 2. The screen-color offset of -0.5 is negative, so added to 2 it gives 1.5.
    /// The final camera size is 0.25.
    /// </summary>
    private float battle_G_Standby_Time_WaitTo_End = 0.2f;
    private float battle_G_Standby_Time_End = 2f;
    private float battle_G_Standby_Screen_Color_Alpha_Start_Time_Offset = -0.5f;
    private float battle_G_Standby_Camera_Size_Target = 0.25f; 
    #endregion

    #region Battle_H
    /// <summary>
    /// The boss sprite sits 10 above y -17.5 and its scale grows from 1 to 2 at depth 1100. The
    /// penis-object fields (-9, scale 1, 12 by 24) equal scene I's battle_I_Boss_Penis_* values,
    /// which are kept separately.
    /// </summary>
    private float battle_H_Boss_Obj_Sprite_Pos_Y = 10f;
    private float battle_H_Boss_Pos_Y_Start = -17.5f;
    private float battle_H_Boss_Scale_Start = 1f;
    private int battle_H_Boss_Depth = 1100;
    private float battle_H_Boss_Penis_Obj_Pos_Y = -9f;
    private float battle_H_Boss_Penis_Sprite_Scale = 1f;
    private int battle_H_Boss_Penis_Sprite_Width = 12;
    private int battle_H_Boss_Penis_Sprite_Height = 24;
    /// <summary>
    /// Scene H's step ids run 1100 to 1160 in tens.
    /// </summary>
    private int battle_H_Step_StartUp = 1100;
    private float battle_H_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private int battle_H_Step_FadeIn = 1110;
    private float battle_H_Boss_Appear_Scale_Target = 2f;
    /// <summary>
    /// Search A and search B frame the camera at x -7.5 and +7.5, mirrored, both at y 5 and size
    /// 0.5. Search C declares no x, only y -15 at size 0.15.
    /// </summary>
    private int battle_H_Step_Search = 1120;
    private float battle_H_Search_Time_WaitTo_Search = 0.75f;
    private float battle_H_Search_Time_Search = 0.5f;
    private int battle_H_Step_Search_A = 1130;
    private float battle_H_Search_A_Camera_Pos_X = -7.5f;
    private float battle_H_Search_A_Camera_Pos_Y = 5f;
    private float battle_H_Search_A_Camera_CameraSize = 0.5f;
    private int battle_H_Step_Search_B = 1140;
    private float battle_H_Search_B_Time_WaitTo_Search = 0.75f;
    private float battle_H_Search_B_Time_A_To_B = 0.25f;
    private float battle_H_Search_B_Camera_Pos_X = 7.5f;
    private float battle_H_Search_B_Camera_Pos_Y = 5f;
    private float battle_H_Search_B_Camera_CameraSize = 0.5f;
    private int battle_H_Step_Search_C = 1150;
    private float battle_H_Search_C_Time_WaitTo_Search = 0.75f;
    private float battle_H_Search_C_Camera_Pos_Y = -15f;
    private float battle_H_Search_C_Camera_CameraSize = 0.15f;
    /// <summary>
    /// The end zooms to camera size 0.05, the smallest camera size value in the file.
    /// </summary>
    private int battle_H_Step_End = 1160;
    private float battle_H_End_Time_WaitTo_End = 1f;
    private float battle_H_End_Time_End = 0.5f;
    private float battle_H_End_Camera_CameraSize = 0.05f; 
    #endregion

    #region Battle_I
    private float battle_I_Player_Pos_X_Start = 7f;
    /// <summary>
    /// Scene I's step ids run 1200 to 1280 in tens, then 1300 and 1310.
    /// </summary>
    private int battle_I_Step_StartUp = 1200;
    private float battle_I_StartUp_Time_WaitTo_FadeIn = 0.5f;
    private int battle_I_Step_FadeIn = 1210;
    private int battle_I_Step_Boss_Appear = 1220;
    private float battle_I_Boss_Pos_X_Start = -30f;
    private float battle_I_Boss_Pos_X_Target = -3.5f;
    private float battle_I_Boss_Pos_Y_Start = -19.5f;
    private float battle_I_Boss_Obj_Sprite_Pos_Y = 12f;
    /// <summary>
    /// The charge pose swaps the penis sprite's dimensions to 24 by 12, the reverse of the 12 by 24
    /// used at rest, and tilts it by 10.
    /// </summary>
    private int battle_I_Step_Boss_Charge = 1230;
    private float battle_I_Boss_Charge_Penis_Obj_Pos_X = 1.5f;
    private float battle_I_Boss_Charge_Penis_Obj_Pos_Y = -6.5f;
    private float battle_I_Boss_Charge_Penis_Sprite_Scale = 1f;
    private int battle_I_Boss_Charge_Penis_Sprite_Width = 24;
    private int battle_I_Boss_Charge_Penis_Sprite_Height = 12;
    private float battle_I_Boss_Charge_Penis_Obj_Angle = 10f;
    /// <summary>
    /// The catch moves the player from x 7 to 4. Its sprite is only 2 by 12, and the camera narrows
    /// from size 0.4 to 0.3 at x -1.
    /// </summary>
    private int battle_I_Step_Player_Catch = 1240;
    private float battle_I_Player_Catch_Time_WaitTo_Catch = 0.25f;
    private float battle_I_Player_Catch_Time_WaitTo_ReCatch = 0.5f;
    private float battle_I_Player_Catch_Player_Pos_X_Start = 7f;
    private float battle_I_Player_Catch_Player_Pos_X_Target = 4f;
    private float battle_I_Player_Catch_Boss_Penis_Obj_Pos_X = 2f;
    private float battle_I_Player_Catch_Boss_Penis_Obj_Pos_Y = -6.5f;
    private float battle_I_Player_Catch_Boss_Penis_Sprite_Pos_X = -0.5f;
    private float battle_I_Player_Catch_Boss_Penis_Sprite_Scale_Y = 1f;
    private int battle_I_Player_Catch_Boss_Penis_Sprite_Width = 2;
    private int battle_I_Player_Catch_Boss_Penis_Sprite_Height = 12;
    private float battle_I_Player_Catch_Camera_Pos_X = -1f;
    private float battle_I_Player_Catch_Camera_CameraSize_A = 0.4f;
    private float battle_I_Player_Catch_Camera_CameraSize_B = 0.3f;
    private int battle_I_Step_Player_Pull = 1250;
    /// <summary>
    /// Eight pulls of 0.5 each, 4 in product, take the player to x 25. The camera x offset of -1
    /// matches the catch camera x.
    /// </summary>
    private int battle_I_Player_Pull_Pull_Number = 8;
    private float battle_I_Player_Pull_Time_Pull = 0.5f;
    private float battle_I_Player_Pull_Player_Pos_X_Target = 25f;
    private float battle_I_Player_Pull_Camera_Pos_X_Offset = -1f;
    private int battle_I_Step_Player_Rotate = 1260;
    /// <summary>
    /// The rotation limits are an int step max of 8 and sprite steps 4 to 12. The rate is 0.4 per
    /// step and the acceleration 0.5, over a base time of 1 with a 0.25 start.
    /// </summary>
    private float battle_I_Player_Rotate_Player_Pos_X = 1f;
    private float battle_I_Player_Rotate_Boss_Pos_X = -34.5f;
    private float battle_I_Player_Rotate_Boss_Pos_Y = -18.5f;
    private float battle_I_Player_Rotate_Time = 1f;
    private float battle_I_Player_Rotate_Start_Time = 0.25f;
    private float battle_I_Player_Rotate_Time_Rate_Per_Step = 0.4f;
    private float battle_I_Player_Rotate_Time_Accelerate = 0.5f;
    private int battle_I_Player_Rotate_Step_Max = 8;
    private int battle_I_Player_Rotate_Sprite_Step_Max = 12;
    private int battle_I_Player_Rotate_Sprite_Step_Start = 4;
    /// <summary>
    /// Depth set A orders player 1000, boss 990, penis 980. Set B orders boss 1020, penis 1010,
    /// player 1000, so the ranking is reversed between the two sets.
    /// </summary>
    private int battle_I_Player_Rotate_Sprite_Depth_A_Player = 1000;
    private int battle_I_Player_Rotate_Sprite_Depth_A_Penis = 980;
    private int battle_I_Player_Rotate_Sprite_Depth_A_Boss = 990;
    private int battle_I_Player_Rotate_Sprite_Depth_B_Player = 1000;
    private int battle_I_Player_Rotate_Sprite_Depth_B_Penis = 1010;
    private int battle_I_Player_Rotate_Sprite_Depth_B_Boss = 1020;
    private int battle_I_Step_Throw = 1270;
    /// <summary>
    /// The throw takes the player to (7.5, -15.5) and the ground to -47.25. The boss goes from y
    /// -18 at scale 0.5 to (-4.5, 10) at scale 1.
    /// </summary>
    private float battle_I_Throw_Time_Start = 0.25f;
    private float battle_I_Throw_Player_Pos_X_Target = 7.5f;
    private float battle_I_Throw_Player_Pos_Y_Target = -15.5f;
    private float battle_I_Throw_Ground_Pos_Y_Target = -47.25f;
    private float battle_I_Throw_Boss_Obj_Sprite_Pos_Y = 3f;
    private float battle_I_Throw_Boss_Pos_Y_Start = -18f;
    private float battle_I_Throw_Boss_Scale_Start = 0.5f;
    private float battle_I_Throw_Boss_Pos_X_Target = -4.5f;
    private float battle_I_Throw_Boss_Pos_Y_Target = 10f;
    private float battle_I_Throw_Boss_Scale_Target = 1f;
    private float battle_I_Throw_Effect_Depth_Alpha_1 = 1f;
    private float battle_I_Throw_Effect_Depth_Alpha_2 = 0.9f;
    private int battle_I_Step_Blow = 1280;
    /// <summary>
    /// The blow drops the player from y -15.5 to -55.5 and the ground from -47.25 to -87.25, a drop
    /// of 40 for each, while the player's x moves to 30.
    /// </summary>
    private float battle_I_Blow_Time_WaitTo_Blow = 0.75f;
    private float battle_I_Blow_Time_ToBlow = 0.5f;
    private float battle_I_Blow_Player_Pos_X_Target = 30f;
    private float battle_I_Blow_Player_Pos_Y_Target = -55.5f;
    private float battle_I_Blow_Ground_Pos_Y_Target = -87.25f;
    private float battle_I_Blow_Boss_Pos_Y_Start = 1f;
    private float battle_I_Blow_Boss_Scale_Start = 2f;
    private float battle_I_Boss_Penis_Obj_Pos_Y = -9f;
    private float battle_I_Boss_Penis_Sprite_Scale = 1f;
    private int battle_I_Boss_Penis_Sprite_Width = 12;
    private int battle_I_Boss_Penis_Sprite_Height = 24;
    /// <summary>
    /// The boss flutters once for 1. The end target (-2, 7) equals the fireworks standard position
    /// declared below.
    /// </summary>
    private float battle_I_Blow_Time_Boss_Flutter = 1f;
    private int battle_I_Blow_Boss_Flutter_Number = 1;
    private float battle_I_Blow_Time_End = 0.5f;
    private float battle_I_Blow_End_Boss_Pos_X_Target = -2f;
    private float battle_I_Blow_End_Boss_Pos_Y_Target = 7f;
    /// <summary>
    /// The border alpha of 0.2 equals scene A's and scene C's. The depth alphas of 0.1 and 0.05
    /// halve from the first to the second.
    /// </summary>
    private float battle_I_Blow_End_screen_Border_Alpha = 0.2f;
    private float battle_I_Blow_End_Effect_Depth_Alpha_1 = 0.1f;
    private float battle_I_Blow_End_Effect_Depth_Alpha_2 = 0.05f;
    private float battle_I_Blow_End_Boss_Star_Action_Interval = 0.1f;
    private float battle_I_Blow_End_Time_Boss_Star_Rotate = 0.1f;
    private float battle_I_Blow_End_Time_WaitTo_Fireworks = 0.1f;
    private int battle_I_Step_Fireworks = 1300;
    /// <summary>
    /// Fireworks tuning: screen alpha 0.5 at rate 2, start scale 0.5, timings 1, 0.5, 1.5, 1.5 and
    /// 0.5, and a downward speed of 1.
    /// </summary>
    private float battle_I_Fireworks_Screen_Color_Alpha = 0.5f;
    private float battle_I_Fireworks_Screen_Color_Alpha_Speed = 2f;
    private float battle_I_Fireworks_Pos_X_Standard = -2f;
    private float battle_I_Fireworks_Pos_Y_Standard = 7f;
    private float battle_I_Fireworks_Scale_Start = 0.5f;
    private float battle_I_Fireworks_Time_AnimationCurve = 1f;
    private float battle_I_Fireworks_Time_ToFlower = 0.5f;
    private float battle_I_Fireworks_Time_Flower = 1.5f;
    private float battle_I_Fireworks_Time_Disappear = 1.5f;
    private float battle_I_Fireworks_Time_End = 0.5f;
    private float battle_I_Fireworks_Fireworks_Down_Speed = 1f;
    private int battle_I_Step_End = 1310;
    /// <summary>
    /// Scene I's end time is 0.25, and its own fade rate is 1.
    /// </summary>
    private float battle_I_End_Time = 0.25f;
    private float battle_I_End_Fade_Alpha_Speed = 1f;
    /// <summary>
    /// Lettered firework targets run top to bottom: y never rises down the list, from 14 to -13.
    /// Entry A has only a y value. Pairs exist for B to L and N to W, 22 entries in all.
    /// </summary>
    private float battle_I_Fireworks_A_Pos_Y_Target = 14f;
    private float battle_I_Fireworks_B_Pos_X_Target = -5f;
    private float battle_I_Fireworks_B_Pos_Y_Target = 11f;
    private float battle_I_Fireworks_C_Pos_X_Target = 5f;
    private float battle_I_Fireworks_C_Pos_Y_Target = 11f;
    private float battle_I_Fireworks_D_Pos_X_Target = -12f;
    private float battle_I_Fireworks_D_Pos_Y_Target = 8f;
    private float battle_I_Fireworks_E_Pos_X_Target = -1f;
    private float battle_I_Fireworks_E_Pos_Y_Target = 8f;
    private float battle_I_Fireworks_F_Pos_X_Target = -7f;
    private float battle_I_Fireworks_F_Pos_Y_Target = 7f;
    private float battle_I_Fireworks_G_Pos_X_Target = 9f;
    private float battle_I_Fireworks_G_Pos_Y_Target = 7f;
    private float battle_I_Fireworks_H_Pos_X_Target = 4f;
    private float battle_I_Fireworks_H_Pos_Y_Target = 5f;
    private float battle_I_Fireworks_I_Pos_X_Target = -4f;
    private float battle_I_Fireworks_I_Pos_Y_Target = 3f;
    private float battle_I_Fireworks_J_Pos_X_Target = 13f;
    private float battle_I_Fireworks_J_Pos_Y_Target = 3f;
    private float battle_I_Fireworks_K_Pos_X_Target = -11f;
    private float battle_I_Fireworks_K_Pos_Y_Target = 2f;
    private float battle_I_Fireworks_L_Pos_X_Target = 8f;
    private float battle_I_Fireworks_L_Pos_Y_Target = 1f;
    private float battle_I_Fireworks_N_Pos_X_Target = -8f;
    private float battle_I_Fireworks_N_Pos_Y_Target = -3f;
    private float battle_I_Fireworks_O_Pos_X_Target = 5f;
    private float battle_I_Fireworks_O_Pos_Y_Target = -4f;
    private float battle_I_Fireworks_P_Pos_X_Target = 12f;
    private float battle_I_Fireworks_P_Pos_Y_Target = -4f;
    private float battle_I_Fireworks_Q_Pos_X_Target = -3f;
    private float battle_I_Fireworks_Q_Pos_Y_Target = -5f;
    private float battle_I_Fireworks_R_Pos_X_Target = -11f;
    private float battle_I_Fireworks_R_Pos_Y_Target = -8f;
    private float battle_I_Fireworks_S_Pos_X_Target = 1f;
    private float battle_I_Fireworks_S_Pos_Y_Target = -8f;
    private float battle_I_Fireworks_T_Pos_X_Target = 8f;
    private float battle_I_Fireworks_T_Pos_Y_Target = -8f;
    private float battle_I_Fireworks_U_Pos_X_Target = -6f;
    private float battle_I_Fireworks_U_Pos_Y_Target = -9f;
    private float battle_I_Fireworks_V_Pos_X_Target = 4f;
    private float battle_I_Fireworks_V_Pos_Y_Target = -12f;
    private float battle_I_Fireworks_W_Pos_X_Target = -3f;
    private float battle_I_Fireworks_W_Pos_Y_Target = -13f;
    #endregion

    #region UI
    /// <summary>
    /// Per-scene UI alphas: 0.4 for A, B, E, F and H, and 0.3 for C, D, G and I.
    /// </summary>
    private float ui_Alpha_Battle_A = 0.4f;
    private float ui_Alpha_Battle_B = 0.4f;
    private float ui_Alpha_Battle_C = 0.3f;
    private float ui_Alpha_Battle_D = 0.3f;
    private float ui_Alpha_Battle_E = 0.4f;
    private float ui_Alpha_Battle_F = 0.4f;
    private float ui_Alpha_Battle_G = 0.3f;
    private float ui_Alpha_Battle_H = 0.4f;
    private float ui_Alpha_Battle_I = 0.3f; 
    #endregion

    #region Rain
    /// <summary>
    /// The int literal 1 converts implicitly to float for both rain scales.
    /// </summary>
    private float rain_Scale = 1;
    private float rain_Alpha = 0.2f;
    private float battle_G_Rain_Scale = 1;

    /// <summary>
    /// Raindrop bounds are ints: a margin of 45 and y from -79 to 20. Scene G narrows the top to -5
    /// and uses a drop scale of 1.5 instead of 2.
    /// </summary>
    private float raindrop_Time_Interval = 0.0025f;
    private int raindrop_Pos_X_Margin = 45;
    private int raindrop_Pos_Y_Min = -79;
    private int raindrop_Pos_Y_Max = 20;
    private float raindrop_Scale = 2;
    private float raindrop_Alpha_1 = 0.2f;
    private float raindrop_Alpha_2 = 0.3f;
    private int battle_G_Raindrop_Pos_Y_Min = -79;
    private int battle_G_Raindrop_Pos_Y_Max = -5;
    private float battle_G_Raindrop_Scale = 1.5f;
    #endregion

    #region Camera
    /// <summary>
    /// Camera loop periods: A 2, B 2, C 1, D 4, E 3. The size values of A, B and D are each 3, and
    /// the angles run from 0.75 to 5. Shake uses 0.15 and 0.3.
    /// </summary>
    private float camera_Loop_A_Time = 2f;
    private float camera_Loop_A_CameraSize = 3f;
    private float camera_Loop_B_Time = 2f;
    private float camera_Loop_B_Angle = 2.5f;
    private float camera_Loop_B_CameraSize = 3f;
    private float camera_Loop_C_Time = 1f;
    private float camera_Loop_C_Angle = 5f;
    private float camera_Loop_D_Time = 4f;
    private float camera_Loop_D_CameraSize = 3f;
    private float camera_Loop_E_Time = 3f;
    private float camera_Loop_E_Angle = 0.75f;
    private float camera_Loop_Shake_Time = 0.15f;
    private float camera_Loop_Shake_Distance = 0.3f;
    private float camera_Time_Battle_E = 0.3f;
    /// <summary>
    /// The skill-punch camera jitters with int-literal offsets of 1 and a size between 0.95 and 1.
    /// </summary>
    private float camera_Battle_C_Skill_Punch_Time = 0.025f;
    private float camera_Battle_C_Skill_Punch_Pos_Offset = 1;
    private float camera_Battle_C_Skill_Punch_Angle_Offset = 1;
    private float camera_Battle_C_Skill_Punch_CameraSize_Min = 0.95f;
    private float camera_Battle_C_Skill_Punch_CameraSize_Max = 1; 
    #endregion

    #region Screen_Effect
    /// <summary>
    /// The blast scale spans 1 to 1.2. Border alphas are 0.2 for A and C and 0.5 for D. Shadow
    /// alphas are 0.4 for D and 0.5 for F.
    /// </summary>
    private float screen_Effect_Blast_Time_Battle_C = 0.05f;
    private float screen_Effect_Blast_Scale_Min = 1f;
    private float screen_Effect_Blast_Scale_Max = 1.2f;
    private float screen_Border_Alpha_Battle_A = 0.2f;
    private float screen_Border_Alpha_Battle_C = 0.2f;
    private float screen_Border_Alpha_Battle_D = 0.5f;
    private float screen_Shadow_Alpha_Battle_D = 0.4f;
    private float screen_Shadow_Alpha_Battle_F = 0.5f;
    #endregion

    #region Effect
    /// <summary>
    /// If the horizontal effect scrolls 200 per unit of time and wraps every 64, one loop takes 64
    /// / 200 = 0.32.
    /// </summary>
    private float effect_Horizontal_Scroll_Speed = 200f;
    private float effect_Horizontal_Loop_Distance = 64f;

    /// <summary>
    /// Unity's Color takes components from 0 to 1, so 228f / 255 is about 0.894. Where the literal
    /// reads 233 / 255f, the float divisor still makes the division floating point.
    /// </summary>
    private Color effect_Color_Grayscale = new Color(1f, 1f, 1f, 1f);
    private Color effect_Color_Purple = new Color(1f, 228f / 255, 1f, 1f);
    private Color effect_Color_Brown = new Color(1f, 249f / 255, 221f / 255, 1f);
    private Color effect_Color_Red = new Color(1f, 186f / 255, 145f / 255, 1f);
    private Color effect_Color_Blue = new Color(247f / 255, 233 / 255f, 1f, 1f);
    private Color effect_Color_Green = new Color(218f / 255, 1f, 232f / 255, 1f);

    /// <summary>
    /// Horizontal alpha is 0.2 for all six colors. Half of 0.2, per the 0.5 rate, is 0.1.
    /// </summary>
    private float effect_Horizontal_Alpha_1_Grayscale = 0.2f;
    private float effect_Horizontal_Alpha_1_Purple = 0.2f;
    private float effect_Horizontal_Alpha_1_Brown = 0.2f;
    private float effect_Horizontal_Alpha_1_Red = 0.2f;
    private float effect_Horizontal_Alpha_1_Blue = 0.2f;
    private float effect_Horizontal_Alpha_1_Green = 0.2f;
    private float effect_Horizontal_Alpha_2_Rate = 0.5f;

    /// <summary>
    /// Depth effect: an int direction value of 1, scale speed 3 and a cap of 20.
    /// </summary>
    private int effect_Depth_Direction_Back = 1;
    private float effect_Depth_Scale_Speed_Standard = 3f;
    private float effect_Depth_Scale_Max = 20f;

    private float effect_Depth_Alpha_1_Grayscale = 0.3f;
    private float effect_Depth_Alpha_1_Purple = 0.3f;
    private float effect_Depth_Alpha_1_Brown = 0.3f;
    private float effect_Depth_Alpha_1_Red = 0.3f;
    private float effect_Depth_Alpha_1_Blue = 0.3f;
    private float effect_Depth_Alpha_1_Green = 0.3f;
    /// <summary>
    /// 2 / 3f is float division, about 0.667, because of the f suffix; written 2 / 3 it would be
    /// the int 0. Times the 0.3 alphas above, it gives 0.2.
    /// </summary>
    private float effect_Depth_Alpha_2_Rate = 2 / 3f;
    #endregion

    #region Bg
    /// <summary>
    /// The skill flash alpha (0.5) is 20 times the charge flash alpha (0.025). Both share one flash
    /// time of 0.05.
    /// </summary>
    private float bg_Flash_Alpha_Charge = 0.025f;
    private float bg_Flash_Alpha_Skill = 0.5f;
    private float bg_Flash_Time = 0.05f;

    private float bg_Ship_A_Anim_Time = 3f;

    private string bg_Ground_SpriteName_Horizontal = "Battle_Bg_Ground_Hor";
    private string bg_Ground_SpriteName_Depth = "Battle_Bg_Ground_Depth";
    private float bg_Ground_Pos_Y_Standard = -591f;

    /// <summary>
    /// Background shadow alpha is 0.5 for each listed scene.
    /// </summary>
    private float bg_Shadow_Alpha_Battle_A = 0.5f;
    private float bg_Shadow_Alpha_Battle_C = 0.5f;
    private float bg_Shadow_Alpha_Battle_D = 0.5f;
    private float bg_Shadow_Alpha_Battle_G = 0.5f;
    private float bg_Shadow_Alpha_Battle_I = 0.5f;

    /// <summary>
    /// Shadow depth 101. Grayscale shadow is opaque black, and the other variants are dark tints.
    /// </summary>
    private int bg_Shadow_Sprite_Depth = 101;
    private Color bg_Shadow_Color_Grayscale = new Color(0f, 0f, 0f, 1f);
    private Color bg_Shadow_Color_Purple = new Color(72f / 255, 3f / 255, 101f / 255, 1f);
    private Color bg_Shadow_Color_Brown = new Color(67f / 255, 51f / 255, 42f / 255, 1f);
    private Color bg_Shadow_Color_Red = new Color(110f / 255, 0f, 0f, 1f);
    private Color bg_Shadow_Color_Blue = new Color(29f / 255, 32f / 255, 136 / 255f, 1f);
    private Color bg_Shadow_Color_Green = new Color(0f, 89f / 255, 34f / 255, 1f);

    /// <summary>
    /// Scene A's background colors match scene C's skill colors value for value, in separate
    /// fields, so an edit must be made in both to keep them matched.
    /// </summary>
    private Color bg_Color_Battle_A_Grayscale = new Color(238f / 255, 238f / 255, 238f / 255, 1);
    private Color bg_Color_Battle_A_Purple =  new Color(246f / 255, 211f / 255, 1f, 1f);
    private Color bg_Color_Battle_A_Brown = new Color(253f / 255, 235f / 255, 207f / 255, 1f);
    private Color bg_Color_Battle_A_Red =  new Color(1f, 168f / 255, 129f / 255, 1f);
    private Color bg_Color_Battle_A_Blue = new Color(232f / 255, 219f / 255, 1f, 1f);
    private Color bg_Color_Battle_A_Green =  new Color(204f / 255, 1f, 218f / 255, 1f);

    /// <summary>
    /// Grayscale 27/255, about 0.106, equals scene I's blow-end grayscale. The other jump variants
    /// differ from it.
    /// </summary>
    private Color battle_C_Jump_Bg_Color_Grayscale = new Color(27f / 255, 27f / 255, 27f / 255, 1);
    private Color battle_C_Jump_Bg_Color_Purple = new Color(40f / 255, 0f, 62f / 255, 1);
    private Color battle_C_Jump_Bg_Color_Brown = new Color(34f / 255, 25f / 255, 22f / 255, 1);
    private Color battle_C_Jump_Bg_Color_Red = new Color(66f / 255, 0, 1f / 255, 1);
    private Color battle_C_Jump_Bg_Color_Blue = new Color(7f / 255, 0f, 83f / 255, 1);
    private Color battle_C_Jump_Bg_Color_Green = new Color(51f / 255, 179f / 255, 110f / 255, 1);

    private Color battle_C_Skill_Bg_Color_Grayscale = new Color(238f / 255, 238f / 255, 238f / 255, 1);
    private Color battle_C_Skill_Bg_Color_Purple = new Color(246f / 255, 211f / 255, 1f, 1);
    private Color battle_C_Skill_Bg_Color_Brown = new Color(253f / 255, 235f / 255, 207f / 255, 1f);
    private Color battle_C_Skill_Bg_Color_Red = new Color(1f, 168f / 255, 129f / 255, 1);
    private Color battle_C_Skill_Bg_Color_Blue = new Color(232f / 255, 219f / 255, 1f, 1);
    private Color battle_C_Skill_Bg_Color_Green = new Color(204f / 255, 1f, 218f / 255, 1);

    /// <summary>
    /// Scene D and scene G hold identical color sets, declared twice.
    /// </summary>
    private Color bg_Color_Battle_D_Grayscale = new Color(49f / 255, 49f / 255, 49f / 255, 1);
    private Color bg_Color_Battle_D_Purple = new Color(49f / 255, 0f, 74f / 255, 1);
    private Color bg_Color_Battle_D_Brown = new Color(45f / 255, 36f / 255, 32f / 255, 1);
    private Color bg_Color_Battle_D_Red = new Color(80f / 255, 0f, 0f, 1);
    private Color bg_Color_Battle_D_Blue = new Color(16f / 255, 9f / 255, 100f / 255, 1);
    private Color bg_Color_Battle_D_Green = new Color(0f, 53f / 255, 0f, 1);

    private Color bg_Color_Battle_G_Grayscale = new Color(49f / 255, 49f / 255, 49f / 255, 1);
    private Color bg_Color_Battle_G_Purple = new Color(49f / 255, 0f, 74f / 255, 1);
    private Color bg_Color_Battle_G_Brown = new Color(45f / 255, 36f / 255, 32f / 255, 1);
    private Color bg_Color_Battle_G_Red = new Color(80f / 255, 0f, 0f, 1);
    private Color bg_Color_Battle_G_Blue = new Color(16f / 255, 9f / 255, 100f / 255, 1);
    private Color bg_Color_Battle_G_Green = new Color(0f, 53f / 255, 0f, 1);

    private Color battle_I_Blow_End_Bg_Color_Grayscale = new Color(27f / 255, 27f / 255, 27f / 255, 1);
    private Color battle_I_Blow_End_Bg_Color_Purple = new Color(25f / 255, 0f, 37f / 255, 1);
    private Color battle_I_Blow_End_Bg_Color_Brown = new Color(25f / 255, 14f / 255, 9f / 255, 1);
    private Color battle_I_Blow_End_Bg_Color_Red = new Color(38f / 255, 0f / 255, 0f / 255, 1);
    private Color battle_I_Blow_End_Bg_Color_Blue = new Color(2f / 255, 0f / 255, 71f / 255, 1);
    private Color battle_I_Blow_End_Bg_Color_Green = new Color(0f, 26f / 255, 0f, 1);
    #endregion

    #region Penis
    /// <summary>
    /// Grayscale is opaque black. The other five variants are the same dark red, 125/255, about
    /// 0.49, in the red channel.
    /// </summary>
    private Color penis_Color_Grayscale = new Color(0f, 0f, 0f, 1);
    private Color penis_Color_Purple = new Color(125f / 255, 0f, 0f, 1);
    private Color penis_Color_Brown = new Color(125f / 255, 0f, 0f, 1);
    private Color penis_Color_Red = new Color(125f / 255, 0f, 0f, 1);
    private Color penis_Color_Blue = new Color(125f / 255, 0f, 0f, 1);
    private Color penis_Color_Green = new Color(125f / 255, 0f, 0f, 1);
    #endregion

    #region Star
    /// <summary>
    /// Star colors equal the effect colors except purple, which here is plain white.
    /// </summary>
    private Color star_Color_Grayscale = new Color(1f, 1f, 1f, 1);
    private Color star_Color_Purple = new Color(1f, 1f, 1f, 1);
    private Color star_Color_Brown = new Color(1f, 249f / 255, 221f / 255, 1f);
    private Color star_Color_Red = new Color(1f, 186f / 255, 145f / 255, 1f);
    private Color star_Color_Blue = new Color(247f / 255, 233f / 255, 1f, 1f);
    private Color star_Color_Green = new Color(218f / 255, 1f, 232f / 255, 1f); 
    #endregion

    #region Bullet
    /// <summary>
    /// With the offset taken either way, time spans 0.1 to 0.5 and scale spans 1.5 to 2.5. The x
    /// path from -60 to 200 covers 260 units, and 260 / 1500 is about 0.17.
    /// </summary>
    private float bullet_Time_Standard = 0.3f;
    private float bullet_Time_Offset = 0.2f;
    private float bullet_Pos_X_Start = -60f;
    private float bullet_Pos_X_End = 200f;
    private float bullet_Pos_Y_Offset = 20f;
    private float bullet_Scale_Standard = 2f;
    private float bullet_Scale_Offset = 0.5f;
    private float bullet_Move_Speed = 1500f;
    #endregion

    #region Player_Effect
    /// <summary>
    /// The run effect sits 6.5 sideways and 7.5 down. The jump and front-run effects use 3.5 and
    /// -0.5.
    /// </summary>
    private float player_Effect_Run_Time = 0.05f;
    private float player_Effect_Run_Side_Pos_X = 6.5f;
    private float player_Effect_Run_Side_Pos_Y = -7.5f;
    private float player_Effect_Jump_Pos_X = 3.5f;
    private float player_Effect_Run_Front_Pos_Y = -0.5f;
    #endregion

    #region Player
    /// <summary>
    /// Scene B's entrance starts at x -25, the mirror of scene A's +25, at scale 3 over 0.5. C and
    /// G each use an entrance time of 1.
    /// </summary>
    private float battle_B_Player_Appear_Time = 0.5f;
    private float battle_B_Player_Appear_Scale = 3f;
    private float battle_B_Player_Appear_Pos_X_Start = -25f;
    private float battle_C_Player_Appear_Time = 1f;
    private float battle_G_Player_Appear_Time = 1f;
    /// <summary>
    /// Flutter period 2 with offsets of 3 on each axis. The front and B flutters each use 1.
    /// </summary>
    private float player_Flutter_Time = 2f;
    private float player_Flutter_Pos_X_Offset = 3f;
    private float player_Flutter_Pos_Y_Offset = 3f;
    private float player_Flutter_Front_Time = 1f;

    /// <summary>
    /// Five run frames at 0.025 and ten front-run frames at 0.0125 both multiply to 0.125.
    /// </summary>
    private int player_Sprite_Step_Max_Standard = 4;
    private int player_Sprite_Step_Max_Run = 5;
    private int player_Sprite_Step_Max_Run_Front = 10;
    private float player_Sprite_Time_Standard = 0.025f;
    private float player_Sprite_Time_Run = 0.025f;
    private float player_Sprite_Time_Run_Front = 0.0125f;

    /// <summary>
    /// Most names end in an underscore. Battle_G_Player_WakeUp does not, so it has a different form
    /// from its neighbors.
    /// </summary>
    private string player_SpriteName_Run_Left = "Battle_Player_Run_Left_";
    private string player_SpriteName_Battle_A_JumpPunch = "Battle_A_Player_JumpPunch_";
    private string player_SpriteName_Battle_A_Kick = "Battle_A_Player_Kick_";
    private string player_SpriteName_Battle_A_Punch_Ready = "Battle_A_Player_Punch_Ready_";
    private string player_SpriteName_Battle_A_Punch_A = "Battle_A_Player_Punch_A_";
    private string player_SpriteName_Battle_A_Punch_B = "Battle_A_Player_Punch_B_";
    private string player_SpriteName_Battle_A_Punch_C = "Battle_A_Player_Punch_C_";
    private string player_SpriteName_Run_Right = "Battle_Player_Run_Right_";
    private string player_SpriteName_Battle_B_JumpKick = "Battle_B_Player_JumpKick_";
    private string player_SpriteName_Battle_B_Punch = "Battle_B_Player_Punch_";
    private string player_SpriteName_Battle_B_Kick_Ready = "Battle_B_Player_Kick_Ready_";
    private string player_SpriteName_Battle_B_Kick_A = "Battle_B_Player_Kick_A_";
    private string player_SpriteName_Battle_B_Kick_B = "Battle_B_Player_Kick_B_";
    private string player_SpriteName_Battle_B_Kick_C = "Battle_B_Player_Kick_C_";
    private string player_SpriteName_Battle_B_Backflip = "Battle_B_Player_Backflip_";
    private string player_SpriteName_Battle_B_Player_Standby = "Battle_B_Player_Standby_";
    private string player_SpriteName_Run_Front = "Battle_Player_Run_Front_";
    private string player_SpriteName_Battle_C_Jump = "Battle_C_Player_Jump_";
    private string player_SpriteName_Battle_C_Skill = "Battle_C_Player_Skill_";
    private string player_SpriteName_Battle_D_Punch_Hand = "Battle_D_Player_Punch_Hand_";
    private string player_SpriteName_Battle_D_Punch = "Battle_D_Player_Punch_";
    private string player_SpriteName_Battle_D_BackStep = "Battle_D_Player_BackStep_";
    private string player_SpriteName_Battle_E_Standby = "Battle_E_Player_Standby_";
    private string player_SpriteName_Battle_F_Player_Standby = "Battle_F_Player_Standby_";
    private string player_SpriteName_Battle_F_Player_Block_A = "Battle_F_Player_Block_A_";
    private string player_SpriteName_Battle_F_Player_Block_B = "Battle_F_Player_Block_B_";
    private string player_SpriteName_Battle_F_Player_Dodge_A = "Battle_F_Player_Dodge_A_";
    private string player_SpriteName_Battle_F_Player_Dodge_B = "Battle_F_Player_Dodge_B_";
    private string player_SpriteName_Battle_F_Player_Backflip = "Battle_F_Player_Backflip_";
    private string player_SpriteName_Battle_F_Player_Punch_A = "Battle_F_Player_Punch_A_";
    private string player_SpriteName_Battle_F_Player_Punch_B = "Battle_F_Player_Punch_B_";
    private string player_SpriteName_Battle_F_Player_Punch_C = "Battle_F_Player_Punch_C_";
    private string player_SpriteName_Battle_F_Player_Kick_A = "Battle_F_Player_Kick_A_";
    private string player_SpriteName_Battle_F_Player_Kick_B = "Battle_F_Player_Kick_B_";
    private string player_SpriteName_Battle_F_Player_Punch_D = "Battle_F_Player_Punch_D_";
    private string player_SpriteName_Battle_F_Player_Punch_E = "Battle_F_Player_Punch_E_";
    private string player_SpriteName_Battle_F_Player_Punch_F = "Battle_F_Player_Punch_F_";
    private string player_SpriteName_Battle_F_Player_Hand_Pain = "Battle_F_Player_Hand_Pain_";
    private string player_SpriteName_Battle_F_Player_Punch_G = "Battle_F_Player_Punch_G_";
    private string player_SpriteName_Battle_F_Player_Damage_A = "Battle_F_Player_Damage_A_";
    private string player_SpriteName_Battle_F_Player_Jump_Kick = "Battle_F_Player_Jump_Kick_";
    private string player_SpriteName_Battle_F_Player_Catch = "Battle_F_Player_Catch_";
    private string player_SpriteName_Battle_F_Player_Damage_B = "Battle_F_Player_Damage_B_";
    private string player_SpriteName_Battle_F_Player_Attack_StandUp = "Battle_F_Player_Attack_StandUp_";
    private string player_SpriteName_Battle_F_Player_Attack_Walk = "Battle_F_Player_Attack_Walk_";
    private string player_SpriteName_Battle_F_Player_Damage_C = "Battle_F_Player_Damage_C_";
    private string player_SpriteName_Battle_F_Player_Blow = "Battle_F_Player_Blow_";
    private string player_SpriteName_Battle_G_Blow = "Battle_G_Player_Blow_";
    private string player_SpriteName_Battle_G_Down = "Battle_G_Player_Down_";
    private string player_SpriteName_Battle_G_WakeUp = "Battle_G_Player_WakeUp";
    private string player_SpriteName_Battle_G_Standby = "Battle_G_Player_Standby_";
    private string player_SpriteName_Battle_I_Squat = "Battle_I_Player_Squat_";
    private string player_SpriteName_Battle_I_Catch = "Battle_I_Player_Catch_";
    private string player_SpriteName_Battle_I_Pull = "Battle_I_Player_Pull_";
    private string player_SpriteName_Battle_I_Rotate = "Battle_I_Player_Rotate_";
    private string player_SpriteName_Battle_I_Throw = "Battle_I_Player_Throw_";

    /// <summary>
    /// The jump-kick sprite is 4 wider than the standard 44 by 40, with the same height.
    /// </summary>
    private int player_Sprite_Width_Standard = 44;
    private int player_Sprite_Height_Standard = 40;
    private int player_Sprite_Width_Jump_Kick = 48;
    private int player_Sprite_Height_Jump_Kick = 40;

    private int player_Depth_Back = 1;

    /// <summary>
    /// The residue shadow's start alpha and fade rate are both 0.25. Its move speed of -500 is
    /// negative.
    /// </summary>
    private float player_ResidueShadow_Time_Interval = 0.03f;
    private float player_ResidueShadow_Alpha_Start = 0.25f;
    private float player_ResidueShadow_Alpha_Speed = 0.25f;
    private float player_ResidueShadow_MoveSpeed_PlayerAppear = -500f;

    private float player_Flutter_B_Time = 1f;

    /// <summary>
    /// Charge light and attack light share size 339. Their scales are 1 and 0.6, so the attack is
    /// 339 × 0.6 = 203.4, with charge depth 800 and attack depth 1000.
    /// </summary>
    private int player_Battle_C_Light_State_Attack = 1;
    private int player_Battle_C_Light_Charge_Depth = 800;
    private string player_Battle_C_Light_SpriteName_Charge = "Battle_C_Light_Skill_A";
    private int player_Battle_C_Light_Charge_Size = 339;
    private float player_Battle_C_Light_Charge_Scale = 1f;
    private float player_Battle_C_Light_Charge_Speed = 10f;
    /// <summary>
    /// The initializers multiply out to (36, 120, 0) for the charge and (-24, 72, 0) for the
    /// attack.
    /// </summary>
    private Vector3 player_Battle_C_Light_Charge_Pos = new Vector3(36f, 30f * 4, 0);
    private float player_Battle_C_Light_Attack_Time_Flash = 0.05f;
    private int player_Battle_C_Light_Attack_Depth = 1000;
    private string player_Battle_C_Light_SpriteName_Attack = "Battle_C_Light_Skill_B";
    private int player_Battle_C_Light_Attack_Size = 339;
    private float player_Battle_C_Light_Attack_Scale = 0.6f;
    /// <summary>
    /// Attack alpha bounds widen from 0.5–0.75 at the start to 0.5–1 at the end.
    /// </summary>
    private float player_Battle_C_Light_Attack_Alpha_Min_Start = 0.5f;
    private float player_Battle_C_Light_Attack_Alpha_Max_Start = 0.75f;
    private float player_Battle_C_Light_Attack_Alpha_Min_End = 0.5f;
    private float player_Battle_C_Light_Attack_Alpha_Max_End = 1f;
    private Vector3 player_Battle_C_Light_Attack_Pos = new Vector3(-24f, 30f * 2.4f, 0);
    /// <summary>
    /// Shoot tuning: pack time 0.15, alpha step time 0.05, start alpha 0.5 at rate 4, scale rate 10
    /// and a speed offset of 40.
    /// </summary>
    private float player_Battle_C_Light_Shoot_Pack_Time = 0.15f;
    private float player_Battle_C_Light_Shoot_Time_Alpha = 0.05f;
    private float player_Battle_C_Light_Shoot_Alpha_Start = 0.5f;
    private float player_Battle_C_Light_Shoot_Alpha_Speed = 4f;
    private float player_Battle_C_Light_Shoot_Scale_Speed = 10f;
    private float player_Battle_C_Light_Shoot_Speed_Offset = 40f;

    /// <summary>
    /// The hand rises from y -240 to -80, 160 units, while its scale halves from 3 to 1.5.
    /// </summary>
    private float player_Hand_Appear_Time = 0.5f;
    private float player_Hand_Appear_Pos_Y_Start = -240f;
    private float player_Hand_Appear_Pos_Y_Target = -80f;
    private float player_Hand_Appear_Scale_Start = 3f;
    private float player_Hand_Appear_Scale_Target = 1.5f;

    /// <summary>
    /// Four frames at 0.05 give 0.2. The name equals player_SpriteName_Battle_D_Punch_Hand,
    /// declared separately.
    /// </summary>
    private int player_Hand_Sprite_Step_Max = 4;
    private float player_Hand_Sprite_Time = 0.05f;
    private string player_Hand_SpriteName = "Battle_D_Player_Punch_Hand_";

    /// <summary>
    /// The minimum rate of 0.8 on the base scale of 1.2 gives 0.96.
    /// </summary>
    private float player_Hand_Light_Time = 0.05f;
    private float player_Hand_Light_Scale_Standard = 1.2f;
    private float player_Hand_Light_Scale_Min_Rate = 0.8f;
    private float player_Hand_Light_Alpha_Standard = 1f;

    private float player_Hand_Pos_X_Offset = 0.75f;
    #endregion

    #region Boss
    private float boss_Run_Speed = 50f;

    /// <summary>
    /// Boss effect: step 0.02, alpha cap 0.8, offset (-1, 0.5), and -2 for both the run-start and
    /// jump positions.
    /// </summary>
    private float boss_Effect_Time = 0.02f;
    private float boss_Effect_Alpha_Max = 0.8f;
    private float boss_Effect_Pos_X_Offset = -1f;
    private float boss_Effect_Pos_Y_Offset = 0.5f;
    private float boss_Effect_Start_Run_Pos_X = -2f;
    private float boss_Effect_Jump_Pos_X = -2f;

    /// <summary>
    /// Scene H's boss entrance takes 1. Both scene H's and scene I's penis times are 0.5.
    /// </summary>
    private float battle_H_Boss_Appear_Time = 1f;
    private float battle_H_boss_Penis_Time = 0.5f;
    private float battle_I_boss_Penis_Time = 0.5f;

    /// <summary>
    /// Six run frames at 0.05 give 0.3. Walk uses a max of 4 steps.
    /// </summary>
    private int boss_Sprite_Step_Max_Walk = 4;
    private int boss_Sprite_Step_Max_Run = 6;
    private float boss_Sprite_Time_Run = 0.05f;
    private float boss_Sprite_Time_Action_Interval = 0.1f;
    private float boss_Sprite_Time_Blow = 0.1f;

    private float boss_Run_Front_Pos_X_Offset = 0.5f;

    /// <summary>
    /// Battle_F_Boss_Jump, Battle_F_Boss_Stand_C and Battle_I_Boss_Damage_A lack the trailing
    /// underscore. The star name matches boss_Star_SpriteName, declared separately.
    /// </summary>
    private string boss_SpriteName_Battle_D_Boss_Walk = "Battle_D_Boss_Walk_";
    private string boss_SpriteName_Battle_D_Boss_Roar = "Battle_D_Boss_Roar_";
    private string boss_SpriteName_Battle_D_Boss_Jump = "Battle_D_Boss_Jump_";
    private string boss_SpriteName_Battle_D_Boss_Punch = "Battle_D_Boss_Punch_";
    private string boss_SpriteName_Battle_Boss_Run_Front_A = "Battle_Boss_Run_Front_A_";
    private string boss_SpriteName_Battle_Boss_Run_Front_B = "Battle_Boss_Run_Front_B_";
    private string boss_SpriteName_Battle_Boss_Run_Right = "Battle_Boss_Run_Right_";
    private string boss_SpriteName_Battle_F_Boss_Heading_A = "Battle_F_Boss_Heading_A_";
    private string boss_SpriteName_Battle_F_Boss_Run = "Battle_F_Boss_Run_";
    private string boss_SpriteName_Battle_F_Boss_Heading_B = "Battle_F_Boss_Heading_B_";
    private string boss_SpriteName_Battle_F_Boss_Punch_A = "Battle_F_Boss_Punch_A_";
    private string boss_SpriteName_Battle_F_Boss_Punch_B = "Battle_F_Boss_Punch_B_";
    private string boss_SpriteName_Battle_F_Boss_Jump_Prepare = "Battle_F_Boss_Jump_Prepare_";
    private string boss_SpriteName_Battle_F_Boss_Jump = "Battle_F_Boss_Jump";
    private string boss_SpriteName_Battle_F_Boss_Punch_C = "Battle_F_Boss_Punch_C_";
    private string boss_SpriteName_Battle_F_Boss_Squat = "Battle_F_Boss_Squat_";
    private string boss_SpriteName_Battle_F_Boss_Touch_Head = "Battle_F_Boss_Touch_Head_";
    private string boss_SpriteName_Battle_F_Boss_StandUp = "Battle_F_Boss_StandUp_";
    private string boss_SpriteName_Battle_F_Boss_Stand_A = "Battle_F_Boss_Stand_A_";
    private string boss_SpriteName_Battle_F_Boss_Punch_D = "Battle_F_Boss_Punch_D_";
    private string boss_SpriteName_Battle_F_Boss_Stand_B = "Battle_F_Boss_Stand_B_";
    private string boss_SpriteName_Battle_F_Boss_Stand_C = "Battle_F_Boss_Stand_C";
    private string boss_SpriteName_Battle_F_Boss_Heading_C = "Battle_F_Boss_Heading_C_";
    private string boss_SpriteName_Battle_F_Boss_Catch = "Battle_F_Boss_Catch_";
    private string boss_SpriteName_Battle_F_Boss_Catch_Run = "Battle_F_Boss_Catch_Run_";
    private string boss_SpriteName_Battle_F_Boss_Throw = "Battle_F_Boss_Throw_";
    private string boss_SpriteName_Battle_I_Boss_Charge = "Battle_I_Boss_Charge_";
    private string boss_SpriteName_Battle_I_Boss_Damage_A = "Battle_I_Boss_Damage_A";
    private string boss_SpriteName_Battle_I_Boss_Damage_B = "Battle_I_Boss_Damage_B_";
    private string boss_SpriteName_Battle_I_Boss_Rotate = "Battle_I_Boss_Rotate_";
    private string boss_SpriteName_Battle_I_Boss_Blow = "Battle_I_Boss_Blow_";
    private string boss_SpriteName_Battle_I_Boss_Star = "Battle_I_Boss_Star_";
    #endregion

    #region Enemy
    /// <summary>
    /// Standby names have no trailing underscore, while the stun and blow names do. The stun max is
    /// 3. Blow speeds are 500 on x and 20 to 100 on y.
    /// </summary>
    private string enemy_SpriteName_Battle_A_Enemy_1_Standby = "Battle_A_Enemy_1_Standby";
    private string enemy_SpriteName_Battle_A_Enemy_1_Blow = "Battle_A_Enemy_1_Blow_";
    private string enemy_SpriteName_Battle_A_Enemy_2_Standby = "Battle_A_Enemy_2_Standby";
    private string enemy_SpriteName_Battle_A_Enemy_2_Blow = "Battle_A_Enemy_2_Blow_";
    private string enemy_SpriteName_Battle_A_Enemy_3_Standby = "Battle_A_Enemy_3_Standby";
    private string enemy_SpriteName_Battle_A_Enemy_3_Stun = "Battle_A_Enemy_3_Stun_";
    private string enemy_SpriteName_Battle_A_Enemy_3_Blow = "Battle_A_Enemy_3_Blow_";
    private int enemy_Stun_Step_Max = 3;
    private float enemy_Blow_Time = 2f;
    private float enemy_Blow_Speed_X_Standard = 500f;
    private float enemy_Blow_Speed_Y_Min = 20f;
    private float enemy_Blow_Speed_Y_Max = 100f;
    private string enemy_SpriteName_Battle_B_Enemy_1_Standby = "Battle_B_Enemy_1_Standby";
    private string enemy_SpriteName_Battle_B_Enemy_1_Blow = "Battle_B_Enemy_1_Blow_";
    private string enemy_SpriteName_Battle_B_Enemy_2_Standby = "Battle_B_Enemy_2_Standby";
    private string enemy_SpriteName_Battle_B_Enemy_2_Blow = "Battle_B_Enemy_2_Blow_";
    private string enemy_SpriteName_Battle_B_Enemy_3_Standby = "Battle_B_Enemy_3_Standby";
    private string enemy_SpriteName_Battle_B_Enemy_3_Stun = "Battle_B_Enemy_3_Stun_";
    private string enemy_SpriteName_Battle_B_Enemy_3_Blow = "Battle_B_Enemy_3_Blow_";
    /// <summary>
    /// Scene D's enemies use 15 named variants (int), with appear and blow times of 0.1 and 0.5.
    /// </summary>
    private string enemy_SpriteName_Battle_D_Enemy_Standby = "Battle_D_Enemy_Standby_";
    private string enemy_SpriteName_Battle_D_Enemy_Blow = "Battle_D_Enemy_Blow_";
    private int enemy_Battle_D_SpriteName_Number = 15;
    private float enemy_Battle_D_Pack_Time = 0.15f;
    private float enemy_Battle_D_Obj_Sprite_Pos_Y_Offset = 7f;
    private float enemy_Battle_D_Time_Appear = 0.1f;
    private float enemy_Battle_D_Time_Blow = 0.5f;
    private float enemy_Battle_D_Enemy_Number_Step_A = 5f;
    private float enemy_Battle_D_Enemy_Number_Step_B = 10f;
    private float enemy_Battle_D_Enemy_Number_Step_C = 15f;
    /// <summary>
    /// Enemies grow from scale 1 to 6 while moving from y -19.5 to -41, 21.5 units. They use int
    /// offsets of 2 and 1 and spacings of 7 and 6.
    /// </summary>
    private float enemy_Battle_D_Scale_Start = 1f;
    private float enemy_Battle_D_Scale_Target = 6f;
    private float enemy_Battle_D_Pos_Y_Start_Standard = -19.5f;
    private float enemy_Battle_D_Pos_Y_Target_Standard = -41f;
    private int enemy_Battle_D_Pos_Y_Offset = 2;
    private int enemy_Battle_D_Pos_X_Offset = 1;
    private float enemy_Battle_D_Pos_X_Interval_A = 7f;
    private float enemy_Battle_D_Pos_X_Interval_B = 6f;
    /// <summary>
    /// The y blow range, 50 to 1000, is far wider than scene A's 20 to 100.
    /// </summary>
    private float enemy_Battle_D_Blow_Speed_X_Rate = 50f;
    private float enemy_Battle_D_Blow_Speed_Y_Min = 50f;
    private float enemy_Battle_D_Blow_Speed_Y_Max = 1000f;
    private float enemy_Battle_D_Effect_Pos_Y_Offset = 5f;
    #endregion

    #region Item
    /// <summary>
    /// The star name here equals boss_SpriteName_Battle_I_Boss_Star.
    /// </summary>
    private string light_Bulb_SpriteName = "Battle_G_Light_Bulb_";
    private string boss_Star_SpriteName = "Battle_I_Boss_Star_";
    #endregion

    #region Flower 
    private float flower_Alpha_Offset_Rate = 0.6f; 
    #endregion

    #region Fireworks
    /// <summary>
    /// The background star alphas here are 0.1 and 0.05. The firework background stars below use
    /// 0.2 and 0.05.
    /// </summary>
    private float bg_Star_Alpha_A = 0.1f;
    private float bg_Star_Alpha_B = 0.05f;
    private string fireworks_SpriteName_A = "Battle_I_Fireworks_A";
    private string fireworks_SpriteName_B = "Battle_I_Fireworks_B";
    private float fireworks_Time = 0.05f; 
    private float fireworks_Rotate_Speed_Rate = 0.1f;
    /// <summary>
    /// Scale ranges: A 0.25–0.3, B 0.9–1.
    /// </summary>
    private float fireworks_Scale_Min_A = 0.25f;
    private float fireworks_Scale_Max_A = 0.3f;
    private float fireworks_Scale_Min_B = 0.9f;
    private float fireworks_Scale_Max_B = 1f;
    private float fireworks_Light_Alpha = 0.5f;
    /// <summary>
    /// These colors match the effect colors value for value, including purple.
    /// </summary>
    private Color fireworks_Bg_Star_Color_Grayscale = new Color(1f, 1f, 1f, 1);
    private Color fireworks_Bg_Star_Color_Purple = new Color(1f, 228f / 255, 1f, 1);
    private Color fireworks_Bg_Star_Color_Brown = new Color(1f, 249f / 255, 221f / 255, 1f);
    private Color fireworks_Bg_Star_Color_Red = new Color(1f, 186f / 255, 145f / 255, 1f);
    private Color fireworks_Bg_Star_Color_Blue = new Color(247f / 255, 233 / 255f, 1f, 1);
    private Color fireworks_Bg_Star_Color_Green = new Color(218f / 255, 1f, 232f / 255, 1);
    private float fireworks_Bg_Star_Alpha_A = 0.2f;
    private float fireworks_Bg_Star_Alpha_B = 0.05f;
    #endregion

    #region Shadow
    private float shadow_Alpha = 0.2f;

    #endregion

    #region Flash
    /// <summary>
    /// Flash starts at alpha 0.5 with a rate multiplier of 2.
    /// </summary>
    private float color_Flash_Alpha_Start = 0.5f;
    private float color_Flash_Alpha_Speed_Rate = 2f;
    #endregion

    #region Sound
    /// <summary>
    /// Music volume pairs: A 0.2/0.1, B 0.35/0.2, C 0.3. The start rate of 0.5 applied to A's 0.2
    /// would give 0.1.
    /// </summary>
    private float sound_Bgm_Fade_Time = 0.5f;
    private float sound_Bgm_A_Volume_A = 0.2f;
    private float sound_Bgm_A_Volume_B = 0.1f;
    private float sound_Bgm_B_Volume_A = 0.35f;
    private float sound_Bgm_B_Volume_B = 0.2f;
    private float sound_Bgm_C_Volume = 0.3f;
    private float sound_Bgm_Volume_Start_Rate = 0.5f;
    private float sound_Fade_In_Time = 1f;
    private float sound_Fade_Time = 0.5f;
    private float sound_Zone_Volume = 0.1f;
    private float sound_Bgs_Rain_Volume = 0.4f;
    /// <summary>
    /// Sound-effect volumes range from 0.1 to 1. Letter suffixes give paired or tripled variants of
    /// one effect.
    /// </summary>
    private float sound_Se_Gun_Fire_Short_Volume = 0.1f;
    private float sound_Se_Hit_Small_A_Volume = 1f;
    private float sound_Se_Hit_Small_B_Volume = 1f;
    private float sound_Se_Hit_Small_C_Volume = 1f;
    private float sound_Se_Hit_Big_Volume_A = 0.8f;
    private float sound_Se_Hit_Big_Volume_B = 0.9f;
    private float sound_Se_Hit_Blow_Volume = 1f;
    private float sound_Se_Hit_Strong_Head_Volume_A = 0.2f;
    private float sound_Se_Hit_Strong_Head_Volume_B = 0.3f;
    private float sound_Se_Punch_Volume = 1f;
    private float sound_Se_Action_Big_Volume = 0.2f;
    private float sound_Se_Action_Speed_Volume_A = 0.1f;
    private float sound_Se_Action_Speed_Volume_B = 0.1f;
    private float sound_Se_Action_Normal_Volume_A = 0.3f;
    private float sound_Se_Action_Normal_Volume_B = 0.2f;
    private float sound_Se_Action_Normal_Volume_C = 0.15f;
    private float sound_Se_Action_Small_Volume = 0.2f;
    private float sound_Se_Landing_Volume = 0.1f;
    private float sound_Se_Jet_End_Volume = 0.5f;
    private float sound_Se_Jet_Start_A_Volume = 0.7f;
    private float sound_Se_Jet_Start_B_Volume = 0.7f;
    private float sound_Se_Jet_Through_Volume = 0.2f;
    private float sound_Se_Strong_Roar_Volume = 1f;
    private float sound_Se_Strong_Jump_Volume = 0.8f;
    private float sound_Se_Strong_Down_Volume = 0.8f;
    private float sound_Se_Block_Attack_Volume = 1f;
    private float sound_Se_Strong_Punch_Miss_Volume = 0.5f;
    private float sound_Se_Palm_Volume = 0.3f;
    private float sound_Se_Down_Floor_Volume_A = 1f;
    private float sound_Se_Down_Floor_Volume_B = 1f;
    private float sound_Se_Strong_Stamp_Player_Volume = 0.4f;
    private float sound_Se_Strong_Catch_Player_Run_Volume = 1f;
    /// <summary>
    /// A start rate of 0.5 on the run volume of 1 gives 0.5.
    /// </summary>
    private float sound_Se_Strong_Catch_Player_Run_Volume_Start_Rate = 0.5f;
    private float sound_Se_Throw_Volume = 0.4f;
    private float sound_Se_Player_Blow_Hit_Volume = 1f;
    private float sound_Se_Light_Bulb_Volume = 0.4f;
    private float sound_Se_Strong_Catch_Penis_Volume = 0.5f;
    private float sound_Se_Strong_Pull_Penis_Volume = 0.2f;
    private float sound_Se_Strong_Rotate_Volume = 0.2f;
    private float sound_Se_Strong_Star_Volume = 0.5f;
    private float sound_Se_Strong_To_Sky_Volume = 0.6f;
    private float sound_Se_Star_Volume = 1f;
    private float sound_Se_Fireworks_Explode_Volume = 1f;
    private float sound_Se_Fireworks_Starry_Volume = 0.4f;
    private float sound_Se_Fireworks_Starry_End_Volume = 0.5f;
    /// <summary>
    /// The boss footstep interval of 0.16 is over twice the player's 0.075.
    /// </summary>
    private float sound_Foot_Step_Time_Interval_Player = 0.075f;
    private float sound_Foot_Step_Time_Interval_Boss = 0.16f;
    private float sound_Se_Foot_Step_A_Volume = 0.5f;
    private float sound_Se_Foot_Step_B_Volume = 0.5f;
    private float sound_Se_Foot_Step_Boss_Volume_A = 0.6f;
    private float sound_Se_Foot_Step_Boss_Volume_B = 0.4f;
    /// <summary>
    /// Skill charge uses time 0.1 at volume 0.05, and skill punch time 0.13 at volume 0.15.
    /// </summary>
    private float sound_Skill_Charge_Time = 0.1f;
    private float sound_Se_Skill_Charge_Volume = 0.05f;
    private float sound_Skill_Punch_Time = 0.13f;
    private float sound_Se_Skill_Punch_Volume = 0.15f;
    /// <summary>
    /// The cockpit flutter time of 2 equals player_Flutter_Time, as a separate field.
    /// </summary>
    private float sound_Cockpit_Flutter_Time = 2f;
    private float sound_Cockpit_Flutter_Volume_A = 0.7f;
    private float sound_Cockpit_Flutter_Volume_B = 1f;
    /// <summary>
    /// Penis sound: time 0.25, volumes 0.1 and 0.4.
    /// </summary>
    private float sound_Penis_Time = 0.25f;
    private float sound_Penis_Volume_A = 0.1f;
    private float sound_Penis_Volume_B = 0.4f;
    #endregion 
    #endregion
}
