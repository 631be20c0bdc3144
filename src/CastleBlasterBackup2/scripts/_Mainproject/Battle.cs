/*
 * Runs the frame-by-frame visual effects of a battle scene for the Battle class: a fading trail of
 * copies of the player sprite, a charge and attack light that throws off particles, a bobbing hand
 * with a flickering light, the boss's run, blow and appear animations, and waves of enemies that
 * pop in and get knocked away. Each effect has a reset method (Disadbled, Init, Charge, Attack or
 * Activate) that sets flags, timers and object activity, and an Update method that advances timers
 * by Time.deltaTime on each call. When a timer passes its interval, the Update method switches a
 * step value. Pooled objects are reused by index in round-robin order. Timers subtract their
 * interval instead of resetting to zero, so leftover time carries into the next cycle. The enemy
 * wave sequence advances the shared step field after its last wave.
 */
using UnityEngine;


public partial class Battle : MyBehaviour {

    // ResidueShadow

    void Player_ResidueShadow_Init(float Movespeed) {
        // Reset.
        player_ResidueShadow_Order = -1;
        // Order starts at -1 so the first timer tick moves it to 0, the first pool slot.
        player_ResidueShadow_Timer = 0;
        // Active.
        player_Obj_ResidueShadow.SetActive(true);
        // Every trail slot starts hidden and idle (step 0), and Player_ResidueShadow_Update only
        // touches slots whose step is 1.
        for (int i = 0; i < player_Obj_Sprite_ResidueShadow.Length; i++) {
            player_ResidueShadow_Step[i] = 0;
            player_Obj_Sprite_ResidueShadow[i].SetActive(false);
        }
        // Paramater.
        player_ResidueShadow_Time_Interval = player_ResidueShadow_Time_Interval;
        // This speed is the horizontal drift that Player_ResidueShadow_Update gives each visible
        // copy, passed through TiMe and multiplied by bg_Time_Scale.
        player_ResidueShadow_MoveSpeed = Movespeed;

    }

    /// <summary>
    /// Called with the player's current pose; it accumulates time and, once the interval is
    /// reached, stamps one copy into the next pool slot. Subtracting keeps the remainder: with an
    /// interval of 0.05 and a timer of 0.07, 0.02 carries toward the next copy. Only one copy is
    /// stamped per call, even if several intervals have passed.
    /// </summary>
    void Player_ResidueShadow_Timer(float Pos_X, float Pos_Y, GameObject Player_Obj, GameObject Angle_Obj, string SpriteName, int Width, int Height, int Depth) {
        // Multiplying by main.bg_Time_Scale makes trail spawning slow down or stop along with the
        // background time scale.
        player_ResidueShadow_Timer += Time.deltaTime * main.bg_Time_Scale;
        if (player_ResidueShadow_Timer >= player_ResidueShadow_Time_Interval) {
            player_ResidueShadow_Timer -= player_ResidueShadow_Time_Interval;
            // Round robin: with 5 slots the order runs 0,1,2,3,4,0,..., so when all slots are in
            // use the oldest copy is overwritten.
            if (player_ResidueShadow_Order < player_Sprite_ResidueShadow.Length - 1) {
                player_ResidueShadow_Order += 1;
            } else {
                player_ResidueShadow_Order = 0;
            }
            Player_ResidueShadow_Activate(player_ResidueShadow_Order, Pos_X, Pos_Y, Player_Obj, Angle_Obj, SpriteName, Width, Height, Depth);
        }
    }

    /// <summary>
    /// Position comes from the arguments, but scale and rotation are copied from Player_Obj so the
    /// copy matches the player's facing. Z is kept from the slot's own current position.
    /// </summary>
    void Player_ResidueShadow_Activate(int ResidueShadowId, float Pos_X, float Pos_Y, GameObject Player_Obj, GameObject Angle_Obj, string SpriteName, int Width, int Height, int Depth) {
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].SetActive(true);
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localPosition = new Vector3(Pos_X, Pos_Y, PosZ(player_Obj_Sprite_ResidueShadow[ResidueShadowId]));
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localScale = Player_Obj.transform.localScale;
        player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localEulerAngles = Player_Obj.transform.localEulerAngles;
        player_Sprite_ResidueShadow[ResidueShadowId].alpha = player_ResidueShadow_Alpha_Start;
        player_Sprite_ResidueShadow[ResidueShadowId].spriteName = SpriteName;
        player_Sprite_ResidueShadow[ResidueShadowId].width = Width;
        player_Sprite_ResidueShadow[ResidueShadowId].height = Height;
        player_Sprite_ResidueShadow[ResidueShadowId].depth = Depth;
        // Step 1 marks the slot as fading, which is what Player_ResidueShadow_Update looks for.
        player_ResidueShadow_Step[ResidueShadowId] = 1;
    }
    
    /// <summary>
    /// For each fading slot, moves it along X by the time-scaled drift and lowers its alpha. When
    /// alpha reaches zero, the slot goes back to step 0. The object stays active but invisible
    /// until the slot is stamped again.
    /// </summary>
    void Player_ResidueShadow_Update() {
        for (int i = 0; i < player_Sprite_ResidueShadow.Length; i++) {
            if (player_ResidueShadow_Step[i] == 1) {
                player_Obj_Sprite_ResidueShadow[i].transform.localPosition = new Vector3(PosX(player_Obj_Sprite_ResidueShadow[i]) + TiMe(player_ResidueShadow_MoveSpeed) * main.bg_Time_Scale, PosY(player_Obj_Sprite_ResidueShadow[i]), PosZ(player_Obj_Sprite_ResidueShadow[i]));
                player_Sprite_ResidueShadow[i].alpha -= TiMe(player_ResidueShadow_Alpha_Speed) * main.bg_Time_Scale;
                if (player_Sprite_ResidueShadow[i].alpha <= 0) {
                    player_ResidueShadow_Step[i] = 0;
                    // Clamped because the subtraction can overshoot below zero.
                    player_Sprite_ResidueShadow[i].alpha = 0;
                }
            }
        }
    }

    // Battle_C_Light

    void Player_Battle_C_Light_Disadbled() {
        // Turns off both the light and the particle pack, and replaces every particle state array
        // with a new zeroed one sized to the particle pool, so no particle stays marked active.
        player_Is_Battle_C_Light = false;
        player_Battle_C_Light_Obj.SetActive(false);
        player_Battle_C_Light_Shoot_Pack_Is_Active = false;
        player_Battle_C_Light_Shoot_Obj_Pack.SetActive(false);
        // New arrays default to false and 0. Player_Battle_C_Light_Update indexes them up to
        // player_Battle_C_Light_Shoot_Obj.Length, so they must exist with that length before it
        // runs.
        player_Battle_C_Light_Shoot_Is_Active = new bool[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Step = new int[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Timer = new float[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Speed_X = new float[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Speed_Y = new float[player_Battle_C_Light_Shoot_Obj.Length];
    }

    /// <summary>
    /// Shows the light in its charge form at a fixed position and scale. From then on,
    /// Player_Battle_C_Light_Update keeps shrinking and rewrapping it.
    /// </summary>
    void Player_Battle_C_Light_Charge() {
        // Objct
        player_Battle_C_Light_Obj.SetActive(true);
        player_Battle_C_Light_Obj.transform.localPosition = player_Battle_C_Light_Charge_Pos;
        ScaleSet(player_Battle_C_Light_Obj, player_Battle_C_Light_Charge_Scale);
        // Sprite
        SpriteRefresh(ref player_Battle_C_Light_Sprite, player_Battle_C_Light_SpriteName_Charge, 0);
        player_Battle_C_Light_Sprite.width = player_Battle_C_Light_Charge_Size;
        player_Battle_C_Light_Sprite.height = player_Battle_C_Light_Charge_Size;
        player_Battle_C_Light_Sprite.depth = player_Battle_C_Light_Charge_Depth;
        player_Battle_C_Light_Sprite.alpha = 1;
        // Edit Other.
        player_Battle_C_Light_State = player_Battle_C_Light_State_Charge;
        player_Is_Battle_C_Light = true;
    }

    /// <summary>
    /// Switches the light to its attack form: it resets the flash cycle, starts at maximum alpha
    /// and full attack scale, clears the particle pool, and arms the pack emitter.
    /// </summary>
    void Player_Battle_C_Light_Attack() {
        // Reset.
        player_Battle_C_Light_Attack_Step_Flash = 0;
        player_Battle_C_Light_Attack_Timer_Flash = 0;
        // Objct
        player_Battle_C_Light_Obj.SetActive(true);
        player_Battle_C_Light_Obj.transform.localPosition = player_Battle_C_Light_Attack_Pos;
        ScaleSet(player_Battle_C_Light_Obj, player_Battle_C_Light_Attack_Scale);

        player_Battle_C_Light_Attack_Alpha_Min = player_Battle_C_Light_Attack_Alpha_Min_Start;
        player_Battle_C_Light_Attack_Alpha_Max = player_Battle_C_Light_Attack_Alpha_Max_Start;
        // Sprite
        SpriteRefresh(ref player_Battle_C_Light_Sprite, player_Battle_C_Light_SpriteName_Attack, 0);
        // The attack form keeps the same pixel size as the charge form; only its scale, depth and
        // alpha differ.
        player_Battle_C_Light_Sprite.width = player_Battle_C_Light_Charge_Size;
        player_Battle_C_Light_Sprite.height = player_Battle_C_Light_Charge_Size;
        player_Battle_C_Light_Sprite.depth = player_Battle_C_Light_Attack_Depth;
        player_Battle_C_Light_Sprite.alpha = player_Battle_C_Light_Attack_Alpha_Max;

        #region Shoot
        // Sprite
        player_Battle_C_Light_Shoot_Is_Active = new bool[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Step = new int[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Timer = new float[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Speed_X = new float[player_Battle_C_Light_Shoot_Obj.Length];
        player_Battle_C_Light_Shoot_Speed_Y = new float[player_Battle_C_Light_Shoot_Obj.Length];
        // Object
        player_Battle_C_Light_Shoot_Obj_Pack.SetActive(true);
        for (int i = 0; i < player_Battle_C_Light_Shoot_Obj.Length; i++) {
            player_Battle_C_Light_Shoot_Obj[i].SetActive(false);
        }
        // Pack step starts at -1 so the first emission uses particle 0.
        player_Battle_C_Light_Shoot_Pack_Step = -1;
        player_Battle_C_Light_Shoot_Pack_Timer = 0f;
        #endregion


        // Edit Other.
        player_Battle_C_Light_State = player_Battle_C_Light_State_Attack;
        player_Is_Battle_C_Light = true;
        player_Battle_C_Light_Shoot_Pack_Is_Active = true;
    }

    /// <summary>
    /// In charge state, scale drops each call by Charge_Scale times TiMe(Charge_Speed) and wraps
    /// back up when it reaches zero, giving a repeating inward pulse. In attack state, the light
    /// toggles between two looks every Time_Flash seconds, while the pack fires one particle per
    /// Pack_Time. The particle loop below runs even when player_Is_Battle_C_Light is false.
    /// </summary>
    void Player_Battle_C_Light_Update() {
        if (player_Is_Battle_C_Light) {
            if (player_Battle_C_Light_State == player_Battle_C_Light_State_Charge) {
                // Scale
                float Scale = ScaleX(player_Battle_C_Light_Obj) - (player_Battle_C_Light_Charge_Scale * TiMe(player_Battle_C_Light_Charge_Speed));
                // Worked example with charge scale 2 and a shrink of 0.3 per call: 0.5, then 0.2,
                // then -0.1 becomes 1.9. The pulse restarts near full size without ever going
                // negative.
                if (Scale <= 0) {
                    Scale += player_Battle_C_Light_Charge_Scale;
                }
                ScaleSet(player_Battle_C_Light_Obj, Scale);
            } else if (player_Battle_C_Light_State == player_Battle_C_Light_State_Attack) {
                // Uses unscaled Time.deltaTime, unlike the trail, which multiplies by
                // bg_Time_Scale.
                player_Battle_C_Light_Attack_Timer_Flash += Time.deltaTime;
                if (player_Battle_C_Light_Attack_Timer_Flash >= player_Battle_C_Light_Attack_Time_Flash) {
                    player_Battle_C_Light_Attack_Timer_Flash -= player_Battle_C_Light_Attack_Time_Flash;
                    // Two-step toggle: step 0 goes to minimum alpha at half scale, and step 1
                    // returns to maximum alpha at full scale.
                    if (player_Battle_C_Light_Attack_Step_Flash == 0) {
                        player_Battle_C_Light_Attack_Step_Flash += 1;
                        player_Battle_C_Light_Sprite.alpha = player_Battle_C_Light_Attack_Alpha_Min;
                        ScaleSet(player_Battle_C_Light_Obj, player_Battle_C_Light_Attack_Scale * 0.5f);
                    } else {
                        player_Battle_C_Light_Attack_Step_Flash = 0;
                        player_Battle_C_Light_Sprite.alpha = player_Battle_C_Light_Attack_Alpha_Max;
                        ScaleSet(player_Battle_C_Light_Obj, player_Battle_C_Light_Attack_Scale);
                    }
                }
                // Shoot
                if (player_Battle_C_Light_Shoot_Pack_Is_Active) {
                    player_Battle_C_Light_Shoot_Pack_Timer += Time.deltaTime;
                    if (player_Battle_C_Light_Shoot_Pack_Timer >= player_Battle_C_Light_Shoot_Pack_Time) {
                        player_Battle_C_Light_Shoot_Pack_Timer -= player_Battle_C_Light_Shoot_Pack_Time;
                        player_Battle_C_Light_Shoot_Pack_Step += 1;
                        // Wraps around the pool, so a new particle reuses the slot of the oldest
                        // one.
                        if (player_Battle_C_Light_Shoot_Pack_Step >= player_Battle_C_Light_Shoot_Obj.Length) {
                            player_Battle_C_Light_Shoot_Pack_Step = 0;
                        }
                        Player_Battle_C_Light_Shoot(player_Battle_C_Light_Shoot_Pack_Step);
                    }
                }


            }

        }
        #region Shoot
        // Each active particle drifts by its random velocity and grows every call. Its alpha stays
        // at the start value for Time_Alpha, is set to 1 and held for about another Time_Alpha,
        // then fades. The particle is hidden once alpha reaches zero.
        for (int i = 0; i < player_Battle_C_Light_Shoot_Obj.Length; i++) {
            if (player_Battle_C_Light_Shoot_Is_Active[i]) {
                // Move
                PosAdd(player_Battle_C_Light_Shoot_Obj[i], TiMe(PSS(player_Battle_C_Light_Shoot_Speed_X[i])), TiMe(PSS(player_Battle_C_Light_Shoot_Speed_Y[i])));
                ScaleAdd(player_Battle_C_Light_Shoot_Obj[i], TiMe(player_Battle_C_Light_Shoot_Scale_Speed));
                // Alpha
                if (player_Battle_C_Light_Shoot_Is_Active[i]) {
                    if (player_Battle_C_Light_Shoot_Step[i] == 0) {
                        player_Battle_C_Light_Shoot_Timer[i] += Time.deltaTime;
                        if (player_Battle_C_Light_Shoot_Timer[i] >= player_Battle_C_Light_Shoot_Time_Alpha) {
                            // The leftover time carries into the step 1 wait.
                            player_Battle_C_Light_Shoot_Timer[i] -= player_Battle_C_Light_Shoot_Time_Alpha;
                            player_Battle_C_Light_Shoot_Step[i] += 1;
                            player_Battle_C_Light_Shoot_Sprite[i].alpha = 1;
                        }
                    } else if (player_Battle_C_Light_Shoot_Step[i] == 1) {
                        player_Battle_C_Light_Shoot_Timer[i] += Time.deltaTime;
                        if (player_Battle_C_Light_Shoot_Timer[i] >= player_Battle_C_Light_Shoot_Time_Alpha) {
                            player_Battle_C_Light_Shoot_Step[i] += 1;
                        }
                    } else if (player_Battle_C_Light_Shoot_Step[i] == 2) {
                        // Fade happens only in step 2; nothing is hidden before this point.
                        player_Battle_C_Light_Shoot_Sprite[i].alpha -= TiMe(player_Battle_C_Light_Shoot_Alpha_Speed);
                        if (player_Battle_C_Light_Shoot_Sprite[i].alpha <= 0) {
                            player_Battle_C_Light_Shoot_Is_Active[i] = false;
                            player_Battle_C_Light_Shoot_Obj[i].SetActive(false);
                        }
                    }
                }
            }
        }
        #endregion

    }

    #region Shoot
    /// <summary>
    /// Respawns particle Id at the light's local origin with the start scale and start alpha,
    /// discarding whatever that slot was doing. Each velocity component is a float Random.Range
    /// between -offset and offset; for example, an offset of 3 gives X and Y each in -3..3, so
    /// particles scatter in every direction.
    /// </summary>
    void Player_Battle_C_Light_Shoot(int Id) {
        // Object
        player_Battle_C_Light_Shoot_Obj[Id].SetActive(true);
        player_Battle_C_Light_Shoot_Obj[Id].transform.localPosition = Vector3.zero;
        ScaleSet(player_Battle_C_Light_Shoot_Obj[Id], player_Battle_C_Light_Shoot_Scale_Start);
        // Sprite
        player_Battle_C_Light_Shoot_Sprite[Id].alpha = player_Battle_C_Light_Shoot_Alpha_Start;
        // Move
        player_Battle_C_Light_Shoot_Step[Id] = 0;
        player_Battle_C_Light_Shoot_Timer[Id] = 0f;
        player_Battle_C_Light_Shoot_Speed_X[Id] = Random.Range(player_Battle_C_Light_Shoot_Speed_Offset * -1, player_Battle_C_Light_Shoot_Speed_Offset);
        player_Battle_C_Light_Shoot_Speed_Y[Id] = Random.Range(player_Battle_C_Light_Shoot_Speed_Offset * -1, player_Battle_C_Light_Shoot_Speed_Offset);
        // Other
        player_Battle_C_Light_Shoot_Is_Active[Id] = true;
    }
    #endregion


    // Hand

    void Player_Hand_Disadbled() {
        // Clears both the appear and active flags, so Player_Hand_Update does nothing until Init
        // runs again.
        player_Hand_Is_Appear = false;
        player_Hand_Is_Active = false;
        player_Hand_Obj.SetActive(false);
    }

    /// <summary>
    /// Places the hand at the start Y and scale, then builds linear curves from there to the
    /// targets over Appear_Time. Player_Hand_Update plays these curves only while
    /// player_Hand_Is_Appear is true, and this method leaves that flag false.
    /// </summary>
    void Player_Hand_Init() {
        player_Hand_Is_Appear = false;
        player_Hand_Appear_Timer = 0f;
        // Active
        player_Hand_Obj.SetActive(true);
        // Sprite
        player_Hand_Sprite.alpha = 1;
        // Move
        PosSetY(player_Hand_Obj, PSS(player_Hand_Appear_Pos_Y_Start));
        ScaleSet(player_Hand_Obj, player_Hand_Appear_Scale_Start);
        // Anim
        player_Hand_Appear_Anim_Pos_Y = AnimationCurve.Linear(0f, PosY(player_Hand_Obj), player_Hand_Appear_Time, PSS(player_Hand_Appear_Pos_Y_Target));
        player_Hand_Appear_Anim_Scale = AnimationCurve.Linear(0f, player_Hand_Appear_Scale_Start, player_Hand_Appear_Time, player_Hand_Appear_Scale_Target);
        // Edit Sprite
        player_Hand_Sprite_Step = 1;
        player_Hand_Sprite_Timer = 0f;
        SpriteRefresh(ref player_Hand_Sprite, player_Hand_SpriteName, player_Hand_Sprite_Step);
        // Edit Light
        player_Hand_Light_Step = 0;
        player_Hand_Light_Timer = 0f;
        ScaleSet(player_Hand_Light_Obj, player_Hand_Light_Scale_Standard);
        player_Hand_Light_Alpha = player_Hand_Light_Alpha_Standard;
        player_Hand_Light_Sprite.alpha = player_Hand_Light_Alpha;
        // Trick
        player_Hand_Pos_X_Standard = PosX(player_Hand_Obj);
        // Edit other.
        player_Hand_Is_Active = true;
    }

    /// <summary>
    /// The appear phase follows the two curves until Appear_Time, then snaps to the exact targets.
    /// The active phase animates sprite frames through SpriteLoop and toggles every Light_Time
    /// between two poses. One pose is hand right of rest with a shrunken light at half alpha; the
    /// other is hand left of rest with a full-size light at full alpha.
    /// </summary>
    void Player_Hand_Update() {
        // Appear
        if (player_Hand_Is_Appear) {
            player_Hand_Appear_Timer += Time.deltaTime;
            // Snapping to the targets avoids ending on the last evaluated curve value, which is
            // usually short of the end.
            if (player_Hand_Appear_Timer >= player_Hand_Appear_Time) {
                player_Hand_Is_Appear = false;
                PosSetY(player_Hand_Obj, PSS(player_Hand_Appear_Pos_Y_Target));
                ScaleSet(player_Hand_Obj, player_Hand_Appear_Scale_Target);
            } else {
                PosSetY(player_Hand_Obj, player_Hand_Appear_Anim_Pos_Y.Evaluate(player_Hand_Appear_Timer));
                ScaleSet(player_Hand_Obj, player_Hand_Appear_Anim_Scale.Evaluate(player_Hand_Appear_Timer));
            }
        }

        // Active.
        if (player_Hand_Is_Active) {
            // Sprite
            SpriteLoop(ref player_Hand_Sprite_Timer, player_Hand_Sprite_Time, ref player_Hand_Sprite_Step, player_Hand_Sprite_Step_Max, ref player_Hand_Sprite, player_Hand_SpriteName);
            // Light
            player_Hand_Light_Timer += Time.deltaTime;
            if (player_Hand_Light_Timer >= player_Hand_Light_Time) {
                player_Hand_Light_Timer -= player_Hand_Light_Time;

                if (player_Hand_Light_Step == 0) {
                    player_Hand_Light_Step += 1;
                    // X alternates between rest plus the offset and rest minus the offset, so the
                    // hand jumps across a width of twice the offset on each toggle.
                    PosSetX(player_Hand_Obj, player_Hand_Pos_X_Standard + PSS(player_Hand_Pos_X_Offset));
                    ScaleSet(player_Hand_Light_Obj, player_Hand_Light_Scale_Standard * player_Hand_Light_Scale_Min_Rate);
                    // Half of the stored light alpha, which the other pose restores in full.
                    player_Hand_Light_Sprite.alpha = player_Hand_Light_Alpha * 0.5f;

                } else {
                    player_Hand_Light_Step = 0;
                    PosSetX(player_Hand_Obj, player_Hand_Pos_X_Standard - PSS(player_Hand_Pos_X_Offset));
                    ScaleSet(player_Hand_Light_Obj, player_Hand_Light_Scale_Standard);
                    player_Hand_Light_Sprite.alpha = player_Hand_Light_Alpha;
                }
            }

        }
    }
    
    // Boss   

    void Boss_Disadbled() {
        // Stops every boss animation flag and hides the shadow.
        boss_Sprite_Is_Active = false;
        boss_Sprite_Is_RunFront = false;
        boss_Sprite_Is_Blow = false;
        boss_Effect_Is_Active = false;
        boss_Is_Battle_H_Appear = false;
        shadow_Obj_Boss.SetActive(false);
        // Force.
        boss_Obj.SetActive(true);
        boss_Obj_Sprite.transform.localScale = Vector3.one;
        boss_Obj.SetActive(false);
    }

    void Boss_Update() {
        // Run Front.
        if (boss_Sprite_Is_Active) {
            boss_Sprite_Timer += Time.deltaTime;
            if (boss_Sprite_Timer >= boss_Sprite_Time) {
                boss_Sprite_Timer -= boss_Sprite_Time;
                // Frames cycle from 1 up to Step_Max and back to 1; for example, a max of 6 gives
                // 1,2,3,4,5,6,1.
                if (boss_Sprite_Step < boss_Sprite_Step_Max) {
                    boss_Sprite_Step += 1;
                } else {
                    boss_Sprite_Step = 1;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
                // Run Front
                if (boss_Sprite_Is_RunFront) {
                    // Run-front sway sets the sprite child's X by frame: frames 1 and 4 are
                    // centered, 2 and 3 shift one way by the offset, and 5 and 6 shift the other
                    // way. Any other frame keeps the previous X.
                    if (boss_Sprite_Step == 1 || boss_Sprite_Step == 4) {
                        PosSetX(boss_Obj_Sprite, 0);
                    } else if (boss_Sprite_Step == 2 || boss_Sprite_Step == 3) {
                        PosSetX(boss_Obj_Sprite, boss_Run_Front_Pos_X_Offset * -PSS(1));
                    } else if (boss_Sprite_Step == 5 || boss_Sprite_Step == 6) {
                        PosSetX(boss_Obj_Sprite, PSS(boss_Run_Front_Pos_X_Offset));
                    }
                }
            }
        }

        // Effect
        if (boss_Effect_Is_Active) {
            boss_Effect_Timer += Time.deltaTime;
            if (boss_Effect_Timer >= boss_Effect_Time) {
                boss_Effect_Timer -= boss_Effect_Time;
                // Both offsets are multiplied by ScaleX(boss_Obj), so the spawn point follows the
                // boss's scale and mirrors when the X scale is negative.
                float Effect_Pos_X = PosX(boss_Obj) + (PSS(boss_Effect_Pos_X_Offset) * ScaleX(boss_Obj));
                float Effect_Pos_Y = PosY(boss_Obj) + (PSS(boss_Effect_Pos_Y_Offset) * ScaleX(boss_Obj));
                main.Effect_Activate(main.effect_Number_Battle_Boss_Run, main.effect_State_Battle_Boss_Run, Effect_Pos_X, Effect_Pos_Y, 0, 0);
            }
        }

        // Battle_H_Appear
        if (boss_Is_Battle_H_Appear) {
            // Scale follows boss_Anim_Scale until the appear time ends, then snaps to the exact
            // target scale.
            battle_H_Boss_Appear_Timer += Time.deltaTime;
            if (battle_H_Boss_Appear_Timer >= battle_H_Boss_Appear_Time) {
                boss_Is_Battle_H_Appear = false;
                ScaleSet(boss_Obj, battle_H_Boss_Appear_Scale_Target);
            } else {
                ScaleSet(boss_Obj, boss_Anim_Scale.Evaluate(battle_H_Boss_Appear_Timer));
            }
        }

        // Blow
        if (boss_Sprite_Is_Blow) {
            // Blow uses the same boss_Sprite_Timer and boss_Sprite_Step as the run animation. From
            // step 2 it goes to 3, and from any other step back to 2. Starting from frame 5, for
            // example, it plays 2,3,2,3.
            boss_Sprite_Timer += Time.deltaTime;
            if (boss_Sprite_Timer >= boss_Sprite_Time_Blow) {
                boss_Sprite_Timer -= boss_Sprite_Time_Blow;
                if (boss_Sprite_Step == 2) {
                    boss_Sprite_Step += 1;
                } else {
                    boss_Sprite_Step = 2;
                }
                SpriteRefresh(ref boss_Sprite, boss_SpriteName, boss_Sprite_Step);
            }
        }

    }
    
    // Enemy

    void Enemy_Disadbled() {
        // Resets both enemy modes. All per-enemy arrays are recreated at enemy_Obj.Length, and
        // Enemy_Update indexes them with that bound.
        enemy_Blow_Is_Blow = false;
        enemy_Battle_D_Pack_Is_Active = false;
        // Battle_D
        enemy_Battle_D_Is_Active = new bool[enemy_Obj.Length];
        enemy_Battle_D_Step = new int[enemy_Obj.Length];
        enemy_Battle_D_Timer = new float[enemy_Obj.Length];
        // Anim
        enemy_Battle_D_Anim_Pos_X = new AnimationCurve[enemy_Obj.Length];
        enemy_Battle_D_Anim_Pos_Y = new AnimationCurve[enemy_Obj.Length];
        enemy_Battle_D_Anim_Scale = new AnimationCurve[enemy_Obj.Length];
        // Pos
        enemy_Battle_D_Pos_X_Start = new float[enemy_Obj.Length];
        enemy_Battle_D_Pos_Y_Start = new float[enemy_Obj.Length];
        enemy_Battle_D_Pos_X_Target = new float[enemy_Obj.Length];
        enemy_Battle_D_Pos_Y_Target = new float[enemy_Obj.Length];
        // Blow
        enemy_Battle_D_Blow_Speed_X = new float[enemy_Obj.Length];
        enemy_Battle_D_Blow_Speed_Y = new float[enemy_Obj.Length];
        // Object
        enemy_Obj_Pack.SetActive(true);
        for (int i = 0; i < enemy_Obj.Length; i++) {
            enemy_Battle_D_Is_Active[i] = false;
            enemy_Obj[i].SetActive(false);
        }
        enemy_Obj_Pack.SetActive(false);
    }
    
    // Battle_D

    void Enemy_Battle_D_Pack_Activate() {
        // Reset
        enemy_Obj_Pack.SetActive(true);
        enemy_Battle_D_Pack_Step = 0;
        // The timer starts at the full pack time, so the first Enemy_Update call after this spawns
        // a wave right away.
        enemy_Battle_D_Pack_Timer = enemy_Battle_D_Pack_Time;
        // Edit Other;
        enemy_Battle_D_Pack_Is_Active = true;

    }   

    void Enemy_Update() {
        // Blow
        if (enemy_Blow_Is_Blow) {
            // Blow moves only enemy_Obj[0], for Blow_Time seconds.
            PosAdd(enemy_Obj[0], TiMe(PSS(enemy_Blow_Speed_X)), TiMe(PSS(enemy_Blow_Speed_Y)));
            enemy_Blow_Timer += Time.deltaTime;
            if (enemy_Blow_Timer >= enemy_Blow_Time) {
                enemy_Blow_Is_Blow = false;
            }
        }

        // Battle_D
        if (enemy_Battle_D_Pack_Is_Active) {
            enemy_Battle_D_Pack_Timer += Time.deltaTime;
            if (enemy_Battle_D_Pack_Timer >= enemy_Battle_D_Pack_Time) {
                enemy_Battle_D_Pack_Timer -= enemy_Battle_D_Pack_Time;
                enemy_Battle_D_Pack_Step += 1;
                // Once the pack step reaches battle_D_Enemy_Number, the pack stops, the shared
                // step field advances, and a stronger camera shake plays. Earlier waves get a
                // lighter shake. In both cases, a wave is still spawned in this same call.
                if (enemy_Battle_D_Pack_Step >= battle_D_Enemy_Number) {
                    enemy_Battle_D_Pack_Is_Active = false;
                    step += 1;
                    main.Camera_Shake(main.camera_Shake_Distance_4, main.camera_Shake_Number_3, main.camera_Shake_Angle_2);
                } else {
                    main.Camera_Shake(main.camera_Shake_Distance_3, main.camera_Shake_Number_1, main.camera_Shake_Angle_1);
                }
                // Enemy
                int Value = 0;
                // Wave size ramps up with the pack step. Below A it is 1 enemy; below B it is 1 or
                // 2, since the int Random.Range excludes its maximum; below C it is 2 or 3; after
                // that it is always 3.
                if (enemy_Battle_D_Pack_Step < enemy_Battle_D_Enemy_Number_Step_A) {
                    Value = 1;
                } else if (enemy_Battle_D_Pack_Step < enemy_Battle_D_Enemy_Number_Step_B) {
                    Value = Random.Range(1, 3);
                } else if (enemy_Battle_D_Pack_Step < enemy_Battle_D_Enemy_Number_Step_C) {
                    Value = Random.Range(2, 4);
                } else {
                    Value = 3;
                }
                Enemy_Battle_D_Activate(Value);
            }
        }
        // Move\Anim
        for (int i = 0; i < enemy_Obj.Length; i++) {
            if (enemy_Battle_D_Is_Active[i]) {
                if (enemy_Battle_D_Step[i] == 0) {
                    enemy_Battle_D_Timer[i] += Time.deltaTime;
                    if (enemy_Battle_D_Timer[i] < enemy_Battle_D_Time_Appear) {
                        PosSet(enemy_Obj[i], enemy_Battle_D_Anim_Pos_X[i].Evaluate(enemy_Battle_D_Timer[i]), enemy_Battle_D_Anim_Pos_Y[i].Evaluate(enemy_Battle_D_Timer[i]));
                        ScaleSet(enemy_Obj[i], enemy_Battle_D_Anim_Scale[i].Evaluate(enemy_Battle_D_Timer[i]));

                    } else {
                        enemy_Battle_D_Step[i] += 1;
                        // The leftover time carries into the blow timer.
                        enemy_Battle_D_Timer[i] -= enemy_Battle_D_Time_Appear;
                        PosSet(enemy_Obj[i], enemy_Battle_D_Pos_X_Target[i], enemy_Battle_D_Pos_Y_Target[i]);
                        ScaleSet(enemy_Obj[i], enemy_Battle_D_Scale_Target);
                        // The int Random.Range excludes its maximum, so +1 gives 1..Number
                        // inclusive. For example, 3 yields suffix 1, 2 or 3 on the sprite name.
                        int Sprite_Value = Random.Range(1, enemy_Battle_D_SpriteName_Number + 1);
                        SpriteRefresh(ref enemy_Sprite[i], enemy_SpriteName_Battle_D_Enemy_Blow + Sprite_Value.ToString(), 0);
                        // An enemy exactly at X 0 has no side to fly toward, so it picks left or
                        // right at random, scaled by the target scale. Any other enemy gets an X
                        // speed proportional to its position, so off-center enemies fly outward;
                        // for example, X -2 with rate 3 gives -6.
                        if (PosX(enemy_Obj[i]) == 0) {
                            int Flip = Random.Range(0, 2);
                            float Blow_Speed_X = 0;
                            if (Flip == 0) {
                                Blow_Speed_X = -PSS(1) * enemy_Battle_D_Scale_Target;
                            } else if (Flip == 1) {
                                Blow_Speed_X = PSS(1) * enemy_Battle_D_Scale_Target;
                            }
                            enemy_Battle_D_Blow_Speed_X[i] = Blow_Speed_X * enemy_Battle_D_Blow_Speed_X_Rate;
                        } else {
                            enemy_Battle_D_Blow_Speed_X[i] = PosX(enemy_Obj[i]) * enemy_Battle_D_Blow_Speed_X_Rate;
                        }
                        // The float Random.Range gives a vertical speed anywhere between Min and
                        // Max.
                        enemy_Battle_D_Blow_Speed_Y[i] = PSS(Random.Range(enemy_Battle_D_Blow_Speed_Y_Min, enemy_Battle_D_Blow_Speed_Y_Max));
                        main.Effect_Activate(main.effect_Number_Battle_Hit_A, main.effect_State_Battle_Hit_A, PosX(enemy_Obj[i]), PosY(enemy_Obj[i]) + PSS(enemy_Battle_D_Effect_Pos_Y_Offset) * enemy_Battle_D_Scale_Target, 0, 0);
                        // The hit sound plays only when slot 0 finishes appearing, so several
                        // enemies landing together trigger it at most once.
                        if (i == 0) {
                            sound.Play(sound.se_Hit_Blow, ref sound.volume_Se_Hit_Blow, sound_Se_Hit_Blow_Volume);
                        }
                    }
                } else if (enemy_Battle_D_Step[i] == 1) {
                    enemy_Battle_D_Timer[i] += Time.deltaTime;
                    if (enemy_Battle_D_Timer[i] < enemy_Battle_D_Time_Blow) {
                        PosAdd(enemy_Obj[i], TiMe(enemy_Battle_D_Blow_Speed_X[i]), TiMe(enemy_Battle_D_Blow_Speed_Y[i]));
                    } else {
                        // Hiding the enemy and clearing its flag frees the slot for a later wave.
                        enemy_Battle_D_Is_Active[i] = false;
                        enemy_Obj[i].SetActive(false);
                    }
                }
            }
        }
    }



}
