/*
 * Animates the highway stage's traffic and the enemies riding on it each frame, reading and
 * writing fields held elsewhere in the Highway class. Init methods switch objects on and reset
 * their flags. The matching Update methods act only while those flags are true, and they
 * deactivate objects when a timer or a position limit is reached. Vehicle_Update steps one shared
 * wheel frame counter for every active vehicle, so all wheels animate together. Blow and Knife
 * methods draw random speeds and angles, which the Update methods then apply each frame;
 * Truck_Enemy_Blow reuses the bus B blow fields, so the truck enemy and bus enemy B share that
 * motion state.
 */
using UnityEngine;

public partial class Highway : MyBehaviour
{
	//---行駛
	void Vehicle_Update()
	{
		// Accumulates frame time and, on reaching vehicle_Sprite_Time, subtracts the period
		// instead of zeroing, so the remainder carries over. Example: with period 0.1 and timer
		// 0.13, one step advances and 0.03 is left. At most one step advances per frame, even when
		// deltaTime spans several periods.
		vehicle_Sprite_Timer += Time.deltaTime;
		if (vehicle_Sprite_Timer >= vehicle_Sprite_Time)
		{
			// The step then cycles from 1 to Max and wraps back to 1; with Max 3 it runs 1, 2, 3,
			// 1. This one step drives every vehicle below, so all wheels show the same frame
			// number.
			vehicle_Sprite_Timer -= vehicle_Sprite_Time;

			//攻擊階段更新
			if (vehicle_Sprite_Step < vehicle_Sprite_Step_Max)
			{ vehicle_Sprite_Step++; }
			else
			{ vehicle_Sprite_Step = 1; }

			//主角
			if (player_Motor_Sprite_Is_Active)
			{
				// The player's body, wheel effect and wheel are refreshed with the shared step
				// only while player_Motor_Sprite_Is_Active is set.
				SpriteRefresh(ref player_Motor_Sprite_Body, player_Motor_Body_SpriteName, vehicle_Sprite_Step);
				SpriteRefresh(ref player_Motor_Sprite_WheelEffect, player_Motor_SpriteName_WheelEffect, vehicle_Sprite_Step);
				SpriteRefresh(ref player_Motor_Sprite_Wheel, player_Motor_SpriteName_Wheel, vehicle_Sprite_Step);
			}

			//汽車_A
			if (car_A_Sprite_IsActive == true)
			{
				SpriteRefresh(ref car_A_Sprite_Wheel, car_A_SpriteName_Wheel, vehicle_Sprite_Step);
				// Each vehicle refreshes its wheel plus every entry of its wheel-effect array; an
				// empty array refreshes no effects.
				for (int V = 0; V < car_A_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref car_A_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//廂型車
			if (van_Sprite_IsActive == true)
			{
				SpriteRefresh(ref van_Sprite_Wheel, van_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < van_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref van_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//汽車_B
			if (car_B_Sprite_IsActive == true)
			{
				SpriteRefresh(ref car_B_Sprite_Wheel, car_B_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < car_B_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref car_B_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//卡車
			if (truck_Sprite_IsActive == true)
			{
				SpriteRefresh(ref truck_Sprite_Wheel, truck_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < truck_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref truck_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//吉普車
			if (jeep_Sprite_IsActive == true)
			{
				SpriteRefresh(ref jeep_Sprite_Wheel, jeep_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < jeep_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref jeep_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//轎車
			if (car_Long_Sprite_IsActive == true)
			{
				SpriteRefresh(ref car_Long_Sprite_Wheel, car_Long_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < car_Long_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref car_Long_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//巴士
			if (bus_Sprite_IsActive == true)
			{
				SpriteRefresh(ref bus_Sprite_Wheel, bus_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < bus_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref bus_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }
			}

			//客貨車
			if (wagon_Sprite_IsActive == true)
			{
				SpriteRefresh(ref wagon_Sprite_Wheel, wagon_SpriteName_Wheel, vehicle_Sprite_Step);
				// The wagon and the sports car use the tunnel wheel-effect name, while the other
				// vehicles use the highway one.
				for (int V = 0; V < wagon_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref wagon_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Tunnel, vehicle_Sprite_Step); }
			}

			//轎跑車
			if (sports_Car_Sprite_IsActive == true)
			{
				SpriteRefresh(ref sports_Car_Sprite_Wheel, sports_Car_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < sports_Car_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref sports_Car_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Tunnel, vehicle_Sprite_Step); }
			}

			//貨櫃車
			if (container_Sprite_IsActive == true)
			{
				//基本
				SpriteRefresh(ref container_Sprite_Wheel, container_SpriteName_Wheel, vehicle_Sprite_Step);
				for (int V = 0; V < container_Sprite_WheelEffect.Length; V++)
				{ SpriteRefresh(ref container_Sprite_WheelEffect[V], vehicle_SpriteName_WheelEffect_Highway, vehicle_Sprite_Step); }

				//燈號
				vehicle_Container_Sprite_Timer += Time.deltaTime;
				// The light timer is advanced inside the outer tick, so it gains only the
				// deltaTime of frames on which the wheel step advanced, not the time of every
				// frame.
				if (vehicle_Container_Sprite_Timer >= vehicle_Container_Sprite_Time)
				{
					// The lights alternate between two states. On step 1, border A takes colour B,
					// border B takes colour A, and the step moves to 2. On any other step the
					// colours swap back and the step returns to 1.
					vehicle_Container_Sprite_Timer -= vehicle_Container_Sprite_Time;

					//更新
					if (vehicle_Container_Sprite_Step == 1)
					{
						//步驟
						vehicle_Container_Sprite_Step++;

						//燈光
						container_Sprite_Light_Border_A.color = vehicle_Container_Light_Color_B;
						container_Sprite_Light_Border_B.color = vehicle_Container_Light_Color_A;
					}
					else
					{
						//步驟
						vehicle_Container_Sprite_Step = 1;

						//燈光
						container_Sprite_Light_Border_A.color = vehicle_Container_Light_Color_A;
						container_Sprite_Light_Border_B.color = vehicle_Container_Light_Color_B;
					}
				}
			}
		}
	}

	//---晃動
	void Vehicle_Shake(GameObject Vehicle, float Time, float Distance)
	{
		//參數
		vehicle_Shake_Obj = Vehicle;
		// Inside this method the float parameter Time hides UnityEngine.Time, so Time.deltaTime
		// cannot be written here. Only one shake object is tracked, so a new call replaces any
		// shake already running and restarts the timer at zero.
		vehicle_Shake_Timer = 0;
		vehicle_Shake_Time = Time;

		//震動
		vehicle_Shake_Pos_Y_Standard = PosY(vehicle_Shake_Obj);
		// The baseline is the object's Y at call time. The curve rises to baseline plus
		// PSS(Distance) and returns, peaking at Time times vehicle_Shake_Time_Middle_Scale.
		// Example: with Time 0.5 and scale 0.4, the peak comes at 0.2 seconds and the curve is
		// back at the baseline at 0.5.
		vehicle_Shake_Anim = new AnimationCurve(new Keyframe(0, vehicle_Shake_Pos_Y_Standard),
												new Keyframe(vehicle_Shake_Time * vehicle_Shake_Time_Middle_Scale, vehicle_Shake_Pos_Y_Standard + PSS(Distance)),
												new Keyframe(vehicle_Shake_Time, vehicle_Shake_Pos_Y_Standard));

		//啟用
		vehicle_Shake_IsActive = true;
	}
	/// <summary>
	/// Runs every frame once Vehicle_Shake has started a shake; it samples the curve at the elapsed
	/// time and sets only the Y position.
	/// </summary>
	void Vehicle_Shake_Update()
	{
		if (vehicle_Shake_IsActive == true)
		{
			//時間
			vehicle_Shake_Timer += Time.deltaTime;

			//晃動
			if (vehicle_Shake_Timer < vehicle_Shake_Time)
			{ PosSetY(vehicle_Shake_Obj, vehicle_Shake_Anim.Evaluate(vehicle_Shake_Timer)); }
			else
			{
				// When the timer reaches the duration, the shake stops and Y snaps to the
				// baseline, because the last sampled frame may fall short of the curve's end.
				vehicle_Shake_IsActive = false;
				PosSetY(vehicle_Shake_Obj, vehicle_Shake_Pos_Y_Standard);
			}
		}
	}

	//卡車：敵人被弩動畫(B)，內建參數
	void Truck_Enemy_Blow()
	{
		// Moves the truck enemy from the seat loop into flight. Clearing the sprite flag stops
		// Truck_Enemy_Update from cycling seat frames, which would otherwise overwrite the blow
		// sprite set below.
		truck_Enemy_Sprite_Is_Active = false;
		truck_Enemy_Is_Active = true;
		bus_Enemy_B_Blow_Timer = 0;
		// The speeds and the angle are drawn from the bus B ranges and stored in the bus B fields,
		// which Truck_Enemy_Update reads. Bus_Enemy_B_Blow reseeds these same fields.
		bus_Enemy_B_Blow_Speed_X = Random.Range(bus_Enemy_B_Blow_Speed_X_Min, bus_Enemy_B_Blow_Speed_X_Max);
		bus_Enemy_B_Blow_Speed_Y = Random.Range(bus_Enemy_B_Blow_Speed_Y_Min, bus_Enemy_B_Blow_Speed_Y_Max);
		bus_Enemy_B_Blow_Angle = Random.Range(bus_Enemy_B_Blow_Angle_Min, bus_Enemy_B_Blow_Angle_Max);
		AngleSet(truck_Enemy_Obj, bus_Enemy_B_Blow_Angle);
		// Shows frame 2 of the blow sprite, the same frame Bus_Enemy_B_Blow uses; bus A uses frame
		// 1 and bus C frame 3.
		SpriteRefresh(ref truck_Enemy_Sprite, bus_Enemy_SpriteName_Blow, 2);
	}
	//卡車：敵人，更新
	void Truck_Enemy_Update()
	{
		//被彈飛中
		if (truck_Enemy_Is_Active == true)
		{
			//移動
			PosAdd(truck_Enemy_Obj, TiMe(PSS(bus_Enemy_B_Blow_Speed_X)), TiMe(PSS(bus_Enemy_B_Blow_Speed_Y)));
			// The enemy moves by the fixed drawn speeds with no gravity. After
			// bus_Enemy_Blow_Time, the duration the bus enemies also use, it is hidden and the
			// flight ends.
			bus_Enemy_B_Blow_Timer += Time.deltaTime;

			//歸零
			if (bus_Enemy_B_Blow_Timer >= bus_Enemy_Blow_Time)
			{
				truck_Enemy_Obj.SetActive(false);
				truck_Enemy_Is_Active = false;
			}
		}

		//駕駛座
		if (truck_Enemy_Sprite_Is_Active == true)
		{
			//精靈
			truck_Enemy_Sprite_Timer += Time.deltaTime;
			// Uses the same carry-over timer and 1-to-Max wrap as the wheel step, but with its own
			// timer and step; SpriteRefresh runs only on frames where the step changes.
			if (truck_Enemy_Sprite_Timer >= truck_Enemy_Sprite_Time)
			{
				//時間
				truck_Enemy_Sprite_Timer -= truck_Enemy_Sprite_Time;

				//精靈更新
				if (truck_Enemy_Sprite_Step < truck_Enemy_Sprite_Step_Max)
				{ truck_Enemy_Sprite_Step++; }
				else
				{ truck_Enemy_Sprite_Step = 1; }
				SpriteRefresh(ref truck_Enemy_Sprite, truck_Enemy_SpriteName, truck_Enemy_Sprite_Step);
			}
		}
	}
	//卡車：敵人小刀，外部呼叫(A敵人用)
	void Truck_Enemy_Knife_A()
	{
		//位置
		truck_Enemy_Knife_Obj.SetActive(true);
		// The knife spawns at the truck enemy's current position plus the PSS-scaled offsets, with
		// a random starting angle between 0 and 360.
		PosSet(truck_Enemy_Knife_Obj, PosX(truck_Enemy_Obj) + PSS(truck_Enemy_Knife_Pos_X), PosY(truck_Enemy_Obj) + PSS(truck_Enemy_Knife_Pos_Y));

		//角度
		AngleSet(truck_Enemy_Knife_Obj, Random.Range(0f, 360f));

		//速度
		truck_Enemy_Knife_Speed_X = Random.Range(truck_Enemy_Knife_Speed_X_Min, truck_Enemy_Knife_Speed_X_Max);
		// Knife A uses the truck knife ranges as drawn, with no coin flip, so its X and spin
		// directions follow the signs of those ranges.
		truck_Enemy_Knife_Speed_Y = Random.Range(truck_Enemy_Knife_Speed_Y_Start_Min, truck_Enemy_Knife_Speed_Y_Start_Max);
		truck_Enemy_Knife_Speed_Rotate = Random.Range(truck_Enemy_Knife_Speed_Rotate_Min, truck_Enemy_Knife_Speed_Rotate_Max);

		//渲染ReSet
		truck_Enemy_Knife_Alpha_Step = 0;
		// Resetting the fade state lets a knife still in flight be relaunched; step 0 is the
		// full-opacity hold.
		truck_Enemy_Knife_Alpha_Timer = 0;
		truck_Enemy_Knife_Sprite.alpha = 1;

		//啟用
		truck_Enemy_Knife_IsActive = true;
	}
	//卡車：敵人小刀，外部呼叫(B敵人用)
	void Truck_Enemy_Knife_B()
	{
		//位置
		truck_Enemy_Knife_Obj.SetActive(true);
		PosSet(truck_Enemy_Knife_Obj, PosX(truck_Enemy_Obj) + PSS(truck_Enemy_Knife_Pos_X), PosY(truck_Enemy_Obj) + PSS(truck_Enemy_Knife_Pos_Y));

		//角度
		AngleSet(truck_Enemy_Knife_Obj, Random.Range(0f, 360f));

		//速度
		int Dice = Random.Range(0, 2);
		// With int arguments, Random.Range excludes the upper bound, so Dice is 0 or 1 at even
		// odds. On 1 the drawn X speed is negated.
		if (Dice == 0)
		{ truck_Enemy_Knife_Speed_X = Random.Range(bus_Enemy_Knife_Speed_X_Min, bus_Enemy_Knife_Speed_X_Max); }
		else
		{ truck_Enemy_Knife_Speed_X = Random.Range(bus_Enemy_Knife_Speed_X_Min, bus_Enemy_Knife_Speed_X_Max) * -1; }
		// Knife B takes the bus knife ranges but still drives the single truck knife object and
		// its fields.
		truck_Enemy_Knife_Speed_Y = Random.Range(bus_Enemy_Knife_Speed_Y_Start_Min, bus_Enemy_Knife_Speed_Y_Start_Max);
		// A second, independent flip picks the spin direction.
		Dice = Random.Range(0, 2);
		if (Dice == 0)
		{ truck_Enemy_Knife_Speed_Rotate = Random.Range(bus_Enemy_Knife_Speed_Rotate_Min, bus_Enemy_Knife_Speed_Rotate_Max); }
		else
		{ truck_Enemy_Knife_Speed_Rotate = Random.Range(bus_Enemy_Knife_Speed_Rotate_Min, bus_Enemy_Knife_Speed_Rotate_Max) * -1; }

		//渲染ReSet
		truck_Enemy_Knife_Alpha_Step = 0;
		truck_Enemy_Knife_Alpha_Timer = 0;
		truck_Enemy_Knife_Sprite.alpha = 1;

		//啟用
		truck_Enemy_Knife_IsActive = true;
	}

	//卡車：敵人小刀，更新
	void Truck_Enemy_Knife_Update()
	{
		// Each frame the position advances by the current speeds before gravity lowers the Y
		// speed, so the launch speed applies in full on the first frame. The knife climbs while
		// the Y speed is positive and falls after that.
		if (truck_Enemy_Knife_IsActive == true)
		{
			//位移
			PosAdd(truck_Enemy_Knife_Obj, TiMe(PSS(truck_Enemy_Knife_Speed_X)), TiMe(PSS(truck_Enemy_Knife_Speed_Y)));

			//力學：Y軸重力
			truck_Enemy_Knife_Speed_Y -= TiMe(PSS(truck_Enemy_Knife_Speed_Y_Gravity));

			//旋轉
			AngleAdd(truck_Enemy_Knife_Obj, TiMe(truck_Enemy_Knife_Speed_Rotate));

			//從出現到渲染減低
			if (truck_Enemy_Knife_Alpha_Step == 0)
			{
				//時間
				truck_Enemy_Knife_Alpha_Timer += Time.deltaTime;
				// Phase 0 holds full opacity until enemy_Knife_Alpha_Time has passed. In phase 1,
				// alpha drops each frame, and the knife switches off once alpha reaches zero or
				// below.
				if (truck_Enemy_Knife_Alpha_Timer >= enemy_Knife_Alpha_Time)
				{ truck_Enemy_Knife_Alpha_Step++; }
			}
			else
			{
				//渲染
				truck_Enemy_Knife_Sprite.alpha -= TiMe(enemy_Knife_Alpha_Speed);

				//【歸零】到最大時間，飛刀的三行文字不會出現
				if (truck_Enemy_Knife_Sprite.alpha <= 0)
				{
					// Clearing the flag together with deactivating keeps the update from moving a
					// hidden knife.
					truck_Enemy_Knife_IsActive = false;
					truck_Enemy_Knife_Obj.SetActive(false);
				}
			}
		}
	}

	//卡車，進場
	void Truck_Init()
	{
		//卡車
		truck_Obj.SetActive(true);
		// This flag lets Vehicle_Update animate the truck's wheels; the fill of truck_Sprite_Timer
		// starts empty.
		truck_Sprite_IsActive = true;
		truck_Sprite_Timer.fillAmount = 0;

		//敵人
		truck_Enemy_Obj.SetActive(true);
		// Places the enemy at its PSS-scaled standing position with zero angle, undoing the move
		// and tilt left by an earlier blow.
		PosSet(truck_Enemy_Obj, PSS(truck_Enemy_Pos_X_Standard), PSS(truck_Enemy_Pos_Y_Standard) - 1);
		AngleSet(truck_Enemy_Obj, 0);

		// Both flags start false, so neither the flight nor the seat loop runs until one of them
		// is set.
		truck_Enemy_Is_Active = false; //【避免意外歸零】
		truck_Enemy_Sprite_Is_Active = false;

		//精靈
		truck_Enemy_Sprite_Step = 1;
		// Shows the standing sprite at frame 1 and sets the enemy's depth ten above the player's.
		SpriteRefresh(ref truck_Enemy_Sprite, truck_Enemy_SpriteName_Stand, truck_Enemy_Sprite_Step);
		truck_Enemy_Sprite.depth = player_Sprite.depth + 10;

		//小刀
		truck_Enemy_Knife_Obj.SetActive(false);
		// Hides the knife and clears its flag so that a knife from an earlier run stops moving.
		truck_Enemy_Knife_IsActive = false;
	}

	//巴士：敵人被彈飛動畫(A)，內建參數
	void Bus_Enemy_A_Blow()
	{
		// Starts flight A: the timer is zeroed, and the speeds and tilt are drawn from the A
		// ranges for Bus_Enemy_Update to apply.
		bus_Enemy_A_IsActive = true;
		bus_Enemy_A_Blow_Timer = 0;
		bus_Enemy_A_Blow_Speed_X = Random.Range(bus_Enemy_A_Blow_Speed_X_Min, bus_Enemy_A_Blow_Speed_X_Max);
		bus_Enemy_A_Blow_Speed_Y = Random.Range(bus_Enemy_A_Blow_Speed_Y_Min, bus_Enemy_A_Blow_Speed_Y_Max);
		bus_Enemy_A_Blow_Angle = Random.Range(bus_Enemy_A_Blow_Angle_Min, bus_Enemy_A_Blow_Angle_Max);
		// The tilt goes on the Z rotation of the sprite child, keeping its X and Y, while the
		// flight moves the parent object.
		bus_Enemy_A_Obj_Sprite.transform.localEulerAngles = new Vector3(bus_Enemy_A_Obj_Sprite.transform.localEulerAngles.x,
																		bus_Enemy_A_Obj_Sprite.transform.localEulerAngles.y,
																		bus_Enemy_A_Blow_Angle);
		SpriteRefresh(ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Blow, 1);
	}
	//巴士：敵人被彈飛動畫(B)，內建參數
	void Bus_Enemy_B_Blow()
	{
		// Same steps as A but with the B fields, which Truck_Enemy_Blow also seeds.
		bus_Enemy_B_IsActive = true;
		bus_Enemy_B_Blow_Timer = 0;
		bus_Enemy_B_Blow_Speed_X = Random.Range(bus_Enemy_B_Blow_Speed_X_Min, bus_Enemy_B_Blow_Speed_X_Max);
		bus_Enemy_B_Blow_Speed_Y = Random.Range(bus_Enemy_B_Blow_Speed_Y_Min, bus_Enemy_B_Blow_Speed_Y_Max);
		bus_Enemy_B_Blow_Angle = Random.Range(bus_Enemy_B_Blow_Angle_Min, bus_Enemy_B_Blow_Angle_Max);
		bus_Enemy_B_Obj_Sprite.transform.localEulerAngles = new Vector3(bus_Enemy_B_Obj_Sprite.transform.localEulerAngles.x,
																		bus_Enemy_B_Obj_Sprite.transform.localEulerAngles.y,
																		bus_Enemy_B_Blow_Angle);
		SpriteRefresh(ref bus_Enemy_B_Sprite, bus_Enemy_SpriteName_Blow, 2);
	}
	//巴士：敵人被彈飛動畫(C)，內建參數
	void Bus_Enemy_C_Blow()
	{
		//位置
		bus_Enemy_C_Blow_Target_Pos_X = PSS(bus_Enemy_C_Blow_Pos_X_Offset);
		// Enemy C does not fly by speed. Its target X is the absolute PSS(offset) value, not
		// relative to its current X, and its target Y is the current Y plus PSS(distance).
		bus_Enemy_C_Blow_Pos_Y_Standard = PosY(bus_Enemy_C_Obj);
		bus_Enemy_C_Blow_Target_Pos_Y = bus_Enemy_C_Blow_Pos_Y_Standard + PSS(bus_Enemy_C_Blow_Pos_Y_Distance);

		//動畫曲線(X軸飛往目標點、尺寸)
		bus_Enemy_C_Anim_Pos_X = AnimationCurve.Linear(0, PosX(bus_Enemy_C_Obj), bus_Enemy_C_Blow_Time, bus_Enemy_C_Blow_Target_Pos_X);
		bus_Enemy_C_Anim_Scale = AnimationCurve.Linear(0, ScaleX(bus_Enemy_C_Obj_Sprite), bus_Enemy_C_Blow_Time, bus_Enemy_C_Blow_Target_Scale);

		//精靈
		SpriteRefresh(ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Blow, 3);
		// Sets a fixed depth here, in place of the player-relative depth that Bus_Init gives.
		bus_Enemy_C_Sprite.depth = bus_Enemy_C_Blow_Sprite_Depth;
	}

	//巴士：敵人，更新
	void Bus_Enemy_Update()
	{
		//被彈飛(A)
		if (bus_Enemy_A_IsActive == true)
		{
			//移動
			bus_Enemy_A_Obj.transform.localPosition = new Vector3(PosX(bus_Enemy_A_Obj) + TiMe(PSS(bus_Enemy_A_Blow_Speed_X)),
																  PosY(bus_Enemy_A_Obj) + TiMe(PSS(bus_Enemy_A_Blow_Speed_Y)),
																  PosZ(bus_Enemy_A_Obj));
			// The position is rebuilt from the current X and Y plus the speed step, keeping Z. The
			// flight ends after bus_Enemy_Blow_Time, the same duration the truck enemy uses.
			bus_Enemy_A_Blow_Timer += Time.deltaTime;

			//歸零
			if (bus_Enemy_A_Blow_Timer >= bus_Enemy_Blow_Time)
			{
				bus_Enemy_A_Obj.SetActive(false);
				bus_Enemy_A_IsActive = false;
			}
		}

		//被彈飛(B)
		if (bus_Enemy_B_IsActive == true)
		{
			//移動
			bus_Enemy_B_Obj.transform.localPosition = new Vector3(PosX(bus_Enemy_B_Obj) + TiMe(PSS(bus_Enemy_B_Blow_Speed_X)),
																  PosY(bus_Enemy_B_Obj) + TiMe(PSS(bus_Enemy_B_Blow_Speed_Y)),
																  PosZ(bus_Enemy_B_Obj));
			// B follows the same steps with its own timer and speeds.
			bus_Enemy_B_Blow_Timer += Time.deltaTime;

			//歸零
			if (bus_Enemy_B_Blow_Timer >= bus_Enemy_Blow_Time)
			{
				bus_Enemy_B_Obj.SetActive(false);
				bus_Enemy_B_IsActive = false;
			}
		}

		//站立(A)
		if (bus_Enemy_A_Sprite_Is_Active == true)
		{ SpriteLoop(ref bus_Enemy_Sprite_Timer, bus_Enemy_Sprite_Time, ref bus_Enemy_Sprite_Step, bus_Enemy_Sprite_Step_Max, ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Run); }

		//站立(C)
		if (bus_Enemy_C_Sprite_Is_Active == true)
		{ SpriteLoop(ref bus_Enemy_Sprite_Timer, bus_Enemy_Sprite_Time, ref bus_Enemy_Sprite_Step, bus_Enemy_Sprite_Step_Max, ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Run); }
	}

	//巴士：敵人小刀，外部呼叫
	void Bus_Enemy_Knife(int KnifeId, GameObject Enemy)
	{
		//位置
		bus_Enemy_Knife_Obj[KnifeId].SetActive(true);
		// The knife starts at the enemy's X and Y but keeps its own Z. KnifeId indexes all the
		// parallel knife arrays, so an id outside their length throws IndexOutOfRangeException.
		bus_Enemy_Knife_Obj[KnifeId].transform.localPosition = new Vector3(PosX(Enemy),
																		   PosY(Enemy),
																		   PosZ(bus_Enemy_Knife_Obj[KnifeId]));

		//檢查：方向
		int Dice = Random.Range(0, 2);

		//檢查：向右
		if (Dice == 0)
		{
			//速度
			bus_Enemy_Knife_Speed_X[KnifeId] = Random.Range(bus_Enemy_Knife_Speed_X_Min, bus_Enemy_Knife_Speed_X_Max);
		}
		//檢查：向左
		else
		{
			//速度
			bus_Enemy_Knife_Speed_X[KnifeId] = Random.Range(bus_Enemy_Knife_Speed_X_Min, bus_Enemy_Knife_Speed_X_Max) * -1;
		}
		// The Y speed keeps its drawn sign; only the X speed and the spin are mirrored by coin
		// flips.
		bus_Enemy_Knife_Speed_Y[KnifeId] = Random.Range(bus_Enemy_Knife_Speed_Y_Start_Min, bus_Enemy_Knife_Speed_Y_Start_Max);
		Dice = Random.Range(0, 2);
		if (Dice == 0)
		{ bus_Enemy_Knife_Speed_Rotate[KnifeId] = Random.Range(bus_Enemy_Knife_Speed_Rotate_Min, bus_Enemy_Knife_Speed_Rotate_Max); }
		else
		{ bus_Enemy_Knife_Speed_Rotate[KnifeId] = Random.Range(bus_Enemy_Knife_Speed_Rotate_Min, bus_Enemy_Knife_Speed_Rotate_Max) * -1; }

		//渲染ReSet
		bus_Enemy_Knife_Alpha_Step[KnifeId] = 0;
		// Resetting the fade state lets a slot that is still active be reused for a new throw.
		bus_Enemy_Knife_Alpha_Timer[KnifeId] = 0;
		bus_Enemy_Knife_Sprite[KnifeId].alpha = 1;

		//啟用
		bus_Enemy_Knife_IsActive[KnifeId] = true;
	}
	//巴士：敵人小刀，更新
	void Bus_Enemy_Knife_Update()
	{
		// The slot count comes from bus_Enemy_Knife_IsActive, so each of the other knife arrays
		// must be at least that long.
		for (int B = 0; B < bus_Enemy_Knife_IsActive.Length; B++)
		{
			if (bus_Enemy_Knife_IsActive[B] == true)
			{
				//位移
				bus_Enemy_Knife_Obj[B].transform.localPosition = new Vector3(PosX(bus_Enemy_Knife_Obj[B]) + TiMe(PSS(bus_Enemy_Knife_Speed_X[B])),
																			 PosY(bus_Enemy_Knife_Obj[B]) + TiMe(PSS(bus_Enemy_Knife_Speed_Y[B])),
																			 PosZ(bus_Enemy_Knife_Obj[B]));

				//力學：Y軸重力
				bus_Enemy_Knife_Speed_Y[B] -= TiMe(PSS(bus_Enemy_Knife_Speed_Y_Gravity));

				//旋轉
				bus_Enemy_Knife_Obj[B].transform.localEulerAngles = new Vector3(bus_Enemy_Knife_Obj[B].transform.localEulerAngles.x,
																				bus_Enemy_Knife_Obj[B].transform.localEulerAngles.y,
																				bus_Enemy_Knife_Obj[B].transform.localEulerAngles.z + TiMe(bus_Enemy_Knife_Speed_Rotate[B]));
				//從出現到渲染減低
				if (bus_Enemy_Knife_Alpha_Step[B] == 0)
				{
					//時間
					bus_Enemy_Knife_Alpha_Timer[B] += Time.deltaTime;
					// Applies the same hold-then-fade rule as the truck knife, tracked per slot.
					if (bus_Enemy_Knife_Alpha_Timer[B] >= enemy_Knife_Alpha_Time)
					{ bus_Enemy_Knife_Alpha_Step[B]++; }
				}
				else
				{
					//渲染
					bus_Enemy_Knife_Sprite[B].alpha -= TiMe(enemy_Knife_Alpha_Speed);

					//【歸零】到最大時間，飛刀的三行文字不會出現
					if (bus_Enemy_Knife_Sprite[B].alpha <= 0)
					{
						bus_Enemy_Knife_IsActive[B] = false;
						bus_Enemy_Knife_Obj[B].SetActive(false);
					}
				}
			}
		}
	}

	//巴士，進場
	void Bus_Init()
	{
		//巴士
		bus_Obj.SetActive(true);
		// Places the bus at its standard X and shows each timer object; the flag lets
		// Vehicle_Update animate the bus wheels.
		PosSetX(bus_Obj, PSS(bus_Pos_X_Standard));
		for (int O = 0; O < bus_Obj_Timer.Length; O++)
		{ bus_Obj_Timer[O].SetActive(true); }
		bus_Sprite_IsActive = true;

		//敵人
		bus_Enemy_A_Obj.SetActive(true);
		// Shows all three enemies, then resets them to their standing positions and zero tilt,
		// undoing any earlier flight.
		bus_Enemy_B_Obj.SetActive(true);
		bus_Enemy_C_Obj.SetActive(true);

		bus_Enemy_A_IsActive = false; //【避免意外歸零】
		bus_Enemy_B_IsActive = false; //【避免意外歸零】
		PosSet(bus_Enemy_A_Obj, PSS(bus_Enemy_A_Pos_X_Standard), PSS(bus_Enemy_Pos_Y_Standard) - 1);
		AngleSet(bus_Enemy_A_Obj_Sprite, 0);
		PosSet(bus_Enemy_B_Obj, PSS(bus_Enemy_B_Pos_X_Standard), PSS(bus_Enemy_Pos_Y_Standard) - 1);
		AngleSet(bus_Enemy_B_Obj_Sprite, 0);
		PosSet(bus_Enemy_C_Obj, PSS(bus_Enemy_C_Pos_X_Standard), PSS(bus_Enemy_Pos_Y_Standard) - 1);
		AngleSet(bus_Enemy_C_Obj_Sprite, 0); //【A、B、C】的精靈物件在場景編輯器Local是一樣的，所以只Set其中一個即可
		ScaleSet(bus_Enemy_C_Obj_Sprite, 1); //【A、B】沒有Scale(這行自動轉換)數值卻是1，原因不明，所以列出編歸零才是正確的

		//精靈
		bus_Enemy_C_Sprite_Is_Active = false; //【避免意外歸零】
		// The shared loop timer and step restart at 1. The three standing sprites show frame 1 at
		// a depth ten below the player's.
		bus_Enemy_Sprite_Step = 1;
		bus_Enemy_Sprite_Timer = 0;
		bus_Enemy_Step = 1;
		SpriteRefresh(ref bus_Enemy_A_Sprite, bus_Enemy_SpriteName_Stand_A, bus_Enemy_Step);
		SpriteRefresh(ref bus_Enemy_B_Sprite, bus_Enemy_SpriteName_Stand_B, bus_Enemy_Step);
		SpriteRefresh(ref bus_Enemy_C_Sprite, bus_Enemy_SpriteName_Stand_C, bus_Enemy_Step);
		bus_Enemy_A_Sprite.depth = player_Sprite.depth - 10;
		bus_Enemy_B_Sprite.depth = player_Sprite.depth - 10;
		bus_Enemy_C_Sprite.depth = player_Sprite.depth - 10;

		//小刀
		for (int C = 0; C < bus_Enemy_Knife_IsActive.Length; C++)
		{
			// Every knife slot is hidden and its flag cleared.
			bus_Enemy_Knife_Obj[C].SetActive(false);
			bus_Enemy_Knife_IsActive[C] = false;
		}
	}

	//客貨車進場
	void Wagon_Init()
	{
		//設置
		wagon_Obj.SetActive(true);
		// The wagon starts at its PSS-scaled start X, and Wagon_Update then moves it left.
		PosSetX(wagon_Obj, PSS(highway_C_Wagon_Wagon_Pos_X_Start));

		//啟用
		wagon_Sprite_IsActive = true;
	}
	//客貨車更新
	void Wagon_Update()
	{
		// Moves left each frame by the PSS- and TiMe-scaled speed. If the start X is already at or
		// left of the end X, the wagon switches off on its first update.
		if (wagon_Sprite_IsActive == true)
		{
			//位移
			float Pos = PosX(wagon_Obj) - TiMe(PSS(highway_C_Wagon_Wagon_Move_Speed));
			// The next X is tested before it is applied. When it reaches or passes the end X, the
			// wagon switches off at its last position instead of moving there.
			if (Pos <= PSS(highway_C_Wagon_Wagon_Pos_X_End)) //終點
			{
				wagon_Obj.SetActive(false);
				wagon_Sprite_IsActive = false;
			}
			else
			{ PosSetX(wagon_Obj, Pos); }
		}
	}

	//轎跑車進場
	void Sports_Car_Init()
	{
		//設置
		sports_Car_Obj.SetActive(true);
		// Uses the same start as the wagon, with the sports car's own start value.
		PosSetX(sports_Car_Obj, PSS(highway_C_SportsCar_SportsCar_Pos_X_Start));

		//啟用
		sports_Car_Sprite_IsActive = true;
	}
	//轎跑車更新
	void Sports_Car_Update()
	{
		// Same leftward move and end test as the wagon, with the sports car's own speed and end X.
		if (sports_Car_Sprite_IsActive == true)
		{
			//位移
			float Pos = PosX(sports_Car_Obj) - TiMe(PSS(highway_C_SportsCar_SportsCar_Move_Speed));
			if (Pos <= PSS(highway_C_SportsCar_SportsCar_Pos_X_End)) //終點
			{
				sports_Car_Obj.SetActive(false);
				sports_Car_Sprite_IsActive = false;
			}
			else
			{ PosSetX(sports_Car_Obj, Pos); }
		}
	}

	//貨櫃車：A敵人開槍
	void Container_Enemy_A_Fire()
	{
		//啟用
		container_Enemy_A_IsActive = true;

		//精靈
		container_Enemy_A_Step = 2;
		// Zeroes the timer and shows fire frame 2, using the fire name with "1_" appended.
		container_Enemy_A_Timer = 0;
		SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_A_Step);

		//檔風玻璃為中心
		float Pos_X = PosX(container_Enemy_A_Obj) - PSS(8);
		// The shot origin is the enemy position minus PSS(8) on X and plus PSS(1.5) on Y. The same
		// point goes to both Container_Gun_Fire and Container_Bullet, with index 0.
		float Pos_Y = PosY(container_Enemy_A_Obj) + PSS(1.5f);
		Container_Gun_Fire(Pos_X, Pos_Y);

		//子彈
		Container_Bullet(0, Pos_X, Pos_Y);
	}
}
