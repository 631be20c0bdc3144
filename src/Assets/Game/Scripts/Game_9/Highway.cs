/*
 * Drives the scripted container fight on the highway: three enemies fire in turn, six enemy
 * sprites sit in standby poses or fall after a blast, and gun flashes, bullets and explosions play
 * out as frame animations. One-shot starter methods (fire, standby, gun shoot, bullet, explode)
 * set an IsActive flag, reset a step counter and timer and show the first frame. The matching
 * Update methods are meant to be called every frame. Each advances its timer and steps frames on
 * fixed intervals until the effect ends and clears its flag. Container_Enemy_Gun_Shoot_Update
 * chains the pieces: each enemy's fire spawns the shared muzzle flash and a bullet slot.
 */
using UnityEngine;

public partial class Highway : MyBehaviour
{
	/// <summary>
	/// Sets enemy B firing from frame 2, so Container_Enemy_B_Fire_Update shows one more frame (3)
	/// before returning it to frame 1 and stopping.
	/// </summary>
	void Container_Enemy_B_Fire()
	{
		container_Enemy_B_IsActive = true;
		container_Enemy_B_Step = 2;
		container_Enemy_B_Timer = 0;
		SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Fire + "2_", container_Enemy_B_Step);

		// The muzzle point sits left of and slightly above enemy B's position; the same point is
		// used for the flash and for bullet slot 1, so the bullet leaves from inside the flash.
		float _Pos_X = container_Enemy_B_Obj.PosX() - MyExtension.PSS(8);
		float _Pos_Y = container_Enemy_B_Obj.PosY() + MyExtension.PSS(2.5f);
		Container_Gun_Fire(_Pos_X, _Pos_Y);
		Container_Bullet(1, _Pos_X, _Pos_Y);
	}

	/// <summary>
	/// Same as enemy B's fire but for enemy C, starting at frame 2 and feeding bullet slot 2.
	/// </summary>
	void Container_Enemy_C_Fire()
	{
		container_Enemy_C_IsActive = true;
		container_Enemy_C_Step = 2;
		container_Enemy_C_Timer = 0;
		SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Fire + "3_", container_Enemy_C_Step);

		// Enemy C's muzzle is further left and below its position, unlike B's, which is above.
		float _Pos_X = container_Enemy_C_Obj.PosX() - MyExtension.PSS(9);
		float _Pos_Y = container_Enemy_C_Obj.PosY() - MyExtension.PSS(1.5f);
		Container_Gun_Fire(_Pos_X, _Pos_Y);
		Container_Bullet(2, _Pos_X, _Pos_Y);
	}

	/// <summary>
	/// Advances enemy A's fire animation by one frame per container_Enemy_Time_Fire of scaled time,
	/// scaled by main.bg_Time_Scale so it slows with the background. Frames run up to 3, and the
	/// next interval resets it to frame 1 and ends the shot.
	/// </summary>
	void Container_Enemy_A_Fire_Update()
	{
		if (container_Enemy_A_IsActive)
		{
			container_Enemy_A_Timer += Time.deltaTime * main.bg_Time_Scale;
			if (container_Enemy_A_Timer >= container_Enemy_Time_Fire)
			{
				// Subtracting the interval rather than zeroing keeps leftover time, so frame
				// pacing does not drift at uneven frame rates.
				container_Enemy_A_Timer -= container_Enemy_Time_Fire;
				if (container_Enemy_A_Step < 3)
				{
					container_Enemy_A_Step++;
					SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_A_Step);
				}
				else
				{
					container_Enemy_A_IsActive = false;
					container_Enemy_A_Step = 1;
					SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_A_Step);
				}
			}
		}
	}

	/// <summary>
	/// Starting from frame 2 (set by Container_Enemy_B_Fire): the first interval shows frame 3, the
	/// second resets to frame 1 and clears the flag, so a shot lasts two intervals.
	/// </summary>
	void Container_Enemy_B_Fire_Update()
	{
		if (container_Enemy_B_IsActive)
		{
			container_Enemy_B_Timer += Time.deltaTime * main.bg_Time_Scale;
			if (container_Enemy_B_Timer >= container_Enemy_Time_Fire)
			{
				container_Enemy_B_Timer -= container_Enemy_Time_Fire;
				if (container_Enemy_B_Step < 3)
				{
					container_Enemy_B_Step++;
					SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_B_Step);
				}
				else
				{
					container_Enemy_B_IsActive = false;
					container_Enemy_B_Step = 1;
					SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_B_Step);
				}
			}
		}
	}

	/// <summary>
	/// Same frame cycle as enemies A and B, driven by enemy C's own timer and step.
	/// </summary>
	void Container_Enemy_C_Fire_Update()
	{
		if (container_Enemy_C_IsActive)
		{
			container_Enemy_C_Timer += Time.deltaTime * main.bg_Time_Scale;
			if (container_Enemy_C_Timer >= container_Enemy_Time_Fire)
			{
				container_Enemy_C_Timer -= container_Enemy_Time_Fire;
				if (container_Enemy_C_Step < 3)
				{
					container_Enemy_C_Step++;
					SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_C_Step);
				}
				else
				{
					container_Enemy_C_IsActive = false;
					container_Enemy_C_Step = 1;
					SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Fire + "1_", container_Enemy_C_Step);
				}
			}
		}
	}

	/// <summary>
	/// Puts all six enemies into their post-blast state at once: positioned at their explode
	/// coordinates, with A–D on "down" frames and E and F on "blow" frames launched as falling
	/// objects.
	/// </summary>
	void Container_Enemy_Explode()
	{
		container_Enemy_A_Obj.SetActive(true);
		container_Enemy_B_Obj.SetActive(true);
		container_Enemy_C_Obj.SetActive(true);
		container_Enemy_D_Obj.SetActive(true);
		container_Enemy_E_Obj.SetActive(true);
		container_Enemy_F_Obj.SetActive(true);
		PosSet(container_Enemy_A_Obj, MyExtension.PSS(container_Enemy_A_Pos_X_Explode), MyExtension.PSS(container_Enemy_A_Pos_Y_Explode));
		PosSet(container_Enemy_B_Obj, MyExtension.PSS(container_Enemy_B_Pos_X_Explode), MyExtension.PSS(container_Enemy_B_Pos_Y_Explode));
		PosSet(container_Enemy_C_Obj, MyExtension.PSS(container_Enemy_C_Pos_X_Explode), MyExtension.PSS(container_Enemy_C_Pos_Y_Explode));
		PosSet(container_Enemy_D_Obj, MyExtension.PSS(container_Enemy_D_Pos_X_Explode), MyExtension.PSS(container_Enemy_D_Pos_Y_Explode));
		PosSet(container_Enemy_E_Obj, MyExtension.PSS(container_Enemy_E_Pos_X_Explode), MyExtension.PSS(container_Enemy_E_Pos_Y_Explode));
		PosSet(container_Enemy_F_Obj, MyExtension.PSS(container_Enemy_F_Pos_X_Explode), MyExtension.PSS(container_Enemy_F_Pos_Y_Explode));
		// Only enemy C gets a position animation, from its explode position toward its target over
		// container_Enemy_C_Time_Down, one call per axis.
		Animation(ref container_Enemy_C_Anim_Pos_X, 0, MyExtension.PSS(container_Enemy_C_Pos_X_Explode), container_Enemy_C_Time_Down, MyExtension.PSS(container_Enemy_C_Pos_X_Target));
		Animation(ref container_Enemy_C_Anim_Pos_Y, 0, MyExtension.PSS(container_Enemy_C_Pos_Y_Explode), container_Enemy_C_Time_Down, MyExtension.PSS(container_Enemy_C_Pos_Y_Target));
		SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Down, 1);
		SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Down, 2);
		SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Down + "3_", 2);
		SpriteRefresh(ref container_Enemy_D_Sprite, container_Enemy_SpriteName_Down, 4);
		SpriteRefresh(ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Blow, 1);
		SpriteRefresh(ref container_Enemy_F_Sprite, container_Enemy_SpriteName_Blow, 2);
		container_Enemy_A_Sprite.depth = container_Enemy_Sprite_Depth_Middle;
		container_Enemy_B_Sprite.depth = container_Enemy_Sprite_Depth_Middle;
		container_Enemy_C_Sprite.depth = container_Enemy_Sprite_Depth_Middle;
		container_Enemy_D_Sprite.depth = container_Enemy_Sprite_Depth_Middle;
		// E and F are drawn at the front depth so the flying pieces pass over the four enemies
		// left at middle depth.
		container_Enemy_E_Sprite.depth = container_Enemy_Sprite_Depth_Front;
		container_Enemy_F_Sprite.depth = container_Enemy_Sprite_Depth_Front;
		container_Enemy_E_Step = 0;
		container_Enemy_E_Timer = 0;
		// Each launch randomises E's horizontal speed within plus or minus the offset around the
		// standard speed, so the pieces scatter differently every blast.
		float _Move_Speed_X_Offset = Random.Range(container_Enemy_E_Move_Speed_X_Offset * -1, container_Enemy_E_Move_Speed_X_Offset);
		container_Enemy_E_Move_Speed_X = container_Enemy_E_Move_Speed_X_Standard + _Move_Speed_X_Offset;
		container_Enemy_E_Move_Speed_Y = container_Enemy_E_Move_Speed_Y_Start;
		container_Enemy_E_IsActive = true;
		container_Enemy_F_Step = 0;
		container_Enemy_F_Timer = 0;
		// The offset variable is reused for F with F's own range, independent of E's roll.
		_Move_Speed_X_Offset = Random.Range(container_Enemy_F_Move_Speed_X_Offset * -1, container_Enemy_F_Move_Speed_X_Offset);
		container_Enemy_F_Move_Speed_X = container_Enemy_F_Move_Speed_X_Standard + _Move_Speed_X_Offset;
		container_Enemy_F_Move_Speed_Y = container_Enemy_F_Move_Speed_Y_Start;
		container_Enemy_F_IsActive = true;
	}

	/// <summary>
	/// Moves enemy E each frame by its current speeds, applying Y as a negative change. Vertical
	/// speed grows by the acceleration until it reaches the shared maximum, giving an accelerating
	/// arc. E hides after container_Enemy_Blow_Time of unscaled time.
	/// </summary>
	void Container_Enemy_E_Blow_Update()
	{
		if (container_Enemy_E_IsActive)
		{
			PosAdd(container_Enemy_E_Obj, MyExtension.TiMe(MyExtension.PSS(container_Enemy_E_Move_Speed_X)), MyExtension.TiMe(MyExtension.PSS(container_Enemy_E_Move_Speed_Y)) * -1);
			if (container_Enemy_E_Move_Speed_Y < container_Enemy_Move_Speed_Y_Max)
			{
				container_Enemy_E_Move_Speed_Y += MyExtension.TiMe(MyExtension.PSS(container_Enemy_E_Move_Speed_Y_Accelerate));
				// Clamps the overshoot: with speed 9, an added step of 2 and a max of 10, the
				// value becomes 11 and is cut back to 10.
				if (container_Enemy_E_Move_Speed_Y > container_Enemy_Move_Speed_Y_Max)
				{
					container_Enemy_E_Move_Speed_Y = container_Enemy_Move_Speed_Y_Max;
				}
			}
			// Uses plain Time.deltaTime, not bg_Time_Scale, so the blow lifetime is not affected
			// by background slow-down.
			container_Enemy_E_Timer += Time.deltaTime;
			if (container_Enemy_E_Timer >= container_Enemy_Blow_Time)
			{
				container_Enemy_E_IsActive = false;
				container_Enemy_E_Obj.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Identical to enemy E's blow motion, using F's own speeds, acceleration, timer and flag.
	/// </summary>
	void Container_Enemy_F_Blow_Update()
	{
		if (container_Enemy_F_IsActive)
		{
			PosAdd(container_Enemy_F_Obj, MyExtension.TiMe(MyExtension.PSS(container_Enemy_F_Move_Speed_X)), MyExtension.TiMe(MyExtension.PSS(container_Enemy_F_Move_Speed_Y)) * -1);
			if (container_Enemy_F_Move_Speed_Y < container_Enemy_Move_Speed_Y_Max)
			{
				container_Enemy_F_Move_Speed_Y += MyExtension.TiMe(MyExtension.PSS(container_Enemy_F_Move_Speed_Y_Accelerate));
				if (container_Enemy_F_Move_Speed_Y > container_Enemy_Move_Speed_Y_Max)
				{
					container_Enemy_F_Move_Speed_Y = container_Enemy_Move_Speed_Y_Max;
				}
			}
			container_Enemy_F_Timer += Time.deltaTime;
			if (container_Enemy_F_Timer >= container_Enemy_Blow_Time)
			{
				container_Enemy_F_IsActive = false;
				container_Enemy_F_Obj.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Puts enemy Id (0–5, matching A–F) into its standby pose and starts a random wait in the
	/// range from container_Enemy_Time_Standby_B_Min to container_Enemy_Time_Standby_B_Max. Ids
	/// outside 0–5 still set the shared arrays but change no sprite.
	/// </summary>
	void Container_Enemy_Standby(int Id)
	{
		container_Enemy_IsActive[Id] = true;
		container_Enemy_Standby_Step[Id] = container_Enemy_Step_Standby;
		container_Enemy_Timer[Id] = 0;
		// A fresh random wait on each call keeps the enemies from switching poses in sync.
		container_Enemy_Time[Id] = Random.Range(container_Enemy_Time_Standby_B_Min, container_Enemy_Time_Standby_B_Max);
		if (Id == 0)
		{
			SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 1);
		}
		else if (Id == 1)
		{
			SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Standby + "2_", 2);
		}
		else if (Id == 2)
		{
			SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 2);
		}
		else if (Id == 3)
		{
			SpriteRefresh(ref container_Enemy_D_Sprite, container_Enemy_SpriteName_Standby + "4_", 2);
		}
		else if (Id == 4)
		{
			SpriteRefresh(ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Standby + "5_", 1);
		}
		else if (Id == 5)
		{
			SpriteRefresh(ref container_Enemy_F_Sprite, container_Enemy_SpriteName_Standby + "6_", 2);
		}
	}

	/// <summary>
	/// Runs a two-phase loop per active enemy. After its random standby wait it switches to the gun
	/// pose for the fixed container_Enemy_Time_Standby_A. It then calls Container_Enemy_Standby
	/// again, which restarts the cycle and plays the gun-standby sound.
	/// </summary>
	void Container_Enemy_Standby_Update()
	{
		for (int i = 0; i < container_Enemy_IsActive.Length; i++)
		{
			if (container_Enemy_IsActive[i])
			{
				// Standby timing uses unscaled deltaTime, unlike the fire animations.
				container_Enemy_Timer[i] += Time.deltaTime;
				if (container_Enemy_Standby_Step[i] == container_Enemy_Step_Standby)
				{
					if (container_Enemy_Timer[i] >= container_Enemy_Time[i])
					{
						container_Enemy_Standby_Step[i] = container_Enemy_Step_Gun;
						// Carries the overrun into the gun phase; later, Container_Enemy_Standby
						// resets the timer to 0, so overrun from the gun phase is dropped.
						container_Enemy_Timer[i] -= container_Enemy_Time[i];
						container_Enemy_Time[i] = container_Enemy_Time_Standby_A;
						if (i == 0)
						{
							SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 2);
						}
						else if (i == 1)
						{
							SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Standby + "3_", 1);
						}
						else if (i == 2)
						{
							SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 1);
						}
						else if (i == 3)
						{
							SpriteRefresh(ref container_Enemy_D_Sprite, container_Enemy_SpriteName_Standby + "4_", 1);
						}
						else if (i == 4)
						{
							SpriteRefresh(ref container_Enemy_E_Sprite, container_Enemy_SpriteName_Standby + "5_", 2);
						}
						else if (i == 5)
						{
							SpriteRefresh(ref container_Enemy_F_Sprite, container_Enemy_SpriteName_Standby + "3_", 1);
						}
					}
				}
				else if (container_Enemy_Standby_Step[i] == container_Enemy_Step_Gun)
				{
					if (container_Enemy_Timer[i] >= container_Enemy_Time[i])
					{
						// Re-entering standby re-rolls the wait and restores the standby sprite,
						// so an active enemy loops between the two phases until its flag is
						// cleared elsewhere.
						Container_Enemy_Standby(i);
						sound.Play(sound.se_Gun_Standby, ref sound.volume_Se_Gun_Standby, sound_Se_Gun_Standby_Volume);
					}
				}
			}
		}
	}

	/// <summary>
	/// Starts the rotating volley at enemy A with a random first delay;
	/// Container_Enemy_Gun_Shoot_Update does the firing.
	/// </summary>
	void Container_Enemy_Gun_Shoot()
	{
		container_Enemy_Gun_Shoot_Step = 0;
		container_Enemy_Gun_Shoot_Timer = 0;
		container_Enemy_Gun_Shoot_Time = Random.Range(container_Enemy_Gun_Shoot_Time_Min, container_Enemy_Gun_Shoot_Time_Max);
		container_Enemy_Is_Gun_Shoot = true;
	}

	/// <summary>
	/// Each time the random interval elapses it fires the next enemy in the order A, B, C, then
	/// wraps to A. A new interval between the min and max is rolled each time.
	/// </summary>
	void Container_Enemy_Gun_Shoot_Update()
	{
		if (container_Enemy_Is_Gun_Shoot)
		{
			container_Enemy_Gun_Shoot_Timer += Time.deltaTime;
			if (container_Enemy_Gun_Shoot_Timer >= container_Enemy_Gun_Shoot_Time)
			{
				container_Enemy_Gun_Shoot_Timer -= container_Enemy_Gun_Shoot_Time;
				container_Enemy_Gun_Shoot_Time = Random.Range(container_Enemy_Gun_Shoot_Time_Min, container_Enemy_Gun_Shoot_Time_Max);
				// Each shot also puts the previously firing enemy back to its standby sprite and
				// gives the player a matching dodge animation. Only the name and step limit are
				// swapped; the player's current frame index is kept.
				if (container_Enemy_Gun_Shoot_Step == 0)
				{
					container_Enemy_Gun_Shoot_Step++;
					Container_Enemy_A_Fire();
					SpriteRefresh(ref container_Enemy_C_Sprite, container_Enemy_SpriteName_Standby + "3_", 2);
					player_SpriteName = player_SpriteName_Battle_Dodge_A;
					player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Dodge_A;
					SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				}
				else if (container_Enemy_Gun_Shoot_Step == 1)
				{
					container_Enemy_Gun_Shoot_Step++;
					Container_Enemy_B_Fire();
					SpriteRefresh(ref container_Enemy_A_Sprite, container_Enemy_SpriteName_Standby + "1_", 1);
					player_SpriteName = player_SpriteName_Battle_Dodge_B;
					player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Dodge_B;
					SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				}
				else
				{
					// Step 2 (and any other value) fires C and resets to 0, so the next shot is A
					// again.
					container_Enemy_Gun_Shoot_Step = 0;
					Container_Enemy_C_Fire();
					SpriteRefresh(ref container_Enemy_B_Sprite, container_Enemy_SpriteName_Standby + "2_", 2);
					player_SpriteName = player_SpriteName_Battle_Dodge_C;
					player_Sprite_Step_Max = player_Sprite_Step_Max_Battle_Dodge_C;
					SpriteRefresh(ref player_Sprite, player_SpriteName, player_Sprite_Step);
				}
			}
		}
	}

	/// <summary>
	/// There is one shared flash object, so a new shot restarts it at frame 1 at the new muzzle
	/// point even if the previous flash is still showing.
	/// </summary>
	void Container_Gun_Fire(float Pos_X, float Pos_Y)
	{
		container_Gun_Fire_Obj.SetActive(true);
		PosSet(container_Gun_Fire_Obj, Pos_X, Pos_Y);
		container_Gun_Fire_IsActive = true;
		container_Gun_Fire_Step = 1;
		container_Gun_Fire_Timer = 0;
		SpriteRefresh(ref container_Gun_Fire_Sprite, container_Gun_Fire_SpriteName, container_Gun_Fire_Step);
	}

	/// <summary>
	/// The flash shows frame 1 for one interval and frame 2 for another, then hides; time is scaled
	/// by main.bg_Time_Scale.
	/// </summary>
	void Container_Gun_Fire_Update()
	{
		if (container_Gun_Fire_IsActive)
		{
			container_Gun_Fire_Timer += Time.deltaTime * main.bg_Time_Scale;
			if (container_Gun_Fire_Timer >= container_Gun_Fire_Time)
			{
				container_Gun_Fire_Timer -= container_Gun_Fire_Time;
				if (container_Gun_Fire_Step < 2)
				{
					container_Gun_Fire_Step++;
					SpriteRefresh(ref container_Gun_Fire_Sprite, container_Gun_Fire_SpriteName, container_Gun_Fire_Step);
				}
				else
				{
					container_Gun_Fire_Obj.SetActive(false);
					container_Gun_Fire_IsActive = false;
				}
			}
		}
	}

	/// <summary>
	/// Bullet_Id indexes the parallel bullet arrays; firing into a busy slot simply restarts that
	/// bullet from the new point.
	/// </summary>
	void Container_Bullet(int Bullet_Id, float Pos_X, float Pos_Y)
	{
		container_Bullet_IsActive[Bullet_Id] = true;
		container_Bullet_Step[Bullet_Id] = 0;
		container_Bullet_Timer[Bullet_Id] = 0;
		container_Bullet_Obj[Bullet_Id].SetActive(true);
		// Keeps the object's existing Z so only X and Y come from the muzzle point.
		container_Bullet_Obj[Bullet_Id].transform.localPosition = new Vector3(Pos_X, Pos_Y, container_Bullet_Obj[Bullet_Id].PosZ());
		// The spawn X is stored so the update can measure how far the bullet has travelled when
		// sizing its tail.
		container_Bullet_Pos_X_Startard[Bullet_Id] = container_Bullet_Obj[Bullet_Id].PosX();
		sound.Play(sound.se_Gun_Fire_Short, ref sound.volume_Se_Gun_Fire_Short, sound_Se_Gun_Fire_Short_Volume);
	}

	/// <summary>
	/// Moves each active bullet left at container_Bullet_Move_Speed, scaled by background time. Its
	/// tail widens as it travels, and the bullet is removed after container_Bullet_Time of scaled
	/// time.
	/// </summary>
	void Container_Bullet_Update()
	{
		for (int i = 0; i < container_Bullet_Obj.Length; i++)
		{
			if (container_Bullet_IsActive[i])
			{
				PosAddX(container_Bullet_Obj[i], MyExtension.TiMe(MyExtension.PSS(container_Bullet_Move_Speed)) * main.bg_Time_Scale * -1);
				if (container_Bullet_Step[i] == 0)
				{
					// Distance travelled so far, since X only decreases: starting at 100 and now
					// at 60 gives 40.
					float _Long = container_Bullet_Pos_X_Startard[i] - container_Bullet_Obj[i].PosX();
					// With a max of 32 and a distance of 40, the width is fixed at 32 and step 1
					// stops further resizing; below the max the width equals the distance,
					// truncated to int.
					if (_Long >= container_Bullet_Tail_Width_Max)
					{
						container_Bullet_Step[i]++;
						container_Bullet_Tail_Sprite[i].width = container_Bullet_Tail_Width_Max;
					}
					else
					{
						container_Bullet_Tail_Sprite[i].width = (int)_Long;
					}
				}
				container_Bullet_Timer[i] += Time.deltaTime * main.bg_Time_Scale;
				if (container_Bullet_Timer[i] >= container_Bullet_Time)
				{
					container_Bullet_IsActive[i] = false;
					container_Bullet_Obj[i].SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Shows the single large explosion at the given point and scale, tilts the camera pivot to the
	/// target angle plus a random offset, shakes the camera strongly and plays the large blast
	/// sound. Container_Explode_Large_Update plays frames 1 to 5 and then hides it.
	/// </summary>
	void Container_Explode_Large(float Pos_X, float Pos_Y, float Scale)
	{
		container_Explode_Large_Obj.SetActive(true);
		PosSet(container_Explode_Large_Obj, Pos_X, Pos_Y);
		ScaleSet(container_Explode_Large_Obj, Scale);
		container_Explode_Large_Step = 1;
		container_Explode_Large_Timer = 0;
		SpriteRefresh(ref container_Explode_Large_Sprite, container_Explode_Large_SpriteName, container_Explode_Large_Step);
		container_Explode_Large_IsActive = true;
		AngleSet(main.camera_Obj_Object_pivot, highway_E_CarDoor_Drive_Camera_Angle_Target + Random.Range(highway_E_CarDoor_Explode_Angle_Offset * -1, highway_E_CarDoor_Explode_Angle_Offset));
		main.Camera_Shake(main.camera_Shake_Distance_2, main.camera_Shake_Number_3, main.camera_Shake_Angle_3);
		sound.Play(sound.se_Explode_Large, ref sound.volume_Se_Explode_Large, sound_Se_Explode_Large_Volume);
	}

	void Container_Explode_Large_Update()
	{
		if (container_Explode_Large_IsActive)
		{
			// Unscaled time, so the explosion plays at full speed regardless of bg_Time_Scale.
			container_Explode_Large_Timer += Time.deltaTime;
			if (container_Explode_Large_Timer >= container_Explode_Large_Time)
			{
				container_Explode_Large_Timer -= container_Explode_Large_Time;
				if (container_Explode_Large_Step < 5)
				{
					container_Explode_Large_Step++;
					SpriteRefresh(ref container_Explode_Large_Sprite, container_Explode_Large_SpriteName, container_Explode_Large_Step);
				}
				else
				{
					container_Explode_Large_IsActive = false;
					container_Explode_Large_Obj.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Same as the large explosion but for pool slot Object_Id, with a lighter camera shake and no
	/// angle argument in the shake call.
	/// </summary>
	void Container_Explode_Small(int Object_Id, float Pos_X, float Pos_Y)
	{
		container_Explode_Small_Obj[Object_Id].SetActive(true);
		PosSet(container_Explode_Small_Obj[Object_Id], Pos_X, Pos_Y);
		container_Explode_Small_Step[Object_Id] = 1;
		container_Explode_Small_Timer[Object_Id] = 0;
		SpriteRefresh(ref container_Explode_Small_Sprite[Object_Id], container_Explode_Small_SpriteName, container_Explode_Small_Step[Object_Id]);
		container_Explode_Small_IsActive[Object_Id] = true;
		AngleSet(main.camera_Obj_Object_pivot, highway_E_CarDoor_Drive_Camera_Angle_Target + Random.Range(highway_E_CarDoor_Explode_Angle_Offset * -1, highway_E_CarDoor_Explode_Angle_Offset));
		main.Camera_Shake(main.camera_Shake_Distance_1, main.camera_Shake_Number_1, 0);
		sound.Play(sound.se_Explode_Small, ref sound.volume_Se_Explode_Small, sound_Se_Explode_Small_Volume);
	}

	/// <summary>
	/// While the pool is active, spawns one small explosion per container_Explode_Small_Pool_Time,
	/// taking slots in turn. It then advances each slot's own frames 1 to 7 and hides the slot
	/// after the last frame.
	/// </summary>
	void Container_Explode_Small_Update()
	{
		if (container_Explode_Small_Pool_IsActive)
		{
			container_Explode_Small_Pool_Timer += Time.deltaTime;
			if (container_Explode_Small_Pool_Timer >= container_Explode_Small_Pool_Time)
			{
				container_Explode_Small_Pool_Timer -= container_Explode_Small_Pool_Time;
				// Round-robin over the slots: with 4 slots the step goes 1, 2, 3, 0, 1 and so on,
				// so the step is advanced before the first spawn uses it.
				if (container_Explode_Small_Pool_Step < container_Explode_Small_Obj.Length - 1)
				{
					container_Explode_Small_Pool_Step++;
				}
				else
				{
					container_Explode_Small_Pool_Step = 0;
				}
				float _Sprite_Width_Half;
				// On screens wider than the standard ratio, the random X range is extended
				// leftward by half the extra width, capped once the ratio reaches its maximum. For
				// example, a camera width of 1000 against a standard of 800 adds 100 on the left.
				if (Gp.screenRatio <= Gp.screenRatio_Standard)
				{
					_Sprite_Width_Half = 0;
				}
				else if (Gp.screenRatio < Gp.screenRatio_Max)
				{
					_Sprite_Width_Half = (Gp.cameraWidth - Gp.cameraWidth_Standard) / 2f;
				}
				else
				{
					_Sprite_Width_Half = (Gp.sprite_Width_Max - Gp.sprite_Width_Min) / 2f;
				}
				// Only the lower bound is widened, so explosions can reach the extra left area but
				// the right edge stays the same.
				float _Pos_X_Offset = Random.Range(MyExtension.PSS(container_Explode_Small_Pos_X_Offset) * -1 - _Sprite_Width_Half, MyExtension.PSS(container_Explode_Small_Pos_X_Offset));
				float _Pos_Y_Offset = Random.Range(MyExtension.PSS(container_Explode_Small_Pos_Y_Offset) * -1, MyExtension.PSS(container_Explode_Small_Pos_Y_Offset));
				Container_Explode_Small(container_Explode_Small_Pool_Step, MyExtension.PSS(container_Explode_Small_Pos_X) + _Pos_X_Offset, MyExtension.PSS(container_Explode_Small_Pos_Y) + _Pos_Y_Offset);
			}
		}
		for (int i = 0; i < container_Explode_Small_Obj.Length; i++)
		{
			// This frame timer uses unscaled time and is independent of the pool spawn timer.
			container_Explode_Small_Timer[i] += Time.deltaTime;
			if (container_Explode_Small_Timer[i] >= container_Explode_Small_Time)
			{
				container_Explode_Small_Timer[i] -= container_Explode_Small_Time;
				if (container_Explode_Small_Step[i] < 7)
				{
					container_Explode_Small_Step[i]++;
					SpriteRefresh(ref container_Explode_Small_Sprite[i], container_Explode_Small_SpriteName, container_Explode_Small_Step[i]);
				}
				else
				{
					container_Explode_Small_IsActive[i] = false;
					container_Explode_Small_Obj[i].SetActive(false);
				}
			}
		}
	}
}
