/*
 * Turns one press from the player into the next move of the battle's step-driven sequence.
 * Input_Began first passes the touch to main. Unless main reports a pause, it then compares the
 * shared step field against a long else-if chain of step constants for battles A to I, and at most
 * one branch runs. A matching branch either starts a move or handles a press made between moves.
 * Starting a move changes step, resets the player's sprite animation fields, builds linear
 * AnimationCurves for player, enemy, boss, camera, background and effects, and plays or fades
 * sounds. A press between moves goes to Battle_Input_Advance or bumps a sub-step counter. The
 * curves and timers stored here are fields of the partial Battle class and are only prepared in
 * this method, never evaluated, except for the camera loop curve read as a starting angle.
 */
using UnityEngine;

public partial class Battle : MyBehaviour
{
#region 操作相关

    // 有输入
    public void Input_Began()
    {
        // Touch_Began is called before the pause test, so main is told about every press, even
        // while paused. Only the battle reaction below depends on the pause flag.
        main.Touch_Began();

        // While main.is_Pause is set, none of the branches run, and this method does not keep the
        // press for later. Every test below reads the same step field. Because the tests form one
        // else-if chain, a single press runs at most one branch, even when that branch changes
        // step partway through.
        if(!main.is_Pause)
        {
            // 战斗A
            if(step == battle_A_Step_Jump_Punch)
            {
                // 触发跳击
                StepNexT(0);

                {
                    // 玩家
                    player_Is_Flutter = false;
                    // player_Step restarts at 1 and is joined into the sprite base name with a
                    // trailing underscore, so the frames are looked up under the jump punch prefix
                    // followed by "1_". The frame counter, its maximum, the frame timer and the
                    // frame time are all reset to the standard values, so the new move does not
                    // inherit the frame count of the previous animation.
                    player_Step = 1;
                    player_SpriteName = player_SpriteName_Battle_A_JumpPunch + player_Step + "_";
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    // SpriteRefresh is called with the new name and frame 1 right away, so the
                    // first frame of the move is shown on the same press that triggered it.
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家跳动
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    // The start point is read from the player object at the moment of the press,
                    // so the jump begins wherever the player currently stands. The end point is
                    // the jump punch attack constant passed through PSS.
                    player_Pos_Y_Standard = (float)MyExtension.PosY(player_Obj);
                    // Only the targets go through PSS. The standard values are already in the
                    // object's units because they are read back from player_Obj.
                    player_Pos_X_Target = MyExtension.PSS(battle_A_Jump_Punch_Player_Pos_X_Attack);
                    player_Pos_Y_Target = MyExtension.PSS(battle_A_Jump_Punch_Player_Pos_Y_Attack);
                    // Both axis curves run from time 0 to battle_A_Jump_Punch_Time_Jump. The same
                    // duration drives the enemy curve and the camera size call in this branch, and
                    // it is reused by the kick, both combos and the B moves below. Changing that
                    // one value retimes all of them together.
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_Y_Target);
                }

                {
                    // 玩家阴影
                    player_Shadow_Offset_Pos_X = MyExtension.PSS(0);
                    // The common player shadow gets X offset PSS(0) and is then placed under
                    // object_Obj through ParentSet. The X offset is stored in
                    // player_Shadow_Offset_Pos_X as well as applied, so the stored field and the
                    // shadow agree after this press.
                    PosSetX(shadow_Obj_Player_Common, player_Shadow_Offset_Pos_X);
                    ParentSet(shadow_Obj_Player_Common, object_Obj);
                }

                {
                    // 特效
                    player_Effect_Run_Side_Is_Active = false;
                    // The effect X is the player X plus the jump offset scaled by the player's X
                    // scale, so a negative scale places the effect on the other side. Example:
                    // player X 3, PSS offset 0.5 and X scale -1 give 3 + 0.5 × -1 = 2.5. Y works
                    // the same way but uses the run side offset and the Y scale.
                    float effect_Pos_X = MyExtension.PosX(player_Obj) + MyExtension.PSS(player_Effect_Jump_Pos_X) * MyExtension.ScaleX(player_Obj);
                    float effect_Pos_Y = MyExtension.PosY(player_Obj) + MyExtension.PSS(player_Effect_Run_Side_Pos_Y) * MyExtension.ScaleY(player_Obj);
                    // The jump effect slot and state are activated at the computed point with 0 as
                    // the fifth argument and the player's X scale as the last, so the effect takes
                    // the player's facing through that scale.
                    main.Effect_Activate(
                    main.effect_Number_Battle_Player_Jump
                    , main.effect_State_Battle_Player_Jump
                    , effect_Pos_X
                    , effect_Pos_Y
                    , 0
                    , MyExtension.ScaleX(player_Obj));
                }

                {
                    // 对象
                    enemy_Blow_Is_Blow = false;
                    // The enemy pack and the first enemy are switched on here, at the first A
                    // move. The enemy sprite child is set back to local zero, so it starts centred
                    // on enemy_Obj[0] whatever offset it held before.
                    enemy_Obj_Pack.SetActive(true);
                    enemy_Obj[0].SetActive(true);
                    enemy_Obj_Sprite[0].transform.localPosition = Vector3.zero;
                    // Enemy start and target X both go through PSS. PosSet pins enemy Y to 0, and
                    // only an X curve is built, so the enemy slides horizontally over the shared
                    // jump duration while the player moves on both axes.
                    enemy_Pos_X_Standard = MyExtension.PSS(battle_A_Jump_Punch_Enemy_Pos_X_Start);
                    enemy_Pos_X_Target = MyExtension.PSS(battle_A_Jump_Punch_Enemy_Pos_X_Target);
                    PosSet(enemy_Obj[0], enemy_Pos_X_Standard, 0);
                    // ScaleSet applies battle_A_Jump_Punch_Enemy_Scale. The later A kick, the A
                    // punch combo and the B punch and B kick combo branches reuse this same scale
                    // constant.
                    ScaleSet(enemy_Obj[0], battle_A_Jump_Punch_Enemy_Scale);
                    enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, enemy_Pos_X_Target);
                    // The enemy shows the first enemy's standby sprite at frame 0, not 1 as the
                    // player frames use.
                    MyBehaviour.SpriteRefresh(
                    ref enemy_Sprite[0]
                    , enemy_SpriteName_Battle_A_Enemy_1_Standby
                    , 0);
                }

                {
                    // 对象阴影
                    shadow_Obj_Enemy.SetActive(true);
                    // The enemy shadow is attached to enemy_Obj[0] before ShadowSet runs, so the
                    // offset (PSS of the shadow X offset, -PSS(8)) and the 174 by 42 size are
                    // applied with the enemy as parent. Its alpha is then set from shadow_Alpha.
                    ParentSet(shadow_Obj_Enemy, enemy_Obj[0]);
                    main.ShadowSet(shadow_Obj_Enemy, ref shadow_Sprite_Enemy, MyExtension.PSS(battle_A_Enemy_Shadow_Pos_X_Offset), -MyExtension.PSS(8), 174, 42);
                    shadow_Sprite_Enemy.alpha = shadow_Alpha;
                }

                // bullet_Is_Active is cleared at the start of each A and B enemy move, so no
                // bullet flag from an earlier move is still set when this one begins.
                bullet_Is_Active = false;
                
                // 镜头
                main.Camera_Animation_CameraSize(battle_A_Jump_Punch_Time_Jump, 1);

                // Footstep sound is stopped for the move; the camera size animation just above
                // uses the same jump duration with 1 as its second argument.
                Sound_Foot_Step_Disadbled();

                // 音效
                sound.Play(
                sound.se_Action_Speed
                , ref sound.volume_Se_Action_Speed
                , sound_Se_Action_Speed_Volume_A);
            }
            else if(step == battle_A_Step_Kick)
            {
                // 触发飞踢
                StepNexT(0);

                {
                    // 玩家
                    player_Is_Flutter = false;
                    // Same reset sequence as the jump punch, but with the kick sprite base, so the
                    // frames are looked up under the kick prefix followed by "1_".
                    player_Step = 1;
                    player_SpriteName = player_SpriteName_Battle_A_Kick + player_Step + "_";
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家跳动
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    // The kick starts from the player's current position, like the jump punch, but
                    // aims at the kick attack X and Y constants.
                    player_Pos_Y_Standard = (float)MyExtension.PosY(player_Obj);
                    player_Pos_X_Target = MyExtension.PSS(battle_A_Kick_Player_Pos_X_Attack);
                    player_Pos_Y_Target = MyExtension.PSS(battle_A_Kick_Player_Pos_Y_Attack);
                    // The kick has no duration of its own. Both axis curves use
                    // battle_A_Jump_Punch_Time_Jump.
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_Y_Target);
                }

                {
                    // 玩家阴影
                    player_Shadow_Offset_Pos_X = MyExtension.PSS(0);
                    // Same shadow handling as the jump punch: offset PSS(0), stored in
                    // player_Shadow_Offset_Pos_X, then placed under object_Obj.
                    PosSetX(shadow_Obj_Player_Common, player_Shadow_Offset_Pos_X);
                    ParentSet(shadow_Obj_Player_Common, object_Obj);
                }

                {
                    // 特效
                    player_Effect_Run_Side_Is_Active = false;
                    // Effect point is computed as in the jump punch: player position plus PSS
                    // offsets multiplied by the player's scale on each axis.
                    float effect_Pos_X = MyExtension.PosX(player_Obj) + MyExtension.PSS(player_Effect_Jump_Pos_X) * MyExtension.ScaleX(player_Obj);
                    float effect_Pos_Y = MyExtension.PosY(player_Obj) + MyExtension.PSS(player_Effect_Run_Side_Pos_Y) * MyExtension.ScaleY(player_Obj);
                    // Plays the same jump effect number and state as the jump punch, passing the
                    // player's X scale as the last argument.
                    main.Effect_Activate(
                    main.effect_Number_Battle_Player_Jump
                    , main.effect_State_Battle_Player_Jump
                    , effect_Pos_X
                    , effect_Pos_Y
                    , 0
                    , MyExtension.ScaleX(player_Obj));
                }

                {
                    // 对象
                    enemy_Blow_Is_Blow = false;
                    // The first enemy is reactivated and its sprite child returned to local zero
                    // before the second enemy's layout is applied.
                    enemy_Obj[0].SetActive(true);
                    enemy_Obj_Sprite[0].transform.localPosition = Vector3.zero;
                    // Start and target X come from the kick constants and are scaled through PSS.
                    enemy_Pos_X_Standard = MyExtension.PSS(battle_A_Kick_Enemy_Pos_X_Start);
                    enemy_Pos_X_Target = MyExtension.PSS(battle_A_Kick_Enemy_Pos_X_Target);
                    // Position and scale are written straight to the transform rather than through
                    // PosSet and ScaleSet. Y is set to 0, and the enemy's current Z position and Z
                    // scale are read back and kept unchanged.
                    enemy_Obj[0].transform.localPosition = new Vector3(enemy_Pos_X_Standard, 0, MyExtension.PosZ(enemy_Obj[0]));
                    // X and Y scale both take battle_A_Jump_Punch_Enemy_Scale, so the second enemy
                    // appears at the same size as the first.
                    enemy_Obj[0].transform.localScale = new Vector3(battle_A_Jump_Punch_Enemy_Scale, battle_A_Jump_Punch_Enemy_Scale, MyExtension.ScaleZ(enemy_Obj[0]));
                    // The enemy X curve spans the shared jump duration, so enemy and player arrive
                    // at the same time.
                    enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, enemy_Pos_X_Target);
                    // The second enemy shows its own standby sprite at frame 0.
                    MyBehaviour.SpriteRefresh(
                    ref enemy_Sprite[0]
                    , enemy_SpriteName_Battle_A_Enemy_2_Standby
                    , 0);
                }

                {
                    // 对象阴影
                    shadow_Obj_Enemy.SetActive(true);
                    // Shadow is attached to the enemy first, so the following ShadowSet offsets
                    // and the 174 by 42 size are applied with the enemy as parent.
                    ParentSet(shadow_Obj_Enemy, enemy_Obj[0]);
                    // This branch does not write shadow_Sprite_Enemy.alpha afterwards, so the
                    // enemy shadow keeps whatever alpha it had before this call.
                    main.ShadowSet(shadow_Obj_Enemy, ref shadow_Sprite_Enemy, MyExtension.PSS(battle_A_Enemy_Shadow_Pos_X_Offset), -MyExtension.PSS(8), 174, 42);
                }

                // Bullet flag cleared as in every A and B enemy move.
                bullet_Is_Active = false;
                
                // 镜头
                main.Camera_Animation_CameraSize(battle_A_Jump_Punch_Time_Jump, 1);

                // Footstep sound stopped; the kick then plays the normal action effect sound,
                // where the jump punch plays the speed sound.
                Sound_Foot_Step_Disadbled();

                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_A_Step_Punch_Combo)
            {
                // 出现组合拳
                StepNexT(0);

                // Step
                {
                    // The three sub-counters are reset together when the combo appears. The click
                    // branch at battle_A_Step_Punch_Combo + 4 then increments step_Second and
                    // flips step_Third, so each combo counts its clicks from 1.
                    step_Second = 1; // 动作
                    step_Third = 0; // 出招，其中0玩家A，1玩家B
                    step_Fourth = 0; // 出拳
                }

                {
                    // 玩家
                    player_Is_Flutter = false;
                    // The ready sprite is used as the full name, with no player_Step suffix, and
                    // frames restart from 1 with the standard timing.
                    player_SpriteName = player_SpriteName_Battle_A_Punch_Ready;
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家跳动
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    // The combo approach starts from the player's current position and ends at the
                    // combo target constants through PSS.
                    player_Pos_Y_Standard = (float)MyExtension.PosY(player_Obj);
                    player_Pos_X_Target = MyExtension.PSS(battle_A_Punch_Combo_Player_Pos_X_Target);
                    player_Pos_Y_Target = MyExtension.PSS(battle_A_Punch_Combo_Player_Pos_Y_Target);
                    // The approach again uses the shared jump punch duration for both axes.
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_Y_Target);
                }

                {
                    // 玩家阴影
                    PosSetX(shadow_Obj_Player_Common, MyExtension.PSS(0));
                }

                {
                    // 特效
                    player_Effect_Run_Side_Is_Active = false;
                }

                {
                    // 对象
                    enemy_Blow_Is_Blow = false;
                    // The third enemy reuses slot 0: it is activated, its sprite child is centred,
                    // and it is placed at Y 0 with the shared A enemy scale.
                    enemy_Obj[0].SetActive(true);
                    enemy_Obj_Sprite[0].transform.localPosition = Vector3.zero;
                    // Start and target X come from the punch combo enemy constants via PSS.
                    enemy_Pos_X_Standard = MyExtension.PSS(battle_A_Punch_Combo_Enemy_Pos_X_Start);
                    enemy_Pos_X_Target = MyExtension.PSS(battle_A_Punch_Combo_Enemy_Pos_X_Target);
                    PosSet(enemy_Obj[0], enemy_Pos_X_Standard, 0);
                    ScaleSet(enemy_Obj[0], battle_A_Jump_Punch_Enemy_Scale);
                    // The enemy slides in over the same duration as the player's approach.
                    enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, enemy_Pos_X_Target);
                    // Third enemy standby sprite at frame 0.
                    MyBehaviour.SpriteRefresh(
                    ref enemy_Sprite[0]
                    , enemy_SpriteName_Battle_A_Enemy_3_Standby
                    , 0);
                }

                {
                    // 对象阴影
                    shadow_Obj_Enemy.SetActive(true);
                    // Enemy shadow is reparented and sized as in the kick branch, with no alpha
                    // write.
                    ParentSet(shadow_Obj_Enemy, enemy_Obj[0]);
                    main.ShadowSet(shadow_Obj_Enemy, ref shadow_Sprite_Enemy, MyExtension.PSS(battle_A_Enemy_Shadow_Pos_X_Offset), -MyExtension.PSS(8), 174, 42);
                }

                // The combo entry plays no sound in this branch. It clears the bullet flag, and
                // after the camera call it stops the footsteps.
                bullet_Is_Active = false;
                
                // 镜头
                main.Camera_Animation_CameraSize(battle_A_Jump_Punch_Time_Jump, 1);

                // After this, the next press that matches a branch here is the click handler at
                // battle_A_Step_Punch_Combo + 4.
                Sound_Foot_Step_Disadbled();
            }
            else if(step == battle_A_Step_Punch_Combo + 4)
            {
                // 打拳点击
                StepTO(battle_A_Step_Punch_Combo + 2, 0);

                {
                    // 玩家
                    timer_Second = 0;
                    // timer_Second goes back to 0 on every click, and step_Second counts the
                    // clicks: it is 1 after the combo appears and 2 after the first click. The
                    // StepTO call above targets battle_A_Step_Punch_Combo + 2, two below the step
                    // this branch matched.
                    step_Second ++;
                    player_Step = 1;
                    // step_Third flips between 0 and 1 before the sprite is chosen. Trace: entry
                    // sets 0, the first click makes it 1 and picks Punch_B, the second makes it 0
                    // and picks Punch_A, and so on alternately.
                    if(step_Third == 0)
                    {
                        step_Third ++;
                    }
                    else
                    {
                        step_Third = 0;
                    }
                    if(step_Third == 0)
                    {
                        // Both punch names use player_Step, which this branch sets to 1, so either
                        // punch is looked up under its prefix followed by "1_".
                        player_SpriteName = player_SpriteName_Battle_A_Punch_A + player_Step + "_";
                    }
                    else
                    {
                        player_SpriteName = player_SpriteName_Battle_A_Punch_B + player_Step + "_";
                    }
                    // player_Sprite_Step is not reset in this branch, so the refresh shows
                    // whatever frame index the sprite counter held when the click arrived.
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }
            }
            else if(step == battle_A_Step_Punch_C)
            {
                // 触发打拳c
                StepNexT(0);

                {
                    // 玩家
                    player_Step = 1;
                    // The finishing punch only swaps the sprite name. Its frame index comes from
                    // player_Sprite_Step as it stands, and no timing fields are reset.
                    player_SpriteName = player_SpriteName_Battle_A_Punch_C + player_Step + "_";
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                // Shadow is nudged to PSS(0.5) for the finishing pose.
                PosSetX(shadow_Obj_Player_Common, MyExtension.PSS(0.5f));
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_B_Step_Jump_Kick)
            {
                // 触发跳踢
                StepNexT(0);

                {
                    // 玩家
                    player_Is_Flutter = false;
                    // The B jump kick starts the same player reset as the A moves, with the B jump
                    // kick sprite base and frame 1.
                    player_Step = 1;
                    player_SpriteName = player_SpriteName_Battle_B_JumpKick + player_Step + "_";
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家跳动
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    // The player moves from its current position to the B jump kick attack point
                    // over the shared A jump punch duration.
                    player_Pos_Y_Standard = (float)MyExtension.PosY(player_Obj);
                    player_Pos_X_Target = MyExtension.PSS(battle_B_Jump_Kick_Player_Pos_X_Attack);
                    player_Pos_Y_Target = MyExtension.PSS(battle_B_Jump_Kick_Player_Pos_Y_Attack);
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_Y_Target);
                }

                {
                    // 玩家阴影
                    player_Shadow_Offset_Pos_X = MyExtension.PSS(0);
                    // Besides the offset and reparent done in the A moves, this branch also
                    // restores the common shadow width to Gp.shadow_Width_Standard.
                    PosSetX(shadow_Obj_Player_Common, player_Shadow_Offset_Pos_X);
                    ParentSet(shadow_Obj_Player_Common, object_Obj);
                    shadow_Sprite_Player_Common.width = Gp.shadow_Width_Standard;
                }

                {
                    // 特效
                    player_Effect_Run_Side_Is_Active = false;
                    // Here the X offset is subtracted rather than added, which mirrors the A
                    // moves. Example: player X 3, PSS offset 0.5 and X scale 1 give 3 - 0.5 × 1 =
                    // 2.5.
                    float effect_Pos_X = MyExtension.PosX(player_Obj) - MyExtension.PSS(player_Effect_Jump_Pos_X) * MyExtension.ScaleX(player_Obj);
                    float effect_Pos_Y = MyExtension.PosY(player_Obj) + MyExtension.PSS(player_Effect_Run_Side_Pos_Y) * MyExtension.ScaleY(player_Obj);
                    main.Effect_Activate(
                    main.effect_Number_Battle_Player_Jump
                    , main.effect_State_Battle_Player_Jump
                    , effect_Pos_X
                    , effect_Pos_Y
                    , 0
                    , MyExtension.ScaleX(player_Obj));
                }

                {
                    // 对象
                    enemy_Blow_Is_Blow = false;
                    // The enemy pack is activated again here because the B jump kick is the first
                    // move of battle B.
                    enemy_Obj_Pack.SetActive(true);
                    enemy_Obj[0].SetActive(true);
                    enemy_Obj_Sprite[0].transform.localPosition = Vector3.zero;
                    enemy_Pos_X_Standard = MyExtension.PSS(battle_B_Jump_Kick_Enemy_Pos_X_Start);
                    enemy_Pos_X_Target = MyExtension.PSS(battle_B_Jump_Kick_Enemy_Pos_X_Target);
                    PosSet(enemy_Obj[0], enemy_Pos_X_Standard, 0);
                    // Unlike the other A and B moves, the B jump kick uses its own enemy scale
                    // constant.
                    ScaleSet(enemy_Obj[0], battle_B_Jump_Kick_Enemy_Scale);
                    // The enemy X curve still uses the A jump punch duration.
                    enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, enemy_Pos_X_Target);
                    MyBehaviour.SpriteRefresh(
                    ref enemy_Sprite[0]
                    , enemy_SpriteName_Battle_B_Enemy_1_Standby
                    , 0);
                }

                {
                    // 对象阴影
                    shadow_Obj_Enemy.SetActive(true);
                    // The shadow is attached before ShadowSet and then gets shadow_Alpha, as in
                    // the A jump punch. The X offset is passed as
                    // battle_B_Enemy_Shadow_Pos_X_Offset itself.
                    ParentSet(shadow_Obj_Enemy, enemy_Obj[0]);
                    main.ShadowSet(shadow_Obj_Enemy, ref shadow_Sprite_Enemy, battle_B_Enemy_Shadow_Pos_X_Offset, -MyExtension.PSS(8), 174, 42);
                    shadow_Sprite_Enemy.alpha = shadow_Alpha;
                }

                // Bullet flag cleared; the camera size call and the footstep stop follow in the
                // same order as in the A moves.
                bullet_Is_Active = false;
                
                // 镜头
                main.Camera_Animation_CameraSize(battle_A_Jump_Punch_Time_Jump, 1);

                Sound_Foot_Step_Disadbled();

                // 音效
                sound.Play(
                sound.se_Action_Speed
                , ref sound.volume_Se_Action_Speed
                , sound_Se_Action_Speed_Volume_A);
            }
            else if(step == battle_B_Step_Punch)
            {
                // 触发打拳
                StepNexT(0);

                {
                    // 玩家
                    player_Is_Flutter = false;
                    // Player reset for the B punch, using the B punch sprite base with frame 1 and
                    // standard timing.
                    player_Step = 1;
                    player_SpriteName = player_SpriteName_Battle_B_Punch + player_Step + "_";
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家跳动
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    player_Pos_Y_Standard = (float)MyExtension.PosY(player_Obj);
                    // The B punch moves the player to its own attack point over the shared
                    // duration.
                    player_Pos_X_Target = MyExtension.PSS(battle_B_Punch_Player_Pos_X_Attack);
                    player_Pos_Y_Target = MyExtension.PSS(battle_B_Punch_Player_Pos_Y_Attack);
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_Y_Target);
                }

                {
                    // 玩家阴影
                    PosSetX(shadow_Obj_Player_Common, MyExtension.PSS(0));
                    // The common shadow width is set to a fixed 150 for the punch pose.
                    shadow_Sprite_Player_Common.width = 150;
                }

                {
                    // 特效
                    player_Effect_Run_Side_Is_Active = false;
                    // Effect point mirrors the A formula by subtracting the scaled X offset, the
                    // same as in the B jump kick.
                    float effect_Pos_X = MyExtension.PosX(player_Obj) - MyExtension.PSS(player_Effect_Jump_Pos_X) * MyExtension.ScaleX(player_Obj);
                    float effect_Pos_Y = MyExtension.PosY(player_Obj) + MyExtension.PSS(player_Effect_Run_Side_Pos_Y) * MyExtension.ScaleY(player_Obj);
                    main.Effect_Activate(
                    main.effect_Number_Battle_Player_Jump
                    , main.effect_State_Battle_Player_Jump
                    , effect_Pos_X
                    , effect_Pos_Y
                    , 0
                    , MyExtension.ScaleX(player_Obj));
                }

                {
                    // 对象
                    enemy_Blow_Is_Blow = false;
                    // The second B enemy reuses slot 0, reactivated and with its sprite child
                    // centred.
                    enemy_Obj[0].SetActive(true);
                    enemy_Obj_Sprite[0].transform.localPosition = Vector3.zero;
                    enemy_Pos_X_Standard = MyExtension.PSS(battle_B_Punch_Enemy_Pos_X_Start);
                    enemy_Pos_X_Target = MyExtension.PSS(battle_B_Punch_Enemy_Pos_X_Target);
                    // Position and scale are written straight to the transform, keeping the
                    // enemy's existing Z values, with the A enemy scale.
                    enemy_Obj[0].transform.localPosition = new Vector3(enemy_Pos_X_Standard, 0, MyExtension.PosZ(enemy_Obj[0]));
                    enemy_Obj[0].transform.localScale = new Vector3(battle_A_Jump_Punch_Enemy_Scale, battle_A_Jump_Punch_Enemy_Scale, MyExtension.ScaleZ(enemy_Obj[0]));
                    enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, enemy_Pos_X_Target);
                    // Second B enemy standby sprite at frame 0.
                    MyBehaviour.SpriteRefresh(
                    ref enemy_Sprite[0]
                    , enemy_SpriteName_Battle_B_Enemy_2_Standby
                    , 0);
                }

                {
                    // 对象阴影
                    shadow_Obj_Enemy.SetActive(true);
                    // Shadow reparented to the enemy and laid out with the B X offset, -PSS(8) and
                    // 174 by 42.
                    ParentSet(shadow_Obj_Enemy, enemy_Obj[0]);
                    main.ShadowSet(shadow_Obj_Enemy, ref shadow_Sprite_Enemy, battle_B_Enemy_Shadow_Pos_X_Offset, -MyExtension.PSS(8), 174, 42);
                }

                bullet_Is_Active = false;
                
                // 镜头
                main.Camera_Animation_CameraSize(battle_A_Jump_Punch_Time_Jump, 1);

                // The B punch plays the punch sound rather than an action sound.
                Sound_Foot_Step_Disadbled();

                // 音效
                sound.Play(
                sound.se_Punch
                , ref sound.volume_Se_Punch
                , sound_Se_Punch_Volume);
            }
            else if(step == battle_B_Step_Kick_Combo)
            {
                // 出现组合拳
                StepNexT(0);

                // Step
                {
                    // The kick combo resets step_Second and step_Fourth but not step_Third, so the
                    // click branch below continues from whatever value step_Third already holds.
                    step_Second = 1; // 动作
                    step_Fourth = 0; // 出拳
                }

                {
                    // 玩家
                    player_Is_Flutter = false;
                    // The B kick ready sprite is used as the full name with frame 1 and standard
                    // timing.
                    player_SpriteName = player_SpriteName_Battle_B_Kick_Ready;
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家跳动
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    player_Pos_Y_Standard = (float)MyExtension.PosY(player_Obj);
                    // Approach from the current position to the kick combo target over the shared
                    // duration.
                    player_Pos_X_Target = MyExtension.PSS(battle_B_Kick_Combo_Player_Pos_X_Target);
                    player_Pos_Y_Target = MyExtension.PSS(battle_B_Kick_Combo_Player_Pos_Y_Target);
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_A_Jump_Punch_Time_Jump, player_Pos_Y_Target);
                }

                {
                    // 玩家阴影
                    PosSetX(shadow_Obj_Player_Common, MyExtension.PSS(0));
                }

                {
                    // 特效
                    player_Effect_Run_Side_Is_Active = false;
                }

                {
                    // 对象
                    enemy_Blow_Is_Blow = false;
                    // The third B enemy is placed at its kick combo start X, at Y 0, keeping its Z
                    // values, with the A enemy scale.
                    enemy_Obj[0].SetActive(true);
                    enemy_Obj_Sprite[0].transform.localPosition = Vector3.zero;
                    enemy_Pos_X_Standard = MyExtension.PSS(battle_B_Kick_Combo_Enemy_Pos_X_Start);
                    enemy_Pos_X_Target = MyExtension.PSS(battle_B_Kick_Combo_Enemy_Pos_X_Target);
                    enemy_Obj[0].transform.localPosition = new Vector3(enemy_Pos_X_Standard, 0, MyExtension.PosZ(enemy_Obj[0]));
                    enemy_Obj[0].transform.localScale = new Vector3(battle_A_Jump_Punch_Enemy_Scale, battle_A_Jump_Punch_Enemy_Scale, MyExtension.ScaleZ(enemy_Obj[0]));
                    // Enemy slides in over the same duration as the player.
                    enemy_Anim_Pos_X = AnimationCurve.Linear(0, enemy_Pos_X_Standard, battle_A_Jump_Punch_Time_Jump, enemy_Pos_X_Target);
                    MyBehaviour.SpriteRefresh(
                    ref enemy_Sprite[0]
                    , enemy_SpriteName_Battle_B_Enemy_3_Standby
                    , 0);
                }

                {
                    // 对象阴影
                    shadow_Obj_Enemy.SetActive(true);
                    // Enemy shadow reparented and laid out with the B offset and 174 by 42.
                    ParentSet(shadow_Obj_Enemy, enemy_Obj[0]);
                    main.ShadowSet(shadow_Obj_Enemy, ref shadow_Sprite_Enemy, battle_B_Enemy_Shadow_Pos_X_Offset, -MyExtension.PSS(8), 174, 42);
                }

                bullet_Is_Active = false;
                
                // 镜头
                main.Camera_Animation_CameraSize(battle_A_Jump_Punch_Time_Jump, 1);

                // No sound is played on combo entry; later presses are handled by the branch at
                // battle_B_Step_Kick_Combo + 4.
                Sound_Foot_Step_Disadbled();
            }
            else if(step == battle_B_Step_Kick_Combo + 4)
            {
                // 打踢点击
                StepTO(battle_B_Step_Kick_Combo + 2, 0);
                // Each click clears timer_Second, counts one more in step_Second and sends step to
                // battle_B_Step_Kick_Combo + 2 through the StepTO call above.
                timer_Second = 0;
                step_Second ++;
                // step_Third cycles through 1, 2 and 3. Trace from 0: 1, 2, 3, then 3 is greater
                // than 2 so it wraps to 1. Any value above 2, even one left over from battle A,
                // also wraps to 1.
                if(step_Third <= 2)
                {
                    step_Third ++;
                }
                else
                {
                    step_Third = 1;
                }
                // The sprite is set back to the kick ready name on every click whatever step_Third
                // is. The frame index is taken from player_Sprite_Step as it stands.
                player_SpriteName = player_SpriteName_Battle_B_Kick_Ready;
                MyBehaviour.SpriteRefresh(
                ref player_Sprite
                , player_SpriteName
                , player_Sprite_Step);
            }
            else if(step == battle_B_Step_Backflip)
            {
                // 触发后空翻
                StepNexT(0);

                {
                    // 玩家
                    player_Step = 1;
                    // The backflip swaps only the sprite name, using the backflip base with "1_".
                    // The frame index and timing are left as they were.
                    player_SpriteName = player_SpriteName_Battle_B_Backflip + player_Step + "_";
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                // Shadow width set to 150 for the backflip.
                shadow_Sprite_Player_Common.width = 150;
                
                // 音效
                sound.Play(
                sound.se_Action_Speed
                , ref sound.volume_Se_Action_Speed
                , sound_Se_Action_Speed_Volume_A);
            }
            else if(step == battle_C_Step_Jump)
            {
                // 触发跳跃
                StepNexT(0);

                {
                    // 操作
                    main.Action_Disadbled();
                }

                {
                    // 玩家
                    player_Is_Flutter_Front = false;
                    // Battle C's jump uses the jump sprite as a full name and clears
                    // player_Is_Flutter_Front. Before this, main.Action_Disadbled is called.
                    player_SpriteName = player_SpriteName_Battle_C_Jump;
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家大招运动
                    player_Pos_X_Standard = MyExtension.PosX(player_Obj);
                    // All three start values are read from the player object. The X scale is used
                    // as the single start value for the scale curve.
                    player_Pos_Y_Standard = MyExtension.PosY(player_Obj);
                    player_Scale_Standard = MyExtension.ScaleX(player_Obj);
                    player_Pos_X_Target = MyExtension.PSS(battle_C_Jump_Player_Pos_X_Target);
                    player_Pos_Y_Target = MyExtension.PSS(battle_C_Jump_Player_Pos_Y_Target);
                    // The scale target is used as it is, while the X and Y targets go through PSS.
                    player_Scale_Target = battle_C_Jump_Player_Scale_Target;
                    // Position curves run over battle_C_Jump_Time_2, while the scale curve and
                    // every effect, border, colour and camera curve below run over
                    // battle_C_Jump_Time_1. The one exception is the ground curve, which also uses
                    // Time_2, so ground and player move over the same span.
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_C_Jump_Time_2, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_C_Jump_Time_2, player_Pos_Y_Target);
                    player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_C_Jump_Time_1, player_Scale_Target);
                    // The front run effect flag is cleared along with the jump start.
                    player_Effect_Run_Front_Is_Active = false;
                }

                {
                    // 玩家阴影切换
                    ParentSet(shadow_Obj_Player_Common, object_Obj);
                    // The shadow is reparented to object_Obj first, and then its Y distance from
                    // the ground object is stored. Example: shadow at Y -2 and ground at Y -3
                    // store an offset of 1.
                    player_Shadow_Offset_Pos_Y = MyExtension.PosY(shadow_Obj_Player_Common) - MyExtension.PosY(bg_Ground_Obj);
                    // The shadow alpha curve starts from the sprite's current alpha and ends at 0
                    // over Time_1.
                    shadow_Player_Anim_Alpha = AnimationCurve.Linear(0, shadow_Sprite_Player_Common.alpha, battle_C_Jump_Time_1, 0);
                    // The depth effect pack moves from its current Y to the PSS-scaled jump
                    // target.
                    effect_Depth_Anim_Pos_Y = AnimationCurve.Linear(
                    0
                    , MyExtension.PosY(effect_Depth_Obj_Pack)
                    , battle_C_Jump_Time_1
                    , MyExtension.PSS(battle_C_Jump_Effect_Depth_Pos_Y_Target));
                    // Both depth alpha curves start from the stored alpha fields rather than from
                    // sprite alpha, and end at their jump targets.
                    effect_Depth_Anim_Alpha_1 = AnimationCurve.Linear(
                    0
                    , effect_Depth_Alpha_1
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Effect_Depth_Alpha_1_Target);
                    effect_Depth_Anim_Alpha_2 = AnimationCurve.Linear(
                    0
                    , effect_Depth_Alpha_2
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Effect_Depth_Alpha_2_Target);
                }

                {
                    // 屏幕边框
                    screen_Border_Anim_Color = AnimationCurve.Linear(
                    0
                    , screen_Border_Sprite_Horizontal_Left.color.r
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Border_Color_Target);
                    // The border colour curve is one float that starts from only the red component
                    // of the left horizontal border. The horizontal alpha curve starts from that
                    // same sprite's alpha.
                    screen_Border_Anim_Alpha_Horizontal = AnimationCurve.Linear(
                    0
                    , screen_Border_Sprite_Horizontal_Left.alpha
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Border_Alpha_Target);
                    // The vertical border curve starts at 0, and the two vertical sprites are
                    // activated with alpha 0 just below, so the curve's first value matches what
                    // the sprites show.
                    screen_Border_Anim_Alpha_Vertical = AnimationCurve.Linear(
                    0
                    , 0
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Border_Alpha_Target);
                    screen_Border_Obj_Sprite_Vertical_Top.SetActive(true);
                    screen_Border_Obj_Sprite_Vertical_Bottom.SetActive(true);
                    screen_Border_Sprite_Vertical_Top.alpha = 0;
                    screen_Border_Sprite_Vertical_Bottom.alpha = 0;
                }

                {
                    // 背景
                    bg_Color_Anim_Color_R = AnimationCurve.Linear(
                    0
                    , bg_Color_Sprite.color.r
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Bg_Color.r);
                    // The background colour gets one curve per channel, each starting from the
                    // current sprite colour and ending at the matching channel of
                    // battle_C_Jump_Bg_Color.
                    bg_Color_Anim_Color_G = AnimationCurve.Linear(
                    0
                    , bg_Color_Sprite.color.g
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Bg_Color.g);
                    bg_Color_Anim_Color_B = AnimationCurve.Linear(
                    0
                    , bg_Color_Sprite.color.b
                    , battle_C_Jump_Time_1
                    , battle_C_Jump_Bg_Color.b);
                    // The ground moves from its current Y to the PSS-scaled target over Time_2.
                    bg_Ground_Anim_Pos_Y = AnimationCurve.Linear(
                    0
                    , MyExtension.PosY(bg_Ground_Obj)
                    , battle_C_Jump_Time_2
                    , MyExtension.PSS(battle_C_Jump_Bg_Ground_Target));
                }

                {
                    // 镜头
                    main.camera_Object_Angle_Loop_Is_Active = false;
                    // The looping camera angle is turned off. The new angle animation starts from
                    // the loop curve evaluated at the loop's current timer, so the camera begins
                    // turning from the angle the loop had reached.
                    main.camera_Object_Angle_Target = battle_C_Jump_Camera_Angle_Target;
                    MyBehaviour.Animation(ref main.camera_Object_Anim_Angle,
                    0, main.camera_Object_Anim_Angle_Loop.Evaluate(main.camera_Object_Angle_Loop_Timer)
                    , battle_C_Jump_Time_1, main.camera_Object_Angle_Target);
                }

                // Camera size animates over Time_1 with 1 as the second argument.
                main.Camera_Animation_CameraSize(battle_C_Jump_Time_1, 1);

                // Footsteps are stopped and the speed sound is played for the jump.
                Sound_Foot_Step_Disadbled();

                // 音效
                sound.Play(
                sound.se_Action_Speed
                , ref sound.volume_Se_Action_Speed
                , sound_Se_Action_Speed_Volume_A);
            }
            else if(step == battle_C_Step_Skill)
            {
                // 触发大招
                StepNexT(0);

                {
                    // 操作
                    main.Action_Disadbled();
                }

                {
                    // 玩家大招运动
                    player_Pos_Y_Standard = MyExtension.PosY(player_Obj);
                    // The skill changes only Y and scale: the player's X position and curve are
                    // not rebuilt here.
                    player_Scale_Standard = MyExtension.ScaleX(player_Obj);
                    // Y target goes through PSS, while the scale target is used directly. Both
                    // curves span battle_C_Skill_Time_Start.
                    player_Pos_Y_Target = MyExtension.PSS(battle_C_Skill_Player_Pos_Y_Target);
                    player_Scale_Target = battle_C_Skill_Player_Scale_Target;
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_C_Skill_Time_Start, player_Pos_Y_Target);
                    player_Anim_Scale = AnimationCurve.Linear(0, player_Scale_Standard, battle_C_Skill_Time_Start, player_Scale_Target);
                    // The B flutter flag is cleared when the skill starts.
                    player_Is_Flutter_B = false;
                }

                {
                    // 主角深度
                    effect_Depth_Anim_Pos_Y = AnimationCurve.Linear(
                    0
                    , MyExtension.PosY(effect_Depth_Obj_Pack)
                    , battle_C_Skill_Time_Start
                    , battle_C_Skill_Effect_Depth_Pos_Y_Target);
                    // The depth effect speed curve runs from the current effect_Depth_Scale_Speed
                    // down to 0 over the skill start time. The depth Y target above is used
                    // without PSS.
                    effect_Depth_Anim_Speed = AnimationCurve.Linear(
                    0
                    , effect_Depth_Scale_Speed
                    , battle_C_Skill_Time_Start
                    , 0);
                }

                {
                    // 镜头
                    main.camera_Object_CameraSize_Loop_Is_Active = false;
                    // The camera size loop is turned off. The angle animation starts from
                    // battle_C_Jump_Camera_Angle_Target, the angle the jump branch animated
                    // towards, rather than from a value read from the camera, and it ends at 0.
                    main.camera_Object_Angle_Target = 0;
                    MyBehaviour.Animation(ref main.camera_Object_Anim_Angle,
                    0, battle_C_Jump_Camera_Angle_Target
                    , battle_C_Skill_Time_Start, 0);
                }

                // Skill charge sound is stopped; no new sound is played by this branch.
                Sound_Skill_Charge_Disadbled();
            }
            else if(step == battle_D_Step_Camera_Up)
            {
                // 触发拉镜头
                StepNexT(0);

                {
                    // 操作
                    main.Action_Disadbled();
                }

                // Step
                {
                    // player_Step is incremented rather than reset, so the punch frames advance
                    // from the current value. Example: 1 becomes 2 and the name becomes the D
                    // punch prefix followed by "2_".
                    player_Step ++;
                    player_SpriteName = player_SpriteName_Battle_D_Punch + player_Step + "_";
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                // The common shadow is laid out with X PSS(0.5), Y -PSS(8), width 162 and the
                // standard shadow height.
                main.ShadowSet(
                shadow_Obj_Player_Common
                , ref shadow_Sprite_Player_Common
                , MyExtension.PSS(0.5f)
                , -MyExtension.PSS(8)
                , 162
                , Gp.shadow_Height_Standard);
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_D_Step_Boss_Appear + 1)
            {
                // Only the first press during this step changes anything. It moves step_Second
                // from 0 to 1 and switches the boss walk interval to the fast value. Later presses
                // in the same step find step_Second non-zero and do nothing.
                if(step_Second == 0)
                {
                    step_Second ++;
                    battle_D_Boss_Appear_Time_Walk_Interval = battle_D_Boss_Appear_Time_Walk_Interval_Fast;
                }
            }
            else if(step == battle_F_Step_Player_Run)
            {
                // 触发过渡，主角跑
                StepNexT(0);

                {
                    // 玩家
                    player_SpriteName = player_SpriteName_Run_Left;
                    // The run uses the run-left sprite with the run frame count and run frame
                    // time, not the standard ones.
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Run;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Run;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Sprite_Step);
                }

                {
                    // 玩家F
                    player_Pos_X_Standard = (float)MyExtension.PosX(player_Obj);
                    // Only X is animated for the run. It goes from the current X to the PSS-scaled
                    // target over battle_F_Player_Run_Time.
                    player_Pos_X_Target = MyExtension.PSS(battle_F_Player_Run_Player_Pos_X_Target);
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_F_Player_Run_Time, player_Pos_X_Target);
                    // The battle F shadow is used from here on instead of the common one. It is
                    // moved to X PSS(2) and given the standard width, and
                    // Player_ResidueShadow_Init is called with 0.
                    PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(2));
                    shadow_Sprite_Player_Battle_F.width = Gp.shadow_Width_Standard;
                    Player_ResidueShadow_Init(0);
                }

                {
                    // 镜头
                    main.Camera_Animation_PosX(battle_F_Player_Run_Time, MyExtension.PSS(battle_F_Player_Run_Camera_Pos_X_Target));
                    // Camera X and camera size both animate over the run duration, so the camera
                    // arrives together with the player.
                    main.Camera_Animation_CameraSize(battle_F_Player_Run_Time, battle_F_Player_Run_Camera_CameraSize);
                }

                // Footsteps are started for the run.
                Sound_Foot_Step_Player_Activate();

                // Each F move clears player_IsInputAdvance on entry, so the flag starts false for
                // each move before its following steps receive presses.
                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Run + 1)
            {
                // A press in the step after the run goes to Battle_Input_Advance.
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_A)
            {
                // 出击A
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // First F punch: sprite base with "1_", frame 1 and standard timing.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_A + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        //玩家F阴影
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        // Battle F shadow at X PSS(0.5), width 150.
                        shadow_Sprite_Player_Battle_F.width = 150;
                    }
                }

                // Flag cleared for this move; presses in the next three steps go to
                // Battle_Input_Advance.
                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_A + 1
            || step == battle_F_Step_Player_Punch_A + 2
            || step == battle_F_Step_Player_Punch_A + 3)
            {
                // Presses in any of the three steps after Punch_A are routed to
                // Battle_Input_Advance. The same pattern follows each F punch and kick up to
                // Punch_D_2.
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_B)
            {
                // 出击B
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Punch_B starts from frame 1 of its own sprite base.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_B + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        MyBehaviour.PosAddX(player_Obj, - MyExtension.PSS(1));
                        // PosAddX moves the player by -PSS(1) relative to where it stands, so
                        // these shifts add up across moves. Punch_B moves by -1, Kick_A by +1,
                        // Punch_F by +1 and the final attack by -2, all in PSS units. The shadow
                        // offset, by contrast, is set absolutely.
                        MyBehaviour.PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(1));
                        shadow_Sprite_Player_Battle_F.width = 150;
                    }
                }

                // Flag cleared for Punch_B; presses in the three following steps go to
                // Battle_Input_Advance.
                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_B + 1
            || step == battle_F_Step_Player_Punch_B + 2
            || step == battle_F_Step_Player_Punch_B + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_C)
            {
                // 出击C
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Punch_C sprite reset to frame 1 with standard timing.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_C + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        //玩家F阴影
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        // Shadow at PSS(0.5), width 150, as for Punch_A.
                        shadow_Sprite_Player_Battle_F.width = 150;
                    }
                }

                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_C + 1
            || step == battle_F_Step_Player_Punch_C + 2
            || step == battle_F_Step_Player_Punch_C + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Kick_A)
            {
                // 出击D
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Kick_A sprite reset to frame 1.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Kick_A + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        MyBehaviour.PosAddX(player_Obj, MyExtension.PSS(1));
                        // For the kick, the shadow moves behind the player to -PSS(0.75) and
                        // narrows to 126, after the player itself is shifted forward by PSS(1).
                        MyBehaviour.PosSetX(shadow_Obj_Player_Battle_F, -MyExtension.PSS(0.75f));
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }

                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Kick_A + 1
            || step == battle_F_Step_Player_Kick_A + 2
            || step == battle_F_Step_Player_Kick_A + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Kick_B)
            {
                // 出击E
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Kick_B sprite reset to frame 1.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Kick_B + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        PosSetX(shadow_Obj_Player_Battle_F, 0);
                        // Kick_B shadow at X 0 with width 126, and the player is not moved.
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }

                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Kick_B + 1
            || step == battle_F_Step_Player_Kick_B + 2
            || step == battle_F_Step_Player_Kick_B + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_D_1)
            {
                // 出击F
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Punch_D_1 and Punch_D_2 use the same Punch_D sprite base and the same
                        // shadow layout.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_D + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        // Shadow at PSS(0.5), width 126.
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }

                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_D_1 + 1
            || step == battle_F_Step_Player_Punch_D_1 + 2
            || step == battle_F_Step_Player_Punch_D_1 + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_E)
            {
                // 出击G
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Punch_E sprite reset to frame 1.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_E + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        // Shadow at PSS(0.5), width 126.
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }

                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_E + 1
            || step == battle_F_Step_Player_Punch_E + 2
            || step == battle_F_Step_Player_Punch_E + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_D_2)
            {
                // 出击H
                StepNexT(0);

                // 出击准备
                {
                    // Step
                    {
                        // Second use of the Punch_D sprite base, reset to frame 1.
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_D + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        // Same shadow layout as Punch_D_1.
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }

                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_D_2 + 1
            || step == battle_F_Step_Player_Punch_D_2 + 2
            || step == battle_F_Step_Player_Punch_D_2 + 3)
            {
                Battle_Input_Advance();
            }
            else if(step == battle_F_Step_Player_Punch_F)
            {
                // 出击I跳
                StepNexT(0);

                // From Punch_F on, each F branch calls main.Action_Disadbled.
                main.Action_Disadbled();

                // 出击准备
                {
                    // Step
                    {
                        player_Step = 1;
                        // Punch_F sprite reset to frame 1 with standard timing.
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_F + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        MyBehaviour.PosAddX(player_Obj, MyExtension.PSS(1));
                        // The player is moved forward by PSS(1), and the shadow is set to PSS(0.5)
                        // with width 150.
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        shadow_Sprite_Player_Battle_F.width = 150;
                    }
                }

                // Punch_F, Punch_G, Jump_Kick and Attack have no following-step branches in this
                // chain, so presses during their later steps match nothing here.
                player_IsInputAdvance = false;
            }
            else if(step == battle_F_Step_Player_Punch_G)
            {
                // 出击I落
                StepNexT(0);

                main.Action_Disadbled();

                // 出击准备
                {
                    // Step
                    {
                        player_Step = 1;
                        // The landing sprite is reset to frame 1, and the normal action sound is
                        // played.
                        player_SpriteName = player_SpriteName_Battle_F_Player_Punch_G + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        //玩家F阴影
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        // Shadow at PSS(0.5), width 126.
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_F_Step_Player_Jump_Kick)
            {
                // 出击J
                StepNexT(0);

                main.Action_Disadbled();

                // 出击准备
                {
                    // Step
                    {
                        player_Step = 1;
                        // Jump kick sprite reset to frame 1.
                        player_SpriteName = player_SpriteName_Battle_F_Player_Jump_Kick + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家F阴影
                        PosSetX(shadow_Obj_Player_Battle_F, 0);
                        // Shadow centred at X 0 with width 138.
                        shadow_Sprite_Player_Battle_F.width = 138;
                    }
                }
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_F_Step_Player_Attack)
            {
                // 出击K
                StepNexT(0);

                main.Action_Disadbled();

                // 出击准备
                {
                    // Step
                    {
                        player_Step = 1;
                        // The final F attack uses the stand-up attack sprite base, reset to frame
                        // 1.
                        player_SpriteName = player_SpriteName_Battle_F_Player_Attack_StandUp + player_Step + "_";
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                        
                        // 玩家
                        MyBehaviour.PosAddX(player_Obj, -MyExtension.PSS(2));
                        // Shadow at PSS(0.5), width 126, after the player is moved back by PSS(2).
                        PosSetX(shadow_Obj_Player_Battle_F, MyExtension.PSS(0.5f));
                        shadow_Sprite_Player_Battle_F.width = 126;
                    }
                }
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_G_Step_Blow)
            {
                // This branch does not change step. It only sets timer to the wait-to-blow time,
                // so a second press in the same step sets the same value again.
                timer = battle_G_Blow_Time_WaitTo_Blow;

                // The jet-through sound fades from its current volume to 0 over
                // battle_G_Blow_Time_Blow, with its timer, time and curve passed by reference to
                // sound.
                sound.Fade_Activate(
                ref sound.isFade_Se_Jet_Through
                , battle_G_Blow_Time_Blow
                , sound.volume_Se_Jet_Through
                , 0
                , ref sound.timer_Se_Jet_Through
                , ref sound.time_Se_Jet_Through
                , ref sound.anim_Se_Jet_Through);
            }
            else if(step == battle_G_Step_Standby)
            {
                // 触发起身
                StepNexT(0);

                // The stand-up sprite is shown at frame 0.
                main.Action_Disadbled();

                {
                    //玩家
                    player_SpriteName = player_SpriteName_Battle_G_WakeUp;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , 0);
                    player_Sprite_Is_Active = false;

                    // Common shadow width set to 162 for the wake-up pose.
                    shadow_Sprite_Player_Common.width = 162;
                }
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_G_Step_Standby + 5)
            {
                // Pressing in this step only sets timer to the light bulb stay time, without
                // changing step.
                timer = battle_G_Standby_Time_Light_Bulb_Stay;
            }
            else if(step == battle_I_Step_Player_Catch)
            {
                // 触发抓取
                StepNexT(0);

                // 操作
                {
                    // The catch disables actions and swaps to the catch sprite with "1_", leaving
                    // the frame index as it stands.
                    main.Action_Disadbled();
                }

                // 出击准备
                {
                    // Step
                    {
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_I_Catch + player_Step + "_";
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        PosSetX(shadow_Obj_Player_Common, MyExtension.PSS(0.5f));
                        // The boss object's angle is set to the charge angle constant, and
                        // sound_Penis_Is_Active is cleared.
                        AngleSet(boss_Penis_Obj, battle_I_Boss_Charge_Penis_Obj_Angle);
                        sound_Penis_Is_Active = false;
                    }
                }
                
                // 音效
                sound.Play(
                sound.se_Action_Normal
                , ref sound.volume_Se_Action_Normal
                , sound_Se_Action_Normal_Volume_A);
            }
            else if(step == battle_I_Step_Player_Pull)
            {
                // 触发拉扯
                StepNexT(0);

                {
                    // 动作
                    step_Second ++;
                    // Each pull press counts one more in step_Second and clears step_Third and
                    // timer_Third, so the pull count drives the position, camera and size values
                    // below.
                    step_Third = 0;
                    timer_Third = 0;
                }

                // 拉扯准备
                {
                    // Step
                    {
                        player_Step = 1;
                        player_SpriteName = player_SpriteName_Battle_I_Pull + player_Step + "_";
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                    }

                    {
                        // 玩家
                        float battle_I_Player_Pull_Player_Pos_X = MyExtension.PSS(battle_I_Player_Catch_Player_Pos_X_Target);
                        // The local named ..._Pos_X holds the catch X, and the one named ..._Pos_Y
                        // holds the X distance from the catch X to the pull target, both in PSS
                        // units.
                        float battle_I_Player_Pull_Player_Pos_Y = MyExtension.PSS(battle_I_Player_Pull_Player_Pos_X_Target) - battle_I_Player_Pull_Player_Pos_X;
                        // Pull n moves the player from start + distance × (n - 1) / N to start +
                        // distance × n / N, with N = battle_I_Player_Pull_Pull_Number. Example:
                        // start 0, distance 4, N 4 and step_Second 2 give a move from 1 to 2.
                        player_Pos_X_Standard = battle_I_Player_Pull_Player_Pos_X + battle_I_Player_Pull_Player_Pos_Y * (step_Second - 1) / battle_I_Player_Pull_Pull_Number;
                        player_Pos_X_Target = battle_I_Player_Pull_Player_Pos_X + battle_I_Player_Pull_Player_Pos_Y * step_Second / battle_I_Player_Pull_Pull_Number;
                        player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_I_Player_Pull_Time_Pull, player_Pos_X_Target);
                        // Shadow moves behind the player to -PSS(1.5), width 126.
                        PosSetX(shadow_Obj_Player_Common, -MyExtension.PSS(1.5f));
                        shadow_Sprite_Player_Common.width = 126;
                    }

                    {
                        // BOSS
                        step_Fourth = 0;
                        // The boss sub-counter and its timer are reset, and the boss switches to
                        // the damage B sprite at frame 1 on every pull.
                        timer_Fourth = 0;
                        boss_SpriteName = boss_SpriteName_Battle_I_Boss_Damage_B;
                        boss_Sprite_Step = 1;
                        MyBehaviour.SpriteRefresh(
                        ref boss_Sprite
                        , boss_SpriteName
                        , boss_Sprite_Step);
                    }

                    {
                        // 镜头
                        float battle_I_Player_Pull_Camera_Pos_X = MyExtension.PSS(battle_I_Player_Catch_Camera_Pos_X);
                        // The camera X is split into N equal parts in the same way as the player
                        // X, so the camera advances one part per pull alongside the player.
                        float battle_I_Player_Pull_Camera_Pos_Y = MyExtension.PSS(battle_I_Player_Pull_Camera_Pos_X_Target) - battle_I_Player_Pull_Camera_Pos_X;
                        main.camera_Object_Pos_X_Standard = battle_I_Player_Pull_Camera_Pos_X + battle_I_Player_Pull_Camera_Pos_Y * (step_Second - 1) / battle_I_Player_Pull_Pull_Number;
                        main.camera_Object_Pos_X_Target = battle_I_Player_Pull_Camera_Pos_X + battle_I_Player_Pull_Camera_Pos_Y * step_Second / battle_I_Player_Pull_Pull_Number;
                        main.camera_Object_Anim_Pos_X = AnimationCurve.Linear(
                        0
                        , main.camera_Object_Pos_X_Standard
                        , battle_I_Player_Pull_Time_Pull
                        , main.camera_Object_Pos_X_Target);
                        // Camera size goes from size B towards the battle F start size by one Nth
                        // per pull. Example: size B 5, F start 7, N 4 and step_Second 2 give 5 + 2
                        // × 2 / 4 = 6. The curve starts from the camera's current
                        // orthographicSize.
                        main.camera_Object_CameraSize_Target = battle_I_Player_Catch_Camera_CameraSize_B + (battle_F_Camera_CameraSize_Start - battle_I_Player_Catch_Camera_CameraSize_B) * step_Second / battle_I_Player_Pull_Pull_Number;
                        main.camera_Object_Anim_CameraSize = AnimationCurve.Linear(
                        0
                        , main.camera_Object.orthographicSize
                        , battle_I_Player_Pull_Time_Pull
                        , main.camera_Object_CameraSize_Target);
                    }
                }

                // BGM
                {
                    // Boss loop B is started only when it is not already playing and Gp.is_Bgm is
                    // set, so repeated pulls do not restart it.
                    if(!(sound.bgm_Boss_Loop_B.isPlaying)
                    && Gp.is_Bgm)
                    {
                        sound.PlayBgm(
                        sound.bgm_Boss_Loop_B
                        , ref sound.volume_Bgm_Boss_Loop_B
                        , sound_Bgm_C_Volume
                        , true);
                    }
                }
                
                // 音效
                sound.Play(
                sound.se_Strong_Pull_Penis
                , ref sound.volume_Se_Strong_Pull_Penis
                , sound_Se_Strong_Pull_Penis_Volume);

                // The pull sound plays on every pull, and the advance flag is cleared so the next
                // step can collect a new press.
                player_IsInputAdvance = false;
            }
            else if(step == battle_I_Step_Player_Pull + 1)
            {
                // Presses in the step after a pull go to Battle_Input_Advance.
                Battle_Input_Advance();
            }
            else if(step == battle_I_Step_Player_Rotate)
            {
                // 拉扯阶段会额外执行旋转阶段
                step ++;
                
                {
                    // 动作
                    step_Second = 0;
                    
                    // 计时
                    timer = battle_I_Player_Rotate_Time
                    * battle_I_Player_Rotate_Start_Time;
                    // This branch adds 1 to step directly instead of calling StepNexT. timer
                    // starts at battle_I_Player_Rotate_Time × battle_I_Player_Rotate_Start_Time,
                    // for example 0.25 of the full time, and the rotation rate starts at 1.
                    battle_I_Player_Rotate_Time_Rate = 1;
                    timer_Second = 0;
                    step_Third = 0;
                    timer_Third = 0;
                    
                    // 旋转阶段
                    step_Fourth = 1;
                }

                // 旋转初始化
                {
                    // 玩家
                    player_Step = battle_I_Player_Rotate_Sprite_Step_Start;
                    // The rotate sprite is shown at frame player_Step, the rotate start frame,
                    // rather than at player_Sprite_Step.
                    player_SpriteName = player_SpriteName_Battle_I_Rotate;
                    MyBehaviour.SpriteRefresh(
                    ref player_Sprite
                    , player_SpriteName
                    , player_Step);
                    // The player is placed at a fixed rotate X, and depths are set for player,
                    // player penis object and boss so their draw order is fixed for the spin.
                    PosSetX(player_Obj, MyExtension.PSS(battle_I_Player_Rotate_Player_Pos_X));
                    player_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_B_Player;
                    // player_Sprite_Is_Active is cleared at the start of the spin and set back to
                    // true in the throw branch.
                    player_Sprite_Is_Active = false;

                    // 玩家阴影
                    PosSetX(shadow_Obj_Player_Common, -MyExtension.PSS(0.5f));
                    
                    // 玩家小丁
                    player_Penis_Obj.SetActive(true);
                    // The angle follows from the start timer: 360 × timer / Rotate_Time equals 360
                    // × Start_Time. Example: a start fraction of 0.25 gives 90 degrees.
                    AngleSet(player_Penis_Obj, 360 * timer / battle_I_Player_Rotate_Time);
                    player_Penis_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_B_Penis;
                }

                {
                    // BOSS
                    boss_Sprite_Step = 4;
                    // The boss shows the rotate sprite at frame 4 and is moved to the rotate
                    // position. Its penis object and shadow are switched off for the spin.
                    boss_SpriteName = boss_SpriteName_Battle_I_Boss_Rotate;
                    MyBehaviour.SpriteRefresh(
                    ref boss_Sprite
                    , boss_SpriteName
                    , boss_Sprite_Step);
                    PosSet(boss_Obj
                    , MyExtension.PSS(battle_I_Player_Rotate_Boss_Pos_X)
                    , MyExtension.PSS(battle_I_Player_Rotate_Boss_Pos_Y));
                    boss_Sprite.depth = battle_I_Player_Rotate_Sprite_Depth_B_Boss;
                    boss_Penis_Obj.SetActive(false);
                    shadow_Obj_Boss.SetActive(false);
                }

                {
                    // 镜头
                    main.camera_Object_Pos_Y_Standard = MyExtension.PosY(main.camera_Obj_Object_pivot);
                    // The camera pivot's current Y is saved before its X is set to 0.
                    PosSetX(main.camera_Obj_Object_pivot, 0);
                }

                {
                    // 场景特效
                    Camera_Sync_Ground_Effect_Horizontal();
                }

                {
                    // 音效
                    sound.Play(
                    sound.se_Strong_Rotate
                    , ref sound.volume_Se_Strong_Rotate
                    , sound_Se_Strong_Rotate_Volume);
                }
            }
            else if(step == battle_I_Step_Player_Rotate + 1)
            {
                // Only a press made while step_Third is 0 takes effect. It sets step_Third to 1,
                // so further presses do nothing until step_Third returns to 0.
                if(step_Third == 0)
                {
                    step_Second ++;
                    step_Third = 1;
                    timer_Third = 0;
                    // Each accepted press raises the rotation rate by one per-step amount.
                    // Example: per step 0.5 and step_Second 2 give a curve from 1.5 to 2.0 over
                    // the acceleration time.
                    float battle_I_Player_Rotate_Time_Rate_Anim_Standard = 1 + battle_I_Player_Rotate_Time_Rate_Per_Step * (step_Second - 1);
                    float battle_I_Player_Rotate_Time_Rate_Anim_Target = 1 + battle_I_Player_Rotate_Time_Rate_Per_Step * step_Second;
                    battle_I_Player_Rotate_Anim_Time_Rate = AnimationCurve.Linear(
                    0
                    , battle_I_Player_Rotate_Time_Rate_Anim_Standard
                    , battle_I_Player_Rotate_Time_Accelerate
                    , battle_I_Player_Rotate_Time_Rate_Anim_Target);
                    
                    // The advance flag is cleared with each accepted speed-up.
                    player_IsInputAdvance = false;
                }
            }
            else if(step == battle_I_Step_Throw)
            {
                // 触发投掷
                StepNexT(0);

                {
                    // 操作
                    main.Action_Disadbled();
                }

                // 出击准备
                {
                    // 玩家
                        player_Penis_Obj.SetActive(false);
                    {
                        // The player penis object is switched off, and the throw sprite restarts
                        // at frame 1 with standard timing. player_Sprite_Is_Active is set back to
                        // true.
                        player_SpriteName = player_SpriteName_Battle_I_Throw;
                        player_Sprite_Step = 1;
                        player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                        player_Sprite_Timer = 0;
                        player_Sprite_Time = player_Sprite_Time_Standard;
                        MyBehaviour.SpriteRefresh(
                        ref player_Sprite
                        , player_SpriteName
                        , player_Sprite_Step);
                        player_Sprite_Is_Active = true;
                    }
                    {
                        // The throw starts from the player's current position, which is the fixed
                        // rotate X unless it was moved after the spin began.
                        player_Pos_X_Standard = MyExtension.PosX(player_Obj);
                        player_Pos_Y_Standard = MyExtension.PosY(player_Obj);
                        player_Pos_X_Target = MyExtension.PSS(battle_I_Throw_Player_Pos_X_Target);
                        player_Pos_Y_Target = MyExtension.PSS(battle_I_Throw_Player_Pos_Y_Target);
                        // Player X and Y move to the PSS-scaled throw targets over
                        // battle_I_Throw_Time_Start, the same duration used for the boss, ground,
                        // camera, blast and depth curves below.
                        player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, battle_I_Throw_Time_Start, player_Pos_X_Target);
                        player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, battle_I_Throw_Time_Start, player_Pos_Y_Target);
                        // Shadow moves to -PSS(1) with width 174.
                        PosSetX(shadow_Obj_Player_Common, -MyExtension.PSS(1));
                        shadow_Sprite_Player_Common.width = 174;
                    }

                    {
                        // BOSS
                        step_Second = 0;
                        // step_Second is reset for the throw phase, and the boss shows the blow
                        // sprite at frame 1.
                        boss_SpriteName = boss_SpriteName_Battle_I_Boss_Blow;
                        boss_Sprite_Step = 1;
                        MyBehaviour.SpriteRefresh(
                        ref boss_Sprite
                        , boss_SpriteName
                        , boss_Sprite_Step);
                        
                        // BOSS
                        PosSet(boss_Obj_Sprite, 0, MyExtension.PSS(battle_I_Throw_Boss_Obj_Sprite_Pos_Y));
                        // The boss sprite child is given a fixed offset and scale 1, and the boss
                        // is placed at its throw start position and scale before any curve is
                        // built.
                        ScaleSet(boss_Obj_Sprite, 1);
                        PosSet(boss_Obj, MyExtension.PSS(battle_I_Throw_Boss_Pos_X_Start), MyExtension.PSS(battle_I_Throw_Boss_Pos_Y_Start));
                        ScaleSet(boss_Obj, battle_I_Throw_Boss_Scale_Start);
                        // The start values are read back from boss_Obj after the PosSet and
                        // ScaleSet above, so each boss curve begins exactly at the placed start.
                        boss_Pos_X_Standard = MyExtension.PosX(boss_Obj);
                        boss_Pos_Y_Standard = MyExtension.PosY(boss_Obj);
                        boss_Scale_Standard = MyExtension.ScaleX(boss_Obj);
                        boss_Pos_X_Target = MyExtension.PSS(battle_I_Throw_Boss_Pos_X_Target);
                        boss_Pos_Y_Target = MyExtension.PSS(battle_I_Throw_Boss_Pos_Y_Target);
                        boss_Scale_Target = battle_I_Throw_Boss_Scale_Target;
                        // Boss X, Y and uniform scale all reach their throw targets over the same
                        // start time.
                        boss_Anim_Pos_X = AnimationCurve.Linear(0, boss_Pos_X_Standard, battle_I_Throw_Time_Start, boss_Pos_X_Target);
                        boss_Anim_Pos_Y = AnimationCurve.Linear(0, boss_Pos_Y_Standard, battle_I_Throw_Time_Start, boss_Pos_Y_Target);
                        boss_Anim_Scale = AnimationCurve.Linear(0, boss_Scale_Standard, battle_I_Throw_Time_Start, boss_Scale_Target);
                        
                        // BOSS小鸡鸡
                        boss_Penis_Obj.SetActive(true);
                        // The boss penis object is reset: its position, angle 0, centre pivot,
                        // width, height, sprite offset, sprite angle and scale. The scale comes
                        // from the battle H constant.
                        PosSet(boss_Penis_Obj, MyExtension.PSS(battle_I_Boss_Penis_Obj_Pos_X), MyExtension.PSS(battle_I_Boss_Penis_Obj_Pos_Y));
                        AngleSet(boss_Penis_Obj, 0);
                        boss_Penis_Sprite.pivot = UIWidget.Pivot.Center;
                        boss_Penis_Sprite.width = battle_I_Boss_Penis_Sprite_Width;
                        boss_Penis_Sprite.height = battle_I_Boss_Penis_Sprite_Height;
                        PosSet(boss_Penis_Obj_Sprite, MyExtension.PSS(battle_I_Boss_Penis_Sprite_Pos_X), MyExtension.PSS(battle_I_Boss_Penis_Sprite_Pos_Y));
                        AngleSet(boss_Penis_Obj_Sprite, 0);
                        ScaleSet(boss_Penis_Obj_Sprite, battle_H_Boss_Penis_Sprite_Scale);
                        
                        // battle_I_boss_Penis_Timer is cleared and boss_Is_Battle_I_Penis is set
                        // together, so the flag starts with a zero timer.
                        battle_I_boss_Penis_Timer = 0;
                        boss_Is_Battle_I_Penis = true;
                    }

                    {
                        //场景动画
                        bg_Ground_Anim_Pos_Y = AnimationCurve.Linear(
                        0
                        , MyExtension.PosY(bg_Ground_Obj)
                        , battle_I_Throw_Time_Start
                        , MyExtension.PSS(battle_I_Throw_Ground_Pos_Y_Target));
                    }
                }

                // 镜头动作
                main.Camera_Animation_PosY(battle_I_Throw_Time_Start, MyExtension.PSS(battle_I_Throw_Camera_Pos_Y_Target));

                {
                    // 光效
                    Screen_Effect_Blast_Battle_D();
                    // Screen_Effect_Blast_Battle_D is called first, and then the blast alpha is
                    // forced to 0, so the blast fades in from 0 to 1 over the throw start time.
                    screen_Effect_Blast_Sprite.alpha = 0;
                    // The camera Y animation above and this blast curve share the throw start
                    // time.
                    screen_Effect_Blast_Anim_Alpha = AnimationCurve.Linear(0, 0, battle_I_Throw_Time_Start, 1);
                }
                
                {
                    // 横向渐变
                    effect_Horizontal_Anim_Alpha_1 = AnimationCurve.Linear(0, effect_Horizontal_Sprite[0].alpha, battle_I_Throw_Time_Start, 0);
                    // Both horizontal alpha curves start from the alpha of
                    // effect_Horizontal_Sprite[0] and fade to 0.
                    effect_Horizontal_Anim_Alpha_2 = AnimationCurve.Linear(0, effect_Horizontal_Sprite[0].alpha, battle_I_Throw_Time_Start, 0);
                }
                
                {
                    // 主角深度
                    Effect_Depth_Init(
                    effect_Depth_Direction_Back
                    , effect_Depth_Scale_Speed_Standard
                    , battle_I_Throw_Effect_Depth_Alpha_1
                    , battle_I_Throw_Effect_Depth_Alpha_2);
                    // After Effect_Depth_Init sets the back direction, standard speed and the two
                    // target alphas, every depth sprite pair is zeroed so the curves below fade
                    // them in from 0.
                    for(int i = 0; i < effect_Depth_Obj.Length; i ++)
                    {
                        effect_Depth_Sprite_1[i].alpha = 0;
                        effect_Depth_Sprite_2[i].alpha = 0;
                    }
                    effect_Depth_Anim_Alpha_1 = AnimationCurve.Linear(0, 0, battle_I_Throw_Time_Start, battle_I_Throw_Effect_Depth_Alpha_1);
                    effect_Depth_Anim_Alpha_2 = AnimationCurve.Linear(0, 0, battle_I_Throw_Time_Start, battle_I_Throw_Effect_Depth_Alpha_2);
                }

                {
                    // Effect_Depth_Sync_Boss runs after the boss has been placed, so it sees the
                    // boss at its throw start.
                    Effect_Depth_Sync_Boss();
                }

                {
                    // 底影
                    bg_Shadow_Obj.SetActive(true);
                    // The background shadow is activated at alpha 0 and fades in to
                    // bg_Shadow_Alpha_Battle_I over the throw start time.
                    bg_Shadow_Sprite.alpha = 0;

                    bg_Shadow_Anim_Alpha = AnimationCurve.Linear(0, 0, battle_I_Throw_Time_Start, bg_Shadow_Alpha_Battle_I);
                }
                
                // 音效
                sound.Play(
                sound.se_Jet_Start_A
                , ref sound.volume_Se_Jet_Start_A
                , sound_Se_Jet_Start_A_Volume);
                
                // The jet-through fade runs from 0 up to its set volume over sound_Fade_Time. It
                // is set up before the sound is started just below.
                sound.Fade_Activate(
                ref sound.isFade_Se_Jet_Through
                , sound_Fade_Time
                , 0
                , sound_Se_Jet_Through_Volume
                , ref sound.timer_Se_Jet_Through
                , ref sound.time_Se_Jet_Through
                , ref sound.anim_Se_Jet_Through);
                
                // Jet-through is started after the jet start sound and the fade setup.
                sound.Play(sound.se_Jet_Through);
            }
        }
    }

    #endregion
}
