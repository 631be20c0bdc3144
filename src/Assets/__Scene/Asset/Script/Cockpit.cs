/*
 * Runs the cockpit scene's timed effects: player and boss sprite frames and alpha flashes, a gun
 * that flies and spins to a target, a pool of blast effects, a two-option choice prompt read from
 * touch input, a heart-beat camera pulse and looping sounds. Each feature keeps its own fields in
 * this partial class. A Disadbled method clears its flags, an Activate or Flash method resets its
 * timers and sets the flag, and an Update method advances it by Time.deltaTime only while the flag
 * is set. Several features drive shared objects in main and sound, and nothing moves unless the
 * Update methods are called every frame.
 */
using UnityEngine;

public partial class Cockpit : MyBehaviour {

	///////////////////////////////
	//-Player-/////////////////////
	///////////////////////////////	
	void Player_Disadbled() 
	{
		// Clearing both sprite flags stops Player_Update from changing frames, and the objects are
		// hidden as well.
		player_Sprite_Is_Active = false;
		player_Sprite_Is_Untie = false;
		player_Obj.SetActive (false);

		player_Second_Is_Active = false;
		player_Second_Obj.SetActive (false);
	}	
	
	void Player_Update()
	{
		//sprite
		if (player_Sprite_Is_Active) 
		{
			SpriteLoop (ref player_Sprite_Timer , player_Sprite_Time , ref player_Sprite_Step , player_Sprite_Step_Max , ref player_Sprite , player_SpriteName);
		}

		// Untie mode swaps the frame between 4 and 5 every player_Sprite_Time. From 4 it goes to 5
		// and plays the speed sound; from any other step it snaps back to 4. So the sound plays
		// once every two intervals.
		if (player_Sprite_Is_Untie) 
		{
			player_Sprite_Timer += Time.deltaTime;
			if( player_Sprite_Timer >= player_Sprite_Time )
			{
				// Subtracting instead of zeroing keeps the overshoot, so the rhythm does not drift
				// with frame length.
				player_Sprite_Timer -= player_Sprite_Time;
				if( player_Sprite_Step == 4 )
				{
					player_Sprite_Step += 1;
					sound.Play( sound.se_Action_Speed , ref sound.volume_Se_Action_Speed , sound_Se_Action_Speed_Volume_B );
				}
				else player_Sprite_Step = 4;
				
				SpriteRefresh( ref player_Sprite , player_SpriteName , player_Sprite_Step );
			}
		}
	}

	void Player_Depth( int Depth )
	{
		// Only Gp.front puts the player above the boss; any other value puts the boss in front.
		if (Depth == Gp.front)
		{
			player_Sprite.depth = object_Depth_Front;
			boss_Sprite.depth = object_Depth_Back;
		}
		else
		{
			player_Sprite.depth = object_Depth_Back;
			boss_Sprite.depth = object_Depth_Front;
		}
	}
	
	/// <summary>
	/// Number is the count of flash bursts, and 0 repeats until Player_Disadbled clears the flag.
	/// The sprite starts at Alpha_B.
	/// </summary>
	void Player_Second_Flash( int Number , float Alpha_A , float Alpha_B )
	{
		player_Second_Flash_Number_Max = Number;
		player_Second_Flash_Number = 0;
		player_Second_Flash_Step = 0;
		player_Second_Flash_Step_Second = 0;
		player_Second_Flash_Timer = 0;
		player_Second_Flash_Alpha_A = Alpha_A;
		player_Second_Flash_Alpha_B = Alpha_B;
		player_Second_Sprite.alpha = player_Second_Flash_Alpha_B;
		player_Second_Is_Active = true;
	}	
	
	void Player_Second_Update()
	{
		if (player_Second_Is_Active) 
		{
			// This is a two-state machine. Step 0 toggles alpha every Time_A, and step 1 pauses
			// for Time_B before starting a new burst from Alpha_B.
			player_Second_Flash_Timer += Time.deltaTime;
			if( player_Second_Flash_Step == 0 )
			{
				if( player_Second_Flash_Timer >= player_Second_Flash_Time_A )
				{
					player_Second_Flash_Timer -= player_Second_Flash_Time_A;
					player_Second_Flash_Step_Second += 1;
					// Odd counts show Alpha_A and even counts show Alpha_B, so counts 1, 2, 3 give
					// A, B, A: three toggles per burst, ending on A.
					var remainder = player_Second_Flash_Step_Second % 2;
					switch( remainder )
					{
						case 0:
							player_Second_Sprite.alpha = player_Second_Flash_Alpha_B;
						break;
						
						case 1:
							player_Second_Sprite.alpha = player_Second_Flash_Alpha_A;
						break;
					}	
					
					// The third toggle completes a burst. With Number 2, the first burst gives
					// count 1, which is below 2, so the pause follows. The second burst gives
					// count 2, which stops the flash with alpha left at Alpha_A.
					if( player_Second_Flash_Step_Second >= 3 )
					{
						player_Second_Flash_Number += 1;
						if( (player_Second_Flash_Number_Max == 0) || (player_Second_Flash_Number < player_Second_Flash_Number_Max) )
						{
							player_Second_Flash_Step += 1;
						}
						else
						{
							player_Second_Is_Active = false;
						}
					}
				}
			}
			else if( player_Second_Flash_Step == 1 )
			{
				if( player_Second_Flash_Timer >= player_Second_Flash_Time_B )
				{
					player_Second_Flash_Step = 0;
					player_Second_Flash_Timer -= player_Second_Flash_Time_B;
					player_Second_Flash_Step_Second = 0;
					player_Second_Sprite.alpha = player_Second_Flash_Alpha_B;
				}
			}
		}
	}
	///////////////////////////////
	//-Boss-///////////////////////
	///////////////////////////////
	void Boss_Disadbled() 
	{
		// This stops frame animation, alarm and flash, but unlike Player_Disadbled it leaves the
		// boss object active.
		boss_Sprite_Is_Active = false;
		boss_Sprite_Is_Alarm = false;
		
		boss_Flash_Is_Active = false;
	}
	
	void Boss_Flash( int Number , float Alpha_A , float Alpha_B )
	{
		boss_Flash_Number_Max = Number;
		boss_Flash_Number = 0;
		boss_Flash_Step = 0;
		boss_Flash_Step_Second = 0;
		boss_Flash_Timer = 0;
		boss_Flash_Alpha_A = Alpha_A;
		boss_Flash_Alpha_B = Alpha_B;
		boss_Sprite.alpha = boss_Flash_Alpha_B;
		boss_Flash_Is_Active = true;
	}
	
	void Boss_Update()
	{	
		//sprite
		if (boss_Sprite_Is_Active) 
		{
			SpriteLoop (ref boss_Sprite_Timer , boss_Sprite_Time , ref boss_Sprite_Step , boss_Sprite_Step_Max , ref boss_Sprite , boss_SpriteName);
		}

		// Alarm mode swaps the boss between frames 3 and 4 every boss_Sprite_Time_Alarm, without
		// sound.
		if (boss_Sprite_Is_Alarm) 
		{
			boss_Sprite_Timer += Time.deltaTime;
			if( boss_Sprite_Timer >= boss_Sprite_Time_Alarm )
			{
				boss_Sprite_Timer -= boss_Sprite_Time_Alarm;
				if( boss_Sprite_Step == 3 )
				{
					boss_Sprite_Step += 1;
				}
				else boss_Sprite_Step = 3;
				
				SpriteRefresh( ref boss_Sprite , boss_SpriteName , boss_Sprite_Step );
			}
		}

		// This is the same burst-and-pause flash as Player_Second_Update, applied to boss_Sprite's
		// alpha while its frames may still be changing.
		if (boss_Flash_Is_Active) 
		{
			boss_Flash_Timer += Time.deltaTime;
			if( boss_Flash_Step == 0 )
			{
				if( boss_Flash_Timer >= boss_Flash_Time_A )
				{
					boss_Flash_Timer -= boss_Flash_Time_A;
					boss_Flash_Step_Second += 1;
					var remainder = boss_Flash_Step_Second % 2;
					switch( remainder )
					{
						case 0:
							boss_Sprite.alpha = boss_Flash_Alpha_B;
						break;
						
						case 1:
							boss_Sprite.alpha = boss_Flash_Alpha_A;
						break;
					}	
					
					if( boss_Flash_Step_Second >= 3 )
					{
						boss_Flash_Number += 1;
						if( (boss_Flash_Number_Max == 0) || (boss_Flash_Number < boss_Flash_Number_Max) )
						{
							boss_Flash_Step += 1;
						}
						else
						{
							boss_Flash_Is_Active = false;
						}
					}
				}
			}
			else if( boss_Flash_Step == 1 )
			{
				if( boss_Flash_Timer >= boss_Flash_Time_B )
				{
					boss_Flash_Step = 0;
					boss_Flash_Timer -= boss_Flash_Time_B;
					boss_Flash_Step_Second = 0;
					boss_Sprite.alpha = boss_Flash_Alpha_B;
				}
			}
		}
	}
	///////////////////////////////
	//-Girl-///////////////////////
	///////////////////////////////	
	void Girl_Disadbled() 
	{		
		girl_Obj.SetActive (false);
	}
	///////////////////////////////
	//-Gun-////////////////////////
	///////////////////////////////	
	void Gun_Disadbled() 
	{		
		gun_Obj.SetActive (false);
	}
	
	void Gun_Activate()
	{
		// The current position becomes the start. The targets pass through MyExtension.PSS before
		// building linear curves that run from time 0 to ending_A_Run_To_Boss_Time_Gun.
		gun_Pos_X_Standard = MyExtension.PosX( gun_Obj );
		gun_Pos_Y_Standard = MyExtension.PosY( gun_Obj );
		gun_Pos_X_Target = MyExtension.PSS( ending_A_Run_To_Boss_Gun_Pos_X_Target );
		gun_Pos_Y_Target = MyExtension.PSS( ending_A_Run_To_Boss_Gun_Pos_Y_Target );
		gun_Anim_Pos_X = AnimationCurve.Linear( 0f , gun_Pos_X_Standard , ending_A_Run_To_Boss_Time_Gun , gun_Pos_X_Target );
		gun_Anim_Pos_Y = AnimationCurve.Linear( 0f , gun_Pos_Y_Standard , ending_A_Run_To_Boss_Time_Gun , gun_Pos_Y_Target );
		gun_Rotate_Speed = Random.Range( ending_A_Run_To_Boss_Gun_Rotate_Min , ending_A_Run_To_Boss_Gun_Rotate_Max );
		// The integer Random.Range excludes 2, so each spin direction has an even chance.
		var random = Random.Range( 0 , 2 );
		if( random == 0 ) gun_Rotate_Direction = Gp.right;
		else gun_Rotate_Direction = Gp.left;
		gun_Timer = 0;
		gun_Is_Active = true;
	}

	void Gun_Update()
	{
		if (gun_Is_Active) 
		{
			// Each frame adds 360 times the random speed, signed by the direction value.
			AngleAdd( gun_Obj , 360f * gun_Rotate_Speed * (float)gun_Rotate_Direction );
			gun_Timer += Time.deltaTime;
			if( gun_Timer < ending_A_Run_To_Boss_Time_Gun )
			{
				PosSet( gun_Obj , gun_Anim_Pos_X.Evaluate( gun_Timer ) , gun_Anim_Pos_Y.Evaluate( gun_Timer ) );
			}
			else
			{
				// Once the time is up, the gun is placed exactly on the target rather than on the
				// last evaluated curve point.
				gun_Is_Active = false;
				PosSet( gun_Obj , gun_Pos_X_Target , gun_Pos_Y_Target );
			}
		}
	}
	///////////////////////////////
	//-Object Color-///////////////	
	///////////////////////////////	
	void Object_Color_Disadbled() 
	{		
		object_Color_Obj.SetActive (false);
	}
	///////////////////////////////
	//-Effect Blast-///////////////	
	///////////////////////////////
	void Effect_Blast_Init()
	{
		// The state arrays are sized to effect_Blast_Obj and must exist before the Disadbled,
		// Activate or Update blast methods index them.
		effect_Blast_Is_Active = new bool[ effect_Blast_Obj.Length ];
		effect_Blast_Step = new int[ effect_Blast_Obj.Length ];
		effect_Blast_Timer = new float[ effect_Blast_Obj.Length ];
	}
	
	void Effect_Blast_Disadbled() 
	{	
		for( var i = 0 ; i < effect_Blast_Obj.Length ; i++ )
		{
			effect_Blast_Is_Active[ i ] = false;
			effect_Blast_Obj[ i ].SetActive( false );
		}
	}	

	void Effect_Blast_Activate()
	{
		for( var i = 0 ; i < effect_Blast_Obj.Length ; i++ )
		{
			// Only the first free slot is used, and the break limits each call to one blast. If
			// every slot is busy the call does nothing.
			if( !effect_Blast_Is_Active[ i ] )
			{
				effect_Blast_Is_Active[ i ] = true;
				effect_Blast_Step[ i ] = 0;
				effect_Blast_Timer[ i ] = 0;
				
				effect_Blast_Obj[ i ].SetActive( true );
				// Color.white restores full alpha, which the fade in step 2 starts from.
				effect_Blast_Sprite[ i ].color = Color.white;
				// X is random within plus or minus the offset and Y within min to max, both passed
				// through PSS, while Z is kept.
				effect_Blast_Obj[ i ].transform.localPosition = new Vector3( MyExtension.PSS( Random.Range( effect_Blast_Pos_X_Offset * (-1) , effect_Blast_Pos_X_Offset ) ) , MyExtension.PSS( Random.Range( effect_Blast_Pos_Y_Min , effect_Blast_Pos_Y_Max ) ) , MyExtension.PosZ( effect_Blast_Obj[ i ] ) );
				
				var scale = Random.Range( effect_Blast_Scale_Min , effect_Blast_Scale_Max );
				ScaleSet( effect_Blast_Obj[ i ] , scale );
				// The integer Random.Range gives whole degrees from 0 to 359.
				AngleSet( effect_Blast_Obj[ i ] , Random.Range( 0 , 360 ) );
				
				// The colour object flashes white at each blast and is set black once a blast's
				// first wait ends.
				object_Color_Sprite.color = Color.white;
				
				main.Effect_Activate( main.effect_Number_Blast , main.effect_State_Blast , MyExtension.PosX( effect_Blast_Obj[ i ] ) , MyExtension.PosY( effect_Blast_Obj[ i ] ) , Gp.right , 0 );
				main.Camera_Shake( main.camera_Shake_Distance_2, main.camera_Shake_Number_1 , main.camera_Shake_Angle_1 );
				break;
			}
		}
	}

	void Effect_Blast_Update()
	{
		for( var i = 0 ; i < effect_Blast_Obj.Length ; i++ )
		{
			if( effect_Blast_Is_Active[ i ] )
			{
				// The timer is not reset between steps. After step 0 reaches effect_Blast_Time,
				// step 1 already sees timer ≥ time on the next frame and moves straight to the
				// fade.
				if( effect_Blast_Step[ i ] == 0 )
				{
					effect_Blast_Timer[ i ] += Time.deltaTime;
					if( effect_Blast_Timer[ i ] >= effect_Blast_Time )
					{
						effect_Blast_Step[ i ] += 1;
						object_Color_Sprite.color = Color.black;
					}
				}
				else if( effect_Blast_Step[ i ] == 1 )
				{
					effect_Blast_Timer[ i ] += Time.deltaTime;
					if( effect_Blast_Timer[ i ] >= effect_Blast_Time ) effect_Blast_Step[ i ] += 1;
				}
				else if( effect_Blast_Step[ i ] == 2 )
				{
					// The fade rate is effect_Blast_Alpha_Speed through TiMe. At zero alpha the
					// slot is freed for Effect_Blast_Activate.
					effect_Blast_Sprite[ i ].alpha -= MyExtension.TiMe( effect_Blast_Alpha_Speed );
					if( effect_Blast_Sprite[ i ].alpha <= 0 )
					{
						effect_Blast_Is_Active[ i ] = false;
						effect_Blast_Obj[ i ].SetActive( false );
					}
				}
			}
		}	
	}
	///////////////////////////////
	//-Choose-/////////////////////
	///////////////////////////////
	void Choose_Disadbled() 
	{
		choose_Is_Active = false;
		choose_Obj_Pack.SetActive( false );
	}
	
	void Choose_Activate()
	{
		choose_Obj_Pack.SetActive (true);
		for (var i = 0; i < choose_Obj.Length; i++)
		{
			choose_Obj[i].SetActive( true );
			// Colliders stay off until the fade-in finishes, so taps cannot pick an option during
			// step 0.
			choose_Collider[i].enabled = false;
		}
		
		choose_Step = 0;
		choose_Alpha_Max = choose_Alpha_Max_Start;
		choose_Timer = 0;
		Choose_Refresh ();
		choose_Is_Active = true;
	}
	
	void Choose_Update()
	{
		if (choose_Is_Active) 
		{
			if (choose_Step <= 1) 
			{
				if (choose_Step == 0) 
				{
					// Each frame the alpha ceiling rises by (Target − Start) × TiMe(accelerate).
					// Reaching the target clamps it, enables the colliders and moves to step 1.
					var a = choose_Alpha_Max + (choose_Alpha_Max_Target - choose_Alpha_Max_Start) * MyExtension.TiMe( choose_Alpha_Max_Accelerate );
					if( a >= choose_Alpha_Max_Target )
					{
						choose_Step += 1;
						a = choose_Alpha_Max_Target;
						
						for (var i = 0; i < choose_Obj.Length; i++)
						{
							choose_Collider[i].enabled = true;
						}
					}
					choose_Alpha_Max = a;
				}
				
				// In steps 0 and 1 a pulse also runs, with the timer wrapping every choose_Time.
				choose_Timer += Time.deltaTime;
				if (choose_Timer >= choose_Time) choose_Timer -= choose_Time;
				Choose_Refresh ();
			} 
			else if (choose_Step == 2) 
			{	
				// In step 2 the chosen option grows and fades, and at zero alpha the whole prompt
				// is hidden.
				var a = choose_Obj_Sprite[ choose_Id ].transform.localScale.x + MyExtension.TiMe( choose_Select_Scale_Speed );
				ScaleSet( choose_Obj_Sprite[ choose_Id ] , a );
				choose_Sprite[ choose_Id ].alpha -= MyExtension.TiMe( choose_Select_Alpha_Speed );
				if( choose_Sprite[ choose_Id ].alpha <= 0 ) Choose_Disadbled();
			}
		}
	}

	void Choose_Refresh()
	{
		// Scale and alpha fall linearly from max to min over one choose_Time and then jump back.
		// For example, with scale max 1.2 and min 1.0, half way through the cycle gives 1.1.
		var scale = choose_Scale_Max - (choose_Scale_Max - choose_Scale_Min) * (choose_Timer/choose_Time);
		for (var i = 0; i < choose_Obj.Length; i++) 
		{
			ScaleSet( choose_Obj_Sprite[ i ] , scale );
			choose_Sprite[ i ].alpha = choose_Alpha_Max - (choose_Alpha_Max - choose_Alpha_Min) * (choose_Timer/choose_Time);
		}	
	}
	
	void InputMobile()
	{
		if (Input.touchCount > 0) 
		{ 
			for (var i = 0; i < Input.touchCount; i++) 
			{
				// Only the first touch is read, and only on its Began phase.
				if( i == 0 )
				{
					if( Input.GetTouch( i ).phase == TouchPhase.Began )
					{
						ray = main.camera_Object.ScreenPointToRay( Input.GetTouch( i ).position );
						RaycastHit[] hits = Physics.RaycastAll( ray , ray_Distance );
						GameObject hitObj;
						// Every hit collider named A or B calls Cockpit_Input_Choose with 0 or 1,
						// so if both lie on the ray, both calls happen.
						foreach( RaycastHit hit in hits )
						{
							hitObj = hit.collider.gameObject;
							if( hitObj.name == choose_Object_Name_A )
							{
								Cockpit_Input_Choose( 0 );
							}
							else if( hitObj.name == choose_Object_Name_B )
							{
								Cockpit_Input_Choose( 1 );
							}
						}
					}
				}
			}
		}
	}
	
	void Stop_Disadbled()
	{
		// This undoes Stop_Activate, resuming rain, background scroll and flutter and bringing
		// rain back to volume A.
		main.rain_IsActive = true;
		bg_Scroll_Is_Active = true;
		cockpit_Flutter_Is_Active = true;
		
		sound.VolumeSet( sound.bgs_Rain , ref sound.volume_Bgs_Rain , sound_Bgs_Rain_Volume_A );
		sound_Cockpit_Flutter_Is_Active = true;
	}
	
	void Stop_Activate()
	{
		main.rain_IsActive = false;
		bg_Scroll_Is_Active = false;
		cockpit_Flutter_Is_Active = false;
		
		sound.VolumeSet( sound.bgs_Rain , ref sound.volume_Bgs_Rain , 0 );
		sound_Cockpit_Flutter_Is_Active = false;
	}
	
	void Heart_Beat_Disadbled()
	{
		heart_Beat_Sound_Is_Active = false;
		heart_Beat_Camera_Is_Active = false;
	}
	
	void Heart_Beat_Activate()
	{
		// The current orthographic size is recorded as the standard before the pulse starts
		// changing it.
		main.camera_Object_CameraSize_Standard = main.camera_Object.orthographicSize;
		heart_Beat_Timer = 0;
		// The timer runs at heart_Beat_Time_Rate, so one beat lasts heart_Beat_Time_Max real
		// seconds. For example, Time 1 and Max 2 give a rate of 0.5, so a beat sounds every 2
		// seconds.
		heart_Beat_Time_Rate = heart_Beat_Time / heart_Beat_Time_Max;
		heart_Beat_Sound_Is_Active = true;
		heart_Beat_Camera_Is_Active = true;
	}
	
	void Heart_Beat_Update()
	{
		if( heart_Beat_Sound_Is_Active )
		{
			heart_Beat_Timer += Time.deltaTime * heart_Beat_Time_Rate;
			if( heart_Beat_Timer >= heart_Beat_Time )
			{
				heart_Beat_Timer = 0;
				sound.Play( sound.se_Heart_Beat , ref sound.volume_Se_Heart_Beat , sound_Se_Heart_Beat_Volume );
			}
			
			if( heart_Beat_Camera_Is_Active )
			{
				// The curve, read in beat time, is added to main.camera_Object_CameraSize, not to
				// the _Standard value saved in Heart_Beat_Activate.
				main.camera_Object.orthographicSize = main.camera_Object_CameraSize + heart_Beat_Anim_CameraSize.Evaluate( heart_Beat_Timer );
			}
		}
	}
	///////////////////////////////
	//-Sound-//////////////////////
	///////////////////////////////	
	void Sound_Bgs_Activate()
	{
		// If rain is already playing, the fade starts from its current volume, so there is no jump
		// to silence.
		if( !sound.bgs_Rain.isPlaying )
		{
			sound.Fade_Activate( ref sound.isFade_Bgs_Rain , sound_Fade_In_Time , 0 , sound_Bgs_Rain_Volume_A  , ref sound.timer_Bgs_Rain , ref sound.time_Bgs_Rain , ref sound.anim_Bgs_Rain );
			sound.Play( sound.bgs_Rain );
		}
		else
		{
			sound.Fade_Activate( ref sound.isFade_Bgs_Rain , sound_Fade_In_Time , sound.bgs_Rain.volume , sound_Bgs_Rain_Volume_A  , ref sound.timer_Bgs_Rain , ref sound.time_Bgs_Rain , ref sound.anim_Bgs_Rain );
		}
		
		Sound_Cockpit_Flutter_Activate ();
	}
	
	void Sound_Cockpit_Flutter_Activate()
	{
		// The flutter always fades in from 0 and plays at once, and Sound_Cockpit_Flutter_Update
		// repeats it.
		sound.Fade_Activate( ref sound.isFade_Se_Cockpit_Flutter , sound_Fade_In_Time , 0 , sound_Cockpit_Flutter_Volume , ref sound.timer_Se_Cockpit_Flutter , ref sound.time_Se_Cockpit_Flutter , ref sound.anim_Se_Cockpit_Flutter );
		sound_Cockpit_Flutter_Timer = 0;
		sound_Cockpit_Flutter_Is_Active = true;
		sound.Play( sound.se_Cockpit_Flutter );
	}
	
	void Sound_Cockpit_Flutter_Update()
	{
		if( sound_Cockpit_Flutter_Is_Active )
		{
			TimerRun( ref sound_Cockpit_Flutter_Timer );
			if( sound_Cockpit_Flutter_Timer >= sound_Cockpit_Flutter_Time )
			{
				// Subtracting keeps the leftover time, so repeats stay evenly spaced.
				sound_Cockpit_Flutter_Timer -= sound_Cockpit_Flutter_Time;
				sound.Play( sound.se_Cockpit_Flutter );
			}
		}
	}
	
	void Sound_Foot_Step_Disadbled()
	{
		sound_Foot_Step_Is_Active = false;
	}
	
	/// <summary>
	/// One step plays immediately and then repeats every TiMe seconds at Volume until
	/// Sound_Foot_Step_Disadbled.
	/// </summary>
	void Sound_Foot_Step_Activate( float TiMe , float Volume )
	{
		sound_Foot_Step_Timer = 0;
		sound_Foot_Step_Time = TiMe;
		sound_Foot_Step_Volume = Volume;
		sound.Play( sound.se_Foot_Step_Cockpit , ref sound.volume_Se_Foot_Step_Cockpit , sound_Foot_Step_Volume );
		sound_Foot_Step_Is_Active = true;
	}
	
	void Sound_Foot_Step_Update()
	{
		if( sound_Foot_Step_Is_Active )
		{
			sound_Foot_Step_Timer += Time.deltaTime;
			if( sound_Foot_Step_Timer >= sound_Foot_Step_Time )
			{
				sound_Foot_Step_Timer -= sound_Foot_Step_Time;
				sound.Play( sound.se_Foot_Step_Cockpit , ref sound.volume_Se_Foot_Step_Cockpit , sound_Foot_Step_Volume );
			}
		}
	}
}
