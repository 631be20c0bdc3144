/*
 * Drives the highway scene each frame. It scrolls three background layers at different speeds and
 * wraps them, and swaps the road sprites and light groups as the ride moves from highway into a
 * tunnel, through it, and back out. It also animates the motorcycle's lane change, pulsing light
 * and exhaust effect, fading afterimages, a flash sprite and a flashing light ball, and tints the
 * light sprites by a color mode. The field `step` is shared. Background_Loop advances it whenever
 * a layer wraps, and Player_Motor_Update advances it when a lane change finishes, so the scene
 * order depends on both. Each Background_ setter first calls Background_Light_Disadbled, which
 * switches every light group off; only the groups that setter turns back on stay visible.
 */
using UnityEngine;

public partial class Highway : MyBehaviour
{
	/// <summary>
	/// Latches the flag to true; calling it again while it is already set changes nothing.
	/// </summary>
	private void Input_Advance()
	{
		if(player_IsInputAdvance == false)
		{
			player_IsInputAdvance = true;
		}
	}

	/// <summary>
	/// The pause button is always made active and white. Only its alpha depends on Gp.is_UI, so
	/// when that is false the button stays active in the hierarchy but is drawn at alpha 0.
	/// </summary>
	private void UI_Init()
	{
		main.ui_Obj_Button_Pause.SetActive(true);
		main.ui_Sprite_Button_Pause.color = Color.white;
		if(Gp.is_UI)
		{
			main.ui_Sprite_Button_Pause.alpha = ui_Alpha;
		}
		else
		{
			main.ui_Sprite_Button_Pause.alpha = 0f;
		}
	}

	/// <summary>
	/// Gives every middle light the same scale and depth. The same index is used for both arrays,
	/// so bg_Sprite_Middle_Light must be at least as long as bg_obj_Middle_Light.
	/// </summary>
	private void Background_Build_Light()
	{
		for(int i = 0;i < bg_obj_Middle_Light.Length;i++)
		{
			ScaleSet(bg_obj_Middle_Light[i],bg_Build_Light_Scale);
			bg_Sprite_Middle_Light[i].depth = bg_Build_Light_Depth;
		}
	}

	/// <summary>
	/// Restarts the river wave animation at frame 1 and shows that frame; Background_Update then
	/// advances it from there.
	/// </summary>
	private void Background_River_Wave()
	{
		bg_River_Wave_Sprite_Step = 1;
		SpriteRefresh(ref bg_Sprite_Middle_River_Wave,bg_River_Wave_SpriteName,bg_River_Wave_Sprite_Step);
	}

	/// <summary>
	/// Open-highway look: road art at frame 0, every street light and highway light shown, and
	/// every tunnel light group left off by Background_Light_Disadbled.
	/// </summary>
	private void Background_Highway()
	{
		SpriteRefresh(ref bg_Sprite_Front_Road_Back,"Highway_Bg_Road_Highway_Back",0);
		SpriteRefresh(ref bg_Sprite_Front_Road_Front,"Highway_Bg_Road_Highway_Front",0);
		
		Background_Light_Disadbled();
		
		bg_obj_Front_StreetLight.SetActive(true);
		for(int i = 0;i < bg_obj_Front_StreetLight_Pack.Length;i++)
		{
			bg_obj_Front_StreetLight_Pack[i].SetActive(true);
		}
		bg_obj_Front_HighwayLight.SetActive(true);
		for(int i = 0;i < bg_obj_Front_HighwayLight_Pack.Length;i++)
		{
			bg_obj_Front_HighwayLight_Pack[i].SetActive(true);
		}
	}

	/// <summary>
	/// Tunnel entry: street and highway lights run up to an end count, and tunnel lights run from a
	/// 1-based start position. End values are compared as i &lt; End, so End = 3 shows indices 0, 1
	/// and 2. Start values are compared as i &gt;= Start - 1, so Start = 3 shows index 2 onward.
	/// </summary>
	private void Background_Tunnel_In()
	{
		SpriteRefresh(ref bg_Sprite_Front_Road_Back,"Highway_Bg_Road_Tunnel_In_Back",0);
		SpriteRefresh(ref bg_Sprite_Front_Road_Front,"Highway_Bg_Road_Tunnel_In_Front",0);
		
		Background_Light_Disadbled();
		
		bg_obj_Front_StreetLight.SetActive(true);
		for(int i = 0;i < bg_obj_Front_StreetLight_Pack.Length;i++)
		{
			if(i < bg_Tunnel_In_Street_Light_End)
			{
				bg_obj_Front_StreetLight_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_StreetLight_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Top.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Top_Pack.Length;i++)
		{
			if(i >= bg_Tunnel_In_Light_Top_Start - 1)
			{
				bg_obj_Front_Tunnel_Light_Top_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Top_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Middle.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Middle_Pack.Length;i++)
		{
			if(i >= bg_Tunnel_In_Light_Middle_Start - 1)
			{
				bg_obj_Front_Tunnel_Light_Middle_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Middle_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Bottom_Back.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Bottom_Back_Pack.Length;i++)
		{
			// The two Skip values are 1-based positions hidden inside the shown range; for
			// example, Skip_1 = 5 hides index 4.
			if(i >= bg_Tunnel_In_Light_Bottom_Back_Start - 1 && i != bg_Tunnel_In_Light_Bottom_Back_Skip_1 - 1 && i != bg_Tunnel_In_Light_Bottom_Back_Skip_2 - 1)
			{
				bg_obj_Front_Tunnel_Light_Bottom_Back_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Bottom_Back_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_HighwayLight.SetActive(true);
		for(int i = 0;i < bg_obj_Front_HighwayLight_Pack.Length;i++)
		{
			if(i < bg_Tunnel_In_Highway_Light_End)
			{
				bg_obj_Front_HighwayLight_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_HighwayLight_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Bottom_Front.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Bottom_Front_Pack.Length;i++)
		{
			if(i >= bg_Tunnel_In_Light_Bottom_Front_Start - 1)
			{
				bg_obj_Front_Tunnel_Light_Bottom_Front_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Bottom_Front_Pack[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Inside the tunnel, street and highway lights stay off and every tunnel group is fully shown.
	/// The only exceptions are bottom-back indices 4, 5, 34, 35, 64 and 65, which are hidden; a
	/// pack shorter than 66 never reaches some of these.
	/// </summary>
	private void Background_Tunnel()
	{
		SpriteRefresh(ref bg_Sprite_Front_Road_Back,"Highway_Bg_Road_Tunnel_Back",0);
		SpriteRefresh(ref bg_Sprite_Front_Road_Front,"Highway_Bg_Road_Tunnel_Front",0);
		
		Background_Light_Disadbled();
		
		bg_obj_Front_Tunnel_Light_Top.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Top_Pack.Length;i++)
		{
			bg_obj_Front_Tunnel_Light_Top_Pack[i].SetActive(true);
		}
		bg_obj_Front_Tunnel_Light_Middle.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Middle_Pack.Length;i++)
		{
			bg_obj_Front_Tunnel_Light_Middle_Pack[i].SetActive(true);
		}
		bg_obj_Front_Tunnel_Light_Bottom_Back.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Bottom_Back_Pack.Length;i++)
		{
			if(i != 4 && i != 5 && i != 34 && i != 35 && i != 64 && i != 65)
			{
				bg_obj_Front_Tunnel_Light_Bottom_Back_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Bottom_Back_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Bottom_Front.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Bottom_Front_Pack.Length;i++)
		{
			bg_obj_Front_Tunnel_Light_Bottom_Front_Pack[i].SetActive(true);
		}
	}

	/// <summary>
	/// Tunnel exit mirrors Background_Tunnel_In. Street and highway lights start at 1-based
	/// positions, and tunnel lights stop at end counts. Bottom-back lights also hide four 1-based
	/// skip positions below their end.
	/// </summary>
	private void Background_Tunnel_Out()
	{
		SpriteRefresh(ref bg_Sprite_Front_Road_Back,"Highway_Bg_Road_Tunnel_Out_Back",0);
		SpriteRefresh(ref bg_Sprite_Front_Road_Front,"Highway_Bg_Road_Tunnel_Out_Front",0);
		
		Background_Light_Disadbled();
		
		bg_obj_Front_StreetLight.SetActive(true);
		for(int i = 0;i < bg_obj_Front_StreetLight_Pack.Length;i++)
		{
			if(i >= bg_Tunnel_Out_Street_Light_Start - 1)
			{
				bg_obj_Front_StreetLight_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_StreetLight_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Top.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Top_Pack.Length;i++)
		{
			if(i < bg_Tunnel_Out_Light_Top_End)
			{
				bg_obj_Front_Tunnel_Light_Top_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Top_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Middle.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Middle_Pack.Length;i++)
		{
			if(i < bg_Tunnel_Out_Light_Middle_End)
			{
				bg_obj_Front_Tunnel_Light_Middle_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Middle_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Bottom_Back.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Bottom_Back_Pack.Length;i++)
		{
			if(i < bg_Tunnel_Out_Light_Bottom_Back_End && i != bg_Tunnel_Out_Light_Bottom_Back_Skip_1 - 1 && i != bg_Tunnel_Out_Light_Bottom_Back_Skip_2 - 1 && i != bg_Tunnel_Out_Light_Bottom_Back_Skip_3 - 1 && i != bg_Tunnel_Out_Light_Bottom_Back_Skip_4 - 1)
			{
				bg_obj_Front_Tunnel_Light_Bottom_Back_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Bottom_Back_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_HighwayLight.SetActive(true);
		for(int i = 0;i < bg_obj_Front_HighwayLight_Pack.Length;i++)
		{
			if(i >= bg_Tunnel_Out_Highway_Light_Start - 1)
			{
				bg_obj_Front_HighwayLight_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_HighwayLight_Pack[i].SetActive(false);
			}
		}
		bg_obj_Front_Tunnel_Light_Bottom_Front.SetActive(true);
		for(int i = 0;i < bg_obj_Front_Tunnel_Light_Bottom_Front_Pack.Length;i++)
		{
			if(i < bg_Tunnel_Out_Light_Bottom_Front_End)
			{
				bg_obj_Front_Tunnel_Light_Bottom_Front_Pack[i].SetActive(true);
			}
			else
			{
				bg_obj_Front_Tunnel_Light_Bottom_Front_Pack[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Only the six parent objects are switched off; their children keep their previous state. That
	/// is why each caller sets every child again after re-enabling a parent.
	/// </summary>
	private void Background_Light_Disadbled()
	{
		bg_obj_Front_StreetLight.SetActive(false);
		bg_obj_Front_HighwayLight.SetActive(false);
		bg_obj_Front_Tunnel_Light_Top.SetActive(false);
		bg_obj_Front_Tunnel_Light_Middle.SetActive(false);
		bg_obj_Front_Tunnel_Light_Bottom_Back.SetActive(false);
		bg_obj_Front_Tunnel_Light_Bottom_Front.SetActive(false);
	}

	/// <summary>
	/// The wave timer subtracts one period rather than resetting to zero, so leftover time carries
	/// into the next frame. At most one frame advances per call. Frames cycle from 1 to Max and
	/// then back to 1; with Max = 4 the order is 1, 2, 3, 4, 1.
	/// </summary>
	private void Background_Update()
	{
		bg_River_Wave_Sprite_Timer += Time.deltaTime * main.bg_Time_Scale;
		if(bg_River_Wave_Sprite_Timer >= bg_River_Wave_Sprite_Time)
		{
			bg_River_Wave_Sprite_Timer -= bg_River_Wave_Sprite_Time;
			
			if(bg_River_Wave_Sprite_Step < bg_River_Wave_Sprite_Step_Max)
			{
				bg_River_Wave_Sprite_Step++;
			}
			else
			{
				bg_River_Wave_Sprite_Step = 1;
			}
			SpriteRefresh(ref bg_Sprite_Middle_River_Wave,bg_River_Wave_SpriteName,bg_River_Wave_Sprite_Step);
		}
		
		// Each layer moves left, scaled by main.bg_Time_Scale. The middle and back layers multiply
		// bg_Scroll_Speed by their own rate, which gives them different speeds from the front.
		// Wrapping runs right after the move, so a layer never stays past its limit for a frame.
		if(bg_IsActive == true)
		{
			PosAddX(bg_obj_Front,MyExtension.TiMe(bg_Scroll_Speed) * main.bg_Time_Scale * -1);
			PosAddX(bg_obj_Middle,bg_Scroll_Speed * MyExtension.TiMe(bg_Scroll_Speed_Rate_Middle) * main.bg_Time_Scale * -1);
			PosAddX(bg_obj_Back,bg_Scroll_Speed * MyExtension.TiMe(bg_Scroll_Speed_Rate_Back) * main.bg_Time_Scale * -1);
			
			// Front is checked first, and a wrap may change bg_Loop_Distance. The middle and back
			// checks in the same frame then use the new distance.
			Background_Loop(ref bg_obj_Front);
			Background_Loop(ref bg_obj_Middle);
			Background_Loop(ref bg_obj_Back);
		}
	}

	/// <summary>
	/// When a layer has moved further left than the loop distance, it shifts right by exactly that
	/// distance, which keeps the overshoot. For example, if the distance maps to 100, x = -103
	/// becomes -3. Any of the three layers wrapping can trigger the step transitions below, and one
	/// call shifts only once.
	/// </summary>
	private void Background_Loop(ref GameObject Bg_Object)
	{
		if(MyExtension.PosX(Bg_Object) < MyExtension.PSS(bg_Loop_Distance) * -1)
		{
			PosAddX(Bg_Object,MyExtension.PSS(bg_Loop_Distance));
			
			// Each branch moves `step` on so the same transition cannot fire on the next wrap.
			// Step values that match no branch only get the position shift.
			if(step == highway_C_Step_Tunnel_In + 1)
			{
				step++;
				
				Background_Tunnel_In();
				
				bg_Loop_Distance = bg_Loop_Distance_2;
			}
			else if(step == highway_C_Step_Tunnel_In + 5)
			{
				step = highway_C_Step_Car_A;
				
				Background_Tunnel();
				
				bg_Loop_Distance = bg_Loop_Distance_1;
				
				main.Action_Activate(main.action_Time_Delay_Late,main.action_Time_Flash_Slow,true,main.action_Number_Normal,main.action_Time_WaitToRefresh_Slow);
			}
			else if(step == highway_C_Step_Tunnel_Out)
			{
				step++;
				
				Background_Tunnel_Out();
				
				bg_Loop_Distance = bg_Loop_Distance_2;
			}
			else if(step == highway_C_Step_Tunnel_Out + 4)
			{
				step++;
				
				Background_Highway();
				
				bg_Loop_Distance = bg_Loop_Distance_1;
				
				// Turning off both sync flags stops Background_SyncPlayer_Update from rewriting
				// the camera pivot and layer positions every frame while the camera animations
				// below run.
				bg_Is_Pos_X_SyncPlayer = false;
				bg_Is_Pos_Y_SyncPlayer = false;
				
				main.Camera_Animation_PosX(highway_C_Container_Time_ZoomOut,MyExtension.PSS(highway_C_Container_Camera_Target_Pos_X));
				
				main.Camera_Animation_CameraSize(highway_C_Container_Time_ZoomOut,highway_C_Container_CameraSize_ZoomOut);
				
				Container_Init();
			}
		}
	}

	/// <summary>
	/// The player's world position is taken as the player's x plus the parent's x plus an offset.
	/// On x, the camera pivot and the whole background follow it one to one.
	/// </summary>
	private void Background_SyncPlayer_Update()
	{
		if(bg_Is_Pos_X_SyncPlayer == true)
		{
			float temp_Pos_X = MyExtension.PosX(bg_SyncPlayer_Obj_Player) + MyExtension.PosX(bg_SyncPlayer_Obj_Parent) + bg_SyncPlayer_Pos_X_Offset;
			PosSetX(main.camera_Obj_Object_pivot,temp_Pos_X);
			PosSetX(bg_obj,temp_Pos_X);
		}

		// On y, the camera and the back and middle layers follow at separate rates for parallax.
		// If y equals the standard height exactly, the back and middle layers return to 0 and the
		// camera pivot is left untouched.
		if(bg_Is_Pos_Y_SyncPlayer == true)
		{
			float temp_Pos_Y = MyExtension.PosY(bg_SyncPlayer_Obj_Player) + MyExtension.PosY(bg_SyncPlayer_Obj_Parent) + bg_SyncPlayer_Pos_Y_Offset;
			
			if(temp_Pos_Y == MyExtension.PSS(bg_SyncPlayer_Pos_Y_Standard))
			{
				PosSetY(bg_obj_Back,0);
				PosSetY(bg_obj_Middle,0);
			}
			else
			{
				// Example: standard = 2, camera rate = 0.5, y = 4 gives a pivot of -2 + (4 - 2) *
				// 0.5 = -1. With a middle rate of 0.3, the middle layer moves to 1.2.
				PosSetY(main.camera_Obj_Object_pivot,MyExtension.PSS(bg_SyncPlayer_Pos_Y_Standard) * -1 + (temp_Pos_Y - MyExtension.PSS(bg_SyncPlayer_Pos_Y_Standard)) * bg_SyncPlayer_Pos_Y_Rate_Camera);
				PosSetY(bg_obj_Back,temp_Pos_Y * bg_SyncPlayer_Pos_Y_Rate_Back);
				PosSetY(bg_obj_Middle,temp_Pos_Y * bg_SyncPlayer_Pos_Y_Rate_Middle);
			}
		}
	}

	/// <summary>
	/// Applies the same layer parallax as Background_SyncPlayer_Update for a supplied y, but never
	/// moves the camera pivot.
	/// </summary>
	private void Background_SyncPlayer_Pos_Y(float Pos_Y)
	{
		float temp_Pos_Y = Pos_Y + bg_SyncPlayer_Pos_Y_Offset;
		
		if(temp_Pos_Y == MyExtension.PSS(bg_SyncPlayer_Pos_Y_Standard))
		{
			PosSetY(bg_obj_Back,0);
			PosSetY(bg_obj_Middle,0);
		}
		else
		{
			PosSetY(bg_obj_Back,temp_Pos_Y * bg_SyncPlayer_Pos_Y_Rate_Back);
			PosSetY(bg_obj_Middle,temp_Pos_Y * bg_SyncPlayer_Pos_Y_Rate_Middle);
		}
	}

	/// <summary>
	/// Modes 0 to 5 each pick a sky, wave and light palette. Any other value leaves the three
	/// colors as they already were.
	/// </summary>
	private void Object_Color_Init()
	{
		if(Gp.color_Mode == 0)
		{
			sky_Color = sky_Color_Grayscale;
			wave_Color = wave_Color_Grayscale;
			light_Color = light_Color_Grayscale;
		}
		else if(Gp.color_Mode == 1)
		{
			sky_Color = sky_Color_Purple;
			wave_Color = wave_Color_Purple;
			light_Color = light_Color_Purple;
		}
		else if(Gp.color_Mode == 2)
		{
			sky_Color = sky_Color_Brown;
			wave_Color = wave_Color_Brown;
			light_Color = light_Color_Brown;
		}
		else if(Gp.color_Mode == 3)
		{
			sky_Color = sky_Color_Red;
			wave_Color = wave_Color_Red;
			light_Color = light_Color_Red;
		}
		else if(Gp.color_Mode == 4)
		{
			sky_Color = sky_Color_Blue;
			wave_Color = wave_Color_Blue;
			light_Color = light_Color_Blue;
		}
		else if(Gp.color_Mode == 5)
		{
			sky_Color = sky_Color_Green;
			wave_Color = wave_Color_Green;
			light_Color = light_Color_Green;
		}
		
		sky_Sprite.color = sky_Color;
		
		bg_Sprite_Middle_River_Wave.color = wave_Color;
		
		// Light sprites take only the red, green and blue of light_Color and keep their own
		// current alpha, so faded or pulsing lights are not reset to full opacity.
		for(int i = 0;i < bg_Middle_Light_Sprite.Length;i++)
		{
			bg_Middle_Light_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,bg_Middle_Light_Sprite[i].alpha);
		}
		for(int i = 0;i < tunnel_Light_Top_Sprite.Length;i++)
		{
			tunnel_Light_Top_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,tunnel_Light_Top_Sprite[i].alpha);
		}
		for(int i = 0;i < tunnel_Light_Middle_Sprite.Length;i++)
		{
			tunnel_Light_Middle_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,tunnel_Light_Middle_Sprite[i].alpha);
		}
		for(int i = 0;i < tunnel_Light_Bottom_Back_Sprite.Length;i++)
		{
			tunnel_Light_Bottom_Back_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,tunnel_Light_Bottom_Back_Sprite[i].alpha);
		}
		for(int i = 0;i < street_Light_Sprite.Length;i++)
		{
			street_Light_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,street_Light_Sprite[i].alpha);
		}
		for(int i = 0;i < highway_Light_Sprite.Length;i++)
		{
			highway_Light_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,highway_Light_Sprite[i].alpha);
		}
		for(int i = 0;i < tunnel_Light_Bottom_Front_Sprite.Length;i++)
		{
			tunnel_Light_Bottom_Front_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,tunnel_Light_Bottom_Front_Sprite[i].alpha);
		}
		
		player_Motor_Sprite_Light.color = new Color(light_Color.r,light_Color.g,light_Color.b,player_Motor_Sprite_Light.alpha);
		
		for(int i = 0;i < vehicle_Light_Sprite.Length;i++)
		{
			vehicle_Light_Sprite[i].color = new Color(light_Color.r,light_Color.g,light_Color.b,vehicle_Light_Sprite[i].alpha);
		}
	}

	/// <summary>
	/// SpriteLoop receives the timer, step and sprite by ref, so the animation's progress is stored
	/// back into these fields.
	/// </summary>
	private void Player_Update()
	{
		if(player_Sprite_IsActive == true)
		{
			SpriteLoop(ref player_Sprite_Timer,player_Sprite_Time,ref player_Sprite_Step,player_Sprite_Step_Max,ref player_Sprite,player_SpriteName);
		}
	}

	/// <summary>
	/// Uses unscaled Time.deltaTime. step_Second alternates between 1 and 2: frame 1 holds for
	/// SpriteStep_1 and frame 2 for SpriteStep_2. The sprite name is the climb name followed by the
	/// number and an underscore, drawn at player_Sprite_Step.
	/// </summary>
	private void Player_Climb_Update()
	{
		if(player_Climb_IsActive == true)
		{
			timer_Second += Time.deltaTime;
			
			if(step_Second == 1)
			{
				if(timer_Second >= highway_D_Container_Climb_Time_SpriteStep_1)
				{
					step_Second++;
					
					timer_Second -= highway_D_Container_Climb_Time_SpriteStep_1;
					player_SpriteName = player_Climb_SpriteName + step_Second.ToString() + "_";
					SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				}
			}
			else
			{
				if(timer_Second >= highway_D_Container_Climb_Time_SpriteStep_2)
				{
					step_Second--;
					
					timer_Second -= highway_D_Container_Climb_Time_SpriteStep_2;
					player_SpriteName = player_Climb_SpriteName + step_Second.ToString() + "_";
					SpriteRefresh(ref player_Sprite,player_SpriteName,player_Sprite_Step);
				}
			}
		}
	}

	/// <summary>
	/// Restarts the light pulse from the start of its curves.
	/// </summary>
	private void Player_Motor_Light_Activate()
	{
		player_Motor_Light_Timer = 0;
		player_Motor_Light_Is_Active = true;
	}

	/// <summary>
	/// player_Motor_Step 0 is idle; it only waits for lane 1 at the final exit step before handing
	/// over to the container step. Step 1 plays the lane change along player_Motor_Anim_Pos_Y, and
	/// the camera follows through main.Camera_Refresh_PosY.
	/// </summary>
	private void Player_Motor_Update()
	{
		if(player_Motor_Is_Active == true)
		{
			if(player_Motor_Step == 0)
			{
				if(player_Motor_Line == 1 && step == highway_C_Step_Tunnel_Out + 5)
				{
					StepTO(highway_C_Step_Container,0);
					player_Motor_Is_Active = false;
				}
			}
			else if(player_Motor_Step == 1)
			{
				player_Motor_Timer += Time.deltaTime;
				
				if(player_Motor_Timer < player_Motor_Time)
				{
					PosSetY(player_Motor_Obj,player_Motor_Anim_Pos_Y.Evaluate(player_Motor_Timer));
					main.Camera_Refresh_PosY(player_Motor_Timer);
				}
				else
				{
					player_Motor_Step = 0;
					
					// The object is snapped to the target because the last curve sample, taken
					// below player_Motor_Time, may not land exactly on it.
					PosSetY(player_Motor_Obj,player_Motor_Pos_Y_Target);
					
					player_Motor_Body_SpriteName = player_Motor_Body_SpriteName_Full_Front;
					SpriteRefresh(ref player_Motor_Sprite_Body,player_Motor_Body_SpriteName,vehicle_Sprite_Step);
					
					main.Camera_Target_PosY();
					
					// The lane alternates between 1 and 2; any value other than 1 becomes 1.
					if(player_Motor_Line == 1)
					{
						player_Motor_Line++;
					}
					else
					{
						player_Motor_Line = 1;
					}
					
					if(step == highway_C_Step_Car_A + 1)
					{
						step = highway_C_Step_Car_B;
					}
					else if(step == highway_C_Step_Car_B + 1)
					{
						step = highway_C_Step_Tunnel_Out;
					}
					else if(step == highway_C_Step_Tunnel_Out + 5 && player_Motor_Line == 1)
					{
						step = highway_C_Step_Container;
						
						timer = 0f;
						
						player_Motor_Is_Active = false;
					}
				}
			}
		}

		if(player_Motor_Effect_Is_Active == true)
		{
			player_Motor_Effect_Timer += Time.deltaTime;

			// One motor effect spawns per interval at the motor's position plus offsets.
			// Subtracting the interval keeps the spacing steady, but at most one effect is spawned
			// per frame.
			if(player_Motor_Effect_Timer >= player_Motor_Effect_Time)
			{
				player_Motor_Effect_Timer -= player_Motor_Effect_Time;

				float Pos_X = MyExtension.PosX(player_Motor_Obj);
				float Pos_Y = MyExtension.PosY(player_Motor_Obj);
				
				main.Effect_Activate(main.effect_Number_Motor,main.effect_State_Motor,Pos_X + MyExtension.PSS(player_Motor_Effect_Pos_X_Offset),Pos_Y + MyExtension.PSS(player_Motor_Effect_Pos_Y_Offset),0,0);
			}
		}

		if(player_Motor_Light_Is_Active == true)
		{
			player_Motor_Light_Timer += Time.deltaTime;
			
			// The timer wraps once per player_Motor_Light_Time, so both curves below repeat as a
			// loop. Alpha is the base value plus the curve offset, and the y scale comes from a
			// second curve.
			if(player_Motor_Light_Timer >= player_Motor_Light_Time)
			{
				player_Motor_Light_Timer -= player_Motor_Light_Time;
			}

			player_Motor_Sprite_Light.alpha = player_Motor_Light_Alpha + player_Motor_Anim_Light_Alpha_Offset.Evaluate(player_Motor_Light_Timer);

			ScaleSetY(player_Motor_Obj_Light,player_Motor_Anim_Light_Alpha_Scale_Y.Evaluate(player_Motor_Light_Timer));
		}
	}

	/// <summary>
	/// Order starts at -1, so the first afterimage uses slot 0. Every slot is hidden and idled
	/// here. With the default Movespeed of 0, afterimages fade in place without drifting.
	/// </summary>
	private void Player_ResidueShadow_Init(float Movespeed = 0f)
	{
		player_ResidueShadow_Order = -1;
		player_ResidueShadow_Timer = 0f;

		player_Obj_ResidueShadow.SetActive(true);

		for(int i = 0;i < player_Obj_Sprite_ResidueShadow.Length;i++)
		{
			player_ResidueShadow_Step[i] = 0;
			player_Obj_Sprite_ResidueShadow[i].SetActive(false);
		}
		player_ResidueShadow_Time_Interval = player_ResidueShadow_Time_Interval;
		player_ResidueShadow_MoveSpeed = Movespeed;
	}

	/// <summary>
	/// Slots are reused round-robin; with three slots the order is 0, 1, 2, 0, replacing the
	/// oldest. player_Obj_Sprite_ResidueShadow, player_Sprite_ResidueShadow and
	/// player_ResidueShadow_Step are indexed together, so they must be the same length.
	/// </summary>
	private void Player_ResidueShadow_Timer(float Pos_X,float Pos_Y,GameObject Player_Obj,string SpriteName,int Width,int Height,int Depth)
	{
		player_ResidueShadow_Timer += Time.deltaTime * main.bg_Time_Scale;

		if(player_ResidueShadow_Timer >= player_ResidueShadow_Time_Interval)
		{
			player_ResidueShadow_Timer -= player_ResidueShadow_Time_Interval;

			if(player_ResidueShadow_Order < player_Sprite_ResidueShadow.Length - 1)
			{
				player_ResidueShadow_Order++;
			}
			else
			{
				player_ResidueShadow_Order = 0;
			}
			
			Player_ResidueShadow_Activate(player_ResidueShadow_Order,Pos_X,Pos_Y,Player_Obj,SpriteName,Width,Height,Depth);
		}
	}

	/// <summary>
	/// The afterimage copies the player's local scale (including any flip), sprite, size and depth,
	/// then starts at the start alpha. Step 1 marks it for fading in Player_ResidueShadow_Update.
	/// </summary>
	private void Player_ResidueShadow_Activate(int ResidueShadowId,float Pos_X,float Pos_Y,GameObject Player_Obj,string SpriteName,int Width,int Height,int Depth)
	{
		player_Obj_Sprite_ResidueShadow[ResidueShadowId].SetActive(true);
		PosSet(player_Obj_Sprite_ResidueShadow[ResidueShadowId],Pos_X,Pos_Y);
		player_Obj_Sprite_ResidueShadow[ResidueShadowId].transform.localScale = Player_Obj.transform.localScale;
		player_Sprite_ResidueShadow[ResidueShadowId].alpha = player_ResidueShadow_Alpha_Start;
		player_Sprite_ResidueShadow[ResidueShadowId].spriteName = SpriteName;
		player_Sprite_ResidueShadow[ResidueShadowId].width = Width;
		player_Sprite_ResidueShadow[ResidueShadowId].height = Height;
		player_Sprite_ResidueShadow[ResidueShadowId].depth = Depth;

		player_ResidueShadow_Step[ResidueShadowId] = 1;
	}

	/// <summary>
	/// Each active afterimage drifts on x and loses alpha every frame, scaled by
	/// main.bg_Time_Scale. Once alpha reaches 0, it is clamped there and idled, but its object
	/// stays active.
	/// </summary>
	private void Player_ResidueShadow_Update()
	{
		for(int i = 0;i < player_Sprite_ResidueShadow.Length;i++)
		{
			if(player_ResidueShadow_Step[i] == 1)
			{
				PosAddX(player_Obj_Sprite_ResidueShadow[i],MyExtension.TiMe(player_ResidueShadow_MoveSpeed) * main.bg_Time_Scale);

				player_Sprite_ResidueShadow[i].alpha -= MyExtension.TiMe(player_ResidueShadow_Alpha_Speed) * main.bg_Time_Scale;
				
				if(player_Sprite_ResidueShadow[i].alpha <= 0f)
				{
					player_ResidueShadow_Step[i] = 0;
					player_Sprite_ResidueShadow[i].alpha = 0f;
				}
			}
		}
	}

	private void Mobile_FlashLight_Disadbled()
	{
		mobile_FlashLight_IsActive = false;
		mobile_FlashLight_Obj.SetActive(false);
	}

	/// <summary>
	/// Places the flash and restarts its frame sequence at frame 1 with the timer cleared.
	/// </summary>
	private void Mobile_FlashLight_Activate(float Pos_X,float Pos_Y)
	{
		mobile_FlashLight_Obj.SetActive(true);
		PosSet(mobile_FlashLight_Obj,Pos_X,Pos_Y);
		mobile_FlashLight_IsActive = true;
		mobile_FlashLight_Sprite_Step = 1;
		mobile_FlashLight_Sprite_Timer = 0f;
		SpriteRefresh(ref mobile_FlashLight_Sprite,mobile_FlashLight_SpriteName,mobile_FlashLight_Sprite_Step);
	}

	/// <summary>
	/// Plays frames 1 to Max once, one frame per interval; the last frame is held one more interval
	/// before the flash hides. For example, Max = 3 shows for three intervals. A step already above
	/// Max hides it at once.
	/// </summary>
	private void Mobile_FlashLight_Update()
	{
		if(mobile_FlashLight_IsActive == true)
		{
			if(mobile_FlashLight_Sprite_Step <= mobile_FlashLight_Sprite_Step_Max)
			{
				mobile_FlashLight_Sprite_Timer += Time.deltaTime;

				if(mobile_FlashLight_Sprite_Timer >= mobile_FlashLight_Sprite_Action_Interval)
				{
					mobile_FlashLight_Sprite_Timer -= mobile_FlashLight_Sprite_Action_Interval;

					if(mobile_FlashLight_Sprite_Step < mobile_FlashLight_Sprite_Step_Max)
					{
						mobile_FlashLight_Sprite_Step++;

						SpriteRefresh(ref mobile_FlashLight_Sprite,mobile_FlashLight_SpriteName,mobile_FlashLight_Sprite_Step);
					}
					else
					{
						Mobile_FlashLight_Disadbled();
					}
				}
			}
			else
			{
				Mobile_FlashLight_Disadbled();
			}
		}
	}

	private void Mobile_LightBall_Disadbled()
	{
		mobile_LightBall_Step = 0;
		mobile_LightBall_Obj.SetActive(false);
	}

	/// <summary>
	/// Alpha is set after the color, so the flash always starts from Alpha_1 and step 0 as its
	/// first phase.
	/// </summary>
	private void Mobile_LightBall_Shoot()
	{
		mobile_LightBall_Step = 0;
		mobile_LightBall_Timer = 0f;
	
		mobile_LightBall_Obj.SetActive(true);
		ScaleSet(mobile_LightBall_Obj,mobile_LightBall_Shoot_Scale_Start);
	
		mobile_LightBall_Sprite.color = mobile_LightBall_Color;
		mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
	}

	/// <summary>
	/// Alternates between the two alphas every mobile_LightBall_Time; mobile_LightBall_Step records
	/// which one is showing (0 for Alpha_1, 1 for Alpha_2).
	/// </summary>
	private void Mobile_LightBall_Flash()
	{
		mobile_LightBall_Timer += Time.deltaTime;

		if(mobile_LightBall_Timer >= mobile_LightBall_Time)
		{
			mobile_LightBall_Timer -= mobile_LightBall_Time;

			if(mobile_LightBall_Step == 0)
			{
				mobile_LightBall_Step++;

				mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_2;
			}
			else
			{
				mobile_LightBall_Step = 0;

				mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
			}
		}
	}

	private void Mobile_LightBall_Narrow()
	{
		ScaleSet(mobile_LightBall_Obj,mobile_LightBall_Narrow_Scale_Start);
	
		mobile_LightBall_Sprite.alpha = mobile_LightBall_Shoot_Flash_Alpha_1;
	}

	/// <summary>
	/// Starts from scale 0 at full alpha with the flash phase reset.
	/// </summary>
	private void Mobile_LightBall_Expand()
	{
		mobile_LightBall_Step = 0;
		ScaleSet(mobile_LightBall_Obj,0);
		mobile_LightBall_Sprite.alpha = 1;
	}

	/// <summary>
	/// Hides all ten vehicle objects and clears each matching sprite-active flag.
	/// </summary>
	private void Vehicle_Disadbled()
	{
		car_A_Obj.SetActive(false);
		van_Obj.SetActive(false);
		car_B_Obj.SetActive(false);
		truck_Obj.SetActive(false);
		jeep_Obj.SetActive(false);
		car_Long_Obj.SetActive(false);
		bus_Obj.SetActive(false);
		wagon_Obj.SetActive(false);
		sports_Car_Obj.SetActive(false);
		container_Obj.SetActive(false);
		
		car_A_Sprite_IsActive = false;
		van_Sprite_IsActive = false;
		car_B_Sprite_IsActive = false;
		truck_Sprite_IsActive = false;
		jeep_Sprite_IsActive = false;
		car_Long_Sprite_IsActive = false;
		bus_Sprite_IsActive = false;
		wagon_Sprite_IsActive = false;
		sports_Car_Sprite_IsActive = false;
		container_Sprite_IsActive = false;
	}
}
