/*
 * Holds the tuning values for a multi-stage highway sequence: numbered stage ids, wait and
 * transition times, camera sizes and targets, jump distances, sprite-name prefixes with frame
 * counts, palette colors, rain and background settings, and sound volumes. This part of the
 * partial class declares no methods. Every member is a private instance field with an initializer,
 * so these literals are the values each new Highway component starts with. The fields are private
 * and carry no SerializeField attribute, so Unity does not serialize them; the Inspector cannot
 * override them, and tuning means editing this file.
 */
using UnityEngine;

public partial class Highway : MyBehaviour {

	// 流程參數設定 - 創見類頭 ↓---------------------------------------------------------------------------------

	// 漸入、漸出速度。
	float fade_Speed_In = 1.0F;
	/// <summary>
	/// Both fade speeds are 1.0 but sit in separate fields, and neither is derived from the other.
	/// Keeping fades symmetric, or making them differ, means editing each one.
	/// </summary>
	float fade_Speed_Out = 1.0F;

	// 角色跳上車輛時，Camera 的 CameraSize 設定。
	float jumpVehicle_CameraSize = 1.5F;

	// 初始化 Camera 之設定。
	float highway_Init_Camera_Pos_Y = 20F;											// 一開始的畫面起點。
	/// <summary>
	/// The camera starts at Pos_Y 20 with CameraSize 0.25, the smallest CameraSize in this file.
	/// The opening then moves through 0.30, 0.8, 0.7, 0.5 and the thunder pair 0.7/0.8, and ends at
	/// the 1.5 zoom-out. Each is an independent literal, so retuning one stage leaves the other
	/// stages' sizes where they are.
	/// </summary>
	float highway_Init_Camera_CameraSize = 0.25F;

	// 流程 : 開場。
	int step_Startup = 10;															// 開機小畫面，待機後進入下一流程，開始進入 A 路段。
	/// <summary>
	/// Wait attached to step_Startup, whose 10 is the lowest stage id here. The next stage id is
	/// 100.
	/// </summary>
	float time_WaitTo_Start = 1.5F;													// 待機到開始的時間。
	/// <summary>
	/// Stage ids are plain ints, and every one declared in this file is distinct. They rise in
	/// declaration order from 10 to 9400. Most sit on multiples of 50 or 100. Finer values such as
	/// 720, 2110–2160, 2610–2640, 4010–4090 and 8020/8040 fill the gaps, so a new stage can go
	/// between two neighbours without renumbering the rest. Reusing a number already taken would
	/// give two stages the same id.
	/// </summary>
	int step_Highway_A_PlayerAppear = 100;											// 公路 - 瑪莉亞與白矓隼人出場。
	/// <summary>
	/// While this wait runs, the CameraSize target is 0.30, only 0.05 above the initial 0.25. The
	/// larger change comes with the zoom of stage 200 to 0.8.
	/// </summary>
	float highway_A_PlayerAppear_Time_WaitTo_ZoomIn = 3F;							// 出場等待到畫面聚焦的等待時間。
	float highway_A_PlayerAppear_WaitTo_ZoomIn_Camera_CameraSize = 0.30F;
	int highway_A_PlayerAppear_Step_ZoomIn = 200;									// 出場畫面聚焦之流程。
	/// <summary>
	/// During stage 200 the camera moves over 4 to Pos_Y -7 and CameraSize 0.8. The -7 is repeated
	/// as its own literal in highway_A_PlayerAppear_Thunder_Camera_Pos_Y, so both fields must be
	/// changed together to keep the framing matched.
	/// </summary>
	float highway_A_PlayerAppear_Time_ZoomIn = 4F;									// 畫面聚焦之時間。
	float highway_A_PlayerAppear_Camera_Pos_Y_A = -7F;								// 出場畫面聚焦之流程中畫面的移動值。
	float highway_A_PlayerAppear_CameraSize_ZoomIn = 0.8F;							// 出場畫面聚焦時畫面的放大值。
	/// <summary>
	/// With the current values, the product named in this line's note is 0.5 × 0.6 = 0.3, using the
	/// wait declared on the next line. Changing either field changes that product.
	/// </summary>
	float highway_A_PlayerAppear_Sound_Appear_Time_Rate = 0.6F;						// 聲音淡出的時間於裡時間的比例。	（ highway_A_PlayerAppear_Time_WaitTo_PlayerAppear * highway_A_PlayerAppear_Sound_Appear_Time_Rate ）
	float highway_A_PlayerAppear_Time_WaitTo_PlayerAppear = 0.5F;					// 摩托車移動到白矓隼人出場的時間。
	int highway_A_PlayerAppear_Step_PlayerAppear = 300;								// 出場流程。
	/// <summary>
	/// For stage 300, 0.35 is the movement value and 0.7 is the CameraSize after the 0.8 zoom-in, a
	/// step back of 0.1.
	/// </summary>
	float highway_A_PlayerAppear_Time = 0.35F;										// 公路 - 角色移動的速度。
	float highway_A_PlayerAppear_Camera_CameraSize = 0.7F;							// 出場畫面聚焦時畫面的放大值（縮回原本的大小）。
	int highway_A_PlayerAppear_Step_PlayerAppear_MotorLight = 400;					// 公路 - 出場。摩托車燈光亮度上升。
	/// <summary>
	/// In stage 400, after a 0.5 wait, the light alpha heads for 0.7, the same figure as
	/// player_Motor_Light_Alpha_Standard but held in its own field. The rise multiplier is 1.5
	/// here, against 2 in highway_B_Leave_Bus_MotorLight_Alpha_Speed_Rate.
	/// </summary>
	float highway_A_PlayerAppear_Time_WaitTo_MotorLight = 0.50F;					// 公路 - 摩托車燈光亮度上升過度。
	float highway_A_PlayerAppear_MotorLight_Alpha_Target = 0.7F;					// 摩托車燈光目標亮度。
	float highway_A_PlayerAppear_MotorLight_Alpha_Speed_Rate = 1.5F;				// 摩托車燈光亮度上升的倍數。
	int highway_A_PlayerAppear_Step_Name = 450;										// 公路 - 角色登場與角色名稱。
	/// <summary>
	/// The name card of stage 450 waits 0.5, animates in over 0.25, holds for 3 and animates out
	/// over 0.5. The camera goes to (-4, -5) with CameraSize 0.5 and angle -7.5. BgTimeScale 0.05
	/// equals the slow-motion factor of the first container dodge. The rain ambience value 0.2 is
	/// 0.1 under sound_Bgs_Rain_Volume 0.3.
	/// </summary>
	float highway_A_PlayerAppear_Time_WaitTo_Name = 0.5F;							
	float highway_A_PlayerAppear_Name_Time_Anim_Start = 0.25F;						
	float highway_A_PlayerAppear_Name_Camera_Pos_X = -4F;							
	float highway_A_PlayerAppear_Name_Camera_Pos_Y = -5F;							
	float highway_A_PlayerAppear_Name_CameraSize = 0.5F;							
	float highway_A_PlayerAppear_Name_Angle = -7.5F;								
	float highway_A_PlayerAppear_Name_Time = 3F;									
	float highway_A_PlayerAppear_Name_BgTimeScale = 0.05F;							
	float highway_A_PlayerAppear_Name_Time_Anim_End = 0.5F;							
	float highway_A_PlayerAppear_Name_Sound_Volume_Bgs_Rain = 0.2F;					
	/// <summary>
	/// Stage 500 holds the camera at Pos_Y -7 with two sizes, A 0.7 and B 0.8; it starts after a 3
	/// wait and lasts 0.5. thunder_Time 0.25 and thunder_Alpha_Speed 1 near the end of the file are
	/// separate fields, so this stage's alpha speed of 1 does not follow them.
	/// </summary>
	float highway_A_PlayerAppear_Thunder_Camera_Pos_Y = -7F;
	float highway_A_PlayerAppear_Thunder_CameraSize_A = 0.7F;
	float highway_A_PlayerAppear_Thunder_CameraSize_B = 0.8F;
	int highway_A_PlayerAppear_Step_Thunder = 500;
	float highway_A_PlayerAppear_Time_WaitTo_Thunder = 3F;
	float highway_A_PlayerAppear_Time_Thunder = 0.5F;
	float highway_A_PlayerAppear_Thunder_Alpha_Speed = 1;
	/// <summary>
	/// Stage 550 ends at CameraSize 1.5. The same literal appears in jumpVehicle_CameraSize and in
	/// the Car A, truck and container zoom-outs, each stored separately.
	/// </summary>
	int highway_A_PlayerAppear_Step_ZoomOut = 550;
	float highway_A_PlayerAppear_Time_WaitTo_ZoomOut = 0.5F;
	float highway_A_PlayerAppear_Time_ZoomOut = 1F;
	float highway_A_PlayerAppear_CameraSize_ZoomOut = 1.5F;	

	int highway_A_Motor_Step_PlayerStandUp = 700;									// 公路 - 白矓隼人開始起來（新白矓隼人起來靜態）。開始久按畫面跳上下一台車。
	/// <summary>
	/// Vector3 is a struct, so this field and highway_A_Motor_Vector3_PlayerStandOn (12, 90, 0) are
	/// values: copying one into a local and editing the local leaves the field unchanged. Stand-on
	/// lies 12 further in X and 30 higher in Y than stand-up.
	/// </summary>
	Vector3	highway_A_Motor_Vector3_PlayerStandUp = new Vector3(0F,60F,0F); 		// 角色起身時，Position 出現的指定值。
	/// <summary>
	/// The stand-up frames are 36 × 38, narrower and taller than the 44 × 36 standard player frame,
	/// so this pose has its own size pair.
	/// </summary>
	int highway_A_Motor_Sprite_Width_PlayerStandUp = 36;							// 公路 - 角色起身時圖片的寬
	int highway_A_Motor_Sprite_Height_PlayerStandUp = 38;							// 公路 - 角色起身時圖片的高
	float highway_A_Motor_Time_Squat = 1.0F;							
	/// <summary>
	/// Stage 720 waits 5, takes 2 to reach camera Pos_Y -6 and CameraSize 0.5, then takes 0.5 to
	/// zoom back out. Its id sits between 700 and 750.
	/// </summary>
	float highway_A_Motor_Time_WaitTo_Zoom_In = 5.0F;
	int highway_A_Motor_Step_Zoom_In = 720;
	float highway_A_Motor_Zoom_In_Time = 2.0F;
	float highway_A_Motor_Zoom_In_Camera_Pos_Y_Target = -6.0F;
	float highway_A_Motor_Zoom_In_Camera_CameraSize_Target = 0.5F;
	float highway_A_Motor_Zoom_In_Time_Zoom_Out = 0.50F;
	Vector3	highway_A_Motor_Vector3_PlayerStandOn = new Vector3(12F,90F,0F); 		
	int highway_A_Motor_Step_Jump = 750;											// 公路 - 白矓隼人跳上休旅車，開始長按畫面便會跳上下一台車。
	int highway_A_Motor_Step_JumpToCarA = 800;										// 公路 - 白矓隼人跳上休旅車。
	/// <summary>
	/// Each vehicle hop has its own X and Y distance pair: Car A (74, 10), van (70, 4), car B (76,
	/// -4), truck (69, 9), jeep (73, -6), long car (80, -3), bus (70, 10) and container (94, 11). Y
	/// is negative for three hops, so the sign has to be kept when a hop is added or changed.
	/// </summary>
	float highway_A_Motor_JumpToCarA_Pos_X_Distance = 74F;
	float highway_A_Motor_JumpToCarA_Pos_Y_Distance = 10F;
	int highway_A_Car_A_Step_Squat = 850;											// 公路 - 跳上休旅車 step 1,2,3。白矓隼降落在休旅車上後蹲下。
	/// <summary>
	/// There is a 0.5 gap between landing on Car A and the driver rising. The generic
	/// player_Time_Landing is 0.2, so this stage keeps its own longer value.
	/// </summary>
	float highway_A_Car_A_Time_Landing = 0.50F;										// 公路 - 休旅車駕駛聽到聲音後起來之間的等待時間。
	int highway_A_Car_A_Step_StandUp = 900;											// 公路 - 休旅車駕駛起來，開始減速，白矓隼人開始準備搶走包包與休閒背心。
	/// <summary>
	/// After a 2 wait, the camera takes 2 to zoom in to X 73 with CameraSize 0.5, then 0.5 to zoom
	/// out to X 74 and 1.5. The X targets differ by only 1, while the size triples.
	/// </summary>
	float highway_A_Car_A_StandUp_Time_WaitTo_Zoom_In = 2F;							// 休旅車駕駛起來到畫面聚焦的過度時間。
	int highway_A_Car_A_Step_Squat_Zoom_In = 950;									// 公路 - 畫面放大到休旅車駕駛與白矓隼人。
	float highway_A_Car_A_Squat_Zoom_In_Time = 2F;									
	float highway_A_Car_A_Squat_Zoom_In_Pos_X_Target = 73F;							
	float highway_A_Car_A_Squat_Zoom_In_CameraSize = 0.5F;							
	float highway_A_Car_A_Squat_Zoom_Out_Time = 0.5F;							
	float highway_A_Car_A_Squat_Zoom_Out_Pos_X_Target = 74F;						
	float highway_A_Car_A_Squat_Zoom_Out_CameraSize = 1.5F;							
	int highway_A_Car_A_Step_ReclaimMotor = 1000;									// 公路 - 白矓隼人完成搶劫休旅車 step 1,2,3。白矓變身後離開休旅車。
	/// <summary>
	/// The reclaim offsets (-5.5, 2.75) and the flashlight Y 3.5 have container counterparts (-3.5,
	/// 1.75) and 2.5. Both X:Y pairs keep a -2:1 ratio, and in both sets the flashlight Y sits 0.75
	/// above the reclaim Y. Keeping those proportions when retuning keeps the two scenes alike.
	/// </summary>
	float highway_A_Car_A_Time_ReclaimMotor = 0.25F;
	float highway_A_Car_A_Mobile_Reclaim_Pos_X_Offset = -5.5F;
	float highway_A_Car_A_Mobile_Reclaim_Pos_Y_Offset = 2.75F;
	float highway_A_Car_A_Mobile_FlashLight_Pos_Y_Offset = 3.5F;
	int highway_A_Car_A_Step_TurnAround = 1100;										// 公路 - 白矓隼人離開休旅車後休旅車駕駛轉身。
	/// <summary>
	/// There is a 1 wait after the player leaves Car A before the driver turns in stage 1100.
	/// </summary>
	float highway_A_Car_A_Time_WaitTo_TurnAround = 1F;
	int highway_A_Car_A_Step_VanAppear = 1200;										// 公路 - 休旅車看到貨車後駕駛大喊。畫面聚焦在白矓隼人。貨車出現在畫面後面將要跳到貨車。
	/// <summary>
	/// Car A moves from 182 to 150.5, a span of 31.5, at speed 30. At a constant 30 per time unit
	/// that span takes 31.5 / 30 = 1.05.
	/// </summary>
	float highway_A_Car_A_Appear_Move_Start = 182F;								
	float highway_A_Car_A_Appear_Move_Target = 150.5F;								
	float highway_A_Car_A_Appear_Move_Speed = 30F;									
	int highway_A_Car_A_Step_JumpToVan = 1300;										// 公路 - 白矓隼人與貨車為同一速度跳躍到貨車上。
	float highway_A_Car_A_JumpToVan_Pos_X_Distance = 70F;							
	float highway_A_Car_A_JumpToVan_Pos_Y_Distance = 4F;							
	int highway_A_Van_Step_Landing = 1400;											// 公路 - 貨車司機看到休旅車被劫後大喊，聽到聲音冷靜下來，與白矓之間的距離跑掉。
	/// <summary>
	/// The van driver backs off 11 at speed 40. The long-car version backs off 8 at the same 40,
	/// and both speeds are separate fields.
	/// </summary>
	float highway_A_Van_Run_Pos_X_Distance = 11F;									
	float highway_A_Van_Run_Speed = 40F;											
	int highway_A_Van_Step_Jump = 1500;												// 公路 - 貨車蹲下準備起飛跳往卡車。
	/// <summary>
	/// The crouch before the van jump lasts 0.5, the same as highway_A_Car_Long_Time_Jump_Prepare.
	/// The generic player_Time_Jump_Prepare is 0.25, half of this.
	/// </summary>
	float highway_A_Van_Time_Jump_Prepare = 0.50F;		
	int highway_A_Van_Step_JumpToCarB = 1600;										// 公路 - 貨車跳往卡車。
	float highway_A_Van_JumpToCarB_Pos_X_Distance = 76F;							
	float highway_A_Van_JumpToCarB_Pos_Y_Distance = -4F;							
	int highway_A_Car_B_Step_Landing = 1700;										// 公路 - 卡車聽到聲音蹲下與戴頭盔，並聽到貨車大喊。
	int highway_A_Car_B_Step_Jump = 1800;											// 公路 - 卡車起飛準備跳往餅乾車一。
	/// <summary>
	/// Wait of 0.5 before stage 1800 acts.
	/// </summary>
	float highway_A_Car_B_Time_WaitTo_Action = 0.5F;								// 貨車蹲下頭盔準備到，貨車起飛跳往卡車的等待時間。
	int highway_A_Car_B_Step_JumpToTruck = 1900;									// 公路 - 卡車跳往餅乾車一。
	/// <summary>
	/// The truck jump adds Target_A (-18.5, 20.5) to its distance pair. The bus jump uses Target_A
	/// (-31.5, 20.5), so both end at Y 20.5, 0.5 under the 21 standing height shared by the truck
	/// and bus enemies.
	/// </summary>
	float highway_A_Car_B_JumpToTruck_Pos_X_Distance = 69F;						
	float highway_A_Car_B_JumpToTruck_Pos_Y_Distance = 9F;							
	float highway_A_Car_B_JumpToTruck_Pos_X_Target_A = -18.50F;						
	float highway_A_Car_B_JumpToTruck_Pos_Y_Target_A = 20.50F;						
	int highway_A_Truck_Step_Landing = 2000;										// 公路 - 卡車司機看到卡車被劫後大喊，聽到聲音冷靜下來，露出厭惡的眼神，聽到聲音後把槍拿出來擦並準備起來。白矓隼人看到卡車司機露出厭惡的眼神，大喊怎麼可以那樣子盯著他。卡車司機看到白矓隼人出現在卡車上後露出笑容。
	int highway_A_Truck_Step_ZoomIn = 2100;											// 公路 - 卡車司機起來，並拿出電擊器放電。聽到聲音後畫面聚焦在白叢隼人。
	/// <summary>
	/// Stage 2100 waits 0.5, then takes 0.5 to reach CameraSize 0.75.
	/// </summary>
	float highway_A_Truck_Time_WaitTo_ZoomIn = 0.5F;								
	float highway_A_Truck_Time_ZoomIn = 0.50F;										// 卡車與白矓畫面聚焦過度時間。
	float highway_A_Truck_CameraSize_ZoomIn = 0.75F;								// 畫面聚焦時，camera的CameraSize的大小。
	int highway_A_Truck_Step_Enemy_Standby = 2110;									// 卡車司機與白矓待機，直到按畫面出拳。
	/// <summary>
	/// The wait before standby stage 2110 is 3, then 1 more before the enemy's guard. The ids 2110
	/// to 2160 fill the gap below 2250.
	/// </summary>
	float highway_A_Truck_Time_WaitTo_Enemy_Standby = 3F;							
	float highway_A_Truck_Time_Enemy_Standby = 1F;									// 開始等待到卡車司機起手式的時間。
	int highway_A_Truck_Step_Player_Run_Enemy = 2120;								// 公路 - 卡車司機起手式後瑪莉亞拿刀往卡車司機跑過去。
	float highway_A_Truck_Time_Player_Run_Enemy = 0.25F;							// 起手式後角色跑的時間。
	/// <summary>
	/// The player stops at -3.5, while the camera aims at 315. The -3.5 is also used as a separate
	/// literal in highway_A_Truck_Enemy_Down_Pos_X_Target.
	/// </summary>
	float highway_A_Truck_Player_Run_Player_Pos_X_Target = -3.5F;					// 白矓與卡車司機同一時間跑，角色最後停留的位置。
	float highway_A_Truck_Player_Run_Enemy_Camera_Pos_X_Target = 315F;				// 角色跑的時，畫面聚焦到卡車司機的 pos_X。
	/// <summary>
	/// At 0.05 per hit, a ten-hit burst such as highway_D_CarDoor_BeatDriver_Hit_Number would span
	/// 10 × 0.05 = 0.5 if paced by this value.
	/// </summary>
	float highway_Time_Attack_Interval = 0.05F;										// 不分檔案的指定數值 - 拳拳到肉的攻擊間隔時間。
	int highway_A_Truck_Step_Player_Attack_Enemy_1 = 2130;							// 公路 - 卡車司機被出拳。
	/// <summary>
	/// The hit-effect offset is (7, 1) for the first punch and (6, 1) for the second, so only X
	/// shifts between them.
	/// </summary>
	float highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_X_Offset = 7.0F;			// 角色對卡車司機出拳時的圖片偏移值。
	float highway_A_Truck_Player_Attack_Enemy_1_Effect_Pos_Y_Offset = 1.0F;									
	int highway_A_Truck_Step_Player_Attack_Enemy_2 = 2140;							// 公路 - 卡車司機被出拳。
	float highway_A_Truck_Player_Attack_Enemy_2_Effect_Pos_X_Offset = 6.0F;			// 角色對卡車司機出拳時的圖片偏移值。
	float highway_A_Truck_Player_Attack_Enemy_2_Effect_Pos_Y_Offset = 1.0F;
	int highway_A_Truck_Step_Player_Attack_Enemy_3 = 2150;							// 公路 - 卡車司機被出拳(勾拳)。
	int highway_A_Truck_Step_Player_Attack_Enemy_4 = 2160;							// 公路 - 卡車司機被最後一拳打到昏迷，往後跌。
	/// <summary>
	/// After the last hit there is 1 before the still stage, then 1 more before standing.
	/// </summary>
	float highway_A_Truck_Time_Player_Attack_End = 1.0F;							// 出拳後跳躍到靜止的下一步驟的時間。
	float highway_A_Truck_Time_WaitTo_Stand = 1F;									
	int highway_A_Truck_Step_Thunder = 2250;										// 公路 - 卡車跳到卡車一與休旅車相交時，把身上還有電流的電擊器丟在地上。
	/// <summary>
	/// There is 0.5 before the stun-gun drop of stage 2250 and 0.5 more before the run of 2300.
	/// </summary>
	float highway_A_Truck_Time_WaitTo_Thunder = 0.50F;
	float highway_A_Truck_Time_WaitTo_Enemy_Run = 0.5F;								// 丟電擊器後逃跑的等待時間。
	int highway_A_Truck_Step_Enemy_Run = 2300;										// 公路 - 卡車司機逃跑。
	/// <summary>
	/// Starting from truck_Enemy_Pos_X_Standard 4.5, the run to -10.5 covers 15. At a constant 60,
	/// the same value as player_Battle_Run_Speed, that takes 0.25.
	/// </summary>
	float highway_A_Truck_Enemy_Run_Target = -10.50F;								
	float highway_A_Truck_Enemy_Run_Speed = 60F;									
	int highway_A_Truck_Step_Enemy_Attack_A = 2400;									// 公路 - Boss亞歷士(卡車司機絕版繪的外號，裡面稱他為亞歷士)流下冷汗，手持拳頭準備出拳。
	/// <summary>
	/// The punch wind-up takes 0.2, then the fist is held for 0.4 before stage 2500.
	/// </summary>
	float highway_A_Truck_Time_Attack_Prepare = 0.20F;								
	float highway_A_Truck_Time_Attack_Stay = 0.40F;									// 亞歷士(卡車司機絕版繪的外號，裡面稱他為亞歷士)手持拳頭準備出拳的等待時間。
	int highway_A_Truck_Step_Enemy_Attack_B = 2500;									// 公路 - Boss亞歷士(卡車司機絕版繪的外號，裡面稱他為亞歷士)拳頭往前舉。
	int highway_A_Truck_Step_Enemy_Attack_C = 2600;									// 公路 - 亞歷士(卡車司機絕版繪的外號，裡面稱他為亞歷士)出拳攻擊追逐過來的角色。
	/// <summary>
	/// The attack lunges to -27.5 at speed 80. From the -10.5 run target that is 17, or 17 / 80 =
	/// 0.2125 at constant speed.
	/// </summary>
	float highway_A_Truck_Enemy_Attack_C_Move_Target = -27.50F;						
	float highway_A_Truck_Enemy_Attack_C_Move_Speed = 80F;							// 亞歷士(卡車司機絕版繪的外號，裡面稱他為亞歷士)攻擊追逐過來的角色的速度。
	int highway_A_Truck_Step_Passive_Player_Attack_1 = 2610;						// 公路 - 角色先防禦拳拳再還擊拳。
	int highway_A_Truck_Step_Passive_Player_Attack_2 = 2620;						// 公路 - 角色先防禦拳拳再還擊拳。
	int highway_A_Truck_Step_Passive_Player_Attack_3 = 2630;						// 公路 - 角色先防禦拳拳再還擊踢。
	int highway_A_Truck_Step_Passive_Player_Attack_4 = 2640;						// 公路 - 角色先被亞歷士攻擊後大叫，並還擊 rush。亞歷士被瑪莉亞打到飛了起來。
	int highway_A_Truck_Step_Enemy_Slip = 2700;										// 公路 - Boss亞歷士被rush完角色以後打到飛了起來。
	int highway_A_Truck_Step_Catch_Enemy = 2750;
	/// <summary>
	/// Wait of 0.5 between the catch at 2750 and the throw at 2800.
	/// </summary>
	float highway_A_Truck_Time_WaitTo_Throw = 0.5F;
	int highway_A_Truck_Step_Throw_Enemy = 2800;									// 公路 - 角色丟掉亞歷士。
	/// <summary>
	/// The thrown driver falls for 0.3 to X -3.5 and from Y 24 to 21. That drop of 3 ends on the 21
	/// standing height used by truck_Enemy_Pos_Y_Standard, highway_B_Player_Pos_Y and
	/// bus_Enemy_Pos_Y_Standard. The following pause lasts 1.
	/// </summary>
	float highway_A_Truck_Time_Enemy_Down = 0.30F;									
	float highway_A_Truck_Enemy_Down_Pos_X_Target = -3.50F;							
	float highway_A_Truck_Enemy_Down_Pos_Y_Start = 24F;								
	float highway_A_Truck_Enemy_Down_Pos_Y_Target = 21F;							
	float highway_A_Truck_Time_Enemy_Disheart = 1F;
	int highway_A_Truck_Step_Leave = 2900;											// 角色離開貨車，跳往卡車。瑪莉亞也只好追逐過去。
	/// <summary>
	/// The player leaves to X 6.5. After 0.5, the camera takes 1.5 to return to CameraSize 1.5.
	/// </summary>
	float highway_A_Truck_Player_Leave_Pos_X_Target = 6.50F;
	float highway_A_Truck_Time_WaitTo_ZoomOut = 0.50F;
	float highway_A_Truck_Time_ZoomOut = 1.5F;										// 卡車與白矓畫面放大過度時間。
	float highway_A_Truck_CameraSize_ZoomOut = 1.50F;								// 畫面縮小時，camera的CameraSize的大小。

	/// <summary>
	/// Stages 3000 to 3700 repeat the crouch, jump and land pattern for the next three vehicles,
	/// each hop with its own distance pair.
	/// </summary>
	int highway_A_Truck_Step_Jump = 3000;											// 公路 - 卡車準備跳往卡車二。
	int highway_A_JumpCar2_Step_JumpToJeep = 3100;									// 公路 - 卡車跳往卡車二。
	float highway_A_JumpCar2_JumpToJeep_Pos_X_Distance = 73F;					
	float highway_A_JumpCar2_JumpToJeep_Pos_Y_Distance = -6F;						
	int highway_A_Jeep_Step_Landing = 3200;											// 公路 - 卡車二司機看到卡車一被劫後大喊，聽到聲音冷靜下來，與白矓之間的距離跑掉。
	int highway_A_Jeep_Step_Jump = 3300;											// 公路 - 卡車二準備跳往轎車一。
	int highway_A_JumpCar2_Step_JumpToCarLong = 3400;								// 公路 - 卡車二跳往轎車一。
	float highway_A_JumpCar2_JumpToCarLong_Pos_X_Distance = 80F;					
	float highway_A_JumpCar2_JumpToCarLong_Pos_Y_Distance = -3F;					
	int highway_A_Car_Long_Step_Landing = 3500;										// 公路 - 轎車一司機看到卡車二被劫後大喊，聽到聲音冷靜下來，與白矓之間的距離跑掉。
	/// <summary>
	/// The long-car driver backs off 8 at 40, then crouches for 0.5 before the bus jump.
	/// </summary>
	float highway_A_Car_Long_Run_Pos_X_Distance = 8.0F;								
	float highway_A_Car_Long_Run_Speed = 40F;										// 公路 - 追趕角色的移動速度。
	int highway_A_Car_Long_Step_Jump = 3600;										// 公路 - 轎車一蹲下準備起飛跳往巴士。
	float highway_A_Car_Long_Time_Jump_Prepare = 0.50F;								// 公路 - 蹲下準備起飛跳往巴士的時間。
	int highway_A_JumpCar2_Step_JumpToBus = 3700;									// 公路 - 轎車一跳往巴士。
	/// <summary>
	/// The bus jump uses distance (70, 10), the same Y 10 as the Car A hop, plus Target_A (-31.5,
	/// 20.5).
	/// </summary>
	float highway_A_JumpCar2_JumpToBus_Pos_X_Distance = 70F;						
	float highway_A_JumpCar2_JumpToBus_Pos_Y_Distance = 10F;						
	float highway_A_JumpCar2_JumpToBus_Pos_X_Target_A = -31.5F;						
	float highway_A_JumpCar2_JumpToBus_Pos_Y_Target_A = 20.5F;						

	// 公路背景的地圖移動座標設定。
	int highway_B_Camera_Pos_X = 556;												// 公路 - 開始攻防公車的 pos_X。
	/// <summary>
	/// Section B's camera X 556 and player Y 21 are ints, unlike most positions. bus_Pos_X_Standard
	/// 587.5 minus 556 is 31.5, the same figure as highway_B_Bus_Walk_Target.
	/// </summary>
	int highway_B_Player_Pos_Y = 21;												// 公路 - 開始攻防公車的 pos_Y。

	int highway_B_Bus_Step_Landing = 3800;											// 公路 - 跳到攻防公車之流程。
	int highway_B_Bus_Step_ZoomIn = 3900;											// 公路 - 攻防公車 - 角色降落在公車 1 後畫面聚焦到公車。
	/// <summary>
	/// After a 0.5 wait, the camera takes 0.5 to reach CameraSize 1, with a BaseOn_Bus camera X of
	/// -2.5.
	/// </summary>
	float highway_B_Bus_Time_WaitTo_ZoomIn = 0.5F;									
	float highway_B_Bus_Time_ZoomIn = 0.5F;											// 公路 - 攻防公車 - 角色降落在公車 1 後畫面聚焦時間。
	float highway_B_Bus_CameraSize_ZoomIn = 1F;										// 公路 - 攻防公車 - 指定角色降落在公車 1 後畫面聚焦的倍數。
	float highway_B_Bus_ZoomIn_Camera_Pos_X_BaseOn_Bus = -2.5F;						
	int highway_B_Bus_Step_Standby = 4000;											// 公路 - 攻防公車 - 醜男 A 先出現在畫面。
	/// <summary>
	/// Stage 4000 waits 0.5 between the two enemies appearing and 1 for the face-off. It then waits
	/// 3 before enemy A's own stage 4010.
	/// </summary>
	float highway_B_Bus_Time_WaitTo_Enemy_Standby = 0.5F;							// 公路 - 攻防公車 - 醜男 A 出現在畫面到，醜男 B 出現在畫面的等待時間。
	float highway_B_Bus_Time_WaitTo_Player_Standby = 1F;							// 公路 - 攻防公車 - 角色與醜男 A 對峙之等待時間。
	float highway_B_Bus_Time_WaitTo_Enemy_A_Standby = 3F;							// 公路 - 攻防公車 - 角色與醜男 A 對峙之等待到出現。
	int highway_B_Bus_Step_Enemy_A_Standby = 4010;									// 公路 - 攻防公車 - 醜男 A 出現在畫面。
	/// <summary>
	/// Enemy A waits 0.5, takes 0.5 to run to X -23.5, then waits 0.75 more. The camera uses
	/// BaseOn_Bus X -29.5, 6 left of the enemy target, and CameraSize 0.5.
	/// </summary>
	float highway_B_Bus_Time_WaitTo_Enemy_A_Active = 0.5F;							// 公路 - 攻防公車 - 醜男 A 賣弄後將手掌往前揮等待時間（等待跑步）。
	int highway_B_Bus_Step_Enemy_A_Run = 4020;										// 公路 - 攻防公車 - 醜男 A 往前跑。
	float highway_B_Bus_Time_WaitTo_Enemy_A_Run = 0.75F;							// 公路 - 攻防公車 - 醜男 A 跑到指定位置後多等待的時間。
	float highway_B_Bus_Time_Enemy_A_Run = 0.5F;									// 公路 - 攻防公車 - 醜男 A 往前跑的移動時間。
	float highway_B_Bus_Enemy_A_Run_Enemy_Pos_X_Target = -23.50F;					// 公路 - 攻防公車 - 醜男 A 往前跑到指定的 pos_X 顯示位置。
	float highway_B_Bus_Enemy_A_Run_Camera_Pos_X_BaseOn_Bus = -29.5F;				// 公路 - 攻防公車 - 醜男 A 跑到指定位置並將角色指定為瞬間移動到指定的 pos_X 顯示位置。
	float highway_B_Bus_Enemy_A_Run_Camera_CameraSize_Target = 0.50F;				// 公路 - 攻防公車 - 瞬間移動的倍數。
	int highway_B_Bus_Step_Enemy_A_Attack = 4030;									// 公路 - 攻防公車 - 醜男 A 出拳，當角色中拳之後將角色往反向拉回來。
	/// <summary>
	/// In stage 4030, enemy A's first punch and the follow-up are 0.5 apart.
	/// </summary>
	float highway_B_Bus_Time_Attack_Stay = 0.5F;									// 公路 - 攻防公車 - 醜男 A 出拳到連續出拳的等待時間。
	int highway_B_Bus_Step_Player_Counter_Enemy_A_Recovery = 4040;					// 公路 - 攻防公車 - 角色被中拳回復後畫面聚焦。
	int highway_B_Bus_Step_Player_Counter_Enemy_A_1 = 4050;							// 公路 - 攻防公車 - 角色反擊醜男 A 中拳 1。
	int highway_B_Bus_Step_Player_Counter_Enemy_A_2 = 4060;							// 公路 - 攻防公車 - 角色反擊醜男 A 中拳 2。
	int highway_B_Bus_Step_Player_Counter_Enemy_A_3 = 4070;							// 公路 - 攻防公車 - 角色反擊醜男 A 中拳 3。
	int highway_B_Bus_Step_Player_Counter_Zoom_Out = 4080;							// 公路 - 攻防公車 - 角色與醜男 A 為同一人顯示位置，此時將醜男 A 用瞬間移動跑走，並用瞬間移動將角色也移動跑走的顯示位置。
	/// <summary>
	/// Stage 4080 waits 0.5, then moves for 0.5. The next id, 4090, leaves no free slot between
	/// them at steps of 10.
	/// </summary>
	float highway_B_Bus_Player_Counter_Time_WaitTo_Zoom_Out = 0.5F;					// 公路 - 攻防公車 - 角色與醜男 A 待機到畫面聚焦的時間。
	float highway_B_Bus_Player_Counter_Time_Zoom_Out = 0.5F;						// 公路 - 攻防公車 - 角色與醜男 A 待機到畫面聚焦的移動時間。

	int highway_B_Bus_Step_Enemy_B_Standby = 4090;									// 公路 - 攻防公車 - 操西作勢出現，醜男 A 頹廢悲哀。
	/// <summary>
	/// Stage 4090 waits 1, then the run of stage 4100 takes 0.5.
	/// </summary>
	float highway_B_Bus_Enemy_B_Standby_Time_WaitTo_Active = 1F;					// 公路 - 攻防公車 - 操西作勢出現，醜男 A 頹廢悲哀的等待時間。
	int highway_B_Bus_Step_Player_Run_Enemy_B = 4100;								// 公路 - 攻防公車 - 角色往操西跑過去。
	float highway_B_Bus_Player_Run_Enemy_B_Time = 0.5F;								// 公路 - 攻防公車 - 角色跑到指定的 pos_X 顯示位置。

	int highway_B_Bus_Step_Player_Run_Enemy_A = 4150;								// 公路 - 攻防公車 - 角色 pos_X 位置重設為 1，追跑醜男 A 到畫面中央。
	/// <summary>
	/// The chase back to mid-screen takes 0.5 to X 1.5, with CameraSize 0.5.
	/// </summary>
	float highway_B_Bus_Time_Player_Run_Enemy_A = 0.5F;								// 公路 - 攻防公車 - 角色追跑醜男 A 到畫面中央的移動時間。
	float highway_B_Bus_Player_Run_Enemy_A_Target = 1.5F;							// 公路 - 攻防公車 - 角色追跑醜男 A 到畫面中央的顯示位置 pos_X。
	float highway_B_Bus_CameraSize_Player_Run_Enemy_A = 0.50F;						// 公路 - 攻防公車 - 角色追跑醜男 A 到畫面中央的 CameraSize 放大倍數指定。

	int highway_B_Bus_Step_Player_Attack_Enemy_A_1 = 4200;							// 公路 - 攻防公車 - 角色攻擊醜男 A 1。
	int highway_B_Bus_Step_Player_Attack_Enemy_A_2 = 4300;							// 公路 - 攻防公車 - 角色攻擊醜男 A 2。
	int highway_B_Bus_Step_Player_Attack_Enemy_A_3 = 4400;							// 公路 - 攻防公車 - 角色攻擊醜男 A 3。

	int highway_B_Bus_Step_Player_Attack_Enemy_B_1 = 4500;							// 公路 - 攻防公車 - 角色連續攻擊後打退醜男 A。
	/// <summary>
	/// After the combo, enemy A ends at X 9.5. Stages 4500 to 4700 are spaced 100 apart, like 4200
	/// to 4400.
	/// </summary>
	float highway_B_Bus_Player_Run_Enemy_B_Target = 9.50F;							// 公路 - 攻防公車 - 角色連續攻擊後打退醜男 A 的位置。
	int highway_B_Bus_Step_Player_Attack_Enemy_B_2 = 4600;							// 公路 - 攻防公車 - 操西看到後緊張，角色對操西攻擊 1。
	int highway_B_Bus_Step_Player_Attack_Enemy_B_3 = 4700;							// 公路 - 攻防公車 - 角色攻擊操西 2 化拳為掌表現太帥酷了。

	/// <summary>
	/// Enemy C appears after 1, waits 1, then runs to 16.5 at speed 40. That target is
	/// bus_Enemy_B_Pos_X_Standard. From bus_Enemy_C_Pos_X_Standard 27.5 the run covers 11, or 0.275
	/// at constant speed.
	/// </summary>
	float highway_B_Bus_Time_WaitTo_Enemy_C_Standby = 1F;							// 公路 - 攻防公車 - 醜男 B 出現在畫面的等待時間。
	int highway_B_Bus_Step_Enemy_C_Standby = 4800;									// 公路 - 攻防公車 - 醜男 B 出現在畫面。
	float highway_B_Bus_Time_WaitTo_Enemy_C_Run = 1F;								// 公路 - 攻防公車 - 醜男 B 出現在畫面到跑步的等待時間。
	int highway_B_Bus_Step_Enemy_C_Run = 4900;										// 公路 - 攻防公車 - 醜男 B 往前跑。
	float highway_B_Bus_Enemy_C_Run_Target = 16.50F;								// 公路 - 攻防公車 - 醜男 B 往前跑到指定 pos_X 顯示位置。
	float highway_B_Bus_Enemy_C_Run_Speed = 40F;									// 公路 - 攻防公車 - 醜男 B 往前跑的移動速度。
	int highway_B_Bus_Step_Enemy_C_Attack = 5000;									// 公路 - 攻防公車 - 醜男 B 出拳攻擊。
	/// <summary>
	/// The back-step moves -12 in 0.2. The counter-run then stops at 11.5, 5 short of enemy C's
	/// 16.5 run target.
	/// </summary>
	float highway_B_Bus_Time_Player_BackStep = 0.2F;								// 公路 - 攻防公車 - 白矓隼人後退的移動時間。
	float highway_B_Bus_Player_BackStep_Distance = -12F;							// 公路 - 攻防公車 - 白矓隼人後退的 pos_X 顯示位置。
	int highway_B_Bus_Step_Player_Run_Enemy_C = 5100;								// 公路 - 攻防公車 - 角色往醜男 B 衝過去。
	float highway_B_Bus_Player_Run_Enemy_C_Target = 11.50F;							// 公路 - 攻防公車 - 角色往醜男 B 衝到指定的 pos_X 顯示位置。
	int highway_B_Bus_Step_Player_Attack_Enemy_C_1 = 5200;							// 公路 - 攻防公車 - 角色攻擊醜男 B 1。
	int highway_B_Bus_Step_Player_Attack_Enemy_C_2 = 5300;							// 公路 - 攻防公車 - 角色攻擊醜男 B 2。
	int highway_B_Bus_Step_Player_Attack_Enemy_C_3 = 5400;							// 公路 - 攻防公車 - 角色攻擊醜男 B 3。
	int highway_B_Bus_Step_Player_Catch_Enemy_C = 5500;							// 公路 - 攻防公車 - 角色抓醜男 B。
	int highway_B_Bus_Step_Player_Throw_Enemy_C = 5600;								// 公路 - 攻防公車 - 角色丟醜男 B。
	/// <summary>
	/// The throw takes 0.5, and stage 5700 with the glass effect follows.
	/// </summary>
	float highway_B_Bus_Time_Player_Throw= 0.5F;									// 公路 - 攻防公車 - 角色丟醜男 B 的時間。
	int highway_B_Bus_Step_Screen_Effect = 5700;									// 公路 - 攻防公車 - 玻璃破掉的畫面效果。
	/// <summary>
	/// The camera turns 45. At flash alpha speed 4, going from 0 to 1 takes 0.25 at a constant
	/// rate. After a 1 wait the fade lasts 1.5. The final layer rises at speed 2 toward
	/// screen_Break_Full_Alpha_Standard 1, which is 0.5 at a constant rate.
	/// </summary>
	float highway_B_Bus_Screen_Camera_Angle = 45F;									// 公路 - 攻防公車 - 玻璃破掉畫面翻轉的角度。
	float highway_B_Bus_Screen_Flash_Alpha_Speed = 4F;								// 公路 - 攻防公車 - 玻璃破掉的淡入速度。
	float highway_B_Bus_Time_WaitTo_Break_Alpha = 1F;								// 公路 - 攻防公車 - 玻璃破掉的等待時間。
	float highway_B_Bus_Screen_Alpha_Time = 1.5F;									// 公路 - 攻防公車 - 玻璃破掉的淡出時間。
	float highway_B_Bus_Screen_Break_Full_Alpha_Speed = 2F;							// 公路 - 攻防公車 - 玻璃破掉的最終顏色淡入。
	/// <summary>
	/// Wait of 0.25 after the glass breaks, before enemy C falls at stage 5800.
	/// </summary>
	float highway_B_Bus_Time_WaitTo_Enemy_C_Down = 0.25F;							// 公路 - 攻防公車 - 看到玻璃碎後等待的時間。
	int highway_B_Bus_Step_Enemy_C_Down = 5800;										// 公路 - 攻防公車 - 醜男 B。
	int highway_B_Bus_Step_Stand = 5900;											// 公路 - 攻防公車 - 出現站起來之站立動畫，0.5秒後解除。
	float highway_B_Bus_Time_WaitTo_Stand = 0.5F;									// 公路 - 攻防公車 - 出現站起來之站立動畫，0.5秒後解除。
	int highway_B_Bus_Step_Walk = 6000;												// 公路 - 攻防公車 - 角色走出攻擊範圍。
	/// <summary>
	/// The player walks out to X 31.5 and crouches. The zoom-out to CameraSize 1 takes 0.5, then
	/// 0.5 passes before the hand rises.
	/// </summary>
	float highway_B_Bus_Walk_Target = 31.5F;										// 公路 - 攻防公車 - 角色走出攻擊範圍的 pos_X 顯示座標。
	int highway_B_Bus_Step_Squat = 6100;											// 公路 - 攻防公車 - 角色走到指定位置後蹲下。
	float highway_B_Bus_Time_ZoomOut = 0.5F;										// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下時畫面縮小的時間。
	float highway_B_Bus_CameraSize_ZoomOut = 1F;									// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下時的 CameraSize 1 縮小倍數。
	float highway_B_Bus_Time_WaitTo_Hand_Up = 0.5F;									// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下過度到把手舉起來的等待時間。
	int highway_B_Bus_Step_Mobile = 6200;											// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃。
	/// <summary>
	/// The light ball appears at offset (3, -1). The motor appears at BaseOn_Bus X 58.5 and moves
	/// to Y -16.5. The balls meet at -2.5 from the motor within 0.3.
	/// </summary>
	float highway_B_Bus_Mobile_LightBall_Pos_X_Offset = 3F;							// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃時的光球出現 pos_X 的偏移值。
	float highway_B_Bus_Mobile_LightBall_Pos_Y_Offset = -1F;						// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃時的光球出現 pos_Y 的偏移值。
	float highway_B_Bus_Motor_Pos_X_BaseOn_Bus = 58.5F;								// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃變出來的摩托車，摩托車出現的 pos_X 位置。
	float highway_B_Bus_Motor_Target_Pos_Y = -16.5F;								// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃變出來的摩托車，摩托車出現到指定的 pos_Y 位置。
	float highway_B_Bus_Mobile_Light_Ball_Pos_Y_BaseOn_Motor = -2.5F;				// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃變出來的摩托車，黃綠光球互相碰觸後消失的 pos_Y 位置。
	float highway_B_Bus_Time_Mobile_Light_Ball_Shoot = 0.3F;						// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃變出來的摩托車，黃綠光球互相碰觸後消失的消失時間。
	int highway_B_Bus_Step_Jump = 6300;												// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃等待跳上摩托車的過度時間。
	int highway_B_Bus_Step_JumpToMotor = 6400;										// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃跳上摩托車。
	/// <summary>
	/// The jump to the motor takes 0.8 with a Y distance of -35. That is the largest Y distance in
	/// the file, just beyond the -34 of the container backflip.
	/// </summary>
	float highway_B_Bus_Time_JumpToMotor = 0.8F;									// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃跳上摩托車的移動時間。
	float highway_B_Bus_JumpToMotor_Pos_Y_Distance = -35F;							// 公路 - 攻防公車 - 角色在 pos_X 31.5 蹲下手比劃跳上摩托車的跳躍量。

	int highway_B_Motor_Step_Leave_Bus = 6500;										// 公路 - 攻防公車 - 角色跳上摩托車後準備離開。
	/// <summary>
	/// When leaving the bus, the motor takes 0.5 to reach Y -6.5. The same literal appears in
	/// highway_A_PlayerAppear_Pos_Y, highway_C_SportsCar_Motor_Target_Pos_Y and the container
	/// backflip motor, each stored separately. The motor target X -1 equals
	/// highway_A_PlayerAppear_Pos_X_Target.
	/// </summary>
	float highway_B_Leave_Bus_Time_Motor_Up = 0.5F;									// 公路 - 攻防公車 - 角色跳上摩托車後，等待指定的 pos_Y 位置的過度時間。
	float highway_B_Leave_Bus_Motor_Target_Pos_Y = -6.5F;							// 公路 - 攻防公車 - 角色跳上摩托車後，指定 pos_Y 位置。
	float highway_B_Leave_Bus_CameraSize_ZoomIn = 0.75F;							// 公路 - 攻防公車 - 角色跳上摩托車後，CameraSize 放大倍數。
	float highway_B_Leave_Bus_Bus_Move_Speed = 100F;								// 公路 - 攻防公車 - 角色跳上摩托車後，往前開的移動速度。
	float highway_B_Leave_Bus_Motor_Target_Pos_X = -1F;								// 公路 - 攻防公車 - 角色跳上摩托車後，往前開的 pos_X 顯示位置。
	float highway_B_Leave_Bus_Motor_Move_Speed = 2F;								// 公路 - 攻防公車 - 角色跳上摩托車後，往前開的移動速度。
	float highway_B_Leave_Bus_MotorLight_Alpha_Speed_Rate = 2F;						
	
	// 公路背景的地圖移動座標設定。
	float highway_C_Camera_Pos_Y_Line_2 = -10f;	

	/// <summary>
	/// The tunnel-in effect starts at -278 with speed 3. The tunnel-out effect uses -326 and its
	/// own speed of 3.
	/// </summary>
	int highway_C_Step_Tunnel_In = 6600;											// 公路 - 角色跳上摩托車後隧道入口左右 bg_tunnel_in 出現，即将来到隧道。
	float highway_C_Tunnel_In_Change_Effect_Bg_Front_Pos_X = -278;					// 公路 - 隧道入口左右 bg_tunnel_in 出現的動畫位置。
	float highway_C_Tunnel_In_Change_Effect_Speed = 3F;								// 公路 - 隧道入口左右 bg_tunnel_in 出現的動畫速度。
	int highway_C_Step_Car_A = 6700;												// 公路 - 角色跑在隧道裡，貨卡車出現。
	/// <summary>
	/// The motor drops to Y -17.5 in 0.3. The wagon runs from 67.5 to -120, 187.5 in all, at 150,
	/// which takes 1.25 at constant speed.
	/// </summary>
	float highway_C_Wagon_Time_Motor_Down = 0.3F;									// 公路 - 角色跑在隧道裡，貨卡車出現，摩托車移動 pos_Y 的時間。
	float highway_C_Wagon_Motor_Target_Pos_Y = -17.5F;								// 公路 - 角色跑在隧道裡，貨卡車出現，摩托車指定的 pos_Y 位置。
	float highway_C_Wagon_Wagon_Pos_X_Start = 67.5F;								// 公路 - 角色跑在隧道裡，貨卡車出現，貨卡車出現的位置。
	float highway_C_Wagon_Wagon_Pos_X_End = -120F;									// 公路 - 角色跑在隧道裡，貨卡車出現，貨卡車消失的位置。
	float highway_C_Wagon_Wagon_Move_Speed = 150F;									// 公路 - 角色跑在隧道裡，貨卡車出現，貨卡車跑過去的速度。
	int highway_C_Step_Car_B = 6800;												// 公路 - 角色跑在隧道裡，跑車出現。
	/// <summary>
	/// The motor returns to -6.5 in 0.3. The sports car runs from 64.5 to -120, a span of 184.5,
	/// which takes about 1.23 at 150.
	/// </summary>
	float highway_C_SportsCar_Time_Motor_Up = 0.3F;									// 公路 - 角色跑在隧道裡，跑車出現，摩托車移動 pos_Y 的時間。
	float highway_C_SportsCar_Motor_Target_Pos_Y = -6.5F;							// 公路 - 角色跑在隧道裡，跑車出現，摩托車指定的 pos_Y 位置。	
	float highway_C_SportsCar_SportsCar_Pos_X_Start = 64.5F;						// 公路 - 角色跑在隧道裡，跑車出現的位置。
	float highway_C_SportsCar_SportsCar_Pos_X_End = -120F;							// 公路 - 角色跑在隧道裡，跑車消失的位置。
	float highway_C_SportsCar_SportsCar_Move_Speed = 150F;							// 公路 - 角色跑在隧道裡，跑車跑過去的速度。
	int highway_C_Step_Tunnel_Out = 6900;											// 公路 - 隧道出口左右 bg_tunnel_out 出現，逃離隧道。
	float highway_C_Tunnel_Out_Change_Effect_Bg_Front_Pos_X = -326F;				// 公路 - 隧道出口左右 bg_tunnel_out 出現的動畫位置。
	float highway_C_Tunnel_Out_Change_Effect_Speed = 3F;							// 公路 - 隧道出口左右 bg_tunnel_out 出現的動畫速度。
	int highway_C_Step_Container = 7000;											// 原型-公路 - 角色跑到貨櫃車底下，將貨櫃車覽無遺。
	/// <summary>
	/// The container reveal zooms out over 1.5 to CameraSize 1.5, with camera X 40.
	/// </summary>
	float highway_C_Container_Time_ZoomOut = 1.5F;									// 原型-公路 - 將貨櫃車覽無遺時畫面縮小的時間。
	float highway_C_Container_CameraSize_ZoomOut = 1.5F;							// 原型-公路 - 將貨櫃車覽無遺時畫面縮小的倍數。
	float highway_C_Container_Camera_Target_Pos_X = 40F;							// 原型-公路 - 將貨櫃車覽無遺時畫面縮小到指定的 pos_X 顯示位置。

	int highway_D_Motor_Step_PlayerStandUp = 7100;									// 原型-公路 - 角色在摩托車上起身。
	int highway_D_Motor_Step_JumpToContainer = 7200;								// 原型-公路 - 角色跳往貨櫃車。
	/// <summary>
	/// The jump to the container takes 0.6 over X 94 and Y 11. It is the longest X distance of all
	/// the hops; the next longest is 80.
	/// </summary>
	float highway_D_Motor_Time_JumpToContainer = 0.6F;								// 原型-公路 - 角色跳往貨櫃車的時間。
	float highway_D_Motor_JumpToContainer_Pos_X_Distance = 94F;						// 原型-公路 - 角色跳往貨櫃車的 pos_X 距離。
	float highway_D_Motor_JumpToContainer_Pos_Y_Distance = 11F;						// 原型-公路 - 角色跳往貨櫃車的 pos_Y 距離。
	/// <summary>
	/// The first climb sprite phase takes 0.6 and the second 0.3.
	/// </summary>
	float highway_D_Container_Climb_Time_SpriteStep_1 = 0.6F;						// 原型-公路 - 角色攀爬貨櫃第1次爬到頂。
	float highway_D_Container_Climb_Time_SpriteStep_2 = 0.3F;						// 原型-公路 - 角色攀爬貨櫃第2次骨碌碌翻。
	int highway_D_Container_Climb_Step_TakeMobile = 7300;							// 原型-公路 - 角色爬到頂端，拿手機。
	/// <summary>
	/// Wait of 0.5 before the phone is taken at stage 7300.
	/// </summary>
	float highway_D_Container_Climb_Time_WaitTo_TakeMobile = 0.5F;					// 原型-公路 - 角色爬到頂端，拿手機時間。
	int highway_D_Container_Climb_Step_ReclaimMotor = 7400;							// 原型-公路 - 貨櫃頂端變回。
	/// <summary>
	/// The reclaim on the container takes 0.5, with offsets (-3.5, 1.75), flashlight Y 2.5 and
	/// CameraSize 0.35.
	/// </summary>
	float highway_D_Container_Climb_Time_ReclaimMotor = 0.5F;						// 原型-公路 - 貨櫃頂端變回。
	float highway_D_Container_Climb_Reclaim_Pos_X_Offset = -3.5F;					// 原型-公路 - 貨櫃頂端變回。
	float highway_D_Container_Climb_Reclaim_Pos_Y_Offset = 1.75F;					// 原型-公路 - 貨櫃頂端變回。
	float highway_D_Container_Climb_FlashLight_Pos_Y_Offset = 2.5F;					// 原型-公路 - 貨櫃頂端變回。
	float highway_D_Container_Climb_CameraSize_ZoomIn = 0.35F;						
	/// <summary>
	/// Wait of 0.75 before the climb-up at stage 7500.
	/// </summary>
	float highway_D_Container_Climb_Time_WaitTo_Climb = 0.75F;						// 原型-公路 - 待機。
	/// <summary>
	/// The climb-up uses 7 frames of 44 × 42. The player shifts up 3.5 and the camera moves 6.
	/// </summary>
	int highway_D_Container_Climb_Sprite_Width_ClimbUp = 44;						// 原型-公路 - 第1次爬到頂 的sprite_Width 寬指定。	
	int highway_D_Container_Climb_Sprite_Height_ClimbUp = 42;						// 原型-公路 - 第1次爬到頂 的sprite_Height 高指定。	
	int highway_D_Container_Climb_ClimbUp_Sprite_Step_Number = 7;					// 原型-公路 - 第1次爬到頂 的圖片張數。	
	float highway_D_Container_Climb_ClimbUp_Player_Pos_Y_Offset = 3.5F;			// 原型-公路 - 第1次爬到頂 的角色位置偏移的 pos_Y 距離。	
	float highway_D_Container_Climb_ClimbUp_Camera_Pos_Y_Distance = 6F;			// 原型-公路 - 第1次爬到頂 的畫面移動距離。	
	int highway_D_Container_Climb_Step_ClimbUp_Climb = 7500;						// 原型-公路 - 爬到頂後起來走。
	/// <summary>
	/// The tumble waits 0.75, then uses 8 frames of 42 × 34. The player shifts by (4.5, 9), the
	/// camera moves 12 in X, and its Y target is 29.
	/// </summary>
	float highway_D_Container_Climb_Time_WaitTo_Tumble = 0.75F;						
	int highway_D_Container_Climb_Sprite_Width_Tumble = 42;						
	int highway_D_Container_Climb_Sprite_Height_Tumble = 34;						
	int highway_D_Container_Climb_Tumble_Sprite_Step_Number = 8;					
	float highway_D_Container_Climb_Tumble_Player_Pos_X_Offset = 4.5F;				
	float highway_D_Container_Climb_Tumble_Player_Pos_Y_Offset = 9F;							
	float highway_D_Container_Climb_Tumble_Camera_Pos_X_Distance = 12F;							
	float highway_D_Container_Climb_Tumble_Camera_Target_Pos_Y = 29F;														
	int highway_D_Container_Climb_Step_ClimbUp_Tumble = 7600;											
	/// <summary>
	/// The squat after the tumble of stage 7600 is placed at offset (7.5, 4.5).
	/// </summary>
	float highway_D_Container_Squat_Player_Pos_X_Offset = 7.5F;						
	float highway_D_Container_Squat_Player_Pos_Y_Offset = 4.5F;						
	int highway_D_Container_Dodge_Step_StandUp = 7700;								// 原型-公路 - 角色起來的待機之流程。並等待出現點擊畫面閃避。
	/// <summary>
	/// The player takes 0.5 to stand and 0.75 to reach standby, then 1 passes before the first
	/// dodge at 7800.
	/// </summary>
	float highway_D_Container_Dodge_Time_WaitTo_StandUp = 0.5F;						// 原型-公路 - 角色起來的待機之等待時間。	
	float highway_D_Container_Dodge_Time_WaitTo_Standby = 0.75F;					
	int highway_D_Container_Dodge_Step_Dodge_A = 7800;								// 原型-公路 - 角色閃避第1發子彈之流程。
	float highway_D_Container_Dodge_Time_WaitTo_Dodge_A = 1F;						// 原型-公路 - 角色閃避第1發子彈之等待時間。
	/// <summary>
	/// Each bullet moves for 0.1 and fades at alpha speed 4, which takes 1 to 0 in 0.25 at a
	/// constant rate. Shot A spawns at offset (11, 1.5).
	/// </summary>
	float highway_D_Container_Dodge_Time_Bullet = 0.1F;								// 原型-公路 - 子彈的移動時間。
	float highway_D_Container_Dodge_Bullet_Alpha_Speed = 4F;						// 原型-公路 - 子彈的 Alpha 消失量指定。
	float highway_D_Container_Dodge_Dodge_A_Bullet_Pos_X_Offset = 11F;				// 原型-公路 - 子彈的 pos_X Offset。
	float highway_D_Container_Dodge_Dodge_A_Bullet_Pos_Y_Offset = 1.5F;				// 原型-公路 - 子彈的 pos_Y 值。
	/// <summary>
	/// Slow motion runs at BgTimeScale 0.05 for 3, then 0.75 passes before the second bullet. The
	/// slow bullet speed 7 is its own literal, not 500 × 0.05 = 25, so changing the time scale does
	/// not retune it.
	/// </summary>
	float highway_D_Container_Dodge_Dodge_A_BgTimeScale = 0.05F;					// 原型-公路 - 閃避子彈時的整體 bgTimeScale 的速度。（環境慢動作）
	float highway_D_Container_Dodge_Time_Dodge_A = 3F;								// 原型-公路 - 環境慢動作的持續時間。
	float highway_D_Container_Dodge_Time_Dodge_A_Interval = 0.75F;					// 原型-公路 - 環境慢動作結束後補上第2發子彈的等待時間。
	float highway_D_Container_Dodge_Bullet_Move_Speed_Standard = 500F;				// 原型-公路 - 子彈的移動速度 - 標準值。
	float highway_D_Container_Dodge_Bullet_Move_Speed_Slow_Motion = 7F;				// 原型-公路 - 變慢的子彈的移動速度 - 慢動作值 。
	/// <summary>
	/// Shots B and C both sit 18 out in X. Their Y offsets are 5.5 and 0.5, 5 apart, and each
	/// follows a 0.75 wait.
	/// </summary>
	float highway_D_Container_Dodge_Time_WaitTo_Dodge_B = 0.75F;					// 原型-公路 - 角色閃避第2發子彈。
	int highway_D_Container_Dodge_Step_Dodge_B = 7900;								// 原型-公路 - 角色閃避第2發子彈。
	float highway_D_Container_Dodge_Dodge_B_Bullet_Pos_X_Offset = 18F;				// 原型-公路 - 角色閃避第2發子彈。
	float highway_D_Container_Dodge_Dodge_B_Bullet_Pos_Y_Offset = 5.5F;			// 原型-公路 - 角色閃避第2發子彈。
	float highway_D_Container_Dodge_Time_WaitTo_Dodge_C = 0.75F;					// 原型-公路 - 角色閃避第3發子彈。
	int highway_D_Container_Dodge_Step_Dodge_C = 8000;								// 原型-公路 - 角色閃避第3發子彈。
	float highway_D_Container_Dodge_Dodge_C_Bullet_Pos_X_Offset = 18F;				// 原型-公路 - 角色閃避第3發子彈。
	float highway_D_Container_Dodge_Dodge_C_Bullet_Pos_Y_Offset = 0.5F;				// 原型-公路 - 角色閃避第3發子彈。
	/// <summary>
	/// Wait of 1 before the zoom-out that precedes the rush at stage 8020.
	/// </summary>
	float highway_D_Container_Dodge_Time_WaitTo_ZoomOut = 1F;						
	int highway_D_Container_Active_Step_Run = 8020;								// 原型-公路 - 角色往上衝。
	/// <summary>
	/// The rush takes 0.5 to move the player 30 in X, with the camera going to Y 27 and CameraSize
	/// 0.5. Then 0.75 passes before the backflip at 8040.
	/// </summary>
	float highway_D_Container_Active_Run_Time = 0.5F;								// 原型-公路 - 角色往上衝的移動時間。
	float highway_D_Container_Active_Run_Player_Pos_X_Distance = 30F;				// 原型-公路 - 角色往上衝的 pos_X 值。
	float highway_D_Container_Active_Run_Camera_Pos_Y_Target = 27F;				// 原型-公路 - 角色往上衝時 camera 的 pos_Y 值。
	float highway_D_Container_Active_Run_Camera_CameraSize_Target = 0.5F;			// 原型-公路 - 角色往上衝時 camera 的 CameraSize 值。
	float highway_D_Container_Active_Run_Time_WaitTo_Backflip = 0.75F;				// 原型-公路 - 準備翻車。
	int highway_D_Container_Active_Step_Backflip = 8040;							// 原型-公路 - 摩托車的翻車動作。
	/// <summary>
	/// The backflip jump lasts 0.25 with frames every 0.05, giving 5 frame slots. Then 1 passes
	/// before the camera moves to Y 14.
	/// </summary>
	float highway_D_Container_Active_Backflip_Time_Player_Jump = 0.25F;				
	float highway_D_Container_Active_Backflip_Time_Player_Jump_Sprite_Interval = 0.05F;// 原型-公路 - 摩托車要翻車開始換角色跳前的圖片播放時間。
	float highway_D_Container_Active_Backflip_Time_WaitTo_Zoom = 1F;				
	float highway_D_Container_Active_Backflip_Camera_Pos_Y_Target = 14F;			// 原型-公路 - 摩托車的翻車動作後，畫面移動 -> pos_Y。
	int highway_D_Container_Backflip_Step_ZoomOut = 8100;							// 原型-公路 - 翻車到最後那台貨櫃車後畫面縮小。
	/// <summary>
	/// After a 0.5 wait, the camera takes 1 to reach CameraSize 1.45 at BaseOn_Container X -15 and
	/// Y 14. The 1.45 is just under the 1.5 of the other wide shots.
	/// </summary>
	float highway_D_Container_Backflip_Time_WaitTo_ZoomOut = 0.5F;					// 原型-公路 - 畫面縮小之前先等待。
	float highway_D_Container_Backflip_Time_ZoomOut = 1F;							// 原型-公路 - 畫面縮小的移動時間。
	float highway_D_Container_Backflip_CameraSize_ZoomOut = 1.45F;					// 原型-公路 - 縮小到最後那台貨櫃車時畫面指定。
	float highway_D_Container_Backflip_ZoomOut_Camera_Pos_X_BaseOn_Container = -15F;
	float highway_D_Container_Backflip_ZoomOut_Camera_Pos_Y_Target = 14F;
	int highway_D_Container_Backflip_Step_Standby = 8200;							// 原型-公路 - 最後一台貨櫃車上待機。
	/// <summary>
	/// Standby at stage 8200 waits 1 for the enemies and 1 for the player.
	/// </summary>
	float highway_D_Container_Backflip_Time_WaitTo_Enemy_Standby = 1F;				
	float highway_D_Container_Backflip_Time_WaitTo_Player_Standby = 1F;				
	int highway_D_Container_Backflip_Step_ZoomIn = 8300;							// 原型-公路 - 最後一台貨櫃車上待機，畫面放大。
	/// <summary>
	/// After 3, stage 8300 takes 0.5 to reach CameraSize 1 at BaseOn_Container X -35 and Y 14. Then
	/// 3 passes before the enemy fires. Y 14 is repeated across these container stages as separate
	/// fields.
	/// </summary>
	float highway_D_Container_Backflip_Time_WaitTo_Zoom_In = 3F;					
	float highway_D_Container_Backflip_Time_ZoomIn = 0.5F;							
	float highway_D_Container_Backflip_CameraSize_ZoomIn = 1F;						// 原型-公路 - 最後一台貨櫃車上待機，畫面放大倍數。
	float highway_D_Container_Backflip_ZoomIn_Camera_Pos_X_BaseOn_Container = -35F;	
	float highway_D_Container_Backflip_ZoomIn_Camera_Pos_Y_Target = 14F;			
	float highway_D_Container_Backflip_Time_WaitTo_Enemy_Gun_Shoot = 3F;			// 原型-公路 - 最後一台貨櫃車上待機，醜男舉槍發射的等待時間。
	int highway_D_Container_Backflip_Step_Backflip = 8400;							// 原型-公路 - 翻車到最後那台貨櫃車後移動到貨櫃車尾端。
	/// <summary>
	/// The flip to the container tail crouches for 0.75 and jumps for 1.5, with frames every 0.1,
	/// which gives 15 slots. The time scale target is 0.5. From a scale of 1, slowing at 1 takes
	/// 0.5 and returning at 4 takes 0.125, if both change linearly.
	/// </summary>
	float highway_D_Container_Backflip_Time_Jump_Prepare = 0.75F;					// 原型-公路 - 角色從摩托車上跳起來的等待時間。
	float highway_D_Container_Backflip_Time_Jump = 1.5F;							// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車到貨櫃車尾端的時間。
	float highway_D_Container_Backflip_Time_Sprite_Action_Interval = 0.1F;			// 原型-公路 - 翻車到最後那台貨櫃車，圖片的連續播放時間。
	float highway_D_Container_Backflip_Backflip_BgTimeScale_Target = 0.5F;			// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車時減速度指定值。
	float highway_D_Container_Backflip_Backflip_BgTimeScale_Decelerate = 1F;		// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車時的減速速度。
	float highway_D_Container_Backflip_Backflip_BgTimeScale_Accelerate = 4F;		// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車時的加速速度。
	/// <summary>
	/// The motor jumps to BaseOn_Container X -92 and Y -6.5. The player sits at (1, 1.5) from the
	/// motor and falls -34. The camera sits 1 from the motor in X, moves -14 in Y and uses
	/// CameraSize 0.75.
	/// </summary>
	float highway_D_Container_Backflip_Backflip_Motor_Pos_X_BaseOn_Container = -92F;// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車時摩托車的瞬間移動到 pos_X。
	float highway_D_Container_Backflip_Backflip_Motor_Pos_Y_Target = -6.5F;		// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車時摩托車的瞬間移動到 pos_Y。
	float highway_D_Container_Backflip_Backflip_Player_Pos_X_BaseOn_Motor = 1F;	// 原型-公路 - 翻車到最後那台貨櫃車，角色相對摩托車的 pos_X。
	float highway_D_Container_Backflip_Backflip_Player_Pos_Y_BaseOn_Motor = 1.5F;	// 原型-公路 - 翻車到最後那台貨櫃車，角色相對摩托車的 pos_Y。
	float highway_D_Container_Backflip_Backflip_Player_Pos_Y_Distance = -34F;		// 原型-公路 - 翻車到最後那台貨櫃車，角色翻車的 pos_Y 距離。
	float highway_D_Container_Backflip_Backflip_Camera_Pos_X_BaseOn_Motor = 1F;
	float highway_D_Container_Backflip_Backflip_Camera_Pos_Y_Distance = -14F;
	float highway_D_Container_Backflip_Backflip_CameraSize_ZoomIn = 0.75F;			// 原型-公路 - 角色翻車時畫面跟著角色拉近。
	/// <summary>
	/// The light-ball start behind the truck after the flip takes 0.5.
	/// </summary>
	float highway_D_Container_Backflip_Time_Mobile_Light_Ball_Shoot = 0.5F;		// 原型-公路 - 角色翻車完畢在車後發動的動畫時間。
	/// <summary>
	/// The bullet base is (-14, 25.5), and 25.5 is also container_Enemy_Pos_Y_Standard. Shots 4 to
	/// 8 replace Y with 3.5, -1.5, 0.5, 1.5 and 2.5.
	/// </summary>
	float highway_D_Container_Backflip_Bullet_Pos_X_Standard = -14F;				// 原型-公路 - 子彈的 pos_X。
	float highway_D_Container_Backflip_Bullet_Pos_Y_Standard = 25.5F;				// 原型-公路 - 子彈的 pos_Y。
	float highway_D_Container_Backflip_Bullet_Pos_Y_4 = 3.5F;						// 原型-公路 - 子彈的第 4 發 pos_Y。	
	float highway_D_Container_Backflip_Bullet_Pos_Y_5 = -1.5F;						// 原型-公路 - 子彈的第 5 發 pos_Y。	
	float highway_D_Container_Backflip_Bullet_Pos_Y_6 = 0.5F;						// 原型-公路 - 子彈的第 6 發 pos_Y。	
	float highway_D_Container_Backflip_Bullet_Pos_Y_7 = 1.5F;						// 原型-公路 - 子彈的第 7 發 pos_Y。	
	float highway_D_Container_Backflip_Bullet_Pos_Y_8 = 2.5F;						// 原型-公路 - 子彈的第 8 發 pos_Y。	
	/// <summary>
	/// The fire times for shots 2 to 8 rise: 0.1, 0.2, 0.35, 0.45, 0.6, 0.75 and 0.85, with gaps of
	/// 0.1 or 0.15. Keeping them ascending keeps the shots in number order, if all are measured
	/// from a shared start.
	/// </summary>
	float highway_D_Container_Backflip_Bullet_Active_2 = 0.1F;						// 原型-公路 - 醜男攻擊子彈之發動時間。
	float highway_D_Container_Backflip_Bullet_Active_3 = 0.2F;						// 原型-公路 - 醜男攻擊子彈之發動時間。
	float highway_D_Container_Backflip_Bullet_Active_4 = 0.35F;					
	float highway_D_Container_Backflip_Bullet_Active_5 = 0.45F;					
	float highway_D_Container_Backflip_Bullet_Active_6 = 0.6F;						
	float highway_D_Container_Backflip_Bullet_Active_7 = 0.75F;					
	float highway_D_Container_Backflip_Bullet_Active_8 = 0.85F;					
	int highway_D_CarDoor_Step_MotorToCarHead = 8500;								// 原型-公路 - 角色摩托車跳到貨櫃車頭。
	/// <summary>
	/// The move to the cab takes 1.5 to reach BaseOn_Container X 46 and Y target -23.5, with a -17
	/// Y distance and CameraSize 0.45.
	/// </summary>
	float highway_D_CarDoor_Time_MotorToCarHead = 1.5F;								// 原型-公路 - 角色摩托車跳到貨櫃車頭的時間。
	float highway_D_CarDoor_MotorToCarHead_Pos_X_Target_BaseOn_Container = 46F;		// 原型-公路 - 角色跳到貨櫃車頭。
	float highway_D_CarDoor_MotorToCarHead_Pos_Y_Target = -23.5F;					// 原型-公路 - 角色跳到貨櫃車頭。
	float highway_D_CarDoor_MotorToCarHead_Pos_Y_Distance = -17F;					// 原型-公路 - 角色跳到貨櫃車頭。
	float highway_D_CarDoor_MotorToCarHead_CameraSize_ZoomIn = 0.45F;				// 原型-公路 - 角色摩托車跳到貨櫃車頭時畫面放大倍數。
	int highway_D_CarDoor_Step_JumpToCarDoor = 8600;								// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門。
	/// <summary>
	/// For the jump to the door, the player sits 1.5 above the motor, waits 0.5, then rises 19 with
	/// a 1.5 apex offset. The camera moves 7.5, and the frames are 44 × 38.
	/// </summary>
	float highway_D_CarDoor_JumpToCarDoor_Player_Pos_Y_BaseOn_Motor = 1.5F;			// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的角色 pos_Y。
	float highway_D_CarDoor_JumpToCarDoor_Time_WaitTo_Jump = 0.5F;					// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的等待時間。
	float highway_D_CarDoor_JumpToCarDoor_Player_Pos_Y_Distance = 19F;				// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的移動。
	float highway_D_CarDoor_JumpToCarDoor_Camera_Pos_Y_Distance = 7.5F;				// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的畫面移動。
	float highway_D_CarDoor_JumpToCarDoor_Player_Pos_Y_Offset = 1.5F;				// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的角色跳躍最高點 pos_Y。
	int highway_D_CarDoor_JumpToCarDoor_Player_Sprite_Width = 44;					// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的角色 Sprite 寬。
	int highway_D_CarDoor_JumpToCarDoor_Player_Sprite_Height = 38;					// 原型-公路 - 角色從貨櫃車頭跳到貨櫃車門的角色 Sprite 高。
	int highway_D_CarDoor_Step_TakeMobile = 8700;									// 原型-公路 - 角色拿手機。
	/// <summary>
	/// The phone step waits 0.5, and the flashlight sits at offset (2, 0.5).
	/// </summary>
	float highway_D_CarDoor_TakeMobile_Time_WaitTo_TakeMobile = 0.5F;				// 原型-公路 - 角色拿手機的等待時間。
	float highway_D_CarDoor_TakeMobile_FlashLight_Pos_X_Offset = 2F;				
	float highway_D_CarDoor_TakeMobile_FlashLight_Pos_Y_Offset = 0.5F;				
	int highway_D_CarDoor_Step_ReclaimMotor = 8800;									// 原型-公路 - 角色用手機收回摩托車。
	/// <summary>
	/// The reclaim takes 0.25, then 0.75 more to finish before the door opens at stage 8900.
	/// </summary>
	float highway_D_CarDoor_ReclaimMotor_Time_ReclaimMotor = 0.25F;					// 原型-公路 - 角色用手機收回摩托車的時間。
	float highway_D_CarDoor_ReclaimMotor_Time_ReclaimEnd = 0.75F;					// 原型-公路 - 角色用手機收回摩托車後的結束時間。
	int highway_D_CarDoor_Step_OpenDoor = 8900;										// 原型-公路 - 開貨櫃車門。
	/// <summary>
	/// The door animation runs 4 frames, then 7. At 0.065 each, the 11 frames take 0.715 if each
	/// image shows for one interval. The camera sits at BaseOn_Container (48, 14.5) with CameraSize
	/// 0.35. The driver looks after 0.5, and the door closes 0.5 later.
	/// </summary>
	float highway_D_CarDoor_OpenDoor_Time_Sprite_Interval = 0.065F;					// 原型-公路 - 開貨櫃車門的動畫速度。
	float highway_D_CarDoor_OpenDoor_Time_WaitTo_DriverLook = 0.5F;					// 原型-公路 - 開貨櫃車門後醜男司機回頭。
	float highway_D_CarDoor_OpenDoor_Time_WaitTo_CloseDoor = 0.5F;					// 原型-公路 - 開貨櫃車門後關門。
	float highway_D_CarDoor_OpenDoor_Camera_Pos_X_BaseOn_Container = 48F;			// 原型-公路 - 開貨櫃車門 camera 的座標 pos_X。
	float highway_D_CarDoor_OpenDoor_Camera_Pos_Y_BaseOn_Container = 14.5F;			// 原型-公路 - 開貨櫃車門 camera 的座標 pos_Y。			
	int highway_D_CarDoor_OpenDoor_1_Sprite_Step_Number = 4;						// 原型-公路 - 開貨櫃車門 Sprite 之第 1 渲染流程圖片張數。
	int highway_D_CarDoor_OpenDoor_2_Sprite_Step_Number = 7;						// 原型-公路 - 開貨櫃車門 Sprite 之第 2 渲染流程圖片張數。
	float highway_D_CarDoor_OpenDoor_CameraSize_ZoomIn = 0.35F;						
	int highway_D_CarDoor_Step_BeatDriver = 9000;									// 原型-公路 - 角色發拳打醜男司機。
	/// <summary>
	/// The beating is 10 hits around BaseOn_Container (49, 20.5), spread by 4.5, with a tilt offset
	/// of 3. Then 1 passes before the drive at stage 9100.
	/// </summary>
	int highway_D_CarDoor_BeatDriver_Hit_Number = 10;								// 原型-公路 - 角色發拳打醜男司機流程拳數。
	float highway_D_CarDoor_BeatDriver_Hit_Pos_X_BaseOn_Container = 49F;			// 原型-公路 - 角色發拳打醜男司機的座標 pos_X。
	float highway_D_CarDoor_BeatDriver_Hit_Pos_Y_BaseOn_Container = 20.5F;			// 原型-公路 - 角色發拳打醜男司機的座標 pos_Y。
	float highway_D_CarDoor_BeatDriver_Hit_Pos_Offset = 4.5F;						// 原型-公路 - 角色發拳打醜男司機的座標偏移值。
	float highway_D_CarDoor_BeatDriver_Time_WaitTo_Drive = 1F;						// 原型-公路 - 角色發拳打醜男司機 Drive。
	float highway_D_CarDoor_BeatDriver_Angle_Offset = 3F;							// 原型-公路 - 角色發拳打醜男司機 rotate。
	int highway_E_CarDoor_Step_Drive = 9100;										// 原型-公路 - 角色發拳打醜男司機 rotate 後之流程。
	/// <summary>
	/// The drive speed starts at 1 with acceleration 3 and a cap of 3. If the acceleration adds per
	/// step, one increment already reaches the cap, so the cap sets the peak. Later phases use
	/// fixed speeds of 1.25 and 2.
	/// </summary>
	float highway_E_CarDoor_Drive_Move_Speed_Start = 1F;							// 原型-公路 - 角色發拳打醜男司機 rotate 後移動速度起點值。
	float highway_E_CarDoor_Drive_Move_Speed_Accelerate = 3F;						// 原型-公路 - 角色發拳打醜男司機 rotate 後第一步驟之加速值。
	float highway_E_CarDoor_Drive_Move_Speed_Max = 3F;								// 原型-公路 - 角色發拳打醜男司機 rotate 後移動速度的最大值。
	float highway_E_CarDoor_Drive_Step_3_Speed = 1.25F;								// 原型-公路 - 角色發拳打醜男司機 rotate 後第3步驟移動速度值。
	float highway_E_CarDoor_Drive_Step_4_Speed = 2F;								// 原型-公路 - 角色發拳打醜男司機 rotate 後第4步驟移動速度值。
	/// <summary>
	/// The drive targets Y -32. The camera angle goes from -360 to 15 in 0.5, a span of 375.
	/// CameraSize goes to 0.5 over 1.
	/// </summary>
	float highway_E_CarDoor_Drive_Pos_Y_Target = -32F;								// 原型-公路 - 角色發拳打醜男司機 rotate 後移動目標 pos_Y 值。
	float highway_E_CarDoor_Drive_Time_Camera_Rotate = 0.5F;						// 原型-公路 - 角色發拳打醜男司機移動的 camera_Angle 速度。
	float highway_E_CarDoor_Drive_Camera_Angle_Start = -360F;						// 原型-公路 - 角色發拳打醜男司機 rotate 角度。
	float highway_E_CarDoor_Drive_Camera_Angle_Target = 15F;						// 原型-公路 - 角色發拳打醜男司機 rotate 角度。
	float highway_E_CarDoor_Drive_CameraSize_ZoomOut = 0.5F;						// 原型-公路 - 角色發拳打醜男司機縮小比例。
	float highway_E_CarDoor_Drive_Time_ZoomOut = 1F;								// 原型-公路 - 角色發拳打醜男司機縮小的時間。
	/// <summary>
	/// The drive effect sits at BaseOn_Container (48, 1), and the explosion at Y -12. The
	/// background deceleration value 3000 equals bg_Scroll_Speed_Normal, as a separate literal.
	/// </summary>
	float highway_E_CarDoor_Drive_Effect_Pos_X_BaseOn_Container = 48F;				// 原型-公路 - 角色發拳打醜男司機 rotate 動畫 pos_X。
	float highway_E_CarDoor_Drive_Effect_Pos_Y_BaseOn_Container = 1F;				// 原型-公路 - 角色發拳打醜男司機 rotate 動畫 pos_Y。
	float highway_E_CarDoor_Drive_Explode_Pos_Y = -12F;								// 原型-公路 - 角色發拳打醜男司機 rotate 往前爆炸的 pos_Y 值。
	float highway_E_CarDoor_Drive_Bg_Scroll_Speed_Decelerate = 3000F;				// 原型-公路 - 角色發拳打醜男司機 rotate 環境減速。
	int highway_E_CarDoor_Step_Explode_ZoomOut = 9200;								// 原型-公路 - 角色發拳打醜男司機發生爆炸開始縮小的畫面流程。	
	/// <summary>
	/// Stage 9200 waits 0.5, then moves for 0.5 to BaseOn_Container X 25, Y -12 and CameraSize 1.
	/// The Y is the same figure as the explosion Y.
	/// </summary>
	float highway_E_CarDoor_Explode_Time_WaitTo_ZoomOut = 0.5F;						// 原型-公路 - 角色發拳打醜男司機發生爆炸開始縮小的畫面等待時間。	
	float highway_E_CarDoor_Explode_Time_ZoomOut = 0.5F;							// 原型-公路 - 角色發拳打醜男司機發生爆炸開始縮小的畫面縮小移動時間。
	float highway_E_CarDoor_Explode_Camera_Pos_X_BaseOn_Container = 25F;			// 原型-公路 - 角色發拳打醜男司機發生爆炸開始縮小的畫面 pos_X。
	float highway_E_CarDoor_Explode_Camera_Pos_Y_Target = -12F;						// 原型-公路 - 角色發拳打醜男司機發生爆炸開始縮小的畫面 pos_Y。
	float highway_E_CarDoor_Explode_CameraSize_ZoomOut = 1F;						// 原型-公路 - 角色發拳打醜男司機發生爆炸開始縮小的畫面縮小 CameraSize 值。
	int highway_E_CarDoor_Step_Explode = 9300;										// 原型-公路 - 角色發拳打醜男司機發生爆炸 3 個流程。
	/// <summary>
	/// Stage 9300 waits 0.25 before the large blast, 1 before acceleration and 3 before clearing.
	/// The large blast sits at (24, 2) with scale 3 and angle offset 1.
	/// </summary>
	float highway_E_CarDoor_Explode_Time_WaitTo_Explode = 0.25F;					// 原型-公路 - 角色發拳打醜男司機發生爆炸第 2 流程的等待時間。
	float highway_E_CarDoor_Explode_Time_WaitTo_Accelerate = 1F;					// 原型-公路 - 角色發拳打醜男司機發生爆炸第 3 流程的等待時間。
	float highway_E_CarDoor_Explode_Time_WaitTo_End = 3F;							// 原型-公路 - 角色發拳打醜男司機發生爆炸解除畫面的時間。
	float highway_E_CarDoor_Explode_Large_Pos_X = 24F;								// 原型-公路 - 角色發拳打醜男司機發生爆炸第 2 流程的巨大爆炸 pos_X。
	float highway_E_CarDoor_Explode_Large_Pos_Y = 2F;								// 原型-公路 - 角色發拳打醜男司機發生爆炸第 2 流程的巨大爆炸 pos_Y。
	float highway_E_CarDoor_Explode_Large_Scale = 3F;								// 原型-公路 - 角色發拳打醜男司機發生爆炸第 3 流程的巨大爆炸縮放量。
	float highway_E_CarDoor_Explode_Angle_Offset = 1F;								// 原型-公路 - 角色發拳打醜男司機發生爆炸第 3 流程的巨大爆炸翻轉角度量。
	int highway_E_CarDoor_Step_End = 9400;											// 原型-公路 - 角色發拳打醜男司機爆炸已經發生之結束流程。
	/// <summary>
	/// The final front burst waits 0.1, then scales from 4 to 10 at speed 2, which takes 6 / 2 = 3
	/// at a constant rate. Its alpha falls at 3, which takes about 0.33 from full.
	/// </summary>
	float highway_E_CarDoor_Explode_Time_WaitTo_Explode_Front = 0.1F;				// 原型-公路 - 角色發拳打醜男司機發生爆炸時的畫面演出等待。
	float highway_E_CarDoor_Explode_Front_Scale_Start = 4F;							// 原型-公路 - 角色發拳打醜男司機發生爆炸時的畫面演出放大起點。
	float highway_E_CarDoor_Explode_Front_Scale_Target = 10F;						// 原型-公路 - 角色發拳打醜男司機發生爆炸時的畫面演出放大目標。
	float highway_E_CarDoor_Explode_Front_Scale_Speed = 2F;							// 原型-公路 - 角色發拳打醜男司機發生爆炸時的畫面演出放大速度。
	float highway_E_CarDoor_Explode_Front_Alpha_Speed = 3F;							// 原型-公路 - 角色發拳打醜男司機發生爆炸時的畫面演出放大淡出速度。

	// 流程參數設定 - 創見類尾 ↑---------------------------------------------------------------------------------





	// 雨滴之設定 - 創見類頭 ↓-------------------------------------------------------------

	float ui_Alpha = 0.20F;															// 對白框 UI 黑幕淡化 Alpha 值。
	/// <summary>
	/// With ui_Alpha 0.2 above, the rain sheet uses scale 1 and alpha 0.15. One drop every 0.0025
	/// makes 400 per time unit. Drops spread by a margin of 45 in X, and their Y lies between -30
	/// and -5, a span of 25.
	/// </summary>
	float rain_Scale = 1.0F;														// 雨的大小。
	float rain_Alpha = 0.15F;														// 雨的亮度。
	float raindrop_Time_Interval = 0.0025F; 										// 雨滴的出現間隔時間。
	int raindrop_Pos_X_Margin = 45; 												// 雨滴的左右散佈值。
	int raindrop_Pos_Y_Min = -30;
	int raindrop_Pos_Y_Max = -5;
	/// <summary>
	/// The drop scale is 1. The foreground alpha 0.30 and background alpha 0.40 differ by 0.1.
	/// </summary>
	float raindrop_Scale = 1.0F;													// 雨滴的大小。
	float raindrop_Alpha_1 = 0.30F;													// 雨滴顯示於前景之亮度 Alpha 值。
	float raindrop_Alpha_2 = 0.40F;													// 雨滴顯示於背景之亮度 Alpha 值。

	// 雨滴之設定 - 創見類尾 ↑-------------------------------------------------------------





	// Camera 的設定 - 創見類頭 ↓-------------------------------------------------------------
	
	float camera_CameraSize_Loop_A_Time = 8F;
	/// <summary>
	/// The two CameraSize loops are A with time 8 and rate 3, and B with time 4 and rate 1. B's
	/// time is half of A's.
	/// </summary>
	float camera_CameraSize_Loop_A_Rate = 3F;
	float camera_CameraSize_Loop_B_Time = 4F;
	float camera_CameraSize_Loop_B_Rate = 1F;
	
	// Camera 的設定 - 創見類尾 ↑-------------------------------------------------------------





	// 背景畫面設定 - 創見類頭 ↓-----------------------------------------------------------

	// 水的環境設定 - 創見類頭 -------------------
	string bg_River_Wave_SpriteName = "Highway_Bg_River_Wave_";
	/// <summary>
	/// The water sync uses base Y 1 with rates 0.75 for the camera, 0.025 for the middle layer and
	/// 0.03 for the back layer. Applied as multipliers to a change of 10, they give 7.5, 0.25 and
	/// 0.3.
	/// </summary>
	int bg_SyncPlayer_Pos_Y_Standard = 1;
	float bg_SyncPlayer_Pos_Y_Rate_Camera = 0.75F;
	float bg_SyncPlayer_Pos_Y_Rate_Middle = 0.025F;
	float bg_SyncPlayer_Pos_Y_Rate_Back = 0.03F;
	// 水的環境設定 - 創見類尾 ↑-------------------





	// 燈光
	float bg_Build_Light_Scale = 1.3F;
	/// <summary>
	/// The building lights use scale 1.3 and depth 35.
	/// </summary>
	int bg_Build_Light_Depth = 35;

	// 背景的圖片與動畫設定 ↓--------------------
	int bg_River_Wave_Sprite_Step_Max = 5;
	/// <summary>
	/// The river wave has 5 frames at 0.1 each, a 0.5 cycle if one frame shows per interval.
	/// </summary>
	float bg_River_Wave_Sprite_Time = 0.1F;
	// 背景的圖片與動畫設定 ↑--------------------

	// 背景區塊長度 - 創見類頭 ↓--------------------------
	int bg_Loop_Distance_1 = 360;
	/// <summary>
	/// The loop lengths are 360 and 720; the second is exactly twice the first.
	/// </summary>
	int bg_Loop_Distance_2 = 720;
	// 背景區塊長度 - 創見類尾 ↑--------------------------





	// 背景環境設定 - 創見類頭 ↓--------------------------

	float bg_Scroll_Speed_Startup = 1000F;											// 開場時的背景移動速度。
	/// <summary>
	/// The scroll speeds are 1000 at startup, 3000 normal and 6000 fast, so fast is double normal.
	/// Multiplied with normal speed, the middle and back rates 0.055 and 0.05 give 165 and 150.
	/// </summary>
	float bg_Scroll_Speed_Normal = 3000F;											// 背景一般的移動速度。
	float bg_Scroll_Speed_Fast = 6000F;												// 背景快速的移動速度。
	float bg_Scroll_Speed_Rate_Middle = 0.055F;										
	float bg_Scroll_Speed_Rate_Back = 0.05F;										
	
	/// <summary>
	/// Tunnel-in indices: street lights end at 5, the top starts at 14 and the middle at 5. The
	/// bottom-back starts at 35 and skips 65 and 66. Highway lights end at 22, and the bottom-front
	/// starts at 35.
	/// </summary>
	int bg_Tunnel_In_Street_Light_End = 5;
	int bg_Tunnel_In_Light_Top_Start = 14;
	int bg_Tunnel_In_Light_Middle_Start = 5;
	int bg_Tunnel_In_Light_Bottom_Back_Start = 35;
	int bg_Tunnel_In_Light_Bottom_Back_Skip_1 = 65;
	int bg_Tunnel_In_Light_Bottom_Back_Skip_2 = 66;
	int bg_Tunnel_In_Highway_Light_End = 22;
	int bg_Tunnel_In_Light_Bottom_Front_Start = 35;
	
	/// <summary>
	/// The tunnel-out set uses ends where the tunnel-in set uses starts, and the reverse. The top
	/// ends at 13 and the middle at 4, one below the tunnel-in starts of 14 and 5. Bottom-back and
	/// bottom-front both end at 41. The skips are 5, 6, 35 and 36. Street lights start at 9 and
	/// highway lights at 28.
	/// </summary>
	int bg_Tunnel_Out_Street_Light_Start = 9;
	int bg_Tunnel_Out_Light_Top_End = 13;
	int bg_Tunnel_Out_Light_Middle_End = 4;
	int bg_Tunnel_Out_Light_Bottom_Back_End = 41;
	int bg_Tunnel_Out_Light_Bottom_Back_Skip_1 = 5;
	int bg_Tunnel_Out_Light_Bottom_Back_Skip_2 = 6;
	int bg_Tunnel_Out_Light_Bottom_Back_Skip_3 = 35;
	int bg_Tunnel_Out_Light_Bottom_Back_Skip_4 = 36;
	int bg_Tunnel_Out_Highway_Light_Start = 28;
	int bg_Tunnel_Out_Light_Bottom_Front_End = 41;

	// 背景環境設定 - 創見類尾 ↑--------------------------





	// 背景的顏色設定 - 創見類頭 ↓-------------------------------------------
	// 天空的顏色設定
	Color sky_Color_Grayscale = new Color(0x1B / 255F, 0x1B / 255F, 0x1B / 255F, 0xFF / 255F);
	/// <summary>
	/// Each channel is a byte divided by 255F, which gives Color components from 0 to 1, so alpha
	/// 0xFF / 255F is 1. The six suffixes Grayscale, Purple, Brown, Red, Blue and Green repeat
	/// across the sky, wave, light and container-light groups. Adding a palette therefore means an
	/// entry in each group to keep them parallel.
	/// </summary>
	Color sky_Color_Purple = new Color(0x19 / 255F, 0x00 / 255F,0x25 / 255F, 0xFF / 255F);
	Color sky_Color_Brown = new Color(0x19 / 255F,0x0E / 255F, 0x09 / 255F, 0xFF / 255F);
	Color sky_Color_Red = new Color(0x26 / 255F,0x00 / 255F, 0x00 / 255F, 0xFF / 255F);
	Color sky_Color_Blue = new Color(0x01 / 255F,0x00 / 255F, 0x35 / 255F, 0xFF / 255F);
	Color sky_Color_Green = new Color(0x00 / 255F,0x1A / 255F, 0x00 / 255F, 0xFF / 255F);
	
	// 水波的顏色設定
	Color wave_Color_Grayscale = new Color(0xDC / 255F, 0xDC / 255F, 0xDC / 255F, 0xFF / 255F);
	/// <summary>
	/// The wave colors use much higher channel bytes than the sky colors of the same suffix. For
	/// Grayscale, the sky uses 0x1B and the wave 0xDC.
	/// </summary>
	Color wave_Color_Purple = new Color(0xD4 / 255F, 0xB2 / 255F, 0xE9 / 255F, 0xFF / 255F);
	Color wave_Color_Brown = new Color(0xE0 / 255F, 0xCF / 255F, 0xB3 / 255F, 0xFF / 255F);
	Color wave_Color_Red = new Color(0xFF / 255F, 0x84 / 255F, 0x62 / 255F, 0xFF / 255F);
	Color wave_Color_Blue = new Color(0xCC / 255F, 0xBF / 255F, 0xFD / 255F, 0xFF / 255F);
	Color wave_Color_Green = new Color(0xB0 / 255F, 0xF2 / 255F, 0xBE / 255F, 0xFF / 255F);

	// 燈光的顏色設定。
	Color light_Color_Grayscale = new Color(0xFF / 255F, 0xFF / 255F, 0xFF / 255F, 0xFF / 255F);
	/// <summary>
	/// The Grayscale, Purple, Brown and Blue light colors all hold 0xFF on every channel. Red and
	/// Green share (0xFF, 0xF4, 0x5C). Editing one field of a shared pair does not change the
	/// other.
	/// </summary>
	Color light_Color_Purple = new Color(0xFF / 255F, 0xFF / 255F, 0xFF / 255F, 0xFF / 255F);
	Color light_Color_Brown = new Color(0xFF / 255F, 0xFF / 255F, 0xFF / 255F, 0xFF / 255F);
	Color light_Color_Red = new Color(0xFF / 255F, 0xF4 / 255F, 0x5C / 255F, 0xFF / 255F);
	Color light_Color_Blue = new Color(0xFF / 255F, 0xFF / 255F, 0xFF / 255F, 0xFF / 255F);
	Color light_Color_Green = new Color(0xFF / 255F, 0xF4 / 255F, 0x5C / 255F, 0xFF / 255F);
	// 背景的顏色設定 - 創見類尾 ↑-------------------------------------------

	// 背景畫面設定 - 創見類尾 ↑-------------------------





	// 角色移動和動畫 - 創見類頭 ↓-------------------------------------------

	// 一般動畫設定 - 創見類頭 ↓-------------------------
	float player_Movement_Walk_Speed = 17.5F;										// 角色走路的移動速度。
	/// <summary>
	/// The walk speed is 17.5 and the battle run 60, about 3.4 times the walk. The truck driver's
	/// run also uses 60.
	/// </summary>
	float player_Battle_Run_Speed = 60F;											// 角色衝刺時的移動速度。

	
	/// <summary>
	/// Jump prepare takes 0.25, the jump 0.5 and landing 0.2. The short attack ending is 0.1 and
	/// the long one 0.2, double the short.
	/// </summary>
	float player_Time_Jump_Prepare = 0.25F;
	float player_Time_Jump = 0.5F;													// 角色跳躍的時間。
	float player_Time_Landing = 0.2F;												// 角色降落的著地時間。
	float player_Time_Attack_End_Short = 0.1F;
	float player_Time_Attack_End_Long = 0.2F;
	
	// 圖片秒數調整轉指定圖組切換秒數。	
	int player_Sprite_Step_Max_Movement_StandUp_Motor_A = 2;
	/// <summary>
	/// Most animations have 4 frames. The walk has 20, the run 14, the battle run 5, and several
	/// sets 2. At the 0.035 walk and 0.025 run intervals below, a walk cycle is 20 × 0.035 = 0.7
	/// and a run cycle 14 × 0.025 = 0.35, if each frame shows for one interval.
	/// </summary>
	int player_Sprite_Step_Max_Movement_StandUp_Motor_Squat = 4;
	int player_Sprite_Step_Max_Movement_StandUp_Motor_B = 2;
	int player_Sprite_Step_Max_Movement_StandOn_Motor = 4;
	int player_Sprite_Step_Max_Movement_Jump_Prepare_Motor = 4;
	int player_Sprite_Step_Max_Movement_Jump = 2;
	int player_Sprite_Step_Max_Movement_Squat_A = 4;
	int player_Sprite_Step_Max_Other_Mobile_Reclaim_Motor = 2;
	int player_Sprite_Step_Max_Other_Mobile_Stand = 4;
	int player_Sprite_Step_Max_Other_Mobile_TurnAround = 2;
	int player_Sprite_Step_Max_Movement_Stand = 4;
	int player_Sprite_Step_Max_Movement_Jump_Prepare = 4;
	int player_Sprite_Step_Max_Movement_Landing = 4;
	int player_Sprite_Step_Max_Movement_Run = 14;
	int player_Sprite_Step_Max_Battle_Standby_A = 4;
	int player_Sprite_Step_Max_Battle_Dodge_A = 4;
	int player_Sprite_Step_Max_Battle_Dodge_B = 4;
	int player_Sprite_Step_Max_Battle_Dodge_C = 4;
	int player_Sprite_Step_Max_Battle_Catch_A = 4;
	int player_Sprite_Step_Max_Battle_Throw_A = 4;
	int player_Sprite_Step_Max_Movement_Walk = 20;
	int player_Sprite_Step_Max_Battle_Run = 5;
	int player_Sprite_Step_Max_Battle_Punch_A = 4;
	int player_Sprite_Step_Max_Battle_Punch_B = 4;
	int player_Sprite_Step_Max_Battle_Kick_A_1 = 2;
	int player_Sprite_Step_Max_Battle_Kick_A_3 = 4;
	int player_Sprite_Step_Max_Battle_Punch_C = 4;
	int player_Sprite_Step_Max_Battle_Punch_D = 4;
	int player_Sprite_Step_Max_Battle_Punch_E = 4;
	int player_Sprite_Step_Max_Battle_Punch_F = 4;
	int player_Sprite_Step_Max_Battle_BackStep = 4;
	int player_Sprite_Step_Max_Battle_Landing = 4;
	int player_Sprite_Step_Max_Battle_Throw_B = 4;
	int player_Sprite_Step_Max_Movement_Stand_Face = 4;
	int player_Sprite_Step_Max_Other_Squat_Mobile_Use = 4;
	int player_Sprite_Step_Max_Movement_Jump_Prepare_Face = 4;
	int player_Sprite_Step_Max_Movement_Jump_Face = 2;
	int player_Sprite_Step_Max_Other_Container_Climb = 4;
	int player_Sprite_Step_Max_Other_Container_Climb_Mobile = 4;
	int player_Sprite_Step_Max_Other_Container_ClimbUp_Climb = 4;
	int player_Sprite_Step_Max_Other_Container_ClimbUp_Tumble = 2;
	int player_Sprite_Step_Max_Movement_Squat_B = 4;
	int player_Sprite_Step_Max_Battle_StandUp = 4;
	int player_Sprite_Step_Max_Battle_Standby_B = 4;
	int player_Sprite_Step_Max_Battle_Dodge_D = 4;
	int player_Sprite_Step_Max_Battle_Jump_Prepare = 4;
	int player_Sprite_Step_Max_Other_Container_Backflip = 2;
	int player_Sprite_Step_Max_Other_Container_CarDoor_Jump_Ready = 4;
	int player_Sprite_Step_Max_Other_Container_CarDoor_Jump = 4;
	int player_Sprite_Step_Max_Other_Container_CarDoor_Mobile = 4;
	int player_Sprite_Step_Max_Other_Container_CarDoor_A = 4;
	int player_Sprite_Step_Max_Other_Container_CarDoor_B = 2;

	// 角色的 Sprite 渲染時間。
	float player_Sprite_Time_Standard = 0.025F;
	/// <summary>
	/// The standard and run intervals are both 0.025, and the walk interval is 0.035. The run
	/// interval is a separate field, so it can change without touching the standard one.
	/// </summary>
	float player_Sprite_Time_Movement_Run = 0.025F;									// 跑步時的圖片切換時間。
	float player_Sprite_Time_Movement_Walk = 0.035F;								// 走路時的圖片切換時間。

	// 角色的圖片前段名稱設定。
	string player_SpriteName_Movement_StandUp_Motor_A = "Highway_Player_Movement_StandUp_Motor_A_";
	/// <summary>
	/// Every player prefix starts with Highway_Player_ and ends with an underscore. They are
	/// grouped under Movement, Battle, Other and Add, plus the two Backflip sets.
	/// </summary>
	string player_SpriteName_Movement_StandUp_Motor_Squat = "Highway_Player_Movement_StandUp_Motor_Squat_";
	string player_SpriteName_Movement_StandUp_Motor_B = "Highway_Player_Movement_StandUp_Motor_B_";
	string player_SpriteName_Movement_StandOn_Motor = "Highway_Player_Movement_StandOn_Motor_";
	string player_SpriteName_Movement_Jump_Prepare_Motor = "Highway_Player_Movement_Jump_Prepare_Motor_";
	string player_SpriteName_Movement_Jump = "Highway_Player_Movement_Jump_";
	string player_SpriteName_Movement_Squat_A = "Highway_Player_Movement_Squat_A_";
	string player_SpriteName_Other_Mobile_Reclaim_Motor = "Highway_Player_Other_Mobile_Reclaim_Motor_";
	string player_SpriteName_Other_Mobile_Stand = "Highway_Player_Other_Mobile_Stand_";
	string player_SpriteName_Other_Mobile_TurnAround = "Highway_Player_Other_Mobile_TurnAround_";
	string player_SpriteName_Movement_Stand = "Highway_Player_Movement_Stand_";
	string player_SpriteName_Movement_Jump_Prepare = "Highway_Player_Movement_Jump_Prepare_";
	string player_SpriteName_Movement_Landing = "Highway_Player_Movement_Landing_";
	string player_SpriteName_Movement_Run = "Highway_Player_Movement_Run_";
	string player_SpriteName_Add_Punch_A = "Highway_Player_Add_Punch_A_";
	string player_SpriteName_Add_Punch_B = "Highway_Player_Add_Punch_B_";
	string player_SpriteName_Battle_Standby_A = "Highway_Player_Battle_Standby_A_";
	string player_SpriteName_Battle_Dodge_A = "Highway_Player_Battle_Dodge_A_";
	string player_SpriteName_Battle_Dodge_B = "Highway_Player_Battle_Dodge_B_";
	string player_SpriteName_Battle_Dodge_C = "Highway_Player_Battle_Dodge_C_";
	string player_SpriteName_Battle_Catch_A = "Highway_Player_Battle_Catch_A_";
	string player_SpriteName_Battle_Throw_A = "Highway_Player_Battle_Throw_A_";
	string player_SpriteName_Movement_Walk = "Highway_Player_Movement_Walk_";
	string player_SpriteName_Battle_Run = "Highway_Player_Battle_Run_";
	string player_SpriteName_Battle_Punch_A = "Highway_Player_Battle_Punch_A_";
	string player_SpriteName_Battle_Punch_B = "Highway_Player_Battle_Punch_B_";
	string player_SpriteName_Battle_Kick_A = "Highway_Player_Battle_Kick_A_";
	string player_SpriteName_Battle_Punch_C = "Highway_Player_Battle_Punch_C_";
	string player_SpriteName_Battle_Punch_D = "Highway_Player_Battle_Punch_D_";
	string player_SpriteName_Battle_Punch_E = "Highway_Player_Battle_Punch_E_";
	string player_SpriteName_Battle_Punch_F = "Highway_Player_Battle_Punch_F_";
	string player_SpriteName_Battle_BackStep = "Highway_Player_Battle_BackStep_";
	string player_SpriteName_Battle_Landing = "Highway_Player_Battle_Landing_";
	string player_SpriteName_Battle_Throw_B = "Highway_Player_Battle_Throw_B_";
	string player_SpriteName_Movement_Stand_Face = "Highway_Player_Movement_Stand_Face_";
	string player_SpriteName_Other_Squat_Mobile_Use = "Highway_Player_Other_Squat_Mobile_Use_";
	string player_SpriteName_Movement_Jump_Prepare_Face = "Highway_Player_Movement_Jump_Prepare_Face_";
	string player_SpriteName_Movement_Jump_Face = "Highway_Player_Movement_Jump_Face_";
	string player_SpriteName_Other_Container_Climb_1 = "Highway_Player_Other_Container_Climb_1_";
	string player_SpriteName_Other_Container_Climb_2 = "Highway_Player_Other_Container_Climb_2_";
	string player_SpriteName_Other_Container_Climb_Mobile = "Highway_Player_Other_Container_Climb_Mobile_";
	string player_SpriteName_Other_Container_ClimbUp_Climb = "Highway_Player_Other_Container_ClimbUp_Climb_";
	string player_SpriteName_Other_Container_ClimbUp_Tumble = "Highway_Player_Other_Container_ClimbUp_Tumble_";
	string player_SpriteName_Movement_Squat_B = "Highway_Player_Movement_Squat_B_";
	string player_SpriteName_Battle_StandUp = "Highway_Player_Battle_StandUp_";
	string player_SpriteName_Battle_Standby_B = "Highway_Player_Battle_Standby_B_";
	string player_SpriteName_Battle_Dodge_D = "Highway_Player_Battle_Dodge_D_";
	string player_SpriteName_Battle_Jump_Prepare = "Highway_Player_Battle_Jump_Prepare_";
	string player_SpriteName_Backflip = "Highway_Player_Backflip_";
	string player_SpriteName_Other_Container_Backflip = "Highway_Player_Other_Container_Backflip_";
	string player_SpriteName_Other_Container_Backflip_Fall = "Highway_Player_Other_Container_Backflip_Fall_";
	string player_SpriteName_Other_Container_CarDoor_Jump_Ready = "Highway_Player_Other_Container_CarDoor_Jump_Ready_";
	string player_SpriteName_Other_Container_CarDoor_Jump = "Highway_Player_Other_Container_CarDoor_Jump_";
	string player_SpriteName_Other_Container_CarDoor_Mobile = "Highway_Player_Other_Container_CarDoor_Mobile_";
	string player_SpriteName_Other_Container_CarDoor_A = "Highway_Player_Other_Container_CarDoor_A_";
	string player_SpriteName_Other_Container_CarDoor_B = "Highway_Player_Other_Container_CarDoor_B_";

	// 一般動畫設定 - 創見類尾 ↑-------------------------

	// 初始登場設定 - 創見類頭 ↓-------------------------

	// 瑪莉亞角色之角色大小。
	int player_Sprite_Width_Standard = 44;											// 角色圖片的寬。
	/// <summary>
	/// The standard player frame is 44 × 36. The stand-up (36 × 38), climb (44 × 42), tumble (42 ×
	/// 34) and door-jump (44 × 38) sizes differ from it.
	/// </summary>
	int player_Sprite_Height_Standard = 36;											// 角色圖片的高。

	// 摩托車動畫設定
	float player_Motor_Light_Time = 2F;
	/// <summary>
	/// The motor light uses time 2 and standard alpha 0.7.
	/// </summary>
	float player_Motor_Light_Alpha_Standard = 0.7F;
	
	// 公路 - 角色出現動畫設定 - 創見類頭 ↓-------------------------
	float highway_A_PlayerAppear_Pos_X = -73F;
	/// <summary>
	/// The player starts at (-73, -6.5) and moves to X -1, a span of 72, at 2000. That takes 0.036
	/// at constant speed.
	/// </summary>
	float highway_A_PlayerAppear_Pos_Y = -6.5F;
	float highway_A_PlayerAppear_Pos_X_Target = -1F;
	float highway_A_PlayerAppear_MoveSpeed = 2000F;

	/// <summary>
	/// The motor effect runs every 0.02 up to alpha 0.8, at offset (-10, -7). Motor frames change
	/// every 0.025, like the standard player interval. The motor time is 0.3.
	/// </summary>
	float player_Motor_Time = 0.3F;
	float player_Motor_Effect_Time = 0.02F;
	float player_Motor_Effect_Alpha_Max = 0.8F;
	float player_Motor_Effect_Pos_X_Offset = -10F;
	float player_Motor_Effect_Pos_Y_Offset = -7F;
	float player_Motor_Sprite_Time = 0.025F;

	/// <summary>
	/// The motor prefixes cover three full-body directions, a reclaim image, the body with and
	/// without the player, the wheels, and wheel effects split into highway and tunnel versions.
	/// </summary>
	string player_Motor_Body_SpriteName_Full_Front = "Highway_Player_Motor_Full_Front_";
	string player_Motor_Body_SpriteName_Full_Up = "Highway_Player_Motor_Full_Up_";
	string player_Motor_Body_SpriteName_Full_Down = "Highway_Player_Motor_Full_Down_";
	string player_Motor_Body_SpriteName_Full_Reclaim = "Highway_Player_Motor_Full_Reclaim";
	string player_Motor_Body_SpriteName_Body = "Highway_Player_Motor_Body_";
	string player_Motor_Body_SpriteName_Body_Player = "Highway_Player_Motor_Body_Player_";
	string player_Motor_SpriteName_Wheel = "Highway_Player_Motor_Wheel_";
	string player_Motor_SpriteName_WheelEffect_Highway = "Highway_Player_Motor_Wheel_Effect_Highway_";
	string player_Motor_SpriteName_WheelEffect_Tunnel = "Highway_Player_Motor_Wheel_Effect_Tunnel_";

	/// <summary>
	/// The motor depths are 1110 and 1810. The container enemies use 1110, 2010 and 2110, and the
	/// thrown bus enemy uses 1800, just under the motor front.
	/// </summary>
	int player_Motor_Sprite_Depth_Back = 1110;
	int player_Motor_Sprite_Depth_Front = 1810;
	
	/// <summary>
	/// An afterimage appears every 0.03, starting at alpha 0.25 and losing 0.25 per time unit. At a
	/// constant rate each lasts 1, so roughly 33 would overlap at once. During the entry they move
	/// at -500.
	/// </summary>
	float player_ResidueShadow_Time_Interval = 0.03F;
	float player_ResidueShadow_Alpha_Start = 0.25F;
	float player_ResidueShadow_Alpha_Speed = 0.25F;
	float player_ResidueShadow_MoveSpeed_PlayerAppear = -500F;

	/// <summary>
	/// The flashlight has 3 frames every 0.05, 0.15 per pass.
	/// </summary>
	string mobile_FlashLight_SpriteName = "Mobile_FlashLight_";
	int mobile_FlashLight_Sprite_Step_Max = 3;
	float mobile_FlashLight_Sprite_Action_Interval = 0.05F;
	
	/// <summary>
	/// The light ball uses 0xEE on every color channel with full alpha. The shoot scale goes from
	/// 0.1 to 0.2, and the flash alphas are 1 and 0.5. It narrows from 0.5 at speed 8, then expands
	/// to 1 at speed 8 while alpha falls at 4. Going from 0.5 to 1 at 8 per time unit takes 0.0625.
	/// </summary>
	Color mobile_LightBall_Color = new Color(0xEE / 255F,0xEE / 255F,0xEE / 255F,0xFF / 255F);
	float mobile_LightBall_Time = 0.05F;
	float mobile_LightBall_Shoot_Scale_Start = 0.1F;
	float mobile_LightBall_Shoot_Scale_End = 0.2F;
	float mobile_LightBall_Shoot_Flash_Alpha_1 = 1F;
	float mobile_LightBall_Shoot_Flash_Alpha_2 = 0.5F;
	float mobile_LightBall_Narrow_Scale_Start = 0.5F;
	float mobile_LightBall_Narrow_Scale_Speed = 8F;
	float mobile_LightBall_Expand_Scale_Target = 1F;
	float mobile_LightBall_Expand_Scale_Speed = 8F;
	float mobile_LightBall_Expand_Alpha_Speed = 4F;

	// 公路 - 角色出現動畫設定 - 創見類尾 ↑-------------------------
	
	// 初始登場設定 - 創見類尾 ↑-------------------------

	// 角色移動和動畫 - 創見類尾 ↑-----------------------------------------
	
	
	
	
	
	
	// 車輛之相關設定 - 創見類頭 ↓-------------------------------------
	
	// 公路 - 一般車輛的設定 - 創見類頭 ↓-------------------------

	// 車輛渲染動畫設定
	int vehicle_Sprite_Step_Max = 4;
	/// <summary>
	/// Vehicles use 4 frames every 0.025, a 0.1 cycle.
	/// </summary>
	float vehicle_Sprite_Time = 0.025F;

	// 車輛的車輪反射與反光設定。
	string vehicle_SpriteName_WheelEffect_Highway = "Highway_Vehicle_Wheel_Effect_Highway_";
	/// <summary>
	/// These wheel-effect alphas are on a 0–255 scale, unlike Color alpha. The highway value is
	/// 0xFF × 0.6 = 153, and the tunnel value is 83.
	/// </summary>
	string vehicle_SpriteName_WheelEffect_Tunnel = "Highway_Vehicle_Wheel_Effect_Tunnel_";
	float vehicle_WheelEffect_Alpha_Highway = 0xFF * 0.6F;
	float vehicle_WheelEffect_Alpha_Tunnel = 83F;
	
	// 貨櫃車前幅的車窗動畫。
	float vehicle_Container_Sprite_Time = 0.1F;
	/// <summary>
	/// In set A, Purple, Red, Blue and Green share one value, while Grayscale and Brown each have
	/// their own. In set B, every palette except Grayscale shares one value. The frame time is 0.1.
	/// </summary>
	Color vehicle_Container_Light_Color_A_Grayscale = new Color(0xB5 / 255F, 0xB5 / 255F, 0xB5 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_A_Purple = new Color(0xE6 / 255F, 0x00 / 255F, 0x12 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_A_Brown = new Color(0xF3 / 255F, 0x98 / 255F, 0x00 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_A_Red = new Color(0xE6 / 255F, 0x00 / 255F, 0x12 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_A_Blue = new Color(0xE6 / 255F, 0x00 / 255F, 0x12 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_A_Green = new Color(0xE6 / 255F, 0x00 / 255F, 0x12 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_B_Grayscale = new Color(0xF5 / 255F, 0xF5 / 255F, 0xF5 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_B_Purple = new Color(0xFF / 255F, 0xF1 / 255F, 0x00 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_B_Brown = new Color(0xFF / 255F, 0xF1 / 255F, 0x00 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_B_Red = new Color(0xFF / 255F, 0xF1 / 255F, 0x00 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_B_Blue = new Color(0xFF / 255F, 0xF1 / 255F, 0x00 / 255F, 0xFF / 255F);
	Color vehicle_Container_Light_Color_B_Green = new Color(0xFF / 255F, 0xF1 / 255F, 0x00 / 255F, 0xFF / 255F);

	// 車體震動設定。
	float vehicle_Shake_Time_Small = 0.5F;
	/// <summary>
	/// The small shake lasts 0.5 over -0.75, the large one lasts 1 over -1, and the middle scale is
	/// 0.2.
	/// </summary>
	float vehicle_Shake_Time_Large = 1F;
	float vehicle_Shake_Time_Middle_Scale = 0.2F;
	float vehicle_Shake_Distance_Small = -0.75F;
	float vehicle_Shake_Distance_Large = -1F;

	// 公路 - 一般車輛的設定 - 創見類尾 ↑-------------------------





	// 卡車之相關設定 - 創見類頭 ↓---------------------------------	

	// 公路 - 車輛的車輪圖片 - 創見類頭 ↓-------------------------

	string car_A_SpriteName_Wheel = "Highway_Vehicle_Car_A_Wheel_";
	/// <summary>
	/// The wheel prefixes follow the pattern Highway_Vehicle_, then the vehicle name, then _Wheel_.
	/// </summary>
	string van_SpriteName_Wheel = "Highway_Vehicle_Van_Wheel_";
	string car_B_SpriteName_Wheel = "Highway_Vehicle_Car_B_Wheel_";

	// 公路 - 車輛的車輪圖片 - 創見類尾 ↑-------------------------
		
	// 公路 - 的卡車與貨車之設定 - 創見類頭 ↓-------------------------

	// 敵人的初始座標設定。
	float truck_Enemy_Pos_X_Standard = 4.5F;
	/// <summary>
	/// The truck enemy stands at (4.5, 21). It runs with 5 frames every 0.05 and slips at 0.2.
	/// </summary>
	float truck_Enemy_Pos_Y_Standard = 21F;
	int truck_Enemy_Sprite_Step_Max_Run = 5;
	float truck_Enemy_Sprite_Time_Run = 0.05F;
	float truck_Enemy_Sprite_Time_Slip = 0.2F;
	string truck_Enemy_SpriteName_Attack_A = "Highway_Truck_Enemy_Attack_A_";
	string truck_Enemy_SpriteName_Attack_B = "Highway_Truck_Enemy_Attack_B_";
	string truck_Enemy_SpriteName_Attack_C = "Highway_Truck_Enemy_Attack_C_";
	string truck_Enemy_SpriteName_Down = "Highway_Truck_Enemy_Down_";
	string truck_Enemy_SpriteName_Run = "Highway_Truck_Enemy_Run_";
	string truck_Enemy_SpriteName_Slip = "Highway_Truck_Enemy_Slip_";
	string truck_Enemy_SpriteName_Stand = "Highway_Truck_Enemy_Stand_";
	/// <summary>
	/// The thrown knife starts at (-5, 7), with X speed from the -20 and -25 bounds and Y speed
	/// from 15 to 20. Gravity is 5. The spin of 1800 to 2160 is 5 to 6 full turns if read as
	/// degrees. It fades over 2 at alpha speed 1.
	/// </summary>
	float truck_Enemy_Knife_Pos_X = -5F;
	float truck_Enemy_Knife_Pos_Y = 7F;
	float truck_Enemy_Knife_Speed_X_Min = -20F;
	float truck_Enemy_Knife_Speed_X_Max = -25F;
	float truck_Enemy_Knife_Speed_Y_Start_Min = 15F;
	float truck_Enemy_Knife_Speed_Y_Start_Max = 20F;
	float truck_Enemy_Knife_Speed_Y_Gravity = 5F;
	float truck_Enemy_Knife_Speed_Rotate_Min = 1800F;
	float truck_Enemy_Knife_Speed_Rotate_Max = 2160F;
	float enemy_Knife_Alpha_Time = 2F;
	float enemy_Knife_Alpha_Speed = 1F;

	string truck_SpriteName_Wheel = "Highway_Vehicle_Truck_Wheel_";
	string jeep_SpriteName_Wheel = "Highway_Vehicle_Jeep_Wheel_";
	string car_Long_SpriteName_Wheel = "Highway_Vehicle_Car_Long_Wheel_";

	// 公路 - 的卡車與貨車之設定 - 創見類尾 ↑-------------------------




	// 公路 - 的巴士之設定 - 創見類頭 ↓-------------------------

	// 敵人的初始座標設定。
	float bus_Enemy_A_Pos_X_Standard = 7.5F;
	/// <summary>
	/// The bus enemies stand at X 7.5, 16.5 and 27.5, with Y 21. Enemy A blows away at 80–120 and B
	/// at 50–80, both with a -45 minimum angle, and blown enemies fly for 2.
	/// </summary>
	float bus_Enemy_B_Pos_X_Standard = 16.5F;
	float bus_Enemy_C_Pos_X_Standard = 27.5F;
	float bus_Enemy_Pos_Y_Standard = 21;
	float bus_Enemy_A_Blow_Speed_X_Min = 80F;
	float bus_Enemy_A_Blow_Speed_X_Max = 120F;
	float bus_Enemy_A_Blow_Speed_Y_Min = 80F;
	float bus_Enemy_A_Blow_Speed_Y_Max = 120F;
	float bus_Enemy_A_Blow_Angle_Min = -45F;
	float bus_Enemy_B_Blow_Speed_X_Min = 50F;
	float bus_Enemy_B_Blow_Speed_X_Max = 80F;
	float bus_Enemy_B_Blow_Speed_Y_Min = 50F;
	float bus_Enemy_B_Blow_Speed_Y_Max = 80F;
	float bus_Enemy_B_Blow_Angle_Min = -45F;
	float bus_Enemy_Blow_Time = 2F;
	/// <summary>
	/// Enemy C's throw takes 0.25 to move 10 in X and -13 in Y while scaling to 3 at depth 1800. It
	/// then falls from speed -0.5, adding -0.1 per step up to the -2 cap. It reaches the cap after
	/// 15 steps, falls to Y -55 and spins at 15.
	/// </summary>
	float bus_Enemy_C_Blow_Time = 0.25F;
	float bus_Enemy_C_Blow_Pos_X_Offset = 10F;
	float bus_Enemy_C_Blow_Pos_Y_Distance = -13F;
	float bus_Enemy_C_Blow_Target_Scale = 3F;
	int bus_Enemy_C_Blow_Sprite_Depth = 1800;
	float bus_Enemy_C_Down_Pos_Y_Target = -55F;
	float bus_Enemy_C_Down_Pos_Y_Speed_Start = -0.5F;
	float bus_Enemy_C_Down_Pos_Y_Speed_Accelerate = -0.1F;
	float bus_Enemy_C_Down_Pos_Y_Speed_Max = -2F;
	float bus_Enemy_C_Down_Rotate_Speed = 15F;
	/// <summary>
	/// The bus enemies use 5 frames at 0.05, the same count and interval as the truck enemy run.
	/// </summary>
	int bus_Enemy_Sprite_Step_Max = 5;
	float bus_Enemy_Sprite_Time = 0.05F;
	string bus_Enemy_SpriteName_Stand_A = "Highway_Bus_Enemy_Stand_A_";
	string bus_Enemy_SpriteName_Stand_B = "Highway_Bus_Enemy_Stand_B_";
	string bus_Enemy_SpriteName_Stand_C = "Highway_Bus_Enemy_Stand_C_";
	string bus_Enemy_SpriteName_Stun = "Highway_Bus_Enemy_Stun_";
	string bus_Enemy_SpriteName_Blow = "Highway_Bus_Enemy_Blow_";
	string bus_Enemy_SpriteName_Run = "Highway_Bus_Enemy_Run_";
	string bus_Enemy_SpriteName_Attack = "Highway_Bus_Enemy_Attack_";
	string bus_Enemy_SpriteName_Enemy_A_Attack_C = "Highway_Bus_Enemy_A_Attack_C_";
	/// <summary>
	/// These six per-knife arrays each hold 3 entries, so a shared index from 0 to 2 stays in range
	/// for all of them. Every entry starts inactive with zero speeds, spin, alpha step and timer.
	/// Adding a knife means growing every array to the same length.
	/// </summary>
	bool[] bus_Enemy_Knife_IsActive = new bool[]{false,false,false};
	float[] bus_Enemy_Knife_Speed_X = new float[]{0F,0F,0F};
	/// <summary>
	/// Bus knife X speed ranges from 20 to 40 and Y start speed from 25 to 40, with gravity 5 like
	/// the truck knife. The spin bounds -1800 and -2160 are the truck spin with the sign reversed.
	/// </summary>
	float bus_Enemy_Knife_Speed_X_Min = 20F;
	float bus_Enemy_Knife_Speed_X_Max = 40F;
	float[] bus_Enemy_Knife_Speed_Y = new float[]{0F,0F,0F};
	float bus_Enemy_Knife_Speed_Y_Start_Min = 25F;
	float bus_Enemy_Knife_Speed_Y_Start_Max = 40F;
	float bus_Enemy_Knife_Speed_Y_Gravity = 5F;
	float[] bus_Enemy_Knife_Speed_Rotate = new float[]{0F,0F,0F};
	float bus_Enemy_Knife_Speed_Rotate_Min = -1800F;
	float bus_Enemy_Knife_Speed_Rotate_Max = -2160F;
	int[] bus_Enemy_Knife_Alpha_Step = new int[]{0,0,0};
	float[] bus_Enemy_Knife_Alpha_Timer = new float[]{0F,0F,0F};

	/// <summary>
	/// The bus base X is 587.5. The wagon and sports-car wheel prefixes follow the same naming
	/// pattern as the other wheels.
	/// </summary>
	string bus_SpriteName_Wheel = "Highway_Vehicle_Bus_Wheel_";
	float bus_Pos_X_Standard = 587.5F;
	string wagon_SpriteName_Wheel = "Highway_Vehicle_Wagon_Wheel_";
	string sports_Car_SpriteName_Wheel = "Highway_Vehicle_Sports_Car_Wheel_";

	// 公路 - 的巴士之設定 - 創見類尾 ↑-------------------------
	




	// 貨櫃車相關設定 - 創見類頭 ↓------------------------

	// 原型-公路 - 貨櫃車與該車的 prefabs 初始化佈置 - 創見類頭 ↓-------------------------

	// 敵人和疊圖的設定。
	int container_Enemy_Sprite_Depth_Back = 1110;
	/// <summary>
	/// Container enemies use depths 1110, 2010 and 2110. The six enemies, A to F, stand at X -5, 1,
	/// 9, 16, 23 and 27, all at Y 25.5.
	/// </summary>
	int container_Enemy_Sprite_Depth_Middle = 2010;
	int container_Enemy_Sprite_Depth_Front = 2110;
	float container_Enemy_A_Pos_X_Standard = -5F;
	float container_Enemy_B_Pos_X_Standard = 1F;
	float container_Enemy_C_Pos_X_Standard = 9F;
	float container_Enemy_D_Pos_X_Standard = 16F;
	float container_Enemy_E_Pos_X_Standard = 23F;
	float container_Enemy_F_Pos_X_Standard = 27F;
	float container_Enemy_Pos_Y_Standard = 25.5F;
	string container_Enemy_SpriteName_Standby = "Highway_Container_Enemy_Standby_";
	string container_Enemy_SpriteName_Fire = "Highway_Container_Enemy_Fire_";
	/// <summary>
	/// Each fire frame lasts 0.1, the blow lasts 2, and the Y speed cap is 100. E uses X standard
	/// 160 with offset 20 and starts at Y -10 with acceleration 20. F uses 80 with offset 20 and
	/// starts at Y 30 with acceleration 30.
	/// </summary>
	float container_Enemy_Time_Fire = 0.1F;
	float container_Enemy_Blow_Time = 2F;
	float container_Enemy_Move_Speed_Y_Max = 100F;
	float container_Enemy_E_Move_Speed_X_Standard = 160F;
	float container_Enemy_E_Move_Speed_X_Offset = 20F;
	float container_Enemy_E_Move_Speed_Y_Start = -10F;
	float container_Enemy_E_Move_Speed_Y_Accelerate = 20F;
	float container_Enemy_F_Move_Speed_X_Standard = 80F;
	float container_Enemy_F_Move_Speed_X_Offset = 20F;
	float container_Enemy_F_Move_Speed_Y_Start = 30F;
	float container_Enemy_F_Move_Speed_Y_Accelerate = 30F;
	/// <summary>
	/// The gun step is 1. Standby A lasts 0.2, standby B lies between Min 2 and Max 6, and shots
	/// come every 0.5 to 1.
	/// </summary>
	int container_Enemy_Step_Gun = 1;
	float container_Enemy_Time_Standby_A = 0.2F;
	float container_Enemy_Time_Standby_B_Min = 2F;
	float container_Enemy_Time_Standby_B_Max = 6F;
	float container_Enemy_Gun_Shoot_Time_Min = 0.5F;
	float container_Enemy_Gun_Shoot_Time_Max = 1F;
	string container_Enemy_SpriteName_Down = "Highway_Container_Enemy_Down_";
	string container_Enemy_SpriteName_Blow = "Highway_Container_Enemy_Blow_";
	/// <summary>
	/// Each enemy has its own explosion spot. C also moves to (26, 17.5) in 0.2.
	/// </summary>
	float container_Enemy_A_Pos_X_Explode = -12F;
	float container_Enemy_A_Pos_Y_Explode = 15.5F;
	float container_Enemy_B_Pos_X_Explode = 2F;
	float container_Enemy_B_Pos_Y_Explode = 17.5F;
	float container_Enemy_C_Pos_X_Explode = 19F;
	float container_Enemy_C_Pos_Y_Explode = 20.5F;
	float container_Enemy_C_Pos_X_Target = 26F;
	float container_Enemy_C_Pos_Y_Target = 17.5F;
	float container_Enemy_C_Time_Down = 0.2F;
	float container_Enemy_D_Pos_X_Explode = 16F;
	float container_Enemy_D_Pos_Y_Explode = -15.5F;
	float container_Enemy_E_Pos_X_Explode = 19F;
	float container_Enemy_E_Pos_Y_Explode = 18.5F;
	float container_Enemy_F_Pos_X_Explode = 19F;
	float container_Enemy_F_Pos_Y_Explode = 8.5F;
	/// <summary>
	/// The muzzle flash lasts 0.05 per frame, and bullets live for 5. The literal 0x1F4 is 500 in
	/// decimal. It sets both the tail width cap and the bullet speed, matching
	/// highway_D_Container_Dodge_Bullet_Move_Speed_Standard 500.
	/// </summary>
	string container_Gun_Fire_SpriteName = "Gun_Fire_";
	float container_Gun_Fire_Time = 0.05F;
	float container_Bullet_Time = 5F;
	int container_Bullet_Tail_Width_Max = 0x1F4;
	float container_Bullet_Move_Speed = 0x1F4;
	/// <summary>
	/// Large explosion frames last 0.1. The small-explosion pool time starts at 0.5 and shrinks
	/// with rate 4 to a floor of 0.1. Each small frame lasts 0.075, placed around (19, 4) with a
	/// spread of (34, 13).
	/// </summary>
	float container_Explode_Large_Time = 0.1F;
	string container_Explode_Large_SpriteName = "Highway_Container_Explode_Large_";
	float container_Explode_Small_Pool_Time_Start = 0.5F;
	float container_Explode_Small_Pool_Time_Accelerate_Rate = 4F;
	float container_Explode_Small_Pool_Time_Min = 0.1F;
	float container_Explode_Small_Time = 0.075F;
	string container_Explode_Small_SpriteName = "Highway_Container_Explode_Small_";
	float container_Explode_Small_Pos_X = 19F;
	float container_Explode_Small_Pos_Y = 4F;
	float container_Explode_Small_Pos_X_Offset = 34F;
	float container_Explode_Small_Pos_Y_Offset = 13F;

	// 貨櫃車的圖片前段名稱設定。
	string container_SpriteName_Body = "Highway_Vehicle_Container_Body_";
	/// <summary>
	/// The container prefixes cover the body, the door, the wheels and three light layers.
	/// </summary>
	string container_SpriteName_Door = "Highway_Vehicle_Container_Door_";
	string container_SpriteName_Wheel_Standard = "Highway_Vehicle_Container_Wheel_";
	string container_SpriteName_Body_Light_Main = "Highway_Vehicle_Container_Body_Light_Main_";
	string container_SpriteName_Body_Light_Border = "Highway_Vehicle_Container_Body_Light_Border_";
	string container_SpriteName_Body_Light_Effect = "Highway_Vehicle_Container_Body_Light_Effect_";

	// 貨櫃車出現的座標設定。
	float container_Pos_X_Standard = 162F;											// x 座標
	/// <summary>
	/// The container origin is (162, -15).
	/// </summary>
	float container_Pos_Y_Standard = -15F;											// y 座標

	// 車輪反射設定。
	float container_Wheel_Effect_1_1_Pos_X = -59.5F;
	/// <summary>
	/// Wheel-effect X values are set per row and per wheel. Rows 1 and 2 share the first five
	/// values. Row 3 shifts the first three by 1. The sixth value differs in every row: 50.5, 48.5
	/// and 47.5. Only some entries have Y fields.
	/// </summary>
	float container_Wheel_Effect_1_2_Pos_X = -49.5F;
	float container_Wheel_Effect_1_3_Pos_X = -39.5F;
	float container_Wheel_Effect_1_4_Pos_X = 14.5F;
	float container_Wheel_Effect_1_5_Pos_X = 24.5F;
	float container_Wheel_Effect_1_6_Pos_X = 50.5F;
	float container_Wheel_Effect_2_1_Pos_X = -59.5F;
	float container_Wheel_Effect_2_2_Pos_X = -49.5F;
	float container_Wheel_Effect_2_3_Pos_X = -39.5F;
	float container_Wheel_Effect_2_4_Pos_X = 14.5F;
	float container_Wheel_Effect_2_5_Pos_X = 24.5F;
	float container_Wheel_Effect_2_6_Pos_X = 48.5F;
	float container_Wheel_Effect_2_2_Pos_Y = -1F;
	float container_Wheel_Effect_2_3_Pos_Y = -2F;
	float container_Wheel_Effect_3_1_Pos_X = -58.5F;
	float container_Wheel_Effect_3_2_Pos_X = -48.5F;
	float container_Wheel_Effect_3_3_Pos_X = -38.5F;
	float container_Wheel_Effect_3_4_Pos_X = 14.5F;
	float container_Wheel_Effect_3_5_Pos_X = 24.5F;
	float container_Wheel_Effect_3_6_Pos_X = 47.5F;
	float container_Wheel_Effect_3_1_Pos_Y = 1F;
	float container_Wheel_Effect_3_3_Pos_Y = -2F;
	float container_Wheel_Effect_3_4_Pos_Y = -3F;
	
	// 車燈設定。
	float container_Light_1_Pos_X = 80.75F;
	/// <summary>
	/// Light 1 sits at (80.75, 9). Light 2 sits at (75.75, 7.5) with angle -5. Light 3 sits at
	/// (74.5, 5) with angle -10.
	/// </summary>
	float container_Light_1_Pos_Y = 9F;
	float container_Light_2_Pos_X = 75.75F;
	float container_Light_2_Pos_Y = 7.5F;
	float container_Light_2_Angle = -5F;
	float container_Light_3_Pos_X = 74.5F;
	float container_Light_3_Pos_Y = 5F;
	float container_Light_3_Angle = -10F;

	// 原型-公路 - 貨櫃車與該車的 prefabs 初始化佈置 - 創見類尾 ↑-------------------------

	// 螢幕相關設定。
	float screen_Break_Full_Alpha_Standard = 1F;

	// 閃電設定。
	float thunder_Time = 0.25F;
	/// <summary>
	/// The thunder flash lasts 0.25 with alpha speed 1. screen_Break_Full_Alpha_Standard 1, just
	/// above, is the full-alpha target for the glass effect.
	/// </summary>
	float thunder_Alpha_Speed = 1F;

	// 貨櫃車相關設定 - 創見類尾 ↑------------------------

	// 車輛之相關設定 - 創見類尾 ↑---------------------------------





	// 聲音參數設定 - 創見類頭 ↓-----------------------------------------
	
	// 背景音樂與消失設定 - 創見類頭 ↓-------------------------
	float sound_Bgm_Fade_Time = 0.5F;
	/// <summary>
	/// The BGM fades over 0.5 at volume 0.3. With start rate 0.5, the starting level is 0.3 × 0.5 =
	/// 0.15.
	/// </summary>
	float sound_Bgm_Volume = 0.3F;
	float sound_Bgm_Volume_Start_Rate = 0.5F;
	// 背景音樂與消失設定 - 創見類尾 ↑-------------------------
		
	// 背景環境音與音設定- 創見類頭 ↓-------------------------
	float sound_Fade_Time = 1F;
	/// <summary>
	/// The ambience fades over 1, and the rain volume is 0.3.
	/// </summary>
	float sound_Bgs_Rain_Volume = 0.3F;
	// 背景環境音與音設定- 創見類尾 ↑-------------------------

	// 音效的相關設定 - 創見類頭 ↓------------------
	float sound_Se_Motor_Through_A_Volume = 0.5F;
	/// <summary>
	/// The motor pass volume is 0.5, with entry volumes of 0.5 and 0.4. The engine fades over 0.5,
	/// at 0.3 standard, 0.1 far and 0.2 during the name card.
	/// </summary>
	float sound_Se_Motor_Appear_Volume_A = 0.5F;
	float sound_Se_Motor_Appear_Volume_B = 0.4F;

	float sound_Se_Motor_Engine_Fade_Time = 0.5F;
	float sound_Se_Motor_Engine_Volume_Standard = 0.3F;
	float sound_Se_Motor_Engine_Volume_Far = 0.1F;
	float sound_Se_Motor_Engine_Volume_Name = 0.2F;

	/// <summary>
	/// The thunder build-up plays at 1 and the strike at 0.5.
	/// </summary>
	float sound_Se_Thunder_Ready_Volume = 1F;
	float sound_Se_Thunder_Volume = 0.5F;						// 落雷。

	/// <summary>
	/// Phone and app sounds range from 0.2 to 0.8. The blast is loudest at 0.8, then the screen
	/// break at 0.7.
	/// </summary>
	float sound_Se_Take_Mobile_Volume = 0.2F;
	float sound_Se_App_Recover_Volume = 0.2F;
	float sound_Se_App_Open_Volume = 0.4F;
	float sound_Se_App_Blast_Volume = 0.8F;
	float sound_Se_Screen_Break_Volume = 0.7F;

	/// <summary>
	/// The container catches play at 0.3. Gunfire is 0.5 long and 0.3 short, with standby at 0.4.
	/// The doors play at 1, the brake at 0.4, and explosions at 0.3 small and 0.8 large.
	/// </summary>
	float sound_Se_Container_Catch_Volume_A = 0.3F;
	float sound_Se_Gun_Fire_Long_Volume = 0.5F;
	float sound_Se_Gun_Fire_Short_Volume = 0.3F;
	float sound_Se_Gun_Standby_Volume = 0.4F;
	float sound_Se_Container_Catch_Volume_B = 0.3F;
	float sound_Se_Container_Door_Open_Volume = 1F;
	float sound_Se_Container_Door_Close_Volume = 1F;
	float sound_Se_Container_Brake_Volume = 0.4F;
	float sound_Se_Explode_Small_Volume = 0.3F;
	float sound_Se_Explode_Large_Volume = 0.8F;

	/// <summary>
	/// Action sounds range from 0.15 to 0.45, with normal the loudest.
	/// </summary>
	float sound_Se_Action_Big_Volume = 0.25F;
	float sound_Se_Action_Speed_Volume_A = 0.15F;
	float sound_Se_Action_Speed_Volume_B = 0.20F;
	float sound_Se_Action_Normal_Volume = 0.45F;
	float sound_Se_Action_Small_Volume = 0.2F;

	/// <summary>
	/// Landing plays at 0.225 and the truck fall at 0.7. All knife sounds play at 0.4, and all hit
	/// and punch sounds at 1.
	/// </summary>
	float sound_Se_Landing_Volume = 0.225F;
	float sound_Se_Down_Truck_Volume = 0.7F;
	
	float sound_Se_Knife_Take_Volume = 0.4F;
	float sound_Se_Knife_Miss_Short_Volume_A = 0.4F;
	float sound_Se_Knife_Miss_Short_Volume_B = 0.4F;
	float sound_Se_Knife_Miss_Long_Volume = 0.4F;
	
	float sound_Se_Hit_Small_A_Volume = 1F;
	float sound_Se_Hit_Small_B_Volume = 1F;
	float sound_Se_Hit_Small_C_Volume = 1F;
	float sound_Se_Hit_Big_Volume = 1F;
	float sound_Se_Punch_Volume = 1F;
	
	/// <summary>
	/// Cars run at 0.2 standard and 0.1 far. Containers run at 0.15 and 0.05, in fields of their
	/// own.
	/// </summary>
	float sound_Se_Car_Running_Volume_Standard = 0.2F;			// 公路 - 一般車輛移動時的 sound（標準值的大小）。
	float sound_Se_Car_Running_Volume_Far = 0.1F;				// 公路 - 一般車輛移動時的 sound（於畫面中過渡的大小）。
	
	float sound_Se_Container_Running_Volume_Standard = 0.15F;	// 貨櫃車的 SE 音源
	float sound_Se_Container_Running_Volume_Far = 0.05F;		// 貨櫃車的 SE 音源
	
	// 音效的相關設定 - 創見類尾 ↑------------------

	// 腳步音效的相關設定 - 創見類頭 ↓------------------

	// Sound 設定。
	float sound_Foot_Step_Time_Interval_Movement_Run = 0.1F;
	/// <summary>
	/// The footstep intervals are 0.075 for the battle run, 0.1 for the run and 0.4 for the walk.
	/// One step per interval gives about 13, 10 and 2.5 steps per time unit.
	/// </summary>
	float sound_Foot_Step_Time_Interval_Battle_Run = 0.075F;
	float sound_Foot_Step_Time_Interval_Walk = 0.4F;							// 走路腳步音效之間隔時間。

	/// <summary>
	/// Ground footsteps play at 0.6 for both running and walking. Iron footsteps are louder, at 0.9
	/// running and 0.8 walking.
	/// </summary>
	float sound_Se_Foot_Step_A_Volume = 0.6F;
	float sound_Se_Foot_Step_B_Volume = 0.6F;
	float sound_Se_Foot_Step_A_Volume_Walk = 0.6F;					// 走路腳步音效之音量。
	float sound_Se_Foot_Step_B_Volume_Walk = 0.6F;					// 走路腳步音效之音量。

	float sound_Se_Foot_Step_Iron_A_Volume_Run = 0.9F;
	float sound_Se_Foot_Step_Iron_B_Volume_Run = 0.9F;
	float sound_Se_Foot_Step_Iron_A_Volume_Walk = 0.8F;
	float sound_Se_Foot_Step_Iron_B_Volume_Walk = 0.8F;
	
	// 腳步音效的相關設定 - 創見類尾 ↑------------------

	// 聲音參數設定 - 創見類尾 ↑-----------------------------------------
	
}
