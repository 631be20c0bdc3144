/*
 * Declares the state of the Cockpit component: scene objects, sprites and animation curves
 * assigned in the Inspector, plus private step counters, timers, flags and standard/target
 * coordinate pairs. The fields come in parallel groups, one per actor or effect, and each group
 * pairs an int step with a float timer or a bool is-active flag. Public fields are serialized by
 * Unity and filled from the scene. Private fields keep only their code initializers, and private
 * class-typed fields with no initializer stay null until code assigns them.
 */
using UnityEngine;

public partial class Cockpit : MyBehaviour{
	
	public Main main;
	public Sound sound;
	
	/// <summary>
	/// The unsuffixed step and timer pair is one counter set, and the step_X/timer_X fields below
	/// are four more independent pairs. The timers have no initializer, but as floats they start at
	/// zero just like the steps.
	/// </summary>
	int step=0;
	float timer=0;
	
	int step_Second=0;
	int step_Third=0;
	int step_Fourth=0;
	int step_Fifth=0;
	
	float timer_Second;
	float timer_Third;
	float timer_Fourth;
	float timer_Fifth;
	
	
	/// <summary>
	/// These tuning numbers are private and not serialized, so the scene cannot override them;
	/// editing a value here changes behaviour directly.
	/// </summary>
	float cockpit_A_Init_Camera_Pos_Y=- 210f;
	float cockpit_A_Boss_Abduct_A_Time_WaitTo_Start=1f;
	
	float cockpit_B_Player_Squat_Blood_Effect_Pos_Y_Offset=35;
	float cockpit_B_Boss_Laugh_Time=7f;
	float cockpit_B_Light_Flash_B_Camera_Pos_X_Target=160f;
	
	float cockpit_C_Player_Punch_Player_Pos_X=-160;
	/// <summary>
	/// These curves are public and therefore serialized, so their shapes come from the scene asset,
	/// not from code.
	/// </summary>
	public AnimationCurve cockpit_C_Player_Punch_Anim_Boss_Pos_Y;
	public AnimationCurve cockpit_C_Player_Punch_Anim_Gun_Pos_Y;
	
	float cockpit_D_Choose_A_Button_A_Pos_X_BaseOn_Gun=22f;
	float cockpit_D_Choose_A_Button_A_Pos_Y_BaseOn_Gun=11.5f;
	float cockpit_D_Pick_Gun_Camera_Pos_X_Target=8.5f;
	
	float ending_A_Untie_Girl_Camera_Pos_X_Target=40f;
	float ending_A_Untie_Girl_Camera_Pos_Y_Target=-155f;
	float ending_A_Boss_Zoom_In_Camera_Pos_Y_Target=-122f;
	float ending_A_Boss_Pick_Gun_Camera_Pos_Y_Target=-13f;
	float ending_A_Girl_Push_Camera_Pos_Y_Target=-80f;
	
	float ending_B_Walk_To_Boss_Camera_Pos_Y_Target=-19f;
	float ending_B_Walk_To_Door_Camera_Pos_Y_Target=-155f;
	
	
	
	public GameObject screen_Color_Obj;
	public UISprite screen_Color_Sprite;
	/// <summary>
	/// This private curve has no initializer, so it is null until code assigns one, unlike the
	/// public curves that Unity fills from the scene.
	/// </summary>
	AnimationCurve screen_Color_Anim_Alpha;
	/// <summary>
	/// The standard value is the start of a standard-to-target pair, here 0 to 1, the same pattern
	/// the actor position fields use per axis.
	/// </summary>
	float screen_Color_Alpha_Standard=0;
	float screen_Color_Alpha_Target=1f;
	
	
	public GameObject bg_obj;
	bool bg_Scroll_Is_Active=false;
	public GameObject object_Obj;
	
	public GameObject door_Obj;
	public GameObject door_Light_Obj;
	
	public GameObject frontground_Obj;
	public UISprite shadow_Sprite;
	public GameObject[] light_Obj;
	public UISprite[] light_Sprite;
	
	bool cockpit_Flutter_Is_Active=false;
	float cockpit_Flutter_Timer=0;
	public AnimationCurve cockpit_Flutter_Anim_Angle;
	public AnimationCurve frontground_Anim_Pos_Y;
	/// <summary>
	/// Color is a struct, so this holds its own value, defaulting to all components zero until set.
	/// </summary>
	Color cockpit_Shadow_Color;
	
	bool light_Is_Active=false;
	int light_Step=0;
	float light_Timer=0;
	public UISprite door_Light_Sprite;
	public UISprite[] bg_Light_Sprite;
	Color light_Color;
	
	
	public GameObject player_Obj;
	public UISprite player_Sprite;
	
	public GameObject player_Second_Obj;
	public UISprite player_Second_Sprite;
	
	/// <summary>
	/// Like the screen colour curve, these private curves start null; the per-axis standard/target
	/// floats next to them all begin at zero.
	/// </summary>
	AnimationCurve player_Anim_Pos_X;
	AnimationCurve player_Anim_Pos_Y;
	
	float player_Pos_X_Standard=0;
	float player_Pos_Y_Standard=0;
	float player_Pos_X_Target=0;
	float player_Pos_Y_Target=0;
	
	bool player_IsInputAdvance=false;
	int player_Step=0;
	
	bool player_Sprite_Is_Active=false;
	bool player_Sprite_Is_Untie=false;
	int player_Sprite_Step=0;
	int player_Sprite_Step_Max=0;
	float player_Sprite_Timer=0;
	float player_Sprite_Time=0;
	string player_SpriteName="";
	
	bool player_Second_Is_Active=false;
	int player_Second_Flash_Number=0;
	int player_Second_Flash_Number_Max=0;
	int player_Second_Flash_Step=0;
	int player_Second_Flash_Step_Second=0;
	float player_Second_Flash_Timer=0;
	float player_Second_Flash_Alpha_A=0;
	float player_Second_Flash_Alpha_B=0;
	
	public GameObject boss_Obj;
	public UISprite boss_Sprite;
	
	AnimationCurve boss_Anim_Pos_X;
	AnimationCurve boss_Anim_Pos_Y;
	
	float boss_Pos_X_Standard=0;
	float boss_Pos_Y_Standard=0;
	float boss_Pos_X_Target=0;
	float boss_Pos_Y_Target=0;
	
	bool boss_Sprite_Is_Active=false;
	bool boss_Sprite_Is_Alarm=false;
	
	int boss_Sprite_Step=0;
	int boss_Sprite_Step_Max=0;
	
	float boss_Sprite_Timer=0;
	string boss_SpriteName="";
	
	bool boss_Flash_Is_Active=false;
	int boss_Flash_Number_Max=0;
	int boss_Flash_Number=0;
	int boss_Flash_Step=0;
	int boss_Flash_Step_Second=0;
	float boss_Flash_Timer=0;
	float boss_Flash_Alpha_A=0;
	float boss_Flash_Alpha_B=0;
	
	public GameObject girl_Obj;
	public UISprite girl_Sprite;
	
	AnimationCurve girl_Anim_Pos_X;
	AnimationCurve girl_Anim_Pos_Y;
	
	float girl_Pos_X_Standard=0;
	float girl_Pos_Y_Standard=0;
	float girl_Pos_X_Target=0;
	float girl_Pos_Y_Target=0;
	string girl_SpriteName="";
	
	public GameObject gun_Obj;
	public GameObject gun_Obj_Sprite;
	
	AnimationCurve gun_Anim_Pos_X;
	AnimationCurve gun_Anim_Pos_Y;
	
	float gun_Pos_X_Standard=0;
	float gun_Pos_Y_Standard=0;
	float gun_Pos_X_Target=0;
	float gun_Pos_Y_Target=0;
	
	float gun_Rotate_Speed=0;
	int gun_Rotate_Direction=0;
	bool gun_Is_Active=false;
	float gun_Timer=0;
	
	
	public GameObject shadow_Obj_Player;
	public UISprite shadow_Sprite_Player;
	public GameObject shadow_Obj_Player_Girl;
	public UISprite shadow_Sprite_Player_Girl;
	public GameObject shadow_Obj_Boss;
	public UISprite shadow_Sprite_Boss;
	public GameObject shadow_Obj_Girl;
	public UISprite shadow_Sprite_Girl;
	
	
	public GameObject object_Color_Obj;
	public UISprite object_Color_Sprite;
	
	
	public GameObject effect_Blast_Obj_Pack;
	/// <summary>
	/// The public arrays are filled from the scene, but the three private arrays have no
	/// initializer and stay null until allocated.
	/// </summary>
	public GameObject[] effect_Blast_Obj;
	public UISprite[] effect_Blast_Sprite;
	bool[] effect_Blast_Is_Active;
	int[] effect_Blast_Step;
	float[] effect_Blast_Timer;
	
	public GameObject choose_Obj_Pack;
	public GameObject[] choose_Obj;
	public GameObject[] choose_Obj_Sprite;
	/// <summary>
	/// The four choice arrays are assigned separately in the Inspector, and nothing here makes
	/// their lengths match.
	/// </summary>
	public UISprite[] choose_Sprite;
	public BoxCollider[] choose_Collider;
	bool choose_Is_Active=false;
	int choose_Step=0;
	int choose_Id=0;
	float choose_Timer=0;
	float choose_Alpha_Max=0;
	float choose_Alpha_Max_Start=0;
	
	/// <summary>
	/// Ray and RaycastHit are value types, so each field holds its own copy, and assigning to it
	/// overwrites that copy in place.
	/// </summary>
	public RaycastHit hit;
	public Ray ray;
	
	bool heart_Beat_Sound_Is_Active=false;
	bool heart_Beat_Camera_Is_Active=false;
	float heart_Beat_Timer=0;
	float heart_Beat_Time_Rate=1f;
	public AnimationCurve heart_Beat_Anim_CameraSize;
	
	bool sound_Cockpit_Flutter_Is_Active=false;
	float sound_Cockpit_Flutter_Timer=0;
	
	
	/// <summary>
	/// The foot step sound's timer, time and volume all start at zero, so any interval or loudness
	/// must be assigned before use.
	/// </summary>
	bool sound_Foot_Step_Is_Active=false;
	float sound_Foot_Step_Timer=0;
	float sound_Foot_Step_Time=0;
	float sound_Foot_Step_Volume=0;
	
}
