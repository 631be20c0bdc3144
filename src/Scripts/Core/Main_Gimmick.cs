/*
 * Advances every active pooled effect by one frame. Each effect is a slot in a set of parallel
 * arrays: effect_IsActive says whether the slot is in use, effect_State picks its behavior and
 * effect_Step counts its phase, which this method only ever increments. Most states move the
 * object each frame, keep it at full alpha until effect_Alpha_Timer reaches effect_Alpha_Time, and
 * then fade effect_Sprite until alpha reaches zero, which frees the slot. The cockpit blood states
 * add phases before the fade: curve-driven placement, a fall toward a target Y, or growth toward a
 * target scale. Every per-slot array must be at least as long as effect_Obj, because
 * effect_Obj.Length bounds the loop.
 */
#pragma warning disable
using UnityEngine;

public partial class Main {
    /// <summary>
    /// Timers here add Time.deltaTime once per call, so this method must run once per frame; a
    /// second call in the same frame would make holds and curve animations advance twice as fast.
    /// No slot is started here: the spawning code must fill State, speeds, timers, alpha values and
    /// targets before it sets effect_IsActive.
    /// </summary>
    public void Effect_Update() {
        // Every slot is visited on every call, so the cost grows with the pool size and not with
        // the number of live effects.
        for (int i = 0; i < effect_Obj.Length; i++) {
            // A free slot is skipped at once, so stale values left in its other arrays have no
            // effect until the slot is reused.
            if (effect_IsActive[i] == false) continue;

            // The state checks are separate ifs, not else-ifs. A slot runs every block whose
            // constant equals its effect_State, so the state constants must stay distinct. This
            // block shows the basic pattern: move each frame, hold while step is 0, then fade
            // while step is nonzero.
            if (effect_State[i] == effect_State_Jump) {
                // Movement runs in both phases, so the effect keeps drifting while it fades. Both
                // speeds go through PSS() and then TiMe() before they reach PosAdd.
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                // Step 0 is the hold phase; during it alpha is left unchanged.
                if (effect_Step[i] == 0) {
                    // The hold timer continues from whatever value the slot already holds, because
                    // nothing in this method resets it.
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    // Example: with effect_Alpha_Time 0.5 and frames of 0.2 s, the timer reads
                    // 0.2, 0.4 and then 0.6. The step changes on the third frame, and the fade
                    // starts on the frame after that.
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    // The amount taken off each frame is effect_Alpha multiplied by the TiMe()
                    // result for effect_Alpha_Speed. Example: if that product is 0.25, alpha goes
                    // 1.0, 0.75, 0.5, 0.25, 0.
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    // The check uses <= 0, so a fade that lands exactly on 0, or below it, frees
                    // the slot on that frame.
                    if (effect_Sprite[i].alpha <= 0) {
                        // Clearing the flag returns the slot to the pool; from the next call on,
                        // the loop skips it.
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The landing state uses the same move, hold and fade pattern as the jump state, with
            // no acceleration.
            if (effect_State[i] == effect_State_Landing) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // This state follows the same move, hold and fade pattern, with constant speeds.
            if (effect_State[i] == effect_State_Motor) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Same pattern again: the object moves at constant speed throughout, holds while step
            // is 0 and fades afterwards.
            if (effect_State[i] == effect_State_Truck_Catch) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The small-hit state keeps the basic pattern, and its timing comes only from the
            // per-slot alpha values.
            if (effect_State[i] == effect_State_Hit_Small) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The large-hit state follows the same pattern; it differs from the small hit only in
            // whatever values the spawning code stored.
            if (effect_State[i] == effect_State_Hit_Large) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Screen_Break does not use PosAdd or effect_Speed_Y.
            if (effect_State[i] == effect_State_Screen_Break) {
                // The motion is added straight to localPosition. AngleMove gets effect_Speed_X as
                // the magnitude and effect_Angle + 270 degrees converted to radians. Example: an
                // angle of 90 gives 360 degrees, which is 2π radians.
                effect_Obj[i].transform.localPosition += AngleMove(effect_Speed_X[i].PSS().TiMe(), (effect_Angle[i] + 270) * Mathf.Deg2Rad);

                // The hold and fade phases match the other states, so the shard keeps moving along
                // its angle while it fades.
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The car-head hit follows the basic move, hold and fade pattern.
            if (effect_State[i] == effect_State_Hit_CarHead) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // This state moves, holds and fades like the jump state. Any scale it shows must come
            // from the spawning code, because nothing here changes scale.
            if (effect_State[i] == effect_State_Jump_Scale) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The yacht and ship states below add vertical acceleration to the basic pattern.
            if (effect_State[i] == effect_State_Yacht_Shake) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                // The speed is updated after the move, so each frame moves with the speed from
                // before this frame's acceleration. Example: if Speed_Y is 10 and the TiMe()
                // result of the acceleration is -5, this frame moves with 10 and the next frame
                // with 5.
                effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Same accelerated motion as Yacht_Shake. A negative acceleration makes the vertical
            // motion slow down and then reverse, while the hold and fade run as usual.
            if (effect_State[i] == effect_State_Yacht_Wave_A) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Same accelerated motion and fade as Wave_A; the two differ only in their per-slot
            // values.
            if (effect_State[i] == effect_State_Yacht_Wave_B) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The ship effect accelerates vertically exactly as the yacht states do, then holds
            // and fades.
            if (effect_State[i] == effect_State_Ship_Effect) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The ship wave uses the same accelerated move, hold and fade sequence.
            if (effect_State[i] == effect_State_Ship_Wave) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Battle Effect

            if (effect_State[i] == effect_State_Battle_Hit_A) {
                // The battle hit effects use the basic pattern with constant speeds and no
                // acceleration.
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Same constant-speed move, hold and fade as Battle_Hit_A.
            if (effect_State[i] == effect_State_Battle_Hit_B) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The side-run trail effect uses the same pattern. Both speeds can be set per slot, so
            // a horizontal drift comes only from the spawn values.
            if (effect_State[i] == effect_State_Battle_Player_Run_Side) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Same pattern for the front run effect.
            if (effect_State[i] == effect_State_Battle_Player_Run_Front) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The player jump effect moves at constant speed, holds for effect_Alpha_Time and then
            // fades out.
            if (effect_State[i] == effect_State_Battle_Player_Jump) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i]) {
                        effect_Step[i]++;
                    }
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The boss head effect uses the basic pattern.
            if (effect_State[i] == effect_State_Boss_Head) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Both boss-down effects follow the same pattern and differ only in their spawn
            // values.
            if (effect_State[i] == effect_State_Battle_Boss_Down_A) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i]) {
                        effect_Step[i]++;
                    }
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Same pattern as Battle_Boss_Down_A.
            if (effect_State[i] == effect_State_Battle_Boss_Down_B) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i]) {
                        effect_Step[i]++;
                    }

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The battle small hit moves, holds and fades like the other hit states.
            if (effect_State[i] == effect_State_Battle_Hit_Small) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i]) {
                        effect_Step[i]++;
                    }

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The battle large hit uses the same pattern.
            if (effect_State[i] == effect_State_Battle_Hit_Large) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i]) {
                        effect_Step[i]++;
                    }
                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The boss start-run effect drifts at constant speed, holds and then fades.
            if (effect_State[i] == effect_State_Battle_Boss_Start_Run) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The boss run effect uses the same pattern.
            if (effect_State[i] == effect_State_Battle_Boss_Run) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The blow-hit effect uses the same pattern.
            if (effect_State[i] == effect_State_Battle_Player_Blow_Hit) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;

                } else {
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // This state works in three phases: first it places and scales itself from curves,
            // then it holds, then it slides by a shared speed while fading. It uses effect_Timer
            // for the curve phase and effect_Alpha_Timer for the hold.
            if (effect_State[i] == effect_State_Cockpit_Blood_Screen) {
                if (effect_Step[i] == 0) {
                    effect_Timer[i] += Time.deltaTime;

                    // While the elapsed time is below effect_Time_Animation, position X, position
                    // Y and scale are each sampled with Evaluate at that elapsed time.
                    if (effect_Timer[i] < effect_Time_Animation[i]) {
                        PosSet(effect_Obj[i], effect_Anim_Pos_X[i].Evaluate(effect_Timer[i]), effect_Anim_Pos_Y[i].Evaluate(effect_Timer[i]));
                        ScaleSet(effect_Obj[i], effect_Anim_Scale[i].Evaluate(effect_Timer[i]));
                    } else {
                        // When the time runs out, the object is set to the stored target position
                        // and scale. This makes the end pose exact, whatever the last curve sample
                        // was.
                        effect_Step[i]++;
                        PosSet(effect_Obj[i], effect_Pos_X_Target[i], effect_Pos_Y_Target[i]);
                        ScaleSet(effect_Obj[i], effect_Scale_Target[i]);
                    }
                } else if (effect_Step[i] == 1) {
                    // Phase 1 is the hold at full alpha, before the slide and fade.
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else if (effect_Step[i] == 2) {
                    // The vertical speed here is one shared field and not a per-slot array, so
                    // every blood-screen slot slides at the same rate. Horizontal position does
                    // not change.
                    PosAddY(effect_Obj[i], effect_Cockpit_Blood_Screen_Speed_Y.PSS().TiMe());

                    // The fade and release match the other states, and they run in the same frame
                    // as the slide.
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // This state works in four phases: fall, grow, hold, then fade.
            if (effect_State[i] == effect_State_Cockpit_Blood_Player_A) {
                if (effect_Step[i] == 0) {
                    // During the fall, vertical speed builds up by the acceleration after each
                    // move, like the yacht states.
                    PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                    effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();
                    // The fall ends on the first frame the Y position is at or below the target.
                    // The position is not clamped, so an overshoot below the target stays.
                    if (effect_Obj[i].PosY() <= effect_Pos_Y_Target[i]) {
                        effect_Step[i]++;
                    }
                } else if (effect_Step[i] == 1) {
                    // Growth uses the Player_A offset and speed fields. By C# precedence, TiMe()
                    // applies only to the last term of each product: to the speed for X, and to
                    // the Y rate for Y, which is then multiplied by the offset and the speed.
                    ScaleAddXY(effect_Obj[i],
                        effect_Cockpit_Blood_Player_A_Scale_Target_Offset * effect_Cockpit_Blood_Player_A_Scale_Speed.TiMe(),
                        effect_Cockpit_Blood_Player_A_Scale_Target_Offset * effect_Cockpit_Blood_Player_A_Scale_Speed * effect_Cockpit_Blood_Player_A_Scale_Speed_Y_Rate.TiMe()
                    );
                    // Only the X scale is compared with the target, so the Y scale ends wherever
                    // the Y rate has taken it. Example: with a target of 1.2 and an X growth of
                    // 0.05 per frame from 1.0, the step changes on the fourth frame, at 1.2.
                    if (effect_Obj[i].ScaleX() >= effect_Scale_Target[i]) {
                        effect_Step[i]++;
                    }
                } else if (effect_Step[i] == 2) {
                    // After growing, the effect holds for effect_Alpha_Time before it fades.
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else if (effect_Step[i] == 3) {
                    // The fade and release work as in the other states, and the object keeps its
                    // final scale.
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Player_B runs the same four phases as Player_A, but growth reads its own Player_B
            // fields.
            if (effect_State[i] == effect_State_Cockpit_Blood_Player_B) {
                if (effect_Step[i] == 0) {
                    PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                    effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();
                    // The fall ends at the target Y without clamping, as in Player_A.
                    if (effect_Obj[i].PosY() <= effect_Pos_Y_Target[i]) {
                        effect_Step[i]++;
                    }
                } else if (effect_Step[i] == 1) {
                    // Growth uses the Player_B offset, speed and Y rate, with TiMe() applied only
                    // to the last term of each product.
                    ScaleAddXY(effect_Obj[i],
                        effect_Cockpit_Blood_Player_B_Scale_Target_Offset * effect_Cockpit_Blood_Player_B_Scale_Speed.TiMe(),
                        effect_Cockpit_Blood_Player_B_Scale_Target_Offset * effect_Cockpit_Blood_Player_B_Scale_Speed * effect_Cockpit_Blood_Player_B_Scale_Speed_Y_Rate.TiMe()
                    );
                    // Only the X scale ends the growth phase.
                    if (effect_Obj[i].ScaleX() >= effect_Scale_Target[i]) {
                        effect_Step[i]++;
                    }
                } else if (effect_Step[i] == 2) {
                    // The hold phase runs before the fade.
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else if (effect_Step[i] == 3) {
                    // The fade frees the slot once alpha reaches zero or below.
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // The blast uses the basic constant-speed move, hold and fade pattern.
            if (effect_State[i] == effect_State_Blast) {
                PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());

                // The blast holds at full alpha until its timer reaches effect_Alpha_Time.
                if (effect_Step[i] == 0) {
                    effect_Alpha_Timer[i] += Time.deltaTime;
                    if (effect_Alpha_Timer[i] >= effect_Alpha_Time[i])
                        effect_Step[i]++;
                } else {
                    // Then it fades and frees the slot, as the other states do.
                    effect_Sprite[i].alpha -= effect_Alpha[i] * effect_Alpha_Speed[i].TiMe();
                    if (effect_Sprite[i].alpha <= 0) {
                        effect_IsActive[i] = false;
                        effect_Obj[i].SetActive(false);
                    }
                }
            }

            // Girl_A has only a fall phase and a grow phase. After step reaches 2, nothing here
            // changes it again; the slot stays active and visible until code elsewhere frees it.
            if (effect_State[i] == effect_State_Cockpit_Blood_Girl_A) {
                if (effect_Step[i] == 0) {
                    PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                    // The vertical speed builds up after each move, and the fall ends at or below
                    // the target Y.
                    effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();
                    if (effect_Obj[i].PosY() <= effect_Pos_Y_Target[i]) {
                        effect_Step[i]++;
                    }
                } else if (effect_Step[i] == 1) {
                    // Growth uses the Girl_A offset, speed and Y rate, with TiMe() applied only to
                    // the last term of each product.
                    ScaleAddXY(effect_Obj[i],
                        effect_Cockpit_Blood_Girl_A_Scale_Target_Offset * effect_Cockpit_Blood_Girl_A_Scale_Speed.TiMe(),
                        effect_Cockpit_Blood_Girl_A_Scale_Target_Offset * effect_Cockpit_Blood_Girl_A_Scale_Speed * effect_Cockpit_Blood_Girl_A_Scale_Speed_Y_Rate.TiMe()
                    );
                    // The growth stops once the X scale reaches the target, and the object keeps
                    // that size.
                    if (effect_Obj[i].ScaleX() >= effect_Scale_Target[i]) {
                        effect_Step[i]++;
                    }
                }
            }

            // Boss_A has the same fall and grow phases as Girl_A and no fade, so the slot stays
            // active after growing.
            if (effect_State[i] == effect_State_Cockpit_Blood_Boss_A) {
                if (effect_Step[i] == 0) {
                    PosAdd(effect_Obj[i], effect_Speed_X[i].PSS().TiMe(), effect_Speed_Y[i].PSS().TiMe());
                    // The accelerated fall ends at or below the target Y, without clamping.
                    effect_Speed_Y[i] += effect_Speed_Y_Accelerate[i].TiMe();
                    if (effect_Obj[i].PosY() <= effect_Pos_Y_Target[i]) {
                        effect_Step[i]++;
                    }
                } else if (effect_Step[i] == 1) {
                    // The Y growth reads effect_Cockpit_Blood_Player_A_Scale_Speed_Y_Rate, so
                    // changing that field also changes this state's vertical growth.
                    ScaleAddXY(effect_Obj[i],
                        effect_Cockpit_Blood_Boss_A_Scale_Target_Offset * effect_Cockpit_Blood_Boss_A_Scale_Speed.TiMe(),
                        effect_Cockpit_Blood_Boss_A_Scale_Target_Offset * effect_Cockpit_Blood_Boss_A_Scale_Speed * effect_Cockpit_Blood_Player_A_Scale_Speed_Y_Rate.TiMe()
                    );
                    // After this step the object keeps its size; this method changes nothing
                    // further for the slot.
                    if (effect_Obj[i].ScaleX() >= effect_Scale_Target[i]) {
                        effect_Step[i]++;
                    }
                }
            }
        }
    }
}
