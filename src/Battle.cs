/*
 * Declares the fields of the partial Battle class: scene references, fixed tuning values and the
 * runtime state that the class's methods read and advance. Public fields are serialized by Unity
 * and come from the Inspector, such as the GameObject and UISprite references and many
 * AnimationCurves. Private fields with initializers are tuning values fixed in code. Private
 * fields without initializers start at C# defaults (0, false, null) and are set at runtime. Tuning
 * names carry a section letter from A to I, and several effects keep a bool flag beside an int
 * step and a float timer.
 */
using UnityEngine;

public partial class Battle : MyBehaviour {

	// 外部変数
	public Main main;
	/// <summary>
	/// Public references such as main and this one are filled in the Inspector; left empty they
	/// compare equal to null, so any call made through them fails at runtime.
	/// </summary>
	public Sound sound;

	/** 内部変数一覧（ここから） */

	private int step;	// ステップ
	/// <summary>
	/// Paired with step above as the main step/timer set; neither has an initializer, so both start
	/// at 0.
	/// </summary>
	private float timer;	// タイマー

	/// <summary>
	/// With step these make five int counters, each matched by the float timer of the same suffix
	/// below, so up to five sequences can be stepped and timed apart from one another.
	/// </summary>
	private int step_Second;	// ステップ
	private int step_Third;	// ステップ
	private int step_Fourth;	// ステップ
	private int step_Fifth;	// ステップ

	/// <summary>
	/// Timer partners of step_Second to step_Fifth; with no initializer each starts at 0f.
	/// </summary>
	private float timer_Second;	// タイマー
	private float timer_Third;	// タイマー
	private float timer_Fourth;	// タイマー
	private float timer_Fifth;	// タイマー


	// 事前に設定する（インスペクタで設定しない）

	// 背景開始時点でフェードインするまでの待機時間
	private float battle_A_StartUp_Time_WaitTo_FadeIn = 1.0f;


	// プレイヤー位置設定用
	private float battle_A_Player_Appear_Pos_X_Target = 0.64f;
	private float battle_A_Player_Appear_Pos_Y_Target = -0.6f;

	// -------------------------------------------------------

	// 敵位置設定用
	private float battle_A_Jump_Punch_Enemy_Pos_Y = -0.4f;
	/// <summary>
	/// Every enemy Y value in this block, from -0.37 to -0.43, lies above every player Y value,
	/// from -0.66 to -0.8. Even the closest pair, battle_A_Kick_Enemy_Pos_Y at -0.43 and
	/// battle_B_Punch_Player_Pos_Y_Attack at -0.66, still differs by 0.23.
	/// </summary>
	private float battle_A_Jump_Punch_Player_Pos_Y_Landing = -0.67f;
	private float battle_A_Kick_Enemy_Pos_Y = -0.43f;
	private float battle_A_Punch_Combo_Player_Pos_Y_Target = -0.75f;
	private float battle_A_Punch_Combo_Enemy_Pos_Y = -0.4f;
	private float battle_A_Punch_C_Hit_Player_Pos_Y_Target = -0.67f;
	private float battle_B_Jump_Kick_Enemy_Pos_Y = -0.37f;
	private float battle_B_Jump_Kick_Player_Pos_Y_Landing = -0.78f;
	private float battle_B_Punch_Player_Pos_Y_Attack = -0.66f;
	private float battle_B_Punch_Enemy_Pos_Y = -0.42f;
	private float battle_B_Kick_Combo_Player_Pos_Y_Target = -0.8f;
	private float battle_B_Kick_Combo_Enemy_Pos_Y = -0.42f;
	private float battle_B_Backflip_Hit_Player_Pos_Y_Target = -0.78f;

	// -------------------------------------------------------

	// 跳躍時のプレイヤー位置
	private float battle_C_Jump_Player_Pos_X_Target = -0.42f;

	/** プレイヤーの跳躍時（ここから） **/
	public AnimationCurve battle_C_Jump_Anim_Player_Pos_Y;
	/// <summary>
	/// Public curves like this one and the Pos_Y curve above are serialized, so their keys are
	/// edited in the Inspector rather than in code; AnimationCurve.Evaluate(t) returns the curve's
	/// value at time t.
	/// </summary>
	public AnimationCurve battle_C_Jump_Anim_Player_Scale;

	// プレイヤーの跳躍時の背景枠色
	private float battle_C_Jump_Border_Color_Target = 200f;

	// -------------------------------------------------------

	// スキル発動時点のエフェクト座標位置
	private float battle_C_Skill_Effect_Depth_Pos_Y_Target = 0.3f;

	// ボス登場時の座標
	private float battle_D_Boss_Appear_Boss_Pos_Y_Start = 0f;	// 座標

	private int battle_D_Boss_Appear_Boss_Walk_Step = 0;

	private float battle_D_Boss_Appear_Time_Walk_Interval = 4f;	// 時間

	/// <summary>
	/// Unlike the float times around them, these two are ints; the second is 60 above the first, so
	/// raising battle_D_Boss_Roar_Step_1 past 360 would reverse their order.
	/// </summary>
	private int battle_D_Boss_Roar_Step_1 = 300;	// ステップ
	private int battle_D_Boss_Roar_Step_2 = 360;	// ステップ

	// 跳躍時の状態遷移
	public AnimationCurve battle_D_Boss_Jump_Anim_Boss_Pos_Y;

	// カメラの変更比率
	public AnimationCurve battle_D_Boss_Jump_Anim_Camera_Pos_Y;

	// 跳躍状態から着地する際の座標
	private float battle_D_Boss_Jump_Camera_Pos_Y_Target = -0.6f;
	// 跳躍状態のプレイヤーの状態遷移
	public AnimationCurve battle_D_Boss_Jump_Anim_Player_Pos_Y;

	// カメラサイズの変更速度
	private float battle_E_Camera_Size_Speed = 1.5f;

	/// <summary>
	/// The three player-back times are separate constants: heading A uses 1f while heading B and
	/// punch B use 2f, so changing one leaves the others as they are.
	/// </summary>
	private float battle_F_Boss_Heading_A_Time_Player_Back = 1f;

	/// <summary>
	/// Heading A and heading B each have their own Inspector-keyed player Y curve to go with their
	/// own back time.
	/// </summary>
	public AnimationCurve battle_F_Boss_Heading_A_Anim_Player_Pos_Y;

	private float battle_F_Boss_Heading_B_Time_Player_Back = 2f;

	public AnimationCurve battle_F_Boss_Heading_B_Anim_Player_Pos_Y;

	private float battle_F_Boss_Punch_B_Time_Player_Back = 2f;

	public AnimationCurve battle_F_Boss_Jump_Punch_Anim_Boss_Pos_Y;

	// 攻撃時の相手状態
	private float battle_F_Boss_Jump_Punch_Player_Jump_Start_Time = 0.75f;
	/// <summary>
	/// Player Y curve for the boss jump punch, paired with the fixed 0.75f start time just above;
	/// the curve's keys come from the Inspector while that time is set in code.
	/// </summary>
	public AnimationCurve battle_F_Boss_Jump_Punch_Anim_Player_Pos_Y_A;

	// 攻撃時のプレイヤー状態
	public AnimationCurve battle_F_Player_Jump_Kick_Anim_Player_Pos_Y;

	private float battle_F_Boss_Catch_Run_Effect_Pos_Y_Offset = -0.43f;

	private float battle_G_StartUp_Camera_Angle_End = 330f;
	private float battle_G_Down_Shadow_Pos_X = -2.1f;

	/// <summary>
	/// Same 1.25f as battle_H_End_Screen_Color_Alpha_Start_Time but kept as a separate field, so
	/// the two start times can be tuned apart.
	/// </summary>
	private float battle_G_Standby_Screen_Color_Alpha_Start_Time = 1.25f;

	// 相手の付属部位の位置
	private float battle_H_Boss_Penis_Obj_Pos_X = -0.26f;
	/// <summary>
	/// These sprite values, (0.38f, -0.02f), are held apart from the object X of -0.26f above.
	/// </summary>
	private float battle_H_Boss_Penis_Sprite_Pos_X = 0.38f;
	private float battle_H_Boss_Penis_Sprite_Pos_Y = -0.02f;

	// 相手の付属部位の状態変化
	public AnimationCurve battle_H_Boss_Penis_Anim_Angle;

	/// <summary>
	/// The explicit 0f equals the float default.
	/// </summary>
	private float battle_H_Search_C_Camera_Pos_X = 0f;

	private float battle_H_End_Screen_Color_Alpha_Start_Time = 1.25f;

	/// <summary>
	/// Same sprite X, 0.38f, as the H group but a higher Y: 0.28f against -0.02f, a difference of
	/// 0.30.
	/// </summary>
	private float battle_I_Boss_Charge_Penis_Sprite_Pos_X = 0.38f;
	private float battle_I_Boss_Charge_Penis_Sprite_Pos_Y = 0.28f;

	// プレイヤー掴む時のサイズ調整
	private float battle_I_Player_Catch_Boss_Penis_Sprite_Pos_Y = -0.47f;
	/// <summary>
	/// Only the X component has a scale constant here, 8f.
	/// </summary>
	private float battle_I_Player_Catch_Boss_Penis_Sprite_Scale_X = 8f;

	// カメラの座標
	private float battle_I_Player_Pull_Camera_Pos_X_Target = 1f;

	// タイマー計測値とタイム配分の割合
	private float battle_I_Player_Rotate_Time_Rate = 0.5f;

	// タイマー計測値の割合とアニメーションの連動
	private AnimationCurve battle_I_Player_Rotate_Anim_Time_Rate;

	// 相手の状態遷移
	public AnimationCurve battle_I_Player_Rotate_Anim_Boss_Pos_X;
	/// <summary>
	/// With the Pos_X curve above, six public curves cover the boss position and scale and the
	/// penis position, scale and angle for this rotation. All six are keyed in the Inspector, and
	/// the camera Y curve below makes a seventh.
	/// </summary>
	public AnimationCurve battle_I_Player_Rotate_Anim_Boss_Pos_Y;
	public AnimationCurve battle_I_Player_Rotate_Anim_Boss_Scale;
	public AnimationCurve battle_I_Player_Rotate_Anim_Penis_Pos_X;
	public AnimationCurve battle_I_Player_Rotate_Anim_Penis_Scale;
	public AnimationCurve battle_I_Player_Rotate_Anim_Penis_Angle;

	public AnimationCurve battle_I_Player_Rotate_Anim_Camera_Pos_Y;

	// 投げ出した時の位置の取得
	private float battle_I_Throw_Boss_Pos_X_Start = 1.5f;

	/// <summary>
	/// -0.6f matches battle_D_Boss_Jump_Camera_Pos_Y_Target and battle_I_Fireworks_M_Pos_Y_Target,
	/// yet each is its own field, so changing one leaves the others at -0.6f.
	/// </summary>
	private float battle_I_Throw_Camera_Pos_Y_Target = -0.6f;

	private float battle_I_Blow_Boss_Pos_X_Start = 0.85f;
	private float battle_I_Boss_Penis_Obj_Pos_X = 1.75f;
	private float battle_I_Boss_Penis_Sprite_Pos_X = -0.94f;
	private float battle_I_Boss_Penis_Sprite_Pos_Y = 0.09f;

	/// <summary>
	/// Three public curves for the blow, covering the penis angle and the boss X and Y, each keyed
	/// in the Inspector.
	/// </summary>
	public AnimationCurve battle_I_Blow_Boss_Penis_Anim_Angle;
	public AnimationCurve battle_I_Blow_Anim_Boss_Pos_X;
	public AnimationCurve battle_I_Blow_Anim_Boss_Pos_Y;

	/// <summary>
	/// Target boss scale after the blow, 0.15f, set in code rather than by a curve.
	/// </summary>
	private float battle_I_Blow_End_Boss_Scale_Target = 0.15f;

	/// <summary>
	/// Fixed targets exist here for fireworks A and M: A has an X target of -0.96f, and M has both
	/// an X of 1.25f and a Y of -0.6f.
	/// </summary>
	private float battle_I_Fireworks_A_Pos_X_Target = -0.96f;
	private float battle_I_Fireworks_M_Pos_X_Target = 1.25f;
	private float battle_I_Fireworks_M_Pos_Y_Target = -0.6f;

	// 各花火
	public AnimationCurve battle_I_Fireworks_Anim_A_Pos_X;
	/// <summary>
	/// Letters A through W name 23 fireworks, each with an X curve and a Y curve, 46 public curves
	/// in all, every one keyed in the Inspector.
	/// </summary>
	public AnimationCurve battle_I_Fireworks_Anim_A_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_B_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_B_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_C_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_C_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_D_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_D_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_E_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_E_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_F_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_F_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_G_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_G_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_H_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_H_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_I_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_I_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_J_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_J_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_K_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_K_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_L_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_L_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_M_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_M_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_N_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_N_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_O_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_O_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_P_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_P_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_Q_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_Q_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_R_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_R_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_S_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_S_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_T_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_T_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_U_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_U_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_V_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_V_Pos_Y;
	public AnimationCurve battle_I_Fireworks_Anim_W_Pos_X;
	public AnimationCurve battle_I_Fireworks_Anim_W_Pos_Y;

	/** 内部変数一覧（ここまで） **/


	/** 出番一覧（ここから）**/

	// 各背景
	public GameObject bg_obj;

	// 各アニメ
	public GameObject object_Obj;
	/// <summary>
	/// Private AnimationCurve fields like these are not serialized by Unity, so they start as null
	/// and must be built in code before Evaluate is called on them; the raindrop alpha is split
	/// into two curves.
	/// </summary>
	private AnimationCurve rain_Anim_Alpha;
	private AnimationCurve raindrop_Anim_Alpha_1;
	private AnimationCurve raindrop_Anim_Alpha_2;

	// カメラアニメ
	private bool battle_E_Camera_Is_Active;
	/// <summary>
	/// battle_E_Camera_Is_Size is a separate flag from battle_E_Camera_Is_Active; both start false,
	/// as does the H flag.
	/// </summary>
	private bool battle_E_Camera_Is_Size;
	private bool battle_H_Camera_Is_Active;
	/// <summary>
	/// One general camera timer is declared here; the skill punch camera keeps its own timer two
	/// lines below.
	/// </summary>
	private float camera_Timer;
	/// <summary>
	/// Public, so this camera curve is keyed in the Inspector, unlike the private curves nearby.
	/// </summary>
	public AnimationCurve camera_Anim_Battle_E;
	private bool camera_Battle_C_Skill_Punch_Is_Active;
	private float camera_Battle_C_Skill_Punch_Timer;

	// 画面色演出
	public GameObject screen_Color_Obj;
	public UISprite screen_Color_Sprite;
	/// <summary>
	/// Private, so unlike the public sprite above it starts null and has to be built in code.
	/// </summary>
	private AnimationCurve screen_Color_Anim_Alpha;

	// 爆発演出
	public GameObject screen_Effect_Blast_Obj;
	public UISprite screen_Effect_Blast_Sprite;
	private AnimationCurve screen_Effect_Blast_Anim_Alpha;
	/// <summary>
	/// The blast keeps a flag, three state ints (general, Battle_C and Battle_D) and one step and
	/// one timer; all start at 0 or false.
	/// </summary>
	private bool screen_Effect_Blast_Is_Active;
	private int screen_Effect_Blast_State;
	private int screen_Effect_Blast_State_Battle_C;
	private int screen_Effect_Blast_State_Battle_D;
	private int screen_Effect_Blast_Step;
	private float screen_Effect_Blast_Timer;

	// ピンチ枠
	public GameObject screen_Border_Obj;
	/// <summary>
	/// Two anchors, left and right, plus four sides: left and right horizontal, top and bottom
	/// vertical. The GameObject and UISprite for each side are separate fields, so both must be
	/// assigned in the Inspector.
	/// </summary>
	public GameObject screen_Border_Obj_Anchor_Left;
	public GameObject screen_Border_Obj_Anchor_Right;
	public GameObject screen_Border_Obj_Sprite_Horizontal_Left;
	public GameObject screen_Border_Obj_Sprite_Horizontal_Right;
	public GameObject screen_Border_Obj_Sprite_Vertical_Top;
	public GameObject screen_Border_Obj_Sprite_Vertical_Bottom;
	public UISprite screen_Border_Sprite_Horizontal_Left;
	public UISprite screen_Border_Sprite_Horizontal_Right;
	public UISprite screen_Border_Sprite_Vertical_Top;
	public UISprite screen_Border_Sprite_Vertical_Bottom;
	/// <summary>
	/// Alpha is split by orientation, with one curve for horizontal and one for vertical, alongside
	/// a separate color curve; all three are private and start null.
	/// </summary>
	private AnimationCurve screen_Border_Anim_Color;
	private AnimationCurve screen_Border_Anim_Alpha_Horizontal;
	private AnimationCurve screen_Border_Anim_Alpha_Vertical;

	// 影演出
	public GameObject screen_Shadow_Obj;
	public UISprite screen_Shadow_Sprite;
	private AnimationCurve screen_Shadow_Anim_Alpha;

	// 平行エフェクト
	public GameObject effect_Horizontal_Obj_Pack;
	/// <summary>
	/// Parallel public arrays sized in the Inspector; nothing here ties their lengths together, so
	/// code indexing both with one index needs them to match.
	/// </summary>
	public GameObject[] effect_Horizontal_Obj;
	public UISprite[] effect_Horizontal_Sprite;
	private AnimationCurve effect_Horizontal_Anim_Alpha_1;
	private AnimationCurve effect_Horizontal_Anim_Alpha_2;
	private int effect_Horizontal_Direction;
	private bool effect_Horizontal_Scroll_IsActive;
	/// <summary>
	/// A Color field without an initializer is default(Color), with all four components 0, which is
	/// transparent black until assigned.
	/// </summary>
	private Color effect_Color;
	/// <summary>
	/// Alpha values matching the two alpha curves above; both start at 0f.
	/// </summary>
	private float effect_Horizontal_Alpha_1;
	private float effect_Horizontal_Alpha_2;

	// 奥行演出
	public GameObject effect_Depth_Obj_Pack;
	/// <summary>
	/// One object array and two sprite arrays, _1 and _2, all public and sized in the Inspector; an
	/// index used on all three needs equal lengths.
	/// </summary>
	public GameObject[] effect_Depth_Obj;
	public UISprite[] effect_Depth_Sprite_1;
	public UISprite[] effect_Depth_Sprite_2;
	/// <summary>
	/// Four private curves for Y, two alphas and speed; being unserialized, each starts null.
	/// </summary>
	private AnimationCurve effect_Depth_Anim_Pos_Y;
	private AnimationCurve effect_Depth_Anim_Alpha_1;
	private AnimationCurve effect_Depth_Anim_Alpha_2;
	private AnimationCurve effect_Depth_Anim_Speed;
	/// <summary>
	/// Two direction ints, one general and one for the front, both starting at 0.
	/// </summary>
	private int effect_Depth_Direction;
	private int effect_Depth_Direction_Front;
	private bool effect_Depth_Scale_IsActive;
	/// <summary>
	/// effect_Depth_Scale_Speed starts at 0f, separate from the effect_Depth_Anim_Speed curve
	/// above.
	/// </summary>
	private float effect_Depth_Scale_Speed;
	private float effect_Depth_Alpha_1;
	private float effect_Depth_Alpha_2;

	// 背景点滅演出
	public GameObject bg_Flash_Obj;
	public UISprite bg_Flash_Sprite;
	/// <summary>
	/// The flash keeps a flag, alpha, step and timer; here step is a float, unlike the int step
	/// counters elsewhere in the class.
	/// </summary>
	private bool bg_Flash_IsActive;
	private float bg_Flash_Alpha;
	private float bg_Flash_Step;
	private float bg_Flash_Timer;

	// 船演出
	public GameObject bg_Ship_A_Obj;
	public UISprite bg_Ship_A_Sprite;
	private AnimationCurve bg_Ship_A_Anim_Alpha;
	/// <summary>
	/// Declared in the ship A group, bg_Ship_B_Anim_Angle is public and keyed in the Inspector; the
	/// alpha curves for both ships are private and start null.
	/// </summary>
	public AnimationCurve bg_Ship_B_Anim_Angle;
	private bool bg_Ship_A_IsActive;
	private float bg_Ship_A_Anim_Timer;

	// 船演出
	public GameObject bg_Ship_B_Obj;
	public UISprite bg_Ship_B_Sprite;
	private AnimationCurve bg_Ship_B_Anim_Alpha;

	// 地面演出
	public GameObject bg_Ground_Obj;
	public UISprite bg_Ground_Sprite;
	private AnimationCurve bg_Ground_Anim_Pos_Y;

	// 影演出
	public GameObject bg_Shadow_Obj;
	public UISprite bg_Shadow_Sprite;
	private AnimationCurve bg_Shadow_Anim_Alpha;
	/// <summary>
	/// Defaults to all-zero components, which is transparent black, until assigned.
	/// </summary>
	private Color bg_Shadow_Color;

	// 背景演出
	public GameObject bg_Color_Obj;
	public UISprite bg_Color_Sprite;
	/// <summary>
	/// Besides one combined color curve there are separate R, G and B curves, all private and null
	/// until built.
	/// </summary>
	private AnimationCurve bg_Color_Anim_Color;
	private AnimationCurve bg_Color_Anim_Color_R;
	private AnimationCurve bg_Color_Anim_Color_G;
	private AnimationCurve bg_Color_Anim_Color_B;

	// 背景色
	private Color bg_Color_Battle_A = new Color32(255, 255, 255, 255);

	/// <summary>
	/// Color32 converts to Color by dividing each byte by 255, so 229 gives about 0.898; this jump
	/// color has the same value as bg_Color_Battle_G below.
	/// </summary>
	private Color battle_C_Jump_Bg_Color = new Color32(229, 229, 229, 255);

	/// <summary>
	/// Zero RGB with alpha 255 converts to (0, 0, 0, 1), which is opaque black.
	/// </summary>
	private Color battle_C_Skill_Bg_Color = new Color32(0, 0, 0, 255);

	/// <summary>
	/// 92/255 is about 0.361 per channel, a darker gray than the 229 colors.
	/// </summary>
	private Color bg_Color_Battle_D = new Color32(92, 92, 92, 255);

	private Color bg_Color_Battle_G = new Color32(229, 229, 229, 255);

	/// <summary>
	/// 96/255 is about 0.376, close to bg_Color_Battle_D's 0.361 but kept as a separate field.
	/// </summary>
	private Color battle_I_Blow_End_Bg_Color = new Color32(96, 96, 96, 255);

	/// <summary>
	/// Both start as default(Color), transparent black, until set.
	/// </summary>
	private Color penis_Color;
	private Color star_Color;

	// 各球体
	public GameObject bullet_Obj;
	public UISprite bullet_Sprite;
	public UISprite bullet_Tail_Sprite;
	/// <summary>
	/// Bullet state keeps a flag, a direction, a step, a running timer and a separate bullet_Time,
	/// with the base Y in bullet_Pos_Y_Standard; all start at 0 or false.
	/// </summary>
	private bool bullet_Is_Active;
	private int bullet_Direction;
	private int bullet_Step;
	private float bullet_Timer;
	private float bullet_Time;
	private float bullet_Pos_Y_Standard;

	// 各プレイヤー
	public GameObject player_Obj;
	public GameObject player_Obj_Sprite;
	public UISprite player_Sprite;
	public GameObject player_Common_Obj;
	public GameObject player_Common_Obj_Sprite;
	public UISprite player_Common_Sprite;
	public GameObject player_Battle_F_Obj;
	public GameObject player_Battle_F_Obj_Sprite;
	public UISprite player_Battle_F_Sprite;
	public GameObject player_Penis_Obj;
	public GameObject player_Penis_Obj_Sprite;
	public UISprite player_Penis_Sprite;
	/// <summary>
	/// Private curves for X, Y, scale and alpha, each null until built.
	/// </summary>
	private AnimationCurve player_Anim_Pos_X;
	private AnimationCurve player_Anim_Pos_Y;
	private AnimationCurve player_Anim_Scale;
	private AnimationCurve player_Anim_Alpha;
	/// <summary>
	/// Standard and Target fields come in X, Y and scale pairs; with no initializers every one
	/// starts at 0f, the scales included.
	/// </summary>
	private float player_Pos_X_Standard;
	private float player_Pos_Y_Standard;
	private float player_Scale_Standard;
	private float player_Pos_X_Target;
	private float player_Pos_Y_Target;
	private float player_Scale_Target;
	/// <summary>
	/// The shadow offsets start at (0f, 0f).
	/// </summary>
	private float player_Shadow_Offset_Pos_X;
	private float player_Shadow_Offset_Pos_Y;
	private bool player_IsInputAdvance;
	private int player_Step;
	private bool player_Effect_Run_Side_Is_Active;
	private int player_Effect_Run_Side_Direction;
	private float player_Effect_Run_Timer;
	private bool player_Effect_Run_Front_Is_Active;
	/// <summary>
	/// Sections B, C and G each get an appear flag and a float timer; B also keeps its own X target
	/// and Y.
	/// </summary>
	private bool player_Is_Battle_B_Appear;
	private float battle_B_Player_Appear_Timer;
	private float battle_B_Player_Appear_Pos_X_Target;
	private float battle_B_Player_Appear_Pos_Y;
	private bool player_Is_Battle_C_Appear;
	private float battle_C_Player_Appear_Timer;
	private bool player_Is_Battle_G_Appear;
	private float battle_G_Player_Appear_Timer;
	/// <summary>
	/// The three flutter variants (plain, front and B) each pair a bool with a timer and take their
	/// curves from the Inspector; the plain flutter also has a direction int.
	/// </summary>
	private bool player_Is_Flutter;
	public AnimationCurve player_Flutter_Anim_Pos_X;
	public AnimationCurve player_Flutter_Anim_Pos_Y;
	private int player_Flutter_Direction;
	private float player_Flutter_Timer;
	private bool player_Is_Flutter_Front;
	public AnimationCurve player_Flutter_Front_Anim_Pos_X;
	private float player_Flutter_Front_Timer;
	/// <summary>
	/// Sprite animation keeps a flag, current step, maximum step, running timer, frame time and a
	/// sprite name string, which starts null.
	/// </summary>
	private bool player_Sprite_Is_Active;
	private int player_Sprite_Step;
	private int player_Sprite_Step_Max;
	private float player_Sprite_Timer;
	private float player_Sprite_Time;
	private string player_SpriteName;
	private int player_Depth_Front;
	public GameObject player_Obj_ResidueShadow;
	/// <summary>
	/// These public arrays are sized in the Inspector; player_ResidueShadow_Step below is a private
	/// int[] that starts null and must be allocated before any index is used.
	/// </summary>
	public GameObject[] player_Obj_Sprite_ResidueShadow;
	public UISprite[] player_Sprite_ResidueShadow;
	private int player_ResidueShadow_Order;
	private float player_ResidueShadow_Timer;
	private int[] player_ResidueShadow_Step;
	private float player_ResidueShadow_MoveSpeed;
	private bool player_Is_Flutter_B;
	public AnimationCurve player_Flutter_B_Anim_Pos_X;
	private float player_Flutter_B_Timer;
	public GameObject player_Battle_C_Light_Obj;
	public UISprite player_Battle_C_Light_Sprite;
	private bool player_Is_Battle_C_Light;
	/// <summary>
	/// Light state and charge state are separate ints, both 0 at start.
	/// </summary>
	private int player_Battle_C_Light_State;
	private int player_Battle_C_Light_State_Charge;
	private int player_Battle_C_Light_Attack_Step_Flash;
	private float player_Battle_C_Light_Attack_Timer_Flash;
	/// <summary>
	/// Min and max alpha both start at 0f.
	/// </summary>
	private float player_Battle_C_Light_Attack_Alpha_Min;
	private float player_Battle_C_Light_Attack_Alpha_Max;
	public GameObject player_Battle_C_Light_Shoot_Obj_Pack;
	public GameObject[] player_Battle_C_Light_Shoot_Obj;
	public UISprite[] player_Battle_C_Light_Shoot_Sprite;
	private bool player_Battle_C_Light_Shoot_Pack_Is_Active;
	private int player_Battle_C_Light_Shoot_Pack_Step;
	private float player_Battle_C_Light_Shoot_Pack_Timer;
	/// <summary>
	/// These private arrays start null and each must be created; they are read by index alongside
	/// the public shoot object and sprite arrays, so equal lengths matter.
	/// </summary>
	private bool[] player_Battle_C_Light_Shoot_Is_Active;
	private int[] player_Battle_C_Light_Shoot_Step;
	private float[] player_Battle_C_Light_Shoot_Timer;
	private float player_Battle_C_Light_Shoot_Scale_Start;
	private float[] player_Battle_C_Light_Shoot_Speed_X;
	private float[] player_Battle_C_Light_Shoot_Speed_Y;
	public GameObject player_Hand_Obj;
	public UISprite player_Hand_Sprite;
	private AnimationCurve player_Hand_Anim_Alpha;
	public GameObject player_Hand_Light_Obj;
	public UISprite player_Hand_Light_Sprite;
	private AnimationCurve player_Hand_Light_Anim_Alpha;
	/// <summary>
	/// Hand appearance uses a flag, a timer and two private curves for Y and scale; the sprite and
	/// the light then keep separate step and timer pairs.
	/// </summary>
	private bool player_Hand_Is_Appear;
	private float player_Hand_Appear_Timer;
	private AnimationCurve player_Hand_Appear_Anim_Pos_Y;
	private AnimationCurve player_Hand_Appear_Anim_Scale;
	private bool player_Hand_Is_Active;
	private int player_Hand_Sprite_Step;
	private float player_Hand_Sprite_Timer;
	private int player_Hand_Light_Step;
	private float player_Hand_Light_Timer;
	private float player_Hand_Light_Alpha;
	private float player_Hand_Pos_X_Standard;

	// 各敵
	public GameObject boss_Obj;
	public GameObject boss_Obj_Sprite;
	public UISprite boss_Sprite;
	public GameObject boss_Penis_Obj;
	public GameObject boss_Penis_Obj_Sprite;
	public UISprite boss_Penis_Sprite;
	private AnimationCurve boss_Anim_Pos_X;
	private AnimationCurve boss_Anim_Pos_Y;
	private AnimationCurve boss_Anim_Scale;
	/// <summary>
	/// The boss mirrors the player's Standard and Target pairs for X, Y and scale, all 0f at start.
	/// </summary>
	private float boss_Pos_X_Standard;
	private float boss_Pos_Y_Standard;
	private float boss_Scale_Standard;
	private float boss_Pos_X_Target;
	private float boss_Pos_Y_Target;
	private float boss_Scale_Target;
	/// <summary>
	/// Effect state is a flag, timer, alpha and two Y values for the start run and the jump, all
	/// starting at 0.
	/// </summary>
	private bool boss_Effect_Is_Active;
	private float boss_Effect_Timer;
	private float boss_Effect_Alpha;
	private float boss_Effect_Start_Run_Pos_Y;
	private float boss_Effect_Jump_Pos_Y;
	private bool boss_Is_Battle_H_Appear;
	private float battle_H_Boss_Appear_Timer;
	private bool boss_Is_Battle_H_Penis;
	private float battle_H_boss_Penis_Timer;
	private bool boss_Is_Battle_I_Penis;
	private float battle_I_boss_Penis_Timer;
	/// <summary>
	/// Three flags (active, run front and blow) sit beside the step, maximum, timer, time and a
	/// sprite name that starts null.
	/// </summary>
	private bool boss_Sprite_Is_Active;
	private bool boss_Sprite_Is_RunFront;
	private bool boss_Sprite_Is_Blow;
	private int boss_Sprite_Step;
	private int boss_Sprite_Step_Max;
	private float boss_Sprite_Timer;
	private float boss_Sprite_Time;
	private string boss_SpriteName;
	public GameObject enemy_Obj_Pack;
	/// <summary>
	/// Three public arrays sized in the Inspector; an index used on all three needs equal lengths.
	/// </summary>
	public GameObject[] enemy_Obj;
	public GameObject[] enemy_Obj_Sprite;
	public UISprite[] enemy_Sprite;
	private AnimationCurve enemy_Anim_Pos_X;
	private AnimationCurve enemy_Anim_Pos_Y;
	private float enemy_Pos_X_Standard;
	private float enemy_Pos_Y_Standard;
	private float enemy_Pos_X_Target;
	private float enemy_Pos_Y_Target;
	/// <summary>
	/// Blow state is a flag, a timer and X and Y speeds, all 0 at start.
	/// </summary>
	private bool enemy_Blow_Is_Blow;
	private float enemy_Blow_Timer;
	private float enemy_Blow_Speed_X;
	private float enemy_Blow_Speed_Y;
	private bool enemy_Battle_D_Pack_Is_Active;
	private int enemy_Battle_D_Pack_Step;
	private float enemy_Battle_D_Pack_Timer;
	/// <summary>
	/// These private arrays start null. The AnimationCurve arrays need two steps: creating an array
	/// fills every slot with null, and each slot then needs its own curve before Evaluate.
	/// </summary>
	private bool[] enemy_Battle_D_Is_Active;
	private int[] enemy_Battle_D_Step;
	private float[] enemy_Battle_D_Timer;
	private AnimationCurve[] enemy_Battle_D_Anim_Pos_X;
	private AnimationCurve[] enemy_Battle_D_Anim_Pos_Y;
	private AnimationCurve[] enemy_Battle_D_Anim_Scale;
	private float[] enemy_Battle_D_Pos_X_Start;
	private float[] enemy_Battle_D_Pos_Y_Start;
	private float[] enemy_Battle_D_Pos_X_Target;
	private float[] enemy_Battle_D_Pos_Y_Target;
	/// <summary>
	/// A single float start X sits beside the per-element start arrays.
	/// </summary>
	private float enemy_Battle_D_Pos_X_Start_Standard;
	private float[] enemy_Battle_D_Blow_Speed_X;
	private float[] enemy_Battle_D_Blow_Speed_Y;

	//「電球演出」
	public GameObject light_Bulb_Obj;
	public UISprite light_Bulb_Sprite;
	/// <summary>
	/// Private curves for Y, scale and alpha, each null until built.
	/// </summary>
	private AnimationCurve light_Bulb_Anim_Pos_Y;
	private AnimationCurve light_Bulb_Anim_Scale;
	private AnimationCurve light_Bulb_Anim_Alpha;
	public GameObject fireworks_Set_Obj;

	// 花火演出
	public GameObject boss_Star_Obj;
	public UISprite boss_Star_Sprite;
	/// <summary>
	/// A private angle curve, null until built.
	/// </summary>
	private AnimationCurve boss_Star_Anim_Angle;
	public GameObject fireworks_light_Obj;
	public UISprite fireworks_light_Sprite;
	public GameObject flower_Obj;
	public UISprite flower_Sprite;
	/// <summary>
	/// flower_Alpha starts at 0f.
	/// </summary>
	private float flower_Alpha;
	public GameObject bg_Star_Obj;
	public UISprite bg_Star_Sprite;
	public GameObject fireworks_Pack_Obj;
	public GameObject[] fireworks_Obj;
	public UISprite[] fireworks_Sprite;
	/// <summary>
	/// The fireworks keep a flag, timer and step; state and rotate direction are private int[]
	/// fields that start null.
	/// </summary>
	private bool fireworks_Is_Active;
	private int[] fireworks_State;
	private float fireworks_Timer;
	private int fireworks_Step;
	private int[] fireworks_Rotate_Direction;
	/// <summary>
	/// Min and max scale start at 0f, each with its own curve below.
	/// </summary>
	private float fireworks_Scale_Min;
	private float fireworks_Scale_Max;
	private AnimationCurve fireworks_Anim_Scale_Min;
	private AnimationCurve fireworks_Anim_Scale_Max;
	private AnimationCurve fireworks_Flower_Anim_Alpha;
	private AnimationCurve fireworks_Light_Anim_Alpha;
	/// <summary>
	/// Starts as default(Color), transparent black.
	/// </summary>
	private Color fireworks_Bg_Star_Color;
	private AnimationCurve fireworks_Bg_Star_Anim_Alpha;

	// 影演出
	public GameObject shadow_Obj_Player_Common;
	/// <summary>
	/// Shadows for the common player, player F, enemy and boss each pair a GameObject with a
	/// UISprite; alpha curves are declared for the player and boss shadows.
	/// </summary>
	public UISprite shadow_Sprite_Player_Common;
	private AnimationCurve shadow_Player_Anim_Alpha;
	public GameObject shadow_Obj_Player_Battle_F;
	public UISprite shadow_Sprite_Player_Battle_F;
	public GameObject shadow_Obj_Enemy;
	public UISprite shadow_Sprite_Enemy;
	public GameObject shadow_Obj_Boss;
	public UISprite shadow_Sprite_Boss;
	private AnimationCurve shadow_Boss_Anim_Alpha;

	// 点滅演出
	private bool color_Flash_Is_Active;

	// 歩く音
	private bool sound_Foot_Step_Player_Is_Active;
	/// <summary>
	/// The player and boss flags are separate, but the step, timer and time after them are single
	/// fields.
	/// </summary>
	private bool sound_Foot_Step_Boss_Is_Active;
	private int sound_Foot_Step_Step;
	private float sound_Foot_Step_Timer;
	private float sound_Foot_Step_Time;
	/// <summary>
	/// The boss footstep volume starts at 0f.
	/// </summary>
	private float sound_Se_Foot_Step_Boss_Volume;

	// スキル演出用の音
	private bool sound_Skill_Charge_Is_Active;
	/// <summary>
	/// The charge sound has a flag and timer; the punch sound adds a step.
	/// </summary>
	private float sound_Skill_Charge_Timer;
	private bool sound_Skill_Punch_Is_Active;
	private int sound_Skill_Punch_Step;
	private float sound_Skill_Punch_Timer;

	// 羽ばたく音
	private bool sound_Cockpit_Flutter_Is_Active;
	/// <summary>
	/// Flag and timer, starting false and 0f.
	/// </summary>
	private float sound_Cockpit_Flutter_Timer;

	// 付属部位の音
	private bool sound_Penis_Is_Active;
	/// <summary>
	/// Flag and timer, starting false and 0f.
	/// </summary>
	private float sound_Penis_Timer;

}
