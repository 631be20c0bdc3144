/*
 * Plays a long scripted cutscene, and the three closing sequences that branch from it, as one
 * step-indexed state machine. Each call of Chart_Update compares the shared field step against a
 * long else-if chain and runs at most one branch. Most branches advance the shared timer, wait for
 * a threshold, then set sprites, positions, shadows, camera tweens and sounds before moving step
 * on, either to the next integer or to a named step constant. Longer motions are split in two: one
 * branch builds AnimationCurves or starts camera tweens, and the next samples them with timer
 * until the duration passes, then snaps to the end value. The extra counters step_Second to
 * step_Fifth, with their own timers, let one branch run several overlapping sub-animations, and
 * every closing sequence ends by loading a scene picked from Gp.color_Mode.
 */
using UnityEngine;

public partial class Cockpit : MyBehaviour
{
    /// <summary>
    /// The branches add Time.deltaTime or frame-scaled speeds, so this method is meant to run once
    /// per frame. Because the chain is else-if, a branch that changes step hands over to the new
    /// branch only on the next call, never in the same one. The fields timer, step_Second,
    /// step_Third, step_Fourth, step_Fifth and their timers are shared by every branch, so a branch
    /// that starts a counted sub-sequence has to seed the counter it reads. A stale value left by
    /// an earlier step changes which frames are drawn.
    /// </summary>
    void Chart_Update()
    {

        // ---------- Start - Start Up ---------- //
        if (step == cockpit_A_Step_StartUp)
        {
            // Timed branches call TiMerRun before their threshold test, so the comparison below
            // sees the time that has passed this frame. The fade branch further down does not call
            // it, because it works from the sprite alpha instead.
            TiMerRun();

            if (timer >= cockpit_A_StartUp_Time_WaitTo_App_Open)
            {
                // After this StepNexT, the branch for cockpit_A_Step_StartUp + 1 is the one that
                // matches from the next frame on.
                StepNexT();

                // sound.Play takes the clip, a ref to that clip's volume field on the sound
                // object, and this scene's volume for it. The same three-argument form is used for
                // nearly every one-shot effect in this chart.
                sound.Play(sound.se_App_Open, ref sound.volume_Se_App_Open, sound_Se_App_Open_Volume);
            }
        }
        else if (step == cockpit_A_Step_StartUp + 1)
        {
            TiMerRun();

            if (timer >= cockpit_A_StartUp_Time_WaitTo_FadeIn)
            {
                // Jumps by name to the fade step instead of going to + 1. The fade then starts
                // from whatever alpha screen_Color_Sprite currently holds.
                StepTO(cockpit_A_Step_FadeIn);
                
                // Background sound starts in the same frame the fade begins, not after the fade
                // has ended.
                Sound_Bgs_Activate();
            }
        }
        else if (step == cockpit_A_Step_FadeIn)
        {
            // The new alpha is computed into a local before it is written, so the branch can catch
            // the crossing of zero. With alpha 0.05 and a step of 0.08 this frame, the result is
            // -0.03: the branch clamps to 0 and moves on instead of leaving a negative alpha on
            // the sprite.
            float fade_Alpha = screen_Color_Sprite.alpha - (MyExtension.TiMe(fade_Alpha_Speed));

            if (fade_Alpha <= 0)
            {
                // The step changes first and the alpha is clamped in the same frame, so the door
                // step never sees a partly faded screen.
                StepTO(cockpit_A_Step_Player_Open_Door);

                screen_Color_Sprite.alpha = 0;
            }
            else
            {
                screen_Color_Sprite.alpha = fade_Alpha;
            }
        }
        // ------------------------------ //

        // ---------- Player Open Door - Boss Abduct ---------- //
        else if (step == cockpit_A_Step_Player_Open_Door)
        {
            TiMerRun();

            // Waits on the same timer that the fade left behind. Since the fade branch does not
            // run TiMerRun, this wait measures only time spent in this step, assuming StepTO
            // leaves timer suitable for a fresh wait.
            if (timer >= cockpit_A_Player_Open_Door_Time_WaitTo_Start)
            {
                // No branch of Chart_Update matches cockpit_A_Step_Player_Run_In itself; the
                // walk-in is handled only by the branch for its + 1 value. Nothing in this method
                // moves step from the base value to + 1.
                StepTO(cockpit_A_Step_Player_Run_In);

                // The player object is switched on only here, at the moment the door opens, and is
                // placed at its start position through PSS before any sprite is drawn.
                player_Obj.SetActive(true);
                PosSet(player_Obj, PSS (cockpit_A_Player_Open_Door_Pos_X_Start), PSS(cockpit_A_Player_Open_Door_Pos_Y_Start));
                // The fields for frame cycling are filled as one block: the sheet name, first
                // frame 1, the frame count, a zeroed frame timer and the time per frame. Frame 1
                // is then drawn with SpriteRefresh before player_Sprite_Is_Active is raised. The
                // same block appears wherever the player starts a looping animation.
                player_SpriteName = player_SpriteName_Open_Door_Outside;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Standard;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Standard;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite.alpha = 1;
                // Puts the player in front of the other scene objects while coming through the
                // door.
                player_Sprite.depth = object_Depth_Front;
                player_Sprite_Is_Active = true;

                // Only one player shadow shows at a time. The combined player-and-girl shadow
                // stays hidden until the stand-up in the third closing sequence.
                shadow_Obj_Player_Girl.SetActive(false);

                // Resets the player's shadow to the standard offsets, converted through PSS, and
                // to the standard size. Later steps change only the x offset and width from this
                // baseline.
                main.ShadowSet(shadow_Obj_Player, ref shadow_Sprite_Player, PSS(Gp.shadow_Pos_X_Standard), PSS(Gp.shadow_Pos_Y_Standard), Gp.shadow_Width_Standard, Gp.shadow_Height_Standard);

                // The closed door is hidden and the lit doorway shown in the same frame the player
                // appears.
                door_Obj.SetActive(false);

                door_Light_Obj.SetActive(true);

                // This set of arguments (late delay, slow flash, true, normal number, slow refresh
                // wait) is the one most Action_Activate calls in this chart use. The calls that
                // differ are the standard-delay ones in the later sequences, the combo call when
                // the player comes in, and the fast-flash calls with zeros.
                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);

                sound.Play(sound.se_Cockpit_Door_Open, ref sound.volume_Se_Cockpit_Door_Open, sound_Se_Cockpit_Door_Open_Volume);
            }
        }
            // -------------------- //
        else if (step == cockpit_A_Step_Player_Run_In + 1)
        {
            // Samples the run-in curves with the shared timer. The comparison uses <=, so the
            // final sample can land exactly on the duration.
            TiMerRun();

            // ---------- True ---------- //
            if (timer <= cockpit_A_Player_Run_In_Time)
            {
                // The curves are read at timer, so their time axis has to run from 0 to
                // cockpit_A_Player_Run_In_Time. Past that value this branch stops sampling and
                // snaps instead.
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
            }
                // -------------------- //
            else
            {
                // Passes the duration just waited out, in the same way the hand-written branches
                // below subtract their interval from timer before they move on.
                StepNexT(cockpit_A_Player_Run_In_Time);

                // Snapping to the stored target makes the end position independent of the frame on
                // which the curve was last sampled.
                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                // Frame cycling stops here. From now on the standby frames are stepped by hand
                // through player_Step, which is a separate counter from player_Sprite_Step.
                player_Sprite_Is_Active = false;
                player_Step = 1;
                player_SpriteName = player_SpriteName_Battle_Standby;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);

                // The standby pose needs the shadow shifted one PSS unit on x.
                PosSetX(shadow_Obj_Player, PSS(1));

                // Footsteps stop together with the run.
                Sound_Foot_Step_Disadbled();
            }
        }
        // ---------------------------------------- //
        else if (step == cockpit_A_Step_Player_Run_In + 2)
        {
            // Plays the standby frames one per Gp.time_Sprite_Action_Interval. player_Step starts
            // at 1 from the previous step, so three ticks draw frames 2, 3 and 4, and the third
            // tick moves on to the zoom.
            TiMerRun();
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Subtracting the interval instead of zeroing keeps the cadence steady when a
                // frame overshoots. With an interval of 0.1 and timer at 0.13, the next frame is
                // counted from 0.03.
                timer -= Gp.time_Sprite_Action_Interval;
                player_Step++;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);
                if (player_Step >= 4)
                {
                    // Assigned directly, not through StepTO, so timer keeps what is left after the
                    // last subtraction and carries it into the zoom step's wait.
                    step = cockpit_A_Step_Camera_Zoom_To_Boss;
                }
            }
        }
        // ------------------------------------------------------ //

        // ---------- Camera Zoom To Boss ---------- //
        else if (step == cockpit_A_Step_Camera_Zoom_To_Boss)
        {
            TiMerRun();

            if (timer >= cockpit_A_Camera_Zoom_To_Boss_Time_WaitTo_Camera)
            {
                // X position and camera size are started with the same duration, so the next step
                // can drive both tweens from one timer.
                StepNexT();

                main.Camera_Animation_PosX(cockpit_A_Camera_Zoom_To_Boss_Time_Camera, PSS (cockpit_A_Camera_Zoom_To_Boss_Camera_Pos_X_Target));
                main.Camera_Animation_CameraSize(cockpit_A_Camera_Zoom_To_Boss_Time_Camera, cockpit_A_Camera_Zoom_To_Boss_Camera_CameraSize);
            }
        }
        // -------------------- //
        else if (step == cockpit_A_Step_Camera_Zoom_To_Boss + 1)
        {
            // Samples both camera tweens at timer while it is below the duration. Once the
            // duration is reached, the tweens are finished through the Camera_Target calls so the
            // camera lands on its end values however the last frame fell.
            TiMerRun();

            if (timer < cockpit_A_Camera_Zoom_To_Boss_Time_Camera)
            {
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
                // --------------------
            else
            {
                StepTO(cockpit_A_Step_Camera_Zoom_Out);

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();

                // The boss sound plays in the frame the camera arrives, not when the zoom starts.
                sound.Play(sound.se_Boss_Appear, ref sound.volume_Se_Boss_Appear, sound_Se_Boss_Appear_Volume);
            }
        }
        // ---------------------------------------- //

        // ---------- Camera Zoom Out ---------- //
        else if (step == cockpit_A_Step_Camera_Zoom_Out)
        {
            TiMerRun();

            // Same two-stage pattern as the zoom-in: wait, then start both tweens with one
            // duration.
            if (timer >= cockpit_A_Camera_Zoom_Out_Time_WaitTo_Camera)
            {
                StepNexT();

                main.Camera_Animation_PosX(cockpit_A_Camera_Zoom_Out_Time_Camera, PSS (cockpit_A_Camera_Zoom_Out_Camera_Pos_X_Target));
                main.Camera_Animation_CameraSize(cockpit_A_Camera_Zoom_Out_Time_Camera, cockpit_A_Camera_Zoom_Out_Camera_CameraSize);
            }
        }
        // -------------------- //
        else if (step == cockpit_A_Step_Camera_Zoom_Out + 1)
        {
            // Drives the zoom-out tweens. The end branch passes the zoom duration to StepTO, the
            // same way the run-in end passes its duration to StepNexT.
            TiMerRun();

            if (timer < cockpit_A_Camera_Zoom_Out_Time_Camera)
            {
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
                // --------------------
            else
            {
                StepTO(cockpit_A_Step_Boss_Abduct_A, cockpit_A_Camera_Zoom_Out_Time_Camera);

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();
            }
        }
        // ---------------------------------------- //

        // ---------- Boss Abduct A ---------- //
        else if (step == cockpit_A_Step_Boss_Abduct_A)
        {
            TiMerRun();

            // Opens the first abduct sequence. step_Second is zeroed so the next branch counts its
            // ticks from 0.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_WaitTo_Start)
            {
                StepNexT();
                step_Second = 0;

                // Frame 2 of the abduct sheet is drawn first; the next branch then alternates back
                // to 1.
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, 2);

                sound.Play(sound.se_Boss_Speak_A, ref sound.volume_Se_Boss_Speak_A, sound_Se_Boss_Speak_A_Volume);
            }
        }
        // -------------------- //
        else if (step == cockpit_A_Step_Boss_Abduct_A + 1)
        {
            // Alternates two frames by parity of step_Second. Tick 1 is odd and draws frame 1,
            // tick 2 is even and draws frame 2, tick 3 draws frame 1 again and ends the branch.
            // After the setup frame the boss shows 2, 1, 2, 1.
            TiMerRun();

            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A;
                step_Second++;
                int n = step_Second % 2;
                if (n == 0)
                {
                    n = 2;
                }
                else
                {
                    n = 1;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, n);

                if (step_Second == 3)
                {
                    // A direct increment of step, so timer keeps its remainder for the wait that
                    // follows.
                    step++;

                }
            }
        }

        // -------------------- //
        else if (step == cockpit_A_Step_Boss_Abduct_A + 2)
        {
            TiMerRun();

            if (timer >= cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct)
            {
                // Frame 3 is drawn here and its index is stored in step_Second, so the next branch
                // can count on from it.
                StepNexT(cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct);

                step_Second = 3;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_A + 3)
        {
            TiMerRun();

            // Counts step_Second from 3 to 5 and draws frames 4 and 5. Reaching exactly 5 ends the
            // branch and plays the second speech sound.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B;
                step_Second++;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);
                // An equality test: the branch relies on step_Second entering at 3 from the step
                // above. Any other starting value changes how many frames play before the exit.
                if (step_Second == 5)
                {
                    step++;

                    sound.Play(sound.se_Boss_Speak_B, ref sound.volume_Se_Boss_Speak_B, sound_Se_Boss_Speak_B_Volume);
                }
            }
        }

        else if (step == cockpit_A_Step_Boss_Abduct_A + 4)
        {
            TiMerRun();

            // Frame 6 is drawn and step_Second is zeroed again, because the next branch chooses
            // its frame by parity, not from a running index.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct)
            {
                StepNexT(cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct);
                step_Second = 0;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, 6);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_A + 5)
        {
            TiMerRun();

            // Same parity scheme as the first alternation but mapped the other way: odd ticks draw
            // frame 5 and even ticks draw frame 6. Ticks 1, 2 and 3 give 5, 6, 5, continuing from
            // the 6 drawn in setup.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A;
                step_Second++;
                int n = step_Second % 2;
                if (n == 1)
                {
                    n = 5;
                }
                else
                {
                    n = 6;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, n);
                if (step_Second == 3)
                {
                    step++;
                }
            }
        }

        // -------------------- //
        else if (step == cockpit_A_Step_Boss_Abduct_A + 6)
        {
            TiMerRun();

            // Seeds step_Second with 7 for the last run of the sheet and plays an action sound
            // with frame 7.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct)
            {
                StepNexT(cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct);
                step_Second = 7;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_A + 7)
        {
            // Tick 8 draws frame 8. Tick 9 fails the < 9 test, so frame 9 is never drawn; the boss
            // returns to frame 1 and the chart jumps to the surrender step.
            TiMerRun();

            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B;
                step_Second++;
                if (step_Second < 9)
                {
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);
                }
                else
                {
                    // No branch matches cockpit_A_Step_Player_Surrender itself; this method picks
                    // the sequence up again only at Surrender + 1.
                    step = cockpit_A_Step_Player_Surrender;
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, 1);

                    main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
                }
            }
        }
        // ------------------------------ //

        // ---------- Player Surrender - Player Squat Walk ---------- //
        else if (step == cockpit_A_Step_Player_Surrender + 1)
        {
            TiMerRun();

            // After one sprite interval the player goes one frame further and the chart jumps to
            // the second abduct sequence. The interval is passed to StepTO, the same way earlier
            // branches pass the span they waited.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                StepTO(cockpit_A_Step_Boss_Abduct_B, Gp.time_Sprite_Action_Interval);

                // Advances player_Sprite_Step, not the player_Step counter used by the standby
                // frames.
                player_Sprite_Step++;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_B)
        {
            // The second abduct sequence reuses the boss_SpriteName_Abduct_A sheet and the timings
            // named for the first one. It replays the part of that sequence from frame 3 onward.
            TiMerRun();

            if (timer >= cockpit_A_Boss_Abduct_B_Time_WaitTo_Abduct)
            {
                StepNexT();
                step_Second = 3;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_B + 1)
        {
            TiMerRun();

            // Counts step_Second from 3 to 5 like the matching branch of the first sequence, but
            // ends with the first speech sound, not the second.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B;
                step_Second++;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);
                if (step_Second == 5)
                {
                    step++;

                    sound.Play(sound.se_Boss_Speak_A, ref sound.volume_Se_Boss_Speak_A, sound_Se_Boss_Speak_A_Volume);
                }
            }
        }

        else if (step == cockpit_A_Step_Boss_Abduct_B + 2)
        {
            TiMerRun();

            // Draws frame 6 and clears step_Second for the parity alternation that follows.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct)
            {
                StepNexT(cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct);
                step_Second = 0;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, 6);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_B + 3)
        {
            TiMerRun();

            // Odd ticks draw frame 5 and even ticks draw frame 6, so ticks 1 to 3 give 5, 6, 5.
            // Leaving at exactly 3 depends on the zero set just before.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A;
                step_Second++;
                int n = step_Second % 2;
                if (n == 1)
                {
                    n = 5;
                }
                else
                {
                    n = 6;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, n);
                if (step_Second == 3)
                {
                    step++;
                }
            }
        }

        else if (step == cockpit_A_Step_Boss_Abduct_B + 4)
        {
            TiMerRun();

            // Seeds frame 7 for the closing run of the second abduct sequence.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct)
            {
                StepNexT(cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct);
                step_Second = 7;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_B + 5)
        {
            TiMerRun();

            // As in the first sequence, tick 9 is never drawn. The boss resets to frame 1 and the
            // chart jumps to the squat step, which this method handles only at its + 1 value.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B;
                step_Second++;
                if (step_Second < 9)
                {
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, step_Second);
                }
                else
                {
                    step = cockpit_A_Step_Player_Surrender_Squat;
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_A, 1);

                    main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
                }
            }
        }
        // ---------------------------------------- //
        else if (step == cockpit_A_Step_Player_Surrender_Squat + 1)
        {
            TiMerRun();

            // Advances player_Step once per cockpit_A_Player_Surrender_Squat_Time_Action_Interval.
            // The >= 6 test ends the squat at frame 6 whatever player_Step held on entry, as long
            // as it was below 6.
            if (timer >= cockpit_A_Player_Surrender_Squat_Time_Action_Interval)
            {
                timer -= cockpit_A_Player_Surrender_Squat_Time_Action_Interval;
                player_Step++;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);
                if (player_Step >= 6)
                {
                    // Leaves for the squat-walk step, which this method handles only at + 1.
                    // step_Second is zeroed because it now counts walk segments, not frames.
                    step = cockpit_A_Step_Player_Squat_Walk;
                    step_Second = 0;

                    main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);

                    // The heartbeat starts here. Its period is shortened by each walk segment
                    // below and it is switched off at the first gunshot.
                    Heart_Beat_Activate();
                }
            }
            
        }
        // ---- ---------- ---- //
        else if (step == cockpit_A_Step_Player_Squat_Walk + 1)
        {
            // Each squat-walk segment lasts cockpit_A_Player_Squat_Walk_Time. The x position
            // follows player_Anim_Pos_X, while step_Third steps the walk frames on a separate
            // clock.
            TiMerRun();

            if (timer < cockpit_A_Player_Squat_Walk_Time)
            {
                PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer));

                // step_Third counts frames inside a segment. With a walk time of 1.0 a new frame
                // comes every 0.25: starting from 2, the frames run 3, 4, 5, and the < 5 test
                // holds 5 for the rest of the segment.
                if (step_Third < 5)
                {
                    // timer_Third runs on Time.deltaTime by itself, so the frame cadence is
                    // independent of the segment timer.
                    timer_Third += Time.deltaTime;
                    if (timer_Third >= (cockpit_A_Player_Squat_Walk_Time) * 0.25f)
                    {
                        timer_Third -= (cockpit_A_Player_Squat_Walk_Time) * 0.25f;
                        step_Third++;

                        player_Sprite_Step = step_Third;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    }
                }
            }
            else
            {
                // The segment time is subtracted, not cleared, so the overshoot carries into
                // whatever runs next.
                timer -= cockpit_A_Player_Squat_Walk_Time;

                // Snapping to the target keeps the segments from drifting. The next segment starts
                // from this exact x.
                PosSetX(player_Obj, player_Pos_X_Target);
                
                // Between segments the player shows frame 1 of the current sheet.
                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                
                // step_Second counts the segments started by an advance. With
                // cockpit_A_Player_Squat_Walk_Number at 4, the chart goes on to the boss once
                // step_Second has reached 4, that is after the segment started by the fourth
                // advance has finished.
                if (step_Second < cockpit_A_Player_Squat_Walk_Number)
                {
                    // With no advance flagged, step drops back to
                    // cockpit_A_Step_Player_Squat_Walk. This method has no branch for that value,
                    // so the player waits at the target until step is set to + 1 again.
                    if (player_IsInputAdvance == false)
                    {
                        step = cockpit_A_Step_Player_Squat_Walk;
                        
                        main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
                    }
                    else
                    {
                        // Clearing the flag makes one advance buy exactly one segment.
                        player_IsInputAdvance = false;
                        
                        step_Second++;

                        // --------------- Second Step Is Starting Here --------------- //

                        step_Third = 2;
                        // timer_Third restarts with the segment, so the quarter-time frame ticks
                        // line up with its start.
                        timer_Third = 0;
                        player_SpriteName = player_SpriteName_Squat_Walk;
                        player_Sprite_Step = step_Third;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                        // The next segment starts wherever the player now stands and ends one
                        // Number-th of cockpit_A_Player_Squat_Walk_Distance further on. For
                        // example, a distance of 8 over 4 segments moves PSS(2) per segment.
                        player_Pos_X_Standard = PosX(player_Obj);
                        player_Pos_X_Target = player_Pos_X_Standard + PSS(cockpit_A_Player_Squat_Walk_Distance /
                                                                        cockpit_A_Player_Squat_Walk_Number);
                        // The curve is rebuilt for every segment, so its time axis always spans 0
                        // to cockpit_A_Player_Squat_Walk_Time, matching the comparison at the top
                        // of this branch.
                        player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, cockpit_A_Player_Squat_Walk_Time, player_Pos_X_Target);

                        // Moves the heartbeat period linearly from max toward min as segments add
                        // up; the float casts keep the ratio fractional. With max 1.0, min 0.4 and
                        // 4 segments, step_Second 1 gives 1.0 − 0.6 × 0.25 = 0.85, and step_Second
                        // 4 gives 0.4.
                        heart_Beat_Time = heart_Beat_Time_Max - (heart_Beat_Time_Max - heart_Beat_Time_Min) * ((float)step_Second / (float)cockpit_A_Player_Squat_Walk_Number);

                        sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
                    }
                }
                else
                {
                    // After the last segment the player is placed at a fixed x through PSS,
                    // independent of how the segment positions added up.
                    step = cockpit_A_Step_Boss_Abduct_C;
                    PosSetX(player_Obj, PSS (cockpit_A_Player_Squat_Walk_Pos_X_Target));

                    // step_Second is reused as the boss frame index on the second abduct sheet,
                    // starting at 1.
                    step_Second = 1;
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_B, step_Second);

                    sound.Play(sound.se_Boss_Speak_C, ref sound.volume_Se_Boss_Speak_C, sound_Se_Boss_Speak_C_Volume);
                }
            }
        }
        // ---------------------------------------- //

        // ---------- Boss Abduct B ---------- //
        else if (step == cockpit_A_Step_Boss_Abduct_C)
        {
            TiMerRun();

            // Counts boss frames 2 and 3 on boss_SpriteName_Abduct_B. The >= test ends the branch
            // at 3.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_B;
                step_Second++;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_B, step_Second);
                if (step_Second >= 3)
                {
                    step++;
                }
            }
        }
        // -------------------- //
        else if (step == cockpit_A_Step_Boss_Abduct_C + 1)
        {
            TiMerRun();

            // Draws frame 4 and zeroes step_Second for a parity alternation.
            if (timer >= cockpit_A_Boss_Abduct_C_Time_WaitTo_Abduct)
            {
                StepNexT(cockpit_A_Boss_Abduct_C_Time_WaitTo_Abduct);
                step_Second = 0;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_B, 4);
            }
        }
        else if (step == cockpit_A_Step_Boss_Abduct_C + 2)
        {
            TiMerRun();

            // Even ticks draw frame 4 and odd ticks draw frame 3, so ticks 1 to 3 give 3, 4, 3,
            // and the branch then leaves for the squat step.
            if (timer >= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A)
            {
                timer -= cockpit_A_Boss_Abduct_A_Time_Action_Interval_A;
                step_Second++;
                int n = step_Second % 2;
                
                if (n == 0)
                {
                    n = 4;
                }
                else
                {
                    n = 3;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_B, n);
                if (step_Second >= 3)
                {
                    // This method has no branch for cockpit_B_Step_Player_Squat itself; the squat
                    // continues at its + 1 value.
                    step = cockpit_B_Step_Player_Squat;

                    main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
                }
            }
        }
        // ------------------------------ //
        // ---------- Player Squat ---------- //
        else if (step == cockpit_B_Step_Player_Squat + 1)
        {
            // Two independent units run in the same frame on the one timer: a single sprite
            // change, and a camera and screen-colour tween.
            TiMerRun();

            // Unit A
            if (step_Second == 0)
            {
                // Fires only while step_Second is 0. Incrementing it keeps this unit from firing
                // again during the camera tween.
                if (timer >= Gp.time_Sprite_Action_Interval)
                {
                    step_Second++;
                    player_Sprite_Step++;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_B, 6);
                }
            }
            // Unit B
            if (timer < cockpit_B_Player_Squat_Time)
            {
                // The camera tweens and screen_Color_Anim_Alpha are all sampled at timer, so they
                // share the duration cockpit_B_Player_Squat_Time.
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
                screen_Color_Sprite.alpha = screen_Color_Anim_Alpha.Evaluate(timer);
            }
            else
            {
                // A direct step increment, so timer keeps its overshoot for the equip wait.
                step++;

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();

                // The size the camera has reached is stored as both standard and target. The
                // gunshot step writes this target back to the camera after the heartbeat camera is
                // switched off.
                main.camera_Object_CameraSize_Standard = main.camera_Object.orthographicSize;
                main.camera_Object_CameraSize_Target = main.camera_Object_CameraSize_Standard;

                // Switched on only after the zoom tween has finished.
                heart_Beat_Camera_Is_Active = true;
                
                // Snaps to the target alpha so the end value does not depend on the last sampled
                // frame.
                screen_Color_Sprite.alpha = screen_Color_Alpha_Target;
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Player_Squat + 2)
        {
            TiMerRun();

            if (timer >= cockpit_B_Player_Squat_Time_WaitTo_Equip)
            {
                // Draws frame 2 of the gun sheet with the equip sound; one interval later the next
                // branch shows frame 1.
                StepNexT(cockpit_B_Player_Squat_Time_WaitTo_Equip);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 2);

                sound.Play(sound.se_Gun_Equip, ref sound.volume_Se_Gun_Equip, sound_Se_Gun_Equip_Volume);
            }
        }
        else if (step == cockpit_B_Step_Player_Squat + 3)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Jumps by name to the first gun-shot step, not to + 1.
                StepTO(cockpit_B_Step_Boss_Gun_Shoot_A);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 1);
            }
        }
        // ---------------------------------------- //
        // ---------- Boss Gun Shoot A ---------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_A)
        {
            TiMerRun();

            // From here the chart goes to the dark step, which leads straight to the girl-push
            // step. The numbered steps after this one run only once step holds
            // cockpit_B_Step_Boss_Gun_Shoot_A + 1.
            if (timer >= cockpit_B_Player_Squat_Time_WaitTo_Fire)
            {
                StepTO(cockpit_B_Step_Dark);

                // The player is sent to the back depth layer before the black screen object is
                // shown.
                Player_Depth(Gp.back);

                // The black screen object is shown, not faded: the shot is a hard cut to dark.
                screen_Color_Obj.SetActive(true);
                screen_Color_Sprite.color = Color.black;

                // The blood effect is placed at an offset from where the player stands at the
                // moment of the shot.
                main.Effect_Activate(main.effect_Number_Cockpit_Blood_Player_A, main.effect_State_Cockpit_Blood_Player_A,
                                    PosX(player_Obj) + PSS (cockpit_B_Player_Squat_Blood_Effect_Pos_X_Offset), 
                                    PosY(player_Obj) + PSS (cockpit_B_Player_Squat_Blood_Effect_Pos_Y_Offset), 
                                    Gp.right,
                                    0);

                // The heartbeat stops here. The camera size saved when the squat zoom ended is
                // then written back to the camera.
                Heart_Beat_Disadbled();

                main.camera_Object.orthographicSize = main.camera_Object_CameraSize_Target;

                // Gunshot and blood sounds start in the same frame.
                sound.Play(sound.se_Gun_Fire_Indoor, ref sound.volume_Se_Gun_Fire_Indoor, sound_Se_Gun_Fire_Indoor_Volume_A);
                sound.Play(sound.se_Blood, ref sound.volume_Se_Blood, sound_Se_Blood_Volume);

                // Paired with Stop_Disadbled, which the dark step calls when it ends.
                Stop_Activate();
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_A + 1)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Draws the first die frame and sets the boss back to gun frame 1.
                StepNexT(Gp.time_Sprite_Action_Interval);

                player_Step = 1;
                player_SpriteName = player_SpriteName_Die_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 1);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_A + 2)
        {
            TiMerRun();

            // Holds for cockpit_B_Boss_Gun_Shoot_A_Time_Stop, then calls Stop_Disadbled, the
            // counterpart of Stop_Activate.
            if (timer >= cockpit_B_Boss_Gun_Shoot_A_Time_Stop)
            {
                StepNexT(cockpit_B_Boss_Gun_Shoot_A_Time_Stop);

                Stop_Disadbled();
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_A + 3)
        {
            TiMerRun();

            // Steps the die frames one interval apart. Frame 3 moves and widens the player's
            // shadow, and frame 4 leaves for the second shooting sequence.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                player_Step++;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);
                // These shadow values are the same ones the dark step uses, so both paths leave
                // the shadow in one state.
                if (player_Step == 3)
                {
                    PosSetX(shadow_Obj_Player, PSS(1));
                    shadow_Sprite_Player.width = 198;
                }

                if (player_Step >= 4)
                {
                    step = cockpit_B_Step_Boss_Gun_Shoot_B;
                }
            }
        }
        // ---------------------------------------- //
        // ---------- Boss Gun Shoot B ---------- //
        // ---------- Part A ---------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_B)
        {
            TiMerRun();

            // Raises the gun (frame 4) before the first of two shots.
            if (timer >= cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Ready)
            {
                StepNexT(cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Ready);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 4);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_B + 1)
        {
            TiMerRun();

            // Each shot shows die frame 5 with gun frame 5, adds a blood effect at the player's
            // offset, shakes the camera and plays the fire sound. One interval later both sprites
            // drop back to frame 4.
            if (timer >= cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Shoot)
            {
                StepNexT(cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Shoot);

                player_Step = 5;
                player_SpriteName = player_SpriteName_Die_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 5);

                main.Effect_Activate(main.effect_Number_Cockpit_Blood_Player_B, main.effect_State_Cockpit_Blood_Player_B,
                                    PosX(player_Obj) + PSS (cockpit_B_Boss_Gun_Shoot_Blood_Effect_Pos_X_Offset), 
                                    PosY(player_Obj) + PSS (cockpit_B_Boss_Gun_Shoot_Blood_Effect_Pos_Y_Offset),
                                    Gp.right,
                                    0);

                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                sound.Play(sound.se_Gun_Fire_Indoor, ref sound.volume_Se_Gun_Fire_Indoor, sound_Se_Gun_Fire_Indoor_Volume_B);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_B + 2)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Returns both sprites to frame 4 between the two shots.
                StepNexT(Gp.time_Sprite_Action_Interval);
                
                player_Step = 4;
                player_SpriteName = player_SpriteName_Die_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 4);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_B + 3)
        {
            TiMerRun();

            // The second shot repeats the first exactly, including the blood effect and the shake.
            if (timer >= cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Shoot)
            {
                StepNexT(cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Shoot);

                player_Step = 5;
                player_SpriteName = player_SpriteName_Die_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 5);

                main.Effect_Activate(main.effect_Number_Cockpit_Blood_Player_B, main.effect_State_Cockpit_Blood_Player_B,
                                    PosX(player_Obj) + PSS (cockpit_B_Boss_Gun_Shoot_Blood_Effect_Pos_X_Offset), 
                                    PosY(player_Obj) + PSS (cockpit_B_Boss_Gun_Shoot_Blood_Effect_Pos_Y_Offset),
                                    Gp.right,
                                    0);

                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                sound.Play(sound.se_Gun_Fire_Indoor, ref sound.volume_Se_Gun_Fire_Indoor, sound_Se_Gun_Fire_Indoor_Volume_B);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Gun_Shoot_B + 4)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Jumps to the girl-push step with player and boss both back on frame 4.
                StepTO(cockpit_B_Step_Boss_Push_Girl, Gp.time_Sprite_Action_Interval);
            
                player_Step = 4;
                player_SpriteName = player_SpriteName_Die_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);
            
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 4);
            }
        }
        // ---------------------------------------- //
        else if (step == cockpit_B_Step_Dark)
        {
            TiMerRun();

            // Once the dark time has passed, this sets the end pose the numbered shooting path
            // reaches: die frame 4, gun frame 4, and the player shadow at PSS(1) with width 198.
            // The girl-push step starts from the same state either way.
            if (timer >= cockpit_B_Dark_Time)
            {
                StepTO(cockpit_B_Step_Boss_Push_Girl);

                player_Step = 4;
                player_SpriteName = player_SpriteName_Die_A;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Step);

                PosSetX(shadow_Obj_Player, PSS(1));
                shadow_Sprite_Player.width = 198;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Abduct_Gun_Shoot, 4);

                // Hides the black screen object and calls Stop_Disadbled, ending what the shot
                // step started.
                screen_Color_Obj.SetActive(false);

                Stop_Disadbled();
            }
        }
        else if (step == cockpit_B_Step_Boss_Push_Girl)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Push_Girl_Time_WaitTo_Push)
            {
                // step_Second is cleared because the next branch uses it to order the push frames
                // and the girl's fall.
                StepNexT();

                step_Second = 0;

                // The boss is nudged one PSS unit on x for the push pose, and the camera pan
                // starts in the same frame.
                PosAddX(boss_Obj, PSS(1));
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Push_Girl, 1);
                main.Camera_Animation_PosX(cockpit_B_Boss_Push_Girl_Time_Camera, PSS (cockpit_B_Boss_Push_Girl_Camera_Pos_X_Target));

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume_A);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Push_Girl + 1)
        {
            // ---------- Step_A ---------- //
            if (step_Second <= 2)
            {
                // The girl's sub-steps run on timer_Second. It stops growing once step_Second
                // passes 2, while the shared timer keeps driving the camera pan.
                timer_Second += Time.deltaTime;
            }

            if (step_Second == 0)
            {
                // Push frame 2 after one interval; the interval is subtracted so the next sub-step
                // is timed from this point.
                if (timer_Second >= Gp.time_Sprite_Action_Interval)
                {
                    step_Second++;
                    timer_Second -= Gp.time_Sprite_Action_Interval;
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Push_Girl, 2);
                }
            }
            else if (step_Second == 1)
            {
                if (timer_Second >= Gp.time_Sprite_Action_Interval)
                {
                    step_Second++;
                    timer_Second -= Gp.time_Sprite_Action_Interval;
                    // At push frame 3 the girl appears. She is placed at an offset from the boss
                    // and given the first frame of her fall sheet.
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Push_Girl, 3);

                    PosSetX(shadow_Obj_Boss, PSS (1));
                    shadow_Sprite_Boss.width = 162;

                    girl_Obj.SetActive(true);
                    PosSet(girl_Obj, PosX(boss_Obj) + PSS (cockpit_B_Boss_Push_Girl_Girl_Pos_X_BaseOn_Boss), 
                                    PosY(boss_Obj) + PSS (cockpit_B_Boss_Push_Girl_Girl_Pos_Y_BaseOn_Boss));
                    SpriteRefresh(ref girl_Sprite, girl_SpriteName_Down, 1);
                    // Her fall curves run from this spawn point to a fixed target over
                    // cockpit_B_Boss_Push_Girl_Time_Girl, sampled with timer_Second.
                    girl_Pos_X_Standard = PosX(girl_Obj);
                    girl_Pos_Y_Standard = PosY(girl_Obj);
                    girl_Pos_X_Target = PSS(cockpit_B_Boss_Push_Girl_Girl_Pos_X_Target);
                    girl_Pos_Y_Target = PSS(cockpit_B_Boss_Push_Girl_Girl_Pos_Y_Target);
                    girl_Anim_Pos_X = AnimationCurve.Linear(0, girl_Pos_X_Standard, cockpit_B_Boss_Push_Girl_Time_Girl, girl_Pos_X_Target);
                    girl_Anim_Pos_Y = AnimationCurve.Linear(0, girl_Pos_Y_Standard, cockpit_B_Boss_Push_Girl_Time_Girl, girl_Pos_Y_Target);
                    
                    // The girl's shadow gets fixed offsets and a fixed size.
                    main.ShadowSet(shadow_Obj_Girl, ref shadow_Sprite_Girl, -PSS(0.5f), -PSS(7), 102, 42);
                }
            }
            else if (step_Second == 2)
            {
                // After the fall time, the girl is snapped to the target, drawn on frame 2, and
                // given a lower, wider shadow.
                if (timer_Second < cockpit_B_Boss_Push_Girl_Time_Girl)
                {
                    PosSet(girl_Obj, girl_Anim_Pos_X.Evaluate(timer_Second), girl_Anim_Pos_Y.Evaluate(timer_Second));
                }
                else
                {
                    step_Second++;
                
                    PosSet(girl_Obj, girl_Pos_X_Target, girl_Pos_Y_Target);
                    SpriteRefresh(ref girl_Sprite, girl_SpriteName_Down, 2);
                    PosSetY(shadow_Obj_Girl, -PSS(6));
                    shadow_Sprite_Girl.width = 114;
                }
            }
            // ---------- ---------- ---------- //
            TiMerRun();
            // The step ends on the camera pan time, not on the girl's fall.
            if (timer < cockpit_B_Boss_Push_Girl_Time_Camera)
            {
                main.Camera_Refresh_PosX(timer);
            }
                // ---------------
            else
            {
                step = cockpit_B_Step_Boss_Turn_Back;

                main.Camera_Target_PosX();

                // The girl's landing is applied again here. If the camera pan ends before her fall
                // does, the fall is cut short but she still ends in the landed pose.
                PosSet(girl_Obj, girl_Pos_X_Target, girl_Pos_Y_Target);
                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Down, 2);
                PosSetY(shadow_Obj_Girl, -PSS(6));
                shadow_Sprite_Girl.width = 114;

                // Shake and hit sound mark the landing.
                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                sound.Play(sound.se_Player_Blow_Hit, ref sound.volume_Se_Player_Blow_Hit, sound_Se_Player_Blow_Hit_Volume);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Turn_Back)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Turn_Back_Time_WaitTo_Turn)
            {
                // Turn-back frames start at 4 on the push sheet, continuing the numbering the push
                // used.
                StepNexT(cockpit_B_Boss_Turn_Back_Time_WaitTo_Turn);
                step_Second = 4;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Push_Girl, step_Second);
                shadow_Sprite_Boss.width = 186;

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Turn_Back + 1)
        {
            TiMerRun();

            // Steps frames 5 and 6, one interval apart. The >= 6 test leaves for the walk.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Push_Girl, step_Second);
                if (step_Second >= 6)
                {
                    step = cockpit_B_Step_Boss_Walk;
                }
            }
        }
        // ---------------------------------------- //
        // ---------- Boss Walk - Boss Kick - Boss Laugh ---------- //
        else if (step == cockpit_B_Step_Boss_Walk)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Walk_Time_WaitTo_Walk)
            {
                // The boss switches to its looping walk, drawn through the same kind of
                // frame-cycling fields as the player, with a curve from the current x to a fixed
                // target.
                StepNexT(cockpit_B_Boss_Walk_Time_WaitTo_Walk);
                boss_SpriteName = boss_SpriteName_Walk;
                boss_Sprite_Step = 1;
                boss_Sprite_Step_Max = boss_Sprite_Step_Max_Walk;
                boss_Sprite_Timer = 0;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
                boss_Pos_X_Standard = PosX(boss_Obj);
                boss_Pos_X_Target = PSS(cockpit_B_Boss_Walk_Boss_Pos_X_Target);
                boss_Anim_Pos_X = AnimationCurve.Linear(0, boss_Pos_X_Standard, cockpit_B_Boss_Walk_Time, boss_Pos_X_Target);
                boss_Sprite_Is_Active = true;

                PosSetX(shadow_Obj_Boss, PSS(0.5f));
                shadow_Sprite_Boss.width = 162;

                // The camera pan uses the walk duration, so one timer drives both the boss and the
                // camera.
                main.Camera_Animation_PosX(cockpit_B_Boss_Walk_Time, PSS (cockpit_B_Boss_Walk_Camera_Pos_X_Target));

                // Footsteps start with the walk; the end of the walk stops them.
                Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Volume_Walk);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Walk + 1)
        {
            TiMerRun();

            // Samples the walk curve and the camera tween at timer until the walk duration has
            // passed.
            if (timer < cockpit_B_Boss_Walk_Time)
            {
                PosSetX(boss_Obj, boss_Anim_Pos_X.Evaluate(timer));
                main.Camera_Refresh_PosX(timer);
            }
            else
            {
                // Stops the boss on frame 4 of the walk sheet and stops frame cycling before the
                // kick.
                StepTO(cockpit_B_Step_Boss_Kick, cockpit_B_Boss_Walk_Time);

                PosSetX(boss_Obj, boss_Pos_X_Target);
                boss_Sprite_Is_Active = false;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName, 4);

                main.Camera_Target_PosX();

                Sound_Foot_Step_Disadbled();
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Kick)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Kick_Time_WaitTo_Kick)
            {
                // step_Second holds the kick frame index from here through the laugh setup.
                StepNexT(cockpit_B_Boss_Kick_Time_WaitTo_Kick);
                step_Second = 1;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Kick, step_Second);

                PosSetX(shadow_Obj_Boss, -PSS(1));
                shadow_Sprite_Boss.width = 174;

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Kick + 1)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Kick_Time_Kick)
            {
                // The player's sheet changes to the second die sheet at frame 0, at the same
                // moment the kick lands on boss frame 2.
                StepNexT(cockpit_B_Boss_Kick_Time_Kick);

                player_SpriteName = player_SpriteName_Die_B;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 0);

                step_Second++;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Kick, step_Second);

                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Kick + 2)
        {
            TiMerRun();

            // Steps the kick to frame 3, then hands over to the hold.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Kick, step_Second);
                if (step_Second == 3)
                {
                    step++;
                }
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Kick + 3)
        {
            TiMerRun();

            // After the hold, the branch draws frame 4.
            if (timer >= cockpit_B_Boss_Kick_Time_Stay)
            {
                StepNexT(cockpit_B_Boss_Kick_Time_Stay);
                step_Second = 4;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Kick, step_Second);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Kick + 4)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Frame 5 after one interval, then the jump to the laugh.
                StepTO(cockpit_B_Step_Boss_Laugh, Gp.time_Sprite_Action_Interval);
                
                step_Second++;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Kick, step_Second);
            }
        }

        else if (step == cockpit_B_Step_Boss_Laugh)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Laugh_Time_WaitTo_Laugh_A)
            {
                StepNexT(cockpit_B_Boss_Laugh_Time_WaitTo_Laugh_A);
                // Frame 6 is the last kick frame. Its shadow shift prepares the laugh pose.
                step_Second = 6;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Kick, step_Second);
                PosSetX(shadow_Obj_Boss, PSS(1));
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Laugh + 1)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Laugh_Time_WaitTo_Laugh_B)
            {
                // The laugh is a looping sheet again, so frame cycling is switched back on.
                // step_Second now counts laughs, and this setup plays the first.
                StepNexT(cockpit_B_Boss_Laugh_Time_WaitTo_Laugh_B);
                
                PosAddX(boss_Obj, PSS (1));
                
                boss_SpriteName = boss_SpriteName_Laugh;
                boss_Sprite_Step = 1;
                boss_Sprite_Step_Max = boss_Sprite_Step_Max_Laugh;
                boss_Sprite_Timer = 0;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
                boss_Sprite_Is_Active = true;

                PosSetX(shadow_Obj_Boss, PSS (0));

                step_Second = 1;
                // The gap between laughs starts as the A interval; the next branch swaps it for
                // the B interval before the last gap.
                cockpit_B_Boss_Laugh_Time = cockpit_B_Boss_Laugh_Time_A;

                sound.Play(sound.se_Boss_Laugh, ref sound.volume_Se_Boss_Laugh, sound_Se_Boss_Laugh_Volume);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Laugh + 2)
        {
            TiMerRun();
            // Each gap plays another laugh. Once step_Second reaches cockpit_B_Boss_Laugh_Number,
            // the gap becomes the B interval. With a count of 3: laugh 1 at setup, laugh 2 after
            // A, laugh 3 after A with the switch to B, and after B the lights go out.
            if (timer >= cockpit_B_Boss_Laugh_Time)
            {
                timer -= cockpit_B_Boss_Laugh_Time;
                if (step_Second < cockpit_B_Boss_Laugh_Number)
                {
                    step_Second++;
                    
                    sound.Play(sound.se_Boss_Laugh, ref sound.volume_Se_Boss_Laugh, sound_Se_Boss_Laugh_Volume);

                    if (step_Second >= cockpit_B_Boss_Laugh_Number)
                    {
                        cockpit_B_Boss_Laugh_Time = cockpit_B_Boss_Laugh_Time_B;
                    }
                }
                else
                {

                    // The lights go off as the step is entered; step_Second is cleared to count
                    // toggles.
                    StepTO(cockpit_B_Step_Light_Flash_A);
                    step_Second = 0;

                    Light_Off();

                    sound.Play(sound.se_Electron, ref sound.volume_Se_Electron, sound_Se_Electron_Volume);
                }
            }
        }
        // ---------------------------------------- //
        // ---------- Light Flash A ---------- //
        else if (step == cockpit_B_Step_Light_Flash_A)
        {
            TiMerRun();

            // Each interval toggles the lights: odd counts switch them on and even counts switch
            // them off. Because they were switched off on entry, the sequence runs on, off, on,
            // and so on. With cockpit_B_Step_Light_Flash_Number at 5, the fifth toggle leaves them
            // on and ends the flash.
            if (timer >= cockpit_B_Light_Flash_Time_Flash_Interval)
            {
                timer -= cockpit_B_Light_Flash_Time_Flash_Interval;
                step_Second++;
                int n = (step_Second % 2);
                if (n == 0)
                {
                    Light_Off();
                }
                else
                {
                    Light_On();
                }

                if (step_Second >= cockpit_B_Step_Light_Flash_Number)
                {
                    step = cockpit_B_Step_Boss_Alarm;

                    // A second player object takes the player's place and current sprite name at
                    // frame 0, and the original is hidden. Player_Second_Flash works on this copy.
                    player_Second_Obj.SetActive(true);
                    player_Second_Obj.transform.localPosition = player_Obj.transform.localPosition;
                    SpriteRefresh(ref player_Second_Sprite, player_Sprite.spriteName, 0);
                    player_Obj.SetActive(false);

                    Player_Second_Flash(2, 1, player_Second_Flash_Alpha_B_1);

                    // The boss goes to alarm frame 1 with frame cycling off, so later frames are
                    // set by hand.
                    step_Second = 1;
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Alarm, step_Second);
                    boss_Sprite_Is_Active = false;
                    PosSetX(shadow_Obj_Boss, -PSS(0.5f));
                    shadow_Sprite_Boss.width = 162;
                }
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Alarm)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Alarm_Time_WaitTo_Back)
            {
                StepNexT(cockpit_B_Boss_Alarm_Time_WaitTo_Back);
                
                // The boss is nudged one PSS unit on x for alarm frame 2.
                PosAddX(boss_Obj, PSS(1));
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Alarm, 2);

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // -------------------- //
        else if (step == cockpit_B_Step_Boss_Alarm + 1)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Alarm_Time_Back_Interval)
            {
                // Alarm frame 3 after the back interval.
                StepNexT(cockpit_B_Boss_Alarm_Time_Back_Interval);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Alarm, 3);
            }
        }

        else if (step == cockpit_B_Step_Boss_Alarm + 2)
        {
            TiMerRun();

            if (timer >= cockpit_B_Boss_Alarm_Time_WaitTo_Light_Flash)
            {
                // Passes the wait it used to StepTO. The copy starts its second flash with the
                // second pair of alpha values.
                StepTO(cockpit_B_Step_Light_Flash_B, cockpit_B_Boss_Alarm_Time_WaitTo_Light_Flash);
                Player_Second_Flash(0, player_Second_Flash_Alpha_A_2, player_Second_Flash_Alpha_B_2);

                // Frame cycling restarts on the alarm sheet from frame 3, under
                // boss_Sprite_Is_Alarm, not boss_Sprite_Is_Active.
                boss_SpriteName = boss_SpriteName_Alarm;
                boss_Sprite_Step = 3;
                boss_Sprite_Timer = 0;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
                boss_Sprite_Is_Alarm = true;

                Light_Flash();
                // The camera moves and zooms over cockpit_B_Light_Flash_B_Time_Camera, which the
                // next branch samples.
                main.Camera_Animation_PosX(cockpit_B_Light_Flash_B_Time_Camera, PSS (cockpit_B_Light_Flash_B_Camera_Pos_X_Target));
                main.Camera_Animation_CameraSize(cockpit_B_Light_Flash_B_Time_Camera, cockpit_B_Light_Flash_B_Camera_CameraSize_Target);

                // The confusion sound gets a fade from 0 up to sound_Se_Cockpit_Confusion_Volume
                // over sound_Fade_In_Time, and is started right after. It is stopped when the
                // player's entrance ends.
                sound.Fade_Activate(ref sound.isFade_Se_Cockpit_Confusion, sound_Fade_In_Time, 0, sound_Se_Cockpit_Confusion_Volume, ref sound.timer_Se_Cockpit_Confusion, ref sound.time_Se_Cockpit_Confusion, ref sound.anim_Se_Cockpit_Confusion);
                sound.Play(sound.se_Cockpit_Confusion);
            }
        }
        // ---------------------------------------- //
        // ---------- Light Flash B - Player Comes In ---------- //
        else if (step == cockpit_B_Step_Light_Flash_B)
        {
            TiMerRun();

            // Samples the camera tweens started at the alarm until their time runs out.
            if (timer < cockpit_B_Light_Flash_B_Time_Camera)
            {
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
                // ---------------------------
            else
            {
                StepTO(cockpit_C_Step_Player_ComeIn, cockpit_B_Light_Flash_B_Time_Camera);

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();

                // The only Action_Activate call in this chart with the combo number. It uses the
                // standard delay, the normal flash and a refresh wait of 0.
                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Normal, true, main.action_Number_Combo, 0);
            }
        }
        // -------------------- //
        else if (step == cockpit_C_Step_Player_ComeIn + 1)
        {
            TiMerRun();

            // Samples the player's entrance curves together with the camera tweens, all on timer.
            // This method does not build these curves; they are sampled as player_Anim_Pos_X and
            // player_Anim_Pos_Y stand.
            if (timer < cockpit_C_Player_ComeIn_Time)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));

                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
            else
            {
                StepNexT(cockpit_C_Player_ComeIn_Time);

                // Both the player and the copy stop frame cycling. light_Is_Active is cleared
                // before Light_On, and the camera pivot angle is reset to 0.
                player_Sprite_Is_Active = false;
                player_Second_Is_Active = false;

                light_Is_Active = false;
                MyBehaviour.AngleSet(main.camera_Obj_Object_pivot, 0);
                Light_On();

                Sound_Foot_Step_Disadbled();

                // Ends the confusion sound that was started at the alarm.
                sound.Stop(sound.se_Cockpit_Confusion);
            }
        }
        // -------------------- //
        else if (step == cockpit_C_Step_Player_ComeIn + 2)
        {
            TiMerRun();
            if (timer >= cockpit_C_Player_ComeIn_Time_End)
            {
                // Set directly instead of through StepTO. The attack step does not read timer in
                // this method.
                step = cockpit_C_Step_Player_Attack;
                step_Second = 0;
                // The copy is hidden. object_Color is shown in black, and the camera pivot goes to
                // the origin with orthographicSize 1.
                player_Second_Obj.SetActive(false);

                object_Color_Obj.SetActive(true);
                object_Color_Sprite.color = Color.black;
                main.camera_Obj_Object_pivot.transform.localPosition = Vector3.zero;
                main.camera_Object.orthographicSize = 1;
                // This call uses the late delay with the fast flash and zeros for number and
                // refresh wait.
                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Fast, true, 0, 0);

                sound.Play(sound.se_Cockpit_Light_Switch, ref sound.volume_Se_Cockpit_Light_Switch, sound_Se_Cockpit_Light_Switch_Volume);
            }
        }
        // ---------- ---------- ---------- //
        // ---------- End ---------- //
        // ---------- Part A - If Player Lose ---------- //
        else if (step == cockpit_C_Step_Player_Attack)
        {
            // While step holds this value, Chart_Boss_Recovery is called on every frame. Nothing
            // in this branch changes step.
            Chart_Boss_Recovery();
        }
        // ---------------------------------------- //
        else if (step == cockpit_C_Step_Player_Punch)
        {
            TiMerRun();
            if (timer >= cockpit_C_Player_Punch_Time_WaitTo_Hit)
            {
                // Punch impact. step_Second mirrors the player's frame and step_Third mirrors the
                // boss's frame, each with its own timer, for the next branch.
                StepNexT(cockpit_C_Player_Punch_Time_WaitTo_Hit);

                timer_Second = 0;
                player_Sprite_Step++;
                step_Second = player_Sprite_Step;
                timer_Second = 0;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                PosSetX(shadow_Obj_Player, PSS (0));

                boss_Sprite_Step = 1;
                step_Third = boss_Sprite_Step;
                timer_Third = 0;
                boss_SpriteName = boss_SpriteName_Down;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
                // The boss is shifted one PSS unit left to line up its down sheet. Its knockback
                // curve runs from there to a fixed target over cockpit_C_Player_Punch_Time_Boss.
                PosAddX(boss_Obj, PSS(1) * -1);

                boss_Pos_X_Standard = PosX(boss_Obj);
                boss_Pos_Y_Standard = PosY(boss_Obj);
                boss_Pos_X_Target = PSS(cockpit_C_Player_Punch_Boss_Pos_X_Target);
                boss_Pos_Y_Target = PSS(cockpit_C_Player_Punch_Boss_Pos_Y_Target);
                // Only x gets a linear curve. y is computed each frame as the standard y plus an
                // offset curve, which makes the knockback an arc.
                boss_Anim_Pos_X = AnimationCurve.Linear(0, boss_Pos_X_Standard, cockpit_C_Player_Punch_Time_Boss, boss_Pos_X_Target);

                // The boss shadow is parented to object_Obj for the knockback. Each frame its x is
                // set from the boss while its y stays put, so it does not follow the arc.
                ParentSet(shadow_Obj_Boss, object_Obj);
                main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, 
                            PosX(boss_Obj) + PSS (cockpit_C_Player_Punch_Boss_Shadow_Pos_X_Offset), 
                            PosY(boss_Obj) + PSS (cockpit_C_Player_Punch_Boss_Shadow_Pos_Y_Offset), 
                            Gp.shadow_Width_Standard, Gp.shadow_Height_Standard);

                // step_Fourth drives the gun's flight. The gun is shown at the boss's position
                // with a random starting angle in [0, 360).
                step_Fourth = 0;
                gun_Obj.SetActive(true);
                gun_Obj.transform.localPosition = boss_Obj.transform.localPosition;
                AngleSet(gun_Obj, UnityEngine.Random.Range(0f, 360f));
                gun_Pos_X_Standard = PosX(gun_Obj);
                gun_Pos_Y_Standard = PosY(gun_Obj);
                gun_Pos_X_Target = PSS(cockpit_C_Player_Punch_Gun_Pos_X_Target);
                gun_Pos_Y_Target = PSS(cockpit_C_Player_Punch_Gun_Pos_Y_Target);
                // The gun's x is linear to its target. Its y is added from
                // cockpit_C_Player_Punch_Anim_Gun_Pos_Y in the next branch.
                gun_Anim_Pos_X = AnimationCurve.Linear(0, gun_Pos_X_Standard, cockpit_C_Player_Punch_Time_Gun, gun_Pos_X_Target);

                // The camera tilt is applied at once here. The zoom-out step later animates it
                // back to 0.
                MyBehaviour.AngleSet(main.camera_Obj_Object_pivot, cockpit_C_Player_Punch_Camera_Angle);
                main.Camera_Animation_PosX(cockpit_C_Player_Punch_Time_Boss, PSS (cockpit_C_Player_Punch_Camera_Pos_X_Target));
                main.Camera_Animation_CameraSize(cockpit_C_Player_Punch_Time_Boss, cockpit_C_Player_Punch_Camera_CameraSize_Target);

                main.Effect_Activate(main.effect_Number_Hit_Large, main.effect_State_Hit_Large,
                    PosX(player_Obj) + PSS (cockpit_C_Player_Punch_Effect_Pos_X_Offset),
                    PosY(player_Obj) + PSS (cockpit_C_Player_Punch_Effect_Pos_Y_Offset),
                    Gp.left);

                // The only shake in this chart that uses camera_Shake_Number_2 and
                // camera_Shake_Angle_2.
                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_2, main.camera_Shake_Angle_2);

                sound.Play(sound.se_Hit_Blow, ref sound.volume_Se_Hit_Blow, sound_Se_Hit_Blow_Volume);
            }
        }
		// ---- ---------- ---- //
		else if (step == cockpit_C_Step_Player_Punch + 1)
        {
            // Four units run side by side: player frames, boss frames, the gun's flight, and the
            // boss's knockback with the camera. Only the knockback decides when the step ends.
            TiMerRun();

            // ---------- ---------- ---------- //
            // ---------- Unit A ---------- //
            if (step_Second < 8)
            {
                timer_Second += Time.deltaTime;
                // Player frames run up to 8. Going from frame 2 to 3 waits the normal interval;
                // every other frame uses the fast interval.
                if (step_Second == 2)
                {
                    if (timer_Second >= Gp.time_Sprite_Action_Interval)
                    {
                        step_Second++;
                        timer_Second -= Gp.time_Sprite_Action_Interval;
                        player_Sprite_Step = step_Second;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    }
                }
                else
                {
                    if (timer_Second >= Gp.time_Sprite_Action_Interval_Fast)
                    {
                        step_Second++;
                        timer_Second -= Gp.time_Sprite_Action_Interval_Fast;
                        player_Sprite_Step = step_Second;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    }
                }
            }
			// ---------- Unit B ---------- //
			if (step_Third < 6)
			{
				// Boss down frames run up to 6 on the fast interval.
				timer_Third += Time.deltaTime;
				if (timer_Third >= Gp.time_Sprite_Action_Interval_Fast)
				{
					step_Third++;
					timer_Third -= Gp.time_Sprite_Action_Interval_Fast;
					boss_Sprite_Step = step_Third;
					SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
				}
			}
            // ---------- Unit C ---------- //
            if (step_Fourth == 0)
			{
                // The gun's x follows its curve and its y is the standard y plus an offset curve.
                // It spins 360 × TiMe(speed) degrees per frame, so the speed is in whole turns.
                if (timer < cockpit_C_Player_Punch_Time_Gun)
				{
					PosSet(gun_Obj, gun_Anim_Pos_X.Evaluate(timer), (gun_Pos_Y_Standard + cockpit_C_Player_Punch_Anim_Gun_Pos_Y.Evaluate(timer)));
					MyBehaviour.AngleAdd(gun_Obj, 360 * MyExtension.TiMe(cockpit_C_Player_Punch_Gun_Rotate_Speed));
                }
                else
                {
                    // At the end of its flight the gun is snapped to its target and set flat at
                    // angle 0; step_Fourth 1 stops the unit.
                    step_Fourth++;

                    PosSet(gun_Obj, gun_Pos_X_Target, gun_Pos_Y_Target);
                    MyBehaviour.AngleSet(gun_Obj, 0);
                }
            }
            // ---------- Unit D ---------- //
            if (timer < cockpit_C_Player_Punch_Time_Boss)
            {
                // Boss y is the stored standard y plus PSS of the offset curve. The shadow's x
                // follows the boss with a fixed offset.
                PosSet(boss_Obj, boss_Anim_Pos_X.Evaluate(timer), 
                                boss_Pos_Y_Standard + PSS(cockpit_C_Player_Punch_Anim_Boss_Pos_Y.Evaluate(timer)));
                PosSetX(shadow_Obj_Boss, PosX(boss_Obj) + PSS (cockpit_C_Player_Punch_Boss_Shadow_Pos_X_Offset));

                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
            else
            {
                // When the knockback time ends, frame units A and B stop at whatever frame they
                // reached.
                StepNexT(cockpit_C_Player_Punch_Time_Boss);

                PosSet(boss_Obj, boss_Pos_X_Target, boss_Pos_Y_Target);

                // Frame 7 is the boss's resting down pose.
                boss_Sprite_Step = 7;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);

                // The shadow goes back under boss_Obj and is given the fixed end offsets and size.
                ParentSet(shadow_Obj_Boss, boss_Obj);
                main.ShadowSet(shadow_Obj_Boss, ref shadow_Sprite_Boss, 
                                PSS(cockpit_C_Player_Punch_Boss_Shadow_Pos_X_End),
                                PSS(cockpit_C_Player_Punch_Boss_Shadow_Pos_Y_End),
                                cockpit_C_Player_Punch_Boss_Shadow_Width,
                                cockpit_C_Player_Punch_Boss_Shadow_Height);

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();
            }
        }
		// ---- ---------- ---- //
		else if (step == cockpit_C_Step_Player_Punch + 2)
        {
            TiMerRun();

            if (timer >= cockpit_C_Player_Punch_Time_WaitTo_End)
            {
                // Sets the player on frame 9 and starts a zoom-out to x 0 with the target size.
                StepNexT(cockpit_C_Player_Punch_Time_WaitTo_End);

                step_Second = 9;
                timer_Second = 0;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                PosSetX(shadow_Obj_Player, PSS (1f / 2f));

                main.Camera_Animation_PosX(cockpit_C_Player_Punch_Time_Camera_Zoom_Out, 0);
                main.Camera_Animation_CameraSize(cockpit_C_Player_Punch_Time_Camera_Zoom_Out, cockpit_C_Player_Punch_Camera_Zoom_Out_CameraSize_Target);
                // The angle target is 0. The angle curve runs from
                // cockpit_C_Player_Punch_Camera_Angle back to it over the zoom-out time.
                main.camera_Object_Angle_Target = 0;
                MyBehaviour.Animation(ref main.camera_Object_Anim_Angle, 
                                0,
                                cockpit_C_Player_Punch_Camera_Angle,
                                cockpit_C_Player_Punch_Time_Camera_Zoom_Out,
                                0); 
            }
        }
		// ---- ---------- ---- //
		else if (step == cockpit_C_Step_Player_Punch + 3)
        {
            // Player frames step to 10; the eleventh tick turns the player toward the choice and
            // plays a sound. The camera finishes on its own timer.
            TiMerRun();

            // ---------- Unit_A ---------- //
            if (step_Second < 11)
            {
                timer_Second += UnityEngine.Time.deltaTime;
                if (timer_Second >= Gp.time_Sprite_Action_Interval)
                {
                    step_Second++;
                    timer_Second -= Gp.time_Sprite_Action_Interval;
                    // Frames 9 and 10 come from the punch sheet. At 11 the player moves one PSS
                    // unit right and switches to the first choice sheet.
                    if (step_Second <= 10)
                    {
                        player_Sprite_Step = step_Second;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    }
                    else if (step_Second == 11)
                    {
                        PosAddX(player_Obj, PSS (1));
                        player_SpriteName = player_SpriteName_Choose_A;
                        player_Sprite_Step = 1;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                        PosSetX(shadow_Obj_Player, PSS (-1f / 2));

                        sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
                    }
                }
            }
            // ---------- Unit_B ---------- //
            if (timer < cockpit_C_Player_Punch_Time_Camera_Zoom_Out)
            {
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
                main.Camera_Refresh_Angle(timer);
            }
                // --------------------
            else
            {
                // Set directly, with the zoom-out time subtracted by hand so the overshoot carries
                // into the choice wait.
                step = cockpit_D_Step_Choose_A;

                timer -= cockpit_C_Player_Punch_Time_Camera_Zoom_Out;
                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();
                // If the camera finishes before step_Second reaches 11, the turn toward the choice
                // does not happen in this step.
                main.Camera_Target_Angle();
            }
        }
        // ---------- ---------- ---------- //
        // ---------- Player Walk To Gun - Pick Gun - Choose B ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- Chart - End - Choose A - Part A ---------- //
        else if (step == cockpit_D_Step_Choose_A)
        {
            // ---------- Wait To Start ---------- //
            TiMerRun();

            if (timer >= cockpit_D_Choose_A_Time_WaitTo_Start)
            {
                // The player cycles the first choice sheet while waiting for input.
                StepNexT(cockpit_D_Choose_A_Time_WaitTo_Start);
                player_SpriteName = player_SpriteName_Choose_A;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Choose;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Choose;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;

                // The choice buttons are placed after Choose_Activate, relative to where the gun
                // and the girl now lie. The first button goes by the gun and the second by the
                // girl.
                Choose_Activate();
                PosSet(choose_Obj[0], PosX(gun_Obj) + PSS (cockpit_D_Choose_A_Button_A_Pos_X_BaseOn_Gun), 
                                      PosY(gun_Obj) + PSS (cockpit_D_Choose_A_Button_A_Pos_Y_BaseOn_Gun));
                PosSet(choose_Obj[1], PosX(girl_Obj) + PSS (cockpit_D_Choose_A_Button_B_Pos_X_BaseOn_Girl), 
                                      PosY(girl_Obj) + PSS (cockpit_D_Choose_A_Button_B_Pos_Y_BaseOn_Girl));
            }
        }
		// ---- ---------- ---- //
		else if (step == cockpit_D_Step_Choose_A + 1)
        {
            // Only Android and iPhone players read input in this branch, through InputMobile.
            // Nothing here changes step; on any other platform the branch does nothing.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                InputMobile();
            }
        }
        // ---------- Start ---------- //
        else if (step == cockpit_D_Step_Walk_To_Gun)
        {
            TiMerRun();

            // cockpit_Choose_Time_End is the wait used after a choice in this step and in the
            // three closing sequences.
            if (timer >= cockpit_Choose_Time_End)
            {
                StepNexT(cockpit_Choose_Time_End);
                // The walk to the gun uses the walking sheet, a linear path from the current
                // position to a fixed target, and camera tweens of the same duration.
                player_SpriteName = player_SpriteName_Walk_Front_Left;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;
                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_Y_Standard = PosY(player_Obj);
                player_Pos_X_Target = PSS(cockpit_D_Pick_Gun_Player_Pos_X_Target);
                player_Pos_Y_Target = PSS(cockpit_D_Pick_Gun_Player_Pos_Y_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, cockpit_D_Pick_Gun_Time_Walk, player_Pos_X_Target);
                player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, cockpit_D_Pick_Gun_Time_Walk, player_Pos_Y_Target);

                // The walking shadow is shifted half a PSS unit left and given width 162.
                PosSetX(shadow_Obj_Player, PSS(-0.5f));
                shadow_Sprite_Player.width = 162;

                main.Camera_Animation_PosX(cockpit_D_Pick_Gun_Time_Walk, PSS (cockpit_D_Pick_Gun_Camera_Pos_X_Target));
                main.Camera_Animation_CameraSize(cockpit_D_Pick_Gun_Time_Walk, cockpit_D_Pick_Gun_Camera_CameraSize_Target);

                Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Volume_Walk);
            }
        }
        // ---------- Walk ---------- //
        else if (step == cockpit_D_Step_Walk_To_Gun + 1)
        {
            TiMerRun();

            // Samples the walk and the camera on timer until cockpit_D_Pick_Gun_Time_Walk.
            if (timer < cockpit_D_Pick_Gun_Time_Walk)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
            else
            {
                // The player stops on frame 0 of the standing sheet. This method has no branch for
                // cockpit_D_Step_Pick_Gun itself; picking up continues at + 1.
                StepTO(cockpit_D_Step_Pick_Gun, cockpit_D_Pick_Gun_Time_Walk);
                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                player_SpriteName = player_SpriteName_Stand_Left_Front;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 0);
                player_Sprite_Is_Active = false;

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();

                Sound_Foot_Step_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- End ---------- //
        // ---------- Pick ---------- //
        else if (step == cockpit_D_Step_Pick_Gun + 1)
        {
            TiMerRun();
            // Steps player_Step up to 4 and copies it into player_Sprite_Step, so both counters
            // agree for the frames that follow.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                player_Step++;
                player_Sprite_Step = player_Step;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                if (player_Step >= 4)
                {
                    step++;
                }
            }
        }

        else if (step == cockpit_D_Step_Pick_Gun + 2)
        {
            TiMerRun();
            if (timer >= cockpit_D_Pick_Gun_Time_WaitTo_Pick)
            {
                // The next frame shows the pickup. The gun object is hidden in the same frame.
                StepNexT(cockpit_D_Pick_Gun_Time_WaitTo_Pick);

                player_Step++;
                player_Sprite_Step = player_Step;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                gun_Obj.SetActive(false);
                
                sound.Play(sound.se_Gun_Action, ref sound.volume_Se_Gun_Action, sound_Se_Gun_Action_Volume);
            }
        }
        // -------------------- //
        else if (step == cockpit_D_Step_Pick_Gun + 3)
        {
            TiMerRun();
            // Frames run on to 8 one interval apart, then the second choice starts.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                player_Step++;
                player_Sprite_Step = player_Step;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                if (player_Step >= 8)
                {
                    step = cockpit_D_Step_Choose_B;
                }
            }
        }
        // ---------- ---------- ---------- //
        // ---------- Choose B - Part A ---------- //
        else if (step == cockpit_D_Step_Choose_B)
        {
            TiMerRun();

            if (timer >= cockpit_D_Choose_B_Time_WaitTo_Start)
            {
                // Same setup as the first choice, but on the second choice sheet.
                StepNexT(cockpit_D_Choose_B_Time_WaitTo_Start);
                player_SpriteName = player_SpriteName_Choose_B;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Choose;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Choose;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;

                Choose_Activate();
                // The first button is now placed by the boss. The second again uses the girl
                // offsets defined for the first choice.
                PosSet(choose_Obj[0], PosX(boss_Obj) + PSS (cockpit_D_Choose_B_Button_A_Pos_X_BaseOn_Boss), 
                                      PosY(boss_Obj) + PSS (cockpit_D_Choose_B_Button_A_Pos_Y_BaseOn_Boss));
                PosSet(choose_Obj[1], PosX(girl_Obj) + PSS (cockpit_D_Choose_A_Button_B_Pos_X_BaseOn_Girl), 
                                      PosY(girl_Obj) + PSS (cockpit_D_Choose_A_Button_B_Pos_Y_BaseOn_Girl));
            }
        }
        // ---------- Part B - Shoot ---------- //
        else if (step == cockpit_D_Step_Choose_B + 1)
        {
            // Mobile-only input, like the first choice. Without a matching platform step stays
            // here.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                InputMobile();
            }
        }
        // ---------- ---------- // ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- // ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- // ---------- //
        // ---------- ---------- ---------- //
        // ---------- ---------- ---------- //
        // ---------- Ending A - Start ---------- //
        else if (step == ending_A_Step_Start)
        {
            TiMerRun();

            // Waits cockpit_Choose_Time_End, then jumps straight to the walk step, which has its
            // own branch.
            if (timer >= cockpit_Choose_Time_End)
            {
                StepTO(ending_A_Step_Walk_To_Girl, cockpit_Choose_Time_End);
                // Sets up the walk to the girl: the walking sheet, a linear path from here to a
                // fixed target, and a single camera tween for x, y and size.
                player_SpriteName = player_SpriteName_Walk_Front_Right;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;
                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_Y_Standard = PosY(player_Obj);
                player_Pos_X_Target = PSS(ending_A_Walk_To_Girl_Player_Pos_X_Target);
                player_Pos_Y_Target = PSS(ending_A_Walk_To_Girl_Player_Pos_Y_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, ending_A_Walk_To_Girl_Time, player_Pos_X_Target);
                player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, ending_A_Walk_To_Girl_Time, player_Pos_Y_Target);

                PosSetX(shadow_Obj_Player, PSS(0.5f));
                shadow_Sprite_Player.width = 162;

                // One Camera_Animation call covers x, y and size together. The walk branch samples
                // all three with Camera_Refresh.
                main.Camera_Animation(ending_A_Walk_To_Girl_Time, 
                                    PSS ( ending_A_Walk_To_Girl_Camera_Pos_X_Target),
                                    PSS(ending_A_Walk_To_Girl_Camera_Pos_Y_Target),
                                    ending_A_Walk_To_Girl_Camera_CameraSize_Target);

                Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Volume_Walk);
            }
        }
        // ---------- Part A - Walk To Girl ---------- //
        else if (step == ending_A_Step_Walk_To_Girl)
        {
            TiMerRun();

            // Samples the player curves and the combined camera tween on timer until
            // ending_A_Walk_To_Girl_Time.
            if (timer < ending_A_Walk_To_Girl_Time)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));

                main.Camera_Refresh(timer);
            }
            else
            {
                // The player stops on frame 0 facing right. This method handles the untie only
                // from ending_A_Step_Untie_Girl + 1.
                StepTO(ending_A_Step_Untie_Girl, ending_A_Walk_To_Girl_Time);

                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                player_SpriteName = player_SpriteName_Stand_Right_Front;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 0);
                player_Sprite_Is_Active = false;

                main.Camera_Target();

                Sound_Foot_Step_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- Part B - Untie Girl ---------- //
        else if (step == ending_A_Step_Untie_Girl + 1)
        {
            TiMerRun();

            // Steps the untie sheet from the current step_Second. At exactly 4 it hands over to a
            // looping untie driven by player_Sprite_Is_Untie.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;
                player_SpriteName = player_SpriteName_Untie;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                if (step_Second == 4)
                {
                    step++;

                    // Frame 4 becomes the cycle's starting frame with the untie timing, and the
                    // frame timer restarts.
                    player_Sprite_Step = step_Second;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Untie;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    player_Sprite_Is_Untie = true;
                }
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Untie_Girl + 2)
        {
            TiMerRun();

            if (timer >= ending_A_Untie_Girl_Time_WaitTo_Zoom_Out)
            {
                // The girl shows the first untie frame while a combined camera tween pulls back.
                StepNexT(ending_A_Untie_Girl_Time_WaitTo_Zoom_Out);

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Untie, 1);
                
                main.Camera_Animation(ending_A_Untie_Girl_Time_Zoom_Out, 
                                    PSS ( ending_A_Untie_Girl_Camera_Pos_X_Target),
                                    PSS(ending_A_Untie_Girl_Camera_Pos_Y_Target),
                                    ending_A_Untie_Girl_Camera_CameraSize_Target);
            }
        }
        // -------------------- //
        else if (step == ending_A_Step_Untie_Girl + 3)
        {
            TiMerRun();

            // Samples the pull-back on timer, then finishes it with Camera_Target.
            if (timer < ending_A_Untie_Girl_Time_Zoom_Out)
            {
                main.Camera_Refresh(timer);
            }
            else
            {
                StepTO(ending_A_Step_Boss_Struggle, ending_A_Untie_Girl_Time_Zoom_Out);

                main.Camera_Target();
            }
        }
        else if (step == ending_A_Step_Boss_Struggle)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Struggle_Time_WaitTo_Struggle)
            {
                // step_Second is cleared for the struggle alternation. The boss is shifted by a
                // fixed offset with struggle frame 2 and a wide shadow.
                StepNexT(ending_A_Boss_Struggle_Time_WaitTo_Struggle);

                step_Second = 0;

                PosAddX(boss_Obj, PSS(ending_A_Boss_Struggle_Boss_Pos_X_Offset));
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Struggle, 2);

                PosSetX(shadow_Obj_Boss, PSS(0.5f));
                shadow_Sprite_Boss.width = 270;

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume_B);
            }
        }
        else if (step == ending_A_Step_Boss_Struggle + 1)
        {
            TiMerRun();

            // Odd ticks draw struggle frame 1 and even ticks draw frame 2. Two ticks give 1, 2,
            // and then the zoom starts.
            if (timer >= ending_A_Boss_Struggle_Time_Struggle_Interval)
            {
                timer -= ending_A_Boss_Struggle_Time_Struggle_Interval;
                step_Second++;
                int n = step_Second % 2;
                if (n == 0)
                {
                    n = 2;
                }
                else
                {
                    n = 1;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Struggle, n);

                if (step_Second >= 2)
                {
                    // The zoom tween is started as the step is entered. The zoom step first waits
                    // ending_A_Boss_Zoom_In_Time_WaitTo_Zoom, and its + 1 branch then samples the
                    // tween from the timer it gets after StepNexT.
                    StepTO(ending_A_Step_Boss_Zoom_In);
                    main.Camera_Animation(ending_A_Boss_Zoom_In_Time, 
                                    PSS(ending_A_Boss_Zoom_In_Camera_Pos_X_Target),
                                    PSS(ending_A_Boss_Zoom_In_Camera_Pos_Y_Target),
                                    ending_A_Boss_Zoom_In_Camera_CameraSize_Target);
                }
            }
        }

        // ---------- Part C - Zoom To Boss And Gun - End - Boss Creep ---------- //
        else if (step == ending_A_Step_Boss_Zoom_In)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Zoom_In_Time_WaitTo_Zoom)
            {
                StepNexT(ending_A_Boss_Zoom_In_Time_WaitTo_Zoom);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Zoom_In + 1)
        {
            TiMerRun();

            // Samples the zoom on timer and finishes it with Camera_Target.
            if (timer < ending_A_Boss_Zoom_In_Time)
            {
                main.Camera_Refresh(timer);
            }
            else
            {
                StepTO(ending_A_Step_Boss_Creep, ending_A_Boss_Zoom_In_Time);

                main.Camera_Target();
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Creep)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Creep_Time_WaitTo_Creep)
            {
                // The boss is shifted by the creep offset. step_Second starts at 1 as the creep
                // frame index.
                StepNexT(ending_A_Boss_Creep_Time_WaitTo_Creep);

                PosAddX(boss_Obj, PSS(ending_A_Boss_Creep_Boss_Pos_X_Offset));
                step_Second = 1;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep, step_Second);

                PosSetX(shadow_Obj_Boss, -PSS(3.5f));
                shadow_Sprite_Boss.width = 246;

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Creep + 1)
        {
            TiMerRun();

            // Each interval draws the next creep frame and sets the shadow that goes with it.
            // Sounds mark frames 3, 5, 7 and 9.
            if (timer >= ending_A_Boss_Creep_Time_Creep_Interval)
            {
                timer -= ending_A_Boss_Creep_Time_Creep_Interval;
                step_Second++;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep, step_Second);

                if (step_Second == 2)
                {
                    PosSetX(shadow_Obj_Boss, -PSS(3));
                    shadow_Sprite_Boss.width = 234;
                }
                else if (step_Second == 3)
                {
                    PosSetX(shadow_Obj_Boss, -PSS(3.5f));
                    shadow_Sprite_Boss.width = 222;
                    sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_B);
                }
                else if (step_Second == 4)
                {
                    shadow_Sprite_Boss.width = 198;
                }
                else if (step_Second == 5)
                {
                    PosSetX(shadow_Obj_Boss, -PSS(2.5f));
                    sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_B);
                }
                else if (step_Second == 6)
                {
                    PosSetX(shadow_Obj_Boss, -PSS(1.5f));
                    shadow_Sprite_Boss.width = 210;
                }
                else if (step_Second == 7)
                {
                    PosSetX(shadow_Obj_Boss, -PSS(1));
                    shadow_Sprite_Boss.width = 222;
                    sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_B);
                }
                else if (step_Second == 8)
                {
                    PosSetX(shadow_Obj_Boss, -PSS(0.5f));
                    shadow_Sprite_Boss.width = 234;
                }
                else if (step_Second == 9)
                {
                    PosSetX(shadow_Obj_Boss, PSS(0.5f));
                    sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_B);
                }
                else if (step_Second == 10)
                {
                    PosSetX(shadow_Obj_Boss, PSS(1));
                    shadow_Sprite_Boss.width = 246;
                }

                // The creep ends once step_Second reaches ending_A_Boss_Creep_Creep_Step_Target_A.
                // Frames past 10 keep the last shadow set.
                if (step_Second >= ending_A_Boss_Creep_Creep_Step_Target_A)
                {
                    step++;
                }
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Creep + 2)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Creep_Time_WaitTo_Pick_Gun)
            {
                // One more creep frame is drawn as the boss reaches the gun, and the gun object is
                // hidden.
                StepTO(ending_A_Step_Camera_Untie_Girl, ending_A_Boss_Creep_Time_WaitTo_Pick_Gun);

                step_Second++;

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep, step_Second);
                PosSetX(shadow_Obj_Boss, PSS(1.5f));
                shadow_Sprite_Boss.width = 258;

                gun_Obj.SetActive(false);
                sound.Play(sound.se_Gun_Action, ref sound.volume_Se_Gun_Action, sound_Se_Gun_Action_Volume);
            }
        }
        // -------------------- End -------------------- Ending A - White Room //
        // Camera_Untie_Girl - Boss_Pick_Gun
        else if (step == ending_A_Step_Camera_Untie_Girl)
        {
            // The camera cuts back to the walk-to-girl framing by setting the pivot and size
            // directly, without a tween.
            TiMerRun();

            if (timer >= ending_A_Camera_Untie_Girl_Time_WaitTo_Camera)
            {
                StepNexT(ending_A_Camera_Untie_Girl_Time_WaitTo_Camera);

                PosSet(main.camera_Obj_Object_pivot, PSS(ending_A_Walk_To_Girl_Camera_Pos_X_Target),
                                                     PSS(ending_A_Walk_To_Girl_Camera_Pos_Y_Target));
                main.camera_Object.orthographicSize = ending_A_Walk_To_Girl_Camera_CameraSize_Target;
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Camera_Untie_Girl + 1)
        {
            TiMerRun();

            if (timer >= ending_A_Camera_Untie_Girl_Time_WaitTo_Untie)
            {
                // step_Second is cleared so the girl's untie frames count from 1.
                StepNexT(ending_A_Camera_Untie_Girl_Time_WaitTo_Untie);

                step_Second = 0;
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Camera_Untie_Girl + 2)
        {
            TiMerRun();

            // Draws girl untie frames 1 to 3. At 3 the player's untie loop stops on frame 3 and
            // the chart moves to the boss.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Untie, step_Second);

                if (step_Second == 3)
                {
                    StepTO(ending_A_Step_Boss_Pick_Gun);

                    player_Sprite_Is_Untie = false;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, 3);

                    sound.Play(sound.se_Action_Speed, ref sound.volume_Se_Action_Speed, sound_Se_Action_Speed_Volume_A);
                }
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Pick_Gun)
        {
            TiMerRun();

            // The camera cuts to the boss framing, again by setting pivot and size directly.
            if (timer >= ending_A_Boss_Pick_Gun_Time_WaitTo_Camera)
            {
                StepNexT(ending_A_Boss_Pick_Gun_Time_WaitTo_Camera);
                
                PosSet(main.camera_Obj_Object_pivot, PSS(ending_A_Boss_Pick_Gun_Camera_Pos_X_Target),
                                                     PSS(ending_A_Boss_Pick_Gun_Camera_Pos_Y_Target));
                main.camera_Object.orthographicSize = ending_A_Boss_Pick_Gun_Camera_CameraSize_Target;
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Pick_Gun + 1)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Pick_Gun_Time_WaitTo_Pick)
            {
                // Creep frames 12 and 13 are set by hand as the boss lifts the gun.
                StepNexT(ending_A_Boss_Pick_Gun_Time_WaitTo_Pick);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep, 12);
                PosSetX(shadow_Obj_Boss, PSS (0.5f));
                shadow_Sprite_Boss.width = 234;

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Pick_Gun + 2)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                StepNexT(Gp.time_Sprite_Action_Interval);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep, 13);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Pick_Gun + 3)
        {
            TiMerRun();

            // The shot: the boss is shifted by the fire offset and drawn on the first frame of the
            // creep shot sheet.
            if (timer >= ending_A_Boss_Pick_Gun_Time_WaitTo_Fire)
            {
                StepTO(ending_A_Step_Girl_Push, ending_A_Boss_Pick_Gun_Time_WaitTo_Fire);
                PosAddX(boss_Obj, PSS(ending_A_Boss_Fire_Boss_Pos_X_Offset));

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep_Gun_Shoot, 1);

                PosSetX(shadow_Obj_Boss, -PSS(2.5f));

                step_Second = 0;

                // A white screen flash at 0.25, which the next branch clears one sprite interval
                // later.
                Screen_Color_Activate(Color.white, 0.25f);

                sound.Play(sound.se_Gun_Fire_Indoor, ref sound.volume_Se_Gun_Fire_Indoor, sound_Se_Gun_Fire_Indoor_Volume_A);
            }
        }
        else if (step == ending_A_Step_Girl_Push)
        {
            // Unit A runs once: after one interval it draws the second shot frame and clears the
            // white flash. Unit B cuts the camera after its own wait.
            TiMerRun();

            // ---------- Unit A ---------- //
            if (step_Second == 0)
            {
                if (timer >= Gp.time_Sprite_Action_Interval)
                {
                    step_Second++;

                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep_Gun_Shoot, 2);

                    Screen_Color_Disadbled();
                }
            }
            // ---------- Unit B ---------- //
            if (timer >= ending_A_Girl_Push_Time_WaitTo_Camera)
            {
                // The camera cut happens by setting pivot and size directly.
                StepNexT(ending_A_Girl_Push_Time_WaitTo_Camera);

                PosSet(main.camera_Obj_Object_pivot, 
                        PSS(ending_A_Girl_Push_Camera_Pos_X_Target),
                        PSS(ending_A_Girl_Push_Camera_Pos_Y_Target));

                main.camera_Object.orthographicSize = ending_A_Girl_Push_Camera_CameraSize_Target;
            }
        }

        // ---------- Go - Die ---------- //
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Girl_Push + 1)
        {
            TiMerRun();

            if (timer >= ending_A_Girl_Push_Time_WaitTo_Push)
            {
                // The girl jumps in front of the shot: she is shifted by a fixed offset and drawn
                // on push-down frame 1.
                StepNexT(ending_A_Girl_Push_Time_WaitTo_Push);

                PosAdd(girl_Obj, PSS(ending_A_Boss_Fire_Girl_Pos_X_Offset),
                                 PSS(ending_A_Boss_Fire_Girl_Pos_Y_Offset));

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_PushDown, 1);

                PosSetX(shadow_Obj_Girl, PSS(2.5f));
                shadow_Sprite_Girl.width = 102;

                sound.Play(sound.se_Gun_Fire_Short, ref sound.volume_Se_Gun_Fire_Short, sound_Se_Gun_Fire_Short_Volume);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Girl_Push + 2)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // The player is knocked down. The sheet changes and the player is shifted three
                // PSS units left, and a curve slides the player on to a fixed target over
                // ending_A_Boss_Fire_Time_Player_Down.
                StepNexT(Gp.time_Sprite_Action_Interval);
                step_Second = 1;
                timer_Second = 0;

                player_SpriteName = player_SpriteName_PushDown;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                PosAddX(player_Obj, -PSS(3));

                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_X_Target = PSS(ending_A_Boss_Fire_Player_Pos_X_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0,
                                                        player_Pos_X_Standard,
                                                        ending_A_Boss_Fire_Time_Player_Down,
                                                        player_Pos_X_Target);

                PosSetX(shadow_Obj_Player, PSS(3));
                shadow_Sprite_Player.width = 114;

                // step_Fourth and timer_Fourth are cleared for the girl's fall, which the step
                // after the hold plays alongside the player's.
                step_Fourth = 0;
                timer_Fourth = 0;

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_PushDown, 2);
                PosSetX(shadow_Obj_Girl, PSS (1));
                shadow_Sprite_Girl.width = 90;

                // The girl's blood effect is placed at an offset from her position.
                main.Effect_Activate(main.effect_Number_Cockpit_Blood_Girl_A , main.effect_State_Cockpit_Blood_Girl_A,
                                     PosX(girl_Obj) + PSS (ending_A_Boss_Fire_Effect_Pos_X_BaseOn_Girl_A), 
                                     PosY(girl_Obj) + PSS (ending_A_Boss_Fire_Effect_Pos_Y_BaseOn_Girl_A),
                                     Gp.right);

                main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                Stop_Activate();
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Girl_Push + 3)
        {
            TiMerRun();

            // Holds for ending_A_Boss_Fire_Time_Stop, then calls Stop_Disadbled with an action
            // sound.
            if (timer >= ending_A_Boss_Fire_Time_Stop)
            {
                StepNexT(ending_A_Boss_Fire_Time_Stop);

                Stop_Disadbled();

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_B);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Girl_Push + 4)
        {
            // ---------- Unit_A ---------- //
            if (step_Second < 3)
            {
                // Runs the player's slide on timer_Second. Subtracting the slide time keeps the
                // remainder for the next frame's timing.
                timer_Second += Time.deltaTime;
                if (step_Second == 1)
                {
                    if (timer_Second < ending_A_Boss_Fire_Time_Player_Down)
                    {
                        PosSetX(player_Obj, player_Anim_Pos_X.Evaluate(timer_Second));
                    }
                    else
                    {
                        step_Second++;
                        timer_Second -= ending_A_Boss_Fire_Time_Player_Down;
                        
                        PosSetX(player_Obj, player_Pos_X_Target);

                        player_Sprite_Step = step_Second;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                        PosSetX(shadow_Obj_Player, PSS(1));
                        shadow_Sprite_Player.width = 138;
                    }
                }
                else if (step_Second == 2)
                {
                    // After one interval frame 3 is drawn and the shadow widened. step_Second
                    // reaching 3 ends the player's part.
                    if (timer_Second >= Gp.time_Sprite_Action_Interval)
                    {
                        step_Second++;
                        player_Sprite_Step = step_Second;
                        SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                        PosSetX(shadow_Obj_Player, -PSS(0.5f));
                        shadow_Sprite_Player.width = 198;
                    }
                }
            }
            // ---------- Unit_B ---------- //
            if (step_Fourth < 9)
            {
                // The girl's fall runs on timer_Fourth: first a wait before she drops, then die
                // frames on the fast interval up to 9.
                timer_Fourth += Time.deltaTime;
                if (step_Fourth == 0)
                {
                    if (timer_Fourth >= ending_A_Boss_Fire_Time_WaitTo_Girl_Down)
                    {
                        // The first die frame comes after
                        // ending_A_Boss_Fire_Time_WaitTo_Girl_Down, with her position shifted by
                        // the die offset.
                        step_Fourth++;
                        timer_Fourth -= ending_A_Boss_Fire_Time_WaitTo_Girl_Down;

                        PosAdd(girl_Obj, PSS(ending_A_Boss_Fire_Girl_Die_Pos_X_Offset),
                                         PSS(ending_A_Boss_Fire_Girl_Die_Pos_Y_Offset));

                        SpriteRefresh(ref girl_Sprite, girl_SpriteName_Die, step_Fourth);

                        PosSetX(shadow_Obj_Girl, PSS(1.5f));
                        shadow_Sprite_Girl.width = 102;
                    }
                }
                else if (step_Fourth >= 1)
                {
                    if (timer_Fourth >= Gp.time_Sprite_Action_Interval_Fast)
                    {
                        step_Fourth++;
                        timer_Fourth -= Gp.time_Sprite_Action_Interval_Fast;

                        SpriteRefresh(ref girl_Sprite, girl_SpriteName_Die, step_Fourth);

                        // The shadow changes at frames 2, 6, 7 and 8. Other frames keep the last
                        // settings.
                        if (step_Fourth == 2)
                        {
                            PosSet(shadow_Obj_Girl, PSS(2), -PSS(3.5f));
                            shadow_Sprite_Girl.width = 114;
                            shadow_Sprite_Girl.height = 54;
                        }
                        else if (step_Fourth == 6)
                        {
                            PosSet(shadow_Obj_Girl, PSS(0), -PSS(3));
                            shadow_Sprite_Girl.width = 150;
                            shadow_Sprite_Girl.height = 102;
                        }
                        else if (step_Fourth == 7)
                        {
                            PosSetY(shadow_Obj_Girl, -PSS(4));
                            shadow_Sprite_Girl.height = 126;
                        }
                        else if (step_Fourth == 8)
                        {
                            PosSet(shadow_Obj_Girl, -PSS(0.5f), -PSS(5.5f));
                            shadow_Sprite_Girl.width = 150;
                            shadow_Sprite_Girl.height = 126;
                        }

                        // The >= 8 test holds on both frame 8 and frame 9, so the player's frame-4
                        // refresh and the action sound happen on each.
                        if (step_Fourth >= 8)
                        {
                            player_Sprite_Step = 4;
                            SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                            sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
                        }
                    }
                }
            }

            // ---------- 
            if (step_Second >= 3 && step_Fourth >= 9)
            {
                StepTO(ending_A_Step_Boss_Down, 0);
            }
        }
        // ---------- Done - Push Girl ---------- //
        else if (step == ending_A_Step_Boss_Down)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Down_Time_WaitTo_Zoom_Out)
            {
                // Pulls the camera back to the untie framing over
                // ending_A_Boss_Down_Time_Zoom_Out.
                StepNexT(ending_A_Boss_Down_Time_WaitTo_Zoom_Out);

                main.Camera_Animation(ending_A_Boss_Down_Time_Zoom_Out, 
                                    PSS ( ending_A_Untie_Girl_Camera_Pos_X_Target),
                                    PSS(ending_A_Untie_Girl_Camera_Pos_Y_Target),
                                    ending_A_Untie_Girl_Camera_CameraSize_Target);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Down + 1)
        {
            TiMerRun();

            if (timer < ending_A_Boss_Down_Time_Zoom_Out)
            {
                main.Camera_Refresh(timer);
            }
            else
            {
                StepNexT(ending_A_Boss_Down_Time_Zoom_Out);

                main.Camera_Target();
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Down + 2)
        {
            TiMerRun();

            if (timer >= ending_A_Boss_Down_Time_WaitTo_Down)
            {
                // The boss falls back and the gun flies loose. step_Third starts at 3 for the boss
                // frames and step_Fifth at 0 for the gun.
                StepNexT(ending_A_Boss_Down_Time_WaitTo_Down);

                step_Third = 3;
                timer_Third = 0;
                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep_Gun_Shoot, step_Third);
                step_Fifth = 0;
                timer_Fifth = 0;
                gun_Obj.SetActive(true);
                // The gun starts at an offset from the boss. Unlike the punch, it gets linear
                // curves for both x and y, plus a random starting angle.
                PosSet(gun_Obj, PosX(boss_Obj) + PSS (ending_A_Boss_Fire_Gun_Pos_X_BaseOn_Boss), 
                                PosY(boss_Obj) + PSS (ending_A_Boss_Fire_Gun_Pos_Y_BaseOn_Boss));
                gun_Pos_X_Standard = PosX(gun_Obj);
                gun_Pos_Y_Standard = PosY(gun_Obj);
                gun_Pos_X_Target = PSS(ending_A_Boss_Fire_Gun_Pos_X_Target);
                gun_Pos_Y_Target = PSS(ending_A_Boss_Fire_Gun_Pos_Y_Target);
                gun_Anim_Pos_X = AnimationCurve.Linear(0, gun_Pos_X_Standard, ending_A_Boss_Fire_Time_Gun, gun_Pos_X_Target);
                gun_Anim_Pos_Y = AnimationCurve.Linear(0, gun_Pos_Y_Standard, ending_A_Boss_Fire_Time_Gun, gun_Pos_Y_Target);
                AngleSet(gun_Obj, UnityEngine.Random.Range(0f, 360f));

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Boss_Down + 3)
        {
            // ---------- Unit A ---------- //
            if (step_Third < 4)
            {
                // Boss frames run from 3 to 4 on their own timer; the tick to 4 also sets the
                // shadow.
                timer_Third += Time.deltaTime;
                if (timer_Third >= Gp.time_Sprite_Action_Interval)
                {
                    step_Third++;
                    timer_Third -= Gp.time_Sprite_Action_Interval;

                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Creep_Gun_Shoot, step_Third);
                    PosSetX(shadow_Obj_Boss, -PSS(2));
                    shadow_Sprite_Boss.width = 246;
                }
            }
            if (step_Fifth == 0)
            {
                // The gun spins with the same rotate speed as in the punch, then lands flat at its
                // target.
                timer_Fifth += Time.deltaTime;
                if (timer_Fifth < ending_A_Boss_Fire_Time_Gun)
                {
                    PosSet(gun_Obj, gun_Anim_Pos_X.Evaluate(timer_Fifth), gun_Anim_Pos_Y.Evaluate(timer_Fifth));
                    MyBehaviour.AngleAdd(gun_Obj, 360 * MyExtension.TiMe(cockpit_C_Player_Punch_Gun_Rotate_Speed));
                }
                else
                {
                    step_Fifth++;
                    PosSet(gun_Obj, gun_Pos_X_Target, gun_Pos_Y_Target);
                    MyBehaviour.AngleSet(gun_Obj, 0);
                }
            }

            // ---------- 
            if (step_Third >= 4 && step_Fifth >= 1)
            {
                StepTO(ending_A_Step_Run_To_Boss);

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Fast, true, 0, 0);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Run_To_Boss + 1)
        {
            TiMerRun();

            // Frames below 4 are drawn one interval apart. Reaching 4 starts the run.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;

                if (step_Second < 4)
                {
                    player_Sprite_Step = step_Second;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    shadow_Sprite_Player.width = 150;
                }
                else
                {
                    step++;
                    // The run uses the run sheet with standard frame timing, a path from here to a
                    // fixed target, the back depth layer and running footsteps.
                    player_SpriteName = player_SpriteName_Run_Down;
                    player_Sprite_Step = 1;
                    player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Run;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Standard;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    player_Sprite_Is_Active = true;
                    player_Pos_X_Standard = PosX(player_Obj);
                    player_Pos_Y_Standard = PosY(player_Obj);
                    player_Pos_X_Target = PSS(ending_A_Run_To_Boss_Player_Pos_X_Target);
                    player_Pos_Y_Target = PSS(ending_A_Run_To_Boss_Player_Pos_Y_Target);
                    player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, ending_A_Run_To_Boss_Time, player_Pos_X_Target);
                    player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, ending_A_Run_To_Boss_Time, player_Pos_Y_Target);

                    Player_Depth(object_Depth_Back);

                    PosSetX(shadow_Obj_Player, PSS(2));
                    shadow_Sprite_Player.width = 174;

                    // The camera pans and zooms over the run duration.
                    main.Camera_Animation_PosX(ending_A_Run_To_Boss_Time, PSS (ending_A_Run_To_Boss_Camera_Pos_X_Target));
                    main.Camera_Animation_CameraSize(ending_A_Run_To_Boss_Time, ending_A_Run_To_Boss_Camera_CameraSize_Target);

                    Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Battle_Run, sound_Se_Foot_Step_Volume_Run_A);
                }
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Run_To_Boss + 2)
        {
            TiMerRun();

            // Samples the run and the camera on timer until ending_A_Run_To_Boss_Time.
            if (timer < ending_A_Run_To_Boss_Time)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));
                main.Camera_Refresh_PosX(timer);
                main.Camera_Refresh_CameraSize(timer);
            }
            else
            {
                step = ending_A_Step_Player_Stamp;

                // The stamping counters are cleared: step_Second, and step_Fourth, which toggles
                // the boss damage frame.
                step_Second = 0;
                timer_Second = 0;

                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                player_SpriteName = player_SpriteName_Stamp;
                player_Sprite_Step = 1;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = false;

                PosSetX(shadow_Obj_Player, -PSS(0.5f));
                shadow_Sprite_Player.width = 162;

                step_Fourth = 0;

                main.Camera_Target_PosX();
                main.Camera_Target_CameraSize();
                // The size the camera lands on is saved as the standard size. Each stamp sets a
                // random size around it.
                main.camera_Object_CameraSize_Standard = main.camera_Object.orthographicSize;

                Gun_Activate();

                Sound_Foot_Step_Disadbled();

                sound.Play(sound.se_Gun_Down_Floor, ref sound.volume_Se_Gun_Down_Floor, sound_Se_Gun_Down_Floor_Volume);
            }
        }
        // ---------- Part D - Player Stamp ---------- //
        else if (step == ending_A_Step_Player_Stamp)
        {
            // As with the punch, Chart_Boss_Recovery is called every frame while step holds this
            // value.
            Chart_Boss_Recovery();
        }
        // ---------- ---------- ---------- //
        else if (step == ending_A_Step_Player_Stamp + 1)
        {
            TiMerRun();

            // A stamp runs from step_Third 2 to 3 after the ready time, and from 3 to 4 one
            // interval later, which also returns step to the stamp step.
            if (step_Third == 2)
            {
                if (timer >= ending_A_Player_Stamp_Time_Ready)
                {
                    step_Third++;
                    timer -= ending_A_Player_Stamp_Time_Ready;

                    player_Sprite_Step = step_Third;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    // step_Fourth toggles the boss damage frame: 0 or 2 becomes 1, and 1 becomes
                    // 2. From the 0 set after the run, stamps show 1, 2, 1, 2.
                    if (step_Fourth == 0 ||
                        step_Fourth == 2)
                    {
                        step_Fourth = 1;
                    }
                    else
                    {
                        step_Fourth = 2;
                    }
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Damage, step_Fourth);
                    main.Effect_Activate(main.effect_Number_Hit_Small, main.effect_State_Hit_Small,
                                        PosX(player_Obj) + PSS (ending_A_Player_Stamp_Effect_Pos_X_Offset), 
                                        PosY(player_Obj) + PSS (ending_A_Player_Stamp_Effect_Pos_Y_Offset),
                                        Gp.left);

                    // Each stamp tilts the camera pivot by a random angle within
                    // ±ending_A_Player_Stamp_Camera_Angle_Offset, and sets the size to the saved
                    // standard plus a random value within
                    // ±ending_A_Player_Stamp_Camera_Size_Offset.
                    AngleSet(main.camera_Obj_Object_pivot, UnityEngine.Random.Range(ending_A_Player_Stamp_Camera_Angle_Offset * -1, ending_A_Player_Stamp_Camera_Angle_Offset));
                    main.camera_Object.orthographicSize = main.camera_Object_CameraSize_Standard + UnityEngine.Random.Range(ending_A_Player_Stamp_Camera_Size_Offset * -1, ending_A_Player_Stamp_Camera_Size_Offset);

                    main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                    sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume);
                }
            }
            else if (step_Third == 3)
            {
                if (timer >= Gp.time_Sprite_Action_Interval)
                {
                    // Hands control back to the stamp step, where Chart_Boss_Recovery runs again
                    // between stamps.
                    step = ending_A_Step_Player_Stamp;
                    step_Third++;
                    timer -= Gp.time_Sprite_Action_Interval;
                    player_Sprite_Step = step_Third;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                }
            }
        }
        // ---------- ---------- ---------- //
        // ---------- End - Ending A - Part A ---------- //
        else if (step == ending_A_Step_End)
        {
            // Two clocks run here: timer_Second repeats the stamp on a loop of 2, 3, 4, 2, and
            // timer drives the camera and fade in step_Second.
            timer_Second += Time.deltaTime;
            if (step_Third == 2)
            {
                if (timer_Second >= ending_A_Player_Stamp_Time_Ready)
                {
                    step_Third++;
                    timer_Second -= ending_A_Player_Stamp_Time_Ready;

                    player_Sprite_Step = step_Third;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    if (step_Fourth == 0 ||
                        step_Fourth == 2)
                    {
                        step_Fourth = 1;
                    }
                    else
                    {
                        step_Fourth = 2;
                    }
                    SpriteRefresh(ref boss_Sprite, boss_SpriteName_Damage, step_Fourth);
                    main.Effect_Activate(main.effect_Number_Hit_Small, main.effect_State_Hit_Small,
                                        PosX(player_Obj) + PSS (ending_A_Player_Stamp_Effect_Pos_X_Offset), 
                                        PosY(player_Obj) + PSS (ending_A_Player_Stamp_Effect_Pos_Y_Offset),
                                        Gp.left);

                    AngleSet(main.camera_Obj_Object_pivot, UnityEngine.Random.Range(ending_A_Player_Stamp_Camera_Angle_Offset * -1, ending_A_Player_Stamp_Camera_Angle_Offset));
                    // The random size is applied only while step_Second is 0. Once the zoom-out
                    // has started, the stamps no longer change the camera size; the angle jitter
                    // goes on.
                    if (step_Second == 0)
                    {
                        main.camera_Object.orthographicSize = main.camera_Object_CameraSize_Standard + UnityEngine.Random.Range(ending_A_Player_Stamp_Camera_Size_Offset * -1, ending_A_Player_Stamp_Camera_Size_Offset);
                    }

                    main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);

                    sound.Play(sound.se_Hit_Big, ref sound.volume_Se_Hit_Big, sound_Se_Hit_Big_Volume);
                }
            }
            else if (step_Third == 3)
            {
                if (timer_Second >= Gp.time_Sprite_Action_Interval)
                {
                    step_Third++;
                    timer_Second -= Gp.time_Sprite_Action_Interval;
                    player_Sprite_Step = step_Third;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                }
            }
            else if (step_Third == 4)
            {
                // From frame 4 the loop returns to 2 after the ready time, so the stamps repeat
                // with no end count.
                if (timer_Second >= ending_A_Player_Stamp_Time_Ready)
                {
                    step_Third = 2;
                    timer_Second -= ending_A_Player_Stamp_Time_Ready;

                    player_Sprite_Step = step_Third;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                }
            }
            // ---------- - ---------- //
            TiMerRun();

            // step_Second moves through a wait, a zoom-out to the untie framing, a second wait and
            // a fade.
            if (step_Second == 0)
            {
                if (timer >= ending_A_End_Time_WaitTo_Zoom_Out)
                {
                    step_Second++;
                    timer -= ending_A_End_Time_WaitTo_Zoom_Out;

                    main.Camera_Animation(ending_A_End_Time_Zoom, 
                                    PSS ( ending_A_Untie_Girl_Camera_Pos_X_Target),
                                    PSS(ending_A_Untie_Girl_Camera_Pos_Y_Target),
                                    ending_A_Untie_Girl_Camera_CameraSize_Target);
                }
            }
            // --------------------
            else if (step_Second == 1)
            {
                if (timer < ending_A_End_Time_Zoom)
                {
                    main.Camera_Refresh(timer);
                }
                else
                {
                    step_Second++;
                    timer -= ending_A_End_Time_Zoom;

                    main.Camera_Target();
                }
            }
            // --------------------
            else if (step_Second == 2)
            {
                if (timer >= ending_A_End_Time_WaitTo_End)
                {
                    step_Second++;
                    timer -= ending_A_End_Time_WaitTo_End;

                    // Starts the black fade. The rain sound fades from its current volume to 0,
                    // and flutter is switched off.
                    Screen_Color_Activate(Color.black, 0);
                    sound.Fade_Activate(ref sound.isFade_Bgs_Rain, sound_Fade_In_Time, sound.bgs_Rain.volume, 0, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
                    sound_Cockpit_Flutter_Is_Active = false;
                }
            }
            // --------------------
            else if (step_Second == 3)
            {
                // Alpha rises by the frame-scaled speed. Once it would reach 1, it is clamped and
                // the bedroom scene is loaded.
                float screen_Color_Alpha_Temp = screen_Color_Sprite.alpha + MyExtension.TiMe(ending_A_End_Fade_Alpha_Speed);
                
                if (screen_Color_Alpha_Temp < 1)
                {
                    screen_Color_Sprite.alpha = screen_Color_Alpha_Temp;
                }
                else
                {
                    screen_Color_Sprite.alpha = 1;

                    // The bedroom scene is chosen by Gp.color_Mode from six scene names, one for
                    // each value from 0 to 5.
                    Gp.scene = Gp.scene_Bedroom;
                    if (Gp.color_Mode == 0)
                    {
                        Application.LoadLevel("Grayscale_Bedroom");
                    }
                    else if (Gp.color_Mode == 1)
                    {
                        Application.LoadLevel("Purple_Bedroom");
                    }
                    else if (Gp.color_Mode == 2)
                    {
                        Application.LoadLevel("Brown_Bedroom");
                    }
                    else if (Gp.color_Mode == 3)
                    {
                        Application.LoadLevel("Red_Bedroom");
                    }
                    else if (Gp.color_Mode == 4)
                    {
                        Application.LoadLevel("Blue_Bedroom");
                    }
                    else if (Gp.color_Mode == 5)
                    {
                        Application.LoadLevel("Green_Bedroom");
                    }
                }
            }
        }
        // ---------- ---------- ---------- //
        // ---------- Ending B - Start ---------- //
        else if (step == ending_B_Step_Start)
        {
            // ---------- Wait To Start ---------- //
            TiMerRun();

            // Waits cockpit_Choose_Time_End, then sets up the walk to the boss with the gun held
            // low, on the back depth layer.
            if (timer >= cockpit_Choose_Time_End)
            {
                StepTO(ending_B_Step_Walk_To_Boss, cockpit_Choose_Time_End);
                player_SpriteName = player_SpriteName_Walk_Gun_Down;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;
                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_Y_Standard = PosY(player_Obj);
                player_Pos_X_Target = PSS(ending_B_Walk_To_Boss_Player_Pos_X_Target);
                player_Pos_Y_Target = PSS(ending_B_Walk_To_Boss_Player_Pos_Y_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, ending_B_Walk_To_Boss_Time, player_Pos_X_Target);
                player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, ending_B_Walk_To_Boss_Time, player_Pos_Y_Target);

                Player_Depth(object_Depth_Back);

                // A combined camera tween for x, y and size over ending_B_Walk_To_Boss_Time.
                main.Camera_Animation(ending_B_Walk_To_Boss_Time, 
                                    PSS ( ending_B_Walk_To_Boss_Camera_Pos_X_Target),
                                    PSS(ending_B_Walk_To_Boss_Camera_Pos_Y_Target),
                                    ending_B_Walk_To_Boss_Camera_CameraSize_Target
                                    );

                Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Volume_Walk);
            }
        }
        // ---------- Walk To Boss ---------- //
        else if (step == ending_B_Step_Walk_To_Boss)
        {
            TiMerRun();

            // Samples the walk and the camera until ending_B_Walk_To_Boss_Time. At the end the
            // player is left on pick-gun frame 8.
            if (timer < ending_B_Walk_To_Boss_Time)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));

                main.Camera_Refresh(timer);
            }
            else
            {
                // This method has no branch for ending_B_Step_Shoot_A itself; the shot continues
                // at + 1.
                StepTO(ending_B_Step_Shoot_A, ending_B_Walk_To_Boss_Time);
                
                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                player_SpriteName = player_SpriteName_Pick_Gun;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 8);
                player_Sprite_Is_Active = false;

                main.Camera_Target();

                Sound_Foot_Step_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- Shoot ---------- //
        // ---------- Part A ---------- //
        else if (step == ending_B_Step_Shoot_A + 1)
        {
            TiMerRun();

            // Fires once when step_Second is 1 and one interval has passed: it draws frame 2 with
            // the equip sound. Incrementing step_Second stops it from repeating.
            if (step_Second == 1 && timer >= Gp.time_Sprite_Action_Interval)
            {
                step_Second++;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                sound.Play(sound.se_Gun_Equip, ref sound.volume_Se_Gun_Equip, sound_Se_Gun_Equip_Volume);
            }

            // --------------------
            if (timer < ending_B_Shoot_A_Time_Zoom_In)
            {
                main.Camera_Refresh_CameraSize(timer);
                main.Camera_Refresh_Angle(timer);
            }
            // --------------------
            else
            {
                // Set directly. This method handles ending_B_Step_Shoot_B from + 1 onward.
                step = ending_B_Step_Shoot_B;

                main.Camera_Target_CameraSize();
                main.Camera_Target_Angle();

                main.Action_Activate(main.action_Time_Delay_Late, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- Shoot - Start - Laugh - Walk - Open Door - Leave - Back Home ---------- //
        // ---------- Start ---------- //
        else if (step == ending_B_Step_Shoot_B + 1)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // The boss shows die frame 2 and the screen colour is cleared.
                StepNexT(Gp.time_Sprite_Action_Interval);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Die, 2);

                Screen_Color_Disadbled();
            }
        }
        // ---------- Shoot ---------- //
        else if (step == ending_B_Step_Shoot_B + 2)
        {
            TiMerRun();

            // Waits twice the sprite interval, then draws the shot frame.
            if (timer >= Gp.time_Sprite_Action_Interval * 2)
            {
                StepNexT(Gp.time_Sprite_Action_Interval * 2);

                player_SpriteName = player_SpriteName_Gun_Shoot;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 2);
            }
        }
        // ---------- Dark - Look_Right ---------- //
        else if (step == ending_B_Step_Shoot_B + 3)
        {
            TiMerRun();

            if (timer >= ending_B_Shoot_B_Time_WaitTo_Look_Right)
            {
                // The player turns to the right. step_Second starts at 1 for the turn frames.
                StepTO(ending_B_Step_Look_Right);

                step_Second = 1;

                player_SpriteName = player_SpriteName_Gun_Look_Right;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                PosSetX(shadow_Obj_Player, PSS(0.5f));

                // The camera pulls back to the untie framing. The angle curve runs from
                // ending_B_Shoot_A_Camera_Angle to ending_B_Look_Right_Camera_Angle, matching the
                // target set before it.
                main.Camera_Animation(ending_B_Look_Right_Time_Zoom_Out, 
                                PSS(ending_A_Untie_Girl_Camera_Pos_X_Target),
 								  PSS(ending_A_Untie_Girl_Camera_Pos_Y_Target),
								  ending_A_Untie_Girl_Camera_CameraSize_Target
								  );
                main.camera_Object_Angle_Target = ending_B_Look_Right_Camera_Angle;
                MyBehaviour.Animation(ref main.camera_Object_Anim_Angle,  0,  ending_B_Shoot_A_Camera_Angle, ending_B_Look_Right_Time_Zoom_Out,  ending_B_Look_Right_Camera_Angle);

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);
            }
        }
        // ---------- Dark - Look_Right ---------- //
        else if (step == ending_B_Step_Dark)
        {
            TiMerRun();

            // When the dark step ends, it returns to Shoot_B + 3 with the same shot pose the
            // numbered steps reach there.
            if (timer >= ending_B_Dark_Time)
            {
                StepTO(ending_B_Step_Shoot_B + 3);

                player_SpriteName = player_SpriteName_Gun_Shoot;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 2);

                SpriteRefresh(ref boss_Sprite, boss_SpriteName_Die, 2);

                screen_Color_Obj.SetActive(false);

                Stop_Disadbled();
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_B_Step_Look_Right)
        {
            TiMerRun();

            // Frame 2 is drawn once after one interval, while the camera and its angle are sampled
            // on timer.
            if (step_Second == 1 && timer >= Gp.time_Sprite_Action_Interval)
            {
                step_Second++;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }

            // --------------------
            if (timer < ending_B_Look_Right_Time_Zoom_Out)
            {
                main.Camera_Refresh(timer);
                main.Camera_Refresh_Angle(timer);
            }
            else
            {
                StepNexT(ending_B_Look_Right_Time_Zoom_Out);

                main.Camera_Target();
                main.Camera_Target_Angle();
            }
        }
		// Laugh - "!!" - Walk - Open Door
		else if (step == ending_B_Step_Look_Right + 1)
        {
            TiMerRun();

            // The girl reacts in three steps of equal wait: alarm frame 0 with the fear sound, a
            // shift right with down frame 2, and a second shift right back to alarm frame 0.
            if (timer >= ending_B_Look_Right_Time_WaitTo_Girl_Action)
            {
                StepNexT(ending_B_Look_Right_Time_WaitTo_Girl_Action);

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Alarm, 0);

                sound.Play(sound.se_Girl_Fear, ref sound.volume_Se_Girl_Fear, sound_Se_Girl_Fear_Volume);
            }
        }
        // ---------- ---------- ---------- //

        else if (step == ending_B_Step_Look_Right + 2)
        {
            TiMerRun();

            if (timer >= ending_B_Look_Right_Time_WaitTo_Girl_Action)
            {
                StepNexT(ending_B_Look_Right_Time_WaitTo_Girl_Action);

                PosAddX(girl_Obj, PSS(1));
                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Down, 2);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_B_Step_Look_Right + 3)
        {
            TiMerRun();

            if (timer >= ending_B_Look_Right_Time_WaitTo_Girl_Action)
            {
                StepNexT(ending_B_Look_Right_Time_WaitTo_Girl_Action);

                PosAddX(girl_Obj, PSS(1));
                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Alarm, 0);

                // The camera angle is brought back from ending_B_Look_Right_Camera_Angle to 0 over
                // ending_B_Look_Right_Time_WaitTo_End.
                main.Camera_Animation_Angle(ending_B_Look_Right_Time_WaitTo_End, ending_B_Look_Right_Camera_Angle, 0);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_B_Step_Look_Right + 4)
        {
            TiMerRun();

            // Samples the angle. At the end the player shows frame 3 and the walk to the door
            // begins; this method handles that walk from + 1.
            if (timer < ending_B_Look_Right_Time_WaitTo_End)
            {
                main.Camera_Refresh_Angle(timer);
            }
            else
            {
                StepTO(ending_B_Step_Walk_To_Door, ending_B_Look_Right_Time_WaitTo_End);

                SpriteRefresh(ref player_Sprite, player_SpriteName, 3);

                main.Camera_Target_Angle();

                sound.Play(sound.se_Action_Normal, ref sound.volume_Se_Action_Normal, sound_Se_Action_Normal_Volume_A);

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- Walk To Door ---------- //
        else if (step == ending_B_Step_Walk_To_Door + 1)
        {
            TiMerRun();

            // Samples the player curves and the combined camera tween on timer until
            // ending_B_Walk_To_Door_Time.
            if (timer < ending_B_Walk_To_Door_Time)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));

                main.Camera_Refresh(timer);
            }
            else
            {
                StepTO(ending_B_Step_Open_Door, ending_B_Walk_To_Door_Time);

                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                player_SpriteName = player_SpriteName_Stand_Left_Front;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 0);
                player_Sprite_Is_Active = false;

                main.Camera_Target();

                Sound_Foot_Step_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- Open Door - Leave - Back Home ---------- //
        else if (step == ending_B_Step_Open_Door + 1)
        {
            TiMerRun();

            // After the wait the player starts walking out. StepNexT gets 0 because the next
            // branch moves the player by speed and does not read timer.
            if (timer >= ending_B_Open_Door_Time_WaitTo_Leave)
            {
                StepNexT(0);

                player_SpriteName = player_SpriteName_Movement_Walk;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Movement_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                PosAddX(player_Obj, -PSS(1));

                PosSetX(shadow_Obj_Player, PSS(0.5f));

                // The black fade and the rain fade-out start in the same frame the walk begins.
                Screen_Color_Activate(Color.black, 0);
                sound.Fade_Activate(ref sound.isFade_Bgs_Rain, sound_Fade_In_Time, sound.bgs_Rain.volume, 0, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
                sound_Cockpit_Flutter_Is_Active = false;
            }
        }
        // --------------------
        else if (step == ending_B_Step_Open_Door + 2)
        {
            // Moves the player left by TiMe(PSS(ending_B_Open_Door_Player_Walk_Speed)) every frame
            // while the fade rises.
            player_Obj.transform.localPosition += new Vector3(MyExtension.TiMe(MyExtension.PSS(ending_B_Open_Door_Player_Walk_Speed)) * -1, 0, 0);

            float screen_Color_Alpha_Temp = screen_Color_Sprite.alpha + MyExtension.TiMe(ending_B_Open_Door_Fade_Alpha_Speed);
            
            // The fade clamps at 1, then the bedroom scene for the current Gp.color_Mode is
            // loaded, as in the first closing sequence.
            if (screen_Color_Alpha_Temp < 1)
            {
                screen_Color_Sprite.alpha = screen_Color_Alpha_Temp;
            }
            else
            {
                screen_Color_Sprite.alpha = 1;

                Gp.scene = Gp.scene_Bedroom;
                if (Gp.color_Mode == 0)
                {
                    Application.LoadLevel("Grayscale_Bedroom");
                }
                else if (Gp.color_Mode == 1)
                {
                    Application.LoadLevel("Purple_Bedroom");
                }
                else if (Gp.color_Mode == 2)
                {
                    Application.LoadLevel("Brown_Bedroom");
                }
                else if (Gp.color_Mode == 3)
                {
                    Application.LoadLevel("Red_Bedroom");
                }
                else if (Gp.color_Mode == 4)
                {
                    Application.LoadLevel("Blue_Bedroom");
                }
                else if (Gp.color_Mode == 5)
                {
                    Application.LoadLevel("Green_Bedroom");
                }
            }
        }
        // ---------- ---------- ---------- //
        // ---------- Ending C - Start - Walk_To_Girl - Untie Girl - End - Flash (White) ---------- //
        else if (step == ending_C_Step_Start)
        {
            TiMerRun();
            // Ending C reuses the first sequence's walk target and camera framing, but with
            // ending_C_Walk_To_Girl_Time as the duration, and the player holds the gun in front.
            if (timer >= cockpit_Choose_Time_End)
            {
                StepTO(ending_C_Step_Walk_To_Girl, cockpit_Choose_Time_End);
                player_SpriteName = player_SpriteName_Walk_Gun_Front;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                player_Sprite_Is_Active = true;
                player_Pos_X_Standard = PosX(player_Obj);
                player_Pos_Y_Standard = PosY(player_Obj);
                player_Pos_X_Target = PSS(ending_A_Walk_To_Girl_Player_Pos_X_Target);
                player_Pos_Y_Target = PSS(ending_A_Walk_To_Girl_Player_Pos_Y_Target);
                player_Anim_Pos_X = AnimationCurve.Linear(0, player_Pos_X_Standard, ending_C_Walk_To_Girl_Time, player_Pos_X_Target);
                player_Anim_Pos_Y = AnimationCurve.Linear(0, player_Pos_Y_Standard, ending_C_Walk_To_Girl_Time, player_Pos_Y_Target);

                PosSetX(shadow_Obj_Player, PSS(0.5f));

                main.Camera_Animation(ending_C_Walk_To_Girl_Time, 
                                    PSS ( ending_A_Walk_To_Girl_Camera_Pos_X_Target),
                                    PSS(ending_A_Walk_To_Girl_Camera_Pos_Y_Target),
                                    ending_A_Walk_To_Girl_Camera_CameraSize_Target);

                Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Volume_Walk);
            }
        }
        // ---------- Walk To Girl - Untie ---------- //
        else if (step == ending_C_Step_Walk_To_Girl)
        {
            TiMerRun();

            // Samples the walk and the camera on timer until ending_C_Walk_To_Girl_Time.
            if (timer < ending_C_Walk_To_Girl_Time)
            {
                PosSet(player_Obj, player_Anim_Pos_X.Evaluate(timer), player_Anim_Pos_Y.Evaluate(timer));

                main.Camera_Refresh(timer);
            }
            else
            {
                StepTO(ending_C_Step_Untie_Girl, ending_C_Walk_To_Girl_Time);

                PosSet(player_Obj, player_Pos_X_Target, player_Pos_Y_Target);
                player_SpriteName = player_SpriteName_Stand_Right_Front;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 0);
                player_Sprite_Is_Active = false;

                main.Camera_Target();

                Sound_Foot_Step_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
		// ---------- ---------- ---------- //
		else if (step == ending_C_Step_Untie_Girl + 1)
        {
            TiMerRun();

            // The untie steps match the first sequence: frames from the current step_Second, then
            // a loop with player_Sprite_Is_Untie from frame 4.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;
                player_SpriteName = player_SpriteName_Untie;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                if (step_Second == 4)
                {
                    step++;

                    player_Sprite_Step = step_Second;
                    player_Sprite_Timer = 0;
                    player_Sprite_Time = player_Sprite_Time_Untie;
                    SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
                    player_Sprite_Is_Untie = true;
                }
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Untie_Girl + 2)
        {
            TiMerRun();

            // The girl's untie frames 1 and 2 follow their own waits; step and timer are changed
            // by hand.
            if (timer >= ending_C_Untie_Girl_Time_WaitTo_Untie_A)
            {
                step++;
                timer -= ending_C_Untie_Girl_Time_WaitTo_Untie_A;

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Untie, 1);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Untie_Girl + 3)
        {
            TiMerRun();

            if (timer >= ending_C_Untie_Girl_Time_WaitTo_Untie_B)
            {
                step++;
                timer -= ending_C_Untie_Girl_Time_WaitTo_Untie_B;

                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Untie, 2);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Untie_Girl + 4)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                // Jumps to StandUp + 1. The player switches to the stand-up sheet on frame 1 and
                // is shifted by ending_C_StandUp_Player_Pos_X_Offset.
                step = ending_C_Step_StandUp + 1;
                timer -= Gp.time_Sprite_Action_Interval;

                player_Sprite_Step = 4;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                player_Sprite_Is_Untie = false;
                SpriteRefresh(ref girl_Sprite, girl_SpriteName_Untie, 3);

                PosAddX(player_Obj, PSS(ending_C_StandUp_Player_Pos_X_Offset));

                step_Second = 1;
                player_SpriteName = player_SpriteName_Untie_StandUp;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);


                PosSetX(shadow_Obj_Player, -PSS(1.5f));

                // The girl object is hidden and the combined player-and-girl shadow is shown with
                // fixed offsets and size.
                shadow_Obj_Player_Girl.SetActive(true);
                main.ShadowSet(shadow_Obj_Player_Girl, ref shadow_Sprite_Player_Girl, PSS (6), -PSS (8), 78, 42);
                girl_Obj.SetActive(false);

                sound.Play(sound.se_Action_Big, ref sound.volume_Se_Action_Big, sound_Se_Action_Big_Volume_A);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_StandUp + 1)
        {
            TiMerRun();

            // Stand-up frames step on the slow interval. Frame 3 moves and widens the shadow, and
            // frame 4 goes to the hand step.
            if (timer >= Gp.time_Sprite_Action_Interval_Slow)
            {
                timer -= Gp.time_Sprite_Action_Interval_Slow;
                step_Second++;
                player_SpriteName = player_SpriteName_Untie_StandUp;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                if (step_Second == 3)
                {
                    PosSetX(shadow_Obj_Player, -PSS(3.5f));
                    shadow_Sprite_Player.width = 162;
                }

                if (step_Second >= 4)
                {
                    step = ending_C_Step_Hand;

                    main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
                }
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Hand + 1)
        {
            TiMerRun();

            // The hand sequence continues step_Second on the stand-up sheet: frame 5 after one
            // interval, frame 6 after ending_C_Hand_Time_WaitTo_Girl_Action, and frame 7 after one
            // more interval.
            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                step++;
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;

                player_SpriteName = player_SpriteName_Untie_StandUp;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Hand + 2)
        {
            TiMerRun();

            if (timer >= ending_C_Hand_Time_WaitTo_Girl_Action)
            {
                step++;
                timer -= ending_C_Hand_Time_WaitTo_Girl_Action;
                step_Second++;

                player_SpriteName = player_SpriteName_Untie_StandUp;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Hand + 3)
        {
            TiMerRun();

            if (timer >= Gp.time_Sprite_Action_Interval)
            {
                step = ending_C_Step_Walk_To_Door;
                timer -= Gp.time_Sprite_Action_Interval;
                step_Second++;

                player_SpriteName = player_SpriteName_Untie_StandUp;
                player_Sprite_Step = step_Second;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- Walk_To_Door ---------- //
        else if (step == ending_C_Step_Walk_To_Door + 1)
        {
            TiMerRun();

            // Writes localPosition directly from both curves and keeps the current z.
            if (timer < ending_C_Walk_To_Door_Time)
            {
                player_Obj.transform.localPosition = new Vector3(player_Anim_Pos_X.Evaluate(timer),
                                                                    player_Anim_Pos_Y.Evaluate(timer),
                                                                    player_Obj.transform.localPosition.z);

                main.Camera_Refresh(timer);
            }
            else
            {
                // Stops on frame 0 of the sheet for standing together with the girl. The door step
                // is handled from + 1.
                StepTO(ending_C_Step_Open_Door, ending_C_Walk_To_Door_Time);

                player_SpriteName = player_SpriteName_With_Girl_Stand_Left;
                SpriteRefresh(ref player_Sprite, player_SpriteName, 0);
                player_Sprite_Is_Active = false;

                main.Camera_Target();

                Sound_Foot_Step_Disadbled();

                main.Action_Activate(main.action_Time_Delay_Standard, main.action_Time_Flash_Slow, true, main.action_Number_Normal, main.action_Time_WaitToRefresh_Slow);
            }
        }
        // ---------- ---------- ---------- //
        // ---------- Open_Door - Look_Boss - Walk - Zoom_To_Boss - Flash ---------- //
        else if (step == ending_C_Step_Open_Door + 1)
        {
            TiMerRun();

            // Builds the sheet name from the base name plus "2" and "_". The frame drawn is
            // whatever player_Sprite_Step still holds.
            if (timer >= ending_C_Open_Door_Time_WaitTo_Look_Boss)
            {
                StepNexT();

                step_Second = 2;
                player_SpriteName = player_SpriteName_With_Girl_Open_Door + step_Second.ToString() + "_";
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Open_Door + 2)
        {
            TiMerRun();

            if (timer >= ending_C_Open_Door_Time_Look_Boss)
            {
                // StepNexT gets 0. The next branch moves the player by speed each frame and only
                // its zoom wait reads timer.
                StepNexT(0);

                player_SpriteName = player_SpriteName_Walk_With_Girl_Open_Door;
                player_Sprite_Step = 1;
                player_Sprite_Step_Max = player_Sprite_Step_Max_Movement_Walk;
                player_Sprite_Timer = 0;
                player_Sprite_Time = player_Sprite_Time_Movement_Walk;
                SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);

                Sound_Foot_Step_Activate(sound_Foot_Step_Time_Interval_Walk, sound_Se_Foot_Step_Volume_Walk);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Open_Door + 3)
        {
            // The drift uses the speed constant from the second closing sequence and applies only
            // while step holds this value, so it stops when the zoom begins.
            player_Obj.transform.localPosition += new Vector3(MyExtension.TiMe(MyExtension.PSS(ending_B_Open_Door_Player_Walk_Speed)) * -1, 0, 0);

            TiMerRun();

            if (timer >= ending_C_Zoom_To_Boss_Time_WaitTo_Zoom)
            {
                // Starts the combined camera tween to the boss, which the next branch samples.
                StepTO(ending_C_Step_Zoom_To_Boss);

                main.Camera_Animation(ending_C_Zoom_To_Boss_Time_Zoom, 
                                    PSS ( ending_C_Zoom_To_Boss_Camera_Pos_X_Target),
                                    PSS(ending_C_Zoom_To_Boss_Camera_Pos_Y_Target),
                                    ending_C_Zoom_To_Boss_Camera_CameraSize_Target);

                Sound_Foot_Step_Disadbled();
            }
        }
        // Zoom_To_Boss - Flash
        else if (step == ending_C_Step_Zoom_To_Boss)
        {
            TiMerRun();

            // Samples the zoom on timer and finishes it with Camera_Target.
            if (timer < ending_C_Zoom_To_Boss_Time_Zoom)
            {
                main.Camera_Refresh(timer);
            }
            else
            {
                StepTO(ending_C_Step_Boss_Flash);

                main.Camera_Target();
            }
        }
        // ---------- Flash - End ---------- //
        else if (step == ending_C_Step_Boss_Flash)
        {
            TiMerRun();

            if (timer >= ending_C_Boss_Flash_Time_WaitTo_Flash)
            {
                StepNexT();

                // The boss flashes with the second pair of alpha values, together with the
                // electron sound.
                Boss_Flash(4, boss_Flash_Alpha_A_2, boss_Flash_Alpha_B_2);

                sound.Play(sound.se_Electron, ref sound.volume_Se_Electron, sound_Se_Electron_Volume);
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Boss_Flash + 1)
        {
            TiMerRun();
            if (timer >= ending_C_Boss_Flash_Time_WaitTo_End)
            {
                StepNexT();

                // Starts the white fade with the flash sound. The rain fades out and flutter is
                // switched off, as in the other closing sequences.
                Screen_Color_Activate(Color.white, 0);

                sound.Play(sound.se_Flash_White, ref sound.volume_Se_Flash_White, sound_Se_Flash_White_Volume);
                sound.Fade_Activate(ref sound.isFade_Bgs_Rain, sound_Fade_In_Time, sound.bgs_Rain.volume, 0, ref sound.timer_Bgs_Rain, ref sound.time_Bgs_Rain, ref sound.anim_Bgs_Rain);
                sound_Cockpit_Flutter_Is_Active = false;
            }
        }
        // ---------- ---------- ---------- //
        else if (step == ending_C_Step_Boss_Flash + 2)
        {
            float screen_Color_Alpha_Temp = screen_Color_Sprite.alpha + MyExtension.TiMe(ending_C_End_Fade_Alpha_Speed);
            
            // The white fade clamps at 1 before a scene is chosen.
            if (screen_Color_Alpha_Temp < 1)
            {
                screen_Color_Sprite.alpha = screen_Color_Alpha_Temp;
            }
            else
            {
                screen_Color_Sprite.alpha = 1;

                // All five Gp secret keys must equal 1 for the rock scene. Otherwise the roadside
                // morning scene is loaded, and either way the scene name is picked from
                // Gp.color_Mode.
                if (Gp.secret_Key_1 == 1 && Gp.secret_Key_2 == 1 && Gp.secret_Key_3 == 1 && Gp.secret_Key_4 == 1 && Gp.secret_Key_5 == 1)
                {
                    Gp.scene = Gp.scene_Rock;
                    if (Gp.color_Mode == 0)
                    {
                        Application.LoadLevel("Grayscale_Rock");
                    }
                    else if (Gp.color_Mode == 1)
                    {
                        Application.LoadLevel("Purple_Rock");
                    }
                    else if (Gp.color_Mode == 2)
                    {
                        Application.LoadLevel("Brown_Rock");
                    }
                    else if (Gp.color_Mode == 3)
                    {
                        Application.LoadLevel("Red_Rock");
                    }
                    else if (Gp.color_Mode == 4)
                    {
                        Application.LoadLevel("Blue_Rock");
                    }
                    else if (Gp.color_Mode == 5)
                    {
                        Application.LoadLevel("Green_Rock");
                    }
                }
                else
                {
                    Gp.scene = Gp.scene_Roadside_Morning;
                    if (Gp.color_Mode == 0)
                    {
                        Application.LoadLevel("Grayscale_Roadside_Morning");
                    }
                    else if (Gp.color_Mode == 1)
                    {
                        Application.LoadLevel("Purple_Roadside_Morning");
                    }
                    else if (Gp.color_Mode == 2)
                    {
                        Application.LoadLevel("Brown_Roadside_Morning");
                    }
                    else if (Gp.color_Mode == 3)
                    {
                        Application.LoadLevel("Red_Roadside_Morning");
                    }
                    else if (Gp.color_Mode == 4)
                    {
                        Application.LoadLevel("Blue_Roadside_Morning");
                    }
                    else if (Gp.color_Mode == 5)
                    {
                        Application.LoadLevel("Green_Roadside_Morning");
                    }
                }
            }
        }
        // ---------- Chart End ---------- //
    }
    
}
