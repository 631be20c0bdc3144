/*
 * Declares the state shared by every part of the partial class Highway, which derives from
 * MyBehaviour. Public fields hold scene references (GameObject, UISprite and arrays of them) and
 * AnimationCurve data that Unity serializes, so their values come from the scene or Inspector
 * rather than from code. Private fields are not serialized and start at C# defaults (0, 0f, false,
 * null, or transparent black for Color) until some part of the class assigns them. All partial
 * declarations compile into one class, so a counter, flag or target written in one part is read
 * unchanged by every other part.
 */
using UnityEngine;

/*	公用命名
	毫秒为单位： Time
	（1/1000秒为单位）
	以帧为单位： Step
	（1/60秒为单位）
	Obj			：物体
	Sprite		：精灵
	Trigger		：触发器

	位置判定
	center		: 以中心作为基准点
	left		: 以左下角作为基准点（以前需求）
*/

/*	脚本说明
	Highway		: 公路主类
	
	主程序： void HighwayCore()
		* 音效控制

	静态背景部分： void HighwayStaticBackgroundCore()
		* 新建 HighwayStaticBackgroundMain 类
		* 设置地图数据（速度、范围、图片）
		* 背景主程序（循环主程序、几个状态的切换）
		* 背景	公用方法

	玩家部分： void PlayerCore()
		* 判定行动输入： bool CheckPlayer_InputAdvance()、bool CheckPlayer_InputAdvance_Air()、bool CheckPlayer_InputAdvance_Ground()
		* 重力加速度： void CheckPlayer_InputAdvance_Air_Gravity()
		* 跳跃： void CheckPlayer_InputAdvance_Air_Jump()
		* 落地杂技： void CheckPlayer_InputAdvance_Air_TouchGround()
		* 区域高度： float CheckPlayer_InputAdvance_Ground_Pos_Y()
		* 标尺： void Player_Pos_X_Standard()
		* 攀爬： void Player_Climb_Run()
		* Sprite精灵： bool CheckHighway_Player_Sprite_IsActive()
		* Sprite精灵动作： void Player_Sprite_Run()

	玩家摩托部分：	void PlayerMotorCore()
		* 赋值位置目标： void SetPlayerMotorTarget()
		* 主程序： void Player_Motor_Run()
		* Sprite精灵： void Player_Motor_Sprite_Run()
		* 特效： void Player_Motor_Effect_Run( string )

	球部分；	void MobileCore()
		* Line01_Ball_Down a、b; Run a DelayTime down motor; Move down Line_02

	动态背景部分； void HighwayDynamicBackgroundCore()
		* Sprite精灵方法 void CheckHighway_Vehicle_Sprite_Run()
		* 车部分； void CarCore()
		* Object0001_Car : car_A_Obj
		* Object0002_Van : van_Obj
		* Object0013_Car : car_B_Obj
		* Object0035_Car : jeep_Obj
		* Object0003_Truck : truck_Obj
		* Object0018_Truck : truck_Enemy_Obj
		* Object0004_Container : container_Obj_Body、container_Gun_Fire_Obj、container_Bullet_Dodge_Obj、container_Explode_Large_Obj、container_Explode_Small_Pool
		* Object0012_Car : car_Long_Obj
		* Object0005_Bus : bus_Enemy_A_Obj、bus_Enemy_B_Obj、bus_Enemy_C_Obj、bus_Obj
		* BlowVehicle_A : blow_Vehicle_A

	屏幕特效； void ScreenEffect_Run()

	重置方法； void HighwayObjectReset()
*/

public partial class Highway : MyBehaviour
{
	/// <summary>
	/// Public reference of type Main, filled by serialization; if left unassigned in the scene it
	/// stays null, and any member access through it then throws.
	/// </summary>
	public Main main;
	/// <summary>
	/// Same rule as main: the value comes from the scene, and other scripts can also read or
	/// replace it because it is public.
	/// </summary>
	public Sound sound;
	
	/// <summary>
	/// Several independent int step counters exist so that more than one sequence can hold its own
	/// position at the same time; each begins at 0.
	/// </summary>
	int step;
	/// <summary>
	/// Private float timers begin at 0f; being single precision, a timer that keeps summing small
	/// increments gains rounding error, so comparisons against exact thresholds are unreliable.
	/// </summary>
	float timer;
	int step_Second;
	int step_Third;
	int step_Fourth;
	
	float timer_Second;
	float timer_Third;
	
	/* Curve 曲线容器 */
	AnimationCurve highway_A_PlayerAppear_Anim_BgScrollSpeed;
	/// <summary>
	/// Public AnimationCurve, so its keys are edited in the Inspector and Unity gives it an
	/// instance; a curve with no keys evaluates to 0 at any time.
	/// </summary>
	public AnimationCurve highway_A_PlayerAppear_Name_Anim_Camera_CameraSize;
	
	float highway_A_PlayerAppear_Thunder_Camera_Pos_X;
	
	float highway_A_PlayerAppear_Camera_Pos_Y_B;
	
	/// <summary>
	/// X and Y targets are separate floats starting at 0f, so reading one before it is set gives
	/// the origin value rather than an error.
	/// </summary>
	float highway_A_Motor_JumpToCarA_Pos_X_Target;
	float highway_A_Motor_JumpToCarA_Pos_Y_Target;
	public AnimationCurve highway_A_Motor_Anim_JumpToCarA_Pos_Y;
	
	float highway_A_Car_A_JumpToVan_Pos_X_Target;
	float highway_A_Car_A_JumpToVan_Pos_Y_Target;
	public AnimationCurve highway_A_Car_A_Anim_JumpToVan_Pos_Y;
	
	float highway_A_Van_Run_Pos_X_Target;
	
	float highway_A_Van_JumpToCarB_Pos_X_Target;
	float highway_A_Van_JumpToCarB_Pos_Y_Target;
	public AnimationCurve highway_A_Car_B_Anim_JumpToCarB_Pos_Y;
	
	float highway_A_Car_B_JumpToTruck_Pos_X_Target;
	float highway_A_Car_B_JumpToTruck_Pos_Y_Target;
	public AnimationCurve highway_A_Car_B_Anim_JumpToTruck_Pos_Y;
	
	/// <summary>
	/// Private curve, unlike its public Pos_Y partner below; it stays null until code assigns it,
	/// and calling Evaluate on it before then throws NullReferenceException.
	/// </summary>
	AnimationCurve highway_A_Truck_Anim_Enemy_Down_Pos_X;
	public AnimationCurve highway_A_Truck_Anim_Enemy_Down_Pos_Y;
	
	float highway_A_JumpCar2_JumpToJeep_Pos_X_Target;
	float highway_A_JumpCar2_JumpToJeep_Pos_Y_Target;
	public AnimationCurve highway_A_JumpCar2_Anim_JumpToJeep_Pos_Y;
	
	float highway_A_JumpCar2_JumpToCarLong_Pos_X_Target;
	float highway_A_JumpCar2_JumpToCarLong_Pos_Y_Target;
	public AnimationCurve highway_A_JumpCar2_Anim_JumpToCarLong_Pos_Y;
	
	float highway_A_Car_Long_Run_Pos_X_Target;
	
	float highway_A_JumpCar2_JumpToBus_Pos_X_Target;
	float highway_A_JumpCar2_JumpToBus_Pos_Y_Target;
	public AnimationCurve highway_A_JumpCar2_Anim_JumpToBus_Pos_Y;
	
	/// <summary>
	/// Holds a single float target; the Pos_Y curve beside it is Inspector data, while this value
	/// is only set from code.
	/// </summary>
	float highway_B_Bus_Player_BackStep_Target;
	public AnimationCurve highway_B_Bus_Anim_Player_BackStep_Pos_Y;
	
	float highway_B_Bus_Motor_Target_Pos_X;
	float highway_B_Bus_Mobile_Light_Ball_Target_Pos_Y;
	
	float highway_B_Bus_JumpToMotor_Target_Pos_X;
	float highway_B_Bus_JumpToMotor_Target_Pos_Y;
	public AnimationCurve highway_B_Bus_Anim_Player_JumpToMotor_Pos_Y;
	
	/// <summary>
	/// Private float, 0f until assigned; not visible in the Inspector, so it can only be changed by
	/// code in the class.
	/// </summary>
	float highway_B_Leave_Bus_Camera_Target_Pos_Y;
	
	/// <summary>
	/// Declared as one float; no matching value for another line is declared among these fields.
	/// </summary>
	float highway_C_Camera_Pos_Y_Line_1;
	
	
	
	float highway_D_Motor_JumpToContainer_Target_Pos_X;
	float highway_D_Motor_JumpToContainer_Target_Pos_Y;
	public AnimationCurve highway_D_Motor_Anim_JumpToContainer_Pos_Y;
	
	/// <summary>
	/// Two X targets for the same container stage are kept apart so each motion can keep its own
	/// end point without overwriting the other.
	/// </summary>
	float highway_D_Container_Active_Run_Player_Pos_X_Target;
	float highway_D_Container_Active_Backflip_Player_Pos_X_Target;
	public AnimationCurve highway_D_Container_Active_Backflip_Anim_Player_Pos_Y;
	/// <summary>
	/// Camera Y target for the backflip, 0f until set; the public curves below supply shapes, this
	/// field supplies a destination.
	/// </summary>
	float highway_D_Container_Backflip_Backflip_Camera_Pos_Y_Target;
	
	/// <summary>
	/// The two backflip curves are independent serialized assets; editing one in the Inspector does
	/// not change the other, even when both drive the same motion.
	/// </summary>
	public AnimationCurve highway_D_Container_Anim_Backflip_Player_Pos_Y;
	public AnimationCurve highway_D_Container_Anim_Backflip_Camera_Pos_Y;
	
	/// <summary>
	/// Public curves in this group are all serialized, so they keep Inspector-set keys across scene
	/// loads without any code setup.
	/// </summary>
	public AnimationCurve highway_D_CarDoor_MotorToCarHead_Anim_Pos_Y;
	public AnimationCurve highway_D_CarDoor_JumpToCarDoor_Anim_Jump_Player_Pos_Y;
	public AnimationCurve highway_D_CarDoor_JumpToCarDoor_Anim_Jump_Camera_Pos_Y;
	
	
	
	/// <summary>
	/// Private speed value starting at 0f; anything multiplied by it stays still until code gives
	/// it a nonzero value.
	/// </summary>
	float highway_E_CarDoor_Drive_Move_Speed;
	public AnimationCurve highway_E_CarDoor_Drive_Anim_Camera_Angle;
	/// <summary>
	/// Float that starts at 0f and is private, so only code inside the class assigns it.
	/// </summary>
	float highway_E_CarDoor_Drive_Camera_Pos_Y_BaseOn_Container;
	
	
	#region Layer Object
	
	// object group
	public GameObject bg_obj;
	
	// Back
	public GameObject bg_obj_Back;
	
	/// <summary>
	/// Scene object reference set in the Inspector; null if the slot is left empty.
	/// </summary>
	public GameObject bg_obj_Middle;
	
	// switch on time
	public UISprite bg_Sprite_Middle_River_Wave;
	
	/// <summary>
	/// This GameObject array and the UISprite array below are serialized separately, so their
	/// lengths are set independently; code that walks both with one index needs them kept the same
	/// length.
	/// </summary>
	public GameObject[] bg_obj_Middle_Light;
	public UISprite[] bg_Sprite_Middle_Light;
	
	// Front
	public GameObject bg_obj_Front;
	
	// switch on time
	// all color change to has been passed
	public UISprite bg_Sprite_Front_Road_Back;
	/// <summary>
	/// Serialized sprite reference; the spriteName and color it shows belong to the UISprite
	/// component itself, not to this field.
	/// </summary>
	public UISprite bg_Sprite_Front_Road_Front;
	
	// light start
	public GameObject bg_obj_Front_StreetLight;
	/// <summary>
	/// Each Pack array has its own Inspector length, which can be zero; a loop over an empty array
	/// simply does nothing.
	/// </summary>
	public GameObject[] bg_obj_Front_StreetLight_Pack;
	// light end
	
	// A light
	public GameObject bg_obj_Front_HighwayLight;
	public GameObject[] bg_obj_Front_HighwayLight_Pack;
	
	// B light
	public GameObject bg_obj_Front_Tunnel_Light_Top;
	/// <summary>
	/// Tunnel top light group: a parent object plus its own array, independent of the sprite arrays
	/// declared further down.
	/// </summary>
	public GameObject[] bg_obj_Front_Tunnel_Light_Top_Pack;
	
	// C light
	public GameObject bg_obj_Front_Tunnel_Light_Middle;
	public GameObject[] bg_obj_Front_Tunnel_Light_Middle_Pack;
	
	// D light
	public GameObject bg_obj_Front_Tunnel_Light_Bottom_Back;
	public GameObject[] bg_obj_Front_Tunnel_Light_Bottom_Back_Pack;
	
	// E light
	public GameObject bg_obj_Front_Tunnel_Light_Bottom_Front;
	/// <summary>
	/// Last of the five light groups; like the others, the parent and the Pack entries are separate
	/// references that can be assigned independently.
	/// </summary>
	public GameObject[] bg_obj_Front_Tunnel_Light_Bottom_Front_Pack;
	
	#endregion
	
	
	#region 角色方位控制器
	// pos_x
	bool bg_Is_Pos_X_SyncPlayer;
	
	// pos_y
	bool bg_Is_Pos_Y_SyncPlayer;
	
	/// <summary>
	/// Private GameObject references that start null; they refer to scene objects rather than
	/// copying them, so changes to those objects are visible through these fields.
	/// </summary>
	GameObject bg_SyncPlayer_Obj_Player;
	GameObject bg_SyncPlayer_Obj_Parent;
	
	/// <summary>
	/// X and Y offsets are separate floats starting at 0f, so a sync with no offset set lines up
	/// exactly.
	/// </summary>
	float bg_SyncPlayer_Pos_X_Offset;
	
	float bg_SyncPlayer_Pos_Y_Offset;
	
	#endregion
	
	
	#region 河流动画部分
	/// <summary>
	/// Sprite step and timer for the river wave pair up as an int position and a float clock, both
	/// starting at zero.
	/// </summary>
	int bg_River_Wave_Sprite_Step;
	float bg_River_Wave_Sprite_Timer;
	
	#endregion
	
	
	#region 背景模块基本属性
	/// <summary>
	/// Starts false because private bools are not serialized.
	/// </summary>
	bool bg_IsActive;
	
	// 背景循环距离 2048 x 3 = 6144
	int bg_Loop_Distance;
	
	// 背景移动速度
	float bg_Scroll_Speed;
	/// <summary>
	/// Private curve, null until assigned; bg_Scroll_Speed is a plain float that can hold a value
	/// even while this curve is null.
	/// </summary>
	AnimationCurve bg_Scroll_Speed_Anim;
	
	#endregion
	
	
	#region 场景速度改变 ~ A : Run B : Down C : Jump A B C
	
	// 场景速度变化
	int bg_Scroll_Speed_Change_Step;
	
	// 随时间阶段性调整背景运动速度
	float bg_Scroll_Speed_Change_Timer;
	
	// 每个变速动作所需要的时间
	float bg_Scroll_Speed_Change_Time;
	#endregion
	
	
	#region 系统天空渐变
	/// <summary>
	/// Public sprite for the sky; sky_Color below is a private struct, so it starts as
	/// default(Color), red, green, blue and alpha all 0.
	/// </summary>
	public UISprite sky_Sprite;
	Color sky_Color;
	
	// 背景粉红波浪
	Color wave_Color;
	
	// 背景楼群光影
	public UISprite[] bg_Middle_Light_Sprite;
	
	/// <summary>
	/// Separate serialized sprite arrays for each tunnel light band; each length is set on its own
	/// in the Inspector.
	/// </summary>
	public UISprite[] tunnel_Light_Top_Sprite;
	public UISprite[] tunnel_Light_Middle_Sprite;
	public UISprite[] tunnel_Light_Bottom_Back_Sprite;
	
	
	
	
	/// <summary>
	/// These street, highway and tunnel-front sprite arrays are distinct from the Pack GameObject
	/// arrays above; nothing in the declarations ties their lengths together.
	/// </summary>
	public UISprite[] street_Light_Sprite;
	public UISprite[] highway_Light_Sprite;
	public UISprite[] tunnel_Light_Bottom_Front_Sprite;
	
	
	
	
	/// <summary>
	/// Vehicle light sprites are kept apart from the background light arrays, so they can be
	/// changed on their own.
	/// </summary>
	public UISprite[] vehicle_Light_Sprite;
	
	/// <summary>
	/// Private Color, transparent black until assigned, as with sky_Color and wave_Color.
	/// </summary>
	Color light_Color;
	#endregion
	
	
	#region 角色页面
	// 角色
	public GameObject object_Obj;
	
	/// <summary>
	/// Player object, its sprite child object and its UISprite are three separate serialized
	/// references, each of which can be left null independently.
	/// </summary>
	public GameObject player_Obj;
	public GameObject player_Obj_Sprite;
	public UISprite player_Sprite;
	
	/// <summary>
	/// Private curve, null until assigned; the standard and target positions beside it are floats
	/// starting at 0f.
	/// </summary>
	AnimationCurve player_Anim_Pos_X;
	float player_Pos_X_Standard;
	float player_Pos_Y_Standard;
	
	float player_Pos_X_Target;
	float player_Pos_Y_Target;
	
	// 起跳前的输入缓冲
	bool player_IsInputAdvance;
	
	/// <summary>
	/// Player step counter starting at 0, separate from player_Sprite_Step so movement state and
	/// sprite frame can differ.
	/// </summary>
	int player_Step;
	
	// 是否激活攀爬
	bool player_Climb_IsActive;
	/// <summary>
	/// String fields start null, not empty, because they are private and unserialized.
	/// </summary>
	string player_Climb_SpriteName;
	
	// Sprite处理
	bool player_Sprite_IsActive;
	
	// 精灵动作控制
	int player_Sprite_Step;
	/// <summary>
	/// Step max, timer and time start at 0; with a max of 0, any frame count bounded by it has no
	/// room to advance until code sets it.
	/// </summary>
	int player_Sprite_Step_Max;
	float player_Sprite_Timer;
	float player_Sprite_Time;
	
	// 精灵图片名指针
	string player_SpriteName;
	#endregion
	
	
	#region 角色摩托车部分
	/// <summary>
	/// Motor body and wheel each come as an object plus UISprite pair; the wheel effect sprite has
	/// no object field of its own.
	/// </summary>
	public GameObject player_Motor_Obj;
	public GameObject player_Motor_Obj_Body;
	public UISprite player_Motor_Sprite_Body;
	public GameObject player_Motor_Obj_Wheel;
	public UISprite player_Motor_Sprite_Wheel;
	public UISprite player_Motor_Sprite_WheelEffect;
	
	// light 部分
	public GameObject player_Motor_Obj_Light;
	/// <summary>
	/// Light curves for scale Y and offset are public and serialized, unlike the private
	/// Light_Alpha curve declared below.
	/// </summary>
	public UISprite player_Motor_Sprite_Light;
	public AnimationCurve player_Motor_Anim_Light_Alpha_Scale_Y;
	public AnimationCurve player_Motor_Anim_Light_Alpha_Offset;
	/// <summary>
	/// These initializers run when the instance is created; being private and unserialized, Unity
	/// does not overwrite them, so they equal the defaults the other private fields get implicitly.
	/// </summary>
	bool player_Motor_Light_Is_Active = false;
	float player_Motor_Light_Timer = 0.0f;
	float player_Motor_Light_Alpha = 0.0f;
	
	// 	Animation Curve
	AnimationCurve player_Motor_Anim_Pos_X;
	AnimationCurve player_Motor_Anim_Pos_Y;
	AnimationCurve player_Motor_Anim_Scale;
	AnimationCurve player_Motor_Anim_Light_Alpha;
	
	float player_Motor_Pos_X_Target;
	float player_Motor_Pos_Y_Target;
	
	// 场景标记
	bool player_Motor_Is_Active;
	int player_Motor_Line;
	int player_Motor_Step;
	float player_Motor_Timer;
	
	// 特效
	bool player_Motor_Effect_Is_Active;
	/// <summary>
	/// Effect timer and alpha are floats starting at 0f; an alpha of 0 means fully transparent in a
	/// Unity Color.
	/// </summary>
	float player_Motor_Effect_Timer;
	float player_Motor_Effect_Alpha;
	
	// v.2.2
	bool player_Motor_Sprite_Is_Active;
	/// <summary>
	/// Private sprite-name strings start null rather than empty.
	/// </summary>
	float player_Motor_Sprite_Timer;
	string player_Motor_Body_SpriteName;
	string player_Motor_SpriteName_WheelEffect;
	
	#endregion
	
	
	#region 角色摩托车残影部分	VIP
	/// <summary>
	/// Residue shadow objects and sprites are two serialized arrays whose lengths are set
	/// separately in the Inspector.
	/// </summary>
	public GameObject player_Obj_ResidueShadow;
	public GameObject[] player_Obj_Sprite_ResidueShadow;
	public UISprite[] player_Sprite_ResidueShadow;
	
	// 残影运行控制器
	int player_ResidueShadow_Order;
	float player_ResidueShadow_Timer;
	/// <summary>
	/// Private int array that stays null until allocated in code; indexing it before then throws
	/// NullReferenceException.
	/// </summary>
	int[] player_ResidueShadow_Step;
	
	// 残影移动时间系数值
	float player_ResidueShadow_MoveSpeed;
	#endregion
	
	
	#region 手机部分
	/// <summary>
	/// Flashlight object and sprite are serialized; the flags and counters below are private and
	/// start at false or 0.
	/// </summary>
	public GameObject mobile_FlashLight_Obj;
	public UISprite mobile_FlashLight_Sprite;
	
	// 是否开启手电筒动作
	bool mobile_FlashLight_IsActive;
	
	// Sprite Change By Key In Pinter Array
	int mobile_FlashLight_Sprite_Step;
	
	// Sprite State Control Pointer
	float mobile_FlashLight_Sprite_Timer;
	
	public GameObject mobile_LightBall_Obj;
	public UISprite mobile_LightBall_Sprite;
	/// <summary>
	/// Three private curves for the light ball, each null until assigned.
	/// </summary>
	AnimationCurve mobile_LightBall_Anim_Pos_X;
	AnimationCurve mobile_LightBall_Anim_Pos_Y;
	AnimationCurve mobile_LightBall_Anim_Scale;
	int mobile_LightBall_Step;
	float mobile_LightBall_Timer;
	
	#endregion
	
	
	#region 动态控制
	int vehicle_Sprite_Step;
	float vehicle_Sprite_Timer;
	
	/// <summary>
	/// Container sprite step and timer are kept separate from vehicle_Sprite_Step so the two can
	/// run at different rates.
	/// </summary>
	int vehicle_Container_Sprite_Step;
	float vehicle_Container_Sprite_Timer;
	/// <summary>
	/// Both colors start as transparent black until set.
	/// </summary>
	Color vehicle_Container_Light_Color_A;
	Color vehicle_Container_Light_Color_B;
	
	bool vehicle_Shake_IsActive;
	/// <summary>
	/// Private shake target reference, null until code assigns the object to shake.
	/// </summary>
	GameObject vehicle_Shake_Obj;
	AnimationCurve vehicle_Shake_Anim;
	float vehicle_Shake_Timer;
	/// <summary>
	/// Shake time starts at 0f; dividing a timer by it before it is set would give infinity or NaN.
	/// </summary>
	float vehicle_Shake_Time;
	float vehicle_Shake_Pos_Y_Standard;
	#endregion
	
	
	#region 车-1
	public GameObject car_A_Obj;
	public GameObject car_A_Obj_Body;
	
	// Wheel Arrary
	public UISprite car_A_Sprite_Wheel;
	/// <summary>
	/// Each car group pairs one wheel sprite with a serialized array of wheel effect sprites whose
	/// length may differ per vehicle.
	/// </summary>
	public UISprite[] car_A_Sprite_WheelEffect;

	// Sprite Process		v.2.2
	bool car_A_Sprite_IsActive;
	#endregion
	#region 车-2
	public GameObject van_Obj;
	public GameObject van_Obj_Body;
	
	// Wheel Arrary
	public UISprite van_Sprite_Wheel;
	public UISprite[] van_Sprite_WheelEffect;

	// Sprite Process		v.2.2
	bool van_Sprite_IsActive;
	#endregion
	#region 车-3
	public GameObject car_B_Obj;
	public GameObject car_B_Obj_Body;
	
	// Wheel Arrary
	public UISprite car_B_Sprite_Wheel;
	public UISprite[] car_B_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool car_B_Sprite_IsActive;
	#endregion
	#region 车-4
	public GameObject truck_Enemy_Obj;
	public UISprite truck_Enemy_Sprite;
	
	// 开启
	bool truck_Enemy_Is_Active;
	int truck_Enemy_Step;
	
	// 精灵是否启用
	bool truck_Enemy_Sprite_Is_Active;
	
	// 精灵动作控制
	int truck_Enemy_Sprite_Step;
	int truck_Enemy_Sprite_Step_Max;
	float truck_Enemy_Sprite_Timer;
	float truck_Enemy_Sprite_Time;
	
	// 精灵图片名指针
	string truck_Enemy_SpriteName;
	
	public GameObject truck_Enemy_Knife_Obj;
	public UISprite truck_Enemy_Knife_Sprite;
	
	// 是否开启
	bool truck_Enemy_Knife_IsActive;
	
	/// <summary>
	/// Knife speeds in X, Y and rotation are independent floats, all 0f until set.
	/// </summary>
	float truck_Enemy_Knife_Speed_X;
	float truck_Enemy_Knife_Speed_Y;
	float truck_Enemy_Knife_Speed_Rotate;
	
	int truck_Enemy_Knife_Alpha_Step;
	float truck_Enemy_Knife_Alpha_Timer;
	#endregion
	#region 车-5
	public GameObject truck_Obj;
	public GameObject truck_Obj_Body;
	
	// Truck Body Effect
	public UISprite truck_Sprite_Timer;
	
	// Wheel Arrary
	public UISprite truck_Sprite_Wheel;
	public UISprite[] truck_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool truck_Sprite_IsActive;
	#endregion
	#region 车-6
	public GameObject jeep_Obj;
	public GameObject jeep_Obj_Body;
	
	// Wheel Arrary
	public UISprite jeep_Sprite_Wheel;
	public UISprite[] jeep_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool jeep_Sprite_IsActive;
	#endregion
	#region 车-7
	public GameObject car_Long_Obj;
	public GameObject car_Long_Obj_Body;
	
	// Wheel Arrary
	public UISprite car_Long_Sprite_Wheel;
	public UISprite[] car_Long_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool car_Long_Sprite_IsActive;
	#endregion
	#region 车-8
	public GameObject bus_Enemy_A_Obj;
	public GameObject bus_Enemy_B_Obj;
	public GameObject bus_Enemy_C_Obj;
	
	public GameObject bus_Enemy_A_Obj_Sprite;
	public GameObject bus_Enemy_B_Obj_Sprite;
	public GameObject bus_Enemy_C_Obj_Sprite;
	
	public UISprite bus_Enemy_A_Sprite;
	public UISprite bus_Enemy_B_Sprite;
	public UISprite bus_Enemy_C_Sprite;
	/// <summary>
	/// Private curve, null until assigned.
	/// </summary>
	AnimationCurve enemy_Anim_Pos_X;
	
	int bus_Enemy_Step;
	
	bool bus_Enemy_A_IsActive;
	/// <summary>
	/// Enemies A and B each keep a separate set of blow speeds, angles and timer, so their motions
	/// do not share values.
	/// </summary>
	float bus_Enemy_A_Blow_Speed_X;
	float bus_Enemy_A_Blow_Speed_Y;
	float bus_Enemy_A_Blow_Angle;
	float bus_Enemy_A_Blow_Angle_Max;
	float bus_Enemy_A_Blow_Timer;
	
	bool bus_Enemy_B_IsActive;
	float bus_Enemy_B_Blow_Speed_X;
	float bus_Enemy_B_Blow_Speed_Y;
	float bus_Enemy_B_Blow_Angle;
	float bus_Enemy_B_Blow_Angle_Max;
	float bus_Enemy_B_Blow_Timer;
	
	AnimationCurve bus_Enemy_C_Anim_Pos_X;
	public AnimationCurve bus_Enemy_C_Anim_Pos_Y;
	AnimationCurve bus_Enemy_C_Anim_Scale;
	
	/// <summary>
	/// Target and standard Y for enemy C are floats starting at 0f.
	/// </summary>
	float bus_Enemy_C_Blow_Target_Pos_X;
	float bus_Enemy_C_Blow_Target_Pos_Y;
	float bus_Enemy_C_Blow_Pos_Y_Standard;
	float bus_Enemy_C_Down_Pos_Y_Speed;
	
	// Sprite Process		v.2.2
	bool bus_Enemy_A_Sprite_Is_Active;
	bool bus_Enemy_C_Sprite_Is_Active;
	
	// 精灵动作控制
	int bus_Enemy_Sprite_Step;
	float bus_Enemy_Sprite_Timer;
	
	// 精灵图片名指针
	string bus_Enemy_SpriteName;
	
	/// <summary>
	/// Knife objects and sprites are parallel serialized arrays with independently set lengths.
	/// </summary>
	public GameObject[] bus_Enemy_Knife_Obj;
	public UISprite[] bus_Enemy_Knife_Sprite;
	
	public GameObject bus_Obj;
	public GameObject bus_Obj_Body;
	/// <summary>
	/// Serialized GameObject array, separate from the single truck_Sprite_Timer sprite field.
	/// </summary>
	public GameObject[] bus_Obj_Timer;
	
	// Wheel Arrary
	public UISprite bus_Sprite_Wheel;
	public UISprite[] bus_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool bus_Sprite_IsActive;
	#endregion
	#region 车-9
	/// <summary>
	/// Wagon and sports car have no body object field, only the root object and wheel sprites.
	/// </summary>
	public GameObject wagon_Obj;
	
	// Wheel Arrary
	public UISprite wagon_Sprite_Wheel;
	public UISprite[] wagon_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool wagon_Sprite_IsActive;
	#endregion
	#region 车-10
	public GameObject sports_Car_Obj;
	
	// Wheel Arrary
	public UISprite sports_Car_Sprite_Wheel;
	public UISprite[] sports_Car_Sprite_WheelEffect;
	
	// Sprite Process		v.2.2
	bool sports_Car_Sprite_IsActive;
	#endregion
	#region 车-11
	/// <summary>
	/// Six enemy objects with six matching sprite fields further down, each assigned independently.
	/// </summary>
	public GameObject container_Enemy_A_Obj;
	public GameObject container_Enemy_B_Obj;
	public GameObject container_Enemy_C_Obj;
	public GameObject container_Enemy_D_Obj;
	public GameObject container_Enemy_E_Obj;
	public GameObject container_Enemy_F_Obj;
	
	public GameObject container_Gun_Fire_Obj;
	public UISprite container_Gun_Fire_Sprite;
	
	public GameObject container_Bullet_Dodge_Obj;
	public GameObject[] container_Bullet_Obj;
	public UISprite[] container_Bullet_Tail_Sprite;
	
	public GameObject container_Explode_Large_Obj;
	public UISprite container_Explode_Large_Sprite;
	
	public GameObject[] container_Explode_Small_Obj;
	public UISprite[] container_Explode_Small_Sprite;
	
	public GameObject container_Explode_Front_Obj;
	public UISprite container_Explode_Front_Sprite;
	
	
	
	// 怪物图片资源
	public UISprite container_Enemy_A_Sprite;
	public UISprite container_Enemy_B_Sprite;
	public UISprite container_Enemy_C_Sprite;
	public UISprite container_Enemy_D_Sprite;
	public UISprite container_Enemy_E_Sprite;
	public UISprite container_Enemy_F_Sprite;
	
	// 容器动作控制
	int container_Enemy_Step;
	
	bool container_Enemy_A_IsActive;
	int container_Enemy_A_Step;
	float container_Enemy_A_Timer;
	
	bool container_Enemy_B_IsActive;
	int container_Enemy_B_Step;
	float container_Enemy_B_Timer;
	
	bool container_Enemy_C_IsActive;
	int container_Enemy_C_Step;
	float container_Enemy_C_Timer;
	
	bool container_Enemy_E_IsActive;
	int container_Enemy_E_Step;
	float container_Enemy_E_Timer;
	float container_Enemy_E_Move_Speed_X;
	float container_Enemy_E_Move_Speed_Y;
	
	bool container_Enemy_F_IsActive;
	int container_Enemy_F_Step;
	float container_Enemy_F_Timer;
	float container_Enemy_F_Move_Speed_X;
	float container_Enemy_F_Move_Speed_Y;
	
	
	/// <summary>
	/// Private arrays for enemy state stay null until allocated; container_Enemy_Step_Standby is a
	/// single int distinct from the container_Enemy_Standby_Step array.
	/// </summary>
	bool[] container_Enemy_IsActive;
	int[] container_Enemy_Standby_Step;
	int container_Enemy_Step_Standby;
	float[] container_Enemy_Timer;
	float[] container_Enemy_Time;
	
	/// <summary>
	/// Gun shoot flag, step, timer and time start at false, 0, 0f, 0f.
	/// </summary>
	bool container_Enemy_Is_Gun_Shoot;
	int container_Enemy_Gun_Shoot_Step;
	float container_Enemy_Gun_Shoot_Timer;
	float container_Enemy_Gun_Shoot_Time;
	
	// 怪物动作数据
	AnimationCurve container_Enemy_C_Anim_Pos_X;
	AnimationCurve container_Enemy_C_Anim_Pos_Y;
	
	// Gun Fire Sprite
	bool container_Gun_Fire_IsActive;
	int container_Gun_Fire_Step;
	float container_Gun_Fire_Timer;
	
	// Container' Bullet Array
	bool[] container_Bullet_IsActive;
	int[] container_Bullet_Step;
	float[] container_Bullet_Timer;
	float[] container_Bullet_Pos_X_Startard;
	
	// Container Explode Large
	bool container_Explode_Large_IsActive;
	int container_Explode_Large_Step;
	float container_Explode_Large_Timer;
	
	// Container Explode Small
	bool container_Explode_Small_Pool_IsActive;
	int container_Explode_Small_Pool_Step;
	float container_Explode_Small_Pool_Timer;
	float container_Explode_Small_Pool_Time;
	/// <summary>
	/// Pool time and its acceleration are separate floats, both 0f until set.
	/// </summary>
	float container_Explode_Small_Pool_Time_Accelerate;
	/// <summary>
	/// Per-explosion arrays, null until allocated, sized independently of the serialized
	/// container_Explode_Small_Obj array.
	/// </summary>
	bool[] container_Explode_Small_IsActive;
	int[] container_Explode_Small_Step;
	float[] container_Explode_Small_Timer;
	
	
	// 集装箱本体
	public GameObject container_Obj;
	
	public UISprite container_Sprite_Body;
	
	public GameObject container_Obj_Sprite_Door;
	public UISprite container_Sprite_Door;

	// Wheel Arrary
	public UISprite container_Sprite_Wheel;
	/// <summary>
	/// Wheel effect objects and sprites are separate serialized arrays.
	/// </summary>
	public GameObject[] container_Obj_Sprite_WheelEffect;
	public UISprite[] container_Sprite_WheelEffect;
	
	
	/// <summary>
	/// Light parent and its main, border A, border B and effect children each have an object and a
	/// sprite field.
	/// </summary>
	public GameObject container_Obj_Sprite_Light;
	public GameObject container_Obj_Sprite_Light_Main;
	public UISprite container_Sprite_Light_Main;
	public GameObject container_Obj_Sprite_Light_Border_A;
	public UISprite container_Sprite_Light_Border_A;
	public GameObject container_Obj_Sprite_Light_Border_B;
	public UISprite container_Sprite_Light_Border_B;
	public GameObject container_Obj_Sprite_Light_Effect;
	public UISprite container_Sprite_Light_Effect;

	
	
	
	// Sprite Process		v.2.2
	bool container_Sprite_IsActive;

	// 精灵图片名指针
	int container_Wheel_Step;
	/// <summary>
	/// Private wheel step and sprite name start at 0 and null.
	/// </summary>
	string container_SpriteName_Wheel;
	
	/// <summary>
	/// Three wheel effect Y values, all 0f until assigned.
	/// </summary>
	float container_Wheel_Effect_1_Pos_Y;
	float container_Wheel_Effect_2_1_Pos_Y;
	float container_Wheel_Effect_3_2_Pos_Y;
	
	/// <summary>
	/// Angle float starting at 0f.
	/// </summary>
	float container_Light_1_Angle;
	#endregion
	
	
	#region 特效
	public GameObject screen_Break_Full_Obj;
	public UISprite screen_Break_Full_Sprite;
	/// <summary>
	/// Private alpha curve, null until assigned; the break sprite and object are serialized.
	/// </summary>
	AnimationCurve screen_Break_Anim_Alpha;
	#endregion
	
	
	#region 关卡名称
	public GameObject name_Obj;
	AnimationCurve name_Anim_Scale_Y;
	/// <summary>
	/// Scale Y target starts at 0f; the curve beside it is private and null until assigned.
	/// </summary>
	float name_Scale_Y_Target;
	#endregion
	
	#region 脚步声
	/// <summary>
	/// Normal and iron footstep flags are separate bools, so both can be false or both true at
	/// once.
	/// </summary>
	bool sound_Foot_Step_Normal_Is_Active;
	bool sound_Foot_Step_Iron_Is_Active;
	
	int sound_Foot_Step_Step;
	float sound_Foot_Step_Timer;
	float sound_Foot_Step_Time;
	
	/// <summary>
	/// Two volume floats starting at 0f, kept apart so the A and B footsteps can have different
	/// levels.
	/// </summary>
	float sound_Foot_Step_A_Volume;
	float sound_Foot_Step_B_Volume;
	#endregion
}
