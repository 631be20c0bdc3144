/*
** Cockpit。
*/

using UnityEngine;

public partial class Cockpit : MyBehaviour
{
	//─────────────────── Camera Parameters ───────────────────

	// Set Fade Alpha Speed.
	private float fade_Alpha_Speed = 2f;

	//***** Cockpit A·Open App *****

	// Boss Object Position Initial.
	private float cockpit_A_Init_Boss_Pos_X = 15f;
	private float cockpit_A_Init_Boss_Pos_Y = 2f;

	// Camera Position Initial.
	private float cockpit_A_Init_Camera_Pos_X = -22.5f;

	// Camera CameraSize Initial.
	private float cockpit_A_Init_Camera_CameraSize = 0.5f;

	// Boss Shadow Object Position Initial.
	private float cockpit_A_Init_Boss_Shadow_Pos_X = 0.5f;
	private float cockpit_A_Init_Boss_Shadow_Pos_Y = -8f;

	// Boss Shadow Object Size Initial.
	private int cockpit_A_Init_Boss_Shadow_Width = 222;
	private int cockpit_A_Init_Boss_Shadow_Height = 42;

	// Start Up Step.
	private int cockpit_A_Step_StartUp = 100;

	// Start Up Time.
	private float cockpit_A_StartUp_Time_WaitTo_App_Open = 1.5f;
	private float cockpit_A_StartUp_Time_WaitTo_FadeIn = 1.5f;

	// Fade In Step.
	private int cockpit_A_Step_FadeIn = 200;

	// Player Open Door Step.
	private int cockpit_A_Step_Player_Open_Door = 300;

	// Player Open Door Time.
	private float cockpit_A_Player_Open_Door_Time_WaitTo_Start = 1f;

	// Player Running Position Start.
	private float cockpit_A_Player_Open_Door_Pos_X_Start = -47f;
	private float cockpit_A_Player_Open_Door_Pos_Y_Start = 9f;

	// Player Run In Step.
	private int cockpit_A_Step_Player_Run_In = 400;

	// Player Run In Time.
	private float cockpit_A_Player_Run_In_Time = 0.5f;

	// Player Target Position Initial.
	private float cockpit_A_Player_Run_In_Pos_X_Target = -24f;
	private float cockpit_A_Player_Run_In_Pos_Y_Target = 2f;

	// Camera Zoom To Boss Step.
	private int cockpit_A_Step_Camera_Zoom_To_Boss = 450;

	// Camera Zoom To Boss Time.
	private float cockpit_A_Camera_Zoom_To_Boss_Time_WaitTo_Camera = 1f;
	private float cockpit_A_Camera_Zoom_To_Boss_Time_Camera = 1f;

	// Camera Target Position Initial.
	private float cockpit_A_Camera_Zoom_To_Boss_Camera_Pos_X_Target = 16f;

	// Camera Target CameraSize Initial.
	private float cockpit_A_Camera_Zoom_To_Boss_Camera_CameraSize = 0.35f;

	// Camera Zoom Out Step.
	private int cockpit_A_Step_Camera_Zoom_Out = 500;

	// Camera Zoom Out Time.
	private float cockpit_A_Camera_Zoom_Out_Time_WaitTo_Camera = 2f;
	private float cockpit_A_Camera_Zoom_Out_Time_Camera = 1f;

	// Camera Target Position Initial.
	private float cockpit_A_Camera_Zoom_Out_Camera_Pos_X_Target = -3f;

	// Camera Target CameraSize Initial.
	private float cockpit_A_Camera_Zoom_Out_Camera_CameraSize = 0.75f;

	// Boss Abduct This Step.
	private int cockpit_A_Step_Boss_Abduct_A = 600;

	// Boss Abduct Action Time.
	private float cockpit_A_Boss_Abduct_A_Time_Action_Interval_A = 0.2f;
	private float cockpit_A_Boss_Abduct_A_Time_Action_Interval_B = 0.075f;
	private float cockpit_A_Boss_Abduct_A_Time_WaitTo_Abduct = 0.5f;

	// Player Surrender Step.
	private int cockpit_A_Step_Player_Surrender = 700;

	// Boss Abduct This Step.
	private int cockpit_A_Step_Boss_Abduct_B = 750;

	// Boss Abduct Action Time.
	private float cockpit_A_Boss_Abduct_B_Time_WaitTo_Abduct = 0.5f;

	// Player Surrender Squat Step.
	private int cockpit_A_Step_Player_Surrender_Squat = 800;

	// Player Surrender Squat Sprite Time.
	private float cockpit_A_Player_Surrender_Squat_Time_Action_Interval = 0.075f;

	// Player Squat Walk Step.
	private int cockpit_A_Step_Player_Squat_Walk = 900;

	// Player Squat Walk Time.
	private float cockpit_A_Player_Squat_Walk_Time = 1f;

	// Player Squat Walk Distance.
	private float cockpit_A_Player_Squat_Walk_Distance = 21f;

	// Player Squat Walk Target Position.
	private float cockpit_A_Player_Squat_Walk_Pos_X_Target = -3f;

	// Player Squat Walk Number.
	private int cockpit_A_Player_Squat_Walk_Number = 5;

	// Boss Abduct This Step.
	private int cockpit_A_Step_Boss_Abduct_C = 1000;

	// Boss Abduct Action Time.
	private float cockpit_A_Boss_Abduct_C_Time_WaitTo_Abduct = 0.5f;

	//***** Cockpit B·Showdown With Boss *****

	// Player Squat Step.
	private int cockpit_B_Step_Player_Squat = 1100;

	// Player Squat Time.
	private float cockpit_B_Player_Squat_Time = 1f;

	// Camera Target Position.
	private float cockpit_B_Player_Squat_Camera_Pos_X_Target = 6f;

	// Camera Target CameraSize.
	private float cockpit_B_Player_Squat_Camera_CameraSize_Target = 0.5f;

	// Screen Color Alpha.
	private float cockpit_B_Player_Squat_Screen_Color_Alpha = 0.5f;

	// Equip Time.
	private float cockpit_B_Player_Squat_Time_WaitTo_Equip = 2f;

	// Fire Time.
	private float cockpit_B_Player_Squat_Time_WaitTo_Fire = 3f;

	// Blood Effect Position Offset.
	private float cockpit_B_Player_Squat_Blood_Effect_Pos_X_Offset = 3f;

	// Boss Gun Shoot Step.
	private int cockpit_B_Step_Boss_Gun_Shoot_A = 1150;

	// Boss Gun Shoot Time.
	private float cockpit_B_Boss_Gun_Shoot_A_Time_Stop = 2f;

	// Boss Gun Shoot Step.
	private int cockpit_B_Step_Boss_Gun_Shoot_B = 1200;

	// Gun Shoot Time.
	private float cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Ready = 1.5f;
	private float cockpit_B_Boss_Gun_Shoot_Time_WaitTo_Shoot = 0.5f;

	// Boss Gun Shoot Blood Effect Position Offset.
	private float cockpit_B_Boss_Gun_Shoot_Blood_Effect_Pos_X_Offset = 6f;
	private float cockpit_B_Boss_Gun_Shoot_Blood_Effect_Pos_Y_Offset = -5f;

	// Dark Step.
	private int cockpit_B_Step_Dark = 1250;

	// Dark Time.
	private float cockpit_B_Dark_Time = 3f;

	// Boss Push Girl Step.
	private int cockpit_B_Step_Boss_Push_Girl = 1300;

	// Boss Push Girl Time.
	private float cockpit_B_Boss_Push_Girl_Time_WaitTo_Push = 3f;

	// Camera Time.
	private float cockpit_B_Boss_Push_Girl_Time_Camera = 0.35f;

	// Camera Target Position.
	private float cockpit_B_Boss_Push_Girl_Camera_Pos_X_Target = 16f;

	// Girl Time.
	private float cockpit_B_Boss_Push_Girl_Time_Girl = 0.15f;

	// Girl Start Position BaseOn Boss.
	private float cockpit_B_Boss_Push_Girl_Girl_Pos_X_BaseOn_Boss = 7f;
	private float cockpit_B_Boss_Push_Girl_Girl_Pos_Y_BaseOn_Boss = 3f;

	// Girl Target Position.
	private float cockpit_B_Boss_Push_Girl_Girl_Pos_X_Target = 29f;
	private float cockpit_B_Boss_Push_Girl_Girl_Pos_Y_Target = 6f;

	// Boss Turn Back Step.
	private int cockpit_B_Step_Boss_Turn_Back = 1400;

	// Boss Turn Back Time.
	private float cockpit_B_Boss_Turn_Back_Time_WaitTo_Turn = 0.5f;

	// Boss Walk Step.
	private int cockpit_B_Step_Boss_Walk = 1500;

	// Boss Walk Time.
	private float cockpit_B_Boss_Walk_Time_WaitTo_Walk = 0.5f;
	private float cockpit_B_Boss_Walk_Time = 0.5f;
	private float cockpit_B_Boss_Walk_Boss_Pos_X_Target = 8f;

	// Camera Target Position.
	private float cockpit_B_Boss_Walk_Camera_Pos_X_Target = 8f;

	// Boss Kick Step.
	private int cockpit_B_Step_Boss_Kick = 1600;

	// Boss Kick Time.
	private float cockpit_B_Boss_Kick_Time_WaitTo_Kick = 0.5f;
	private float cockpit_B_Boss_Kick_Time_Kick = 0.2f;
	private float cockpit_B_Boss_Kick_Time_Stay = 0.3f;

	// Boss Laugh Step.
	private int cockpit_B_Step_Boss_Laugh = 1700;

	// Boss Laugh Time.
	private float cockpit_B_Boss_Laugh_Time_WaitTo_Laugh_A = 0.5f;
	private float cockpit_B_Boss_Laugh_Time_WaitTo_Laugh_B = 1f;
	private float cockpit_B_Boss_Laugh_Time_A = 0.75f;
	private float cockpit_B_Boss_Laugh_Time_B = 2f;

	// Boss Laugh Number.
	private float cockpit_B_Boss_Laugh_Number = 3f;

	// Light Flash Step.
	private int cockpit_B_Step_Light_Flash_A = 1800;

	// Light Flash Time.
	private float cockpit_B_Light_Flash_Time_Flash_Interval = 0.075f;

	// Light Flash Number.
	private int cockpit_B_Step_Light_Flash_Number = 3;

	// Alarm Step.
	private int cockpit_B_Step_Boss_Alarm = 1900;

	// Alarm Time.
	private float cockpit_B_Boss_Alarm_Time_WaitTo_Back = 0.5f;
	private float cockpit_B_Boss_Alarm_Time_Back_Interval = 0.2f;
	private float cockpit_B_Boss_Alarm_Time_WaitTo_Light_Flash = 1f;

	// Light Flash Step.
	private int cockpit_B_Step_Light_Flash_B = 2000;

	// Light Flash Time.
	private float cockpit_B_Light_Flash_B_Time_Camera = 1f;

	// Camera Target CameraSize.
	private float cockpit_B_Light_Flash_B_Camera_CameraSize_Target = 1f;

	// Boss Position.
	private float cockpit_B_Light_Flash_B_Boss_Pos_X = 10f;
	private float cockpit_B_Light_Flash_B_Boss_Pos_Y = 2f;

	// Player Run Come In Step.
	private int cockpit_C_Step_Player_ComeIn = 2100;

	// Player Run Come In Time.
	private float cockpit_C_Player_ComeIn_Time = 0.5f;

	// Player Running Position Start.
	private float cockpit_C_Player_ComeIn_Player_Pos_X_Start = -47f;
	private float cockpit_C_Player_ComeIn_Player_Pos_Y_Start = 9f;

	// Player Running Position Target.
	private float cockpit_C_Player_ComeIn_Player_Pos_X_Target = -4f;
	private float cockpit_C_Player_ComeIn_Player_Pos_Y_Target = 2f;
	private int cockpit_C_Player_ComeIn_Player_Sprite_Depth = 2500;

	// Camera Position.
	private float cockpit_C_Player_ComeIn_Camera_Pos_X_Target = 2f;

	// Camera CameraSize.
	private float cockpit_C_Player_ComeIn_Camera_CameraSize_Target = 0.4f;

	// Come In Time.
	private float cockpit_C_Player_ComeIn_Time_End = 0.1f;

	// Player Attack Step.
	private int cockpit_C_Step_Player_Attack = 2200;

	// Player Attack Number.
	private int cockpit_C_Player_Attack_Number = 10;

	// Player Punch Step.
	private int cockpit_C_Step_Player_Punch = 2300;

	// Boss Position.
	private float cockpit_C_Player_Punch_Boss_Pos_X = -10f;

	// Camera Position.
	private float cockpit_C_Player_Punch_Camera_Pos_X_Start = -5f;

	// Camera CameraSize.
	private float cockpit_C_Player_Punch_Camera_CameraSize_Start = 0.4f;

	// Punch Effect Time.
	private float cockpit_C_Player_Punch_Time_WaitTo_Hit = 1f;

	// Punch Effect Position Offset.
	private float cockpit_C_Player_Punch_Effect_Pos_X_Offset = -8.5f;
	private float cockpit_C_Player_Punch_Effect_Pos_Y_Offset = -2.5f;

	// Camera Angle.
	private float cockpit_C_Player_Punch_Camera_Angle = -5f;

	// Boss Move Time.
	private float cockpit_C_Player_Punch_Time_Boss = 0.5f;

	// Boss Target Position.
	private float cockpit_C_Player_Punch_Boss_Pos_X_Target = -27f;
	private float cockpit_C_Player_Punch_Boss_Pos_Y_Target = 1f;

	// Boss Shadow Position Offset From Boss Object.
	private float cockpit_C_Player_Punch_Boss_Shadow_Pos_X_Offset = 2f;
	private float cockpit_C_Player_Punch_Boss_Shadow_Pos_Y_Offset = -8f;

	// Boss Shadow Target Position Offset From Boss Object.
	private float cockpit_C_Player_Punch_Boss_Shadow_Pos_X_End = -1.5f;
	private float cockpit_C_Player_Punch_Boss_Shadow_Pos_Y_End = -7f;

	// Boss Shadow Size.
	private int cockpit_C_Player_Punch_Boss_Shadow_Width = 270;
	private int cockpit_C_Player_Punch_Boss_Shadow_Height = 54;

	// Camera Position.
	private float cockpit_C_Player_Punch_Camera_Pos_X_Target = -16f;

	// Camera CameraSize.
	private float cockpit_C_Player_Punch_Camera_CameraSize_Target = 0.6f;

	// Gun Move Time.
	private float cockpit_C_Player_Punch_Time_Gun = 0.4f;

	// Gun Target Position.
	private float cockpit_C_Player_Punch_Gun_Pos_X_Target = -16.5f;
	private float cockpit_C_Player_Punch_Gun_Pos_Y_Target = -4f;

	// Gun Rotate Speed.
	private float cockpit_C_Player_Punch_Gun_Rotate_Speed = 4f;

	// Time To End.
	private float cockpit_C_Player_Punch_Time_WaitTo_End = 1f;

	// Camera Zoom Out Time.
	private float cockpit_C_Player_Punch_Time_Camera_Zoom_Out = 1f;

	// Camera Target CameraSize.
	private float cockpit_C_Player_Punch_Camera_Zoom_Out_CameraSize_Target = 0.9f;

	// Choose Time.
	private float cockpit_Choose_Time_End = 1f;

	// Set Choose A Step.
	private int cockpit_D_Step_Choose_A = 2400;

	// Player Position.
	private float cockpit_D_Choose_A_Player_Pos_X = 1f;

	// Set Time.
	private float cockpit_D_Choose_A_Time_WaitTo_Start = 1f;

	// Choose Button B Position BaseOn Girl.
	private float cockpit_D_Choose_A_Button_B_Pos_X_BaseOn_Girl = -0.5f;
	private float cockpit_D_Choose_A_Button_B_Pos_Y_BaseOn_Girl = -3.5f;

	// Set Walk To Gun Step.
	private int cockpit_D_Step_Walk_To_Gun = 2500;

	// Pick Gun Time.
	private float cockpit_D_Pick_Gun_Time_Walk = 1f;

	// Pick Gun Player Target Position.
	private float cockpit_D_Pick_Gun_Player_Pos_X_Target = -12f;
	private float cockpit_D_Pick_Gun_Player_Pos_Y_Target = 3f;

	// Pick Gun Camera Target CameraSize.
	private float cockpit_D_Pick_Gun_Camera_CameraSize_Target = 1f;

	// Set Pick Gun Step.
	private int cockpit_D_Step_Pick_Gun = 2600;

	// Pick Gun Time.
	private float cockpit_D_Pick_Gun_Time_WaitTo_Pick = 0.5f;

	// Set Choose B Step.
	private int cockpit_D_Step_Choose_B = 2700;

	// Set Time.
	private float cockpit_D_Choose_B_Time_WaitTo_Start = 1f;

	// Choose Button A Position BaseOn Boss.
	private float cockpit_D_Choose_B_Button_A_Pos_X_BaseOn_Boss = -7f;
	private float cockpit_D_Choose_B_Button_A_Pos_Y_BaseOn_Boss = -5f;

	//─────────────────── Ending A Parameters ───────────────────

	// Set End Step.
	private int ending_A_Step_Start = 10000;

	// Ending A·Walk To Girl Step.
	private int ending_A_Step_Walk_To_Girl = 10100;

	// Ending A·Walk Time.
	private float ending_A_Walk_To_Girl_Time = 1f;

	// Player Target Position.
	private float ending_A_Walk_To_Girl_Player_Pos_X_Target = 22f;
	private float ending_A_Walk_To_Girl_Player_Pos_Y_Target = 7f;

	// Camera Position.
	private float ending_A_Walk_To_Girl_Camera_Pos_X_Target = 25f;
	private float ending_A_Walk_To_Girl_Camera_Pos_Y_Target = 3f;

	// Camera Target CameraSize.
	private float ending_A_Walk_To_Girl_Camera_CameraSize_Target = 0.4f;

	// Ending A·Untie Girl Step.
	private int ending_A_Step_Untie_Girl = 10200;

	// Untie Girl Player Position Offset.
	private float ending_A_Untie_Girl_Player_Pos_X_Offset = 2f;

	// Untie Girl Zoom Time.
	private float ending_A_Untie_Girl_Time_WaitTo_Zoom_Out = 1f;
	private float ending_A_Untie_Girl_Time_Zoom_Out = 1f;

	// Untie Girl Camera CameraSize.
	private float ending_A_Untie_Girl_Camera_CameraSize_Target = 0.9f;

	// Ending A·Boss Struggle Step.
	private int ending_A_Step_Boss_Struggle = 10300;

	// Boss Struggle Time.
	private float ending_A_Boss_Struggle_Time_WaitTo_Struggle = 0.5f;

	// Boss Struggle Position Offset.
	private float ending_A_Boss_Struggle_Boss_Pos_X_Offset = -2f;

	// Boss Struggle Interval Time.
	private float ending_A_Boss_Struggle_Time_Struggle_Interval = 0.2f;

	// Ending A·Boss Zoom In Step.
	private int ending_A_Step_Boss_Zoom_In = 10350;

	// Boss Zoom In Time.
	private float ending_A_Boss_Zoom_In_Time_WaitTo_Zoom = 1f;
	private float ending_A_Boss_Zoom_In_Time = 1.5f;

	// Boss Zoom In Target Position.
	private float ending_A_Boss_Zoom_In_Camera_Pos_X_Target = -24f;

	// Boss Zoom In Target CameraSize.
	private float ending_A_Boss_Zoom_In_Camera_CameraSize_Target = 0.35f;

	// Ending A·Boss Creep Step.
	private int ending_A_Step_Boss_Creep = 10400;

	// Boss Creep Time.
	private float ending_A_Boss_Creep_Time_WaitTo_Creep = 1f;

	// Boss Creep Position Offset.
	private float ending_A_Boss_Creep_Boss_Pos_X_Offset = 4f;

	// Boss Depth.
	private int ending_A_Boss_Creep_Boss_Depth = 2600;

	// Boss Creep Time Interval.
	private float ending_A_Boss_Creep_Time_Creep_Interval = 0.2f;

	// Move Step Creep.
	private int ending_A_Boss_Creep_Creep_Step_Target_A = 10;

	// Boss Look Gun Time.
	private float ending_A_Boss_Creep_Time_WaitTo_Pick_Gun = 1f;

	// Ending A·Camera Untie Girl Step.
	private int ending_A_Step_Camera_Untie_Girl = 10410;

	// Camera Zoom Wait Time.
	private float ending_A_Camera_Untie_Girl_Time_WaitTo_Camera = 1.5f;

	// Untie Girl Time.
	private float ending_A_Camera_Untie_Girl_Time_WaitTo_Untie = 1f;

	// Ending A·Boss Pick Gun Step.
	private int ending_A_Step_Boss_Pick_Gun = 10420;

	// Boss Pick Gun Time.
	private float ending_A_Boss_Pick_Gun_Time_WaitTo_Camera = 1f;

	// Boss Pick Gun Target Position.
	private float ending_A_Boss_Pick_Gun_Camera_Pos_X_Target = -24f;

	// Boss Pick Gun Target CameraSize.
	private float ending_A_Boss_Pick_Gun_Camera_CameraSize_Target = 0.35f;

	// Boss Pick Gun Time.
	private float ending_A_Boss_Pick_Gun_Time_WaitTo_Pick = 0.5f;
	private float ending_A_Boss_Pick_Gun_Time_WaitTo_Fire = 1f;

	// Ending A·Girl Push Step.
	private int ending_A_Step_Girl_Push = 10430;

	// Girl Push Camera Time.
	private float ending_A_Girl_Push_Time_WaitTo_Camera = 0.5f;

	// Girl Push Camera Target Position.
	private float ending_A_Girl_Push_Camera_Pos_X_Target = 23f;

	// Girl Push Camera Target CameraSize.
	private float ending_A_Girl_Push_Camera_CameraSize_Target = 0.4f;

	// Girl Push Wait Time.
	private float ending_A_Girl_Push_Time_WaitTo_Push = 0.5f;

	// Ending A·Boss Down Step.
	private int ending_A_Step_Boss_Down = 10440;

	// Boss Down Time.
	private float ending_A_Boss_Down_Time_WaitTo_Zoom_Out = 1f;
	private float ending_A_Boss_Down_Time_Zoom_Out = 1f;
	private float ending_A_Boss_Down_Time_WaitTo_Down = 1f;

	// Ending A·Boss Fire Step.
	private int ending_A_Step_Boss_Fire = 10500;

	// Girl Push Time.
	private float ending_A_Boss_Fire_Time_WaitTo_Girl_Push = 0.5f;

	// Girl Position Offset.
	private float ending_A_Boss_Fire_Girl_Pos_X_Offset = -2f;
	private float ending_A_Boss_Fire_Girl_Pos_Y_Offset = -1f;

	// Fire Wait Time.
	private float ending_A_Boss_Fire_Time_WaitTo_Fire = 0.5f;

	// Boss Position Offset.
	private float ending_A_Boss_Fire_Boss_Pos_X_Offset = 3f;

	// Effect Position Offset.
	private float ending_A_Boss_Fire_Effect_Pos_X_BaseOn_Girl_A = -1.5f;
	private float ending_A_Boss_Fire_Effect_Pos_Y_BaseOn_Girl_A = 2.5f;

	// Gun Fire Stop Time.
	private float ending_A_Boss_Fire_Time_Stop = 1f;

	// Player Move Time.
	private float ending_A_Boss_Fire_Time_Player_Down = 0.1f;

	// Player Target Position.
	private float ending_A_Boss_Fire_Player_Pos_X_Target = 18f;

	// Boss Move Time.
	private float ending_A_Boss_Fire_Time_Boss_Down = 0.5f;

	// Gun Move Time.
	private float ending_A_Boss_Fire_Time_Gun = 0.2f;

	// Position BaseOn Boss.
	private float ending_A_Boss_Fire_Gun_Pos_X_BaseOn_Boss = 6.5f;
	private float ending_A_Boss_Fire_Gun_Pos_Y_BaseOn_Boss = -3f;

	// Gun Target Position.
	private float ending_A_Boss_Fire_Gun_Pos_X_Target = -10.5f;
	private float ending_A_Boss_Fire_Gun_Pos_Y_Target = -4f;

	// Girl Move Time.
	private float ending_A_Boss_Fire_Time_WaitTo_Girl_Down = 0.2f;

	// Girl Target Position Offset.
	private float ending_A_Boss_Fire_Girl_Die_Pos_X_Offset = -1f;
	private float ending_A_Boss_Fire_Girl_Die_Pos_Y_Offset = -2f;

	// Ending A·Run To Boss Step.
	private int ending_A_Step_Run_To_Boss = 10600;

	// Run To Boss Pos BaseOn Girl.
	private float ending_A_Run_To_Boss_Pos_X_Offset_A = -2f;

	// Run To Boss Time.
	private float ending_A_Run_To_Boss_Time = 0.5f;

	// Player Target Position.
	private float ending_A_Run_To_Boss_Player_Pos_X_Target = -16f;
	private float ending_A_Run_To_Boss_Player_Pos_Y_Target = 4f;

	// Camera Zoom Out Position.
	private float ending_A_Run_To_Boss_Camera_Pos_X_Target = -21f;
	private float ending_A_Run_To_Boss_Camera_CameraSize_Target = 0.4f;

	// Gun Move Time.
	private float ending_A_Run_To_Boss_Time_Gun = 0.2f;

	// Gun Target Position.
	private float ending_A_Run_To_Boss_Gun_Pos_X_Target = -6.5f;
	private float ending_A_Run_To_Boss_Gun_Pos_Y_Target = -8f;

	// Rotate Speed.
	private float ending_A_Run_To_Boss_Gun_Rotate_Min = 2f;
	private float ending_A_Run_To_Boss_Gun_Rotate_Max = 4f;

	// Ending A·Player Stamp Step.
	private int ending_A_Step_Player_Stamp = 10700;

	// Player Stamp Time.
	private float ending_A_Player_Stamp_Time_Ready = 0.2f;

	// Player Stamp Number.
	private int ending_A_Player_Stamp_Number = 6;

	// Stamp Attack Effect Position Offset.
	private float ending_A_Player_Stamp_Effect_Pos_X_Offset = -5f;
	private float ending_A_Player_Stamp_Effect_Pos_Y_Offset = -6f;

	// Camera Offset.
	private float ending_A_Player_Stamp_Camera_Angle_Offset = 3f;
	private float ending_A_Player_Stamp_Camera_Size_Offset = 0.05f;

	// Ending A·End Step.
	private int ending_A_Step_End = 10800;

	// End Time.
	private float ending_A_End_Time_WaitTo_Zoom_Out = 2f;
	private float ending_A_End_Time_Zoom = 1f;
	private float ending_A_End_Time_WaitTo_End = 1f;

	// Set Fade Alpha Speed.
	private float ending_A_End_Fade_Alpha_Speed = 0.25f;

	//─────────────────── Ending B Parameters ───────────────────

	// Set End Step.
	private int ending_B_Step_Start = 20000;

	// Ending B·Walk To Boss Step.
	private int ending_B_Step_Walk_To_Boss = 20100;

	// Ending B·Walk Time.
	private float ending_B_Walk_To_Boss_Time = 1f;

	// Player Target Position.
	private float ending_B_Walk_To_Boss_Player_Pos_X_Target = -22f;
	private float ending_B_Walk_To_Boss_Player_Pos_Y_Target = 4f;

	// Camera Target.
	private float ending_B_Walk_To_Boss_Camera_Pos_X_Target = -26f;
	private float ending_B_Walk_To_Boss_Camera_CameraSize_Target = 0.45f;

	// Ending B·Shoot Step A.
	private int ending_B_Step_Shoot_A = 20200;

	// Shoot Time.
	private float ending_B_Shoot_A_Time_Zoom_In = 0.5f;

	// Camera Target.
	private float ending_B_Shoot_A_Camera_CameraSize_Target = 0.4f;
	private float ending_B_Shoot_A_Camera_Angle = -5f;

	// Ending B·Shoot Step B.
	private int ending_B_Step_Shoot_B = 20300;

	// Boss Position Offset.
	private float ending_B_Shoot_B_Boss_Pos_X_Offset = -1f;

	// Blood Effect Position Offset.
	private float ending_B_Shoot_B_Effect_Pos_X_BaseOn_Boss = -7f;
	private float ending_B_Shoot_B_Effect_Pos_Y_BaseOn_Boss = -5.5f;

	// Shoot Time.
	private float ending_B_Shoot_B_Time_WaitTo_Look_Right = 3f;

	// Ending B·Dark Step.
	private int ending_B_Step_Dark = 20350;

	// Dark Time.
	private float ending_B_Dark_Time = 2f;

	// Ending B·Look Right Step.
	private int ending_B_Step_Look_Right = 20400;

	// Look Right Time.
	private float ending_B_Look_Right_Time_Zoom_Out = 1f;
	private float ending_B_Look_Right_Time_WaitTo_Girl_Action = 0.5f;
	private float ending_B_Look_Right_Time_WaitTo_End = 1f;

	// Look Right Camera Angle.
	private float ending_B_Look_Right_Camera_Angle = 5f;

	// Ending B·Walk To Door Step.
	private int ending_B_Step_Walk_To_Door = 20500;

	// Ending B·Walk Time.
	private float ending_B_Walk_To_Door_Time = 1f;

	// Player Target Position.
	private float ending_B_Walk_To_Door_Player_Pos_X_Target = -38f;
	private float ending_B_Walk_To_Door_Player_Pos_Y_Target = 6f;

	// Camera Target.
	private float ending_B_Walk_To_Door_Camera_Pos_X_Target = -23f;
	private float ending_B_Walk_To_Door_Camera_CameraSize_Target = 0.5f;

	// Ending B·Open Door Step.
	private int ending_B_Step_Open_Door = 20600;

	// Ending B·Wait Time.
	private float ending_B_Open_Door_Time_WaitTo_Leave = 3f;

	// Speed.
	private float ending_B_Open_Door_Player_Walk_Speed = 10f;

	// Set Fade Alpha Speed.
	private float ending_B_Open_Door_Fade_Alpha_Speed = 0.25f;

	//─────────────────── Ending C Parameters ───────────────────

	// Set End Step.
	private int ending_C_Step_Start = 30000;

	// Ending C·Walk To Girl Step.
	private int ending_C_Step_Walk_To_Girl = 30100;

	// Walk To Girl Time.
	private float ending_C_Walk_To_Girl_Time = 2f;

	// Ending C·Untie Girl Step.
	private int ending_C_Step_Untie_Girl = 30200;

	// Untie Girl Time.
	private float ending_C_Untie_Girl_Time_WaitTo_Untie_A = 1f;
	private float ending_C_Untie_Girl_Time_WaitTo_Untie_B = 1f;

	// Ending C·Stand Up Step.
	private int ending_C_Step_StandUp = 30300;

	// Stand Up Player Position Offset.
	private float ending_C_StandUp_Player_Pos_X_Offset = 1f;

	// Ending C·Hand Step.
	private int ending_C_Step_Hand = 30400;

	// Hand Time.
	private float ending_C_Hand_Time_WaitTo_Girl_Action = 1f;

	// Ending C·Walk To Door Step.
	private int ending_C_Step_Walk_To_Door = 30500;

	// Ending C·Walk Time.
	private float ending_C_Walk_To_Door_Time = 3f;

	// Player Target Position.
	private float ending_C_Walk_To_Door_Player_Pos_X_Target = -35f;
	private float ending_C_Walk_To_Door_Player_Pos_Y_Target = 7f;

	// Ending C·Open Door Step.
	private int ending_C_Step_Open_Door = 30600;

	// Open Door Time.
	private float ending_C_Open_Door_Time_WaitTo_Look_Boss = 2f;
	private float ending_C_Open_Door_Time_Look_Boss = 2f;

	// Ending C·Zoom To Boss Step.
	private int ending_C_Step_Zoom_To_Boss = 30700;

	// Zoom To Boss Time.
	private float ending_C_Zoom_To_Boss_Time_WaitTo_Zoom = 2.5f;
	private float ending_C_Zoom_To_Boss_Time_Zoom = 1f;

	// Camera Target.
	private float ending_C_Zoom_To_Boss_Camera_Pos_X_Target = -27f;
	private float ending_C_Zoom_To_Boss_Camera_Pos_Y_Target = -4f;
	private float ending_C_Zoom_To_Boss_Camera_CameraSize_Target = 0.4f;

	// Ending C·Boss Flash Step.
	private int ending_C_Step_Boss_Flash = 30800;

	// Boss Flash Time.
	private float ending_C_Boss_Flash_Time_WaitTo_Flash = 1.5f;
	private float ending_C_Boss_Flash_Time_WaitTo_End = 3.5f;

	// Set Fade Alpha Speed.
	private float ending_C_End_Fade_Alpha_Speed = 0.5f;

	//─────────────────── Background Parameters ───────────────────

	// UI Alpha.
	private float ui_Alpha = 0.2f;

	// Rain Effect Scale.
	private float rain_Scale = 0.75f;

	// Rain Effect Alpha.
	private float rain_Alpha = 0.25f;

	// BackBuilding Scroll Speed.
	private float bg_Scroll_Speed = 5f;

	// Distance For Loop Back.
	private float bg_Loop_Distance = 90f;

	// Cockpit Light Alpha.
	private float light_Alpha_Standard = 0.7f;

	// Cockpit Flutter Time.
	private float cockpit_Flutter_Time = 3f;

	// Frontground Position.
	private float frontground_Pos_Y_Standard = -14f;
	private float frontground_Pos_Y_Distance = 2f;

	// Cockpit Shadow Color.
	private Color cockpit_Shadow_Color_Grayscale = new Color (0f, 0f, 0f, 1f);
	private Color cockpit_Shadow_Color_Purple = new Color (40f / 255f, 0f, 62f / 255f, 1f);
	private Color cockpit_Shadow_Color_Brown = new Color (34f / 255f, 25f / 255f, 22f / 255f, 1f);
	private Color cockpit_Shadow_Color_Red = new Color (66f / 255f, 0f, 1f / 255f, 1f);
	private Color cockpit_Shadow_Color_Blue = new Color (2f / 255f, 0f, 71f / 255f, 1f);
	private Color cockpit_Shadow_Color_Green = new Color (0f, 40f / 255f, 0f, 1f);

	//─────────────────── Light Parameters ───────────────────

	// Light Time.
	private float light_Time = 0.075f;
	private float light_Alpha_Off = 0.5f;

	// Light Rotate Offset.
	private float light_Angle_Offset = 1f;

	// Light Color.
	private Color light_Color_Grayscale = new Color (1f, 1f, 1f, 1f);
	private Color light_Color_Purple = new Color (1f, 1f, 1f, 1f);
	private Color light_Color_Brown = new Color (1f, 1f, 1f, 1f);
	private Color light_Color_Red = new Color (1f, 244f / 255f, 92f / 255f, 1f);
	private Color light_Color_Blue = new Color (1f, 1f, 1f, 1f);
	private Color light_Color_Green = new Color (1f, 244f / 255f, 92f / 255f, 1f);

	//─────────────────── Player Action Sprite Name ───────────────────

	// Set Sprite Scroll.
	private int player_Sprite_Step_Max_Standard = 4;
	private int player_Sprite_Step_Max_Movement_Run = 14;
	private int player_Sprite_Step_Max_Battle_Run = 5;
	private int player_Sprite_Step_Max_Choose = 2;
	private int player_Sprite_Step_Max_Walk = 10;
	private int player_Sprite_Step_Max_Movement_Walk = 20;

	// Set Sprite Scroll Update Time.
	private float player_Sprite_Time_Standard = 0.025f;
	private float player_Sprite_Time_Choose = 1.0f;
	private float player_Sprite_Time_Walk = 0.1f;
	private float player_Sprite_Time_Movement_Walk = 0.05f;
	private float player_Sprite_Time_Untie = 0.1f;
	private float player_Sprite_Time_Door_With_Girl = 0.035f;

	// Set Sprite Name.
	private string player_SpriteName_Open_Door_Outside = "Cockpit_Player_Open_Door_Outside_";
	private string player_SpriteName_Movement_Run_Front = "Cockpit_Player_Movement_Run_Front_";
	private string player_SpriteName_Battle_Standby = "Cockpit_Player_Battle_Standby_";
	private string player_SpriteName_Surrender = "Cockpit_Player_Surrender_";
	private string player_SpriteName_Squat_Walk = "Cockpit_Player_Squat_Walk_";
	private string player_SpriteName_Surrender_Squat = "Cockpit_Player_Surrender_Squat_";
	private string player_SpriteName_Die_A = "Cockpit_Player_Die_A_";
	private string player_SpriteName_Die_B = "Cockpit_Player_Die_B";
	private string player_SpriteName_Battle_Run = "Cockpit_Player_Battle_Run_";
	private string player_SpriteName_Punch = "Cockpit_Player_Punch_";
	private string player_SpriteName_Choose_A = "Cockpit_Player_Choose_A_";
	private string player_SpriteName_Walk_Front_Left = "Cockpit_Player_Walk_Front_Left_";
	private string player_SpriteName_Walk_Front_Right = "Cockpit_Player_Walk_Front_Right_";
	private string player_SpriteName_Stand_Left_Front = "Cockpit_Player_Stand_Left_Front";
	private string player_SpriteName_Stand_Right_Front = "Cockpit_Player_Stand_Right_Front";
	private string player_SpriteName_Pick_Gun = "Cockpit_Player_Pick_Gun_";
	private string player_SpriteName_Choose_B = "Cockpit_Player_Choose_B_";
	private string player_SpriteName_Untie = "Cockpit_Player_Untie_";
	private string player_SpriteName_PushDown = "Cockpit_Player_PushDown_";
	private string player_SpriteName_PushDown_StandUp = "Cockpit_Player_PushDown_StandUp_";
	private string player_SpriteName_Run_Down = "Cockpit_Player_Run_Down_";
	private string player_SpriteName_Stamp = "Cockpit_Player_Stamp_";
	private string player_SpriteName_Walk_Gun_Down = "Cockpit_Player_Walk_Gun_Down_";
	private string player_SpriteName_Gun_Shoot = "Cockpit_Player_Gun_Shoot_";
	private string player_SpriteName_Gun_Look_Right = "Cockpit_Player_Gun_Look_Right_";
	private string player_SpriteName_Open_Door_Inside = "Cockpit_Player_Open_Door_Inside_";
	private string player_SpriteName_Movement_Walk = "Cockpit_Player_Movement_Walk_";
	private string player_SpriteName_Walk_Gun_Front = "Cockpit_Player_Walk_Gun_Front_";
	private string player_SpriteName_Untie_StandUp = "Cockpit_Player_Untie_StandUp_";
	private string player_SpriteName_Walk_With_Girl = "Cockpit_Player_Walk_With_Girl_";
	private string player_SpriteName_With_Girl_Stand_Left = "Cockpit_Player_With_Girl_Stand_Left";
	private string player_SpriteName_With_Girl_Open_Door = "Cockpit_Player_With_Girl_Open_Door_";
	private string player_SpriteName_Walk_With_Girl_Open_Door = "Cockpit_Player_Walk_With_Girl_Open_Door_";

	// Object Depth.
	private int object_Depth_Front = 2400;
	private int object_Depth_Back = 2200;

	// Flash Time.
	private float player_Second_Flash_Time_A = 0.075f;
	private float player_Second_Flash_Time_B = 0.5f;

	// Flash Alpha.
	private float player_Second_Flash_Alpha_B_1 = 0.5f;
	private float player_Second_Flash_Alpha_A_2 = 0.5f;
	private float player_Second_Flash_Alpha_B_2 = 0.25f;

	//─────────────────── Boss Action Sprite Name ───────────────────

	// Set Sprite Scroll.
	private int boss_Sprite_Step_Max_Walk = 4;
	private int boss_Sprite_Step_Max_Laugh = 2;

	// Set Sprite Scroll Update Time.
	private float boss_Sprite_Time = 0.1f;
	private float boss_Sprite_Time_Alarm = 0.2f;

	// Set Sprite Name.
	private string boss_SpriteName_Abduct_A = "Cockpit_Boss_Abduct_A_";
	private string boss_SpriteName_Abduct_B = "Cockpit_Boss_Abduct_B_";
	private string boss_SpriteName_Abduct_Gun_Shoot = "Cockpit_Boss_Abduct_Gun_Shoot_";
	private string boss_SpriteName_Alarm = "Cockpit_Boss_Alarm_";
	private string boss_SpriteName_Creep = "Cockpit_Boss_Creep_";
	private string boss_SpriteName_Creep_Gun_Shoot = "Cockpit_Boss_Creep_Gun_Shoot_";
	private string boss_SpriteName_Damage = "Cockpit_Boss_Damage_";
	private string boss_SpriteName_Die = "Cockpit_Boss_Die_";
	private string boss_SpriteName_Down = "Cockpit_Boss_Down_";
	private string boss_SpriteName_Kick = "Cockpit_Boss_Kick_";
	private string boss_SpriteName_Laugh = "Cockpit_Boss_Laugh_";
	private string boss_SpriteName_Push_Girl = "Cockpit_Boss_Push_Girl_";
	private string boss_SpriteName_Struggle = "Cockpit_Boss_Struggle_";
	private string boss_SpriteName_Stun = "Cockpit_Boss_Stun";
	private string boss_SpriteName_Walk = "Cockpit_Boss_Walk_";

	// Flash Time.
	private float boss_Flash_Time_A = 0.075f;
	private float boss_Flash_Time_B = 0.25f;

	// Flash Alpha.
	private float boss_Flash_Alpha_A_2 = 0.5f;
	private float boss_Flash_Alpha_B_2 = 0.25f;

	//─────────────────── Girl Action Sprite Name ───────────────────

	// Set Sprite Name.
	private string girl_SpriteName_Down = "Cockpit_Girl_Down_";
	private string girl_SpriteName_Alarm = "Cockpit_Girl_Alarm";
	private string girl_SpriteName_Die = "Cockpit_Girl_Die_";
	private string girl_SpriteName_PushDown = "Cockpit_Girl_PushDown_";
	private string girl_SpriteName_Untie = "Cockpit_Girl_Untie_";

	//─────────────────── Blast Effect Parameters ───────────────────

	// Blast Effect Update Time.
	private float effect_Blast_Time = 0.05f;

	// Blast Effect Alpha Speed.
	private float effect_Blast_Alpha_Speed = 10f;

	// Blast Effect Position Offset.
	private float effect_Blast_Pos_X_Offset = 25f;
	private float effect_Blast_Pos_Y_Min = -20f;
	private float effect_Blast_Pos_Y_Max = 40f;

	// Blast Effect Scale.
	private float effect_Blast_Scale_Min = 1f;
	private float effect_Blast_Scale_Max = 2f;

	//─────────────────── Choose Effect Parameters ───────────────────

	// Effect Update Time.
	private float choose_Time = 1f;

	// Effect Alpha.
	private float choose_Alpha_Min = 0.5f;
	private float choose_Alpha_Max_Target = 1f;
	private float choose_Alpha_Max_Accelerate = 4f;

	// Effect Scale.
	private float choose_Scale_Min = 0.5f;
	private float choose_Scale_Max = 1.2f;

	// Select Effect Scale.
	private float choose_Select_Scale_Start = 1f;
	private float choose_Select_Scale_Speed = 2.5f;

	// Select Effect Alpha.
	private float choose_Select_Alpha_Speed = 2f;

	// Collider Position.
	[System.NonSerialized]
	public float ray_ColliderCenterZ = -10f;

	// Detect Distance.
	[System.NonSerialized]
	public float ray_Distance = 100f;

	// Choose Effect Object Name.
	private string choose_Object_Name_A = "Choose_A";
	private string choose_Object_Name_B = "Choose_B";

	//─────────────────── Sound Parameters ───────────────────

	// Heart Beat Time.
	private float heart_Beat_Time = 1f;
	private float heart_Beat_Time_Min = 0.3f;
	private float heart_Beat_Time_Max = 1.5f;

	// Heart Beat SE Volume.
	private float sound_Se_Heart_Beat_Volume = 0.7f;

	// Fade In Time.
	private float sound_Fade_In_Time = 1f;

	// Rain Sound Volume.
	private float sound_Bgs_Rain_Volume_A = 0.1f;
	private float sound_Bgs_Rain_Volume_B = 0.7f;

	// Tap SE Volume.
	private float sound_Se_Tap_Volume = 0.4f;

	// App Open SE Volume.
	private float sound_Se_App_Open_Volume = 0.8f;

	// Action Big SE Volume.
	private float sound_Se_Action_Big_Volume_A = 0.15f;
	private float sound_Se_Action_Big_Volume_B = 0.05f;

	// Action Speed SE Volume.
	private float sound_Se_Action_Speed_Volume_A = 0.1f;
	private float sound_Se_Action_Speed_Volume_B = 0.01f;

	// Action Normal SE Volume.
	private float sound_Se_Action_Normal_Volume_A = 0.15f;
	private float sound_Se_Action_Normal_Volume_B = 0.05f;

	// Action Small SE Volume.
	private float sound_Se_Action_Small_Volume = 0.2f;

	// Hit SE Volume.
	private float sound_Se_Hit_Small_A_Volume = 0.8f;
	private float sound_Se_Hit_Small_B_Volume = 0.8f;
	private float sound_Se_Hit_Small_C_Volume = 0.8f;
	private float sound_Se_Hit_Big_Volume = 0.4f;
	private float sound_Se_Hit_Blow_Volume = 1f;

	// Door Open And Boss Appear SE Volume.
	private float sound_Se_Cockpit_Door_Open_Volume = 0.6f;
	private float sound_Se_Boss_Appear_Volume = 0.3f;

	// Speak SE Volume.
	private float sound_Se_Boss_Speak_A_Volume = 0.5f;
	private float sound_Se_Boss_Speak_B_Volume = 0.5f;
	private float sound_Se_Boss_Speak_C_Volume = 0.5f;

	// Land SE Volume.
	private float sound_Se_Down_Floor_Volume_A = 1f;
	private float sound_Se_Down_Floor_Volume_B = 0.8f;

	// Hit SE Volume.
	private float sound_Se_Player_Blow_Hit_Volume = 0.4f;

	// Gun Action SE Volume.
	private float sound_Se_Gun_Action_Volume = 0.2f;

	// Gun Land SE Volume.
	private float sound_Se_Gun_Down_Floor_Volume = 0.5f;

	// Gun Equip SE Volume.
	private float sound_Se_Gun_Equip_Volume = 0.3f;

	// Gun Fire SE Volume.
	private float sound_Se_Gun_Fire_Indoor_Volume_A = 1f;
	private float sound_Se_Gun_Fire_Indoor_Volume_B = 0.6f;
	private float sound_Se_Gun_Fire_Short_Volume = 0.2f;

	// Blood SE Volume.
	private float sound_Se_Blood_Volume = 0.3f;

	// Boss Laugh SE Volume.
	private float sound_Se_Boss_Laugh_Volume = 0.5f;

	// Device SE Volume.
	private float sound_Se_Electron_Volume = 0.7f;

	// Confusion SE Volume.
	private float sound_Se_Cockpit_Confusion_Volume = 0.8f;

	// Light Switch SE Volume.
	private float sound_Se_Cockpit_Light_Switch_Volume = 1f;

	// Flash SE Volume.
	private float sound_Se_Flash_White_Volume = 0.1f;

	// Girl Fear SE Volume.
	private float sound_Se_Girl_Fear_Volume = 0.1f;

	// Cockpit Flutter Sound Update Time.
	private float sound_Cockpit_Flutter_Time = 2f;

	// Cockpit Flutter Volume.
	private float sound_Cockpit_Flutter_Volume = 0.3f;

	// Foot Step Sound Update Time.
	private float sound_Foot_Step_Time_Interval_Movement_Run = 0.15f;
	private float sound_Foot_Step_Time_Interval_Battle_Run = 0.075f;
	private float sound_Foot_Step_Time_Interval_Walk = 0.5f;

	// Foot Step Sound Volume.
	private float sound_Se_Foot_Step_Volume_Walk = 0.5f;
	private float sound_Se_Foot_Step_Volume_Run_A = 0.7f;
	private float sound_Se_Foot_Step_Volume_Run_B = 1f;
}
