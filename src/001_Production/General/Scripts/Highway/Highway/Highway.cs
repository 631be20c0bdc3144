/*
 * Turns each screen touch into progress through the highway scene's scripted sequence, keyed on
 * the integer this.step. Every touch is first passed to main.Touch_Began. Only when main.is_Pause
 * is false does one else-if chain run the first branch whose step value matches, so branch order
 * decides any overlap. A branch either pushes the shared timer to that step's wait value, hands
 * off to Input_Advance, or moves the step with StepNexT/StepTO and then sets up the new state's
 * sprites, motion curves, camera animations, effects and sounds. Branches share fields such as
 * player_Step, player_Sprite_Step, timer_Second and player_IsInputAdvance, resetting them so each
 * new animation starts from a known frame, and a trailing block outside the chain starts the
 * motor's lane move whenever the motor is active and idle.
 */
using UnityEngine;

//201604
public partial class Highway : MyBehaviour
{
    /// <summary>
    /// Handles one touch. While paused it does nothing beyond main.Touch_Began. When unpaused, at
    /// most one branch of the step chain runs, and the Init_Car block at the end is checked on
    /// every unpaused touch whether or not a branch matched. A step value that matches no branch
    /// and leaves the motor idle changes nothing except what Touch_Began does.
    /// </summary>
    public void Input_Began()
    {
        main.Touch_Began();

        // The whole step dispatch sits behind the pause flag, so a touch while paused neither
        // moves this.step nor touches any timer, sprite or sound.
        if (!main.is_Pause)
        {
            #region Highway_A_PlayerAppear
            // In the player-appear intro each branch only writes timer. Setting timer to that
            // step's wait length moves the wait straight to its end instead of changing this.step
            // here.
            if (this.step == this.step_Highway_A_PlayerAppear)
            {
                timer = highway_A_PlayerAppear_Time_WaitTo_ZoomIn;
            }
            else if (this.step == this.highway_A_PlayerAppear_Step_ZoomIn + 1)
            {
                timer = highway_A_PlayerAppear_Time_WaitTo_PlayerAppear;
            }
            else if (this.step == this.highway_A_PlayerAppear_Step_PlayerAppear_MotorLight)
            {
                timer = highway_A_PlayerAppear_Time_WaitTo_MotorLight;
            }
            else if (this.step == this.highway_A_PlayerAppear_Step_Name)
            {
                timer = highway_A_PlayerAppear_Time_WaitTo_Name;
            }
            else if (this.step == this.highway_A_PlayerAppear_Step_Name + 2)
            {
                timer = highway_A_PlayerAppear_Name_Time;
            }
            else if (this.step == this.highway_A_PlayerAppear_Step_Thunder)
            {
                timer = highway_A_PlayerAppear_Time_WaitTo_Thunder;
            }
            else if (this.step == this.highway_A_PlayerAppear_Step_ZoomOut)
            {
                timer = highway_A_PlayerAppear_Time_WaitTo_ZoomOut;
            }
            #endregion

            #region Highway_A_Motor
            else if (this.step == this.highway_A_Motor_Step_PlayerStandUp)//玩家从起床等待进度抬头
            {
                // Leaves the stand-up wait. StepNexT(0) runs first so every setting after it
                // belongs to the new step. main.Action_Disadbled and clearing
                // player_IsInputAdvance stop a held or repeated touch from acting twice during the
                // new animation.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_IsInputAdvance = false;

                #region player
                player_Obj.SetActive(true);

                // Parenting the player under the motor body makes
                // highway_A_Motor_Vector3_PlayerStandUp an offset from the body, so the player
                // rides along wherever the motor moves.
                player_Obj.transform.parent = player_Motor_Obj_Body.transform;
                player_Obj.transform.localPosition = highway_A_Motor_Vector3_PlayerStandUp;

                player_Step = 1;
                // The sprite name is the stand-up base with the sub-animation number and an
                // underscore appended. With player_Step 1 the name ends in "1_", and
                // player_Sprite_Step then picks the frame inside that set.
                player_SpriteName = player_SpriteName_Movement_StandUp_Motor_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_StandUp_Motor_A;
                // Width and height go through SSS before they are applied, because this pose uses
                // its own sprite size and not the standard player size restored at the car door.
                player_Sprite.width = SSS(highway_A_Motor_Sprite_Width_PlayerStandUp);
                player_Sprite.height = SSS(highway_A_Motor_Sprite_Height_PlayerStandUp);
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                // Zeroing player_Sprite_Timer and turning player_Sprite_IsActive on restarts frame
                // timing from frame 1 at player_Sprite_Time_Standard, so no delay is left over
                // from an earlier animation.
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Standard;
                player_Sprite_IsActive = true;
                #endregion

                // Resets the motor to its plain body sprite. The body and the wheel are both
                // refreshed with vehicle_Sprite_Step, so the two layers show matching frames.
                player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body;
                SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                SpriteRefresh(ref player_Motor_Sprite_Wheel, player_Motor_SpriteName_Wheel, vehicle_Sprite_Step);

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }

            else if ((this.step == this.highway_A_Motor_Step_Zoom_In) || (this.step == this.highway_A_Motor_Step_Zoom_In + 1))//玩家浮空下降
            {
                // A touch at the zoom-in step or the step after it jumps to Zoom_In + 2 and skips
                // the rest of the zoom. The setup below then repeats the stand-up state so the
                // scene looks as if the zoom had ended normally.
                this.StepTO(this.highway_A_Motor_Step_Zoom_In + 2, 0);

                main.Action_Disadbled();
                player_IsInputAdvance = false;

                #region player
                // Sub-step counters and timer_Third go back to zero so the sequence reached at
                // Zoom_In + 2 starts its own sub-steps fresh and does not pick up counts from the
                // skipped zoom.
                step_Second = 0;
                step_Third = 0;
                timer_Third = 0;

                player_Obj.SetActive(true);

                player_Obj.transform.parent = player_Motor_Obj_Body.transform;
                player_Obj.transform.localPosition = highway_A_Motor_Vector3_PlayerStandUp;

                player_Step = 1;
                player_SpriteName = player_SpriteName_Movement_StandUp_Motor_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_StandUp_Motor_A;
                player_Sprite.width = SSS(highway_A_Motor_Sprite_Width_PlayerStandUp);
                player_Sprite.height = SSS(highway_A_Motor_Sprite_Height_PlayerStandUp);
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Standard;
                player_Sprite_IsActive = true;
                #endregion

                player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body;
                SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                SpriteRefresh(ref player_Motor_Sprite_Wheel, player_Motor_SpriteName_Wheel, vehicle_Sprite_Step);

                #region Camera
                // The camera is animated to the post-zoom Y and size over
                // highway_A_Motor_Zoom_In_Time_Zoom_Out. Skipping the zoom therefore still ends on
                // the same framing, only sooner.
                main.Camera_Animation_PosY(highway_A_Motor_Zoom_In_Time_Zoom_Out, PSS(highway_A_PlayerAppear_Camera_Pos_Y_B));
                main.Camera_Animation_CameraSize(highway_A_Motor_Zoom_In_Time_Zoom_Out, highway_A_PlayerAppear_CameraSize_ZoomOut);
                #endregion

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }

            else if (this.step == this.highway_A_Motor_Step_PlayerStandUp + 3)//玩家从起床等待进度抬头结束到高速公路动画
            {
                // Three steps after stand-up the touch is passed to Input_Advance, which handles
                // the move into the highway animation.
                this.Input_Advance();
            }


            else if (this.step == this.highway_A_Motor_Step_Jump)
            {
                // The motor jump goes straight to JumpToCarA and swaps in the motor jump-prepare
                // frames. player_Sprite_Step is not reset here, so the new sprite set is drawn at
                // whatever frame index is current.
                this.StepTO(this.highway_A_Motor_Step_JumpToCarA, 0);

                main.Action_Disadbled();
                player_IsInputAdvance = false;
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare_Motor;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare_Motor;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_A_Car_A
            else if (this.step == this.highway_A_Car_A_Step_Squat)//玩家摩托跳跃
            {
                // The squat step first fills timer with the landing time and then calls
                // Input_Advance, so the landing wait is already complete when Input_Advance runs.
                timer = highway_A_Car_A_Time_Landing;

                this.Input_Advance();
            }

            else if (this.step == this.highway_A_Car_A_Step_StandUp)//玩家时停人定格动画播放
            {
                // Starts the phone-reclaim pose. player_Step and player_Sprite_Step are set to 1
                // and the sprite timer to 0, so the reclaim animation begins at its first set and
                // first frame.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_Step = 1;
                player_SpriteName = player_SpriteName_Other_Mobile_Reclaim_Motor + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Other_Mobile_Reclaim_Motor;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }

            else if ((this.step == this.highway_A_Car_A_Step_Squat_Zoom_In) || (this.step == this.highway_A_Car_A_Step_Squat_Zoom_In + 1))
            {
                // A touch during the squat zoom-in, or the step after it, jumps to Squat_Zoom_In +
                // 2 and sets the same reclaim pose as the stand-up branch. timer_Second is zeroed
                // for the next sub-timing.
                this.StepTO(this.highway_A_Car_A_Step_Squat_Zoom_In + 2, 0);

                main.Action_Disadbled();
                timer_Second = 0;

                player_Step = 1;
                player_SpriteName = player_SpriteName_Other_Mobile_Reclaim_Motor + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Other_Mobile_Reclaim_Motor;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                #region Camera
                // The camera X and size head for the squat zoom-out targets over
                // highway_A_Car_A_Squat_Zoom_Out_Time, which gives the framing the skipped zoom
                // would have ended on.
                main.Camera_Animation_PosX(highway_A_Car_A_Squat_Zoom_Out_Time, PSS(highway_A_Car_A_Squat_Zoom_Out_Pos_X_Target));
                main.Camera_Animation_CameraSize(highway_A_Car_A_Squat_Zoom_Out_Time, highway_A_Car_A_Squat_Zoom_Out_CameraSize);
                #endregion

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }

            else if (this.step == this.highway_A_Car_A_Step_ReclaimMotor)
            {
                // Starts pulling the motor back into the player. Its wheel effect is hidden first,
                // so no wheel trail shows while the bike shrinks and flies toward the player.
                this.StepNexT(0);

                main.Action_Disadbled();
                player_IsInputAdvance = false;
                player_Motor_Sprite_WheelEffect.alpha = 0;
                // Each curve runs from 0 to highway_A_Car_A_Time_ReclaimMotor. X and Y go from the
                // motor's current position to the player's position plus the reclaim offset, and
                // scale goes from 1 to 0. With a 1 s reclaim the motor reaches the player at scale
                // 0 after 1 s.
                player_Motor_Anim_Pos_X = AnimationCurve.Linear(0, PosX(player_Motor_Obj), highway_A_Car_A_Time_ReclaimMotor, PosX(player_Obj) + PSS(highway_A_Car_A_Mobile_Reclaim_Pos_X_Offset));
                player_Motor_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(player_Motor_Obj), highway_A_Car_A_Time_ReclaimMotor, PosY(player_Obj) + PSS(highway_A_Car_A_Mobile_Reclaim_Pos_Y_Offset));
                player_Motor_Anim_Scale = AnimationCurve.Linear(0, 1, highway_A_Car_A_Time_ReclaimMotor, 0);
                // The motor light fades from its current alpha to 0 in a quarter of the reclaim
                // time, so with 1 s the light is gone after 0.25 s while the motor is still
                // shrinking.
                player_Motor_Anim_Light_Alpha = AnimationCurve.Linear(0, player_Motor_Light_Alpha, highway_A_Car_A_Time_ReclaimMotor * 0.25f, 0);

                Player_ResidueShadow_Init();

                // The engine sound fades from its current volume to 0 over the same reclaim time,
                // so the audio ends together with the motor. The recover sound plays at once.
                sound.Fade_Activate(ref sound.isFade_Se_Motor_Engine, highway_A_Car_A_Time_ReclaimMotor, sound.volume_Se_Motor_Engine, 0, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine);
                sound.Play(sound.se_App_Recover, ref sound.volume_Se_App_Recover, sound_Se_App_Recover_Volume);
            }

            else if (this.step == this.highway_A_Car_A_Step_ReclaimMotor + 1)
            {
                // The step after the reclaim starts goes to Input_Advance.
                this.Input_Advance();
            }

            else if (this.step == this.highway_A_Car_A_Step_TurnAround)//360旋转等待
            {
                // Pushes timer to the end of the wait before the 360-degree turn.
                timer = highway_A_Car_A_Time_WaitTo_TurnAround;
            }

            else if (this.step == this.highway_A_Car_A_Step_JumpToVan)
            {
                // Jumping to the van uses the on-foot jump-prepare sprites, not the motor ones,
                // because the player is standing on car A by now.
                this.StepNexT(0);

                main.Action_Disadbled();
                player_IsInputAdvance = false;
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_A_Van
            else if ((this.step == this.highway_A_Van_Step_Landing) || (this.step == this.highway_A_Van_Step_Landing + 1) || (this.step == this.highway_A_Van_Step_Jump))
            {
                // Van landing, the step after it and the van jump step all defer to Input_Advance
                // here.
                this.Input_Advance();
            }

            else if ((this.step == this.highway_A_Van_Step_Jump) || (this.step == this.highway_A_Van_Step_Jump + 1))
            {
                this.StepTO(this.highway_A_Van_Step_JumpToCarB, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_A_Car_B
            else if (this.step == this.highway_A_Car_B_Step_Landing)
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_A_Car_B_Step_Jump)
            {
                // Car B's jump goes straight to JumpToTruck with the on-foot jump-prepare frames,
                // again keeping the current player_Sprite_Step.
                this.StepTO(this.highway_A_Car_B_Step_JumpToTruck, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_A_Truck
            else if (this.step == this.highway_A_Truck_Step_Landing)
            {
                // The truck landing uses the player's general landing time, not a truck-specific
                // constant.
                timer = player_Time_Landing;
            }


            else if (this.step == this.highway_A_Truck_Step_ZoomIn)
            {
                timer = highway_A_Truck_Time_WaitTo_ZoomIn;
            }

            else if (this.step == this.highway_A_Truck_Step_Enemy_Standby)//玩家跑到敌人位置
            {
                // Ends the enemy standby by jumping to the run-at-enemy step and starting the
                // battle run animation from frame 1.
                this.StepTO(this.highway_A_Truck_Step_Player_Run_Enemy, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Battle_Run;

                #region player
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                player_Sprite_Timer = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // These two lines put the player in front and leave the enemy's depth unchanged.
                // With an enemy depth of 50, the player becomes 60 and the enemy is set back to 60
                // - 10 = 50.
                player_Sprite.depth = truck_Enemy_Sprite.depth + 10;

                // The run curve goes from the player's current X to the PSS-scaled target over
                // highway_A_Truck_Time_Player_Run_Enemy. The start and target are also kept in
                // player_Pos_X_Standard and player_Pos_X_Target.
                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_X_Target = PSS(highway_A_Truck_Player_Run_Player_Pos_X_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, highway_A_Truck_Time_Player_Run_Enemy, player_Pos_X_Target);
                #endregion

                #region 效果
                {
                    // The player's X and Y are added to the truck's and the truck body's, so the
                    // jump effect appears at the player's combined position and not at the
                    // player's own value alone.
                    float pos_X = PosX(player_Obj) + PosX(truck_Obj) + PosX(truck_Obj_Body);
                    float pos_Y = PosY(player_Obj) + PosY(truck_Obj) + PosY(truck_Obj_Body);
                    main.Effect_Activate(main.effect_Number_Jump, main.effect_State_Jump, pos_X, pos_Y);
                }
                #endregion

                #region enemy
                SpriteRefresh(ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, 2);
                truck_Enemy_Sprite.depth = player_Sprite.depth - 10;
                #endregion

                #region Camera
                // The camera X target adds the truck, the truck body, the player's run target and
                // bg_SyncPlayer_Pos_X_Offset, so the camera finishes over the spot where the run
                // ends.
                main.Camera_Animation_PosX(highway_A_Truck_Time_Player_Run_Enemy, PosX(truck_Obj) + PosX(truck_Obj_Body) + PSS(highway_A_Truck_Player_Run_Player_Pos_X_Target) + bg_SyncPlayer_Pos_X_Offset);
                #endregion

                #region Player_ResidueShadow_Init
                Player_ResidueShadow_Init();
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);

                // Running on the truck turns on the iron footstep loop with the battle-run
                // interval and its A/B run volumes.
                Sound_Foot_Step_Activate(ref sound_Foot_Step_Iron_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_Iron_A_Volume_Run, sound_Se_Foot_Step_Iron_B_Volume_Run);
                #endregion

                #region 画面闪烁
                // Starts main's normal screen flash as the run begins. Unlike the bus branches,
                // this one does not check main.action_Step first.
                main.Action_Activate(0, main.action_Time_Flash_Normal);
                #endregion
            }


            else if (this.step == this.highway_A_Truck_Step_Player_Attack_Enemy_1)//玩家攻击敌人A
            {
                // The four attack steps play Punch B, Punch A, Punch B and then Punch E. Each step
                // moves on and restarts its set at player_Step 1 and frame 1. The first three also
                // zero timer_Second.
                this.StepNexT(0);

                timer_Second = 0;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Add_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Player_Attack_Enemy_2)//玩家攻击敌人B
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Add_Punch_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Player_Attack_Enemy_3)//玩家攻击敌人C
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Add_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Player_Attack_Enemy_4)//玩家攻击敌人F并跳跃
            {
                // The fourth attack leaves timer_Second as it is and only switches to the Punch E
                // set. Its comment marks the punch that also jumps.
                this.StepNexT(0);


                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_E + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Thunder)
            {
                // Pushes timer to the end of the wait before the thunder.
                timer = highway_A_Truck_Time_WaitTo_Thunder;
            }

            else if (this.step == this.highway_A_Truck_Step_Thunder + 3)
            {
                // Three steps after the thunder step, the touch ends the wait before the enemy
                // runs.
                timer = highway_A_Truck_Time_WaitTo_Enemy_Run;
            }

            else if ((this.step == this.highway_A_Truck_Step_Enemy_Attack_A) || (this.step == this.highway_A_Truck_Step_Enemy_Attack_A + 1) || (this.step == this.highway_A_Truck_Step_Enemy_Attack_A + 2)
            || (this.step == this.highway_A_Truck_Step_Enemy_Attack_B) || (this.step == this.highway_A_Truck_Step_Enemy_Attack_B + 1) || (this.step == this.highway_A_Truck_Step_Enemy_Attack_B + 2)
            || (this.step == this.highway_A_Truck_Step_Enemy_Attack_C)
            || (this.step == this.highway_A_Truck_Step_Passive_Player_Attack_1))
            {
                // A touch at any point of enemy attacks A, B or C, or at the first passive attack,
                // jumps to the step after passive attack 1. The player answers with Punch B at
                // once.
                this.StepTO(this.highway_A_Truck_Step_Passive_Player_Attack_1 + 1, 0);

                #region player
                timer_Second = 0;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Add_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                // Here the player sits only 1 depth above the enemy, not the 10 used at the start
                // of the run.
                player_Sprite.depth = truck_Enemy_Sprite.depth + 1;
                #endregion

                #region enemy
                // The enemy is snapped to the end of its run, because the skipped steps would have
                // moved it there.
                PosSetX(truck_Enemy_Obj, PSS(highway_A_Truck_Enemy_Run_Target));
                #endregion
            }

            else if (this.step == this.highway_A_Truck_Step_Passive_Player_Attack_2)//玩家攻击敌人H
            {
                // Passive attacks 2, 3 and 4 repeat the active pattern: Punch A, then Punch B,
                // then Punch E without a timer_Second reset, each starting at player_Step 1.
                this.StepNexT(0);

                timer_Second = 0;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Add_Punch_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Passive_Player_Attack_3)//玩家攻击敌人R
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Add_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Passive_Player_Attack_4)//玩家攻击敌人F并跳跃
            {
                this.StepNexT(0);

                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_E + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            else if (this.step == this.highway_A_Truck_Step_Enemy_Slip + 1)//玩家抓住敌人A
            {
                // The touch in the step after the enemy slips sets Gp.secret_Key_1 to 1 before
                // jumping to the catch step. A touch taken only at this step sets the flag.
                Gp.secret_Key_1 = 1;

                this.StepTO(this.highway_A_Truck_Step_Catch_Enemy, 0);

                main.Action_Disadbled();
                player_IsInputAdvance = false;

                // The player moves one PSS unit left for the catch pose. The throw branch moves it
                // one unit right again, so the two together leave X unchanged.
                PosAddX(player_Obj, -PSS(1));

                #region player
                player_SpriteName = player_SpriteName_Battle_Catch_A;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Catch_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                // The enemy is held on frame 4 of its slip set for as long as the catch lasts.
                truck_Enemy_Sprite_Step = 4;
                SpriteRefresh(ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Slip, truck_Enemy_Sprite_Step);

                #region effect_Truck_Catch
                {
                    // The catch effect is placed at the player's combined position on the truck
                    // plus main's catch-effect offsets, all scaled with PSS.
                    float x = PosX(player_Obj) + PosX(truck_Obj) + PosX(truck_Obj_Body);
                    float y = PosY(player_Obj) + PosY(truck_Obj) + PosY(truck_Obj_Body);
                    main.Effect_Activate(main.effect_Number_Truck_Catch, main.effect_State_Truck_Catch, x + PSS(main.effect_Truck_Catch_Pos_X_Offset), y + PSS(main.effect_Truck_Catch_Pos_Y_Offset));
                }
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
                #endregion
            }

            else if (this.step == this.highway_A_Truck_Step_Catch_Enemy)//玩家抓取敌人A动画等待
            {
                // While the catch animation plays, a touch goes to Input_Advance.
                this.Input_Advance();
            }

            else if (this.step == this.highway_A_Truck_Step_Throw_Enemy)//玩家抛出敌人A
            {
                this.StepNexT(0);
                main.Action_Disadbled();

                // Undoes the catch's one-unit shift to the left before the throw frames start.
                PosAddX(player_Obj, PSS(1));

                #region player
                player_Step = 1;
                // The set suffix is written as "1_" directly. player_Step was set to 1 just
                // before, so this equals the player_Step-built names used elsewhere.
                player_SpriteName = player_SpriteName_Battle_Throw_A + "1_";
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Throw_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                // The enemy moves to frame 1 of the knocked-down set, and its X is animated from
                // where it is to the PSS-scaled down target over highway_A_Truck_Time_Enemy_Down.
                truck_Enemy_Sprite_Step = 1;
                SpriteRefresh(ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Down, truck_Enemy_Sprite_Step);

                highway_A_Truck_Anim_Enemy_Down_Pos_X = AnimationCurve.Linear(0, PosX(truck_Enemy_Obj), highway_A_Truck_Time_Enemy_Down, PSS(highway_A_Truck_Enemy_Down_Pos_X_Target));

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }

            else if ((this.step == this.highway_A_Truck_Step_Throw_Enemy + 3) || (this.step == this.highway_A_Truck_Step_Throw_Enemy + 4))
            {
                // Touches three or four steps after the throw both push timer to the end of the
                // enemy's disheartened pose.
                timer = highway_A_Truck_Time_Enemy_Disheart;
            }
            #endregion

            #region Highway_A_Truck_Leave
            else if (this.step == this.highway_A_Truck_Step_Leave)
            {
                // Leaving the truck starts the walk set at frame 1 with its own frame time, which
                // the battle branches never change.
                this.StepNexT(0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Walk;

                #region player
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Movement_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                // The enemy is placed 10 below the player's depth so the walking player passes in
                // front of it.
                truck_Enemy_Sprite.depth = player_Sprite.depth - 10;

                #region 场景水平同步
                // The background now follows the player inside the truck. truck_Obj becomes the
                // sync parent and the truck body's Y becomes the vertical offset, with both axes
                // synced.
                bg_SyncPlayer_Obj_Parent = truck_Obj;
                bg_SyncPlayer_Pos_Y_Offset = PosY(truck_Obj_Body);
                bg_Is_Pos_X_SyncPlayer = true;
                bg_Is_Pos_Y_SyncPlayer = true;
                #endregion

                #region 音效
                Sound_Foot_Step_Activate(ref sound_Foot_Step_Iron_Is_Active, sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Iron_A_Volume_Walk, sound_Se_Foot_Step_Iron_A_Volume_Walk);
                #endregion
            }

            else if (this.step == this.highway_A_Truck_Step_Leave + 2)
            {
                // Two steps after leaving, the touch ends the wait before the zoom-out.
                timer = highway_A_Truck_Time_WaitTo_ZoomOut;
            }
            #endregion

            #region Highway_A_JumpCar2
            else if (this.step == this.highway_A_Truck_Step_Jump)
            {
                // The truck's jump step goes into the second jump-car section, aimed at the jeep.
                this.StepTO(this.highway_A_JumpCar2_Step_JumpToJeep, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_A_Jeep
            else if (this.step == this.highway_A_Jeep_Step_Landing)
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_A_Jeep_Step_Jump)
            {
                // From the jeep the jump targets the long car. The long car's jump + 1 then
                // targets the bus, each with the on-foot jump-prepare frames.
                this.StepTO(this.highway_A_JumpCar2_Step_JumpToCarLong, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_A_Car_Long
            else if ((this.step == this.highway_A_Car_Long_Step_Landing + 1) || (this.step == this.highway_A_Car_Long_Step_Jump))
            {
                // The step after the long-car landing and its jump step both go to Input_Advance.
                this.Input_Advance();
            }

            else if (this.step == this.highway_A_Car_Long_Step_Jump + 1)
            {
                this.StepTO(this.highway_A_JumpCar2_Step_JumpToBus, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_B_Bus_A
            else if ((this.step == this.highway_B_Bus_Step_Enemy_A_Attack)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 1)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 2)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 3)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 4)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 5)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 6)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 7)
            || (this.step == this.highway_B_Bus_Step_Enemy_A_Attack + 8)
            || (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_1))//player_Counter_Attack
            {
                // A touch at any of the nine steps from Enemy_A_Attack to Attack + 8, or at the
                // first counter step, counts as a counter. It sets Gp.secret_Key_2 to 1 and jumps
                // to the step after Counter_Enemy_A_1.
                Gp.secret_Key_2 = 1;

                this.StepTO(this.highway_B_Bus_Step_Player_Counter_Enemy_A_1 + 1, 0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_A;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                // Enemy A is shown on frame 3 of its stand set as it takes the counter.
                SpriteRefresh(ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Stand_A, 3);

                #region 画面闪烁
                // This flash is started without checking main.action_Step, while the run branches
                // below start it only when action_Step is 0.
                main.Action_Activate(0, main.action_Time_Flash_Normal);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_1 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_1 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_1 + 3))
            {
                // In the three steps after each counter hit, touches go to Input_Advance until the
                // next hit's step arrives.
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_2)
            {
                // The second counter uses Punch B and its frame count but leaves
                // player_Sprite_Step and the sprite timer as they are, unlike the first hit.
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_B;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_2 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_2 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_2 + 3))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Counter_Enemy_A_3)
            {
                // The third counter is the kick. It takes the Max value ending in _1 and restarts
                // frame and timer, and it does not zero timer_Second.
                this.StepNexT(0);

                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Kick_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Kick_A_1;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }
            #endregion

            #region Highway_B_Bus_B
            else if (this.step == this.highway_B_Bus_Step_Enemy_B_Standby)
            {
                // Pushes timer to the end of enemy B's standby before it acts.
                timer = highway_B_Bus_Enemy_B_Standby_Time_WaitTo_Active;
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Run_Enemy_B)
            {
                // Runs the player at enemy B. Start and target are kept in the player_Pos_X
                // fields, and X is animated over highway_B_Bus_Player_Run_Enemy_B_Time.
                this.StepNexT(0);

                player_IsInputAdvance = false;
                player_SpriteName = player_SpriteName_Battle_Run;

                #region player
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                player_Sprite_Timer = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_X_Target = PSS(highway_B_Bus_Player_Run_Enemy_B_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, highway_B_Bus_Player_Run_Enemy_B_Time, player_Pos_X_Target);
                #endregion

                #region 效果
                {
                    float pos_X = PosX(player_Obj) + PosX(bus_Obj) + PosX(bus_Obj_Body);
                    float pos_Y = PosY(player_Obj) + PosY(bus_Obj) + PosY(bus_Obj_Body);
                    main.Effect_Activate(main.effect_Number_Jump, main.effect_State_Jump, pos_X, pos_Y);
                }
                #endregion

                #region Camera
                // The camera tracks the bus X plus the run target and zooms to the enemy-A run
                // size, which this branch reuses for enemy B.
                main.Camera_Animation_PosX(highway_B_Bus_Player_Run_Enemy_B_Time, PosX(bus_Obj) + PSS(highway_B_Bus_Player_Run_Enemy_B_Target));
                main.Camera_Animation_CameraSize(highway_B_Bus_Player_Run_Enemy_B_Time, highway_B_Bus_CameraSize_Player_Run_Enemy_A);
                #endregion

                #region Player_ResidueShadow_Init
                Player_ResidueShadow_Init();
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);

                Sound_Foot_Step_Activate(ref sound_Foot_Step_Normal_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_A_Volume, sound_Se_Foot_Step_B_Volume);
                #endregion

                #region 画面闪烁
                // The flash starts only when main.action_Step is 0, so a touch during a flash that
                // is still running does not start another one.
                if (main.action_Step == 0) { main.Action_Activate(0, main.action_Time_Flash_Normal); }
                #endregion
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Run_Enemy_B + 1)
            {
                this.Input_Advance();
            }
            #endregion

            #region Highway_B_Bus_C
            else if (this.step == this.highway_B_Bus_Step_ZoomIn)
            {
                timer = highway_B_Bus_Time_WaitTo_ZoomIn;
            }

            else if (this.step == this.highway_B_Bus_Step_Standby)
            {
                timer = highway_B_Bus_Time_WaitTo_Enemy_Standby;
            }

            else if (this.step == this.highway_B_Bus_Step_Standby + 2)
            {
                timer = highway_B_Bus_Time_WaitTo_Player_Standby;
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Run_Enemy_A)
            {
                // The run at enemy A builds its X curve straight from the current X to the target
                // and does not update player_Pos_X_Standard or player_Pos_X_Target.
                this.StepNexT(0);

                player_IsInputAdvance = false;
                player_SpriteName = player_SpriteName_Battle_Run;

                #region player
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                player_Sprite_Timer = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                player_Anim_Pos_X = AnimationCurve.Linear(0, PosX(player_Obj), highway_B_Bus_Time_Player_Run_Enemy_A, PSS(highway_B_Bus_Player_Run_Enemy_A_Target));
                #endregion

                #region 效果
                {
                    float pos_X = PosX(player_Obj) + PosX(bus_Obj) + PosX(bus_Obj_Body);
                    float pos_Y = PosY(player_Obj) + PosY(bus_Obj) + PosY(bus_Obj_Body);
                    main.Effect_Activate(main.effect_Number_Jump, main.effect_State_Jump, pos_X, pos_Y);
                }
                #endregion

                #region Camera
                main.Camera_Animation_PosX(highway_B_Bus_Time_Player_Run_Enemy_A, PosX(bus_Obj) + PSS(highway_B_Bus_Player_Run_Enemy_A_Target));
                main.Camera_Animation_CameraSize(highway_B_Bus_Time_Player_Run_Enemy_A, highway_B_Bus_CameraSize_Player_Run_Enemy_A);
                #endregion

                #region Player_ResidueShadow_Init
                Player_ResidueShadow_Init();
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);

                Sound_Foot_Step_Activate(ref sound_Foot_Step_Normal_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_A_Volume, sound_Se_Foot_Step_B_Volume);
                #endregion

                #region 画面闪烁
                if (main.action_Step == 0) { main.Action_Activate(0, main.action_Time_Flash_Normal); }
                #endregion
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Run_Enemy_A + 1)
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_1)
            {
                // The enemy-A combo goes Punch A, Punch B, then Kick A. Each hit starts a step and
                // clears player_IsInputAdvance, and the three steps after each hit go to
                // Input_Advance.
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_A;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_1 + 1)
             || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_1 + 2)
             || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_1 + 3))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_2)
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_B;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_2 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_2 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_2 + 3))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_3)
            {
                this.StepNexT(0);

                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Kick_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Kick_A_1;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_A_3 + 4)
            {
                // Only the fourth step after the kick goes to Input_Advance. The steps between
                // pass through the chain with no branch.
                this.Input_Advance();
            }



            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_1)
            {
                // The first enemy-B step restarts the run animation, not a punch, from frame 1
                // with timer_Second zeroed.
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;
                player_SpriteName = player_SpriteName_Battle_Run;

                #region player
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                player_Sprite_Timer = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_1 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_1 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_1 + 3))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_2)
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_D + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_D;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_2 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_2 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_2 + 3))
            {
                // In the three steps after Punch D, the first touch sets player_IsInputAdvance and
                // disables main's action. Later touches see the flag and do nothing until the
                // Punch E step clears it.
                if (!player_IsInputAdvance)
                {
                    player_IsInputAdvance = true;
                    main.Action_Disadbled();
                }
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_B_3)
            {
                // Punch E swaps the sprite set and its frame count but keeps the current frame
                // index and sprite timer.
                this.StepNexT(0);

                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_E + player_Step.ToString() + "_";

                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_E;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if (this.step == this.highway_B_Bus_Step_Enemy_C_Standby + 1)
            {
                // One step after enemy C's standby, the touch ends the wait before enemy C runs.
                timer = highway_B_Bus_Time_WaitTo_Enemy_C_Run;
            }

            else if (this.step == this.highway_B_Bus_Step_Enemy_C_Attack + 1)
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Run_Enemy_C)
            {
                // The run at enemy C only changes sprites, footsteps and the flash. No X curve or
                // camera move is set here, and the next branch puts the player at the run target.
                this.StepNexT(0);

                player_SpriteName = player_SpriteName_Battle_Run;

                #region player
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                player_Sprite_Timer = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                Sound_Foot_Step_Activate(ref sound_Foot_Step_Normal_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_A_Volume, sound_Se_Foot_Step_B_Volume);

                #region 画面闪烁
                if (main.action_Step == 0) { main.Action_Activate(0, main.action_Time_Flash_Normal); }
                #endregion
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_1)
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;
                // At the first hit on enemy C the player is snapped to the run-C target X, so the
                // punch starts from the expected spot whatever the run reached.
                PosSetX(player_Obj, PSS(highway_B_Bus_Player_Run_Enemy_C_Target));

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_A;
                player_Sprite_Timer = 0;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_1 + 1)
             || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_1 + 2))
            {
                // After the first hit on enemy C only two steps go to Input_Advance, compared with
                // three after the other hits.
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_2)
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_B + player_Step.ToString() + "_";

                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_B;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_2 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_2 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_2 + 3))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_3)
            {
                this.StepNexT(0);

                timer_Second = 0;
                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Punch_A + player_Step.ToString() + "_";

                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Punch_A;

                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_3 + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_3 + 2)
              || (this.step == this.highway_B_Bus_Step_Player_Attack_Enemy_C_3 + 3))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Catch_Enemy_C)
            {
                // The catch of enemy C starts Throw B at player_Step 1 and nudges enemy C one PSS
                // unit right so it lines up with the grab.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_IsInputAdvance = false;

                #region player
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Throw_B + player_Step.ToString() + "_";
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Throw_B;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                PosAddX(bus_Enemy_C_Obj, PSS(1));

                #region 音效
                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Player_Catch_Enemy_C + 1)
              || (this.step == this.highway_B_Bus_Step_Player_Catch_Enemy_C + 2))
            {
                this.Input_Advance();
            }

            else if (this.step == this.highway_B_Bus_Step_Player_Throw_Enemy_C)
            {
                this.StepNexT(0);

                main.Action_Disadbled();

                #region player
                // The throw goes on from the catch's set number by incrementing player_Step.
                // Starting from 1 this gives set 2.
                player_Step++;
                player_SpriteName = player_SpriteName_Battle_Throw_B + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                // Enemy C is lifted two PSS units and shown on frame 5 of the stun set as it is
                // thrown.
                PosAddY(bus_Enemy_C_Obj, PSS(2));
                SpriteRefresh(ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Stun, 5);

                #region 音效
                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
                #endregion
            }

            else if ((this.step == this.highway_B_Bus_Step_Stand))
            {
                // Pushes timer to the end of the wait before the player stands.
                timer = highway_B_Bus_Time_WaitTo_Stand;
            }

            else if ((this.step == this.highway_B_Bus_Step_Walk))
            {
                // The walk on the bus uses the normal footstep loop with its walk interval and
                // volumes, not the iron one used on the truck.
                this.StepNexT(0);

                main.Action_Disadbled();

                #region player
                player_SpriteName = player_SpriteName_Movement_Walk;

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Movement_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                Sound_Foot_Step_Activate(ref sound_Foot_Step_Normal_Is_Active, sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_A_Volume_Walk, sound_Se_Foot_Step_B_Volume_Walk);
            }
            #endregion

            #region Highway_B_Bus_D
            else if ((this.step == this.highway_B_Bus_Step_Squat))
            {
                // The squat starts the phone-use set at player_Step 1 and zeroes timer_Second,
                // while the camera zooms out over highway_B_Bus_Time_ZoomOut.
                this.StepNexT(0);

                main.Action_Disadbled();
                timer_Second = 0;

                player_Step = 1;
                player_SpriteName = player_SpriteName_Other_Squat_Mobile_Use + player_Step.ToString() + "_";
                player_Sprite_Step_Max = player_Sprite_Step_Max_Other_Squat_Mobile_Use;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                #region Camera
                main.Camera_Animation_CameraSize(highway_B_Bus_Time_ZoomOut, highway_B_Bus_CameraSize_ZoomOut);
                #endregion

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
            }


            else if (this.step == this.highway_B_Bus_Step_Mobile)
            {
                this.StepNexT(0);

                main.Action_Disadbled();

                #region player
                // player_Step is set to 6 only to build the sixth phone-use set name. It then goes
                // back to 0 for the light-ball sequence, and the sprite keeps set 6.
                player_Step = 6;
                player_SpriteName = player_SpriteName_Other_Squat_Mobile_Use + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                player_Step = 0;
                timer_Second = 0;
                #endregion

                #region 光球
                // The light ball starts at the player's combined position on the bus plus its own
                // PSS-scaled offsets.
                float pos_X = PosX(bus_Obj) + PosX(bus_Obj_Body) + PosX(player_Obj) + PSS(highway_B_Bus_Mobile_LightBall_Pos_X_Offset);
                float pos_Y = PosY(bus_Obj) + PosY(bus_Obj_Body) + PosY(player_Obj) + PSS(highway_B_Bus_Mobile_LightBall_Pos_Y_Offset);

                // The target X is the bus X plus the motor's PSS offset from the bus. The target Y
                // is the motor's target Y plus the ball's offset above the motor, so the ball ends
                // where the motor will appear.
                highway_B_Bus_Motor_Target_Pos_X = PosX(bus_Obj) + PSS(highway_B_Bus_Motor_Pos_X_BaseOn_Bus);
                highway_B_Bus_Mobile_Light_Ball_Target_Pos_Y = PSS(highway_B_Bus_Motor_Target_Pos_Y) + PSS(highway_B_Bus_Mobile_Light_Ball_Pos_Y_BaseOn_Motor);

                // The X, Y and scale curves share highway_B_Bus_Time_Mobile_Light_Ball_Shoot, so
                // the ball reaches the target and its end scale at the same moment.
                mobile_LightBall_Anim_Pos_X = AnimationCurve.Linear(0, pos_X, highway_B_Bus_Time_Mobile_Light_Ball_Shoot, highway_B_Bus_Motor_Target_Pos_X);
                mobile_LightBall_Anim_Pos_Y = AnimationCurve.Linear(0, pos_Y, highway_B_Bus_Time_Mobile_Light_Ball_Shoot, highway_B_Bus_Mobile_Light_Ball_Target_Pos_Y);
                mobile_LightBall_Anim_Scale = AnimationCurve.Linear(0, mobile_LightBall_Shoot_Scale_Start, highway_B_Bus_Time_Mobile_Light_Ball_Shoot, mobile_LightBall_Shoot_Scale_End);
                #endregion

                // Mobile_LightBall_Shoot is called only after the three curves are built, so it
                // starts with this shot's path.
                Mobile_LightBall_Shoot();

                sound.Play(sound.se_App_Open, ref sound.volume_Se_App_Open, sound_Se_App_Open_Volume);
            }
            #endregion

            #region Highway_B_Bus_E
            else if (this.step == this.highway_B_Bus_Step_Jump)
            {
                // Jumping to the motor uses the face jump-prepare set and goes straight to
                // JumpToMotor.
                this.StepTO(this.highway_B_Bus_Step_JumpToMotor, 0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare_Face;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare_Face;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway_B_Motor_LeaveBus
            else if (this.step == this.highway_B_Motor_Step_Leave_Bus)
            {
                this.StepNexT(0);

                main.Action_Disadbled();

                // The motor body switches to the full-up sprite and its Y is animated from the
                // current value to the PSS-scaled leave-bus target.
                player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Up;
                SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                player_Motor_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(player_Motor_Obj), highway_B_Leave_Bus_Time_Motor_Up, PSS(highway_B_Leave_Bus_Motor_Target_Pos_Y));

                #region Camera
                main.Camera_Animation_PosY(highway_B_Leave_Bus_Time_Motor_Up, PSS(highway_B_Leave_Bus_Camera_Target_Pos_Y));
                main.Camera_Animation_CameraSize(highway_B_Leave_Bus_Time_Motor_Up, highway_B_Leave_Bus_CameraSize_ZoomIn);
                #endregion

                sound.Play(sound.se_Motor_Appear, ref sound.volume_Se_Motor_Appear, sound_Se_Motor_Appear_Volume_B);
                // The car-running sound fades to 0 over the same motor-up time, while the
                // motor-appear sound plays at volume B.
                sound.Fade_Activate(ref sound.isFade_Se_Car_Running, highway_B_Leave_Bus_Time_Motor_Up, sound.volume_Se_Car_Running, 0, ref sound.timer_Se_Car_Running, ref sound.time_Se_Car_Running, ref sound.anim_Se_Car_Running);
            }
            #endregion

            #region Highway_C
            else if (this.step == this.highway_C_Step_Tunnel_In)
            {
                // Entering the tunnel only moves the step on and disables main's action.
                this.StepNexT(0);
                main.Action_Disadbled();
            }
            #endregion

            #region Highway_D
            else if (this.step == this.highway_D_Motor_Step_PlayerStandUp)//玩家从起床等待进度抬头
            {
                // The highway D stand-up repeats the A stand-up setup, including A's local
                // position and sprite size, so both scenes start the rider in the same pose.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_IsInputAdvance = false;

                #region player
                player_Obj.SetActive(true);

                player_Obj.transform.parent = player_Motor_Obj_Body.transform;
                player_Obj.transform.localPosition = highway_A_Motor_Vector3_PlayerStandUp;

                player_Step = 1;
                player_SpriteName = player_SpriteName_Movement_StandUp_Motor_A + player_Step.ToString() + "_";

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_StandUp_Motor_A;
                player_Sprite.width = SSS(highway_A_Motor_Sprite_Width_PlayerStandUp);
                player_Sprite.height = SSS(highway_A_Motor_Sprite_Height_PlayerStandUp);
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Standard;
                player_Sprite_IsActive = true;
                #endregion

                player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body;
                SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                SpriteRefresh(ref player_Motor_Sprite_Wheel, player_Motor_SpriteName_Wheel, vehicle_Sprite_Step);

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume);
            }

            else if ((this.step == this.highway_D_Motor_Step_PlayerStandUp + 1) || (this.step == this.highway_D_Motor_Step_PlayerStandUp + 2) || (this.step == this.highway_D_Motor_Step_PlayerStandUp + 3))//玩家从起床等待进度抬头结束到高速公路动画
            {
                // All three steps after the D stand-up go to Input_Advance.
                this.Input_Advance();
            }


            else if (this.step == this.highway_D_Motor_Step_JumpToContainer)
            {
                this.StepNexT(0);

                main.Action_Disadbled();
                player_SpriteName = player_SpriteName_Movement_Jump_Prepare_Motor;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Jump_Prepare_Motor;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
            #endregion

            #region Highway.Container_Climb
            else if (this.step == this.highway_D_Container_Climb_Step_ReclaimMotor)
            {
                // Reclaiming the motor on the container also sets player_Step to 0 and uses the
                // container's reclaim offsets and time for the shrinking flight toward the player.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_Step = 0;
                player_Motor_Sprite_WheelEffect.alpha = 0;
                player_Motor_Anim_Pos_X = AnimationCurve.Linear(0, PosX(player_Motor_Obj), highway_D_Container_Climb_Time_ReclaimMotor, PosX(player_Obj) + PSS(highway_D_Container_Climb_Reclaim_Pos_X_Offset));
                player_Motor_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(player_Motor_Obj), highway_D_Container_Climb_Time_ReclaimMotor, PosY(player_Obj) + PSS(highway_D_Container_Climb_Reclaim_Pos_Y_Offset));
                player_Motor_Anim_Scale = AnimationCurve.Linear(0, 1, highway_D_Container_Climb_Time_ReclaimMotor, 0);
                player_Motor_Anim_Light_Alpha = AnimationCurve.Linear(0, player_Motor_Light_Alpha, highway_D_Container_Climb_Time_ReclaimMotor * 0.25f, 0);

                Player_ResidueShadow_Init();

                #region Camera
                // The camera centres on the player's X and zooms in over the reclaim time.
                main.Camera_Animation_PosX(highway_D_Container_Climb_Time_ReclaimMotor, PosX(player_Obj));
                main.Camera_Animation_CameraSize(highway_D_Container_Climb_Time_ReclaimMotor, highway_D_Container_Climb_CameraSize_ZoomIn);
                #endregion

                #region 雨滴
                // The raindrop margin scales with the camera's orthographic size at the moment of
                // the touch, rounded to an int. A margin of 0.5 and a size of 6 give 3. The zoom
                // animation has only just started, so the size used is the one before the zoom.
                main.raindrop_Pos_X_Margin = Mathf.RoundToInt(raindrop_Pos_X_Margin * main.camera_Object.orthographicSize);
                #endregion

                // The engine fades to 0 while the container-running sound fades up to its standard
                // volume over the same time, so one sound takes over from the other.
                sound.Fade_Activate(ref sound.isFade_Se_Motor_Engine, highway_D_Container_Climb_Time_ReclaimMotor, sound.volume_Se_Motor_Engine, 0, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine);
                sound.Fade_Activate(ref sound.isFade_Se_Container_Running, highway_D_Container_Climb_Time_ReclaimMotor, sound.volume_Se_Container_Running, sound_Se_Container_Running_Volume_Standard, ref sound.timer_Se_Container_Running, ref sound.time_Se_Container_Running, ref sound.anim_Se_Container_Running);
                sound.Play(sound.se_App_Recover, ref sound.volume_Se_App_Recover, sound_Se_App_Recover_Volume);
            }

            else if (this.step == this.highway_D_Container_Climb_Step_ClimbUp_Climb)
            {
                // The climb-up pose turns off player_Climb_IsActive, starts climb set 1 at its own
                // size, and lifts the player by the PSS-scaled offset.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_Climb_IsActive = false;
                player_Step = 1;

                player_SpriteName = player_SpriteName_Other_Container_ClimbUp_Climb + player_Step.ToString() + "_";
                player_Sprite_Step_Max = player_Sprite_Step_Max_Other_Container_ClimbUp_Climb;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite.width = SSS(highway_D_Container_Climb_Sprite_Width_ClimbUp);
                player_Sprite.height = SSS(highway_D_Container_Climb_Sprite_Height_ClimbUp);
                PosAddY(player_Obj, PSS(highway_D_Container_Climb_ClimbUp_Player_Pos_Y_Offset));

                #region Camera
                timer_Second = 0;
                // The camera's rise lasts the sprite interval times the number of climb frames.
                // For example, 0.1 s times 4 frames gives 0.4 s, so the camera finishes with the
                // last frame.
                main.Camera_Animation_PosY(Gp.time_Sprite_Action_Interval * highway_D_Container_Climb_ClimbUp_Sprite_Step_Number, PosY(main.camera_Obj_Object_pivot) + PSS(highway_D_Container_Climb_ClimbUp_Camera_Pos_Y_Distance));
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
                #endregion
            }

            else if (this.step == this.highway_D_Container_Climb_Step_ClimbUp_Climb + 2)
            {
                // Two steps after the climb, the touch ends the wait before the tumble.
                timer = highway_D_Container_Climb_Time_WaitTo_Tumble;
            }
            #endregion

            #region Highway.Container_Dodge
            else if (this.step == this.highway_D_Container_Dodge_Step_StandUp)
            {
                timer = highway_D_Container_Dodge_Time_WaitTo_StandUp;
            }

            else if (this.step == this.highway_D_Container_Dodge_Step_Dodge_A)
            {
                timer = highway_D_Container_Dodge_Time_WaitTo_Dodge_A;
            }
            #endregion

            #region Highway.Container_Backflip
            else if (this.step == this.highway_D_Container_Backflip_Step_ZoomOut)
            {
                timer = highway_D_Container_Backflip_Time_WaitTo_ZoomOut;
            }

            else if ((this.step == this.highway_D_Container_Backflip_Step_Standby)
            || (this.step == this.highway_D_Container_Backflip_Step_Standby + 1)
            || (this.step == this.highway_D_Container_Backflip_Step_Standby + 2)
            || (this.step == this.highway_D_Container_Backflip_Step_ZoomIn))
            {
                // A touch during standby, its next two steps or the zoom-in sets Gp.secret_Key_3
                // to 1 and sends the player running along the container at once.
                Gp.secret_Key_3 = 1;

                main.Action_Disadbled();

                #region 1
                // On the first standby step, enemies A and E move one PSS unit left and all six
                // get their standby frame. On the next step only A, C and E are refreshed, and the
                // later two steps skip this sprite work.
                if (this.step == this.highway_D_Container_Backflip_Step_Standby)
                {
                    PosAddX(container_Enemy_A_Obj, -PSS(1));

                    SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 1);
                    SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Standby + "2_", 2);
                    SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 2);
                    SpriteRefresh(ref container_Enemy_D_Sprite, container_Enemy_SpriteName_Standby + "4_", 2);

                    PosAddX(container_Enemy_E_Obj, -PSS(1));

                    SpriteRefresh(ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Standby + "5_", 1);
                    SpriteRefresh(ref container_Enemy_F_Sprite, container_Enemy_SpriteName_Standby + "6_", 2);

                    #region 音效
                    sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
                    #endregion
                }

                else if (this.step == this.highway_D_Container_Backflip_Step_Standby + 1)
                {
                    SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 1);
                    SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 2);
                    SpriteRefresh(ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Standby + "5_", 1);

                    #region 音效
                    sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
                    #endregion
                }
                #endregion

                // StepTO must come after the sprite checks above, because they read this.step and
                // would stop matching once the step has changed.
                this.StepTO(this.highway_D_Container_Active_Step_Run, 0);

                #region player
                player_SpriteName = player_SpriteName_Battle_Run;

                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                player_Sprite_Timer = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                player_Pos_X_Standard = PosX(player_Obj);
                // The run target is relative, the current X plus the PSS-scaled run distance. The
                // camera's X target uses the same value.
                player_Pos_X_Target = player_Pos_X_Standard + PSS(highway_D_Container_Active_Run_Player_Pos_X_Distance);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, highway_D_Container_Active_Run_Time, player_Pos_X_Target);
                #endregion

                #region 效果
                // This jump effect uses the player's own X and Y directly, without adding any
                // parent object's position.
                main.Effect_Activate(main.effect_Number_Jump, main.effect_State_Jump, PosX(player_Obj), PosY(player_Obj));
                #endregion

                #region Camera
                main.Camera_Animation_PosX(highway_D_Container_Active_Run_Time, player_Pos_X_Target);
                main.Camera_Animation_PosY(highway_D_Container_Active_Run_Time, PSS(highway_D_Container_Active_Run_Camera_Pos_Y_Target));
                main.Camera_Animation_CameraSize(highway_D_Container_Active_Run_Time, highway_D_Container_Active_Run_Camera_CameraSize_Target);
                #endregion

                #region Player_ResidueShadow_Init
                Player_ResidueShadow_Init();
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Small, ref sound.volume_Se_Action_Small, sound_Se_Action_Small_Volume);
                Sound_Foot_Step_Activate(ref sound_Foot_Step_Iron_Is_Active, sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_Iron_A_Volume_Run, sound_Se_Foot_Step_Iron_B_Volume_Run);
                #endregion
            }

            else if ((this.step == this.highway_D_Container_Active_Step_Backflip + 3))
            {
                // Three steps after the backflip, the touch ends the wait before the zoom.
                timer = highway_D_Container_Active_Backflip_Time_WaitTo_Zoom;
            }

            else if ((this.step == this.highway_D_Container_Backflip_Step_Backflip))
            {
                this.StepNexT(0);

                main.Action_Disadbled();

                #region player
                player_SpriteName = player_SpriteName_Battle_Jump_Prepare;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Jump_Prepare;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                #endregion

                #region 背景人
                // Every container enemy's active flag is cleared and gunfire is stopped, so the
                // background enemies stop acting while they are reset to their standby frames.
                for (int k = 0; k < container_Enemy_IsActive.Length; k++) { container_Enemy_IsActive[k] = false; }
                container_Enemy_Is_Gun_Shoot = false;

                SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 1);
                SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Standby + "2_", 2);
                SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 2);
                SpriteRefresh(ref container_Enemy_D_Sprite, container_Enemy_SpriteName_Standby + "4_", 2);
                SpriteRefresh(ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Standby + "5_", 1);
                SpriteRefresh(ref container_Enemy_F_Sprite, container_Enemy_SpriteName_Standby + "6_", 2);
                #endregion

                #region 音效
                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
                #endregion
            }
            #endregion

            #region Highway.Container_CarDoor
            else if (this.step == this.highway_D_CarDoor_Step_MotorToCarHead)
            {
                // The motor drives to the truck head. Its body becomes the full-down sprite at the
                // front depth, with the wheel 10 below and the wheel effect 10 above. A front
                // depth of 100 gives 90 and 110.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_Step = 0;

                player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Down;
                SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Front;


                #region player
                player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10;
                player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10;
                #endregion


                #region 场景水平同步
                // The background now follows the motor under object_Obj. The X offset is
                // Gp.pixelStretchScale, the Y offset PSS(7.5f) is stored, and Y syncing is turned
                // off.
                bg_SyncPlayer_Obj_Player = player_Motor_Obj;
                bg_SyncPlayer_Obj_Parent = object_Obj;
                bg_SyncPlayer_Pos_X_Offset = Gp.pixelStretchScale;
                bg_SyncPlayer_Pos_Y_Offset = PSS(7.5f);
                bg_Is_Pos_X_SyncPlayer = true;
                bg_Is_Pos_Y_SyncPlayer = false;
                #endregion

                // Start and target are stored for both X and Y, but only the X curve is built
                // here. The X target is the container's X plus the car-head offset.
                player_Pos_X_Standard = PosX(player_Motor_Obj);
                player_Pos_Y_Standard = PosY(player_Motor_Obj);
                player_Pos_X_Target = PosX(container_Obj) + PSS(highway_D_CarDoor_MotorToCarHead_Pos_X_Target_BaseOn_Container);
                player_Pos_Y_Target = PSS(highway_D_CarDoor_MotorToCarHead_Pos_Y_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, highway_D_CarDoor_Time_MotorToCarHead, player_Pos_X_Target);

                Player_Motor_Light_Activate();
                // The light curve starts at a quarter and ends at half of the move time. With 2 s
                // it holds until 0.5 s and reaches the standard alpha at 1 s, and a Linear curve
                // keeps its end values outside that span.
                player_Motor_Anim_Light_Alpha = AnimationCurve.Linear(highway_D_CarDoor_Time_MotorToCarHead * 1 / 4, player_Motor_Light_Alpha, highway_D_CarDoor_Time_MotorToCarHead * 2 / 4, player_Motor_Light_Alpha_Standard);

                #region Camera
                // The camera zoom takes only the first quarter of the move time, so it is finished
                // before the light fade begins.
                main.Camera_Animation_CameraSize(highway_D_CarDoor_Time_MotorToCarHead * 1 / 4, highway_D_CarDoor_MotorToCarHead_CameraSize_ZoomIn);
                #endregion

                sound.Play(sound.se_Motor_Appear, ref sound.volume_Se_Motor_Appear, sound_Se_Motor_Appear_Volume_B);
            }

            else if ((this.step == this.highway_D_CarDoor_Step_JumpToCarDoor + 1))
            {
                // One step after the car-door jump, the touch ends the wait before the jump
                // itself.
                timer = highway_D_CarDoor_JumpToCarDoor_Time_WaitTo_Jump;
            }

            else if ((this.step == this.highway_D_CarDoor_Step_JumpToCarDoor))
            {
                // The player comes back above the motor at the PSS-scaled height, with the
                // standard sprite size restored after the smaller riding size.
                this.StepNexT(0);

                main.Action_Disadbled();

                #region player
                player_Obj.SetActive(true);
                PosSet(player_Obj, PosX(player_Motor_Obj), PosY(player_Motor_Obj) + PSS(highway_D_CarDoor_JumpToCarDoor_Player_Pos_Y_BaseOn_Motor));
                player_SpriteName = player_SpriteName_Other_Container_CarDoor_Jump_Ready;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Other_Container_CarDoor_Jump_Ready;
                player_Sprite.width = SSS(player_Sprite_Width_Standard);
                player_Sprite.height = SSS(player_Sprite_Height_Standard);
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                // The player is drawn 20 above the motor body, which also puts it above the wheel
                // effect at body + 10.
                player_Sprite.depth = player_Motor_Sprite_Body.depth + 20;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Standard;
                player_Sprite_IsActive = true;
                #endregion

                player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Body;
                SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume);
            }

            else if ((this.step == this.highway_D_CarDoor_Step_TakeMobile))
            {
                // Pushes timer to the end of the wait before the phone is taken out.
                timer = highway_D_CarDoor_TakeMobile_Time_WaitTo_TakeMobile;
            }

            else if ((this.step == this.highway_D_CarDoor_Step_ReclaimMotor))
            {
                // The motor is reclaimed toward the phone's flash-light offset from the player
                // instead of the general reclaim offset.
                this.StepNexT(0);

                main.Action_Disadbled();

                player_Step = 0;
                player_Motor_Sprite_WheelEffect.alpha = 0;
                player_Motor_Anim_Pos_X = AnimationCurve.Linear(0, PosX(player_Motor_Obj), highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor, PosX(player_Obj) + PSS(highway_D_CarDoor_TakeMobile_FlashLight_Pos_X_Offset));
                player_Motor_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(player_Motor_Obj), highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor, PosY(player_Obj) + PSS(highway_D_CarDoor_TakeMobile_FlashLight_Pos_Y_Offset));
                player_Motor_Anim_Scale = AnimationCurve.Linear(0, 1, highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor, 0);
                player_Motor_Anim_Light_Alpha = AnimationCurve.Linear(0, player_Motor_Light_Alpha, highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor * 0.25f, 0);

                Player_ResidueShadow_Init();

                sound.Fade_Activate(ref sound.isFade_Se_Motor_Engine, highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor, sound.volume_Se_Motor_Engine, 0, ref sound.timer_Se_Motor_Engine, ref sound.time_Se_Motor_Engine, ref sound.anim_Se_Motor_Engine);
                sound.Play(sound.se_App_Recover, ref sound.volume_Se_App_Recover, sound_Se_App_Recover_Volume);
            }

            else if ((this.step == this.highway_D_CarDoor_Step_OpenDoor))
            {
                this.StepNexT(0);

                main.Action_Disadbled();

                // Opening the door moves step_Third and player_Step on by one, so the next
                // car-door set is taken from the player's current sequence.
                step_Third++;

                player_Step++;
                player_SpriteName = player_SpriteName_Other_Container_CarDoor_A + player_Step.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                sound.Play(sound.se_Container_Door_Open, ref sound.volume_Se_Container_Door_Open, sound_Se_Container_Door_Open_Volume);
            }

            else if ((this.step == this.highway_D_CarDoor_Step_BeatDriver))
            {
                // Each touch during the driver beating is one hit. timer_Second is zeroed, and a
                // hit effect appears at a random point inside a square of half-width PSS(offset)
                // around the car-head hit position.
                timer_Second = 0;

                float pos_X = PosX(container_Obj) + PSS(highway_D_CarDoor_BeatDriver_Hit_Pos_X_BaseOn_Container);
                float pos_Y = PosY(container_Obj) + PSS(highway_D_CarDoor_BeatDriver_Hit_Pos_Y_BaseOn_Container);

                float x = UnityEngine.Random.Range(pos_X - PSS(highway_D_CarDoor_BeatDriver_Hit_Pos_Offset), pos_X + PSS(highway_D_CarDoor_BeatDriver_Hit_Pos_Offset));
                float y = UnityEngine.Random.Range(pos_Y - PSS(highway_D_CarDoor_BeatDriver_Hit_Pos_Offset), pos_Y + PSS(highway_D_CarDoor_BeatDriver_Hit_Pos_Offset));

                #region effect
                main.Effect_Activate(main.effect_Number_Hit_CarHead, main.effect_State_Hit_CarHead, x, y);
                #endregion

                #region Camera_Shake
                // Each hit also shakes the camera with main's second distance and count and its
                // first angle.
                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_1);
                #endregion

                // player_Step counts the hits. With a hit number of 5 and player_Step at 3, the
                // next touch makes 4 and tilts the camera at random. The touch after that makes 5,
                // moves the step on, disables main's action and levels the camera.
                player_Step++;
                if (player_Step >= highway_D_CarDoor_BeatDriver_Hit_Number)//结束拍打
                {
                    this.StepNexT(0);

                    main.Action_Disadbled();

                    AngleSet(main.camera_Obj_Object_pivot, 0);
                }
                else
                {
                    AngleSet(main.camera_Obj_Object_pivot, UnityEngine.Random.Range(highway_D_CarDoor_BeatDriver_Angle_Offset * -1, highway_D_CarDoor_BeatDriver_Angle_Offset));
                }

                // The big hit sound plays on every hit, including the last one.
                sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume);
            }
            #endregion

            #region Highway.Container_CarDoor_Drive
            else if (this.step == this.highway_E_CarDoor_Step_Drive)
            {
                // Starting the drive sets the container body to frame 3 and its wheels to 2, and
                // resets player_Step to 0.
                this.StepNexT(0);

                main.Action_Disadbled();

                SpriteRefresh(ref container_Sprite_Body, container_SpriteName_Body, 3);
                Container_Wheel(2);

                player_Step = 0;
                // The drive speed starts at the PSS-scaled start value.
                highway_E_CarDoor_Drive_Move_Speed = PSS(highway_E_CarDoor_Drive_Move_Speed_Start);
                // The camera's height above the container is stored. A camera Y of 12 with the
                // container at 4 gives 8, which lets the camera keep that gap as the container
                // moves.
                highway_E_CarDoor_Drive_Camera_Pos_Y_BaseOn_Container = PosY(main.camera_Obj_Object_pivot) - PosY(container_Obj);//Y/DistanceY

                // Clearing the background Y offset removes the 7.5 offset set when the motor drove
                // to the car head.
                bg_SyncPlayer_Pos_Y_Offset = 0;

                #region Camera
                main.Camera_Animation_CameraSize(highway_E_CarDoor_Drive_Time_ZoomOut, highway_E_CarDoor_Drive_CameraSize_ZoomOut);
                #endregion

                #region 雨滴
                main.raindrop_Pos_X_Margin = Mathf.RoundToInt(raindrop_Pos_X_Margin * main.camera_Object.orthographicSize);
                #endregion

                sound.Play(sound.se_Container_Brake, ref sound.volume_Se_Container_Brake, sound_Se_Container_Brake_Volume);
            }
            #endregion


            #region Init_Car
            {
                // This block runs after the step chain on every unpaused touch. When the motor is
                // active and its step is 0, it moves the motor step to 1 and starts the lane move,
                // whatever this.step is.
                if ((player_Motor_Is_Active) && (player_Motor_Step == 0))//初始化两种汽车并播放出现动画
                {
                    #region init
                    if (this.step == this.highway_C_Step_Car_A)//Wagon
                    {
                        this.StepNexT(0);

                        main.Action_Disadbled();

                        if (player_Motor_Line == 1)
                        {
                            Wagon_Init();
                        }
                        else
                        {
                            Sports_Car_Init();
                        }
                    }

                    else if (this.step == this.highway_C_Step_Car_B)//Sports_Car
                    {
                        this.StepNexT(0);

                        main.Action_Disadbled();

                        if (player_Motor_Line == 1)
                        {
                            Wagon_Init();
                        }
                        else
                        {
                            Sports_Car_Init();
                        }
                    }
                    #endregion

                    // Setting player_Motor_Step to 1 means the block will not match again until
                    // the motor step goes back to 0, and the motor timer restarts from 0.
                    player_Motor_Step = 1;
                    player_Motor_Timer = 0;
                    if (player_Motor_Line == 1)
                    {
                        #region Wagon 车道在下边
                        player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Down;
                        SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                        player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Front;
                        player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10;
                        player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10;
                        player_Motor_Pos_Y_Target = PSS(highway_C_Wagon_Motor_Target_Pos_Y);
                        // The Y curve runs from the motor's current Y to the target over
                        // player_Motor_Time, and the camera's Y animation uses the same duration
                        // so the two stay together.
                        player_Motor_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(player_Motor_Obj), player_Motor_Time, player_Motor_Pos_Y_Target);

                        #region Camera
                        main.Camera_Animation_PosY(player_Motor_Time, PSS(highway_C_Camera_Pos_Y_Line_2));
                        #endregion
                        #endregion
                    }
                    else
                    {
                        #region SportsCar 车道在上边
                        // On any other line the motor takes the full-up sprite at the back depth,
                        // so the sports car on that lane can cover it, and the camera moves to the
                        // line-1 height.
                        player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Up;
                        SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
                        player_Motor_Sprite_Body.depth = player_Motor_Sprite_Depth_Back;
                        player_Motor_Sprite_Wheel.depth = player_Motor_Sprite_Body.depth - 10;
                        player_Motor_Sprite_WheelEffect.depth = player_Motor_Sprite_Body.depth + 10;
                        player_Motor_Pos_Y_Target = PSS(highway_C_SportsCar_Motor_Target_Pos_Y);
                        player_Motor_Anim_Pos_Y = AnimationCurve.Linear(0, PosY(player_Motor_Obj), player_Motor_Time, player_Motor_Pos_Y_Target);

                        #region Camera
                        main.Camera_Animation_PosY(player_Motor_Time, PSS(highway_C_Camera_Pos_Y_Line_1));
                        #endregion
                        #endregion
                    }

                    // The motor-appear sound plays at volume B whichever lane is taken.
                    sound.Play(sound.se_Motor_Appear, ref sound.volume_Se_Motor_Appear, sound_Se_Motor_Appear_Volume_B);
                }
            }
            #endregion
        }
    }
}
