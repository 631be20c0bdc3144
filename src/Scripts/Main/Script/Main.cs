/*
 * Spawns pooled visual effects. Effect_Activate scans a fixed pool of effect objects in index
 * order, claims free slots and configures up to Number of them for the requested State. Each slot
 * is described by parallel per-index arrays: active flag, state, step, speeds, scale, alpha and
 * fade values, and for some states animation curves and targets. The method writes these arrays
 * for each slot it claims. State is matched against the effect_State_ fields in four consecutive
 * if/else chains, and the matching branch sets motion, size, colour, fade values, draw depth and
 * position. A countdown from Number decides large or small variants, so the particles activated
 * last in one call get the large variant.
 */
using UnityEngine;

public partial class Main : MyBehaviour
{
    /// <summary>
    /// Number is how many slots to claim; when the pool has fewer free slots, the call claims all
    /// of them and ends without error. A Number of 0 or less still claims one slot, because the
    /// exit test comes after the first slot is set up. Pos_X and Pos_Y are the base position, which
    /// some branches offset. Direction is read only by the Battle_Player_Run_Side branch. Scale is
    /// read only by the Jump_Scale, Battle_Player_Run_Side, Battle_Player_Run_Front,
    /// Battle_Player_Jump and Battle_Boss_Start_Run branches.
    /// </summary>
    public void Effect_Activate(int Number, int State, float Pos_X, float Pos_Y, int Direction = 0, float Scale = 1f) {
        // num is the countdown of slots still to configure. It starts at Number and drops by one
        // after each claimed slot. The size-tier tests compare it against Number times a per-state
        // rate, so its position in the countdown, not the slot index, decides large or small.
        int num = Number;
        // First-fit scan from index 0, so lower indices are reused first. Every parallel array
        // indexed by i (effect_IsActive, effect_State, effect_Sprite, effect_Speed_X and the rest)
        // must be at least as long as effect_Obj, or C# throws IndexOutOfRangeException when the
        // scan reaches that index.
        for(int i = 0; i < this.effect_Obj.Length; i++) {
            // Only free slots are taken. An active effect is never cut short to make room, so when
            // every slot is busy the request produces nothing.
            if(this.effect_IsActive[i] == false) {
                // The object is switched on before its transform and sprite are set up. Everything
                // below runs in the same call, so no partly configured slot is left behind.
                this.effect_Obj[i].SetActive(true);
                // The slot is returned to the pool parent on every activation. Some cockpit
                // branches further down move it under the cockpit object, and this line undoes
                // that move when the slot is reused.
                this.effect_Obj[i].transform.parent = this.effect_Obj_Pool.transform;
                // Unity's transform.parent setter keeps the world pose, so the local position,
                // rotation and scale are zeroed after reparenting. This keeps a previous offset
                // from leaking into the new effect. Most branches then override position and scale
                // with PosSet and ScaleSet.
                this.effect_Obj[i].transform.localPosition = Vector3.zero;
                this.effect_Obj[i].transform.localEulerAngles = Vector3.zero;
                this.effect_Obj[i].transform.localScale = Vector3.one;
                // The slot is marked active and later counted by num whatever State is. If State
                // matches no branch in any chain, the slot still becomes active with a reset
                // transform, and its other per-slot arrays keep the values from its previous use.
                this.effect_IsActive[i] = true;
                // The first chain covers Jump, Landing, Motor, Truck_Catch, Hit_Small, Hit_Large,
                // Screen_Break and Hit_CarHead. Jump draws a speed in a random direction, picks a
                // size tier from the countdown, and places the particle at a fixed offset from the
                // given point.
                if(State == this.effect_State_Jump) {
                    this.effect_State[i] = this.effect_State_Jump;
                    // effect_Step is set to 0 so a reused slot does not resume a stage from its
                    // previous effect.
                    this.effect_Step[i] = 0;
                    // Random.Range with int arguments excludes the maximum, so sign is 0 or 1 with
                    // equal odds. Either way the magnitude comes from the same min/max range; 1
                    // only negates it, which mirrors the burst to the left or right.
                    int sign = UnityEngine.Random.Range(0, 2);
                    if(sign == 0) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Jump_Min, this.effect_Speed_X_Jump_Max);
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Jump_Min, this.effect_Speed_X_Jump_Max) * -1;
                    }
                    // The vertical speed is never mirrored, so every Jump particle starts with a
                    // vertical speed from the configured range, including its sign.
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Jump_Min, this.effect_Speed_Y_Jump_Max);
                    // Worked example: with Number = 10 and a rate of 0.3, the threshold is 3. The
                    // slots set while num is 10 down to 4 get the small scale, and those set at
                    // num 3, 2 and 1 get the large scale. A rate of 0 yields no large particles,
                    // and a rate of 1 or more makes all of them large.
                    if(num <= Number * this.effect_Jump_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Jump_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Jump_Small;
                    }
                    // ScaleSet is given the stored effect_Scale, so in this branch the stored
                    // value and the object's actual size agree.
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Jump_Color;
                    // The starting alpha is stored per slot and also pushed to the sprite, so the
                    // sprite shows the start value at once rather than on some later frame.
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    // The alpha timer restarts at 0 next to this type's alpha time and speed, so
                    // the slot does not carry over timing from its previous effect.
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    // Draw depth is set explicitly on each activation because a reused sprite
                    // would otherwise keep the depth of its last effect type.
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    // Unlike most branches, Jump does not place the particle exactly at
                    // Pos_X/Pos_Y. Both coordinates get a fixed offset, passed through
                    // MyExtension.PSS, with no random part.
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(this.effect_Jump_Pos_X_Offset), Pos_Y + MyExtension.PSS(this.effect_Jump_Pos_Y_Offset));
                } else if(State == this.effect_State_Landing) {
                    this.effect_State[i] = this.effect_State_Landing;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    if(sign == 0) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Landing_Min, this.effect_Speed_X_Landing_Max);
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Landing_Min, this.effect_Speed_X_Landing_Max) * -1;
                    }
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Landing_Min, this.effect_Speed_Y_Landing_Max);
                    if(num <= Number * this.effect_Landing_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Landing_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Landing_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Landing_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(this.effect_Jump_Pos_X_Offset), Pos_Y + MyExtension.PSS(this.effect_Jump_Pos_Y_Offset));
                } else if(State == this.effect_State_Motor) {
                    this.effect_State[i] = this.effect_State_Motor;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Motor_Min, this.effect_Speed_X_Motor_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Motor_Min, this.effect_Speed_Y_Motor_Max);
                    this.effect_Scale[i] = this.effect_Motor_Scale;
                    // The fixed Motor scale is applied directly, so every particle of a Motor
                    // burst has the same size however large Number is.
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Motor_Color;
                    this.effect_Alpha[i] = this.effect_Motor_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Motor_Time_Alpha;
                    this.effect_Alpha_Speed[i] = this.effect_Motor_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Truck_Catch) {
                    this.effect_State[i] = this.effect_State_Truck_Catch;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    if(sign == 0) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Truck_Catch_Min, this.effect_Speed_X_Truck_Catch_Max);
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Truck_Catch_Min, this.effect_Speed_X_Truck_Catch_Max) * -1;
                    }
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Truck_Catch_Min, this.effect_Speed_Y_Truck_Catch_Max);
                    if(num <= Number * this.effect_Truck_Catch_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Truck_Catch_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Truck_Catch_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Truck_Catch_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Hit_Small) {
                    this.effect_State[i] = this.effect_State_Hit_Small;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Hit_Small_Min, this.effect_Speed_X_Hit_Small_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Hit_Small_Min, this.effect_Speed_Y_Hit_Small_Max);
                    if(num <= Number * this.effect_Hit_Small_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Hit_Small_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Hit_Small_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Hit_Small_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Hit_Large) {
                    this.effect_State[i] = this.effect_State_Hit_Large;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Hit_Large_Min, this.effect_Speed_X_Hit_Large_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Hit_Large_Min, this.effect_Speed_Y_Hit_Large_Max);
                    if(num <= Number * this.effect_Hit_Large_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Hit_Large_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Hit_Large_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Hit_Large_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Screen_Break) {
                    this.effect_State[i] = this.effect_State_Screen_Break;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_Screen_Break_Min, this.effect_Speed_Screen_Break_Max);
                    // The float overload of Random.Range includes both ends, so the angle can be
                    // anywhere from 0 to 360 degrees inclusive.
                    this.effect_Angle[i] = UnityEngine.Random.Range(0f, 360f);
                    if(num <= Number * this.effect_Screen_Break_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Screen_Break_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Screen_Break_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Screen_Break_Color;
                    // Screen_Break uses its own starting alpha and fade time but the standard fade
                    // speed, unlike the branches above that use the standard values throughout.
                    this.effect_Alpha[i] = this.effect_Alpha_Screen_Break;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Screen_Break_Effect;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Hit_CarHead) {
                    this.effect_State[i] = this.effect_State_Hit_CarHead;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Hit_CarHead_Min, this.effect_Speed_X_Hit_CarHead_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Hit_CarHead_Min, this.effect_Speed_Y_Hit_CarHead_Max);
                    if(num <= Number * this.effect_Hit_CarHead_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Hit_CarHead_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Hit_CarHead_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Hit_CarHead_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                }
                // A new if chain starts here, so its tests run even when a branch above has
                // matched. Only one branch runs per call as long as the effect_State_ fields hold
                // distinct values. If two held the same value, the later branch would overwrite
                // what the earlier one wrote for the slot.
                if(State == this.effect_State_Jump_Scale) {
                    this.effect_State[i] = this.effect_State_Jump_Scale;
                    this.effect_Step[i] = 0;
                    // Jump_Scale is a Jump that grows with the Scale argument. For example, with
                    // Scale = 2 and a drawn X speed of 3, the X speed becomes 6 or -6 depending on
                    // sign, and the Y speed doubles too.
                    int sign = UnityEngine.Random.Range(0, 2);
                    if(sign == 0) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Jump_Scale_Min, this.effect_Speed_X_Jump_Scale_Max) * Scale;
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Jump_Scale_Min, this.effect_Speed_X_Jump_Scale_Max) * Scale * -1;
                    }
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Jump_Scale_Min, this.effect_Speed_Y_Jump_Scale_Max) * Scale;
                    if(num <= Number * this.effect_Jump_Scale_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Jump_Scale_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Jump_Scale_Small;
                    }
                    // Only the object's actual size is multiplied by Scale. effect_Scale keeps the
                    // unmultiplied tier value, so the stored value and the visible size differ
                    // whenever Scale is not 1.
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i] * Scale);
                    this.effect_Sprite[i].color = this.effect_Jump_Scale_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Jump_Scale;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Yacht_Shake) {
                    this.effect_State[i] = this.effect_State_Yacht_Shake;
                    this.effect_Step[i] = 0;
                    // The jitter is drawn from a float range that includes both ends and is
                    // symmetric around zero. With an offset of 4, any raw value from -4 to 4 is
                    // possible before it goes through MyExtension.PSS.
                    float PSS = UnityEngine.Random.Range((this.effect_Pos_X_Yacht_Shake_Offset) * -1, this.effect_Pos_X_Yacht_Shake_Offset);
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(PSS), Pos_Y + MyExtension.PSS(this.effect_Pos_Y_Yacht_Shake));
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Yacht_Shake_Min, this.effect_Speed_X_Yacht_Shake_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Yacht_Shake_Min, this.effect_Speed_Y_Yacht_Shake_Max);
                    // The Yacht, Ship and cockpit-blood-drop branches write
                    // effect_Speed_Y_Accelerate. The other branches do not assign it, so a reused
                    // slot keeps the value from its last effect.
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Speed_Y_Accelerate_Yacht_Shake;
                    if(num <= Number * this.effect_Yacht_Shake_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Yacht_Shake_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Yacht_Shake_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    // The Yacht and Ship branches share effect_Sea_Wave_Color and differ only in
                    // their alpha, fade and depth fields.
                    this.effect_Sprite[i].color = this.effect_Sea_Wave_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Yacht_Shake;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Yacht_Shake;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Yacht_Shake;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                } else if(State == this.effect_State_Yacht_Wave_A) {
                    this.effect_State[i] = this.effect_State_Yacht_Wave_A;
                    this.effect_Step[i] = 0;
                    float PSS = UnityEngine.Random.Range((this.effect_Pos_X_Yacht_Wave_A_Offset) * -1, this.effect_Pos_X_Yacht_Wave_A_Offset);
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(this.effect_Pos_X_Yacht_Wave_A) + MyExtension.PSS(PSS), Pos_Y + MyExtension.PSS(this.effect_Pos_Y_Yacht_Wave_A));
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Yacht_Wave_A_Min, this.effect_Speed_X_Yacht_Wave_A_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Yacht_Wave_A_Min, this.effect_Speed_Y_Yacht_Wave_A_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Speed_Y_Accelerate_Yacht_Wave_A;
                    if(num <= Number * this.effect_Yacht_Wave_A_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Yacht_Wave_A_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Yacht_Wave_A_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Sea_Wave_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Yacht_Wave_A;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Yacht_Wave_A;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Yacht_Wave_A;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                } else if(State == this.effect_State_Yacht_Wave_B) {
                    this.effect_State[i] = this.effect_State_Yacht_Wave_B;
                    this.effect_Step[i] = 0;
                    float PSS = UnityEngine.Random.Range((this.effect_Pos_X_Yacht_Wave_B_Offset) * -1, this.effect_Pos_X_Yacht_Wave_B_Offset);
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(this.effect_Pos_X_Yacht_Wave_B) + MyExtension.PSS(PSS), Pos_Y + MyExtension.PSS(this.effect_Pos_Y_Yacht_Wave_B));
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Yacht_Wave_B_Min, this.effect_Speed_X_Yacht_Wave_B_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Yacht_Wave_B_Min, this.effect_Speed_Y_Yacht_Wave_B_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Speed_Y_Accelerate_Yacht_Wave_B;
                    if(num <= Number * this.effect_Yacht_Wave_B_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Yacht_Wave_B_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Yacht_Wave_B_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Sea_Wave_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Yacht_Wave_B;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Yacht_Wave_B;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Yacht_Wave_B;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                } else if(State == this.effect_State_Ship_Effect) {
                    this.effect_State[i] = this.effect_State_Ship_Effect;
                    this.effect_Step[i] = 0;
                    float PSS = UnityEngine.Random.Range((this.effect_Pos_X_Ship_Effect_Offset) * -1, this.effect_Pos_X_Ship_Effect_Offset);
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(this.effect_Pos_X_Ship_Effect) + MyExtension.PSS(PSS), Pos_Y + MyExtension.PSS(this.effect_Pos_Y_Ship_Effect));
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Ship_Effect_Min, this.effect_Speed_X_Ship_Effect_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Ship_Effect_Min, this.effect_Speed_Y_Ship_Effect_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Speed_Y_Accelerate_Ship_Effect;
                    if(num <= Number * this.effect_Ship_Effect_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Ship_Effect_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Ship_Effect_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Sea_Wave_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Ship_Effect;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Ship_Effect;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Ship_Effect;
                    this.effect_Sprite[i].depth = this.effect_Depth_Ship_Effect;
                } else if(State == this.effect_State_Ship_Wave) {
                    this.effect_State[i] = this.effect_State_Ship_Wave;
                    this.effect_Step[i] = 0;
                    float PSS = UnityEngine.Random.Range((this.effect_Pos_X_Ship_Wave_Offset) * -1, this.effect_Pos_X_Ship_Wave_Offset);
                    float PSS1 = UnityEngine.Random.Range((this.effect_Pos_Y_Ship_Wave_Offset) * -1, this.effect_Pos_Y_Ship_Wave_Offset);
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X + MyExtension.PSS(this.effect_Pos_X_Ship_Wave) + MyExtension.PSS(PSS), Pos_Y + MyExtension.PSS(this.effect_Pos_Y_Ship_Wave) + MyExtension.PSS(PSS1));
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Ship_Wave_Min, this.effect_Speed_X_Ship_Wave_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Ship_Wave_Min, this.effect_Speed_Y_Ship_Wave_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Speed_Y_Accelerate_Ship_Wave;
                    // Ship_Wave uses three size tiers, tested in order from large to middle.
                    // Example: with Number = 10, a large rate of 0.2 and a middle rate of 0.5, num
                    // 1–2 gives large, 3–5 middle and 6–10 small. If the middle rate is not above
                    // the large rate, no particle lands in the middle tier.
                    if(num <= Number * this.effect_Ship_Wave_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Ship_Wave_Large;
                    } else if(num <= Number * this.effect_Ship_Wave_Number_Middle_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Ship_Wave_Middle;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Ship_Wave_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Sea_Wave_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Ship_Wave;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Ship_Wave;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Ship_Wave;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                } else if(State == this.effect_State_Battle_Player_Run_Side) {
                    this.effect_State[i] = this.effect_State_Battle_Player_Run_Side;
                    this.effect_Step[i] = 0;
                    // When Direction equals Gp.right, the speed comes straight from the Min..Max
                    // range. Otherwise both bounds are multiplied by Direction, with Max first so
                    // the lower bound stays first for a negative Direction. Example: Min 2, Max 5
                    // and Direction -1 give a range of -5 to -2. A Direction of 0 that does not
                    // equal Gp.right collapses the range to 0.
                    if(Direction == Gp.right) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Player_Run_Side_Min, this.effect_Speed_X_Battle_Player_Run_Side_Max);
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Player_Run_Side_Max * Direction, this.effect_Speed_X_Battle_Player_Run_Side_Min * Direction);
                    }
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Player_Run_Side_Min, this.effect_Speed_Y_Battle_Player_Run_Side_Max);
                    // Here effect_Scale stores the size already multiplied by Scale, unlike
                    // Jump_Scale. ScaleSet then applies that stored value unchanged.
                    this.effect_Scale[i] = this.effect_Battle_Player_Run_Side_Scale * Scale;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Player_Run_Side_Color;
                    this.effect_Alpha[i] = this.effect_Battle_Player_Run_Side_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Battle_Player_Run_Side_Time_Alpha;
                    this.effect_Alpha_Speed[i] = this.effect_Battle_Player_Run_Side_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Battle_Player_Run_Side_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Player_Run_Front) {
                    this.effect_State[i] = this.effect_State_Battle_Player_Run_Front;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Player_Run_Front_Offset * -1, this.effect_Speed_X_Battle_Player_Run_Front_Offset);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Player_Run_Front_Min, this.effect_Speed_Y_Battle_Player_Run_Front_Max);
                    this.effect_Scale[i] = this.effect_Battle_Player_Run_Front_Scale * Scale;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Player_Run_Front_Color;
                    this.effect_Alpha[i] = this.effect_Battle_Player_Run_Front_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Battle_Player_Run_Front_Time_Alpha;
                    this.effect_Alpha_Speed[i] = this.effect_Battle_Player_Run_Front_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Battle_Player_Run_Front_Depth;
                    // The horizontal jitter is multiplied by Scale and added to Pos_X directly,
                    // without going through MyExtension.PSS as the Yacht and Ship jitters do. The
                    // vertical position is used unchanged.
                    float PSS = Pos_X + (UnityEngine.Random.Range((this.effect_Pos_X_Battle_Player_Run_Front_Offset) * -1, this.effect_Pos_X_Battle_Player_Run_Front_Offset) * Scale);
                    MyBehaviour.PosSet(this.effect_Obj[i], PSS, Pos_Y);
                }
                // A third independent if chain starts. It covers the battle player jump, the
                // battle hits, the boss head and the boss down effects.
                if(State == this.effect_State_Battle_Player_Jump) {
                    this.effect_State[i] = this.effect_State_Battle_Player_Jump;
                    this.effect_Step[i] = 0;
                    // Battle_Player_Jump scales the X speed bounds by Scale before the draw but
                    // leaves the Y speed unscaled, so a larger Scale widens the spread without
                    // raising the vertical launch.
                    int sign = UnityEngine.Random.Range(0, 2);
                    if(sign == 0) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Player_Jump_Min * Scale, this.effect_Speed_X_Battle_Player_Jump_Max * Scale);
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Player_Jump_Min * Scale, this.effect_Speed_X_Battle_Player_Jump_Max * Scale) * -1;
                    }
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Player_Jump_Min, this.effect_Speed_Y_Battle_Player_Jump_Max);
                    if(num <= Number * this.effect_Battle_Player_Jump_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Player_Jump_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Player_Jump_Small;
                    }
                    // As in Jump_Scale, the visible size is the tier value times Scale, while
                    // effect_Scale keeps the tier value alone.
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i] * Scale);
                    this.effect_Sprite[i].color = this.effect_Battle_Player_Jump_Color;
                    this.effect_Alpha[i] = this.effect_Battle_Player_Jump_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Hit_A) {
                    this.effect_State[i] = this.effect_State_Battle_Hit_A;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Hit_A_Min, this.effect_Speed_X_Battle_Hit_A_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Hit_A_Min, this.effect_Speed_Y_Battle_Hit_A_Max);
                    if(num <= Number * this.effect_Battle_Hit_A_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_A_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_A_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Hit_A_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Hit_A;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Battle_Hit_A;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Battle_Hit_A;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Hit_B) {
                    this.effect_State[i] = this.effect_State_Battle_Hit_B;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Hit_B_Min, this.effect_Speed_X_Battle_Hit_B_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Hit_B_Min, this.effect_Speed_Y_Battle_Hit_B_Max);
                    if(num <= Number * this.effect_Battle_Hit_B_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_B_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_B_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Hit_B_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Hit_B;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Battle_Hit_B;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Battle_Hit_B;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Boss_Head) {
                    this.effect_State[i] = this.effect_State_Boss_Head;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Boss_Head_Min, this.effect_Speed_X_Boss_Head_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Boss_Head_Min, this.effect_Speed_Y_Boss_Head_Max);
                    if(num <= Number * this.effect_Boss_Head_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Boss_Head_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Boss_Head_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Boss_Head_Color;
                    this.effect_Alpha[i] = this.effect_Boss_Head_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Boss_Down_A) {
                    this.effect_State[i] = this.effect_State_Battle_Boss_Down_A;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Boss_Down_A_Min, this.effect_Speed_X_Battle_Boss_Down_A_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Boss_Down_A_Min, this.effect_Speed_Y_Battle_Boss_Down_A_Max);
                    if(num <= Number * this.effect_Battle_Boss_Down_A_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Boss_Down_A_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Boss_Down_A_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Boss_Down_A_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Boss_Down_A;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Battle_Boss_Down_A;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Battle_Boss_Down_A;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    // Only when the drawn Y speed is strictly positive is the standard depth
                    // replaced with a fixed value. A Y speed of exactly 0 keeps the standard
                    // depth.
                    if(this.effect_Speed_Y[i] > 0) {
                        this.effect_Sprite[i].depth = 800;
                    }
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Boss_Down_B) {
                    this.effect_State[i] = this.effect_State_Battle_Boss_Down_B;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Boss_Down_B_Min, this.effect_Speed_X_Battle_Boss_Down_B_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Boss_Down_B_Min, this.effect_Speed_Y_Battle_Boss_Down_B_Max);
                    if(num <= Number * this.effect_Battle_Boss_Down_B_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Boss_Down_B_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Boss_Down_B_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Boss_Down_B_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Boss_Down_B;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Battle_Boss_Down_B;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Battle_Boss_Down_B;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Hit_Small) {
                    this.effect_State[i] = this.effect_State_Battle_Hit_Small;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Hit_Small_Min, this.effect_Speed_X_Battle_Hit_Small_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Hit_Small_Min, this.effect_Speed_Y_Battle_Hit_Small_Max);
                    if(num <= Number * this.effect_Battle_Hit_Small_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_Small_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_Small_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Hit_Small_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Hit_Small;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Hit_Large) {
                    this.effect_State[i] = this.effect_State_Battle_Hit_Large;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Hit_Large_Min, this.effect_Speed_X_Battle_Hit_Large_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Hit_Large_Min, this.effect_Speed_Y_Battle_Hit_Large_Max);
                    if(num <= Number * this.effect_Battle_Hit_Large_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_Large_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Hit_Large_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Hit_Large_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Hit_Large;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                }
                // The fourth and last if chain starts. It covers the boss run effects, the player
                // blow hit, the cockpit blood effects and Blast.
                if(State == this.effect_State_Battle_Boss_Start_Run) {
                    this.effect_State[i] = this.effect_State_Battle_Boss_Start_Run;
                    this.effect_Step[i] = 0;
                    // Battle_Boss_Start_Run copies Battle_Player_Jump's scaling rules: the X
                    // bounds and the visible size are multiplied by Scale, while the Y speed and
                    // the stored effect_Scale are not.
                    int sign = UnityEngine.Random.Range(0, 2);
                    if(sign == 0) {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Boss_Start_Run_Min * Scale, this.effect_Speed_X_Battle_Boss_Start_Run_Max * Scale);
                    } else {
                        this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Boss_Start_Run_Min * Scale, this.effect_Speed_X_Battle_Boss_Start_Run_Max * Scale) * -1;
                    }
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Boss_Start_Run_Min, this.effect_Speed_Y_Battle_Boss_Start_Run_Max);
                    if(num <= Number * this.effect_Battle_Boss_Start_Run_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Boss_Start_Run_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Boss_Start_Run_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i] * Scale);
                    this.effect_Sprite[i].color = this.effect_Battle_Boss_Start_Run_Color;
                    this.effect_Alpha[i] = this.effect_Battle_Boss_Start_Run_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Depth_Standard;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Boss_Run) {
                    this.effect_State[i] = this.effect_State_Battle_Boss_Run;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Boss_Run_Min, this.effect_Speed_X_Battle_Boss_Run_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Boss_Run_Min, this.effect_Speed_Y_Battle_Boss_Run_Max);
                    this.effect_Scale[i] = this.effect_Battle_Boss_Run_Scale;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Boss_Run_Color;
                    this.effect_Alpha[i] = this.effect_Battle_Boss_Run_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Battle_Boss_Run_Time_Alpha;
                    this.effect_Alpha_Speed[i] = this.effect_Battle_Boss_Run_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Battle_Boss_Run_Front_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Battle_Player_Blow_Hit) {
                    this.effect_State[i] = this.effect_State_Battle_Player_Blow_Hit;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Speed_X_Battle_Player_Blow_Hit_Min, this.effect_Speed_X_Battle_Player_Blow_Hit_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Speed_Y_Battle_Player_Blow_Hit_Min, this.effect_Speed_Y_Battle_Player_Blow_Hit_Max);
                    if(num <= Number * this.effect_Battle_Player_Blow_Hit_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Player_Blow_Hit_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Scale_Battle_Player_Blow_Hit_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Battle_Player_Blow_Hit_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Battle_Player_Blow_Hit;
                    this.effect_Sprite[i].alpha = this.effect_Battle_Player_Blow_Hit_Alpha;
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Battle_Player_Blow_Hit_Time_Alpha;
                    this.effect_Alpha_Speed[i] = this.effect_Battle_Player_Blow_Hit_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Battle_Player_Blow_Hit_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Cockpit_Blood_Screen) {
                    this.effect_State[i] = this.effect_State_Cockpit_Blood_Screen;
                    this.effect_Step[i] = 0;
                    this.effect_Timer[i] = 0;
                    this.effect_Time_Animation[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Animation_Time_Min, this.effect_Cockpit_Blood_Screen_Animation_Time_Max);
                    // The object is placed first and its position is then read back with
                    // MyExtension.PosX/PosY. This way the curves start exactly where PosSet put
                    // the object, in whatever units those helpers use; reversing the order would
                    // start the curves from the reset position.
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                    this.effect_Pos_X_Start[i] = MyExtension.PosX(this.effect_Obj[i]);
                    this.effect_Pos_Y_Start[i] = MyExtension.PosY(this.effect_Obj[i]);
                    this.effect_Pos_X_Target[i] = MyExtension.PSS(UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Pos_X_Min, this.effect_Cockpit_Blood_Screen_Pos_X_Max) + 6);
                    this.effect_Pos_Y_Target[i] = MyExtension.PSS(UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Pos_Y_Min, this.effect_Cockpit_Blood_Screen_Pos_Y_Max));
                    // AnimationCurve.Linear gives the start value at time 0 and the target at the
                    // drawn time. For example, start 0, target 100 and a time of 2 give 50 at time
                    // 1. The X, Y and scale curves share the same duration, so they all reach
                    // their targets together.
                    this.effect_Anim_Pos_X[i] = AnimationCurve.Linear(0, this.effect_Pos_X_Start[i], this.effect_Time_Animation[i], this.effect_Pos_X_Target[i]);
                    this.effect_Anim_Pos_Y[i] = AnimationCurve.Linear(0, this.effect_Pos_Y_Start[i], this.effect_Time_Animation[i], this.effect_Pos_Y_Target[i]);
                    // Every blood-screen particle starts at the same fixed scale; only the target
                    // scale varies.
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Cockpit_Blood_Screen_Scale_Start);
                    this.effect_Scale_Start[i] = this.effect_Cockpit_Blood_Screen_Scale_Start;
                    // The large/small countdown test picks which scale band the target is drawn
                    // from. Each band spans its centre plus or minus its own offset, for example
                    // 1.5 ± 0.3 giving 1.2 to 1.8.
                    if(num <= Number * this.effect_Cockpit_Blood_Screen_Number_Large_Rate) {
                        this.effect_Scale_Target[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Scale_Large - this.effect_Cockpit_Blood_Screen_Scale_Large_Offset, this.effect_Cockpit_Blood_Screen_Scale_Large + this.effect_Cockpit_Blood_Screen_Scale_Large_Offset);
                    } else {
                        this.effect_Scale_Target[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Scale_Small - this.effect_Cockpit_Blood_Screen_Scale_Small_Offset, this.effect_Cockpit_Blood_Screen_Scale_Small + this.effect_Cockpit_Blood_Screen_Scale_Small_Offset);
                    }
                    this.effect_Anim_Scale[i] = AnimationCurve.Linear(0, this.effect_Scale_Start[i], this.effect_Time_Animation[i], this.effect_Scale_Target[i]);
                    this.effect_Sprite[i].color = this.effect_Cockpit_Blood_Screen_Color;
                    // The same threshold test is repeated for alpha, so the particles that got the
                    // large scale band also get the large alpha band.
                    if(num <= Number * this.effect_Cockpit_Blood_Screen_Number_Large_Rate) {
                        this.effect_Alpha[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Alpha_Large - this.effect_Cockpit_Blood_Screen_Alpha_Large_Offset, this.effect_Cockpit_Blood_Screen_Alpha_Large + this.effect_Cockpit_Blood_Screen_Alpha_Large_Offset);
                    } else {
                        this.effect_Alpha[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Alpha_Small - this.effect_Cockpit_Blood_Screen_Alpha_Small_Offset, this.effect_Cockpit_Blood_Screen_Alpha_Small + this.effect_Cockpit_Blood_Screen_Alpha_Small_Offset);
                    }
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    // Fade time is random per particle here, so blood marks from one burst do not
                    // all start fading together.
                    this.effect_Alpha_Time[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Screen_Time_Alpha_Min, this.effect_Cockpit_Blood_Screen_Time_Alpha_Max);
                    this.effect_Alpha_Speed[i] = this.effect_Cockpit_Blood_Screen_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Cockpit_Blood_Screen_Depth;
                } else if(State == this.effect_State_Cockpit_Blood_Player_A) {
                    this.effect_Obj[i].transform.parent = this.cockpit.object_Obj.transform;
                    this.effect_State[i] = this.effect_State_Cockpit_Blood_Player_A;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_A_Speed_X_Min, this.effect_Cockpit_Blood_Player_A_Speed_X_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_A_Speed_Y_Min, this.effect_Cockpit_Blood_Player_A_Speed_Y_Max);
                    // Player_A stores a vertical acceleration and a random vertical target, drawn
                    // from its standard value plus or minus its offset and passed through
                    // MyExtension.PSS. This method writes both and does not read them back.
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Cockpit_Blood_Player_A_Speed_Y_Accelerate;
                    this.effect_Pos_Y_Target[i] = MyExtension.PSS(UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_A_Pos_Y_Standard - this.effect_Cockpit_Blood_Player_A_Pos_Y_Offset, this.effect_Cockpit_Blood_Player_A_Pos_Y_Standard + this.effect_Cockpit_Blood_Player_A_Pos_Y_Offset));
                    // The size is random around either the large or the small centre, with a
                    // single Player_A offset for both bands. Example: a large centre of 1.0 and an
                    // offset of 0.2 give 0.8 to 1.2.
                    if(num <= Number * this.effect_Cockpit_Blood_Player_A_Number_Large_Rate) {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_A_Scale_Large - this.effect_Cockpit_Blood_Player_A_Scale_Offset, this.effect_Cockpit_Blood_Player_A_Scale_Large + this.effect_Cockpit_Blood_Player_A_Scale_Offset);
                    } else {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_A_Scale_Small - this.effect_Cockpit_Blood_Player_A_Scale_Offset, this.effect_Cockpit_Blood_Player_A_Scale_Small + this.effect_Cockpit_Blood_Player_A_Scale_Offset);
                    }
                    // The target scale is the drawn size plus a fixed offset. For example, a drawn
                    // 1.1 with a target offset of 0.5 gives a target of 1.6. The object starts at
                    // the drawn size, not at the target.
                    this.effect_Scale_Target[i] = this.effect_Scale[i] + this.effect_Cockpit_Blood_Player_A_Scale_Target_Offset;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Cockpit_Blood_Player_A_Color;
                    this.effect_Alpha[i] = this.effect_Cockpit_Blood_Player_A_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_A_Time_Alpha_Min, this.effect_Cockpit_Blood_Player_A_Time_Alpha_Max);
                    this.effect_Alpha_Speed[i] = this.effect_Cockpit_Blood_Player_A_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Cockpit_Blood_Player_A_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Cockpit_Blood_Player_B) {
                    this.effect_Obj[i].transform.parent = this.cockpit.object_Obj.transform;
                    this.effect_State[i] = this.effect_State_Cockpit_Blood_Player_B;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_B_Speed_X_Min, this.effect_Cockpit_Blood_Player_B_Speed_X_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_B_Speed_Y_Min, this.effect_Cockpit_Blood_Player_B_Speed_Y_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Cockpit_Blood_Player_B_Speed_Y_Accelerate;
                    this.effect_Pos_Y_Target[i] = MyExtension.PSS(UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_B_Pos_Y_Standard - this.effect_Cockpit_Blood_Player_B_Pos_Y_Offset, this.effect_Cockpit_Blood_Player_B_Pos_Y_Standard + this.effect_Cockpit_Blood_Player_B_Pos_Y_Offset));
                    if(num <= Number * this.effect_Cockpit_Blood_Player_B_Number_Large_Rate) {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_B_Scale_Large - this.effect_Cockpit_Blood_Player_B_Scale_Offset, this.effect_Cockpit_Blood_Player_B_Scale_Large + this.effect_Cockpit_Blood_Player_B_Scale_Offset);
                    } else {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_B_Scale_Small - this.effect_Cockpit_Blood_Player_B_Scale_Offset, this.effect_Cockpit_Blood_Player_B_Scale_Small + this.effect_Cockpit_Blood_Player_B_Scale_Offset);
                    }
                    this.effect_Scale_Target[i] = this.effect_Scale[i] + this.effect_Cockpit_Blood_Player_B_Scale_Target_Offset;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Cockpit_Blood_Player_B_Color;
                    this.effect_Alpha[i] = this.effect_Cockpit_Blood_Player_B_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Player_B_Time_Alpha_Min, this.effect_Cockpit_Blood_Player_A_Time_Alpha_Max);
                    this.effect_Alpha_Speed[i] = this.effect_Cockpit_Blood_Player_B_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Cockpit_Blood_Player_B_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Blast) {
                    this.effect_State[i] = this.effect_State_Blast;
                    this.effect_Step[i] = 0;
                    int sign = UnityEngine.Random.Range(0, 2);
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Blast_Speed_X_Min, this.effect_Blast_Speed_X_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Blast_Speed_Y_Min, this.effect_Blast_Speed_Y_Max);
                    if(num <= Number * this.effect_Blast_Number_Large_Rate) {
                        this.effect_Scale[i] = this.effect_Blast_Scale_Large;
                    } else {
                        this.effect_Scale[i] = this.effect_Blast_Scale_Small;
                    }
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Blast_Color;
                    this.effect_Alpha[i] = this.effect_Alpha_Standard;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = this.effect_Time_Alpha_Standard;
                    this.effect_Alpha_Speed[i] = this.effect_Alpha_Speed_Standard;
                    this.effect_Sprite[i].depth = this.effect_Blast_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Cockpit_Blood_Girl_A) {
                    this.effect_Obj[i].transform.parent = this.cockpit.object_Obj.transform;
                    this.effect_State[i] = this.effect_State_Cockpit_Blood_Girl_A;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Girl_A_Speed_X_Min, this.effect_Cockpit_Blood_Girl_A_Speed_X_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Girl_A_Speed_Y_Min, this.effect_Cockpit_Blood_Girl_A_Speed_Y_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Cockpit_Blood_Girl_A_Speed_Y_Accelerate;
                    this.effect_Pos_Y_Target[i] = MyExtension.PSS(UnityEngine.Random.Range(this.effect_Cockpit_Blood_Girl_A_Pos_Y_Standard - this.effect_Cockpit_Blood_Girl_A_Pos_Y_Offset, this.effect_Cockpit_Blood_Girl_A_Pos_Y_Standard + this.effect_Cockpit_Blood_Girl_A_Pos_Y_Offset));
                    if(num <= Number * this.effect_Cockpit_Blood_Girl_A_Number_Large_Rate) {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Girl_A_Scale_Large - this.effect_Cockpit_Blood_Girl_A_Scale_Offset, this.effect_Cockpit_Blood_Girl_A_Scale_Large + this.effect_Cockpit_Blood_Girl_A_Scale_Offset);
                    } else {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Girl_A_Scale_Small - this.effect_Cockpit_Blood_Girl_A_Scale_Offset, this.effect_Cockpit_Blood_Girl_A_Scale_Small + this.effect_Cockpit_Blood_Girl_A_Scale_Offset);
                    }
                    this.effect_Scale_Target[i] = this.effect_Scale[i] + this.effect_Cockpit_Blood_Girl_A_Scale_Target_Offset;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Cockpit_Blood_Girl_A_Color;
                    this.effect_Alpha[i] = this.effect_Cockpit_Blood_Girl_A_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Girl_A_Time_Alpha_Min, this.effect_Cockpit_Blood_Girl_A_Time_Alpha_Max);
                    this.effect_Alpha_Speed[i] = this.effect_Cockpit_Blood_Girl_A_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Cockpit_Blood_Girl_A_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                } else if(State == this.effect_State_Cockpit_Blood_Boss_A) {
                    this.effect_Obj[i].transform.parent = this.cockpit.object_Obj.transform;
                    this.effect_State[i] = this.effect_State_Cockpit_Blood_Boss_A;
                    this.effect_Step[i] = 0;
                    this.effect_Speed_X[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Boss_A_Speed_X_Min, this.effect_Cockpit_Blood_Boss_A_Speed_X_Max);
                    this.effect_Speed_Y[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Boss_A_Speed_Y_Min, this.effect_Cockpit_Blood_Boss_A_Speed_Y_Max);
                    this.effect_Speed_Y_Accelerate[i] = this.effect_Cockpit_Blood_Boss_A_Speed_Y_Accelerate;
                    this.effect_Pos_Y_Target[i] = MyExtension.PSS(UnityEngine.Random.Range(this.effect_Cockpit_Blood_Boss_A_Pos_Y_Standard - this.effect_Cockpit_Blood_Boss_A_Pos_Y_Offset, this.effect_Cockpit_Blood_Boss_A_Pos_Y_Standard + this.effect_Cockpit_Blood_Boss_A_Pos_Y_Offset));
                    if(num <= Number * this.effect_Cockpit_Blood_Boss_A_Number_Large_Rate) {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Boss_A_Scale_Large - this.effect_Cockpit_Blood_Boss_A_Scale_Offset, this.effect_Cockpit_Blood_Boss_A_Scale_Large + this.effect_Cockpit_Blood_Boss_A_Scale_Offset);
                    } else {
                        this.effect_Scale[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Boss_A_Scale_Small - this.effect_Cockpit_Blood_Boss_A_Scale_Offset, this.effect_Cockpit_Blood_Boss_A_Scale_Small + this.effect_Cockpit_Blood_Boss_A_Scale_Offset);
                    }
                    this.effect_Scale_Target[i] = this.effect_Scale[i] + this.effect_Cockpit_Blood_Boss_A_Scale_Target_Offset;
                    MyBehaviour.ScaleSet(this.effect_Obj[i], this.effect_Scale[i]);
                    this.effect_Sprite[i].color = this.effect_Cockpit_Blood_Boss_A_Color;
                    this.effect_Alpha[i] = this.effect_Cockpit_Blood_Boss_A_Alpha;
                    this.effect_Sprite[i].alpha = this.effect_Alpha[i];
                    this.effect_Alpha_Timer[i] = 0;
                    this.effect_Alpha_Time[i] = UnityEngine.Random.Range(this.effect_Cockpit_Blood_Boss_A_Time_Alpha_Min, this.effect_Cockpit_Blood_Boss_A_Time_Alpha_Max);
                    this.effect_Alpha_Speed[i] = this.effect_Cockpit_Blood_Boss_A_Alpha_Speed;
                    this.effect_Sprite[i].depth = this.effect_Cockpit_Blood_Boss_A_Depth;
                    MyBehaviour.PosSet(this.effect_Obj[i], Pos_X, Pos_Y);
                }
                // The countdown runs once per claimed slot, after its branch has run, so the size
                // tests above saw the value before this decrement.
                num--;
                // The call ends as soon as the requested count is met. Example: Number = 3 claims
                // the first three free slots and returns. With Number = 0, num drops to -1 after
                // the first slot, so exactly one slot is claimed.
                if(num <= 0) {
                    return;
                }
            }
        }
    }
}
