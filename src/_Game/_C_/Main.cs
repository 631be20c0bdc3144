/*
 * Handles mobile touch input for Main and drives two overlay animations, a touch indicator and a
 * flashing "action" sprite. The first finger's tap is raycast from the UI camera against colliders
 * tagged "UI" and dispatched by object name to title-screen or pause-menu handlers, with the pause
 * submenu chosen by pause_Step; a tap that matches no button is passed to the current scene. The
 * touch indicator moves between touch_Step states in Touch_Began, Touch_Ended and Touch_Update,
 * and evaluates curves that Touch_Init must build first. The action sprite is a step machine
 * started by Action_Activate or Action_Input and advanced by Action_Update, which adds
 * Time.deltaTime to action_Timer on each call.
 */
using UnityEngine;

public partial class Main : MyBehaviour
{
	/// <summary>
	/// Maps Gp.color_Mode 0 to 5 onto one of six stored wave colors; any other mode leaves
	/// effect_Sea_Wave_Color as it was.
	/// </summary>
	void Effect_Sea_Wave_Color ()
	{
		if (Gp.color_Mode == 0) {
			effect_Sea_Wave_Color = effect_Sea_Wave_Color_Grayscale;
		} else if (Gp.color_Mode == 1) {
			effect_Sea_Wave_Color = effect_Sea_Wave_Color_Purple;
		} else if (Gp.color_Mode == 2) {
			effect_Sea_Wave_Color = effect_Sea_Wave_Color_Brown;
		} else if (Gp.color_Mode == 3) {
			effect_Sea_Wave_Color = effect_Sea_Wave_Color_Red;
		} else if (Gp.color_Mode == 4) {
			effect_Sea_Wave_Color = effect_Sea_Wave_Color_Blue;
		} else if (Gp.color_Mode == 5) {
			effect_Sea_Wave_Color = effect_Sea_Wave_Color_Green;
		}
	}

	/// <summary>
	/// Converts the mouse pixel position to viewport coordinates (0 to 1 across the screen) before
	/// Input_ScreenPointToLocal turns it into the camera's local space.
	/// </summary>
	void Input_MouseScreenToLocal (Camera Camera, ref Vector3 LocalPosition)
	{
		Input_ScreenPointToLocal (Camera, Camera.ScreenToViewportPoint (Input.mousePosition), ref LocalPosition);
	}

	/// <summary>
	/// Same as the mouse version, but reads the position of touch number TouchId.
	/// </summary>
	void Input_MobileScreenToLocal (int TouchId, Camera Camera, ref Vector3 LocalPosition)
	{
		Input_ScreenPointToLocal (Camera, Camera.ScreenToViewportPoint (Input.GetTouch (TouchId).position), ref LocalPosition);
	}

	/// <summary>
	/// Positions are refreshed for every active touch, but taps, holds and releases are acted on
	/// only for touch 0.
	/// </summary>
	void InputMobile ()
	{
		if (Input.touchCount > 0) {
			for (int i = 0; i < Input.touchCount; i++) {
				// Both positions are written per touch, so inside the i == 0 branches they belong
				// to the first finger.
				Input_MobileScreenToLocal (i, camera_Ui, ref input_LocalPosition_Ui);
				Input_MobileScreenToLocal (i, camera_Object, ref input_LocalPosition_Object);

				if (i == 0 && Input.GetTouch (i).phase == TouchPhase.Began) {
					ray = camera_Ui.ScreenPointToRay (Input.GetTouch (i).position);

					// RaycastAll returns every collider along the ray within ray_Distance, so one
					// tap can reach several overlapping objects, each checked below.
					RaycastHit[] hits = Physics.RaycastAll (ray, ray_Distance);
				
					bool is_Hit = false;

					foreach (RaycastHit hit in hits) {
						GameObject temp_Obj = hit.collider.gameObject;
					
						// Buttons respond only while is_CanTouchUI is set. Unpaused, only the
						// title buttons and the pause button are live; paused, pause_Step decides
						// which submenu's buttons are live.
						if (is_CanTouchUI && temp_Obj.tag == "UI") {
							if (!is_Pause) {

								if (temp_Obj.name == ui_Button_Name_Title_Button_Sound) {
									is_Hit = true;

									roadside_Night.UI_Input_Sound ();
								} else if (temp_Obj.name == ui_Button_Name_Title_Button_Info) {
									is_Hit = true;

									Pause_Info ();
								} else if (temp_Obj.name == ui_Button_Name_Title_Button_Scene) {
									is_Hit = true;

									Pause_Scene ();
								} else if (temp_Obj.name == ui_Button_Name_Title_Button_Color) {
									is_Hit = true;

									Pause_Color ();
								} else if (temp_Obj.name == ui_Button_Name_Title_Button_Secret) {
									is_Hit = true;

									Pause_Secret ();
								} else if (temp_Obj.name == ui_Button_Name_Button_Pause) {
									is_Hit = true;

									Pause ();
								}
							} else {
								// Each pause-screen button calls UI_Appear before its own action.
								if (pause_Step == pause_Step_Pause) {
									if (temp_Obj.name == ui_Button_Name_Pause_Button_Play) {
										is_Hit = true;

										UI_Appear ();

										Pause_Play ();
									} else if (temp_Obj.name == ui_Button_Name_Pause_Button_Scene) {
										is_Hit = true;

										UI_Appear ();
									
										Pause_Scene ();
									} else if (temp_Obj.name == ui_Button_Name_Pause_Button_Stop) {
										is_Hit = true;

										UI_Appear ();
									
										Pause_Stop ();
									} else if (temp_Obj.name == ui_Button_Name_Pause_Button_Sound) {
										is_Hit = true;

										UI_Appear ();

										Pause_Sound ();
									}
								} else if (pause_Step == pause_Step_Info) {
									if (temp_Obj.name == ui_Button_Name_Info_Button_Back) {
										is_Hit = true;

										Pause_Info_Back ();
									} else if (temp_Obj.name == ui_Button_Name_Info_Button_Rate) {
										is_Hit = true;

										Pause_Info_Rate ();
									}
								} else if (pause_Step == pause_Step_Scene) {
									if (temp_Obj.name == ui_Button_Name_Scene_Button_Back) {
										is_Hit = true;

										Pause_Scene_Back ();
									} else if (temp_Obj.name == ui_Button_Name_Scene_Button_1
										|| temp_Obj.name == ui_Button_Name_Scene_Button_2
										|| temp_Obj.name == ui_Button_Name_Scene_Button_3
										|| temp_Obj.name == ui_Button_Name_Scene_Button_4
										|| temp_Obj.name == ui_Button_Name_Scene_Button_5
										|| temp_Obj.name == ui_Button_Name_Scene_Button_6
										|| temp_Obj.name == ui_Button_Name_Scene_Button_7
										|| temp_Obj.name == ui_Button_Name_Scene_Button_8
										|| temp_Obj.name == ui_Button_Name_Scene_Button_9) {
										is_Hit = true;

										// The pressed button's name is passed on so that
										// Pause_ToScene can tell which of the nine scene buttons
										// was hit.
										Pause_ToScene (temp_Obj.name);
									}
								} else if (pause_Step == pause_Step_Color) {
									if (temp_Obj.name == ui_Button_Name_Color_Button_Back) {
										is_Hit = true;

										Pause_Color_Back ();
									} else if (temp_Obj.name == ui_Button_Name_Color_Button_Grayscale
										|| temp_Obj.name == ui_Button_Name_Color_Button_Purple
										|| temp_Obj.name == ui_Button_Name_Color_Button_Brown
										|| temp_Obj.name == ui_Button_Name_Color_Button_Red
										|| temp_Obj.name == ui_Button_Name_Color_Button_Blue
										|| temp_Obj.name == ui_Button_Name_Color_Button_Green) {
										is_Hit = true;

										// As with scenes, the button name identifies which of the
										// six colors was chosen.
										Pause_ToColor (temp_Obj.name);
									}
								} else if (pause_Step == pause_Step_Secret) {
									if (temp_Obj.name == ui_Button_Name_Secret_Button_Back) {
										is_Hit = true;

										Pause_Secret_Back ();
									}
								} else if (pause_Step == pause_Step_Stop) {
									if (temp_Obj.name == ui_Button_Name_Choice_Button_Yes) {
										is_Hit = true;

										Pause_Stop_Yes ();
									} else if (temp_Obj.name == ui_Button_Name_Choice_Button_No) {
										is_Hit = true;

										Pause_Stop_No ();
									}
								}
							}
						}
					}

					// A tap that hit no live button still reaches the scene through
					// Input_Scene_Began, even while paused, after the pause screen handles it.
					if (!is_Hit) {
						if (is_Pause) {
							if (pause_Step == pause_Step_Pause) {
								UI_Appear ();
							} else if (pause_Step == pause_Step_Hide) {
								Pause_Hide ();
							}
						}

						Input_Scene_Began ();
					}
				} else if (i == 0 && (Input.GetTouch (i).phase == TouchPhase.Stationary || Input.GetTouch (i).phase == TouchPhase.Moved)) {
					Input_MobileScreenToLocal (i, camera_Ui, ref input_LocalPosition_Ui);
					Input_MobileScreenToLocal (i, camera_Object, ref input_LocalPosition_Object);

					// Only the Sea scene reacts to a held touch.
					Input_Scene_Stationary ();

					if (is_Pause && pause_Step == pause_Step_Pause) {
						UI_Appear ();
					}
				} else if (i == 0 && Input.GetTouch (i).phase == TouchPhase.Ended) {
					Input_MobileScreenToLocal (i, camera_Ui, ref input_LocalPosition_Ui);
					Input_MobileScreenToLocal (i, camera_Object, ref input_LocalPosition_Object);

					// Releasing the first finger starts the indicator's fade-out.
					Touch_Ended ();
				}
			}
		}
	}

	/// <summary>
	/// Dispatches a fresh tap to the object for Gp.scene; a scene not listed here ignores taps.
	/// </summary>
	void Input_Scene_Began ()
	{
		if (Gp.scene == Gp.scene_Sign) {
			sign.Sign_Input ();
		} else if (Gp.scene == Gp.scene_Roadside_Night) {
			roadside_Night.Input_Began ();
		} else if (Gp.scene == Gp.scene_Highway) {
			highway.Input_Began ();
		} else if (Gp.scene == Gp.scene_JumpToSea) {
			jumpToSea.Input_Began ();
		} else if (Gp.scene == Gp.scene_Sea) {
			sea.Input_Began ();
		} else if (Gp.scene == Gp.scene_Deck) {
			deck.Input_Began ();
		} else if (Gp.scene == Gp.scene_Battle) {
			battle.Input_Began ();
		} else if (Gp.scene == Gp.scene_Cockpit) {
			cockpit.Input_Began ();
		} else if (Gp.scene == Gp.scene_Roadside_Morning) {
			roadside_Morning.Input_Began ();
		} else if (Gp.scene == Gp.scene_Bedroom) {
			bedroom.Input_Began ();
		} else if (Gp.scene == Gp.scene_Rock) {
			rock.Input_Began ();
		}
	}

	void Input_Scene_Stationary ()
	{
		if (Gp.scene == Gp.scene_Sea) {
			sea.Sea_Input_Stationary ();
		}
	}

	/// <summary>
	/// Builds the linear curves that Touch_Update evaluates, so it must run before any touch is
	/// animated.
	/// </summary>
	void Touch_Init ()
	{
		touch_Stationary_Anim_Border_Scale = AnimationCurve.Linear (0, touch_Stationary_Border_Scale_Start, touch_Stationary_Time, touch_Stationary_Border_Scale_End);
		touch_Stationary_Anim_Core_Scale = AnimationCurve.Linear (0, touch_Stationary_Core_Scale_Start, touch_Stationary_Time, touch_Stationary_Core_Scale_End);

		// Sets when the fade-out starts. For example, an end time of 0.5 with an end border scale
		// of 2 gives 0.25.
		touch_Ended_Alpha_StartTime = touch_Ended_Time * 1.0F / touch_Ended_Border_Scale_End;

		touch_Ended_Anim_Border_Scale = AnimationCurve.Linear (0, touch_Ended_Border_Scale_Start, touch_Ended_Time, touch_Ended_Border_Scale_End);
		// Before its first key an AnimationCurve returns the first key's value, so alpha stays at
		// touch_Alpha until the start time and then falls linearly to 0 at touch_Ended_Time.
		touch_Ended_Anim_Border_Alpha = AnimationCurve.Linear (touch_Ended_Alpha_StartTime, touch_Alpha, touch_Ended_Time, 0);
		touch_Ended_Anim_Core_Scale = AnimationCurve.Linear (0, touch_Ended_Core_Scale_Start, touch_Ended_Time, touch_Ended_Core_Scale_End);
		touch_Ended_Anim_Core_Alpha = AnimationCurve.Linear (touch_Ended_Alpha_StartTime, touch_Alpha, touch_Ended_Time, 0);
	}

	/// <summary>
	/// Hides both indicator sprites and sets touch_Step to 0, which Touch_Update treats as idle.
	/// </summary>
	public void Touch_Disadbled ()
	{
		touch_Step = 0;

		touch_Sprite_Border.alpha = 0;
		touch_Sprite_Core.alpha = 0;
	}

	/// <summary>
	/// Shows the indicator only when Gp.is_UI is set. It is placed at the UI-local touch point,
	/// keeps its own z, starts at the stationary start scales and is fully shown at touch_Alpha.
	/// </summary>
	public void Touch_Began ()
	{
		if (Gp.is_UI) {
			touch_Step = touch_Step_Stationary;

			touch_Timer = 0;

			touch_Obj.transform.localPosition = new Vector3 (input_LocalPosition_Ui.x, input_LocalPosition_Ui.y, touch_Obj.PosZ ());

			touch_Obj_Border.transform.localScale = new Vector3 (touch_Stationary_Border_Scale_Start, touch_Stationary_Border_Scale_Start, touch_Obj_Border.transform.localScale.z);

			touch_Sprite_Border.alpha = touch_Alpha;

			touch_Obj_Core.transform.localScale = new Vector3 (touch_Stationary_Core_Scale_Start, touch_Stationary_Core_Scale_Start, touch_Obj_Core.transform.localScale.z);

			touch_Sprite_Core.alpha = touch_Alpha;
		}
	}

	/// <summary>
	/// Acts only from the stationary step, so a release with no visible indicator leaves it hidden.
	/// </summary>
	void Touch_Ended ()
	{
		if (touch_Step == touch_Step_Stationary) {
			touch_Step = touch_Step_Ended;

			touch_Timer = 0;

			touch_Obj.transform.localPosition = new Vector3 (input_LocalPosition_Ui.x, input_LocalPosition_Ui.y, touch_Obj.PosZ ());

			touch_Obj_Border.transform.localScale = new Vector3 (touch_Ended_Border_Scale_Start, touch_Ended_Border_Scale_Start, touch_Obj_Border.transform.localScale.z);

			touch_Sprite_Border.alpha = touch_Alpha;

			touch_Obj_Core.transform.localScale = new Vector3 (touch_Ended_Core_Scale_Start, touch_Ended_Core_Scale_Start, touch_Obj_Core.transform.localScale.z);

			touch_Sprite_Core.alpha = touch_Alpha;
		}
	}

	/// <summary>
	/// While held, the indicator follows the finger and pulses; after release it stays in place,
	/// grows and fades, and is then disabled.
	/// </summary>
	void Touch_Update ()
	{
		if (touch_Step == touch_Step_Stationary) {
			touch_Obj.transform.localPosition = new Vector3 (input_LocalPosition_Ui.x, input_LocalPosition_Ui.y, touch_Obj.PosZ ());

			touch_Timer += Time.deltaTime;
			// Subtracting the period loops the pulse but keeps the overshoot. For example, with a
			// period of 1, a timer of 0.98 plus a 0.05 frame becomes 0.03 instead of 0.
			if (touch_Timer >= touch_Stationary_Time) {
				touch_Timer -= touch_Stationary_Time;
			}

			touch_Obj_Border.transform.localScale = new Vector3 (touch_Stationary_Anim_Border_Scale.Evaluate (touch_Timer), touch_Stationary_Anim_Border_Scale.Evaluate (touch_Timer), touch_Obj_Border.transform.localScale.z);

			touch_Obj_Core.transform.localScale = new Vector3 (touch_Stationary_Anim_Core_Scale.Evaluate (touch_Timer), touch_Stationary_Anim_Core_Scale.Evaluate (touch_Timer), touch_Obj_Core.transform.localScale.z);
		} else if (touch_Step == touch_Step_Ended) {
			touch_Timer += Time.deltaTime;
			// On the frame the fade time is reached, the sprites are hidden rather than set to the
			// curve's last value.
			if (touch_Timer >= touch_Ended_Time) {
				Touch_Disadbled ();
			} else {
				touch_Obj_Border.transform.localScale = new Vector3 (touch_Ended_Anim_Border_Scale.Evaluate (touch_Timer), touch_Ended_Anim_Border_Scale.Evaluate (touch_Timer), touch_Obj_Border.transform.localScale.z);

				touch_Sprite_Border.alpha = touch_Ended_Anim_Border_Alpha.Evaluate (touch_Timer);

				touch_Obj_Core.transform.localScale = new Vector3 (touch_Ended_Anim_Core_Scale.Evaluate (touch_Timer), touch_Ended_Anim_Core_Scale.Evaluate (touch_Timer), touch_Obj_Core.transform.localScale.z);

				touch_Sprite_Core.alpha = touch_Ended_Anim_Core_Alpha.Evaluate (touch_Timer);
			}
		}
	}

	/// <summary>
	/// Stops Action_Update from advancing anything and hides the sprite.
	/// </summary>
	public void Action_Disadbled ()
	{
		action_Is_Active = false;

		action_Sprite.alpha = 0;
	}

	/// <summary>
	/// Number limits how many flashes a looping action shows, and 0 means unlimited.
	/// Time_WaitToRefresh is the pause between looped flashes.
	/// </summary>
	public void Action_Activate (float Time_Delay, float Time_Flash, bool Is_Loop = false, int Number = 0, float Time_WaitToRefresh = 0)
	{
		// When Gp.is_Action is false, nothing changes, including whether a current action stays
		// active.
		if (Gp.is_Action) {
			action_Time_Delay = Time_Delay;

			action_Time_Flash = Time_Flash;

			action_Is_Loop = Is_Loop;

			action_Time_WaitToRefresh = Time_WaitToRefresh;

			// Builds the curves that the Narrow step evaluates over action_Time_Flash.
			Animation (ref action_Anim_Scale_X, 0, action_Scale_X_Max, action_Time_Flash, 1);
			Animation (ref action_Anim_Scale_Y, 0, action_Scale_Y_Max, action_Time_Flash, 1);
			Animation (ref action_Anim_Alpha, 0, action_Alpha_Start, action_Time_Flash, 0);

			action_Number = 0;
			action_Number_Max = Number;

			// Sprite width follows the screen ratio. Up to the standard ratio it uses the minimum
			// width, below the maximum ratio it matches the camera width, and at or beyond the
			// maximum it uses the maximum width.
			if (Gp.screenRatio <= Gp.screenRatio_Standard) {
				action_Sprite.width = Gp.sprite_Width_Min;
			} else if (Gp.screenRatio < Gp.screenRatio_Max) {
				action_Sprite.width = Gp.cameraWidth;
			} else {
				action_Sprite.width = Gp.sprite_Width_Max;
			}

			// With a delay the sprite waits hidden in the Ready step; otherwise the first flash
			// begins at once at full scale.
			if (action_Time_Delay > 0) {
				action_Step = action_Step_Ready;

				action_Sprite.alpha = 0;
			} else {
				action_Step = action_Step_Narrow;

				action_Sprite.alpha = action_Alpha_Start;
			
				ScaleSetXY (action_Obj_Sprite, action_Scale_X_Max, action_Scale_Y_Max);

				// Only this immediate start counts the first flash. For example, with Number 3, no
				// delay gives two flashes (the count goes 1, 2, 3), while any delay gives three
				// (0, 1, 2, 3).
				if (action_Number_Max != 0) {
					action_Number++;
				}
			}

			action_Timer = 0;
		
			action_Is_Active = true;
		}
	}

	/// <summary>
	/// Replaces whatever step is running with the Stretch animation over action_Time_Stretch,
	/// starting from a fully opaque sprite.
	/// </summary>
	public void Action_Input (bool IsLoop)
	{
		action_Is_Loop = IsLoop;

		ScaleSet (action_Obj_Sprite, action_Alpha_Start);

		action_Sprite.alpha = 1;

		Animation (ref action_Anim_Scale_X, 0, action_Alpha_Start, action_Time_Stretch, action_Scale_X_Max);
		Animation (ref action_Anim_Scale_Y, 0, action_Alpha_Start, action_Time_Stretch, action_Scale_Y_Max);

		Animation (ref action_Anim_Alpha, 0, action_Alpha_Start, action_Time_Stretch, 0);

		action_Step = action_Step_Stretch;

		action_Timer = 0;
	}

	void Action_Update ()
	{
		if (action_Is_Active) {
			if (action_Step == action_Step_Ready) {
				action_Timer += Time.deltaTime;

				// Subtracting the delay keeps the frame's overshoot so the flash starts on time.
				// The sprite is shown at its maximum scale before it narrows.
				if (action_Timer >= action_Time_Delay) {
					action_Step = action_Step_Narrow;

					action_Timer -= action_Time_Delay;

					action_Sprite.alpha = action_Alpha_Start;

					ScaleSetXY (action_Obj_Sprite, action_Scale_X_Max, action_Scale_Y_Max);
				}
			} else if (action_Step == action_Step_Narrow) {
				action_Timer += Time.deltaTime;

				ScaleSetXY (action_Obj_Sprite, action_Anim_Scale_X.Evaluate (action_Timer), action_Anim_Scale_Y.Evaluate (action_Timer));

				action_Sprite.alpha = action_Anim_Alpha.Evaluate (action_Timer);

				// At the end of a flash a looping action either continues or, once action_Number
				// reaches action_Number_Max, stops; a non-looping action stops.
				if (action_Timer >= action_Time_Flash) {
					if (action_Is_Loop) {
						if (action_Number_Max != 0) {
							action_Number++;

							if (action_Number < action_Number_Max) {
								Action_Loop ();
							} else {
								Action_Disadbled ();
							}
						} else {
							Action_Loop ();
						}
					} else {
						Action_Disadbled ();
					}
				}
			} else if (action_Step == action_Step_ColdDown) {
				// The cooldown between looped flashes. When it ends, the next flash restarts from
				// full scale and alpha without changing the count.
				action_Timer += Time.deltaTime;

				if (action_Timer >= action_Time_WaitToRefresh) {
					action_Step = action_Step_Narrow;

					action_Timer -= action_Time_WaitToRefresh;

					action_Sprite.alpha = action_Alpha_Start;

					ScaleSetXY (action_Obj_Sprite, action_Scale_X_Max, action_Scale_Y_Max);
				}
			} else if (action_Step == action_Step_Stretch) {
				action_Timer += Time.deltaTime;

				ScaleSetXY (action_Obj_Sprite, action_Anim_Scale_X.Evaluate (action_Timer), action_Anim_Scale_Y.Evaluate (action_Timer));

				action_Sprite.alpha = action_Anim_Alpha.Evaluate (action_Timer);

				// A looping stretch restarts the whole cycle through Action_Activate, including
				// any delay, with action_Number_Normal as the new flash limit.
				if (action_Timer >= action_Time_Stretch) {
					if (action_Is_Loop) {
						Action_Activate (action_Time_Delay, action_Time_Flash, action_Is_Loop, action_Number_Normal, action_Time_WaitToRefresh);
					} else {
						Action_Disadbled ();
					}
				}
			}
		}
	}

	/// <summary>
	/// With no refresh wait the step stays Narrow, so the next frame plays the next flash
	/// immediately.
	/// </summary>
	void Action_Loop ()
	{
		if (action_Time_WaitToRefresh > 0) {
			action_Step = action_Step_ColdDown;
		}

		// Keeps the overshoot past the flash time, so the cooldown or the next flash starts from
		// that leftover rather than from 0.
		action_Timer -= action_Time_Flash;
	}
}
