/*
 * Holds the fixed tuning values of the Main behaviour: the names of its UI buttons, step numbers
 * for its pause, touch and action stages, and the timings, speeds, scales, colors, counts and draw
 * depths for camera shake, rain and particle effects. Nothing here computes anything; every line
 * is a field with an initializer. Each public field carries [NonSerialized], and each other field
 * is private with no serialization attribute. Unity therefore saves none of them with the scene,
 * and every new Main starts from the values written here, not from Inspector values.
 */
using System;//NonSerialized
using UnityEngine;

// Main の設定値(ボタン名、ステップ番号、エフェクト、カメラ振動など)
public partial class Main : MyBehaviour {
	//■ボタン名(RaycastAll で当たったオブジェクト名と比較する)
	string ui_Button_Name_Title_Button_Info      = "Title_Button_Info";
	/// <summary>
	/// Each button string is its field name with the ui_Button_Name_ prefix removed, which makes a
	/// mismatch easy to spot. Because these strings are compared with the names of hit objects,
	/// renaming an object in the scene means changing its string here as well.
	/// </summary>
	string ui_Button_Name_Title_Button_Scene     = "Title_Button_Scene";
	string ui_Button_Name_Title_Button_Color     = "Title_Button_Color";
	string ui_Button_Name_Title_Button_Secret    = "Title_Button_Secret";
	string ui_Button_Name_Title_Button_Sound     = "Title_Button_Sound";
	/// <summary>
	/// Button_Pause is the only name here without a screen prefix. The four Pause_ names that
	/// follow it hold the buttons of the paused screen, and ui_Button_Pause_Alpha below sets this
	/// button's usual alpha.
	/// </summary>
	string ui_Button_Name_Button_Pause           = "Button_Pause";
	string ui_Button_Name_Pause_Button_Play      = "Pause_Button_Play";
	string ui_Button_Name_Pause_Button_Scene     = "Pause_Button_Scene";
	string ui_Button_Name_Pause_Button_Stop      = "Pause_Button_Stop";
	string ui_Button_Name_Pause_Button_Sound     = "Pause_Button_Sound";
	/// <summary>
	/// The Yes and No names pair with pause_Step_Stop below, whose note marks it as the step in
	/// which this yes/no choice is open.
	/// </summary>
	string ui_Button_Name_Choice_Button_Yes      = "Choice_Button_Yes";
	string ui_Button_Name_Choice_Button_No       = "Choice_Button_No";
	string ui_Button_Name_Info_Button_Back       = "Info_Button_Back";
	string ui_Button_Name_Info_Button_Rate       = "Info_Button_Rate";
	string ui_Button_Name_Scene_Button_Back      = "Scene_Button_Back";
	/// <summary>
	/// Scene_Button_1 through Scene_Button_9 make nine numbered names, the same count as the nine
	/// unlock flags the example player prints in its state line. pause_Scene_Button_Color_Off gives
	/// the grey shade for a scene button that is not yet opened.
	/// </summary>
	string ui_Button_Name_Scene_Button_1         = "Scene_Button_1";
	string ui_Button_Name_Scene_Button_2         = "Scene_Button_2";
	string ui_Button_Name_Scene_Button_3         = "Scene_Button_3";
	string ui_Button_Name_Scene_Button_4         = "Scene_Button_4";
	string ui_Button_Name_Scene_Button_5         = "Scene_Button_5";
	string ui_Button_Name_Scene_Button_6         = "Scene_Button_6";
	string ui_Button_Name_Scene_Button_7         = "Scene_Button_7";
	string ui_Button_Name_Scene_Button_8         = "Scene_Button_8";
	string ui_Button_Name_Scene_Button_9         = "Scene_Button_9";
	string ui_Button_Name_Color_Button_Back      = "Color_Button_Back";
	/// <summary>
	/// The six color names, Grayscale, Purple, Brown, Red, Blue and Green, match the six
	/// effect_Sea_Wave_Color_ palettes further down one for one, so adding a color means adding
	/// both a button name and a palette entry.
	/// </summary>
	string ui_Button_Name_Color_Button_Grayscale = "Color_Button_Grayscale";
	string ui_Button_Name_Color_Button_Purple    = "Color_Button_Purple";
	string ui_Button_Name_Color_Button_Brown     = "Color_Button_Brown";
	string ui_Button_Name_Color_Button_Red       = "Color_Button_Red";
	string ui_Button_Name_Color_Button_Blue      = "Color_Button_Blue";
	string ui_Button_Name_Color_Button_Green     = "Color_Button_Green";
	string ui_Button_Name_Secret_Button_Back     = "Secret_Button_Back";
	
	//■UI
	[NonSerialized]
	public string ui_Sound_SpriteName_On  = "UI_Sound_On";
	[NonSerialized]
	public string ui_Sound_SpriteName_Off = "UI_Sound_Off";
	[NonSerialized]
	public float  ui_Sound_Alpha_Off      = 0.5f;//消音中のアルファ値
	[NonSerialized]
	public float  ui_Button_Pause_Alpha   = 0.6f;//ポーズボタンの通常のアルファ値
	/// <summary>
	/// The three color arrow positions sit 300 apart: -300 on the left, 0 in the center and 300 on
	/// the right, all at Y 84. Keeping the left and right values opposite keeps the row symmetric
	/// about the center.
	/// </summary>
	float         ui_Color_Arrow_Pos_X_1  = -300f;//左の色(ui_Color_Arrow_Pos_X_2 は中央の0)
	float         ui_Color_Arrow_Pos_X_3  = 300f;//右の色
	float         ui_Color_Arrow_Pos_Y    = 84f;
	
	//■路側(夜)
	[NonSerialized]
	public bool is_FirstTime_Roadside_Night = true;//Roadside_Night の葉を初期化する最初の回か
	
	//■ポーズ(pause_Step_Pause は 0、ポーズ中でないときも pause_Step は 0)
	int   pause_Step_Hide                          = 1;//ポーズ画面を消している
	int   pause_Step_Info                          = 2;
	int   pause_Step_Scene                         = 3;
	int   pause_Step_Color                         = 4;
	int   pause_Step_Secret                        = 5;
	int   pause_Step_Stop                          = 6;//はい・いいえの選択中
	/// <summary>
	/// Exit at 7 and ToColor at 8 are both fading steps. fade_Speed_Out at 1.0 is the only fade
	/// speed declared in this block.
	/// </summary>
	int   pause_Step_Exit                          = 7;//フェードしてシーンへ移動
	int   pause_Step_ToColor                       = 8;//フェードして色を変更
	/// <summary>
	/// The pause screen waits 3.0 s before it starts to hide, which is 180 frames at the example
	/// player's 60 frames a second. pause_Hide_Alpha_Speed at 2.0 is the rate of that fade.
	/// </summary>
	float pause_Hide_Time                          = 3.0f;//ポーズ画面を消すまでの時間
	float pause_Hide_Alpha_Speed                   = 2.0f;
	/// <summary>
	/// 0.5 is the grey level of a locked scene button, half of the full value 1.0.
	/// </summary>
	float pause_Scene_Button_Color_Off             = 0.5f;//未開放のシーンボタンの色(灰色)
	/// <summary>
	/// The connect-internet notice blinks. Its alpha falls no lower than 0.3 and changes at speed
	/// 2.0, and pause_Color_Connect_Internet_Time sets 1.0 s between blinks.
	/// </summary>
	float pause_Color_Connect_Internet_Alpha_Min   = 0.3f;
	float pause_Color_Connect_Internet_Alpha_Speed = 2.0f;
	float pause_Color_Connect_Internet_Time        = 1.0f;//点滅の間隔
	float fade_Speed_Out                           = 1.0f;
	
	//■入力
	float ray_Distance                        = 100f;
	/// <summary>
	/// Touch steps are 0 for off, 1 while the finger stays down and 2 after it lifts. At the
	/// example player's 60 frames a second, touch_Stationary_Time of 0.5 s is 30 frames and
	/// touch_Ended_Time of 0.25 s is 15 frames.
	/// </summary>
	int   touch_Step_Stationary               = 1;//touch_Step 0 は無効
	int   touch_Step_Ended                    = 2;
	/// <summary>
	/// The touch marker uses 0.5 as its alpha value, drawing it half transparent over the scene.
	/// </summary>
	float touch_Alpha                         = 0.5f;
	float touch_Stationary_Time               = 0.5f;
	/// <summary>
	/// While the finger stays down, the border scale goes from 1.0 to 1.25, a 25% growth, and the
	/// core starts at 1.0.
	/// </summary>
	float touch_Stationary_Border_Scale_Start = 1.0f;
	float touch_Stationary_Border_Scale_End   = 1.25f;
	float touch_Stationary_Core_Scale_Start   = 1.0f;
	float touch_Ended_Time                    = 0.25f;
	/// <summary>
	/// After the finger lifts, the border goes from 1.0 to 2.0, doubling in size within the 0.25 s
	/// of touch_Ended_Time.
	/// </summary>
	float touch_Ended_Border_Scale_Start      = 1.0f;
	float touch_Ended_Border_Scale_End        = 2.0f;//1 より大きく(アルファの開始時間の除数)
	float touch_Ended_Core_Scale_Start        = 1.0f;
	
	//■アクション(action_Step_Ready は 0)
	int          action_Step_Narrow             = 1;
	int          action_Step_ColdDown           = 2;
	int          action_Step_Stretch            = 3;
	[NonSerialized]
	public int   action_Number_Normal           = 3;//点滅の回数(0 は無限)
	[NonSerialized]
	public int   action_Number_Combo            = 5;
	float        action_Alpha_Start             = 1.0f;//Action_Input では拡大の開始値にも使う
	/// <summary>
	/// The scale peaks at 1.2 on both axes, 20% above the 1.0 start taken from action_Alpha_Start,
	/// so width and height grow evenly.
	/// </summary>
	float        action_Scale_X_Max             = 1.2f;
	float        action_Scale_Y_Max             = 1.2f;
	[NonSerialized]
	public float action_Time_Delay_Standard     = 0.5f;
	[NonSerialized]
	public float action_Time_Delay_Late         = 1.5f;
	/// <summary>
	/// The flash times double at each step, 0.2, 0.4 and 0.8 s. The slow wait before refresh equals
	/// the slow flash at 0.8 s.
	/// </summary>
	[NonSerialized]
	public float action_Time_Flash_Fast         = 0.2f;
	[NonSerialized]
	public float action_Time_Flash_Normal       = 0.4f;
	[NonSerialized]
	public float action_Time_Flash_Slow         = 0.8f;
	[NonSerialized]
	public float action_Time_WaitToRefresh_Slow = 0.8f;
	float        action_Time_Stretch            = 0.2f;
	
	//■カメラ
	float        camera_Object_Angle_Loop_Time      = 1.0f;//タイマーは 1/TiMe 倍で進むので 1 で一周
	float        camera_Object_CameraSize_Loop_Time = 1.0f;
	/// <summary>
	/// Each shake move lasts 0.03 s. A shake of camera_Shake_Number_1 = 2 moves therefore spans
	/// 0.06 s, and one of camera_Shake_Number_2 = 4 moves spans 0.12 s.
	/// </summary>
	float        camera_Shake_Time                  = 0.03f;//振動1回の移動間隔
	[NonSerialized]
	public float camera_Shake_Distance_1            = 0.5f;
	[NonSerialized]
	public float camera_Shake_Distance_2            = 1.0f;
	[NonSerialized]
	public float camera_Shake_Distance_3            = 1.5f;
	[NonSerialized]
	public float camera_Shake_Distance_4            = 2.0f;
	[NonSerialized]
	public int   camera_Shake_Number_1              = 2;
	[NonSerialized]
	public int   camera_Shake_Number_2              = 4;
	[NonSerialized]
	public int   camera_Shake_Number_3              = 3;
	[NonSerialized]
	public float camera_Shake_Angle_1               = 1.0f;//0 は角度なし
	[NonSerialized]
	public float camera_Shake_Angle_2               = 2.0f;
	[NonSerialized]
	public float camera_Shake_Angle_3               = 0.5f;
	
	//■雨
	float  rain_StretchScale_A      = 1.0f;
	float  rain_StretchScale_B      = 2.0f;
	float  rain_Alpha_Rate_B        = 0.6f;
	float  rain_Alpha_Rate_C        = 1.5f;//米粒
	/// <summary>
	/// Rain falls at speed 200, and kind B at 1.5 times that, which is 300. rain_RefreshDistance at
	/// 192 is the distance used for the refresh.
	/// </summary>
	float  rain_Speed               = 200f;
	float  rain_Speed_Rate_B        = 1.5f;
	float  rain_RefreshDistance     = 192f;
	/// <summary>
	/// The effect time spans 0.05 to 0.2 s, and the effect moves at speed 160, drawn from X and Y
	/// offsets of 45 and 80.
	/// </summary>
	float  rain_Effect_Time_Min     = 0.05f;
	float  rain_Effect_Time_Max     = 0.2f;
	float  rain_Effect_Speed        = 160f;
	float  rain_Effect_Pos_X_Offset = 45f;
	float  rain_Effect_Pos_Y_Offset = 80f;
	/// <summary>
	/// Raindrop sprite names start with this prefix. Frames count from 1 up to
	/// raindrop_Sprite_Step_Max, which is 4, and each frame lasts 0.05 s, so one pass over the four
	/// frames takes 0.2 s.
	/// </summary>
	string raindrop_SpriteName      = "Raindrop_";
	int    raindrop_Sprite_Step_Max = 4;//コマは 1~
	float  raindrop_Sprite_Time     = 0.05f;
	
	//■エフェクトの種類(effect_State 0 は未使用)
	[NonSerialized]
	public int effect_State_Jump                    = 1;
	/// <summary>
	/// Landing is private, as are Screen_Break 7, Boss_Head 20, Battle_Hit_Small 23,
	/// Battle_Hit_Large 24 and Cockpit_Blood_Screen 28. Only Main itself can refer to these kinds,
	/// while the public ones are open to other scripts.
	/// </summary>
	int        effect_State_Landing                 = 2;
	[NonSerialized]
	public int effect_State_Motor                   = 3;
	[NonSerialized]
	public int effect_State_Truck_Catch             = 4;
	[NonSerialized]
	public int effect_State_Hit_Small               = 5;
	[NonSerialized]
	public int effect_State_Hit_Large               = 6;
	int        effect_State_Screen_Break            = 7;
	[NonSerialized]
	public int effect_State_Hit_CarHead             = 8;
	[NonSerialized]
	public int effect_State_Jump_Scale              = 9;
	[NonSerialized]
	public int effect_State_Yacht_Shake             = 10;
	[NonSerialized]
	public int effect_State_Yacht_Wave_A            = 11;
	[NonSerialized]
	public int effect_State_Yacht_Wave_B            = 12;
	[NonSerialized]
	public int effect_State_Ship_Effect             = 13;
	[NonSerialized]
	public int effect_State_Ship_Wave               = 14;
	[NonSerialized]
	public int effect_State_Battle_Player_Run_Side  = 15;
	[NonSerialized]
	public int effect_State_Battle_Player_Run_Front = 16;
	[NonSerialized]
	public int effect_State_Battle_Player_Jump      = 17;
	[NonSerialized]
	public int effect_State_Battle_Hit_A            = 18;
	[NonSerialized]
	public int effect_State_Battle_Hit_B            = 19;
	int        effect_State_Boss_Head               = 20;
	[NonSerialized]
	public int effect_State_Battle_Boss_Down_A      = 21;
	[NonSerialized]
	public int effect_State_Battle_Boss_Down_B      = 22;
	int        effect_State_Battle_Hit_Small        = 23;
	int        effect_State_Battle_Hit_Large        = 24;
	[NonSerialized]
	public int effect_State_Battle_Boss_Start_Run   = 25;
	[NonSerialized]
	public int effect_State_Battle_Boss_Run         = 26;
	[NonSerialized]
	public int effect_State_Battle_Player_Blow_Hit  = 27;
	int        effect_State_Cockpit_Blood_Screen    = 28;
	[NonSerialized]
	public int effect_State_Cockpit_Blood_Player_A  = 29;
	[NonSerialized]
	public int effect_State_Cockpit_Blood_Player_B  = 30;
	[NonSerialized]
	public int effect_State_Blast                   = 31;
	[NonSerialized]
	public int effect_State_Cockpit_Blood_Girl_A    = 32;
	[NonSerialized]
	public int effect_State_Cockpit_Blood_Boss_A    = 33;
	
	//■エフェクトの数
	[NonSerialized]
	public int effect_Number_Jump                    = 6;
	[NonSerialized]
	public int effect_Number_Motor                   = 1;
	[NonSerialized]
	public int effect_Number_Truck_Catch             = 6;
	[NonSerialized]
	public int effect_Number_Hit_Small               = 5;
	[NonSerialized]
	public int effect_Number_Hit_Large               = 10;
	[NonSerialized]
	public int effect_Number_Hit_CarHead             = 8;
	[NonSerialized]
	public int effect_Number_Jump_Scale              = 6;
	[NonSerialized]
	public int effect_Number_Yacht_Shake             = 6;
	[NonSerialized]
	public int effect_Number_Yacht_Wave_A            = 2;
	[NonSerialized]
	public int effect_Number_Yacht_Wave_B            = 2;
	[NonSerialized]
	public int effect_Number_Ship_Effect             = 2;
	[NonSerialized]
	public int effect_Number_Ship_Wave               = 10;
	[NonSerialized]
	public int effect_Number_Battle_Player_Run_Side  = 2;
	[NonSerialized]
	public int effect_Number_Battle_Player_Run_Front = 2;
	[NonSerialized]
	public int effect_Number_Battle_Player_Jump      = 6;
	[NonSerialized]
	public int effect_Number_Battle_Hit_A            = 6;
	[NonSerialized]
	public int effect_Number_Battle_Boss_Run         = 2;
	[NonSerialized]
	public int effect_Number_Blast                   = 2;
	[NonSerialized]
	public int effect_Number_Cockpit_Blood_Player_A  = 8;
	[NonSerialized]
	public int effect_Number_Cockpit_Blood_Player_B  = 8;
	[NonSerialized]
	public int effect_Number_Cockpit_Blood_Girl_A    = 10;
	[NonSerialized]
	public int effect_Number_Cockpit_Blood_Boss_A    = 10;
	
	//■エフェクト(共通)
	float effect_Alpha_Standard       = 1.0f;
	float effect_Time_Alpha_Standard  = 0.1f;//消え始めるまでの時間
	float effect_Alpha_Speed_Standard = 4.0f;
	/// <summary>
	/// Depths declared in this class, from low to high: 890 side run, 1060 boss run front, 1110
	/// front run, 1200 blow hit, 1500 standard, 2000 ship effect, 2450 three cockpit blood kinds,
	/// 2500 blast, 2650 boss blood and 4100 blood on the screen. Changing one moves it within this
	/// order.
	/// </summary>
	int   effect_Depth_Standard       = 1500;
	
	//■エフェクト(ジャンプ・着地)
	float effect_Speed_X_Jump_Min          = 10f;
	float effect_Speed_X_Jump_Max          = 20f;
	float effect_Speed_Y_Jump_Min          = 5f;
	float effect_Speed_Y_Jump_Max          = 15f;
	float effect_Jump_Number_Large_Rate    = 0.3f;
	float effect_Scale_Jump_Large          = 2.0f;
	float effect_Scale_Jump_Small          = 1.0f;
	Color effect_Jump_Color                = new Color(1f, 1f, 1f, 1f);
	float effect_Jump_Pos_Y_Offset         = -6.5f;
	float effect_Speed_X_Landing_Min       = 10f;
	float effect_Speed_X_Landing_Max       = 20f;
	/// <summary>
	/// Landing shares the jump's X range of 10 to 20, but its Y range only reaches 5, the value
	/// where the jump's Y range begins.
	/// </summary>
	float effect_Speed_Y_Landing_Min       = 0f;
	float effect_Speed_Y_Landing_Max       = 5f;
	float effect_Landing_Number_Large_Rate = 0.3f;
	float effect_Scale_Landing_Large       = 2.0f;
	float effect_Scale_Landing_Small       = 1.0f;
	Color effect_Landing_Color             = new Color(1f, 1f, 1f, 1f);
	
	//■エフェクト(バイク)
	float effect_Speed_X_Motor_Min = -20f;
	float effect_Speed_X_Motor_Max = -10f;
	float effect_Speed_Y_Motor_Min = 0f;
	float effect_Speed_Y_Motor_Max = 4f;
	float effect_Motor_Scale       = 1.0f;
	Color effect_Motor_Color       = new Color(0.8f, 0.8f, 0.8f, 1f);
	float effect_Motor_Time_Alpha  = 0.05f;
	float effect_Motor_Alpha_Speed = 4.0f;
	
	//■エフェクト(トラック)
	float        effect_Speed_X_Truck_Catch_Min       = 10f;
	float        effect_Speed_X_Truck_Catch_Max       = 25f;
	float        effect_Speed_Y_Truck_Catch_Min       = 5f;
	float        effect_Speed_Y_Truck_Catch_Max       = 20f;
	float        effect_Truck_Catch_Number_Large_Rate = 0.3f;
	float        effect_Scale_Truck_Catch_Large       = 2.0f;
	float        effect_Scale_Truck_Catch_Small       = 1.0f;
	Color        effect_Truck_Catch_Color             = new Color(1f, 1f, 1f, 1f);
	[NonSerialized]
	public float effect_Truck_Catch_Pos_X_Offset      = 4f;
	[NonSerialized]
	public float effect_Truck_Catch_Pos_Y_Offset      = 6f;
	
	//■エフェクト(衝撃)
	float effect_Speed_X_Hit_Small_Min         = -20f;
	float effect_Speed_X_Hit_Small_Max         = 20f;
	float effect_Speed_Y_Hit_Small_Min         = -10f;
	float effect_Speed_Y_Hit_Small_Max         = 25f;
	float effect_Hit_Small_Number_Large_Rate   = 0.3f;
	float effect_Scale_Hit_Small_Large         = 2.0f;
	float effect_Scale_Hit_Small_Small         = 1.0f;
	Color effect_Hit_Small_Color               = new Color(1f, 1f, 1f, 1f);
	/// <summary>
	/// The large hit widens every range, to ±30 on X and -15 to 35 on Y, and raises both scales, to
	/// 3.0 and 1.5.
	/// </summary>
	float effect_Speed_X_Hit_Large_Min         = -30f;
	float effect_Speed_X_Hit_Large_Max         = 30f;
	float effect_Speed_Y_Hit_Large_Min         = -15f;
	float effect_Speed_Y_Hit_Large_Max         = 35f;
	float effect_Hit_Large_Number_Large_Rate   = 0.3f;
	float effect_Scale_Hit_Large_Large         = 3.0f;
	float effect_Scale_Hit_Large_Small         = 1.5f;
	Color effect_Hit_Large_Color               = new Color(1f, 1f, 1f, 1f);
	float effect_Speed_X_Hit_CarHead_Min       = -25f;
	float effect_Speed_X_Hit_CarHead_Max       = 25f;
	/// <summary>
	/// For car-head hits the minimum Y speed is 0, so particles never start out moving downward.
	/// </summary>
	float effect_Speed_Y_Hit_CarHead_Min       = 0f;
	float effect_Speed_Y_Hit_CarHead_Max       = 30f;
	float effect_Hit_CarHead_Number_Large_Rate = 0.3f;
	float effect_Scale_Hit_CarHead_Large       = 2.5f;
	float effect_Scale_Hit_CarHead_Small       = 1.5f;
	Color effect_Hit_CarHead_Color             = new Color(1f, 1f, 1f, 1f);
	
	//■エフェクト(画面割れ)
	float effect_Speed_Screen_Break_Min         = 20f;
	float effect_Speed_Screen_Break_Max         = 60f;
	float effect_Screen_Break_Number_Large_Rate = 0.3f;
	float effect_Scale_Screen_Break_Large       = 3.0f;
	float effect_Scale_Screen_Break_Small       = 1.5f;
	Color effect_Screen_Break_Color             = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Screen_Break             = 1.0f;
	float effect_Time_Alpha_Screen_Break_Effect = 0.3f;
	
	//■エフェクト(跳海)
	float effect_Speed_X_Jump_Scale_Min       = 10f;
	float effect_Speed_X_Jump_Scale_Max       = 20f;
	float effect_Speed_Y_Jump_Scale_Min       = 5f;
	float effect_Speed_Y_Jump_Scale_Max       = 15f;
	float effect_Jump_Scale_Number_Large_Rate = 0.3f;
	float effect_Scale_Jump_Scale_Large       = 2.0f;
	float effect_Scale_Jump_Scale_Small       = 1.0f;
	Color effect_Jump_Scale_Color             = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Jump_Scale             = 1.0f;
	
	//■エフェクト(海、色は effect_Sea_Wave_Color)
	Color effect_Sea_Wave_Color_Grayscale        = new Color(1f, 1f, 1f, 1f);
	/// <summary>
	/// Each palette divides 8-bit channel values by 255 to fit Color's 0 to 1 range. For Purple,
	/// green is 228/255 ≈ 0.894, while Red has the lowest channel, with blue at 145/255 ≈ 0.569.
	/// </summary>
	Color effect_Sea_Wave_Color_Purple           = new Color(1f, 228f / 255f, 1f, 1f);
	Color effect_Sea_Wave_Color_Brown            = new Color(1f, 249f / 255f, 221f / 255f, 1f);
	Color effect_Sea_Wave_Color_Red              = new Color(1f, 186f / 255f, 145f / 255f, 1f);
	Color effect_Sea_Wave_Color_Blue             = new Color(247f / 255f, 233f / 255f, 1f, 1f);
	Color effect_Sea_Wave_Color_Green            = new Color(218f / 255f, 1f, 232f / 255f, 1f);
	/// <summary>
	/// Yacht shake starts 10 to the side and 4 below, with an upward speed of 10 to 25. Taken per
	/// second, the -60 acceleration stops the fastest rise after 25/60 ≈ 0.42 s.
	/// </summary>
	float effect_Pos_X_Yacht_Shake_Offset        = 10f;
	float effect_Pos_Y_Yacht_Shake               = -4f;
	float effect_Speed_X_Yacht_Shake_Min         = -10f;
	float effect_Speed_X_Yacht_Shake_Max         = 10f;
	float effect_Speed_Y_Yacht_Shake_Min         = 10f;
	float effect_Speed_Y_Yacht_Shake_Max         = 25f;
	float effect_Speed_Y_Accelerate_Yacht_Shake  = -60f;
	float effect_Yacht_Shake_Number_Large_Rate   = 0.3f;
	float effect_Scale_Yacht_Shake_Large         = 2.0f;
	float effect_Scale_Yacht_Shake_Small         = 1.0f;
	float effect_Alpha_Yacht_Shake               = 0.8f;
	float effect_Time_Alpha_Yacht_Shake          = 0.2f;
	float effect_Alpha_Speed_Yacht_Shake         = 2.0f;
	/// <summary>
	/// Waves A and B mirror each other on X at -12 and 12, both at Y -4. A's X speed stays at or
	/// below 0 with a minimum of -20, while B's runs from -25 to -10, and both use a large rate of
	/// 0.5.
	/// </summary>
	float effect_Pos_X_Yacht_Wave_A              = -12f;
	float effect_Pos_X_Yacht_Wave_A_Offset       = 4f;
	float effect_Pos_Y_Yacht_Wave_A              = -4f;
	float effect_Speed_X_Yacht_Wave_A_Min        = -20f;//Max は 0
	float effect_Speed_Y_Yacht_Wave_A_Max        = 20f;//Min は 0
	float effect_Speed_Y_Accelerate_Yacht_Wave_A = -60f;
	float effect_Yacht_Wave_A_Number_Large_Rate  = 0.5f;
	float effect_Scale_Yacht_Wave_A_Large        = 2.0f;
	float effect_Scale_Yacht_Wave_A_Small        = 1.0f;
	float effect_Alpha_Yacht_Wave_A              = 0.8f;
	float effect_Time_Alpha_Yacht_Wave_A         = 0.2f;
	float effect_Alpha_Speed_Yacht_Wave_A        = 2.0f;
	float effect_Pos_X_Yacht_Wave_B              = 12f;
	float effect_Pos_X_Yacht_Wave_B_Offset       = 4f;
	float effect_Pos_Y_Yacht_Wave_B              = -4f;
	float effect_Speed_X_Yacht_Wave_B_Min        = -25f;
	float effect_Speed_X_Yacht_Wave_B_Max        = -10f;
	float effect_Speed_Y_Yacht_Wave_B_Min        = 5f;
	float effect_Speed_Y_Yacht_Wave_B_Max        = 20f;
	float effect_Speed_Y_Accelerate_Yacht_Wave_B = -60f;
	float effect_Yacht_Wave_B_Number_Large_Rate  = 0.5f;
	float effect_Scale_Yacht_Wave_B_Large        = 2.0f;
	float effect_Scale_Yacht_Wave_B_Small        = 1.0f;
	float effect_Alpha_Yacht_Wave_B              = 0.8f;
	float effect_Time_Alpha_Yacht_Wave_B         = 0.2f;
	float effect_Alpha_Speed_Yacht_Wave_B        = 2.0f;
	/// <summary>
	/// The ship effect draws at depth 2000, above the standard 1500, with the same -60 pull and 0.2
	/// s fade delay as the yacht waves.
	/// </summary>
	float effect_Pos_X_Ship_Effect_Offset        = 4f;
	float effect_Speed_X_Ship_Effect_Min         = -20f;//Max は 0
	float effect_Speed_Y_Ship_Effect_Max         = 15f;//Min は 0
	float effect_Speed_Y_Accelerate_Ship_Effect  = -60f;
	float effect_Ship_Effect_Number_Large_Rate   = 0.5f;
	float effect_Scale_Ship_Effect_Large         = 2.0f;
	float effect_Scale_Ship_Effect_Small         = 1.0f;
	float effect_Alpha_Ship_Effect               = 0.8f;
	float effect_Time_Alpha_Ship_Effect          = 0.2f;
	float effect_Alpha_Speed_Ship_Effect         = 2.0f;
	int   effect_Depth_Ship_Effect               = 2000;
	/// <summary>
	/// Ship waves come in three sizes, 3.0, 2.0 and 1.0, with large and middle rates of 0.2 and
	/// 0.5. Their -40 pull is gentler than the -60 used by the other sea effects.
	/// </summary>
	float effect_Pos_X_Ship_Wave                 = -20f;
	float effect_Pos_X_Ship_Wave_Offset          = 6f;
	float effect_Pos_Y_Ship_Wave                 = -6f;
	float effect_Pos_Y_Ship_Wave_Offset          = 2f;
	float effect_Speed_X_Ship_Wave_Min           = -20f;//Max は 0
	float effect_Speed_Y_Ship_Wave_Min           = 5f;
	float effect_Speed_Y_Ship_Wave_Max           = 15f;
	float effect_Speed_Y_Accelerate_Ship_Wave    = -40f;
	float effect_Ship_Wave_Number_Large_Rate     = 0.2f;
	float effect_Ship_Wave_Number_Middle_Rate    = 0.5f;
	float effect_Scale_Ship_Wave_Large           = 3.0f;
	float effect_Scale_Ship_Wave_Middle          = 2.0f;
	float effect_Scale_Ship_Wave_Small           = 1.0f;
	float effect_Alpha_Ship_Wave                 = 0.8f;
	float effect_Time_Alpha_Ship_Wave            = 0.2f;
	float effect_Alpha_Speed_Ship_Wave           = 2.0f;
	
	//■エフェクト(戦闘・主人公)
	float effect_Speed_X_Battle_Player_Run_Side_Min       = 10f;
	float effect_Speed_X_Battle_Player_Run_Side_Max       = 20f;
	float effect_Speed_Y_Battle_Player_Run_Side_Min       = 2f;
	float effect_Speed_Y_Battle_Player_Run_Side_Max       = 6f;
	float effect_Battle_Player_Run_Side_Scale             = 1.5f;
	Color effect_Battle_Player_Run_Side_Color             = new Color(1f, 1f, 1f, 1f);
	float effect_Battle_Player_Run_Side_Alpha             = 0.8f;
	float effect_Battle_Player_Run_Side_Time_Alpha        = 0.05f;
	float effect_Battle_Player_Run_Side_Alpha_Speed       = 3.0f;
	int   effect_Battle_Player_Run_Side_Depth             = 890;
	/// <summary>
	/// The front run's X speed has a single offset of 5 rather than a Min/Max range like the side
	/// run's.
	/// </summary>
	float effect_Speed_X_Battle_Player_Run_Front_Offset   = 5f;
	float effect_Speed_Y_Battle_Player_Run_Front_Min      = 2f;
	float effect_Speed_Y_Battle_Player_Run_Front_Max      = 6f;
	float effect_Pos_X_Battle_Player_Run_Front_Offset     = 4f;
	float effect_Battle_Player_Run_Front_Scale            = 1.5f;
	Color effect_Battle_Player_Run_Front_Color            = new Color(1f, 1f, 1f, 1f);
	float effect_Battle_Player_Run_Front_Alpha            = 0.8f;
	float effect_Battle_Player_Run_Front_Time_Alpha       = 0.05f;
	float effect_Battle_Player_Run_Front_Alpha_Speed      = 3.0f;
	int   effect_Battle_Player_Run_Front_Depth            = 1110;
	float effect_Speed_X_Battle_Player_Jump_Min           = 10f;
	float effect_Speed_X_Battle_Player_Jump_Max           = 20f;
	float effect_Speed_Y_Battle_Player_Jump_Min           = 0f;
	float effect_Speed_Y_Battle_Player_Jump_Max           = 8f;
	float effect_Battle_Player_Jump_Number_Large_Rate     = 0.3f;
	float effect_Scale_Battle_Player_Jump_Large           = 2.0f;
	float effect_Scale_Battle_Player_Jump_Small           = 1.0f;
	Color effect_Battle_Player_Jump_Color                 = new Color(1f, 1f, 1f, 1f);
	float effect_Battle_Player_Jump_Alpha                 = 1.0f;
	/// <summary>
	/// Blow hits spread ±30 on X and -10 to 30 on Y, and they draw at depth 1200.
	/// </summary>
	float effect_Speed_X_Battle_Player_Blow_Hit_Min       = -30f;
	float effect_Speed_X_Battle_Player_Blow_Hit_Max       = 30f;
	float effect_Speed_Y_Battle_Player_Blow_Hit_Min       = -10f;
	float effect_Speed_Y_Battle_Player_Blow_Hit_Max       = 30f;
	float effect_Battle_Player_Blow_Hit_Number_Large_Rate = 0.3f;
	float effect_Scale_Battle_Player_Blow_Hit_Large       = 2.5f;
	float effect_Scale_Battle_Player_Blow_Hit_Small       = 1.5f;
	Color effect_Battle_Player_Blow_Hit_Color             = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Battle_Player_Blow_Hit             = 1.0f;
	float effect_Battle_Player_Blow_Hit_Alpha             = 1.0f;
	float effect_Battle_Player_Blow_Hit_Time_Alpha        = 0.1f;
	float effect_Battle_Player_Blow_Hit_Alpha_Speed       = 3.0f;
	int   effect_Battle_Player_Blow_Hit_Depth             = 1200;
	
	//■エフェクト(戦闘・衝撃)
	float effect_Speed_X_Battle_Hit_A_Min           = -25f;
	float effect_Speed_X_Battle_Hit_A_Max           = 25f;
	float effect_Speed_Y_Battle_Hit_A_Min           = -10f;
	float effect_Speed_Y_Battle_Hit_A_Max           = 25f;
	float effect_Battle_Hit_A_Number_Large_Rate     = 0.3f;
	float effect_Scale_Battle_Hit_A_Large           = 2.5f;
	float effect_Scale_Battle_Hit_A_Small           = 1.5f;
	Color effect_Battle_Hit_A_Color                 = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Battle_Hit_A                 = 1.0f;
	float effect_Time_Alpha_Battle_Hit_A            = 0.1f;
	float effect_Alpha_Speed_Battle_Hit_A           = 4.0f;
	float effect_Speed_X_Battle_Hit_B_Min           = -35f;
	float effect_Speed_X_Battle_Hit_B_Max           = 35f;
	float effect_Speed_Y_Battle_Hit_B_Min           = -15f;
	float effect_Speed_Y_Battle_Hit_B_Max           = 35f;
	float effect_Battle_Hit_B_Number_Large_Rate     = 0.3f;
	float effect_Scale_Battle_Hit_B_Large           = 3.0f;
	float effect_Scale_Battle_Hit_B_Small           = 1.5f;
	Color effect_Battle_Hit_B_Color                 = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Battle_Hit_B                 = 1.0f;
	float effect_Time_Alpha_Battle_Hit_B            = 0.15f;
	float effect_Alpha_Speed_Battle_Hit_B           = 3.0f;
	/// <summary>
	/// The battle hits in small and large sizes keep the same pattern as the other hits, with wider
	/// ranges and scales for the large one.
	/// </summary>
	float effect_Speed_X_Battle_Hit_Small_Min       = -15f;
	float effect_Speed_X_Battle_Hit_Small_Max       = 15f;
	float effect_Speed_Y_Battle_Hit_Small_Min       = -5f;
	float effect_Speed_Y_Battle_Hit_Small_Max       = 15f;
	float effect_Battle_Hit_Small_Number_Large_Rate = 0.3f;
	float effect_Scale_Battle_Hit_Small_Large       = 2.0f;
	float effect_Scale_Battle_Hit_Small_Small       = 1.0f;
	Color effect_Battle_Hit_Small_Color             = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Battle_Hit_Small             = 1.0f;
	float effect_Speed_X_Battle_Hit_Large_Min       = -30f;
	float effect_Speed_X_Battle_Hit_Large_Max       = 30f;
	float effect_Speed_Y_Battle_Hit_Large_Min       = -10f;
	float effect_Speed_Y_Battle_Hit_Large_Max       = 30f;
	float effect_Battle_Hit_Large_Number_Large_Rate = 0.3f;
	float effect_Scale_Battle_Hit_Large_Large       = 3.0f;
	float effect_Scale_Battle_Hit_Large_Small       = 1.5f;
	Color effect_Battle_Hit_Large_Color             = new Color(1f, 1f, 1f, 1f);
	float effect_Alpha_Battle_Hit_Large             = 1.0f;
	
	//■エフェクト(戦闘・ボス)
	float effect_Speed_X_Boss_Head_Min                   = -20f;
	float effect_Speed_X_Boss_Head_Max                   = 20f;
	/// <summary>
	/// The boss head's Y speed runs from 10 to 40, so these particles always start out moving
	/// upward.
	/// </summary>
	float effect_Speed_Y_Boss_Head_Min                   = 10f;
	float effect_Speed_Y_Boss_Head_Max                   = 40f;
	float effect_Boss_Head_Number_Large_Rate             = 0.3f;
	float effect_Scale_Boss_Head_Large                   = 3.0f;
	float effect_Scale_Boss_Head_Small                   = 1.5f;
	Color effect_Boss_Head_Color                         = new Color(1f, 1f, 1f, 1f);
	float effect_Boss_Head_Alpha                         = 1.0f;
	float effect_Speed_X_Battle_Boss_Down_A_Min          = -30f;
	float effect_Speed_X_Battle_Boss_Down_A_Max          = 30f;
	float effect_Speed_Y_Battle_Boss_Down_A_Min          = -10f;
	float effect_Speed_Y_Battle_Boss_Down_A_Max          = 30f;
	float effect_Battle_Boss_Down_A_Number_Large_Rate    = 0.3f;
	float effect_Scale_Battle_Boss_Down_A_Large          = 3.0f;
	float effect_Scale_Battle_Boss_Down_A_Small          = 1.5f;
	/// <summary>
	/// The boss effects use grey 0.9 rather than the pure white used by most other kinds.
	/// </summary>
	Color effect_Battle_Boss_Down_A_Color                = new Color(0.9f, 0.9f, 0.9f, 1f);
	float effect_Alpha_Battle_Boss_Down_A                = 1.0f;
	float effect_Time_Alpha_Battle_Boss_Down_A           = 0.2f;
	float effect_Alpha_Speed_Battle_Boss_Down_A          = 2.0f;
	float effect_Speed_X_Battle_Boss_Down_B_Min          = -40f;
	float effect_Speed_X_Battle_Boss_Down_B_Max          = 40f;
	/// <summary>
	/// Down_B's Y minimum is 0, so it never starts downward. Its fade waits 0.3 s, against Down_A's
	/// 0.2 s.
	/// </summary>
	float effect_Speed_Y_Battle_Boss_Down_B_Min          = 0f;
	float effect_Speed_Y_Battle_Boss_Down_B_Max          = 40f;
	float effect_Battle_Boss_Down_B_Number_Large_Rate    = 0.3f;
	float effect_Scale_Battle_Boss_Down_B_Large          = 3.0f;
	float effect_Scale_Battle_Boss_Down_B_Small          = 2.0f;
	Color effect_Battle_Boss_Down_B_Color                = new Color(0.9f, 0.9f, 0.9f, 1f);
	float effect_Alpha_Battle_Boss_Down_B                = 1.0f;
	float effect_Time_Alpha_Battle_Boss_Down_B           = 0.3f;
	float effect_Alpha_Speed_Battle_Boss_Down_B          = 2.0f;
	/// <summary>
	/// The start run's X speed ranges from 15 to 30, all positive, so it only moves toward positive
	/// X.
	/// </summary>
	float effect_Speed_X_Battle_Boss_Start_Run_Min       = 15f;
	float effect_Speed_X_Battle_Boss_Start_Run_Max       = 30f;
	float effect_Speed_Y_Battle_Boss_Start_Run_Min       = 0f;
	float effect_Speed_Y_Battle_Boss_Start_Run_Max       = 10f;
	float effect_Battle_Boss_Start_Run_Number_Large_Rate = 0.3f;
	float effect_Scale_Battle_Boss_Start_Run_Large       = 3.0f;
	float effect_Scale_Battle_Boss_Start_Run_Small       = 1.5f;
	Color effect_Battle_Boss_Start_Run_Color             = new Color(0.9f, 0.9f, 0.9f, 1f);
	float effect_Battle_Boss_Start_Run_Alpha             = 1.0f;
	float effect_Speed_X_Battle_Boss_Run_Min             = -10f;
	float effect_Speed_X_Battle_Boss_Run_Max             = 10f;
	float effect_Speed_Y_Battle_Boss_Run_Min             = 0f;
	float effect_Speed_Y_Battle_Boss_Run_Max             = 8f;
	float effect_Battle_Boss_Run_Scale                   = 2.0f;
	Color effect_Battle_Boss_Run_Color                   = new Color(0.9f, 0.9f, 0.9f, 1f);
	float effect_Battle_Boss_Run_Alpha                   = 0.8f;
	float effect_Battle_Boss_Run_Time_Alpha              = 0.1f;
	float effect_Battle_Boss_Run_Alpha_Speed             = 3.0f;
	int   effect_Battle_Boss_Run_Front_Depth             = 1060;
	
	//■エフェクト(爆発)
	float effect_Blast_Speed_X_Min       = -20f;
	float effect_Blast_Speed_X_Max       = 20f;
	float effect_Blast_Speed_Y_Min       = -20f;
	float effect_Blast_Speed_Y_Max       = 20f;
	float effect_Blast_Number_Large_Rate = 0.3f;
	float effect_Blast_Scale_Large       = 3.0f;
	float effect_Blast_Scale_Small       = 1.5f;
	Color effect_Blast_Color             = new Color(1f, 0.95f, 0.8f, 1f);
	int   effect_Blast_Depth             = 2500;
	
	//■エフェクト(操縦席・血)
	float effect_Cockpit_Blood_Screen_Animation_Time_Min    = 0.05f;
	float effect_Cockpit_Blood_Screen_Animation_Time_Max    = 0.1f;
	/// <summary>
	/// Per the note, 6 is added to X, so the range -36 to 24 becomes -30 to 30, centered on 0 like
	/// the Y range of -60 to 60.
	/// </summary>
	float effect_Cockpit_Blood_Screen_Pos_X_Min             = -36f;//+6 される
	float effect_Cockpit_Blood_Screen_Pos_X_Max             = 24f;
	float effect_Cockpit_Blood_Screen_Pos_Y_Min             = -60f;
	float effect_Cockpit_Blood_Screen_Pos_Y_Max             = 60f;
	/// <summary>
	/// Splats start at scale 0.5. Each base scale has its own offset, 4.0 with 1.0 for large and
	/// 2.0 with 0.5 for small.
	/// </summary>
	float effect_Cockpit_Blood_Screen_Scale_Start           = 0.5f;
	float effect_Cockpit_Blood_Screen_Number_Large_Rate     = 0.3f;
	float effect_Cockpit_Blood_Screen_Scale_Large           = 4.0f;
	float effect_Cockpit_Blood_Screen_Scale_Large_Offset    = 1.0f;
	float effect_Cockpit_Blood_Screen_Scale_Small           = 2.0f;
	float effect_Cockpit_Blood_Screen_Scale_Small_Offset    = 0.5f;
	Color effect_Cockpit_Blood_Screen_Color                 = new Color(0.55f, 0f, 0f, 1f);
	float effect_Cockpit_Blood_Screen_Alpha_Large           = 0.85f;
	float effect_Cockpit_Blood_Screen_Alpha_Large_Offset    = 0.1f;
	float effect_Cockpit_Blood_Screen_Alpha_Small           = 0.6f;
	float effect_Cockpit_Blood_Screen_Alpha_Small_Offset    = 0.1f;
	/// <summary>
	/// A screen splat waits between 1 and 2 s, then fades at speed 0.5 while it drips at -2 on Y.
	/// It draws at 4100, the highest depth in this class.
	/// </summary>
	float effect_Cockpit_Blood_Screen_Time_Alpha_Min        = 1.0f;
	float effect_Cockpit_Blood_Screen_Time_Alpha_Max        = 2.0f;
	float effect_Cockpit_Blood_Screen_Alpha_Speed           = 0.5f;
	float effect_Cockpit_Blood_Screen_Speed_Y               = -2f;//垂れる速さ
	int   effect_Cockpit_Blood_Screen_Depth                 = 4100;
	float effect_Cockpit_Blood_Player_A_Speed_X_Min         = -10f;
	float effect_Cockpit_Blood_Player_A_Speed_X_Max         = 10f;
	float effect_Cockpit_Blood_Player_A_Speed_Y_Min         = 5f;
	float effect_Cockpit_Blood_Player_A_Speed_Y_Max         = 20f;
	/// <summary>
	/// The -80 pull is stronger than the sea effects' -60. Taken per second, it stops the fastest
	/// upward speed of 20 after 0.25 s before the drop falls to the floor at Y -6.
	/// </summary>
	float effect_Cockpit_Blood_Player_A_Speed_Y_Accelerate  = -80f;
	float effect_Cockpit_Blood_Player_A_Pos_Y_Standard      = -6f;//床の高さ
	float effect_Cockpit_Blood_Player_A_Pos_Y_Offset        = 2f;
	float effect_Cockpit_Blood_Player_A_Number_Large_Rate   = 0.3f;
	float effect_Cockpit_Blood_Player_A_Scale_Large         = 2.0f;
	float effect_Cockpit_Blood_Player_A_Scale_Small         = 1.0f;
	float effect_Cockpit_Blood_Player_A_Scale_Offset        = 0.25f;
	float effect_Cockpit_Blood_Player_A_Scale_Target_Offset = 1.0f;//床に広がる大きさ
	float effect_Cockpit_Blood_Player_A_Scale_Speed         = 2.0f;
	float effect_Cockpit_Blood_Player_A_Scale_Speed_Y_Rate  = 0.25f;
	Color effect_Cockpit_Blood_Player_A_Color               = new Color(0.55f, 0f, 0f, 1f);
	float effect_Cockpit_Blood_Player_A_Alpha               = 1.0f;
	float effect_Cockpit_Blood_Player_A_Time_Alpha_Min      = 1.0f;
	float effect_Cockpit_Blood_Player_A_Time_Alpha_Max      = 2.0f;
	float effect_Cockpit_Blood_Player_A_Alpha_Speed         = 0.5f;
	int   effect_Cockpit_Blood_Player_A_Depth               = 2450;
	/// <summary>
	/// The B blood for the player repeats A's speeds, floor height, scales and alpha values, and it
	/// draws at the same depth of 2450.
	/// </summary>
	float effect_Cockpit_Blood_Player_B_Speed_X_Min         = -10f;
	float effect_Cockpit_Blood_Player_B_Speed_X_Max         = 10f;
	float effect_Cockpit_Blood_Player_B_Speed_Y_Min         = 5f;
	float effect_Cockpit_Blood_Player_B_Speed_Y_Max         = 20f;
	float effect_Cockpit_Blood_Player_B_Speed_Y_Accelerate  = -80f;
	float effect_Cockpit_Blood_Player_B_Pos_Y_Standard      = -6f;//床の高さ
	float effect_Cockpit_Blood_Player_B_Pos_Y_Offset        = 2f;
	float effect_Cockpit_Blood_Player_B_Number_Large_Rate   = 0.3f;
	float effect_Cockpit_Blood_Player_B_Scale_Large         = 2.0f;
	float effect_Cockpit_Blood_Player_B_Scale_Small         = 1.0f;
	float effect_Cockpit_Blood_Player_B_Scale_Offset        = 0.25f;
	float effect_Cockpit_Blood_Player_B_Scale_Target_Offset = 1.0f;//床に広がる大きさ
	float effect_Cockpit_Blood_Player_B_Scale_Speed         = 2.0f;
	float effect_Cockpit_Blood_Player_B_Scale_Speed_Y_Rate  = 0.25f;
	Color effect_Cockpit_Blood_Player_B_Color               = new Color(0.55f, 0f, 0f, 1f);
	float effect_Cockpit_Blood_Player_B_Alpha               = 1.0f;
	float effect_Cockpit_Blood_Player_B_Time_Alpha_Min      = 1.0f;
	float effect_Cockpit_Blood_Player_B_Alpha_Speed         = 0.5f;
	int   effect_Cockpit_Blood_Player_B_Depth               = 2450;
	/// <summary>
	/// Blood for the girl uses the same numbers as the player's A blood, including depth 2450.
	/// </summary>
	float effect_Cockpit_Blood_Girl_A_Speed_X_Min           = -10f;
	float effect_Cockpit_Blood_Girl_A_Speed_X_Max           = 10f;
	float effect_Cockpit_Blood_Girl_A_Speed_Y_Min           = 5f;
	float effect_Cockpit_Blood_Girl_A_Speed_Y_Max           = 20f;
	float effect_Cockpit_Blood_Girl_A_Speed_Y_Accelerate    = -80f;
	float effect_Cockpit_Blood_Girl_A_Pos_Y_Standard        = -6f;//床の高さ
	float effect_Cockpit_Blood_Girl_A_Pos_Y_Offset          = 2f;
	float effect_Cockpit_Blood_Girl_A_Number_Large_Rate     = 0.3f;
	float effect_Cockpit_Blood_Girl_A_Scale_Large           = 2.0f;
	float effect_Cockpit_Blood_Girl_A_Scale_Small           = 1.0f;
	float effect_Cockpit_Blood_Girl_A_Scale_Offset          = 0.25f;
	float effect_Cockpit_Blood_Girl_A_Scale_Target_Offset   = 1.0f;//床に広がる大きさ
	float effect_Cockpit_Blood_Girl_A_Scale_Speed           = 2.0f;
	float effect_Cockpit_Blood_Girl_A_Scale_Speed_Y_Rate    = 0.25f;
	Color effect_Cockpit_Blood_Girl_A_Color                 = new Color(0.55f, 0f, 0f, 1f);
	float effect_Cockpit_Blood_Girl_A_Alpha                 = 1.0f;
	float effect_Cockpit_Blood_Girl_A_Time_Alpha_Min        = 1.0f;
	float effect_Cockpit_Blood_Girl_A_Time_Alpha_Max        = 2.0f;
	float effect_Cockpit_Blood_Girl_A_Alpha_Speed           = 0.5f;
	int   effect_Cockpit_Blood_Girl_A_Depth                 = 2450;
	float effect_Cockpit_Blood_Boss_A_Speed_X_Min           = -10f;
	float effect_Cockpit_Blood_Boss_A_Speed_X_Max           = 10f;
	float effect_Cockpit_Blood_Boss_A_Speed_Y_Min           = 5f;
	float effect_Cockpit_Blood_Boss_A_Speed_Y_Max           = 20f;
	float effect_Cockpit_Blood_Boss_A_Speed_Y_Accelerate    = -80f;
	float effect_Cockpit_Blood_Boss_A_Pos_Y_Standard        = -6f;//床の高さ
	float effect_Cockpit_Blood_Boss_A_Pos_Y_Offset          = 2f;
	float effect_Cockpit_Blood_Boss_A_Number_Large_Rate     = 0.3f;
	float effect_Cockpit_Blood_Boss_A_Scale_Large           = 2.0f;
	float effect_Cockpit_Blood_Boss_A_Scale_Small           = 1.0f;
	float effect_Cockpit_Blood_Boss_A_Scale_Offset          = 0.25f;
	float effect_Cockpit_Blood_Boss_A_Scale_Target_Offset   = 1.0f;//床に広がる大きさ
	float effect_Cockpit_Blood_Boss_A_Scale_Speed           = 2.0f;
	Color effect_Cockpit_Blood_Boss_A_Color                 = new Color(0.55f, 0f, 0f, 1f);
	float effect_Cockpit_Blood_Boss_A_Alpha                 = 1.0f;
	float effect_Cockpit_Blood_Boss_A_Time_Alpha_Min        = 1.0f;
	float effect_Cockpit_Blood_Boss_A_Time_Alpha_Max        = 2.0f;
	float effect_Cockpit_Blood_Boss_A_Alpha_Speed           = 0.5f;
	/// <summary>
	/// At 2650, the boss's blood draws above the other three cockpit blood kinds at 2450 and above
	/// the blast at 2500.
	/// </summary>
	int   effect_Cockpit_Blood_Boss_A_Depth                 = 2650;
}
