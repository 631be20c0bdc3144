/*
 * Keeps the game's music, ambience and effect AudioSources on one object that survives scene
 * loads, and controls their volume, fades and pause state. Other code starts a source through
 * Play, PlayBgm or PlayBgs. It starts a volume ramp by handing one sound's four fade fields to
 * Fade_Activate. Update then advances those ramps each frame through Fade_Update and Fade_Anim,
 * which write the result with VolumeSet. VolumeSet records each volume in the sound's volume field
 * but applies it to the source only while Gp.setting_IsSoundOn is 1, and Sound_Volume_Refresh
 * later either copies the recorded fields onto the sources or zeroes them. Sound_Pause and
 * Sound_Resume work as a pair through private pause marks, and Init, run from Awake, resets all of
 * this state before it is used.
 */
using UnityEngine;

/// <summary>
/// Each sound name X appears in up to five parallel sets of members: the source (bgm_X, bgs_X or
/// se_X), its volume field volume_X, its fade slot isFade_X, timer_X, time_X and anim_X, and its
/// pause mark isPause_X. The methods below handle these one explicit call per sound rather than in
/// a loop. Adding a sound therefore means adding it to each list it should take part in: Init_Stop,
/// Init_Volume, Init_Fade, Init_IsPause, Fade_Update, Sound_Pause, Sound_Resume, Sound_On and
/// Sound_Off. A sound left out of a list is simply skipped by that step.
/// </summary>
public class Sound : MonoBehaviour
{
    /// <summary>
    /// Assigned in the inspector. Update reads only main.is_Pause from it, and only after both
    /// scene-name tests have passed. It therefore has to be set before the game reaches any scene
    /// other than Init and Sign, or that read throws an exception on every frame.
    /// </summary>
    public Main main;

	// サウンドソース
    public AudioSource bgm_Highway_Loop;
    public AudioSource bgm_Sea_Loop;
    public AudioSource bgm_Silent_Loop;
    public AudioSource bgm_Battle_Loop;
    public AudioSource bgm_Boss_Loop_A;
    public AudioSource bgm_Boss_Loop_B;
    
    /// <summary>
    /// Music sources that play once or loop depending on PlayBgm's Is_Loop. They share the
    /// lifecycle of the loop sources: Init stops them and zeroes their volume, Fade_Update ramps
    /// them through their own slots, and Sound_Pause and Sound_Resume pause and replay them.
    /// </summary>
    public AudioSource bgm_Highway;
    public AudioSource bgm_Sea;
    public AudioSource bgm_Ship;
    public AudioSource bgm_Boss;
    public AudioSource bgm_Ending;

    /// <summary>
    /// Ambient background sources. PlayBgs starts them only while Gp.is_Bgs is true; the Gp.is_Bgm
    /// test in PlayBgm does not apply to them. Their volume fields, fade slots and pause marks
    /// follow the same per-name pattern as the music.
    /// </summary>
    public AudioSource bgs_Rain;
    public AudioSource bgs_Wind_Tree;
    public AudioSource bgs_Zone;
    public AudioSource bgs_Wave_Sea;
    public AudioSource bgs_Wave_Ship;
    public AudioSource bgs_Street;
    public AudioSource bgs_Wave_Shore;

    /// <summary>
    /// Effect sources. Neither Play overload tests a Gp flag, so an effect starts whenever Play is
    /// called. Only the level written to the source depends on Gp.setting_IsSoundOn, through
    /// VolumeSet in the three-argument Play. The one-argument Play leaves the source volume as it
    /// is, so the effect sounds at whatever level was last written to that source.
    /// </summary>
    public AudioSource se_Tap;
    public AudioSource se_Boat;
    public AudioSource se_Start;
    public AudioSource se_Motor_Through_A;
    public AudioSource se_Motor_Through_B;
    public AudioSource se_Electron;
    public AudioSource se_Motor_Appear;
    public AudioSource se_Motor_Engine;
    public AudioSource se_Thunder_Ready;
    public AudioSource se_Thunder;
    public AudioSource se_Take_Mobile;
    public AudioSource se_App_Recover;
    public AudioSource se_Screen_Break;
    public AudioSource se_App_Open;
    public AudioSource se_App_Blast;
    public AudioSource se_Container_Catch;
    public AudioSource se_Gun_Fire_Long;
    public AudioSource se_Gun_Fire_Short;
    public AudioSource se_Container_Door_Open;
    public AudioSource se_Container_Door_Close;
    public AudioSource se_Container_Brake;
    public AudioSource se_Explode_Small;
    public AudioSource se_Explode_Large;
    public AudioSource se_Action_Big;
    public AudioSource se_Action_Normal;
    public AudioSource se_Action_Small;
    public AudioSource se_Action_Speed;
    public AudioSource se_Down_Truck;
    public AudioSource se_Foot_Step_A;
    public AudioSource se_Foot_Step_B;
    public AudioSource se_Foot_Step_Iron_A;
    public AudioSource se_Foot_Step_Iron_B;
    public AudioSource se_Hit_Big;
    public AudioSource se_Hit_Small_A;
    public AudioSource se_Hit_Small_B;
    public AudioSource se_Hit_Small_C;
    public AudioSource se_Knife_Miss_Long;
    public AudioSource se_Knife_Miss_Short;
    public AudioSource se_Knife_Take;
    public AudioSource se_Landing;
    public AudioSource se_Punch;
    public AudioSource se_Car_Running;
    public AudioSource se_Container_Running;
    public AudioSource se_Yacht_Fall;
    public AudioSource se_Yacht_Engine;
    public AudioSource se_Ship_Engine;
    public AudioSource se_Spot_Light;
    public AudioSource se_Yacht_Dash;
    public AudioSource se_Enemy_Foot_Step_A;
    public AudioSource se_Enemy_Foot_Step_B;
    public AudioSource se_Enemy_Foot_Step_C;
    public AudioSource se_Enemy_Foot_Step_D;
    public AudioSource se_Gun_Standby;
    public AudioSource se_To_Battle;
    public AudioSource se_Block_Attack;
    public AudioSource se_Down_Floor;
    public AudioSource se_Fireworks_Explode;
    public AudioSource se_Fireworks_Starry;
    public AudioSource se_Fireworks_Starry_End;
    public AudioSource se_Hit_Blow;
    public AudioSource se_Hit_Strong_Head;
    public AudioSource se_Jet_End;
    public AudioSource se_Jet_Start_A;
    public AudioSource se_Jet_Start_B;
    public AudioSource se_Jet_Through;
    public AudioSource se_Light_Bulb;
    public AudioSource se_Palm;
    public AudioSource se_Player_Blow_Hit;
    public AudioSource se_Skill_Charge;
    public AudioSource se_Skill_End;
    public AudioSource se_Skill_Punch;
    public AudioSource se_Star;
    public AudioSource se_Strong_Catch_Penis;
    public AudioSource se_Strong_Catch_Player_Run;
    public AudioSource se_Strong_Down;
    public AudioSource se_Strong_Foot_Step;
    public AudioSource se_Strong_Jump;
    public AudioSource se_Strong_Pull_Penis;
    public AudioSource se_Strong_Punch_Miss;
    public AudioSource se_Strong_Roar;
    public AudioSource se_Strong_Rotate;
    public AudioSource se_Strong_Stamp_Player;
    public AudioSource se_Strong_Star;
    public AudioSource se_Throw;
    public AudioSource se_Strong_To_Sky;
    public AudioSource se_Cockpit_Flutter;
    public AudioSource se_Cockpit_Door_Open;
    public AudioSource se_Cockpit_Light_Switch;
    public AudioSource se_Flash_White;
    public AudioSource se_Blood;
    public AudioSource se_Boss_Appear;
    public AudioSource se_Boss_Speak_A;
    public AudioSource se_Boss_Speak_B;
    public AudioSource se_Boss_Speak_C;
    public AudioSource se_Boss_Laugh;
    public AudioSource se_Cockpit_Confusion;
    public AudioSource se_Foot_Step_Cockpit;
    public AudioSource se_Girl_Fear;
    public AudioSource se_Gun_Action;
    public AudioSource se_Gun_Down_Floor;
    public AudioSource se_Gun_Equip;
    public AudioSource se_Gun_Fire_Indoor;
    public AudioSource se_Heart_Beat;
    public AudioSource se_Bird;
    public AudioSource se_Cat;
    public AudioSource se_Dog;
    public AudioSource se_Foot_Step_Child_A;
    public AudioSource se_Foot_Step_Child_B;
    public AudioSource se_Ship_Hoot;
    public AudioSource se_Bicycle;
    public AudioSource se_Car_Through;
    public AudioSource se_Mobile_Alarm;
    public AudioSource se_Clock;
    public AudioSource se_Mobile_Tap;
    public AudioSource se_Audience;
    public AudioSource se_Audience_Loop;

	// 音量最大値設定
    public float volume_Bgm_Highway_Loop;
    public float volume_Bgm_Sea_Loop;
    public float volume_Bgm_Silent_Loop;
    public float volume_Bgm_Battle_Loop;
    public float volume_Bgm_Boss_Loop_A;
    public float volume_Bgm_Boss_Loop_B;
    
    public float volume_Bgm_Highway;
    public float volume_Bgm_Sea;
    public float volume_Bgm_Ship;
    public float volume_Bgm_Boss;
    public float volume_Bgm_Ending;

    public float volume_Bgs_Rain;
    public float volume_Bgs_Wind_Tree;
    public float volume_Bgs_Zone;
    public float volume_Bgs_Wave_Sea;
    public float volume_Bgs_Wave_Ship;
    public float volume_Bgs_Street;
    public float volume_Bgs_Wave_Shore;

    /// <summary>
    /// Starts at 0.5 unless the inspector stores another value. Init_Volume does not include this
    /// field, so Init leaves it unchanged. Fade_Update can still overwrite it if a fade on se_Tap
    /// is started, and Sound_On copies it onto se_Tap.
    /// </summary>
    public float volume_Se_Tap = 0.5f;
    public float volume_Se_Tap_A = 0.3f;
    public float volume_Se_Tap_B = 0.3f;
    public float volume_Se_Boat;
    public float volume_Se_Start;
    public float volume_Se_Motor_Through_A;
    public float volume_Se_Motor_Through_B;
    public float volume_Se_Electron;
    public float volume_Se_Motor_Appear;
    public float volume_Se_Motor_Engine;
    public float volume_Se_Thunder_Ready;
    public float volume_Se_Thunder;
    public float volume_Se_Take_Mobile;
    public float volume_Se_App_Recover;
    public float volume_Se_Screen_Break;
    public float volume_Se_App_Open;
    public float volume_Se_App_Blast;
    public float volume_Se_Container_Catch;
    public float volume_Se_Gun_Fire_Long;
    public float volume_Se_Gun_Fire_Short;
    public float volume_Se_Container_Door_Open;
    public float volume_Se_Container_Door_Close;
    public float volume_Se_Container_Brake;
    public float volume_Se_Explode_Small;
    public float volume_Se_Explode_Large;
    public float volume_Se_Action_Big;
    public float volume_Se_Action_Normal;
    public float volume_Se_Action_Small;
    public float volume_Se_Action_Speed;
    public float volume_Se_Down_Truck;
    public float volume_Se_Foot_Step_A;
    public float volume_Se_Foot_Step_B;
    public float volume_Se_Foot_Step_Iron_A;
    public float volume_Se_Foot_Step_Iron_B;
    public float volume_Se_Hit_Big;
    public float volume_Se_Hit_Small_A;
    public float volume_Se_Hit_Small_B;
    public float volume_Se_Hit_Small_C;
    public float volume_Se_Knife_Miss_Long;
    public float volume_Se_Knife_Miss_Short;
    public float volume_Se_Knife_Take;
    public float volume_Se_Landing;
    public float volume_Se_Punch;
    public float volume_Se_Car_Running;
    public float volume_Se_Container_Running;
    public float volume_Se_Yacht_Fall;
    public float volume_Se_Yacht_Engine;
    public float volume_Se_Ship_Engine;
    public float volume_Se_Spot_Light;
    public float volume_Se_Yacht_Dash;
    public float volume_Se_Enemy_Foot_Step_A;
    public float volume_Se_Enemy_Foot_Step_B;
    public float volume_Se_Enemy_Foot_Step_C;
    public float volume_Se_Enemy_Foot_Step_D;
    public float volume_Se_Gun_Standby;
    public float volume_Se_To_Battle;
    public float volume_Se_Block_Attack;
    public float volume_Se_Down_Floor;
    public float volume_Se_Fireworks_Explode;
    public float volume_Se_Fireworks_Starry;
    public float volume_Se_Fireworks_Starry_End;
    public float volume_Se_Hit_Blow;
    public float volume_Se_Hit_Strong_Head;
    public float volume_Se_Jet_End;
    public float volume_Se_Jet_Start_A;
    public float volume_Se_Jet_Start_B;
    public float volume_Se_Jet_Through;
    public float volume_Se_Light_Bulb;
    public float volume_Se_Palm;
    public float volume_Se_Player_Blow_Hit;
    public float volume_Se_Skill_Charge;
    public float volume_Se_Skill_End;
    public float volume_Se_Skill_Punch;
    public float volume_Se_Star;
    public float volume_Se_Strong_Catch_Penis;
    public float volume_Se_Strong_Catch_Player_Run;
    public float volume_Se_Strong_Down;
    public float volume_Se_Strong_Foot_Step;
    public float volume_Se_Strong_Jump;
    public float volume_Se_Strong_Pull_Penis;
    public float volume_Se_Strong_Punch_Miss;
    public float volume_Se_Strong_Roar;
    public float volume_Se_Strong_Rotate;
    public float volume_Se_Strong_Stamp_Player;
    public float volume_Se_Strong_Star;
    public float volume_Se_Throw;
    public float volume_Se_Strong_To_Sky;
    public float volume_Se_Cockpit_Flutter;
    public float volume_Se_Cockpit_Door_Open;
    public float volume_Se_Cockpit_Light_Switch;
    public float volume_Se_Flash_White;
    public float volume_Se_Blood;
    public float volume_Se_Boss_Appear;
    public float volume_Se_Boss_Speak_A;
    public float volume_Se_Boss_Speak_B;
    public float volume_Se_Boss_Speak_C;
    public float volume_Se_Boss_Laugh;
    public float volume_Se_Cockpit_Confusion;
    public float volume_Se_Foot_Step_Cockpit;
    public float volume_Se_Girl_Fear;
    public float volume_Se_Gun_Action;
    public float volume_Se_Gun_Down_Floor;
    public float volume_Se_Gun_Equip;
    public float volume_Se_Gun_Fire_Indoor;
    public float volume_Se_Heart_Beat;
    public float volume_Se_Bird;
    public float volume_Se_Cat;
    public float volume_Se_Dog;
    public float volume_Se_Foot_Step_Child_A;
    public float volume_Se_Foot_Step_Child_B;
    public float volume_Se_Ship_Hoot;
    public float volume_Se_Bicycle;
    public float volume_Se_Car_Through;
    public float volume_Se_Mobile_Alarm;
    public float volume_Se_Clock;
    public float volume_Se_Mobile_Tap;
    public float volume_Se_Audience;
    public float volume_Se_Audience_Loop;
    
	//フェード管理フラグ設定
	public bool isFade_Bgm_Highway_Loop; 
    /// <summary>
    /// Seconds elapsed in the current ramp. Fade_Anim adds Time.deltaTime to it and uses it as the
    /// time at which the curve is evaluated. It is not reset when a ramp ends, only by
    /// Fade_Activate and Init_Fade, so after a ramp it holds the time of its last tick.
    /// </summary>
    public float timer_Bgm_Highway_Loop; 
    /// <summary>
    /// Ramp length in seconds. Fade_Anim clears the flag on the first tick where the timer is at or
    /// past this value. With a length of 0 the ramp ends on its first tick, after one curve
    /// evaluation.
    /// </summary>
    public float time_Bgm_Highway_Loop; 
    /// <summary>
    /// Curve running from time 0 to the ramp length. Fade_Activate replaces it with a new
    /// AnimationCurve on each call, Init_Fade leaves it in place, and Fade_Anim evaluates it only
    /// while the flag is true.
    /// </summary>
    public AnimationCurve anim_Bgm_Highway_Loop;
	public bool isFade_Bgm_Sea_Loop; 
    public float timer_Bgm_Sea_Loop; 
    public float time_Bgm_Sea_Loop; 
    public AnimationCurve anim_Bgm_Sea_Loop;
	public bool isFade_Bgm_Silent_Loop; 
    public float timer_Bgm_Silent_Loop; 
    public float time_Bgm_Silent_Loop; 
    public AnimationCurve anim_Bgm_Silent_Loop;
	public bool isFade_Bgm_Battle_Loop; 
    public float timer_Bgm_Battle_Loop; 
    public float time_Bgm_Battle_Loop; 
    public AnimationCurve anim_Bgm_Battle_Loop;
	public bool isFade_Bgm_Boss_Loop_A; 
    public float timer_Bgm_Boss_Loop_A; 
    public float time_Bgm_Boss_Loop_A; 
    public AnimationCurve anim_Bgm_Boss_Loop_A;
	public bool isFade_Bgm_Boss_Loop_B; 
    public float timer_Bgm_Boss_Loop_B; 
    public float time_Bgm_Boss_Loop_B; 
    public AnimationCurve anim_Bgm_Boss_Loop_B;
	/// <summary>
	/// Music slots. A ramp and a PlayBgm call are independent of each other. A fade-in therefore
	/// needs both the play call and Fade_Activate, and they can come in either order within the
	/// same frame, since Fade_Anim runs later, from Update.
	/// </summary>
	public bool isFade_Bgm_Highway; 
    public float timer_Bgm_Highway; 
    public float time_Bgm_Highway; 
    public AnimationCurve anim_Bgm_Highway;
	public bool isFade_Bgm_Sea; 
    public float timer_Bgm_Sea; 
    public float time_Bgm_Sea; 
    public AnimationCurve anim_Bgm_Sea;
	public bool isFade_Bgm_Ship; 
    public float timer_Bgm_Ship; 
    public float time_Bgm_Ship; 
    public AnimationCurve anim_Bgm_Ship;
	public bool isFade_Bgm_Boss; 
    public float timer_Bgm_Boss; 
    public float time_Bgm_Boss; 
    public AnimationCurve anim_Bgm_Boss;
	public bool isFade_Bgm_Ending; 
    public float timer_Bgm_Ending; 
    public float time_Bgm_Ending; 
    public AnimationCurve anim_Bgm_Ending;
	/// <summary>
	/// Ambient slots tick even when Gp.is_Bgs kept PlayBgs from starting the source. The field, and
	/// with sound on the idle source's volume, still move along the ramp, and a ramp that reaches 0
	/// calls Stop on a source that is not playing.
	/// </summary>
	public bool isFade_Bgs_Rain; 
    public float timer_Bgs_Rain; 
    public float time_Bgs_Rain; 
    public AnimationCurve anim_Bgs_Rain;
	public bool isFade_Bgs_Wind_Tree; 
    public float timer_Bgs_Wind_Tree; 
    public float time_Bgs_Wind_Tree; 
    public AnimationCurve anim_Bgs_Wind_Tree;
	public bool isFade_Bgs_Zone; 
    public float timer_Bgs_Zone; 
    public float time_Bgs_Zone; 
    public AnimationCurve anim_Bgs_Zone;
	public bool isFade_Bgs_Wave_Sea; 
    public float timer_Bgs_Wave_Sea; 
    public float time_Bgs_Wave_Sea; 
    public AnimationCurve anim_Bgs_Wave_Sea;
	public bool isFade_Bgs_Wave_Ship; 
    public float timer_Bgs_Wave_Ship; 
    public float time_Bgs_Wave_Ship; 
    public AnimationCurve anim_Bgs_Wave_Ship;
	public bool isFade_Bgs_Street; 
    public float timer_Bgs_Street; 
    public float time_Bgs_Street; 
    public AnimationCurve anim_Bgs_Street;
	public bool isFade_Bgs_Wave_Shore; 
    public float timer_Bgs_Wave_Shore; 
    public float time_Bgs_Wave_Shore; 
    public AnimationCurve anim_Bgs_Wave_Shore;
	/// <summary>
	/// Effect sounds have slots of the same shape. A ramp that reaches 0 or below makes Fade_Anim
	/// stop the effect outright, so fading an effect out also ends it rather than leaving it
	/// playing silently.
	/// </summary>
	public bool isFade_Se_Tap; 
    public float timer_Se_Tap; 
    public float time_Se_Tap; 
    public AnimationCurve anim_Se_Tap;
	public bool isFade_Se_Boat; 
    public float timer_Se_Boat; 
    public float time_Se_Boat; 
    public AnimationCurve anim_Se_Boat;
	public bool isFade_Se_Start; 
    public float timer_Se_Start; 
    public float time_Se_Start; 
    public AnimationCurve anim_Se_Start;
	public bool isFade_Se_Motor_Through_A; 
    public float timer_Se_Motor_Through_A; 
    public float time_Se_Motor_Through_A; 
    public AnimationCurve anim_Se_Motor_Through_A;
	public bool isFade_Se_Motor_Through_B; 
    public float timer_Se_Motor_Through_B; 
    public float time_Se_Motor_Through_B; 
    public AnimationCurve anim_Se_Motor_Through_B;
	public bool isFade_Se_Electron; 
    public float timer_Se_Electron; 
    public float time_Se_Electron; 
    public AnimationCurve anim_Se_Electron;
	public bool isFade_Se_Motor_Appear; 
    public float timer_Se_Motor_Appear; 
    public float time_Se_Motor_Appear; 
    public AnimationCurve anim_Se_Motor_Appear;
	public bool isFade_Se_Motor_Engine; 
    public float timer_Se_Motor_Engine; 
    public float time_Se_Motor_Engine; 
    public AnimationCurve anim_Se_Motor_Engine;
	public bool isFade_Se_Thunder_Ready; 
    public float timer_Se_Thunder_Ready; 
    public float time_Se_Thunder_Ready; 
    public AnimationCurve anim_Se_Thunder_Ready;
	public bool isFade_Se_Thunder; 
    public float timer_Se_Thunder; 
    public float time_Se_Thunder; 
    public AnimationCurve anim_Se_Thunder;
	public bool isFade_Se_Take_Mobile; 
    public float timer_Se_Take_Mobile; 
    public float time_Se_Take_Mobile; 
    public AnimationCurve anim_Se_Take_Mobile;
	public bool isFade_Se_App_Recover; 
    public float timer_Se_App_Recover; 
    public float time_Se_App_Recover; 
    public AnimationCurve anim_Se_App_Recover;
	public bool isFade_Se_Screen_Break; 
    public float timer_Se_Screen_Break; 
    public float time_Se_Screen_Break; 
    public AnimationCurve anim_Se_Screen_Break;
	public bool isFade_Se_App_Open; 
    public float timer_Se_App_Open; 
    public float time_Se_App_Open; 
    public AnimationCurve anim_Se_App_Open;
	public bool isFade_Se_App_Blast; 
    public float timer_Se_App_Blast; 
    public float time_Se_App_Blast; 
    public AnimationCurve anim_Se_App_Blast;
	public bool isFade_Se_Container_Catch; 
    public float timer_Se_Container_Catch; 
    public float time_Se_Container_Catch; 
    public AnimationCurve anim_Se_Container_Catch;
	public bool isFade_Se_Gun_Fire_Long; 
    public float timer_Se_Gun_Fire_Long; 
    public float time_Se_Gun_Fire_Long; 
    public AnimationCurve anim_Se_Gun_Fire_Long;
	public bool isFade_Se_Gun_Fire_Short; 
    public float timer_Se_Gun_Fire_Short; 
    public float time_Se_Gun_Fire_Short; 
    public AnimationCurve anim_Se_Gun_Fire_Short;
	public bool isFade_Se_Container_Door_Open; 
    public float timer_Se_Container_Door_Open; 
    public float time_Se_Container_Door_Open; 
    public AnimationCurve anim_Se_Container_Door_Open;
	public bool isFade_Se_Container_Door_Close; 
    public float timer_Se_Container_Door_Close; 
    public float time_Se_Container_Door_Close; 
    public AnimationCurve anim_Se_Container_Door_Close;
	public bool isFade_Se_Container_Brake; 
    public float timer_Se_Container_Brake; 
    public float time_Se_Container_Brake; 
    public AnimationCurve anim_Se_Container_Brake;
	public bool isFade_Se_Explode_Small; 
    public float timer_Se_Explode_Small; 
    public float time_Se_Explode_Small; 
    public AnimationCurve anim_Se_Explode_Small;
	public bool isFade_Se_Explode_Large; 
    public float timer_Se_Explode_Large; 
    public float time_Se_Explode_Large; 
    public AnimationCurve anim_Se_Explode_Large;
	public bool isFade_Se_Action_Big; 
    public float timer_Se_Action_Big; 
    public float time_Se_Action_Big; 
    public AnimationCurve anim_Se_Action_Big;
	public bool isFade_Se_Action_Normal; 
    public float timer_Se_Action_Normal; 
    public float time_Se_Action_Normal; 
    public AnimationCurve anim_Se_Action_Normal;
	public bool isFade_Se_Action_Small; 
    public float timer_Se_Action_Small; 
    public float time_Se_Action_Small; 
    public AnimationCurve anim_Se_Action_Small;
	public bool isFade_Se_Action_Speed; 
    public float timer_Se_Action_Speed; 
    public float time_Se_Action_Speed; 
    public AnimationCurve anim_Se_Action_Speed;
	public bool isFade_Se_Down_Truck; 
    public float timer_Se_Down_Truck; 
    public float time_Se_Down_Truck; 
    public AnimationCurve anim_Se_Down_Truck;
	public bool isFade_Se_Foot_Step_A; 
    public float timer_Se_Foot_Step_A; 
    public float time_Se_Foot_Step_A; 
    public AnimationCurve anim_Se_Foot_Step_A;
	public bool isFade_Se_Foot_Step_B; 
    public float timer_Se_Foot_Step_B; 
    public float time_Se_Foot_Step_B; 
    public AnimationCurve anim_Se_Foot_Step_B;
	public bool isFade_Se_Foot_Step_Iron_A; 
    public float timer_Se_Foot_Step_Iron_A; 
    public float time_Se_Foot_Step_Iron_A; 
    public AnimationCurve anim_Se_Foot_Step_Iron_A;
	public bool isFade_Se_Foot_Step_Iron_B; 
    public float timer_Se_Foot_Step_Iron_B; 
    public float time_Se_Foot_Step_Iron_B; 
    public AnimationCurve anim_Se_Foot_Step_Iron_B;
	public bool isFade_Se_Hit_Big; 
    public float timer_Se_Hit_Big; 
    public float time_Se_Hit_Big; 
    public AnimationCurve anim_Se_Hit_Big;
	public bool isFade_Se_Hit_Small_A; 
    public float timer_Se_Hit_Small_A; 
    public float time_Se_Hit_Small_A; 
    public AnimationCurve anim_Se_Hit_Small_A;
	public bool isFade_Se_Hit_Small_B; 
    public float timer_Se_Hit_Small_B; 
    public float time_Se_Hit_Small_B; 
    public AnimationCurve anim_Se_Hit_Small_B;
	public bool isFade_Se_Hit_Small_C; 
    public float timer_Se_Hit_Small_C; 
    public float time_Se_Hit_Small_C; 
    public AnimationCurve anim_Se_Hit_Small_C;
	public bool isFade_Se_Knife_Miss_Long; 
    public float timer_Se_Knife_Miss_Long; 
    public float time_Se_Knife_Miss_Long; 
    public AnimationCurve anim_Se_Knife_Miss_Long;
	public bool isFade_Se_Knife_Miss_Short; 
    public float timer_Se_Knife_Miss_Short; 
    public float time_Se_Knife_Miss_Short; 
    public AnimationCurve anim_Se_Knife_Miss_Short;
	public bool isFade_Se_Knife_Take; 
    public float timer_Se_Knife_Take; 
    public float time_Se_Knife_Take; 
    public AnimationCurve anim_Se_Knife_Take;
	public bool isFade_Se_Landing; 
    public float timer_Se_Landing; 
    public float time_Se_Landing; 
    public AnimationCurve anim_Se_Landing;
	public bool isFade_Se_Punch; 
    public float timer_Se_Punch; 
    public float time_Se_Punch; 
    public AnimationCurve anim_Se_Punch;
	public bool isFade_Se_Car_Running; 
    public float timer_Se_Car_Running; 
    public float time_Se_Car_Running; 
    public AnimationCurve anim_Se_Car_Running;
	public bool isFade_Se_Container_Running; 
    public float timer_Se_Container_Running; 
    public float time_Se_Container_Running; 
    public AnimationCurve anim_Se_Container_Running;
	public bool isFade_Se_Yacht_Fall; 
    public float timer_Se_Yacht_Fall; 
    public float time_Se_Yacht_Fall; 
    public AnimationCurve anim_Se_Yacht_Fall;
	public bool isFade_Se_Yacht_Engine; 
    public float timer_Se_Yacht_Engine; 
    public float time_Se_Yacht_Engine; 
    public AnimationCurve anim_Se_Yacht_Engine;
	public bool isFade_Se_Ship_Engine; 
    public float timer_Se_Ship_Engine; 
    public float time_Se_Ship_Engine; 
    public AnimationCurve anim_Se_Ship_Engine;
	public bool isFade_Se_Spot_Light; 
    public float timer_Se_Spot_Light; 
    public float time_Se_Spot_Light; 
    public AnimationCurve anim_Se_Spot_Light;
	public bool isFade_Se_Yacht_Dash; 
    public float timer_Se_Yacht_Dash; 
    public float time_Se_Yacht_Dash; 
    public AnimationCurve anim_Se_Yacht_Dash;
	public bool isFade_Se_Enemy_Foot_Step_A; 
    public float timer_Se_Enemy_Foot_Step_A; 
    public float time_Se_Enemy_Foot_Step_A; 
    public AnimationCurve anim_Se_Enemy_Foot_Step_A;
	public bool isFade_Se_Enemy_Foot_Step_B; 
    public float timer_Se_Enemy_Foot_Step_B; 
    public float time_Se_Enemy_Foot_Step_B; 
    public AnimationCurve anim_Se_Enemy_Foot_Step_B;
	public bool isFade_Se_Enemy_Foot_Step_C; 
    public float timer_Se_Enemy_Foot_Step_C; 
    public float time_Se_Enemy_Foot_Step_C; 
    public AnimationCurve anim_Se_Enemy_Foot_Step_C;
	public bool isFade_Se_Enemy_Foot_Step_D; 
    public float timer_Se_Enemy_Foot_Step_D; 
    public float time_Se_Enemy_Foot_Step_D; 
    public AnimationCurve anim_Se_Enemy_Foot_Step_D;
	public bool isFade_Se_Gun_Standby; 
    public float timer_Se_Gun_Standby; 
    public float time_Se_Gun_Standby; 
    public AnimationCurve anim_Se_Gun_Standby;
	public bool isFade_Se_To_Battle; 
    public float timer_Se_To_Battle; 
    public float time_Se_To_Battle; 
    public AnimationCurve anim_Se_To_Battle;
	public bool isFade_Se_Block_Attack; 
    public float timer_Se_Block_Attack; 
    public float time_Se_Block_Attack; 
    public AnimationCurve anim_Se_Block_Attack;
	public bool isFade_Se_Down_Floor; 
    public float timer_Se_Down_Floor; 
    public float time_Se_Down_Floor; 
    public AnimationCurve anim_Se_Down_Floor;
	public bool isFade_Se_Fireworks_Explode; 
    public float timer_Se_Fireworks_Explode; 
    public float time_Se_Fireworks_Explode; 
    public AnimationCurve anim_Se_Fireworks_Explode;
	public bool isFade_Se_Fireworks_Starry; 
    public float timer_Se_Fireworks_Starry; 
    public float time_Se_Fireworks_Starry; 
    public AnimationCurve anim_Se_Fireworks_Starry;
	public bool isFade_Se_Fireworks_Starry_End; 
    public float timer_Se_Fireworks_Starry_End; 
    public float time_Se_Fireworks_Starry_End; 
    public AnimationCurve anim_Se_Fireworks_Starry_End;
	public bool isFade_Se_Hit_Blow; 
    public float timer_Se_Hit_Blow; 
    public float time_Se_Hit_Blow; 
    public AnimationCurve anim_Se_Hit_Blow;
	public bool isFade_Se_Hit_Strong_Head; 
    public float timer_Se_Hit_Strong_Head; 
    public float time_Se_Hit_Strong_Head; 
    public AnimationCurve anim_Se_Hit_Strong_Head;
	public bool isFade_Se_Jet_End; 
    public float timer_Se_Jet_End; 
    public float time_Se_Jet_End; 
    public AnimationCurve anim_Se_Jet_End;
	public bool isFade_Se_Jet_Start_A; 
    public float timer_Se_Jet_Start_A; 
    public float time_Se_Jet_Start_A; 
    public AnimationCurve anim_Se_Jet_Start_A;
	public bool isFade_Se_Jet_Start_B; 
    public float timer_Se_Jet_Start_B; 
    public float time_Se_Jet_Start_B; 
    public AnimationCurve anim_Se_Jet_Start_B;
	public bool isFade_Se_Jet_Through; 
    public float timer_Se_Jet_Through; 
    public float time_Se_Jet_Through; 
    public AnimationCurve anim_Se_Jet_Through;
	public bool isFade_Se_Light_Bulb; 
    public float timer_Se_Light_Bulb; 
    public float time_Se_Light_Bulb; 
    public AnimationCurve anim_Se_Light_Bulb;
	public bool isFade_Se_Palm; 
    public float timer_Se_Palm; 
    public float time_Se_Palm; 
    public AnimationCurve anim_Se_Palm;
	public bool isFade_Se_Player_Blow_Hit; 
    public float timer_Se_Player_Blow_Hit; 
    public float time_Se_Player_Blow_Hit; 
    public AnimationCurve anim_Se_Player_Blow_Hit;
	public bool isFade_Se_Skill_Charge; 
    public float timer_Se_Skill_Charge; 
    public float time_Se_Skill_Charge; 
    public AnimationCurve anim_Se_Skill_Charge;
	public bool isFade_Se_Skill_End; 
    public float timer_Se_Skill_End; 
    public float time_Se_Skill_End; 
    public AnimationCurve anim_Se_Skill_End;
	public bool isFade_Se_Skill_Punch; 
    public float timer_Se_Skill_Punch; 
    public float time_Se_Skill_Punch; 
    public AnimationCurve anim_Se_Skill_Punch;
	public bool isFade_Se_Star; 
    public float timer_Se_Star; 
    public float time_Se_Star; 
    public AnimationCurve anim_Se_Star;
	public bool isFade_Se_Strong_Catch_Penis; 
    public float timer_Se_Strong_Catch_Penis; 
    public float time_Se_Strong_Catch_Penis; 
    public AnimationCurve anim_Se_Strong_Catch_Penis;
	public bool isFade_Se_Strong_Catch_Player_Run; 
    public float timer_Se_Strong_Catch_Player_Run; 
    public float time_Se_Strong_Catch_Player_Run; 
    public AnimationCurve anim_Se_Strong_Catch_Player_Run;
	public bool isFade_Se_Strong_Down; 
    public float timer_Se_Strong_Down; 
    public float time_Se_Strong_Down; 
    public AnimationCurve anim_Se_Strong_Down;
	public bool isFade_Se_Strong_Foot_Step; 
    public float timer_Se_Strong_Foot_Step; 
    public float time_Se_Strong_Foot_Step; 
    public AnimationCurve anim_Se_Strong_Foot_Step;
	public bool isFade_Se_Strong_Jump; 
    public float timer_Se_Strong_Jump; 
    public float time_Se_Strong_Jump; 
    public AnimationCurve anim_Se_Strong_Jump;
	public bool isFade_Se_Strong_Pull_Penis; 
    public float timer_Se_Strong_Pull_Penis; 
    public float time_Se_Strong_Pull_Penis; 
    public AnimationCurve anim_Se_Strong_Pull_Penis;
	public bool isFade_Se_Strong_Punch_Miss; 
    public float timer_Se_Strong_Punch_Miss; 
    public float time_Se_Strong_Punch_Miss; 
    public AnimationCurve anim_Se_Strong_Punch_Miss;
	public bool isFade_Se_Strong_Roar; 
    public float timer_Se_Strong_Roar; 
    public float time_Se_Strong_Roar; 
    public AnimationCurve anim_Se_Strong_Roar;
	public bool isFade_Se_Strong_Rotate; 
    public float timer_Se_Strong_Rotate; 
    public float time_Se_Strong_Rotate; 
    public AnimationCurve anim_Se_Strong_Rotate;
	public bool isFade_Se_Strong_Stamp_Player; 
    public float timer_Se_Strong_Stamp_Player; 
    public float time_Se_Strong_Stamp_Player; 
    public AnimationCurve anim_Se_Strong_Stamp_Player;
	public bool isFade_Se_Strong_Star; 
    public float timer_Se_Strong_Star; 
    public float time_Se_Strong_Star; 
    public AnimationCurve anim_Se_Strong_Star;
	public bool isFade_Se_Throw; 
    public float timer_Se_Throw; 
    public float time_Se_Throw; 
    public AnimationCurve anim_Se_Throw;
	public bool isFade_Se_Strong_To_Sky; 
    public float timer_Se_Strong_To_Sky; 
    public float time_Se_Strong_To_Sky; 
    public AnimationCurve anim_Se_Strong_To_Sky;
	public bool isFade_Se_Cockpit_Flutter; 
    public float timer_Se_Cockpit_Flutter; 
    public float time_Se_Cockpit_Flutter; 
    public AnimationCurve anim_Se_Cockpit_Flutter;
	public bool isFade_Se_Cockpit_Door_Open; 
    public float timer_Se_Cockpit_Door_Open; 
    public float time_Se_Cockpit_Door_Open; 
    public AnimationCurve anim_Se_Cockpit_Door_Open;
	public bool isFade_Se_Cockpit_Light_Switch; 
    public float timer_Se_Cockpit_Light_Switch; 
    public float time_Se_Cockpit_Light_Switch; 
    public AnimationCurve anim_Se_Cockpit_Light_Switch;
	public bool isFade_Se_Flash_White; 
    public float timer_Se_Flash_White; 
    public float time_Se_Flash_White; 
    public AnimationCurve anim_Se_Flash_White;
	public bool isFade_Se_Blood; 
    public float timer_Se_Blood; 
    public float time_Se_Blood; 
    public AnimationCurve anim_Se_Blood;
	public bool isFade_Se_Boss_Appear; 
    public float timer_Se_Boss_Appear; 
    public float time_Se_Boss_Appear; 
    public AnimationCurve anim_Se_Boss_Appear;
	public bool isFade_Se_Boss_Speak_A; 
    public float timer_Se_Boss_Speak_A; 
    public float time_Se_Boss_Speak_A; 
    public AnimationCurve anim_Se_Boss_Speak_A;
	public bool isFade_Se_Boss_Speak_B; 
    public float timer_Se_Boss_Speak_B; 
    public float time_Se_Boss_Speak_B; 
    public AnimationCurve anim_Se_Boss_Speak_B;
	public bool isFade_Se_Boss_Speak_C; 
    public float timer_Se_Boss_Speak_C; 
    public float time_Se_Boss_Speak_C; 
    public AnimationCurve anim_Se_Boss_Speak_C;
	public bool isFade_Se_Boss_Laugh; 
    public float timer_Se_Boss_Laugh; 
    public float time_Se_Boss_Laugh; 
    public AnimationCurve anim_Se_Boss_Laugh;
	public bool isFade_Se_Cockpit_Confusion; 
    public float timer_Se_Cockpit_Confusion; 
    public float time_Se_Cockpit_Confusion; 
    public AnimationCurve anim_Se_Cockpit_Confusion;
	public bool isFade_Se_Foot_Step_Cockpit; 
    public float timer_Se_Foot_Step_Cockpit; 
    public float time_Se_Foot_Step_Cockpit; 
    public AnimationCurve anim_Se_Foot_Step_Cockpit;
	public bool isFade_Se_Girl_Fear; 
    public float timer_Se_Girl_Fear; 
    public float time_Se_Girl_Fear; 
    public AnimationCurve anim_Se_Girl_Fear;
	public bool isFade_Se_Gun_Action; 
    public float timer_Se_Gun_Action; 
    public float time_Se_Gun_Action; 
    public AnimationCurve anim_Se_Gun_Action;
	public bool isFade_Se_Gun_Down_Floor; 
    public float timer_Se_Gun_Down_Floor; 
    public float time_Se_Gun_Down_Floor; 
    public AnimationCurve anim_Se_Gun_Down_Floor;
	public bool isFade_Se_Gun_Equip; 
    public float timer_Se_Gun_Equip; 
    public float time_Se_Gun_Equip; 
    public AnimationCurve anim_Se_Gun_Equip;
	public bool isFade_Se_Gun_Fire_Indoor; 
    public float timer_Se_Gun_Fire_Indoor; 
    public float time_Se_Gun_Fire_Indoor; 
    public AnimationCurve anim_Se_Gun_Fire_Indoor;
	public bool isFade_Se_Heart_Beat; 
    public float timer_Se_Heart_Beat; 
    public float time_Se_Heart_Beat; 
    public AnimationCurve anim_Se_Heart_Beat;
	public bool isFade_Se_Bird; 
    public float timer_Se_Bird; 
    public float time_Se_Bird; 
    public AnimationCurve anim_Se_Bird;
	public bool isFade_Se_Cat; 
    public float timer_Se_Cat; 
    public float time_Se_Cat; 
    public AnimationCurve anim_Se_Cat;
	public bool isFade_Se_Dog; 
    public float timer_Se_Dog; 
    public float time_Se_Dog; 
    public AnimationCurve anim_Se_Dog;
	public bool isFade_Se_Foot_Step_Child_A; 
    public float timer_Se_Foot_Step_Child_A; 
    public float time_Se_Foot_Step_Child_A; 
    public AnimationCurve anim_Se_Foot_Step_Child_A;
	public bool isFade_Se_Foot_Step_Child_B; 
    public float timer_Se_Foot_Step_Child_B; 
    public float time_Se_Foot_Step_Child_B; 
    public AnimationCurve anim_Se_Foot_Step_Child_B;
	public bool isFade_Se_Ship_Hoot; 
    public float timer_Se_Ship_Hoot; 
    public float time_Se_Ship_Hoot; 
    public AnimationCurve anim_Se_Ship_Hoot;
	public bool isFade_Se_Bicycle; 
    public float timer_Se_Bicycle; 
    public float time_Se_Bicycle; 
    public AnimationCurve anim_Se_Bicycle;
	public bool isFade_Se_Car_Through; 
    public float timer_Se_Car_Through; 
    public float time_Se_Car_Through; 
    public AnimationCurve anim_Se_Car_Through;
	public bool isFade_Se_Mobile_Alarm; 
    public float timer_Se_Mobile_Alarm; 
    public float time_Se_Mobile_Alarm; 
    public AnimationCurve anim_Se_Mobile_Alarm;
	public bool isFade_Se_Clock; 
    public float timer_Se_Clock; 
    public float time_Se_Clock; 
    public AnimationCurve anim_Se_Clock;
	public bool isFade_Se_Mobile_Tap; 
    public float timer_Se_Mobile_Tap; 
    public float time_Se_Mobile_Tap; 
    public AnimationCurve anim_Se_Mobile_Tap;
	public bool isFade_Se_Audience; 
    public float timer_Se_Audience; 
    public float time_Se_Audience; 
    public AnimationCurve anim_Se_Audience;
	public bool isFade_Se_Audience_Loop; 
    public float timer_Se_Audience_Loop; 
    public float time_Se_Audience_Loop; 
    public AnimationCurve anim_Se_Audience_Loop;

	// サウンドポーズフラグ
	private bool isPause_Bgm_Highway_Loop;
	private bool isPause_Bgm_Sea_Loop;
	private bool isPause_Bgm_Silent_Loop;
	private bool isPause_Bgm_Battle_Loop;
	private bool isPause_Bgm_Boss_Loop_A;
	private bool isPause_Bgm_Boss_Loop_B;
	private bool isPause_Bgm_Highway;
	private bool isPause_Bgm_Sea;
	private bool isPause_Bgm_Ship;
	private bool isPause_Bgm_Boss;
	private bool isPause_Bgm_Ending;
	private bool isPause_Bgs_Rain;
	private bool isPause_Bgs_Wind_Tree;
	private bool isPause_Bgs_Zone;
	private bool isPause_Bgs_Wave_Sea;
	private bool isPause_Bgs_Wave_Ship;
	private bool isPause_Bgs_Street;
	private bool isPause_Bgs_Wave_Shore;
	/// <summary>
	/// Cleared by Init_IsPause, but Sound_Pause and Sound_Resume do not pass it, so it stays false.
	/// </summary>
	private bool isPause_Se_Tap;
	private bool isPause_Se_Boat;
	private bool isPause_Se_Start;
	private bool isPause_Se_Motor_Through_A;
	private bool isPause_Se_Motor_Through_B;
	private bool isPause_Se_Electron;
	private bool isPause_Se_Motor_Appear;
	private bool isPause_Se_Motor_Engine;
	private bool isPause_Se_Thunder_Ready;
	private bool isPause_Se_Thunder;
	private bool isPause_Se_Take_Mobile;
	private bool isPause_Se_App_Recover;
	private bool isPause_Se_Screen_Break;
	private bool isPause_Se_App_Open;
	private bool isPause_Se_App_Blast;
	private bool isPause_Se_Container_Catch;
	private bool isPause_Se_Gun_Fire_Long;
	private bool isPause_Se_Gun_Fire_Short;
	private bool isPause_Se_Container_Door_Open;
	private bool isPause_Se_Container_Door_Close;
	private bool isPause_Se_Container_Brake;
	private bool isPause_Se_Explode_Small;
	private bool isPause_Se_Explode_Large;
	private bool isPause_Se_Action_Big;
	private bool isPause_Se_Action_Normal;
	private bool isPause_Se_Action_Small;
	private bool isPause_Se_Action_Speed;
	private bool isPause_Se_Down_Truck;
	private bool isPause_Se_Foot_Step_A;
	private bool isPause_Se_Foot_Step_B;
	private bool isPause_Se_Foot_Step_Iron_A;
	private bool isPause_Se_Foot_Step_Iron_B;
	private bool isPause_Se_Hit_Big;
	private bool isPause_Se_Hit_Small_A;
	private bool isPause_Se_Hit_Small_B;
	private bool isPause_Se_Hit_Small_C;
	private bool isPause_Se_Knife_Miss_Long;
	private bool isPause_Se_Knife_Miss_Short;
	private bool isPause_Se_Knife_Take;
	private bool isPause_Se_Landing;
	private bool isPause_Se_Punch;
	private bool isPause_Se_Car_Running;
	private bool isPause_Se_Container_Running;
	private bool isPause_Se_Yacht_Fall;
	private bool isPause_Se_Yacht_Engine;
	private bool isPause_Se_Ship_Engine;
	private bool isPause_Se_Spot_Light;
	private bool isPause_Se_Yacht_Dash;
	private bool isPause_Se_Enemy_Foot_Step_A;
	private bool isPause_Se_Enemy_Foot_Step_B;
	private bool isPause_Se_Enemy_Foot_Step_C;
	private bool isPause_Se_Enemy_Foot_Step_D;
	private bool isPause_Se_Gun_Standby;
	private bool isPause_Se_To_Battle;
	private bool isPause_Se_Block_Attack;
	private bool isPause_Se_Down_Floor;
	private bool isPause_Se_Fireworks_Explode;
	private bool isPause_Se_Fireworks_Starry;
	private bool isPause_Se_Fireworks_Starry_End;
	private bool isPause_Se_Hit_Blow;
	private bool isPause_Se_Hit_Strong_Head;
	private bool isPause_Se_Jet_End;
	private bool isPause_Se_Jet_Start_A;
	private bool isPause_Se_Jet_Start_B;
	private bool isPause_Se_Jet_Through;
	private bool isPause_Se_Light_Bulb;
	private bool isPause_Se_Palm;
	private bool isPause_Se_Player_Blow_Hit;
	private bool isPause_Se_Skill_Charge;
	private bool isPause_Se_Skill_End;
	private bool isPause_Se_Skill_Punch;
	private bool isPause_Se_Star;
	private bool isPause_Se_Strong_Catch_Penis;
	private bool isPause_Se_Strong_Catch_Player_Run;
	private bool isPause_Se_Strong_Down;
	private bool isPause_Se_Strong_Foot_Step;
	private bool isPause_Se_Strong_Jump;
	private bool isPause_Se_Strong_Pull_Penis;
	private bool isPause_Se_Strong_Punch_Miss;
	private bool isPause_Se_Strong_Roar;
	private bool isPause_Se_Strong_Rotate;
	private bool isPause_Se_Strong_Stamp_Player;
	private bool isPause_Se_Strong_Star;
	private bool isPause_Se_Throw;
	private bool isPause_Se_Strong_To_Sky;
	private bool isPause_Se_Cockpit_Flutter;
	private bool isPause_Se_Cockpit_Door_Open;
	private bool isPause_Se_Cockpit_Light_Switch;
	private bool isPause_Se_Flash_White;
	private bool isPause_Se_Blood;
	private bool isPause_Se_Boss_Appear;
	private bool isPause_Se_Boss_Speak_A;
	private bool isPause_Se_Boss_Speak_B;
	private bool isPause_Se_Boss_Speak_C;
	private bool isPause_Se_Boss_Laugh;
	private bool isPause_Se_Cockpit_Confusion;
	private bool isPause_Se_Foot_Step_Cockpit;
	private bool isPause_Se_Girl_Fear;
	private bool isPause_Se_Gun_Action;
	private bool isPause_Se_Gun_Down_Floor;
	private bool isPause_Se_Gun_Equip;
	private bool isPause_Se_Gun_Fire_Indoor;
	private bool isPause_Se_Heart_Beat;
	private bool isPause_Se_Bird;
	private bool isPause_Se_Cat;
	private bool isPause_Se_Dog;
	private bool isPause_Se_Foot_Step_Child_A;
	private bool isPause_Se_Foot_Step_Child_B;
	private bool isPause_Se_Ship_Hoot;
	private bool isPause_Se_Bicycle;
	private bool isPause_Se_Car_Through;
	private bool isPause_Se_Mobile_Alarm;
	private bool isPause_Se_Clock;
	private bool isPause_Se_Mobile_Tap;
	private bool isPause_Se_Audience;
	private bool isPause_Se_Audience_Loop;

    /// <summary>
    /// Cleared by Init through Bgm_Chain_Disadbled and set by Bgm_Chain_Activate. Bgm_Chain_Update
    /// tests it on each frame that Update gets past its scene and pause test.
    /// </summary>
    private bool bgm_Chain_Is_Active;

    /// <summary>
    /// Runs once when this component is created. DontDestroyOnLoad comes first, so the object and
    /// the sources it references live on across later scene loads. Awake does not run again for
    /// this instance on those loads, so Init runs once unless other code calls it.
    /// </summary>
    void Awake()
    {
        // Keeps this game object when a new scene loads, so sources that are playing keep playing
        // through the load, and the recorded volumes and fade slots carry over.
        DontDestroyOnLoad( gameObject );

        // Runs before the first Update, so the first frame starts with the listed sources stopped,
        // recorded volumes at 0, no fade slots active, no pause marks and the BGM chain off.
        Init();
    }

    /// <summary>
    /// Ticks fades and the BGM chain once per frame. Both are skipped in the scenes named Init and
    /// Sign and while main.is_Pause is true. During such a pause a ramp holds its current volume
    /// and continues from the same timer value afterwards, because skipped frames add nothing to
    /// any timer.
    /// </summary>
    void Update()
    {
        // Application.loadedLevelName gives the name of the loaded scene. The && chain is
        // evaluated left to right and stops at the first false test, so main is read only outside
        // the Init and Sign scenes.
        if ( ( Application.loadedLevelName != "Init" ) && ( Application.loadedLevelName != "Sign" ) && ! main.is_Pause )
        {
            // Each slot touches only its own fields and source, so the order of the ticks inside
            // Fade_Update has no effect on the result.
            Fade_Update();
            Bgm_Chain_Update();
        }
    }

    #region 初期設定

    /// <summary>
    /// Full reset of the audio state, public so it can be run again later. The order is: stop the
    /// listed sources, zero their volumes, clear fade slots, clear pause marks, then turn the BGM
    /// chain off. Clearing the slots means no ramp left active from before Init can raise a volume
    /// on the next Update. Clearing the marks means a later Sound_Resume will not restart a source
    /// stopped here.
    /// </summary>
    public void Init()
    {
        Init_Stop();
        Init_Volume();
        Init_Fade();
		Init_IsPause();

        // Leaves the chain flag false until Bgm_Chain_Activate is called, so Bgm_Chain_Update does
        // nothing after an Init.
        Bgm_Chain_Disadbled();
    }

    /// <summary>
    /// Calls Stop on each listed source. It is public, so callers can silence these sources without
    /// touching volumes, fade slots or pause marks. A slot that is still active keeps ticking and
    /// writing volumes onto the stopped sources. A source that still carries a mark from
    /// Sound_Pause is played again by a later Sound_Resume.
    /// </summary>
    public void Init_Stop()
    {
		Stop( bgm_Highway_Loop );
        Stop( bgm_Sea_Loop );
        Stop( bgm_Silent_Loop );
        Stop( bgm_Battle_Loop );
        Stop( bgm_Boss_Loop_A );
        Stop( bgm_Boss_Loop_B );
		Stop( bgm_Highway );
        Stop( bgm_Sea );
        Stop( bgm_Ship );
        Stop( bgm_Boss );
		Stop( bgm_Ending );

        // Ambient sources are stopped here whatever Gp.is_Bgs says; that flag is tested only when
        // PlayBgs starts a source.
        Stop( bgs_Rain );
        Stop( bgs_Wind_Tree );
        Stop( bgs_Zone );
        Stop( bgs_Wave_Sea );
        Stop( bgs_Wave_Ship );
        Stop( bgs_Street );
        Stop( bgs_Wave_Shore );

        // se_Tap is stopped here along with the other effects, even though Init_Volume leaves its
        // volume field alone.
        Stop( se_Tap );
        Stop( se_Boat );
        Stop( se_Start );
        Stop( se_Motor_Through_A );
        Stop( se_Motor_Through_B );
        Stop( se_Electron );
        Stop( se_Motor_Appear );
        Stop( se_Motor_Engine );
        Stop( se_Thunder_Ready );
        Stop( se_Thunder );
        Stop( se_Take_Mobile );
        Stop( se_App_Recover );
		Stop( se_Screen_Break );
        Stop( se_App_Open );
        Stop( se_App_Blast );
        Stop( se_Container_Catch );
        Stop( se_Gun_Fire_Long );
        Stop( se_Gun_Fire_Short );
        Stop( se_Container_Door_Open );
        Stop( se_Container_Door_Close );
        Stop( se_Container_Brake );
        Stop( se_Explode_Small );
        Stop( se_Explode_Large );
        Stop( se_Action_Big );
        Stop( se_Action_Normal );
        Stop( se_Action_Small );
        Stop( se_Action_Speed );
        Stop( se_Down_Truck );
        Stop( se_Foot_Step_A );
        Stop( se_Foot_Step_B );
        Stop( se_Foot_Step_Iron_A );
        Stop( se_Foot_Step_Iron_B );
        Stop( se_Hit_Big );
        Stop( se_Hit_Small_A );
        Stop( se_Hit_Small_B );
        Stop( se_Hit_Small_C );
        Stop( se_Knife_Miss_Long );
        Stop( se_Knife_Miss_Short );
        Stop( se_Knife_Take );
        Stop( se_Landing );
		Stop( se_Punch );
        Stop( se_Car_Running );
        Stop( se_Container_Running );
        Stop( se_Yacht_Fall );
        Stop( se_Yacht_Engine );
        Stop( se_Ship_Engine );
        Stop( se_Spot_Light );
        Stop( se_Yacht_Dash );
        Stop( se_Enemy_Foot_Step_A );
        Stop( se_Enemy_Foot_Step_B );
        Stop( se_Enemy_Foot_Step_C );
        Stop( se_Enemy_Foot_Step_D );
        Stop( se_Gun_Standby );
        Stop( se_To_Battle );
        Stop( se_Block_Attack );
        Stop( se_Down_Floor );
        Stop( se_Fireworks_Explode );
		Stop( se_Fireworks_Starry );
        Stop( se_Fireworks_Starry_End );
        Stop( se_Hit_Blow );
        Stop( se_Hit_Strong_Head );
        Stop( se_Jet_End );
		Stop( se_Jet_Start_A );
        Stop( se_Jet_Start_B );
        Stop( se_Jet_Through );
        Stop( se_Light_Bulb );
        Stop( se_Palm );
        Stop( se_Player_Blow_Hit );
        Stop( se_Skill_Charge );
        Stop( se_Skill_End );
        Stop( se_Skill_Punch );
        Stop( se_Star );
        Stop( se_Strong_Catch_Penis );
        Stop( se_Strong_Catch_Player_Run );
        Stop( se_Strong_Down );
        Stop( se_Strong_Foot_Step );
        Stop( se_Strong_Jump );
        Stop( se_Strong_Pull_Penis );
        Stop( se_Strong_Punch_Miss );
        Stop( se_Strong_Roar );
        Stop( se_Strong_Rotate );
        Stop( se_Strong_Stamp_Player );
        Stop( se_Strong_Star );
        Stop( se_Throw );
		Stop( se_Cockpit_Flutter );
		Stop( se_Cockpit_Door_Open );
		Stop( se_Cockpit_Light_Switch );
        Stop( se_Flash_White );
        Stop( se_Blood );
        Stop( se_Boss_Appear );
        Stop( se_Boss_Speak_A );
        Stop( se_Boss_Speak_B );
        Stop( se_Boss_Speak_C );
		Stop( se_Boss_Laugh );
        Stop( se_Cockpit_Confusion );
        Stop( se_Foot_Step_Cockpit );
        Stop( se_Girl_Fear );
        Stop( se_Gun_Action );
        Stop( se_Gun_Down_Floor );
        Stop( se_Gun_Equip );
        Stop( se_Gun_Fire_Indoor );
        Stop( se_Heart_Beat );
		Stop( se_Bird );
        Stop( se_Cat );
        Stop( se_Dog );
        Stop( se_Foot_Step_Child_A );
        Stop( se_Foot_Step_Child_B );
        Stop( se_Ship_Hoot );
        Stop( se_Mobile_Alarm );
		Stop( se_Clock );
        Stop( se_Mobile_Tap );
        Stop( se_Audience );
        Stop( se_Audience_Loop );
    }

    /// <summary>
    /// Calls VolumeSet with 0 for each listed sound, so the recorded fields become 0 and, when
    /// Gp.setting_IsSoundOn is 1, so do the sources. With sound off only the fields change and the
    /// sources keep their level. After this, a source started with PlayBgm(source, loop) or
    /// Play(source) is silent until a ramp or a volume-taking overload raises it. For example,
    /// Fade_Activate from 0 to 0.8 over 2 seconds brings it to 0.4 after 1 second.
    /// </summary>
    private void Init_Volume()
	{
		// VolumeSet takes the field by ref, so this call writes volume_Bgm_Highway_Loop itself.
		VolumeSet( bgm_Highway_Loop, ref volume_Bgm_Highway_Loop, 0.0f );
        VolumeSet( bgm_Sea_Loop, ref volume_Bgm_Sea_Loop, 0.0f );
        VolumeSet( bgm_Silent_Loop, ref volume_Bgm_Silent_Loop, 0.0f );
        VolumeSet( bgm_Battle_Loop, ref volume_Bgm_Battle_Loop, 0.0f );
        VolumeSet( bgm_Boss_Loop_A, ref volume_Bgm_Boss_Loop_A, 0.0f );
        VolumeSet( bgm_Boss_Loop_B, ref volume_Bgm_Boss_Loop_B, 0.0f );
        VolumeSet( bgm_Highway, ref volume_Bgm_Highway, 0.0f );
        VolumeSet( bgm_Sea, ref volume_Bgm_Sea, 0.0f );
        VolumeSet( bgm_Ship, ref volume_Bgm_Ship, 0.0f );
        VolumeSet( bgm_Boss, ref volume_Bgm_Boss, 0.0f );
        VolumeSet( bgm_Ending, ref volume_Bgm_Ending, 0.0f );
        VolumeSet( bgs_Rain, ref volume_Bgs_Rain, 0.0f );
        VolumeSet( bgs_Wind_Tree, ref volume_Bgs_Wind_Tree, 0.0f );
        VolumeSet( bgs_Zone, ref volume_Bgs_Zone, 0.0f );
        VolumeSet( bgs_Wave_Sea, ref volume_Bgs_Wave_Sea, 0.0f );
        VolumeSet( bgs_Wave_Ship, ref volume_Bgs_Wave_Ship, 0.0f );
        VolumeSet( bgs_Street, ref volume_Bgs_Street, 0.0f );
        VolumeSet( bgs_Wave_Shore, ref volume_Bgs_Wave_Shore, 0.0f );
        // The effect list starts at se_Boat. se_Tap and volume_Se_Tap are not zeroed, so the tap
        // keeps both its recorded level and its source level through Init.
        VolumeSet( se_Boat, ref volume_Se_Boat, 0.0f );
        VolumeSet( se_Start, ref volume_Se_Start, 0.0f );
        VolumeSet( se_Motor_Through_A, ref volume_Se_Motor_Through_A, 0.0f );
        VolumeSet( se_Motor_Through_B, ref volume_Se_Motor_Through_B, 0.0f );
        VolumeSet( se_Electron, ref volume_Se_Electron, 0.0f );
        VolumeSet( se_Motor_Appear, ref volume_Se_Motor_Appear, 0.0f );
        VolumeSet( se_Motor_Engine, ref volume_Se_Motor_Engine, 0.0f );
        VolumeSet( se_Thunder_Ready, ref volume_Se_Thunder_Ready, 0.0f );
        VolumeSet( se_Thunder, ref volume_Se_Thunder, 0.0f );
        VolumeSet( se_Take_Mobile, ref volume_Se_Take_Mobile, 0.0f );
        VolumeSet( se_App_Recover, ref volume_Se_App_Recover, 0.0f );
        VolumeSet( se_App_Open, ref volume_Se_App_Open, 0.0f );
        VolumeSet( se_App_Blast, ref volume_Se_App_Blast, 0.0f );
        VolumeSet( se_Container_Catch, ref volume_Se_Container_Catch, 0.0f );
        VolumeSet( se_Gun_Fire_Long, ref volume_Se_Gun_Fire_Long, 0.0f );
        VolumeSet( se_Gun_Fire_Short, ref volume_Se_Gun_Fire_Short, 0.0f );
        VolumeSet( se_Container_Door_Open, ref volume_Se_Container_Door_Open, 0.0f );
        VolumeSet( se_Container_Door_Close, ref volume_Se_Container_Door_Close, 0.0f );
        VolumeSet( se_Container_Brake, ref volume_Se_Container_Brake, 0.0f );
        VolumeSet( se_Explode_Small, ref volume_Se_Explode_Small, 0.0f );
        VolumeSet( se_Explode_Large, ref volume_Se_Explode_Large, 0.0f );
        VolumeSet( se_Action_Big, ref volume_Se_Action_Big, 0.0f );
        VolumeSet( se_Action_Normal, ref volume_Se_Action_Normal, 0.0f );
        VolumeSet( se_Action_Small, ref volume_Se_Action_Small, 0.0f );
        VolumeSet( se_Action_Speed, ref volume_Se_Action_Speed, 0.0f );
        VolumeSet( se_Down_Truck, ref volume_Se_Down_Truck, 0.0f );
        VolumeSet( se_Foot_Step_A, ref volume_Se_Foot_Step_A, 0.0f );
        VolumeSet( se_Foot_Step_B, ref volume_Se_Foot_Step_B, 0.0f );
        VolumeSet( se_Foot_Step_Iron_A, ref volume_Se_Foot_Step_Iron_A, 0.0f );
        VolumeSet( se_Foot_Step_Iron_B, ref volume_Se_Foot_Step_Iron_B, 0.0f );
        VolumeSet( se_Hit_Big, ref volume_Se_Hit_Big, 0.0f );
        VolumeSet( se_Hit_Small_A, ref volume_Se_Hit_Small_A, 0.0f );
        VolumeSet( se_Hit_Small_B, ref volume_Se_Hit_Small_B, 0.0f );
        VolumeSet( se_Hit_Small_C, ref volume_Se_Hit_Small_C, 0.0f );
        VolumeSet( se_Knife_Miss_Long, ref volume_Se_Knife_Miss_Long, 0.0f );
        VolumeSet( se_Knife_Miss_Short, ref volume_Se_Knife_Miss_Short, 0.0f );
        VolumeSet( se_Knife_Take, ref volume_Se_Knife_Take, 0.0f );
        VolumeSet( se_Landing, ref volume_Se_Landing, 0.0f );
        VolumeSet( se_Punch, ref volume_Se_Punch, 0.0f );
        VolumeSet( se_Car_Running, ref volume_Se_Car_Running, 0.0f );
        VolumeSet( se_Container_Running, ref volume_Se_Container_Running, 0.0f );
        VolumeSet( se_Yacht_Fall, ref volume_Se_Yacht_Fall, 0.0f );
        VolumeSet( se_Yacht_Engine, ref volume_Se_Yacht_Engine, 0.0f );
        VolumeSet( se_Ship_Engine, ref volume_Se_Ship_Engine, 0.0f );
        VolumeSet( se_Spot_Light, ref volume_Se_Spot_Light, 0.0f );
        VolumeSet( se_Yacht_Dash, ref volume_Se_Yacht_Dash, 0.0f );
        VolumeSet( se_Enemy_Foot_Step_A, ref volume_Se_Enemy_Foot_Step_A, 0.0f );
        VolumeSet( se_Enemy_Foot_Step_B, ref volume_Se_Enemy_Foot_Step_B, 0.0f );
        VolumeSet( se_Enemy_Foot_Step_C, ref volume_Se_Enemy_Foot_Step_C, 0.0f );
        VolumeSet( se_Enemy_Foot_Step_D, ref volume_Se_Enemy_Foot_Step_D, 0.0f );
        VolumeSet( se_Gun_Standby, ref volume_Se_Gun_Standby, 0.0f );
        VolumeSet( se_To_Battle, ref volume_Se_To_Battle, 0.0f );
        VolumeSet( se_Block_Attack, ref volume_Se_Block_Attack, 0.0f );
        VolumeSet( se_Down_Floor, ref volume_Se_Down_Floor, 0.0f );
        VolumeSet( se_Fireworks_Explode, ref volume_Se_Fireworks_Explode, 0.0f );
        VolumeSet( se_Fireworks_Starry, ref volume_Se_Fireworks_Starry, 0.0f );
        VolumeSet( se_Fireworks_Starry_End, ref volume_Se_Fireworks_Starry_End, 0.0f );
        VolumeSet( se_Hit_Blow, ref volume_Se_Hit_Blow, 0.0f );
        VolumeSet( se_Hit_Strong_Head, ref volume_Se_Hit_Strong_Head, 0.0f );
        VolumeSet( se_Jet_End, ref volume_Se_Jet_End, 0.0f );
        VolumeSet( se_Jet_Start_A, ref volume_Se_Jet_Start_A, 0.0f );
        VolumeSet( se_Jet_Start_B, ref volume_Se_Jet_Start_B, 0.0f );
        VolumeSet( se_Jet_Through, ref volume_Se_Jet_Through, 0.0f );
        VolumeSet( se_Light_Bulb, ref volume_Se_Light_Bulb, 0.0f );
        VolumeSet( se_Palm, ref volume_Se_Palm, 0.0f );
        VolumeSet( se_Player_Blow_Hit, ref volume_Se_Player_Blow_Hit, 0.0f );
        VolumeSet( se_Skill_Charge, ref volume_Se_Skill_Charge, 0.0f );
        VolumeSet( se_Skill_End, ref volume_Se_Skill_End, 0.0f );
        VolumeSet( se_Skill_Punch, ref volume_Se_Skill_Punch, 0.0f );
        VolumeSet( se_Star, ref volume_Se_Star, 0.0f );
        VolumeSet( se_Strong_Catch_Penis, ref volume_Se_Strong_Catch_Penis, 0.0f );
        VolumeSet( se_Strong_Catch_Player_Run, ref volume_Se_Strong_Catch_Player_Run, 0.0f );
        VolumeSet( se_Strong_Down, ref volume_Se_Strong_Down, 0.0f );
        VolumeSet( se_Strong_Foot_Step, ref volume_Se_Strong_Foot_Step, 0.0f );
        VolumeSet( se_Strong_Jump, ref volume_Se_Strong_Jump, 0.0f );
        VolumeSet( se_Strong_Pull_Penis, ref volume_Se_Strong_Pull_Penis, 0.0f );
        VolumeSet( se_Strong_Punch_Miss, ref volume_Se_Strong_Punch_Miss, 0.0f );
        VolumeSet( se_Strong_Roar, ref volume_Se_Strong_Roar, 0.0f );
        VolumeSet( se_Strong_Rotate, ref volume_Se_Strong_Rotate, 0.0f );
        VolumeSet( se_Strong_Stamp_Player, ref volume_Se_Strong_Stamp_Player, 0.0f );
        VolumeSet( se_Strong_Star, ref volume_Se_Strong_Star, 0.0f );
        VolumeSet( se_Throw, ref volume_Se_Throw, 0.0f );
        VolumeSet( se_Cockpit_Flutter, ref volume_Se_Cockpit_Flutter, 0.0f );
        VolumeSet( se_Flash_White, ref volume_Se_Flash_White, 0.0f );
        VolumeSet( se_Blood, ref volume_Se_Blood, 0.0f );
        VolumeSet( se_Boss_Appear, ref volume_Se_Boss_Appear, 0.0f );
        VolumeSet( se_Boss_Speak_A, ref volume_Se_Boss_Speak_A, 0.0f );
        VolumeSet( se_Boss_Speak_B, ref volume_Se_Boss_Speak_B, 0.0f );
        VolumeSet( se_Boss_Speak_C, ref volume_Se_Boss_Speak_C, 0.0f );
		VolumeSet( se_Boss_Laugh, ref volume_Se_Boss_Laugh, 0.0f );
        VolumeSet( se_Cockpit_Confusion, ref volume_Se_Cockpit_Confusion, 0.0f ); 
		VolumeSet( se_Cockpit_Door_Open, ref volume_Se_Cockpit_Door_Open, 0.0f ); 
		VolumeSet( se_Cockpit_Light_Switch, ref volume_Se_Cockpit_Light_Switch, 0.0f ); 
        VolumeSet( se_Foot_Step_Cockpit, ref volume_Se_Foot_Step_Cockpit, 0.0f ); 
        VolumeSet( se_Girl_Fear, ref volume_Se_Girl_Fear, 0.0f );
        VolumeSet( se_Gun_Action, ref volume_Se_Gun_Action, 0.0f ); 
        VolumeSet( se_Gun_Down_Floor, ref volume_Se_Gun_Down_Floor, 0.0f ); 
        VolumeSet( se_Gun_Equip, ref volume_Se_Gun_Equip, 0.0f ); 
        VolumeSet( se_Gun_Fire_Indoor, ref volume_Se_Gun_Fire_Indoor, 0.0f ); 
        VolumeSet( se_Heart_Beat, ref volume_Se_Heart_Beat, 0.0f ); 
		VolumeSet( se_Bird, ref volume_Se_Bird, 0.0f ); 
		VolumeSet( se_Cat, ref volume_Se_Cat, 0.0f ); 
		VolumeSet( se_Dog, ref volume_Se_Dog, 0.0f ); 
        VolumeSet( se_Foot_Step_Child_A, ref volume_Se_Foot_Step_Child_A, 0.0f );
        VolumeSet( se_Foot_Step_Child_B, ref volume_Se_Foot_Step_Child_B, 0.0f ); 
        VolumeSet( se_Ship_Hoot, ref volume_Se_Ship_Hoot, 0.0f );  
		VolumeSet( se_Mobile_Alarm, ref volume_Se_Mobile_Alarm, 0.0f ); 
		VolumeSet( se_Clock, ref volume_Se_Clock, 0.0f ); 
        VolumeSet( se_Mobile_Tap, ref volume_Se_Mobile_Tap, 0.0f ); 
        VolumeSet( se_Audience, ref volume_Se_Audience, 0.0f ); 
        VolumeSet( se_Audience_Loop, ref volume_Se_Audience_Loop, 0.0f );
	}

    /// <summary>
    /// Clears the flag, timer and length of each listed slot, so Fade_Update does nothing for that
    /// sound until Fade_Activate fills the slot again. The curves are kept, but Fade_Anim evaluates
    /// a curve only while its flag is true, and Fade_Activate builds a new curve before setting the
    /// flag.
    /// </summary>
    private void Init_Fade()
    {
        // Setting the flag to false is what halts the ramp. The timer and length are zeroed so
        // that a slot looked at in the inspector reads as idle.
        isFade_Bgm_Highway_Loop = false; 
        timer_Bgm_Highway_Loop = 0; 
        time_Bgm_Highway_Loop = 0;

		isFade_Bgm_Sea_Loop = false; 
        timer_Bgm_Sea_Loop = 0; 
        time_Bgm_Sea_Loop = 0;

		isFade_Bgm_Silent_Loop = false; 
        timer_Bgm_Silent_Loop = 0; 
        time_Bgm_Silent_Loop = 0;

		isFade_Bgm_Battle_Loop = false; 
        timer_Bgm_Battle_Loop = 0; 
        time_Bgm_Battle_Loop = 0;

		isFade_Bgm_Boss_Loop_A = false; 
        timer_Bgm_Boss_Loop_A = 0; 
        time_Bgm_Boss_Loop_A = 0;

		isFade_Bgm_Boss_Loop_B = false; 
        timer_Bgm_Boss_Loop_B = 0; 
        time_Bgm_Boss_Loop_B = 0;

		isFade_Bgm_Highway = false; 
        timer_Bgm_Highway = 0; 
        time_Bgm_Highway = 0;

		isFade_Bgm_Sea = false; 
        timer_Bgm_Sea = 0; 
        time_Bgm_Sea = 0;

		isFade_Bgm_Ship = false; 
        timer_Bgm_Ship = 0; 
        time_Bgm_Ship = 0;

		isFade_Bgm_Boss = false; 
        timer_Bgm_Boss = 0; 
        time_Bgm_Boss = 0;

		isFade_Bgm_Ending = false; 
        timer_Bgm_Ending = 0; 
        time_Bgm_Ending = 0;

		isFade_Bgs_Rain = false; 
        timer_Bgs_Rain = 0; 
        time_Bgs_Rain = 0;

		isFade_Bgs_Wind_Tree = false; 
        timer_Bgs_Wind_Tree = 0; 
        time_Bgs_Wind_Tree = 0;

		isFade_Bgs_Zone = false; 
        timer_Bgs_Zone = 0; 
        time_Bgs_Zone = 0;

		isFade_Bgs_Wave_Sea = false; 
        timer_Bgs_Wave_Sea = 0; 
        time_Bgs_Wave_Sea = 0;

		isFade_Bgs_Wave_Ship = false; 
        timer_Bgs_Wave_Ship = 0; 
        time_Bgs_Wave_Ship = 0;

		isFade_Bgs_Street = false; 
        timer_Bgs_Street = 0; 
        time_Bgs_Street = 0;

		isFade_Bgs_Wave_Shore = false; 
        timer_Bgs_Wave_Shore = 0; 
        time_Bgs_Wave_Shore = 0;

		isFade_Se_Tap = false; 
        timer_Se_Tap = 0; 
        time_Se_Tap = 0;

		isFade_Se_Boat = false; 
        timer_Se_Boat = 0; 
        time_Se_Boat = 0;

		isFade_Se_Start = false; 
        timer_Se_Start = 0; 
        time_Se_Start = 0;

		isFade_Se_Motor_Through_A = false; 
        timer_Se_Motor_Through_A = 0; 
        time_Se_Motor_Through_A = 0;

		isFade_Se_Motor_Through_B = false; 
        timer_Se_Motor_Through_B = 0; 
        time_Se_Motor_Through_B = 0;

		isFade_Se_Electron = false; 
        timer_Se_Electron = 0; 
        time_Se_Electron = 0;

		isFade_Se_Motor_Appear = false; 
        timer_Se_Motor_Appear = 0; 
        time_Se_Motor_Appear = 0;

		isFade_Se_Motor_Engine = false; 
        timer_Se_Motor_Engine = 0; 
        time_Se_Motor_Engine = 0;

		isFade_Se_Thunder_Ready = false; 
        timer_Se_Thunder_Ready = 0; 
        time_Se_Thunder_Ready = 0;

		isFade_Se_Thunder = false; 
        timer_Se_Thunder = 0; 
        time_Se_Thunder = 0;

		isFade_Se_Take_Mobile = false; 
        timer_Se_Take_Mobile = 0; 
        time_Se_Take_Mobile = 0;

		isFade_Se_App_Recover = false; 
        timer_Se_App_Recover = 0; 
        time_Se_App_Recover = 0;

		isFade_Se_Screen_Break = false; 
        timer_Se_Screen_Break = 0; 
        time_Se_Screen_Break = 0;

		isFade_Se_App_Open = false; 
        timer_Se_App_Open = 0; 
        time_Se_App_Open = 0;

		isFade_Se_App_Blast = false; 
        timer_Se_App_Blast = 0; 
        time_Se_App_Blast = 0;

		isFade_Se_Container_Catch = false; 
        timer_Se_Container_Catch = 0; 
        time_Se_Container_Catch = 0;

		isFade_Se_Gun_Fire_Long = false; 
        timer_Se_Gun_Fire_Long = 0; 
        time_Se_Gun_Fire_Long = 0;

		isFade_Se_Gun_Fire_Short = false; 
        timer_Se_Gun_Fire_Short = 0; 
        time_Se_Gun_Fire_Short = 0;

		isFade_Se_Container_Door_Open = false; 
        timer_Se_Container_Door_Open = 0; 
        time_Se_Container_Door_Open = 0;

		isFade_Se_Container_Door_Close = false; 
        timer_Se_Container_Door_Close = 0; 
        time_Se_Container_Door_Close = 0;

		isFade_Se_Container_Brake = false; 
        timer_Se_Container_Brake = 0; 
        time_Se_Container_Brake = 0;

		isFade_Se_Explode_Small = false; 
        timer_Se_Explode_Small = 0; 
        time_Se_Explode_Small = 0;

		isFade_Se_Explode_Large = false; 
        timer_Se_Explode_Large = 0; 
        time_Se_Explode_Large = 0;

		isFade_Se_Action_Big = false; 
        timer_Se_Action_Big = 0; 
        time_Se_Action_Big = 0;

		isFade_Se_Action_Normal = false; 
        timer_Se_Action_Normal = 0; 
        time_Se_Action_Normal = 0;

		isFade_Se_Action_Small = false; 
        timer_Se_Action_Small = 0; 
        time_Se_Action_Small = 0;

		isFade_Se_Action_Speed = false; 
        timer_Se_Action_Speed = 0; 
        time_Se_Action_Speed = 0;

		isFade_Se_Down_Truck = false; 
        timer_Se_Down_Truck = 0; 
        time_Se_Down_Truck = 0;

		isFade_Se_Foot_Step_A = false; 
        timer_Se_Foot_Step_A = 0; 
        time_Se_Foot_Step_A = 0;

		isFade_Se_Foot_Step_B = false; 
        timer_Se_Foot_Step_B = 0; 
        time_Se_Foot_Step_B = 0;

		isFade_Se_Foot_Step_Iron_A = false; 
        timer_Se_Foot_Step_Iron_A = 0; 
        time_Se_Foot_Step_Iron_A = 0;

		isFade_Se_Foot_Step_Iron_B = false; 
        timer_Se_Foot_Step_Iron_B = 0; 
        time_Se_Foot_Step_Iron_B = 0;

		isFade_Se_Hit_Big = false; 
        timer_Se_Hit_Big = 0; 
        time_Se_Hit_Big = 0;

		isFade_Se_Hit_Small_A = false; 
        timer_Se_Hit_Small_A = 0; 
        time_Se_Hit_Small_A = 0;

		isFade_Se_Hit_Small_B = false; 
        timer_Se_Hit_Small_B = 0; 
        time_Se_Hit_Small_B = 0;

		isFade_Se_Hit_Small_C = false; 
        timer_Se_Hit_Small_C = 0; 
        time_Se_Hit_Small_C = 0;

		isFade_Se_Knife_Miss_Long = false; 
        timer_Se_Knife_Miss_Long = 0; 
        time_Se_Knife_Miss_Long = 0;

		isFade_Se_Knife_Miss_Short = false; 
        timer_Se_Knife_Miss_Short = 0; 
        time_Se_Knife_Miss_Short = 0;

		isFade_Se_Knife_Take = false; 
        timer_Se_Knife_Take = 0; 
        time_Se_Knife_Take = 0;

		isFade_Se_Landing = false; 
        timer_Se_Landing = 0; 
        time_Se_Landing = 0;

		isFade_Se_Punch = false; 
        timer_Se_Punch = 0; 
        time_Se_Punch = 0;

		isFade_Se_Car_Running = false; 
        timer_Se_Car_Running = 0; 
        time_Se_Car_Running = 0;

		isFade_Se_Container_Running = false; 
        timer_Se_Container_Running = 0; 
        time_Se_Container_Running = 0;

		isFade_Se_Yacht_Fall = false; 
        timer_Se_Yacht_Fall = 0; 
        time_Se_Yacht_Fall = 0;

		isFade_Se_Yacht_Engine = false; 
        timer_Se_Yacht_Engine = 0; 
        time_Se_Yacht_Engine = 0;

		isFade_Se_Ship_Engine = false; 
        timer_Se_Ship_Engine = 0; 
        time_Se_Ship_Engine = 0;

		isFade_Se_Spot_Light = false; 
        timer_Se_Spot_Light = 0; 
        time_Se_Spot_Light = 0;

		isFade_Se_Yacht_Dash = false; 
        timer_Se_Yacht_Dash = 0; 
        time_Se_Yacht_Dash = 0;

		isFade_Se_Enemy_Foot_Step_A = false; 
        timer_Se_Enemy_Foot_Step_A = 0; 
        time_Se_Enemy_Foot_Step_A = 0;

		isFade_Se_Enemy_Foot_Step_B = false; 
        timer_Se_Enemy_Foot_Step_B = 0; 
        time_Se_Enemy_Foot_Step_B = 0;

		isFade_Se_Enemy_Foot_Step_C = false; 
        timer_Se_Enemy_Foot_Step_C = 0; 
        time_Se_Enemy_Foot_Step_C = 0;

		isFade_Se_Enemy_Foot_Step_D = false; 
        timer_Se_Enemy_Foot_Step_D = 0; 
        time_Se_Enemy_Foot_Step_D = 0;

		isFade_Se_Gun_Standby = false; 
        timer_Se_Gun_Standby = 0; 
        time_Se_Gun_Standby = 0;

		isFade_Se_To_Battle = false; 
        timer_Se_To_Battle = 0; 
        time_Se_To_Battle = 0;

		isFade_Se_Block_Attack = false; 
        timer_Se_Block_Attack = 0; 
        time_Se_Block_Attack = 0;

		isFade_Se_Down_Floor = false; 
        timer_Se_Down_Floor = 0; 
        time_Se_Down_Floor = 0;

		isFade_Se_Fireworks_Explode = false; 
        timer_Se_Fireworks_Explode = 0; 
        time_Se_Fireworks_Explode = 0;

		isFade_Se_Fireworks_Starry = false; 
        timer_Se_Fireworks_Starry = 0; 
        time_Se_Fireworks_Starry = 0;

		isFade_Se_Fireworks_Starry_End = false; 
        timer_Se_Fireworks_Starry_End = 0; 
        time_Se_Fireworks_Starry_End = 0;

		isFade_Se_Hit_Blow = false; 
        timer_Se_Hit_Blow = 0; 
        time_Se_Hit_Blow = 0;

		isFade_Se_Hit_Strong_Head = false; 
        timer_Se_Hit_Strong_Head = 0; 
        time_Se_Hit_Strong_Head = 0;

		isFade_Se_Jet_End = false; 
        timer_Se_Jet_End = 0; 
        time_Se_Jet_End = 0;

		isFade_Se_Jet_Start_A = false; 
        timer_Se_Jet_Start_A = 0; 
        time_Se_Jet_Start_A = 0;

		isFade_Se_Jet_Start_B = false; 
        timer_Se_Jet_Start_B = 0; 
        time_Se_Jet_Start_B = 0;

		isFade_Se_Jet_Through = false; 
        timer_Se_Jet_Through = 0; 
        time_Se_Jet_Through = 0;

		isFade_Se_Light_Bulb = false; 
        timer_Se_Light_Bulb = 0; 
        time_Se_Light_Bulb = 0;

		isFade_Se_Palm = false; 
        timer_Se_Palm = 0; 
        time_Se_Palm = 0;

        isFade_Se_Player_Blow_Hit = false; 
        timer_Se_Player_Blow_Hit = 0; 
        time_Se_Player_Blow_Hit = 0;

		isFade_Se_Skill_Charge = false; 
        timer_Se_Skill_Charge = 0; 
        time_Se_Skill_Charge = 0;

		isFade_Se_Skill_End = false; 
        timer_Se_Skill_End = 0; 
        time_Se_Skill_End = 0;

		isFade_Se_Skill_Punch = false; 
        timer_Se_Skill_Punch = 0; 
        time_Se_Skill_Punch = 0;

		isFade_Se_To_Battle = false; 
        timer_Se_To_Battle = 0; 
        time_Se_To_Battle = 0;

		isFade_Se_Star = false; 
        timer_Se_Star = 0; 
        time_Se_Star = 0;

		isFade_Se_Strong_Catch_Penis = false; 
        timer_Se_Strong_Catch_Penis = 0; 
        time_Se_Strong_Catch_Penis = 0;

		isFade_Se_Strong_Catch_Player_Run = false; 
        timer_Se_Strong_Catch_Player_Run = 0; 
        time_Se_Strong_Catch_Player_Run = 0;

		isFade_Se_Strong_Down = false; 
        timer_Se_Strong_Down = 0; 
        time_Se_Strong_Down = 0;

		isFade_Se_Strong_Foot_Step = false; 
        timer_Se_Strong_Foot_Step = 0; 
        time_Se_Strong_Foot_Step = 0;

		isFade_Se_Strong_Jump = false; 
        timer_Se_Strong_Jump = 0; 
        time_Se_Strong_Jump = 0;

		isFade_Se_Strong_Pull_Penis = false; 
        timer_Se_Strong_Pull_Penis = 0; 
        time_Se_Strong_Pull_Penis = 0;

		isFade_Se_Strong_Punch_Miss = false; 
        timer_Se_Strong_Punch_Miss = 0; 
        time_Se_Strong_Punch_Miss = 0;

		isFade_Se_Strong_Roar = false; 
        timer_Se_Strong_Roar = 0; 
        time_Se_Strong_Roar = 0;

		isFade_Se_Strong_Rotate = false; 
        timer_Se_Strong_Rotate = 0; 
        time_Se_Strong_Rotate = 0;

		isFade_Se_Strong_Stamp_Player = false; 
        timer_Se_Strong_Stamp_Player = 0; 
        time_Se_Strong_Stamp_Player = 0;

		isFade_Se_Strong_Star = false; 
        timer_Se_Strong_Star = 0; 
        time_Se_Strong_Star = 0;

		isFade_Se_Throw = false; 
        timer_Se_Throw = 0; 
        time_Se_Throw = 0;

		isFade_Se_Cockpit_Flutter = false; 
        timer_Se_Cockpit_Flutter = 0; 
        time_Se_Cockpit_Flutter = 0;

		isFade_Se_Cockpit_Door_Open = false; 
        timer_Se_Cockpit_Door_Open = 0; 
        time_Se_Cockpit_Door_Open = 0;

		isFade_Se_Cockpit_Light_Switch = false; 
        timer_Se_Cockpit_Light_Switch = 0; 
        time_Se_Cockpit_Light_Switch = 0;

		isFade_Se_Flash_White = false; 
        timer_Se_Flash_White = 0; 
        time_Se_Flash_White = 0;

		isFade_Se_Blood = false; 
        timer_Se_Blood = 0; 
        time_Se_Blood = 0;

		isFade_Se_Boss_Appear = false; 
        timer_Se_Boss_Appear = 0; 
        time_Se_Boss_Appear = 0;

		isFade_Se_Boss_Speak_A = false; 
        timer_Se_Boss_Speak_A = 0; 
        time_Se_Boss_Speak_A = 0;

		isFade_Se_Boss_Speak_B = false; 
        timer_Se_Boss_Speak_B = 0; 
        time_Se_Boss_Speak_B = 0;

		isFade_Se_Boss_Speak_C = false; 
        timer_Se_Boss_Speak_C = 0; 
        time_Se_Boss_Speak_C = 0;

		isFade_Se_Boss_Laugh = false; 
        timer_Se_Boss_Laugh = 0; 
        time_Se_Boss_Laugh = 0;

		isFade_Se_Cockpit_Confusion = false; 
        timer_Se_Cockpit_Confusion = 0; 
        time_Se_Cockpit_Confusion = 0;

		isFade_Se_Foot_Step_Cockpit = false; 
        timer_Se_Foot_Step_Cockpit = 0; 
        time_Se_Foot_Step_Cockpit = 0;

		isFade_Se_Girl_Fear = false; 
        timer_Se_Girl_Fear = 0; 
        time_Se_Girl_Fear = 0;

		isFade_Se_Gun_Action = false; 
        timer_Se_Gun_Action = 0; 
        time_Se_Gun_Action = 0;

		isFade_Se_Gun_Down_Floor = false; 
        timer_Se_Gun_Down_Floor = 0; 
        time_Se_Gun_Down_Floor = 0;

		isFade_Se_Gun_Equip = false; 
        timer_Se_Gun_Equip = 0; 
        time_Se_Gun_Equip = 0;

		isFade_Se_Gun_Fire_Indoor = false; 
        timer_Se_Gun_Fire_Indoor = 0; 
        time_Se_Gun_Fire_Indoor = 0;

		isFade_Se_Heart_Beat = false; 
        timer_Se_Heart_Beat = 0; 
        time_Se_Heart_Beat = 0;

		isFade_Se_Bird = false; 
        timer_Se_Bird = 0; 
        time_Se_Bird = 0;

		isFade_Se_Cat = false; 
        timer_Se_Cat = 0; 
        time_Se_Cat = 0;

		isFade_Se_Dog = false; 
        timer_Se_Dog = 0; 
        time_Se_Dog = 0;

		isFade_Se_Foot_Step_Child_A = false; 
        timer_Se_Foot_Step_Child_A = 0; 
        time_Se_Foot_Step_Child_A = 0;

		isFade_Se_Foot_Step_Child_B = false; 
        timer_Se_Foot_Step_Child_B = 0; 
        time_Se_Foot_Step_Child_B = 0;

		isFade_Se_Ship_Hoot = false; 
        timer_Se_Ship_Hoot = 0; 
        time_Se_Ship_Hoot = 0;

		isFade_Se_Mobile_Alarm = false; 
        timer_Se_Mobile_Alarm = 0; 
        time_Se_Mobile_Alarm = 0;

		isFade_Se_Clock = false; 
        timer_Se_Clock = 0; 
        time_Se_Clock = 0;

		isFade_Se_Mobile_Tap = false; 
        timer_Se_Mobile_Tap = 0; 
        time_Se_Mobile_Tap = 0;

		isFade_Se_Audience = false; 
        timer_Se_Audience = 0; 
        time_Se_Audience = 0;

		isFade_Se_Audience_Loop = false; 
        timer_Se_Audience_Loop = 0; 
        time_Se_Audience_Loop = 0;
    }

	/// <summary>
	/// Clears the listed pause marks, so a Sound_Resume right after Init replays none of these
	/// sources, even if Sound_Pause had marked them before.
	/// </summary>
	private void Init_IsPause()
	{
		isPause_Bgm_Highway_Loop = false;
		isPause_Bgm_Sea_Loop = false;
		isPause_Bgm_Silent_Loop = false;
		isPause_Bgm_Battle_Loop = false;
		isPause_Bgm_Boss_Loop_A = false;
		isPause_Bgm_Boss_Loop_B = false;
		isPause_Bgm_Highway = false;
		isPause_Bgm_Sea = false;
		isPause_Bgm_Ship = false;
		isPause_Bgm_Boss = false;
		isPause_Bgm_Ending = false;
		isPause_Bgs_Rain = false;
		isPause_Bgs_Wind_Tree = false;
		isPause_Bgs_Zone = false;
		isPause_Bgs_Wave_Sea = false;
		isPause_Bgs_Wave_Ship = false;
		isPause_Bgs_Street = false;
		isPause_Bgs_Wave_Shore = false;
		isPause_Se_Tap = false;
		isPause_Se_Boat = false;
		isPause_Se_Start = false;
		isPause_Se_Motor_Through_A = false;
		isPause_Se_Motor_Through_B = false;
		isPause_Se_Electron = false;
		isPause_Se_Motor_Appear = false;
		isPause_Se_Motor_Engine = false;
		isPause_Se_Thunder_Ready = false;
		isPause_Se_Thunder = false;
		isPause_Se_Take_Mobile = false;
		isPause_Se_App_Recover = false;
		isPause_Se_Screen_Break = false;
		isPause_Se_App_Open = false;
		isPause_Se_App_Blast = false;
		isPause_Se_Container_Catch = false;
		isPause_Se_Gun_Fire_Long = false;
		isPause_Se_Gun_Fire_Short = false;
		isPause_Se_Container_Door_Open = false;
		isPause_Se_Container_Door_Close = false;
		isPause_Se_Container_Brake = false;
		isPause_Se_Explode_Small = false;
		isPause_Se_Explode_Large = false;
		isPause_Se_Action_Big = false;
		isPause_Se_Action_Normal = false;
		isPause_Se_Action_Small = false;
		isPause_Se_Action_Speed = false;
		isPause_Se_Down_Truck = false;
		isPause_Se_Foot_Step_A = false;
		isPause_Se_Foot_Step_B = false;
		isPause_Se_Foot_Step_Iron_A = false;
		isPause_Se_Foot_Step_Iron_B = false;
		isPause_Se_Hit_Big = false;
		isPause_Se_Hit_Small_A = false;
		isPause_Se_Hit_Small_B = false;
		isPause_Se_Hit_Small_C = false;
		isPause_Se_Knife_Miss_Long = false;
		isPause_Se_Knife_Miss_Short = false;
		isPause_Se_Knife_Take = false;
		isPause_Se_Landing = false;
		isPause_Se_Punch = false;
		isPause_Se_Car_Running = false;
		isPause_Se_Container_Running = false;
		isPause_Se_Yacht_Fall = false;
		isPause_Se_Yacht_Engine = false;
		isPause_Se_Ship_Engine = false;
		isPause_Se_Spot_Light = false;
		isPause_Se_Yacht_Dash = false;
		isPause_Se_Enemy_Foot_Step_A = false;
		isPause_Se_Enemy_Foot_Step_B = false;
		isPause_Se_Enemy_Foot_Step_C = false;
		isPause_Se_Enemy_Foot_Step_D = false;
		isPause_Se_Gun_Standby = false;
		isPause_Se_To_Battle = false;
		isPause_Se_Block_Attack = false;
		isPause_Se_Down_Floor = false;
		isPause_Se_Fireworks_Explode = false;
		isPause_Se_Fireworks_Starry = false;
		isPause_Se_Fireworks_Starry_End = false;
		isPause_Se_Hit_Blow = false;
		isPause_Se_Hit_Strong_Head = false;
		isPause_Se_Jet_End = false;
		isPause_Se_Jet_Start_A = false;
		isPause_Se_Jet_Start_B = false;
		isPause_Se_Jet_Through = false;
		isPause_Se_Light_Bulb = false;
		isPause_Se_Palm = false;
		isPause_Se_Player_Blow_Hit = false;
		isPause_Se_Skill_Charge = false;
		isPause_Se_Skill_End = false;
		isPause_Se_Skill_Punch = false;
		isPause_Se_Star = false;
		isPause_Se_Strong_Catch_Penis = false;
		isPause_Se_Strong_Catch_Player_Run = false;
		isPause_Se_Strong_Down = false;
		isPause_Se_Strong_Foot_Step = false;
		isPause_Se_Strong_Jump = false;
		isPause_Se_Strong_Pull_Penis = false;
		isPause_Se_Strong_Punch_Miss = false;
		isPause_Se_Strong_Roar = false;
		isPause_Se_Strong_Rotate = false;
		isPause_Se_Strong_Stamp_Player = false;
		isPause_Se_Strong_Star = false;
		isPause_Se_Throw = false;
		isPause_Se_Cockpit_Flutter = false;
		isPause_Se_Cockpit_Door_Open = false;
		isPause_Se_Cockpit_Light_Switch = false;
		isPause_Se_Flash_White = false;
		isPause_Se_Blood = false;
		isPause_Se_Boss_Appear = false;
		isPause_Se_Boss_Speak_A = false;
		isPause_Se_Boss_Speak_B = false;
		isPause_Se_Boss_Speak_C = false;
		isPause_Se_Boss_Laugh = false;
		isPause_Se_Cockpit_Confusion = false;
		isPause_Se_Foot_Step_Cockpit = false;
		isPause_Se_Girl_Fear = false;
		isPause_Se_Gun_Action = false;
		isPause_Se_Gun_Down_Floor = false;
		isPause_Se_Gun_Equip = false;
		isPause_Se_Gun_Fire_Indoor = false;
		isPause_Se_Heart_Beat = false;
		isPause_Se_Bird = false;
		isPause_Se_Cat = false;
		isPause_Se_Dog = false;
		isPause_Se_Foot_Step_Child_A = false;
		isPause_Se_Foot_Step_Child_B = false;
		isPause_Se_Ship_Hoot = false;
		isPause_Se_Mobile_Alarm = false;
		isPause_Se_Clock = false;
		isPause_Se_Mobile_Tap = false;
		isPause_Se_Audience = false;
		isPause_Se_Audience_Loop = false;
	}

    #endregion

    #region フェード管理

    /// <summary>
    /// Starts or restarts a volume ramp for one sound by filling its fade slot through the ref
    /// parameters. Fade_Anim advances the ramp later, from Update. This method does not play, stop
    /// or change any source itself. A call such as Fade_Activate(ref isFade_Bgm_Sea, 2f, 0f, 0.8f,
    /// ref timer_Bgm_Sea, ref time_Bgm_Sea, ref anim_Bgm_Sea) makes bgm_Sea's recorded volume 0.4
    /// after 1 second and 0.8 after 2, when the slot turns off. The parameter named Time hides
    /// UnityEngine.Time inside this method, which does no timing of its own.
    /// </summary>
    public void Fade_Activate( ref bool IsFade, float Anim_Time, float Volume_Start, float Volume_End, ref float Timer, ref float Time, ref AnimationCurve Anim )
    {
        // Setting the timer to 0 discards any ramp already running in this slot. The new ramp
        // begins at Volume_Start, not at the current level. To continue smoothly from a ramp in
        // progress, pass the sound's volume field as Volume_Start.
        Timer = 0;
        Time = Anim_Time;
        // AnimationCurve.Linear builds a straight line from (0, Volume_Start) to (Anim_Time,
        // Volume_End). Fade_Anim evaluates it at the growing timer, so the volume moves by
        // (Volume_End - Volume_Start) / Anim_Time per second. A ramp from 1 to 0 over 0.5 seconds,
        // for example, drops by 2 per second.
        Anim = AnimationCurve.Linear( 0, Volume_Start, Anim_Time, Volume_End );
        // Set last, once the curve and times are in place. Fade_Anim tests only this flag before
        // using the other three fields.
        IsFade = true;
    }

    /// <summary>
    /// Advances each fade slot by one frame, with one Fade_Anim call per sound. The flag and timer
    /// are passed by ref so the tick can update them, and the volume field by ref so VolumeSet can
    /// write it. Slots whose flag is false return at once, so the cost per frame is one flag test
    /// per sound plus the work for the active ramps.
    /// </summary>
    private void Fade_Update()
    {
		// The length and the curve are passed by value. The curve is a reference type, so the
		// object stored in the slot is the one evaluated. A new length written to the field takes
		// effect from the next frame's call.
		Fade_Anim( ref isFade_Bgm_Highway_Loop, ref timer_Bgm_Highway_Loop, time_Bgm_Highway_Loop, bgm_Highway_Loop, ref volume_Bgm_Highway_Loop, anim_Bgm_Highway_Loop );
		Fade_Anim( ref isFade_Bgm_Sea_Loop, ref timer_Bgm_Sea_Loop, time_Bgm_Sea_Loop, bgm_Sea_Loop, ref volume_Bgm_Sea_Loop, anim_Bgm_Sea_Loop );
		Fade_Anim( ref isFade_Bgm_Silent_Loop, ref timer_Bgm_Silent_Loop, time_Bgm_Silent_Loop, bgm_Silent_Loop, ref volume_Bgm_Silent_Loop, anim_Bgm_Silent_Loop );
		Fade_Anim( ref isFade_Bgm_Battle_Loop, ref timer_Bgm_Battle_Loop, time_Bgm_Battle_Loop, bgm_Battle_Loop, ref volume_Bgm_Battle_Loop, anim_Bgm_Battle_Loop );
		Fade_Anim( ref isFade_Bgm_Boss_Loop_A, ref timer_Bgm_Boss_Loop_A, time_Bgm_Boss_Loop_A, bgm_Boss_Loop_A, ref volume_Bgm_Boss_Loop_A, anim_Bgm_Boss_Loop_A );
		Fade_Anim( ref isFade_Bgm_Boss_Loop_B, ref timer_Bgm_Boss_Loop_B, time_Bgm_Boss_Loop_B, bgm_Boss_Loop_B, ref volume_Bgm_Boss_Loop_B, anim_Bgm_Boss_Loop_B );
		Fade_Anim( ref isFade_Bgm_Highway, ref timer_Bgm_Highway, time_Bgm_Highway, bgm_Highway, ref volume_Bgm_Highway, anim_Bgm_Highway );
		Fade_Anim( ref isFade_Bgm_Sea, ref timer_Bgm_Sea, time_Bgm_Sea, bgm_Sea, ref volume_Bgm_Sea, anim_Bgm_Sea );
		Fade_Anim( ref isFade_Bgm_Ship, ref timer_Bgm_Ship, time_Bgm_Ship, bgm_Ship, ref volume_Bgm_Ship, anim_Bgm_Ship );
		Fade_Anim( ref isFade_Bgm_Boss, ref timer_Bgm_Boss, time_Bgm_Boss, bgm_Boss, ref volume_Bgm_Boss, anim_Bgm_Boss );
		Fade_Anim( ref isFade_Bgm_Ending, ref timer_Bgm_Ending, time_Bgm_Ending, bgm_Ending, ref volume_Bgm_Ending, anim_Bgm_Ending );
		Fade_Anim( ref isFade_Bgs_Rain, ref timer_Bgs_Rain, time_Bgs_Rain, bgs_Rain, ref volume_Bgs_Rain, anim_Bgs_Rain );
		Fade_Anim( ref isFade_Bgs_Wind_Tree, ref timer_Bgs_Wind_Tree, time_Bgs_Wind_Tree, bgs_Wind_Tree, ref volume_Bgs_Wind_Tree, anim_Bgs_Wind_Tree );
		Fade_Anim( ref isFade_Bgs_Zone, ref timer_Bgs_Zone, time_Bgs_Zone, bgs_Zone, ref volume_Bgs_Zone, anim_Bgs_Zone );
		Fade_Anim( ref isFade_Bgs_Wave_Sea, ref timer_Bgs_Wave_Sea, time_Bgs_Wave_Sea, bgs_Wave_Sea, ref volume_Bgs_Wave_Sea, anim_Bgs_Wave_Sea );
		Fade_Anim( ref isFade_Bgs_Wave_Ship, ref timer_Bgs_Wave_Ship, time_Bgs_Wave_Ship, bgs_Wave_Ship, ref volume_Bgs_Wave_Ship, anim_Bgs_Wave_Ship );
		Fade_Anim( ref isFade_Bgs_Street, ref timer_Bgs_Street, time_Bgs_Street, bgs_Street, ref volume_Bgs_Street, anim_Bgs_Street );
		Fade_Anim( ref isFade_Bgs_Wave_Shore, ref timer_Bgs_Wave_Shore, time_Bgs_Wave_Shore, bgs_Wave_Shore, ref volume_Bgs_Wave_Shore, anim_Bgs_Wave_Shore );
		// se_Tap has a slot ticked here, though Init_Volume, Sound_Pause and Sound_Resume leave it
		// out.
		Fade_Anim( ref isFade_Se_Tap, ref timer_Se_Tap, time_Se_Tap, se_Tap, ref volume_Se_Tap, anim_Se_Tap );
		Fade_Anim( ref isFade_Se_Boat, ref timer_Se_Boat, time_Se_Boat, se_Boat, ref volume_Se_Boat, anim_Se_Boat );
		Fade_Anim( ref isFade_Se_Start, ref timer_Se_Start, time_Se_Start, se_Start, ref volume_Se_Start, anim_Se_Start );
		Fade_Anim( ref isFade_Se_Motor_Through_A, ref timer_Se_Motor_Through_A, time_Se_Motor_Through_A, se_Motor_Through_A, ref volume_Se_Motor_Through_A, anim_Se_Motor_Through_A );
		Fade_Anim( ref isFade_Se_Motor_Through_B, ref timer_Se_Motor_Through_B, time_Se_Motor_Through_B, se_Motor_Through_B, ref volume_Se_Motor_Through_B, anim_Se_Motor_Through_B );
		Fade_Anim( ref isFade_Se_Electron, ref timer_Se_Electron, time_Se_Electron, se_Electron, ref volume_Se_Electron, anim_Se_Electron );
		Fade_Anim( ref isFade_Se_Motor_Appear, ref timer_Se_Motor_Appear, time_Se_Motor_Appear, se_Motor_Appear, ref volume_Se_Motor_Appear, anim_Se_Motor_Appear );
		Fade_Anim( ref isFade_Se_Motor_Engine, ref timer_Se_Motor_Engine, time_Se_Motor_Engine, se_Motor_Engine, ref volume_Se_Motor_Engine, anim_Se_Motor_Engine );
		Fade_Anim( ref isFade_Se_Thunder_Ready, ref timer_Se_Thunder_Ready, time_Se_Thunder_Ready, se_Thunder_Ready, ref volume_Se_Thunder_Ready, anim_Se_Thunder_Ready );
		Fade_Anim( ref isFade_Se_Thunder, ref timer_Se_Thunder, time_Se_Thunder, se_Thunder, ref volume_Se_Thunder, anim_Se_Thunder );
		Fade_Anim( ref isFade_Se_Take_Mobile, ref timer_Se_Take_Mobile, time_Se_Take_Mobile, se_Take_Mobile, ref volume_Se_Take_Mobile, anim_Se_Take_Mobile );
		Fade_Anim( ref isFade_Se_App_Recover, ref timer_Se_App_Recover, time_Se_App_Recover, se_App_Recover, ref volume_Se_App_Recover, anim_Se_App_Recover );
		Fade_Anim( ref isFade_Se_Screen_Break, ref timer_Se_Screen_Break, time_Se_Screen_Break, se_Screen_Break, ref volume_Se_Screen_Break, anim_Se_Screen_Break );
		Fade_Anim( ref isFade_Se_App_Open, ref timer_Se_App_Open, time_Se_App_Open, se_App_Open, ref volume_Se_App_Open, anim_Se_App_Open );
		Fade_Anim( ref isFade_Se_App_Blast, ref timer_Se_App_Blast, time_Se_App_Blast, se_App_Blast, ref volume_Se_App_Blast, anim_Se_App_Blast );
		Fade_Anim( ref isFade_Se_Container_Catch, ref timer_Se_Container_Catch, time_Se_Container_Catch, se_Container_Catch, ref volume_Se_Container_Catch, anim_Se_Container_Catch );
		Fade_Anim( ref isFade_Se_Gun_Fire_Long, ref timer_Se_Gun_Fire_Long, time_Se_Gun_Fire_Long, se_Gun_Fire_Long, ref volume_Se_Gun_Fire_Long, anim_Se_Gun_Fire_Long );
		Fade_Anim( ref isFade_Se_Gun_Fire_Short, ref timer_Se_Gun_Fire_Short, time_Se_Gun_Fire_Short, se_Gun_Fire_Short, ref volume_Se_Gun_Fire_Short, anim_Se_Gun_Fire_Short );
		Fade_Anim( ref isFade_Se_Container_Door_Open, ref timer_Se_Container_Door_Open, time_Se_Container_Door_Open, se_Container_Door_Open, ref volume_Se_Container_Door_Open, anim_Se_Container_Door_Open );
		Fade_Anim( ref isFade_Se_Container_Door_Close, ref timer_Se_Container_Door_Close, time_Se_Container_Door_Close, se_Container_Door_Close, ref volume_Se_Container_Door_Close, anim_Se_Container_Door_Close );
		Fade_Anim( ref isFade_Se_Container_Brake, ref timer_Se_Container_Brake, time_Se_Container_Brake, se_Container_Brake, ref volume_Se_Container_Brake, anim_Se_Container_Brake );
		Fade_Anim( ref isFade_Se_Explode_Small, ref timer_Se_Explode_Small, time_Se_Explode_Small, se_Explode_Small, ref volume_Se_Explode_Small, anim_Se_Explode_Small );
		Fade_Anim( ref isFade_Se_Explode_Large, ref timer_Se_Explode_Large, time_Se_Explode_Large, se_Explode_Large, ref volume_Se_Explode_Large, anim_Se_Explode_Large );
		Fade_Anim( ref isFade_Se_Action_Big, ref timer_Se_Action_Big, time_Se_Action_Big, se_Action_Big, ref volume_Se_Action_Big, anim_Se_Action_Big );
		Fade_Anim( ref isFade_Se_Action_Normal, ref timer_Se_Action_Normal, time_Se_Action_Normal, se_Action_Normal, ref volume_Se_Action_Normal, anim_Se_Action_Normal );
		Fade_Anim( ref isFade_Se_Action_Small, ref timer_Se_Action_Small, time_Se_Action_Small, se_Action_Small, ref volume_Se_Action_Small, anim_Se_Action_Small );
		Fade_Anim( ref isFade_Se_Action_Speed, ref timer_Se_Action_Speed, time_Se_Action_Speed, se_Action_Speed, ref volume_Se_Action_Speed, anim_Se_Action_Speed );
		Fade_Anim( ref isFade_Se_Down_Truck, ref timer_Se_Down_Truck, time_Se_Down_Truck, se_Down_Truck, ref volume_Se_Down_Truck, anim_Se_Down_Truck );
		Fade_Anim( ref isFade_Se_Foot_Step_A, ref timer_Se_Foot_Step_A, time_Se_Foot_Step_A, se_Foot_Step_A, ref volume_Se_Foot_Step_A, anim_Se_Foot_Step_A );
		Fade_Anim( ref isFade_Se_Foot_Step_B, ref timer_Se_Foot_Step_B, time_Se_Foot_Step_B, se_Foot_Step_B, ref volume_Se_Foot_Step_B, anim_Se_Foot_Step_B );
		Fade_Anim( ref isFade_Se_Foot_Step_Iron_A, ref timer_Se_Foot_Step_Iron_A, time_Se_Foot_Step_Iron_A, se_Foot_Step_Iron_A, ref volume_Se_Foot_Step_Iron_A, anim_Se_Foot_Step_Iron_A );
		Fade_Anim( ref isFade_Se_Foot_Step_Iron_B, ref timer_Se_Foot_Step_Iron_B, time_Se_Foot_Step_Iron_B, se_Foot_Step_Iron_B, ref volume_Se_Foot_Step_Iron_B, anim_Se_Foot_Step_Iron_B );
		Fade_Anim( ref isFade_Se_Hit_Big, ref timer_Se_Hit_Big, time_Se_Hit_Big, se_Hit_Big, ref volume_Se_Hit_Big, anim_Se_Hit_Big );
		Fade_Anim( ref isFade_Se_Hit_Small_A, ref timer_Se_Hit_Small_A, time_Se_Hit_Small_A, se_Hit_Small_A, ref volume_Se_Hit_Small_A, anim_Se_Hit_Small_A );
		Fade_Anim( ref isFade_Se_Hit_Small_B, ref timer_Se_Hit_Small_B, time_Se_Hit_Small_B, se_Hit_Small_B, ref volume_Se_Hit_Small_B, anim_Se_Hit_Small_B );
		Fade_Anim( ref isFade_Se_Hit_Small_C, ref timer_Se_Hit_Small_C, time_Se_Hit_Small_C, se_Hit_Small_C, ref volume_Se_Hit_Small_C, anim_Se_Hit_Small_C );
		Fade_Anim( ref isFade_Se_Knife_Miss_Long, ref timer_Se_Knife_Miss_Long, time_Se_Knife_Miss_Long, se_Knife_Miss_Long, ref volume_Se_Knife_Miss_Long, anim_Se_Knife_Miss_Long );
		Fade_Anim( ref isFade_Se_Knife_Miss_Short, ref timer_Se_Knife_Miss_Short, time_Se_Knife_Miss_Short, se_Knife_Miss_Short, ref volume_Se_Knife_Miss_Short, anim_Se_Knife_Miss_Short );
		Fade_Anim( ref isFade_Se_Knife_Take, ref timer_Se_Knife_Take, time_Se_Knife_Take, se_Knife_Take, ref volume_Se_Knife_Take, anim_Se_Knife_Take );
		Fade_Anim( ref isFade_Se_Landing, ref timer_Se_Landing, time_Se_Landing, se_Landing, ref volume_Se_Landing, anim_Se_Landing );
		Fade_Anim( ref isFade_Se_Punch, ref timer_Se_Punch, time_Se_Punch, se_Punch, ref volume_Se_Punch, anim_Se_Punch );
		Fade_Anim( ref isFade_Se_Car_Running, ref timer_Se_Car_Running, time_Se_Car_Running, se_Car_Running, ref volume_Se_Car_Running, anim_Se_Car_Running );
		Fade_Anim( ref isFade_Se_Container_Running, ref timer_Se_Container_Running, time_Se_Container_Running, se_Container_Running, ref volume_Se_Container_Running, anim_Se_Container_Running );
		Fade_Anim( ref isFade_Se_Yacht_Fall, ref timer_Se_Yacht_Fall, time_Se_Yacht_Fall, se_Yacht_Fall, ref volume_Se_Yacht_Fall, anim_Se_Yacht_Fall );
		Fade_Anim( ref isFade_Se_Yacht_Engine, ref timer_Se_Yacht_Engine, time_Se_Yacht_Engine, se_Yacht_Engine, ref volume_Se_Yacht_Engine, anim_Se_Yacht_Engine );
		Fade_Anim( ref isFade_Se_Ship_Engine, ref timer_Se_Ship_Engine, time_Se_Ship_Engine, se_Ship_Engine, ref volume_Se_Ship_Engine, anim_Se_Ship_Engine );
		Fade_Anim( ref isFade_Se_Spot_Light, ref timer_Se_Spot_Light, time_Se_Spot_Light, se_Spot_Light, ref volume_Se_Spot_Light, anim_Se_Spot_Light );
		Fade_Anim( ref isFade_Se_Yacht_Dash, ref timer_Se_Yacht_Dash, time_Se_Yacht_Dash, se_Yacht_Dash, ref volume_Se_Yacht_Dash, anim_Se_Yacht_Dash );
		Fade_Anim( ref isFade_Se_Enemy_Foot_Step_A, ref timer_Se_Enemy_Foot_Step_A, time_Se_Enemy_Foot_Step_A, se_Enemy_Foot_Step_A, ref volume_Se_Enemy_Foot_Step_A, anim_Se_Enemy_Foot_Step_A );
		Fade_Anim( ref isFade_Se_Enemy_Foot_Step_B, ref timer_Se_Enemy_Foot_Step_B, time_Se_Enemy_Foot_Step_B, se_Enemy_Foot_Step_B, ref volume_Se_Enemy_Foot_Step_B, anim_Se_Enemy_Foot_Step_B );
		Fade_Anim( ref isFade_Se_Enemy_Foot_Step_C, ref timer_Se_Enemy_Foot_Step_C, time_Se_Enemy_Foot_Step_C, se_Enemy_Foot_Step_C, ref volume_Se_Enemy_Foot_Step_C, anim_Se_Enemy_Foot_Step_C );
		Fade_Anim( ref isFade_Se_Enemy_Foot_Step_D, ref timer_Se_Enemy_Foot_Step_D, time_Se_Enemy_Foot_Step_D, se_Enemy_Foot_Step_D, ref volume_Se_Enemy_Foot_Step_D, anim_Se_Enemy_Foot_Step_D );
		Fade_Anim( ref isFade_Se_Gun_Standby, ref timer_Se_Gun_Standby, time_Se_Gun_Standby, se_Gun_Standby, ref volume_Se_Gun_Standby, anim_Se_Gun_Standby );
		Fade_Anim( ref isFade_Se_To_Battle, ref timer_Se_To_Battle, time_Se_To_Battle, se_To_Battle, ref volume_Se_To_Battle, anim_Se_To_Battle );
		Fade_Anim( ref isFade_Se_Block_Attack, ref timer_Se_Block_Attack, time_Se_Block_Attack, se_Block_Attack, ref volume_Se_Block_Attack, anim_Se_Block_Attack );
		Fade_Anim( ref isFade_Se_Down_Floor, ref timer_Se_Down_Floor, time_Se_Down_Floor, se_Down_Floor, ref volume_Se_Down_Floor, anim_Se_Down_Floor );
		Fade_Anim( ref isFade_Se_Fireworks_Explode, ref timer_Se_Fireworks_Explode, time_Se_Fireworks_Explode, se_Fireworks_Explode, ref volume_Se_Fireworks_Explode, anim_Se_Fireworks_Explode );
		Fade_Anim( ref isFade_Se_Fireworks_Starry, ref timer_Se_Fireworks_Starry, time_Se_Fireworks_Starry, se_Fireworks_Starry, ref volume_Se_Fireworks_Starry, anim_Se_Fireworks_Starry );
		Fade_Anim( ref isFade_Se_Fireworks_Starry_End, ref timer_Se_Fireworks_Starry_End, time_Se_Fireworks_Starry_End, se_Fireworks_Starry_End, ref volume_Se_Fireworks_Starry_End, anim_Se_Fireworks_Starry_End );
		Fade_Anim( ref isFade_Se_Hit_Blow, ref timer_Se_Hit_Blow, time_Se_Hit_Blow, se_Hit_Blow, ref volume_Se_Hit_Blow, anim_Se_Hit_Blow );
		Fade_Anim( ref isFade_Se_Hit_Strong_Head, ref timer_Se_Hit_Strong_Head, time_Se_Hit_Strong_Head, se_Hit_Strong_Head, ref volume_Se_Hit_Strong_Head, anim_Se_Hit_Strong_Head );
		Fade_Anim( ref isFade_Se_Jet_End, ref timer_Se_Jet_End, time_Se_Jet_End, se_Jet_End, ref volume_Se_Jet_End, anim_Se_Jet_End );
		Fade_Anim( ref isFade_Se_Jet_Start_A, ref timer_Se_Jet_Start_A, time_Se_Jet_Start_A, se_Jet_Start_A, ref volume_Se_Jet_Start_A, anim_Se_Jet_Start_A );
		Fade_Anim( ref isFade_Se_Jet_Start_B, ref timer_Se_Jet_Start_B, time_Se_Jet_Start_B, se_Jet_Start_B, ref volume_Se_Jet_Start_B, anim_Se_Jet_Start_B );
		Fade_Anim( ref isFade_Se_Jet_Through, ref timer_Se_Jet_Through, time_Se_Jet_Through, se_Jet_Through, ref volume_Se_Jet_Through, anim_Se_Jet_Through );
		Fade_Anim( ref isFade_Se_Light_Bulb, ref timer_Se_Light_Bulb, time_Se_Light_Bulb, se_Light_Bulb, ref volume_Se_Light_Bulb, anim_Se_Light_Bulb );
		Fade_Anim( ref isFade_Se_Palm, ref timer_Se_Palm, time_Se_Palm, se_Palm, ref volume_Se_Palm, anim_Se_Palm );
		Fade_Anim( ref isFade_Se_Player_Blow_Hit, ref timer_Se_Player_Blow_Hit, time_Se_Player_Blow_Hit, se_Player_Blow_Hit, ref volume_Se_Player_Blow_Hit, anim_Se_Player_Blow_Hit );
		Fade_Anim( ref isFade_Se_Skill_Charge, ref timer_Se_Skill_Charge, time_Se_Skill_Charge, se_Skill_Charge, ref volume_Se_Skill_Charge, anim_Se_Skill_Charge );
		Fade_Anim( ref isFade_Se_Skill_End, ref timer_Se_Skill_End, time_Se_Skill_End, se_Skill_End, ref volume_Se_Skill_End, anim_Se_Skill_End );
		Fade_Anim( ref isFade_Se_Skill_Punch, ref timer_Se_Skill_Punch, time_Se_Skill_Punch, se_Skill_Punch, ref volume_Se_Skill_Punch, anim_Se_Skill_Punch );
		Fade_Anim( ref isFade_Se_Star, ref timer_Se_Star, time_Se_Star, se_Star, ref volume_Se_Star, anim_Se_Star );
		Fade_Anim( ref isFade_Se_Strong_Catch_Penis, ref timer_Se_Strong_Catch_Penis, time_Se_Strong_Catch_Penis, se_Strong_Catch_Penis, ref volume_Se_Strong_Catch_Penis, anim_Se_Strong_Catch_Penis );
		Fade_Anim( ref isFade_Se_Strong_Catch_Player_Run, ref timer_Se_Strong_Catch_Player_Run, time_Se_Strong_Catch_Player_Run, se_Strong_Catch_Player_Run, ref volume_Se_Strong_Catch_Player_Run, anim_Se_Strong_Catch_Player_Run );
		Fade_Anim( ref isFade_Se_Strong_Down, ref timer_Se_Strong_Down, time_Se_Strong_Down, se_Strong_Down, ref volume_Se_Strong_Down, anim_Se_Strong_Down );
		Fade_Anim( ref isFade_Se_Strong_Foot_Step, ref timer_Se_Strong_Foot_Step, time_Se_Strong_Foot_Step, se_Strong_Foot_Step, ref volume_Se_Strong_Foot_Step, anim_Se_Strong_Foot_Step );
		Fade_Anim( ref isFade_Se_Strong_Jump, ref timer_Se_Strong_Jump, time_Se_Strong_Jump, se_Strong_Jump, ref volume_Se_Strong_Jump, anim_Se_Strong_Jump );
		Fade_Anim( ref isFade_Se_Strong_Pull_Penis, ref timer_Se_Strong_Pull_Penis, time_Se_Strong_Pull_Penis, se_Strong_Pull_Penis, ref volume_Se_Strong_Pull_Penis, anim_Se_Strong_Pull_Penis );
		Fade_Anim( ref isFade_Se_Strong_Punch_Miss, ref timer_Se_Strong_Punch_Miss, time_Se_Strong_Punch_Miss, se_Strong_Punch_Miss, ref volume_Se_Strong_Punch_Miss, anim_Se_Strong_Punch_Miss );
		Fade_Anim( ref isFade_Se_Strong_Roar, ref timer_Se_Strong_Roar, time_Se_Strong_Roar, se_Strong_Roar, ref volume_Se_Strong_Roar, anim_Se_Strong_Roar );
		Fade_Anim( ref isFade_Se_Strong_Rotate, ref timer_Se_Strong_Rotate, time_Se_Strong_Rotate, se_Strong_Rotate, ref volume_Se_Strong_Rotate, anim_Se_Strong_Rotate );
		Fade_Anim( ref isFade_Se_Strong_Stamp_Player, ref timer_Se_Strong_Stamp_Player, time_Se_Strong_Stamp_Player, se_Strong_Stamp_Player, ref volume_Se_Strong_Stamp_Player, anim_Se_Strong_Stamp_Player );
		Fade_Anim( ref isFade_Se_Strong_Star, ref timer_Se_Strong_Star, time_Se_Strong_Star, se_Strong_Star, ref volume_Se_Strong_Star, anim_Se_Strong_Star );
		Fade_Anim( ref isFade_Se_Throw, ref timer_Se_Throw, time_Se_Throw, se_Throw, ref volume_Se_Throw, anim_Se_Throw );
		Fade_Anim( ref isFade_Se_Strong_To_Sky, ref timer_Se_Strong_To_Sky, time_Se_Strong_To_Sky, se_Strong_To_Sky, ref volume_Se_Strong_To_Sky, anim_Se_Strong_To_Sky );
		Fade_Anim( ref isFade_Se_Cockpit_Flutter, ref timer_Se_Cockpit_Flutter, time_Se_Cockpit_Flutter, se_Cockpit_Flutter, ref volume_Se_Cockpit_Flutter, anim_Se_Cockpit_Flutter );
		Fade_Anim( ref isFade_Se_Cockpit_Door_Open, ref timer_Se_Cockpit_Door_Open, time_Se_Cockpit_Door_Open, se_Cockpit_Door_Open, ref volume_Se_Cockpit_Door_Open, anim_Se_Cockpit_Door_Open );
		Fade_Anim( ref isFade_Se_Cockpit_Light_Switch, ref timer_Se_Cockpit_Light_Switch, time_Se_Cockpit_Light_Switch, se_Cockpit_Light_Switch, ref volume_Se_Cockpit_Light_Switch, anim_Se_Cockpit_Light_Switch );
		Fade_Anim( ref isFade_Se_Flash_White, ref timer_Se_Flash_White, time_Se_Flash_White, se_Flash_White, ref volume_Se_Flash_White, anim_Se_Flash_White );
		Fade_Anim( ref isFade_Se_Blood, ref timer_Se_Blood, time_Se_Blood, se_Blood, ref volume_Se_Blood, anim_Se_Blood );
		Fade_Anim( ref isFade_Se_Boss_Appear, ref timer_Se_Boss_Appear, time_Se_Boss_Appear, se_Boss_Appear, ref volume_Se_Boss_Appear, anim_Se_Boss_Appear );
		Fade_Anim( ref isFade_Se_Boss_Speak_A, ref timer_Se_Boss_Speak_A, time_Se_Boss_Speak_A, se_Boss_Speak_A, ref volume_Se_Boss_Speak_A, anim_Se_Boss_Speak_A );
		Fade_Anim( ref isFade_Se_Boss_Speak_B, ref timer_Se_Boss_Speak_B, time_Se_Boss_Speak_B, se_Boss_Speak_B, ref volume_Se_Boss_Speak_B, anim_Se_Boss_Speak_B );
		Fade_Anim( ref isFade_Se_Boss_Speak_C, ref timer_Se_Boss_Speak_C, time_Se_Boss_Speak_C, se_Boss_Speak_C, ref volume_Se_Boss_Speak_C, anim_Se_Boss_Speak_C );
		Fade_Anim( ref isFade_Se_Boss_Laugh, ref timer_Se_Boss_Laugh, time_Se_Boss_Laugh, se_Boss_Laugh, ref volume_Se_Boss_Laugh, anim_Se_Boss_Laugh );
		Fade_Anim( ref isFade_Se_Cockpit_Confusion, ref timer_Se_Cockpit_Confusion, time_Se_Cockpit_Confusion, se_Cockpit_Confusion, ref volume_Se_Cockpit_Confusion, anim_Se_Cockpit_Confusion );
		Fade_Anim( ref isFade_Se_Foot_Step_Cockpit, ref timer_Se_Foot_Step_Cockpit, time_Se_Foot_Step_Cockpit, se_Foot_Step_Cockpit, ref volume_Se_Foot_Step_Cockpit, anim_Se_Foot_Step_Cockpit );
		Fade_Anim( ref isFade_Se_Girl_Fear, ref timer_Se_Girl_Fear, time_Se_Girl_Fear, se_Girl_Fear, ref volume_Se_Girl_Fear, anim_Se_Girl_Fear );
		Fade_Anim( ref isFade_Se_Gun_Action, ref timer_Se_Gun_Action, time_Se_Gun_Action, se_Gun_Action, ref volume_Se_Gun_Action, anim_Se_Gun_Action );
		Fade_Anim( ref isFade_Se_Gun_Down_Floor, ref timer_Se_Gun_Down_Floor, time_Se_Gun_Down_Floor, se_Gun_Down_Floor, ref volume_Se_Gun_Down_Floor, anim_Se_Gun_Down_Floor );
		Fade_Anim( ref isFade_Se_Gun_Equip, ref timer_Se_Gun_Equip, time_Se_Gun_Equip, se_Gun_Equip, ref volume_Se_Gun_Equip, anim_Se_Gun_Equip );
		Fade_Anim( ref isFade_Se_Gun_Fire_Indoor, ref timer_Se_Gun_Fire_Indoor, time_Se_Gun_Fire_Indoor, se_Gun_Fire_Indoor, ref volume_Se_Gun_Fire_Indoor, anim_Se_Gun_Fire_Indoor );
		Fade_Anim( ref isFade_Se_Heart_Beat, ref timer_Se_Heart_Beat, time_Se_Heart_Beat, se_Heart_Beat, ref volume_Se_Heart_Beat, anim_Se_Heart_Beat );
		Fade_Anim( ref isFade_Se_Bird, ref timer_Se_Bird, time_Se_Bird, se_Bird, ref volume_Se_Bird, anim_Se_Bird );
		Fade_Anim( ref isFade_Se_Cat, ref timer_Se_Cat, time_Se_Cat, se_Cat, ref volume_Se_Cat, anim_Se_Cat );
		Fade_Anim( ref isFade_Se_Dog, ref timer_Se_Dog, time_Se_Dog, se_Dog, ref volume_Se_Dog, anim_Se_Dog );
		Fade_Anim( ref isFade_Se_Foot_Step_Child_A, ref timer_Se_Foot_Step_Child_A, time_Se_Foot_Step_Child_A, se_Foot_Step_Child_A, ref volume_Se_Foot_Step_Child_A, anim_Se_Foot_Step_Child_A );
		Fade_Anim( ref isFade_Se_Foot_Step_Child_B, ref timer_Se_Foot_Step_Child_B, time_Se_Foot_Step_Child_B, se_Foot_Step_Child_B, ref volume_Se_Foot_Step_Child_B, anim_Se_Foot_Step_Child_B );
		Fade_Anim( ref isFade_Se_Ship_Hoot, ref timer_Se_Ship_Hoot, time_Se_Ship_Hoot, se_Ship_Hoot, ref volume_Se_Ship_Hoot, anim_Se_Ship_Hoot );
		Fade_Anim( ref isFade_Se_Bicycle, ref timer_Se_Bicycle, time_Se_Bicycle, se_Bicycle, ref volume_Se_Bicycle, anim_Se_Bicycle );
		Fade_Anim( ref isFade_Se_Car_Through, ref timer_Se_Car_Through, time_Se_Car_Through, se_Car_Through, ref volume_Se_Car_Through, anim_Se_Car_Through );
		Fade_Anim( ref isFade_Se_Mobile_Alarm, ref timer_Se_Mobile_Alarm, time_Se_Mobile_Alarm, se_Mobile_Alarm, ref volume_Se_Mobile_Alarm, anim_Se_Mobile_Alarm );
		Fade_Anim( ref isFade_Se_Clock, ref timer_Se_Clock, time_Se_Clock, se_Clock, ref volume_Se_Clock, anim_Se_Clock );
		Fade_Anim( ref isFade_Se_Mobile_Tap, ref timer_Se_Mobile_Tap, time_Se_Mobile_Tap, se_Mobile_Tap, ref volume_Se_Mobile_Tap, anim_Se_Mobile_Tap );
		Fade_Anim( ref isFade_Se_Audience, ref timer_Se_Audience, time_Se_Audience, se_Audience, ref volume_Se_Audience, anim_Se_Audience );
		Fade_Anim( ref isFade_Se_Audience_Loop, ref timer_Se_Audience_Loop, time_Se_Audience_Loop, se_Audience_Loop, ref volume_Se_Audience_Loop, anim_Se_Audience_Loop );
    }

    /// <summary>
    /// One frame of one ramp. Trace for a 1-second ramp from 1 to 0 at 0.25 seconds per frame: the
    /// timer goes 0.25, 0.5, 0.75, 1.0 and the volume 0.75, 0.5, 0.25, 0. On the last frame the
    /// timer reaches the length, so the flag clears, and the volume is 0, so the source is stopped.
    /// The length parameter is named TiMe, which leaves Time in this method meaning
    /// UnityEngine.Time.
    /// </summary>
    private void Fade_Anim( ref bool IsFade, ref float Timer, float TiMe, AudioSource Audio, ref float Volume, AnimationCurve Anim )
    {
        // An idle slot returns here without touching the timer, volume or source.
        if ( IsFade )
        {
            // Time.deltaTime is the time since the previous frame, scaled by Time.timeScale, so at
            // a timeScale of 0 the ramp stands still. Frames on which Update skips Fade_Update add
            // nothing, so the ramp is measured in time spent outside pauses.
            Timer += Time.deltaTime;
            // Writes through VolumeSet, so the recorded field follows the ramp even while sound is
            // off and the source is not touched. On the last frame the timer can be past the
            // length; evaluating there gives the end value, because by default the curve holds its
            // end value beyond its last key.
            VolumeSet( Audio, ref Volume, Anim.Evaluate( Timer ) );

            // The ramp ends on the first tick where the timer reaches the length, so the last
            // value applied is the curve at that timer. The timer is left where it stopped.
            if ( Timer >= TiMe )IsFade = false;
            // This test runs on every tick of a ramp, not only the last. Whichever tick brings the
            // recorded volume to 0 or below stops the source. A ramp that starts at 0 stops the
            // source on any tick whose value is still 0, such as one where deltaTime is 0. A ramp
            // ending above 0 leaves the source playing at that level.
            if ( Volume <= 0 )
            {
                // Stop rather than Pause, so Sound_Pause will not mark this source and
                // Sound_Resume will not bring it back. Bringing it back needs a new Play call.
                Stop( Audio );
            }
        }
    }

    #endregion

    #region 再生、ストップ

    /// <summary>
    /// Stop then Play: a call while the source is still playing cuts the current playback and
    /// starts it anew instead of layering or continuing. The source volume and loop setting are
    /// left as they were, and no Gp flag is tested.
    /// </summary>
    public void Play( AudioSource Audio )
	{
        Audio.Stop();
        Audio.Play();
    }

    /// <summary>
    /// Plays a music source only while Gp.is_Bgm is true; otherwise the call does nothing and
    /// leaves loop, playback and volume untouched. No volume is set here, so the music starts at
    /// the source's current level, which is 0 after an Init run while sound was on.
    /// </summary>
    public void PlayBgm( AudioSource Audio, bool Is_Loop )
	{
        if ( Gp.is_Bgm )
		{
            // Set before Play so the choice applies to this playback. It stays on the source, so
            // later plays through the one-argument Play loop the same way.
            Audio.loop = Is_Loop;
            Audio.Stop();
            Audio.Play();
        }
    }

    /// <summary>
    /// Same steps as PlayBgm, but gated by Gp.is_Bgs. No PlayBgs overload sets a volume, so an
    /// ambience level comes from VolumeSet, a ramp or Sound_Volume_Refresh.
    /// </summary>
    public void PlayBgs( AudioSource Audio, bool Is_Loop )
	{
        if ( Gp.is_Bgs )
		{
            Audio.loop = Is_Loop;
            Audio.Stop();
            Audio.Play();
        }
    }

    /// <summary>
    /// Stops, sets the volume, then plays, so the new level is in place before playback starts and
    /// nothing is heard at the old level. Value goes through VolumeSet: the field is always
    /// updated, but the source only when Gp.setting_IsSoundOn is 1. With sound off the source keeps
    /// its current level, which is 0 after Sound_Off. Volume must be the field belonging to the
    /// same source, since Sound_On later copies each field onto its own source.
    /// </summary>
    public void Play( AudioSource Audio, ref float Volume, float Value )
	{
        Audio.Stop();
        VolumeSet( Audio, ref Volume, Value );
        Audio.Play();
    }

    /// <summary>
    /// Music form of the three-argument Play, gated by Gp.is_Bgm. When the test fails nothing
    /// changes, not even the recorded volume, so a later Sound_On applies the previous field value
    /// rather than Value.
    /// </summary>
    public void PlayBgm( AudioSource Audio, ref float Volume, float Value, bool Is_Loop )
	{
        if ( Gp.is_Bgm )
		{
            Audio.loop = Is_Loop;
            Audio.Stop();
            // Placed between Stop and Play so the restarted music begins at Value. A slot still
            // active for this sound keeps ticking and overwrites Value on the next Update, for
            // music and effects alike.
            VolumeSet( Audio, ref Volume, Value );
            Audio.Play();
        }
    }

    /// <summary>
    /// Pauses without setting a pause mark, so Sound_Resume does not restart a source paused here.
    /// Sound_Pause also leaves it unmarked, because a paused source does not report isPlaying.
    /// </summary>
    public void Pause( AudioSource Audio )
	{
        Audio.Pause();
    }

    /// <summary>
    /// Used by Init_Stop and Fade_Anim. It does not touch the recorded volume, fade slot or pause
    /// mark of the source.
    /// </summary>
    public void Stop( AudioSource Audio )
	{
		Audio.Stop();
	}

    #endregion

    #region 音量設定

    /// <summary>
    /// The one place where a recorded volume and a source volume are written together. The field is
    /// written every time, the source only when Gp.setting_IsSoundOn equals 1, so any other setting
    /// value, not only 0, counts as off. For example, with the setting at 0, VolumeSet(bgm_Sea, ref
    /// volume_Bgm_Sea, 0.7f) leaves bgm_Sea's level as it is (0 after Sound_Off) but records 0.7,
    /// which Sound_Volume_Refresh applies once the setting is 1 again.
    /// </summary>
    public void VolumeSet( AudioSource Audio, ref float Volume, float Value )
    {
        Volume = Value;

        if ( Gp.setting_IsSoundOn == 1 ) Audio.volume = Volume;
    }
	#endregion

	#region ポーズ、リジューム

	/// <summary>
	/// Pauses each listed source that is playing and marks it, so Sound_Resume can later play just
	/// those again. se_Tap is not in the list, so it keeps playing and is never marked. A second
	/// call before resuming changes nothing: by then the marked sources are paused, report not
	/// playing, and keep their marks from the first call.
	/// </summary>
	public void Sound_Pause()
	{
		// Music is checked first, then ambience, then effects. The order has no effect, since each
		// source and its mark are handled on their own.
		Check_Sound_IsPlaying( bgm_Highway_Loop, ref isPause_Bgm_Highway_Loop );
        Check_Sound_IsPlaying( bgm_Sea_Loop, ref isPause_Bgm_Sea_Loop );
        Check_Sound_IsPlaying( bgm_Silent_Loop, ref isPause_Bgm_Silent_Loop );
        Check_Sound_IsPlaying( bgm_Battle_Loop, ref isPause_Bgm_Battle_Loop );
        Check_Sound_IsPlaying( bgm_Boss_Loop_A, ref isPause_Bgm_Boss_Loop_A );
        Check_Sound_IsPlaying( bgm_Boss_Loop_B, ref isPause_Bgm_Boss_Loop_B );
		Check_Sound_IsPlaying( bgm_Highway, ref isPause_Bgm_Highway );
        Check_Sound_IsPlaying( bgm_Sea, ref isPause_Bgm_Sea );
        Check_Sound_IsPlaying( bgm_Ship, ref isPause_Bgm_Ship );
        Check_Sound_IsPlaying( bgm_Boss, ref isPause_Bgm_Boss );
		Check_Sound_IsPlaying( bgm_Ending, ref isPause_Bgm_Ending );

        // Ambient sources are paused and marked the same way, whether or not Gp.is_Bgs is
        // currently true.
        Check_Sound_IsPlaying( bgs_Rain, ref isPause_Bgs_Rain );
        Check_Sound_IsPlaying( bgs_Wind_Tree, ref isPause_Bgs_Wind_Tree );
        Check_Sound_IsPlaying( bgs_Zone, ref isPause_Bgs_Zone );
        Check_Sound_IsPlaying( bgs_Wave_Sea, ref isPause_Bgs_Wave_Sea );
        Check_Sound_IsPlaying( bgs_Wave_Ship, ref isPause_Bgs_Wave_Ship );
        Check_Sound_IsPlaying( bgs_Street, ref isPause_Bgs_Street );
        Check_Sound_IsPlaying( bgs_Wave_Shore, ref isPause_Bgs_Wave_Shore );

        Check_Sound_IsPlaying( se_Boat, ref isPause_Se_Boat );
        Check_Sound_IsPlaying( se_Start, ref isPause_Se_Start );
        Check_Sound_IsPlaying( se_Motor_Through_A, ref isPause_Se_Motor_Through_A );
        Check_Sound_IsPlaying( se_Motor_Through_B, ref isPause_Se_Motor_Through_B );
        Check_Sound_IsPlaying( se_Electron, ref isPause_Se_Electron );
        Check_Sound_IsPlaying( se_Motor_Appear, ref isPause_Se_Motor_Appear );
        Check_Sound_IsPlaying( se_Motor_Engine, ref isPause_Se_Motor_Engine );
        Check_Sound_IsPlaying( se_Thunder_Ready, ref isPause_Se_Thunder_Ready );
        Check_Sound_IsPlaying( se_Thunder, ref isPause_Se_Thunder );
        Check_Sound_IsPlaying( se_Take_Mobile, ref isPause_Se_Take_Mobile );
        Check_Sound_IsPlaying( se_App_Recover, ref isPause_Se_App_Recover );
		Check_Sound_IsPlaying( se_Screen_Break, ref isPause_Se_Screen_Break );
        Check_Sound_IsPlaying( se_App_Open, ref isPause_Se_App_Open );
        Check_Sound_IsPlaying( se_App_Blast, ref isPause_Se_App_Blast );
        Check_Sound_IsPlaying( se_Container_Catch, ref isPause_Se_Container_Catch );
        Check_Sound_IsPlaying( se_Gun_Fire_Long, ref isPause_Se_Gun_Fire_Long );
        Check_Sound_IsPlaying( se_Gun_Fire_Short, ref isPause_Se_Gun_Fire_Short );
        Check_Sound_IsPlaying( se_Container_Door_Open, ref isPause_Se_Container_Door_Open );
        Check_Sound_IsPlaying( se_Container_Door_Close, ref isPause_Se_Container_Door_Close );
        Check_Sound_IsPlaying( se_Container_Brake, ref isPause_Se_Container_Brake );
        Check_Sound_IsPlaying( se_Explode_Small, ref isPause_Se_Explode_Small );
        Check_Sound_IsPlaying( se_Explode_Large, ref isPause_Se_Explode_Large );
        Check_Sound_IsPlaying( se_Action_Big, ref isPause_Se_Action_Big );
        Check_Sound_IsPlaying( se_Action_Normal, ref isPause_Se_Action_Normal );
        Check_Sound_IsPlaying( se_Action_Small, ref isPause_Se_Action_Small );
        Check_Sound_IsPlaying( se_Action_Speed, ref isPause_Se_Action_Speed );
        Check_Sound_IsPlaying( se_Down_Truck, ref isPause_Se_Down_Truck );
        Check_Sound_IsPlaying( se_Foot_Step_A, ref isPause_Se_Foot_Step_A );
        Check_Sound_IsPlaying( se_Foot_Step_B, ref isPause_Se_Foot_Step_B );
        Check_Sound_IsPlaying( se_Foot_Step_Iron_A, ref isPause_Se_Foot_Step_Iron_A );
        Check_Sound_IsPlaying( se_Foot_Step_Iron_B, ref isPause_Se_Foot_Step_Iron_B );
        Check_Sound_IsPlaying( se_Hit_Big, ref isPause_Se_Hit_Big );
        Check_Sound_IsPlaying( se_Hit_Small_A, ref isPause_Se_Hit_Small_A );
        Check_Sound_IsPlaying( se_Hit_Small_B, ref isPause_Se_Hit_Small_B );
        Check_Sound_IsPlaying( se_Hit_Small_C, ref isPause_Se_Hit_Small_C );
        Check_Sound_IsPlaying( se_Knife_Miss_Long, ref isPause_Se_Knife_Miss_Long );
        Check_Sound_IsPlaying( se_Knife_Miss_Short, ref isPause_Se_Knife_Miss_Short );
        Check_Sound_IsPlaying( se_Knife_Take, ref isPause_Se_Knife_Take );
        Check_Sound_IsPlaying( se_Landing, ref isPause_Se_Landing );
		Check_Sound_IsPlaying( se_Punch, ref isPause_Se_Punch );
        Check_Sound_IsPlaying( se_Car_Running, ref isPause_Se_Car_Running );
        Check_Sound_IsPlaying( se_Container_Running, ref isPause_Se_Container_Running );
        Check_Sound_IsPlaying( se_Yacht_Fall, ref isPause_Se_Yacht_Fall );
        Check_Sound_IsPlaying( se_Yacht_Engine, ref isPause_Se_Yacht_Engine );
        Check_Sound_IsPlaying( se_Ship_Engine, ref isPause_Se_Ship_Engine );
        Check_Sound_IsPlaying( se_Spot_Light, ref isPause_Se_Spot_Light );
        Check_Sound_IsPlaying( se_Yacht_Dash, ref isPause_Se_Yacht_Dash );
        Check_Sound_IsPlaying( se_Enemy_Foot_Step_A, ref isPause_Se_Enemy_Foot_Step_A );
        Check_Sound_IsPlaying( se_Enemy_Foot_Step_B, ref isPause_Se_Enemy_Foot_Step_B );
        Check_Sound_IsPlaying( se_Enemy_Foot_Step_C, ref isPause_Se_Enemy_Foot_Step_C );
        Check_Sound_IsPlaying( se_Enemy_Foot_Step_D, ref isPause_Se_Enemy_Foot_Step_D );
        Check_Sound_IsPlaying( se_Gun_Standby, ref isPause_Se_Gun_Standby );
        Check_Sound_IsPlaying( se_To_Battle, ref isPause_Se_To_Battle );
        Check_Sound_IsPlaying( se_Block_Attack, ref isPause_Se_Block_Attack );
        Check_Sound_IsPlaying( se_Down_Floor, ref isPause_Se_Down_Floor );
        Check_Sound_IsPlaying( se_Fireworks_Explode, ref isPause_Se_Fireworks_Explode );
        Check_Sound_IsPlaying( se_Fireworks_Starry, ref isPause_Se_Fireworks_Starry );
        Check_Sound_IsPlaying( se_Fireworks_Starry_End, ref isPause_Se_Fireworks_Starry_End );
        Check_Sound_IsPlaying( se_Hit_Blow, ref isPause_Se_Hit_Blow );
        Check_Sound_IsPlaying( se_Hit_Strong_Head, ref isPause_Se_Hit_Strong_Head );
        Check_Sound_IsPlaying( se_Jet_End, ref isPause_Se_Jet_End );
        Check_Sound_IsPlaying( se_Jet_Start_A, ref isPause_Se_Jet_Start_A );
        Check_Sound_IsPlaying( se_Jet_Start_B, ref isPause_Se_Jet_Start_B );
        Check_Sound_IsPlaying( se_Jet_Through, ref isPause_Se_Jet_Through );
        Check_Sound_IsPlaying( se_Light_Bulb, ref isPause_Se_Light_Bulb );
        Check_Sound_IsPlaying( se_Palm, ref isPause_Se_Palm );
        Check_Sound_IsPlaying( se_Player_Blow_Hit, ref isPause_Se_Player_Blow_Hit );
        Check_Sound_IsPlaying( se_Skill_Charge, ref isPause_Se_Skill_Charge );
        Check_Sound_IsPlaying( se_Skill_End, ref isPause_Se_Skill_End );
        Check_Sound_IsPlaying( se_Skill_Punch, ref isPause_Se_Skill_Punch );
        Check_Sound_IsPlaying( se_Star, ref isPause_Se_Star );
        Check_Sound_IsPlaying( se_Strong_Catch_Penis, ref isPause_Se_Strong_Catch_Penis );
        Check_Sound_IsPlaying( se_Strong_Catch_Player_Run, ref isPause_Se_Strong_Catch_Player_Run );
        Check_Sound_IsPlaying( se_Strong_Down, ref isPause_Se_Strong_Down );
        Check_Sound_IsPlaying( se_Strong_Foot_Step, ref isPause_Se_Strong_Foot_Step );
        Check_Sound_IsPlaying( se_Strong_Jump, ref isPause_Se_Strong_Jump );
        Check_Sound_IsPlaying( se_Strong_Pull_Penis, ref isPause_Se_Strong_Pull_Penis );
        Check_Sound_IsPlaying( se_Strong_Punch_Miss, ref isPause_Se_Strong_Punch_Miss );
        Check_Sound_IsPlaying( se_Strong_Roar, ref isPause_Se_Strong_Roar );
        Check_Sound_IsPlaying( se_Strong_Rotate, ref isPause_Se_Strong_Rotate );
        Check_Sound_IsPlaying( se_Strong_Stamp_Player, ref isPause_Se_Strong_Stamp_Player );
        Check_Sound_IsPlaying( se_Strong_Star, ref isPause_Se_Strong_Star );
        Check_Sound_IsPlaying( se_Throw, ref isPause_Se_Throw );
        Check_Sound_IsPlaying( se_Strong_To_Sky, ref isPause_Se_Strong_To_Sky );
        Check_Sound_IsPlaying( se_Cockpit_Flutter, ref isPause_Se_Cockpit_Flutter );
        Check_Sound_IsPlaying( se_Cockpit_Door_Open, ref isPause_Se_Cockpit_Door_Open );
        Check_Sound_IsPlaying( se_Cockpit_Light_Switch, ref isPause_Se_Cockpit_Light_Switch );
        Check_Sound_IsPlaying( se_Flash_White, ref isPause_Se_Flash_White );
        Check_Sound_IsPlaying( se_Blood, ref isPause_Se_Blood );
        Check_Sound_IsPlaying( se_Boss_Appear, ref isPause_Se_Boss_Appear );
        Check_Sound_IsPlaying( se_Boss_Speak_A, ref isPause_Se_Boss_Speak_A );
        Check_Sound_IsPlaying( se_Boss_Speak_B, ref isPause_Se_Boss_Speak_B );
        Check_Sound_IsPlaying( se_Boss_Speak_C, ref isPause_Se_Boss_Speak_C );
        Check_Sound_IsPlaying( se_Boss_Laugh, ref isPause_Se_Boss_Laugh );
        Check_Sound_IsPlaying( se_Cockpit_Confusion, ref isPause_Se_Cockpit_Confusion );
        Check_Sound_IsPlaying( se_Foot_Step_Cockpit, ref isPause_Se_Foot_Step_Cockpit );
        Check_Sound_IsPlaying( se_Girl_Fear, ref isPause_Se_Girl_Fear );
        Check_Sound_IsPlaying( se_Gun_Action, ref isPause_Se_Gun_Action );
        Check_Sound_IsPlaying( se_Gun_Down_Floor, ref isPause_Se_Gun_Down_Floor );
        Check_Sound_IsPlaying( se_Gun_Equip, ref isPause_Se_Gun_Equip );
        Check_Sound_IsPlaying( se_Gun_Fire_Indoor, ref isPause_Se_Gun_Fire_Indoor );
        Check_Sound_IsPlaying( se_Heart_Beat, ref isPause_Se_Heart_Beat );
        Check_Sound_IsPlaying( se_Bird, ref isPause_Se_Bird );
        Check_Sound_IsPlaying( se_Cat, ref isPause_Se_Cat );
        Check_Sound_IsPlaying( se_Dog, ref isPause_Se_Dog );
        Check_Sound_IsPlaying( se_Foot_Step_Child_A, ref isPause_Se_Foot_Step_Child_A );
        Check_Sound_IsPlaying( se_Foot_Step_Child_B, ref isPause_Se_Foot_Step_Child_B );
        Check_Sound_IsPlaying( se_Ship_Hoot, ref isPause_Se_Ship_Hoot );
        Check_Sound_IsPlaying( se_Bicycle, ref isPause_Se_Bicycle );
        Check_Sound_IsPlaying( se_Car_Through, ref isPause_Se_Car_Through );
        Check_Sound_IsPlaying( se_Mobile_Alarm, ref isPause_Se_Mobile_Alarm );
        Check_Sound_IsPlaying( se_Clock, ref isPause_Se_Clock );
        Check_Sound_IsPlaying( se_Mobile_Tap, ref isPause_Se_Mobile_Tap );
        Check_Sound_IsPlaying( se_Audience, ref isPause_Se_Audience );
        Check_Sound_IsPlaying( se_Audience_Loop, ref isPause_Se_Audience_Loop );
    }

    /// <summary>
    /// Tests isPlaying before pausing, so only sources that were sounding get a mark; stopped
    /// sources and ones already paused stay unmarked. The mark is set here but never cleared here;
    /// only Check_Sound_IsPause and Init_IsPause clear it.
    /// </summary>
    private void Check_Sound_IsPlaying( AudioSource Audio, ref bool IsPause )
	{
        // isPlaying is true for a source in playback, including one at volume 0, so a source
        // silenced by Sound_Off is still marked and later played again.
        if ( Audio.isPlaying )
		{
			IsPause = true;
            Audio.Pause();
        }
    }

	/// <summary>
	/// Calls Play on each marked source and clears its mark, skipping se_Tap just as Sound_Pause
	/// does. Without a preceding Sound_Pause there are no marks and nothing plays. Volumes and fade
	/// slots are not touched, so each source plays at the level it had when paused, unless
	/// something wrote to it in between.
	/// </summary>
	public void Sound_Resume()
	{
		Check_Sound_IsPause( bgm_Highway_Loop, ref isPause_Bgm_Highway_Loop );
		Check_Sound_IsPause( bgm_Sea_Loop, ref isPause_Bgm_Sea_Loop );
		Check_Sound_IsPause( bgm_Silent_Loop, ref isPause_Bgm_Silent_Loop );
		Check_Sound_IsPause( bgm_Battle_Loop, ref isPause_Bgm_Battle_Loop );
		Check_Sound_IsPause( bgm_Boss_Loop_A, ref isPause_Bgm_Boss_Loop_A );
		Check_Sound_IsPause( bgm_Boss_Loop_B, ref isPause_Bgm_Boss_Loop_B );
		Check_Sound_IsPause( bgm_Highway, ref isPause_Bgm_Highway );
		Check_Sound_IsPause( bgm_Sea, ref isPause_Bgm_Sea );
		Check_Sound_IsPause( bgm_Ship, ref isPause_Bgm_Ship );
		Check_Sound_IsPause( bgm_Boss, ref isPause_Bgm_Boss );
		Check_Sound_IsPause( bgm_Ending, ref isPause_Bgm_Ending );
		Check_Sound_IsPause( bgs_Rain, ref isPause_Bgs_Rain );
		Check_Sound_IsPause( bgs_Wind_Tree, ref isPause_Bgs_Wind_Tree );
		Check_Sound_IsPause( bgs_Zone, ref isPause_Bgs_Zone );
		Check_Sound_IsPause( bgs_Wave_Sea, ref isPause_Bgs_Wave_Sea );
		Check_Sound_IsPause( bgs_Wave_Ship, ref isPause_Bgs_Wave_Ship );
		Check_Sound_IsPause( bgs_Street, ref isPause_Bgs_Street );
		Check_Sound_IsPause( bgs_Wave_Shore, ref isPause_Bgs_Wave_Shore );
		// Effects are replayed from their marks as well, so an effect that was interrupted by the
		// pause plays again on resume.
		Check_Sound_IsPause( se_Boat, ref isPause_Se_Boat );
		Check_Sound_IsPause( se_Start, ref isPause_Se_Start );
		Check_Sound_IsPause( se_Motor_Through_A, ref isPause_Se_Motor_Through_A );
		Check_Sound_IsPause( se_Motor_Through_B, ref isPause_Se_Motor_Through_B );
		Check_Sound_IsPause( se_Electron, ref isPause_Se_Electron );
		Check_Sound_IsPause( se_Motor_Appear, ref isPause_Se_Motor_Appear );
		Check_Sound_IsPause( se_Motor_Engine, ref isPause_Se_Motor_Engine );
		Check_Sound_IsPause( se_Thunder_Ready, ref isPause_Se_Thunder_Ready );
		Check_Sound_IsPause( se_Thunder, ref isPause_Se_Thunder );
		Check_Sound_IsPause( se_Take_Mobile, ref isPause_Se_Take_Mobile );
		Check_Sound_IsPause( se_App_Recover, ref isPause_Se_App_Recover );
		Check_Sound_IsPause( se_Screen_Break, ref isPause_Se_Screen_Break );
		Check_Sound_IsPause( se_App_Open, ref isPause_Se_App_Open );
		Check_Sound_IsPause( se_App_Blast, ref isPause_Se_App_Blast );
		Check_Sound_IsPause( se_Container_Catch, ref isPause_Se_Container_Catch );
		Check_Sound_IsPause( se_Gun_Fire_Long, ref isPause_Se_Gun_Fire_Long );
		Check_Sound_IsPause( se_Gun_Fire_Short, ref isPause_Se_Gun_Fire_Short );
		Check_Sound_IsPause( se_Container_Door_Open, ref isPause_Se_Container_Door_Open );
		Check_Sound_IsPause( se_Container_Door_Close, ref isPause_Se_Container_Door_Close );
		Check_Sound_IsPause( se_Container_Brake, ref isPause_Se_Container_Brake );
		Check_Sound_IsPause( se_Explode_Small, ref isPause_Se_Explode_Small );
		Check_Sound_IsPause( se_Explode_Large, ref isPause_Se_Explode_Large );
		Check_Sound_IsPause( se_Action_Big, ref isPause_Se_Action_Big );
		Check_Sound_IsPause( se_Action_Normal, ref isPause_Se_Action_Normal );
		Check_Sound_IsPause( se_Action_Small, ref isPause_Se_Action_Small );
		Check_Sound_IsPause( se_Action_Speed, ref isPause_Se_Action_Speed );
		Check_Sound_IsPause( se_Down_Truck, ref isPause_Se_Down_Truck );
		Check_Sound_IsPause( se_Foot_Step_A, ref isPause_Se_Foot_Step_A );
		Check_Sound_IsPause( se_Foot_Step_B, ref isPause_Se_Foot_Step_B );
		Check_Sound_IsPause( se_Foot_Step_Iron_A, ref isPause_Se_Foot_Step_Iron_A );
		Check_Sound_IsPause( se_Foot_Step_Iron_B, ref isPause_Se_Foot_Step_Iron_B );
		Check_Sound_IsPause( se_Hit_Big, ref isPause_Se_Hit_Big );
		Check_Sound_IsPause( se_Hit_Small_A, ref isPause_Se_Hit_Small_A );
		Check_Sound_IsPause( se_Hit_Small_B, ref isPause_Se_Hit_Small_B );
		Check_Sound_IsPause( se_Hit_Small_C, ref isPause_Se_Hit_Small_C );
		Check_Sound_IsPause( se_Knife_Miss_Long, ref isPause_Se_Knife_Miss_Long );
		Check_Sound_IsPause( se_Knife_Miss_Short, ref isPause_Se_Knife_Miss_Short );
		Check_Sound_IsPause( se_Knife_Take, ref isPause_Se_Knife_Take );
		Check_Sound_IsPause( se_Landing, ref isPause_Se_Landing );
		Check_Sound_IsPause( se_Punch, ref isPause_Se_Punch );
		Check_Sound_IsPause( se_Car_Running, ref isPause_Se_Car_Running );
		Check_Sound_IsPause( se_Container_Running, ref isPause_Se_Container_Running );
		Check_Sound_IsPause( se_Yacht_Fall, ref isPause_Se_Yacht_Fall );
		Check_Sound_IsPause( se_Yacht_Engine, ref isPause_Se_Yacht_Engine );
		Check_Sound_IsPause( se_Ship_Engine, ref isPause_Se_Ship_Engine );
		Check_Sound_IsPause( se_Spot_Light, ref isPause_Se_Spot_Light );
		Check_Sound_IsPause( se_Yacht_Dash, ref isPause_Se_Yacht_Dash );
		Check_Sound_IsPause( se_Enemy_Foot_Step_A, ref isPause_Se_Enemy_Foot_Step_A );
		Check_Sound_IsPause( se_Enemy_Foot_Step_B, ref isPause_Se_Enemy_Foot_Step_B );
		Check_Sound_IsPause( se_Enemy_Foot_Step_C, ref isPause_Se_Enemy_Foot_Step_C );
		Check_Sound_IsPause( se_Enemy_Foot_Step_D, ref isPause_Se_Enemy_Foot_Step_D );
		Check_Sound_IsPause( se_Gun_Standby, ref isPause_Se_Gun_Standby );
		Check_Sound_IsPause( se_To_Battle, ref isPause_Se_To_Battle );
		Check_Sound_IsPause( se_Block_Attack, ref isPause_Se_Block_Attack );
		Check_Sound_IsPause( se_Down_Floor, ref isPause_Se_Down_Floor );
		Check_Sound_IsPause( se_Fireworks_Explode, ref isPause_Se_Fireworks_Explode );
		Check_Sound_IsPause( se_Fireworks_Starry, ref isPause_Se_Fireworks_Starry );
		Check_Sound_IsPause( se_Fireworks_Starry_End, ref isPause_Se_Fireworks_Starry_End );
		Check_Sound_IsPause( se_Hit_Blow, ref isPause_Se_Hit_Blow );
		Check_Sound_IsPause( se_Hit_Strong_Head, ref isPause_Se_Hit_Strong_Head );
		Check_Sound_IsPause( se_Jet_End, ref isPause_Se_Jet_End );
		Check_Sound_IsPause( se_Jet_Start_A, ref isPause_Se_Jet_Start_A );
		Check_Sound_IsPause( se_Jet_Start_B, ref isPause_Se_Jet_Start_B );
		Check_Sound_IsPause( se_Jet_Through, ref isPause_Se_Jet_Through );
		Check_Sound_IsPause( se_Light_Bulb, ref isPause_Se_Light_Bulb );
		Check_Sound_IsPause( se_Palm, ref isPause_Se_Palm );
		Check_Sound_IsPause( se_Player_Blow_Hit, ref isPause_Se_Player_Blow_Hit );
		Check_Sound_IsPause( se_Skill_Charge, ref isPause_Se_Skill_Charge );
		Check_Sound_IsPause( se_Skill_End, ref isPause_Se_Skill_End );
		Check_Sound_IsPause( se_Skill_Punch, ref isPause_Se_Skill_Punch );
		Check_Sound_IsPause( se_Star, ref isPause_Se_Star );
		Check_Sound_IsPause( se_Strong_Catch_Penis, ref isPause_Se_Strong_Catch_Penis );
		Check_Sound_IsPause( se_Strong_Catch_Player_Run, ref isPause_Se_Strong_Catch_Player_Run );
		Check_Sound_IsPause( se_Strong_Down, ref isPause_Se_Strong_Down );
		Check_Sound_IsPause( se_Strong_Foot_Step, ref isPause_Se_Strong_Foot_Step );
		Check_Sound_IsPause( se_Strong_Jump, ref isPause_Se_Strong_Jump );
		Check_Sound_IsPause( se_Strong_Pull_Penis, ref isPause_Se_Strong_Pull_Penis );
		Check_Sound_IsPause( se_Strong_Punch_Miss, ref isPause_Se_Strong_Punch_Miss );
		Check_Sound_IsPause( se_Strong_Roar, ref isPause_Se_Strong_Roar );
		Check_Sound_IsPause( se_Strong_Rotate, ref isPause_Se_Strong_Rotate );
		Check_Sound_IsPause( se_Strong_Stamp_Player, ref isPause_Se_Strong_Stamp_Player );
		Check_Sound_IsPause( se_Strong_Star, ref isPause_Se_Strong_Star );
		Check_Sound_IsPause( se_Throw, ref isPause_Se_Throw );
		Check_Sound_IsPause( se_Strong_To_Sky, ref isPause_Se_Strong_To_Sky );
		Check_Sound_IsPause( se_Cockpit_Flutter, ref isPause_Se_Cockpit_Flutter );
		Check_Sound_IsPause( se_Cockpit_Door_Open, ref isPause_Se_Cockpit_Door_Open );
		Check_Sound_IsPause( se_Cockpit_Light_Switch, ref isPause_Se_Cockpit_Light_Switch );
		Check_Sound_IsPause( se_Flash_White, ref isPause_Se_Flash_White );
		Check_Sound_IsPause( se_Blood, ref isPause_Se_Blood );
		Check_Sound_IsPause( se_Boss_Appear, ref isPause_Se_Boss_Appear );
		Check_Sound_IsPause( se_Boss_Speak_A, ref isPause_Se_Boss_Speak_A );
		Check_Sound_IsPause( se_Boss_Speak_B, ref isPause_Se_Boss_Speak_B );
		Check_Sound_IsPause( se_Boss_Speak_C, ref isPause_Se_Boss_Speak_C );
		Check_Sound_IsPause( se_Boss_Laugh, ref isPause_Se_Boss_Laugh );
		Check_Sound_IsPause( se_Cockpit_Confusion, ref isPause_Se_Cockpit_Confusion );
		Check_Sound_IsPause( se_Foot_Step_Cockpit, ref isPause_Se_Foot_Step_Cockpit );
		Check_Sound_IsPause( se_Girl_Fear, ref isPause_Se_Girl_Fear );
		Check_Sound_IsPause( se_Gun_Action, ref isPause_Se_Gun_Action );
		Check_Sound_IsPause( se_Gun_Down_Floor, ref isPause_Se_Gun_Down_Floor );
		Check_Sound_IsPause( se_Gun_Equip, ref isPause_Se_Gun_Equip );
		Check_Sound_IsPause( se_Gun_Fire_Indoor, ref isPause_Se_Gun_Fire_Indoor );
		Check_Sound_IsPause( se_Heart_Beat, ref isPause_Se_Heart_Beat );
		Check_Sound_IsPause( se_Bird, ref isPause_Se_Bird );
		Check_Sound_IsPause( se_Cat, ref isPause_Se_Cat );
		Check_Sound_IsPause( se_Dog, ref isPause_Se_Dog );
		Check_Sound_IsPause( se_Foot_Step_Child_A, ref isPause_Se_Foot_Step_Child_A );
		Check_Sound_IsPause( se_Foot_Step_Child_B, ref isPause_Se_Foot_Step_Child_B );
		Check_Sound_IsPause( se_Ship_Hoot, ref isPause_Se_Ship_Hoot );
		Check_Sound_IsPause( se_Bicycle, ref isPause_Se_Bicycle );
		Check_Sound_IsPause( se_Car_Through, ref isPause_Se_Car_Through );
		Check_Sound_IsPause( se_Mobile_Alarm, ref isPause_Se_Mobile_Alarm );
		Check_Sound_IsPause( se_Clock, ref isPause_Se_Clock );
		Check_Sound_IsPause( se_Mobile_Tap, ref isPause_Se_Mobile_Tap );
		Check_Sound_IsPause( se_Audience, ref isPause_Se_Audience );
		Check_Sound_IsPause( se_Audience_Loop, ref isPause_Se_Audience_Loop );
	}

	/// <summary>
	/// Replays one source if it carries a mark.
	/// </summary>
	private void Check_Sound_IsPause( AudioSource Audio, ref bool IsPause )
	{
		if ( IsPause )
		{
			// The mark is cleared before playing, so a second Sound_Resume does nothing until
			// Sound_Pause marks the source again.
			IsPause = false;
			Audio.Play();
		}
	}

	#endregion

    #region サウンド On / Off 設定

    /// <summary>
    /// Applies the current sound setting to the sources. If Gp.setting_IsSoundOn is 1 the recorded
    /// volumes are copied back; otherwise each listed source is set to 0. Call it after the setting
    /// changes. VolumeSet only makes later writes follow the setting and does not raise or lower
    /// the sources already set.
    /// </summary>
    public void Sound_Volume_Refresh()
    {
        if ( Gp.setting_IsSoundOn == 1 ) Sound_On();
        else                             Sound_Off();
    }

    /// <summary>
    /// Copies each recorded field onto its source. It does not test the setting itself and is
    /// reached only through Sound_Volume_Refresh. Ramps keep writing the fields while sound is off,
    /// so a ramp that finished in that time comes back at its end value, and one still running
    /// comes back at the value of its last tick.
    /// </summary>
    private void Sound_On()
    {
		// Assigned directly rather than through VolumeSet: the fields are read but not changed.
		bgm_Highway_Loop.volume =		 volume_Bgm_Highway_Loop;
        bgm_Sea_Loop.volume =			 volume_Bgm_Sea_Loop;
        bgm_Silent_Loop.volume =		 volume_Bgm_Silent_Loop;
        bgm_Battle_Loop.volume =		 volume_Bgm_Battle_Loop;
        bgm_Boss_Loop_A.volume =		 volume_Bgm_Boss_Loop_A;
        bgm_Boss_Loop_B.volume =		 volume_Bgm_Boss_Loop_B;
        bgm_Highway.volume =		 volume_Bgm_Highway;
        bgm_Sea.volume =			 volume_Bgm_Sea;
        bgm_Ship.volume =			 volume_Bgm_Ship;
        bgm_Boss.volume =			 volume_Bgm_Boss;
        bgm_Ending.volume =		 volume_Bgm_Ending;
        
        bgs_Rain.volume =			 volume_Bgs_Rain;
        bgs_Wind_Tree.volume =		 volume_Bgs_Wind_Tree;
        bgs_Zone.volume =			 volume_Bgs_Zone;
        bgs_Wave_Sea.volume =		 volume_Bgs_Wave_Sea;
        bgs_Wave_Ship.volume =		 volume_Bgs_Wave_Ship;
        bgs_Street.volume =		 volume_Bgs_Street;
        bgs_Wave_Shore.volume =	 volume_Bgs_Wave_Shore;
        
        // se_Tap gets volume_Se_Tap here even though Init_Volume never zeroes that field, so after
        // Sound_Off and Sound_On the tap plays at its recorded level, 0.5 by default.
        se_Tap.volume =			 volume_Se_Tap;
        se_Boat.volume =			 volume_Se_Boat;
        se_Start.volume =			 volume_Se_Start;
        se_Motor_Through_A.volume =		 volume_Se_Motor_Through_A;
        se_Motor_Through_B.volume =		 volume_Se_Motor_Through_B;
        se_Electron.volume =		 volume_Se_Electron;
        se_Motor_Appear.volume =	 volume_Se_Motor_Appear;
        se_Motor_Engine.volume =	 volume_Se_Motor_Engine;
        se_Thunder_Ready.volume =	 volume_Se_Thunder_Ready;
        se_Thunder.volume =		 volume_Se_Thunder;
        se_Take_Mobile.volume =	 volume_Se_Take_Mobile;
        se_App_Recover.volume =	 volume_Se_App_Recover;
        se_Screen_Break.volume =	 volume_Se_Screen_Break;
        se_App_Open.volume =		 volume_Se_App_Open;
        se_App_Blast.volume =		 volume_Se_App_Blast;
        se_Container_Catch.volume =	 volume_Se_Container_Catch;
        se_Gun_Fire_Long.volume =	 volume_Se_Gun_Fire_Long;
        se_Gun_Fire_Short.volume =	 volume_Se_Gun_Fire_Short;
        se_Container_Door_Open.volume =	 volume_Se_Container_Door_Open;
        se_Container_Door_Close.volume =	 volume_Se_Container_Door_Close;
        se_Container_Brake.volume =	 volume_Se_Container_Brake;
        se_Explode_Small.volume =	 volume_Se_Explode_Small;
        se_Explode_Large.volume =	 volume_Se_Explode_Large;
        se_Action_Big.volume =		 volume_Se_Action_Big;
        se_Action_Normal.volume =	 volume_Se_Action_Normal;
        se_Action_Small.volume =	 volume_Se_Action_Small;
        se_Action_Speed.volume =	 volume_Se_Action_Speed;
        se_Down_Truck.volume =		 volume_Se_Down_Truck;
        se_Foot_Step_A.volume =	 volume_Se_Foot_Step_A;
        se_Foot_Step_B.volume =	 volume_Se_Foot_Step_B;
        se_Foot_Step_Iron_A.volume =	 volume_Se_Foot_Step_Iron_A;
        se_Foot_Step_Iron_B.volume =	 volume_Se_Foot_Step_Iron_B;
        se_Hit_Big.volume =		 volume_Se_Hit_Big;
        se_Hit_Small_A.volume =	 volume_Se_Hit_Small_A;
        se_Hit_Small_B.volume =	 volume_Se_Hit_Small_B;
        se_Hit_Small_C.volume =	 volume_Se_Hit_Small_C;
        se_Knife_Miss_Long.volume =	 volume_Se_Knife_Miss_Long;
        se_Knife_Miss_Short.volume =	 volume_Se_Knife_Miss_Short;
        se_Knife_Take.volume =		 volume_Se_Knife_Take;
        se_Landing.volume =		 volume_Se_Landing;
        se_Punch.volume =			 volume_Se_Punch;
        se_Car_Running.volume =	 volume_Se_Car_Running;
        se_Container_Running.volume =	 volume_Se_Container_Running;
        se_Yacht_Fall.volume =		 volume_Se_Yacht_Fall;
        se_Yacht_Engine.volume =	 volume_Se_Yacht_Engine;
        se_Ship_Engine.volume =	 volume_Se_Ship_Engine;
        se_Spot_Light.volume =		 volume_Se_Spot_Light;
        se_Yacht_Dash.volume =		 volume_Se_Yacht_Dash;
        se_Enemy_Foot_Step_A.volume =	 volume_Se_Enemy_Foot_Step_A;
        se_Enemy_Foot_Step_B.volume =	 volume_Se_Enemy_Foot_Step_B;
        se_Enemy_Foot_Step_C.volume =	 volume_Se_Enemy_Foot_Step_C;
        se_Enemy_Foot_Step_D.volume =	 volume_Se_Enemy_Foot_Step_D;
        se_Gun_Standby.volume =	 volume_Se_Gun_Standby;
        se_To_Battle.volume =		 volume_Se_To_Battle;
        se_Block_Attack.volume =	 volume_Se_Block_Attack;
        se_Down_Floor.volume =		 volume_Se_Down_Floor;
        se_Fireworks_Explode.volume =	 volume_Se_Fireworks_Explode;
        se_Fireworks_Starry.volume =	 volume_Se_Fireworks_Starry;
        se_Fireworks_Starry_End.volume =	 volume_Se_Fireworks_Starry_End;
        se_Hit_Blow.volume =		 volume_Se_Hit_Blow;
        se_Hit_Strong_Head.volume =	 volume_Se_Hit_Strong_Head;
        se_Jet_End.volume =		 volume_Se_Jet_End;
        se_Jet_Start_A.volume =	 volume_Se_Jet_Start_A;
        se_Jet_Start_B.volume =	 volume_Se_Jet_Start_B;
        se_Jet_Through.volume =	 volume_Se_Jet_Through;
        se_Light_Bulb.volume =		 volume_Se_Light_Bulb;
        se_Palm.volume =		 volume_Se_Palm;
        se_Player_Blow_Hit.volume =	 volume_Se_Player_Blow_Hit;
        se_Skill_Charge.volume =	 volume_Se_Skill_Charge;
        se_Skill_End.volume =		 volume_Se_Skill_End;
        se_Skill_Punch.volume =	 volume_Se_Skill_Punch;
        se_Star.volume =			 volume_Se_Star;
        se_Strong_Catch_Penis.volume =	 volume_Se_Strong_Catch_Penis;
        se_Strong_Catch_Player_Run.volume =	 volume_Se_Strong_Catch_Player_Run;
        se_Strong_Down.volume =	 volume_Se_Strong_Down;
        se_Strong_Foot_Step.volume =	 volume_Se_Strong_Foot_Step;
        se_Strong_Jump.volume =	 volume_Se_Strong_Jump;
        se_Strong_Pull_Penis.volume =	 volume_Se_Strong_Pull_Penis;
        se_Strong_Punch_Miss.volume =	 volume_Se_Strong_Punch_Miss;
        se_Strong_Roar.volume =	 volume_Se_Strong_Roar;
        se_Strong_Rotate.volume =	 volume_Se_Strong_Rotate;
        se_Strong_Stamp_Player.volume =	 volume_Se_Strong_Stamp_Player;
        se_Strong_Star.volume =	 volume_Se_Strong_Star;
        se_Throw.volume =			 volume_Se_Throw;
        se_Strong_To_Sky.volume =	 volume_Se_Strong_To_Sky;
        se_Cockpit_Flutter.volume =	 volume_Se_Cockpit_Flutter;
        se_Cockpit_Door_Open.volume =	 volume_Se_Cockpit_Door_Open;
        se_Cockpit_Light_Switch.volume =	 volume_Se_Cockpit_Light_Switch;
        se_Flash_White.volume =	 volume_Se_Flash_White;
        se_Blood.volume =			 volume_Se_Blood;
        se_Boss_Appear.volume =	 volume_Se_Boss_Appear;
        se_Boss_Speak_A.volume =	 volume_Se_Boss_Speak_A;
        se_Boss_Speak_B.volume =	 volume_Se_Boss_Speak_B;
        se_Boss_Speak_C.volume =	 volume_Se_Boss_Speak_C;
        se_Boss_Laugh.volume =	 volume_Se_Boss_Laugh;
        se_Cockpit_Confusion.volume =	 volume_Se_Cockpit_Confusion;  
        se_Foot_Step_Cockpit.volume =	 volume_Se_Foot_Step_Cockpit;
        se_Girl_Fear.volume =		 volume_Se_Girl_Fear;
        se_Gun_Action.volume =		 volume_Se_Gun_Action;
        se_Gun_Down_Floor.volume =	 volume_Se_Gun_Down_Floor;
        se_Gun_Equip.volume =		 volume_Se_Gun_Equip;
        se_Gun_Fire_Indoor.volume =	 volume_Se_Gun_Fire_Indoor;
        se_Heart_Beat.volume =		 volume_Se_Heart_Beat;
		se_Bird.volume =		 volume_Se_Bird;
		se_Cat.volume =		 volume_Se_Cat;
		se_Dog.volume =		 volume_Se_Dog;
        se_Foot_Step_Child_A.volume =	 volume_Se_Foot_Step_Child_A;
        se_Foot_Step_Child_B.volume =	 volume_Se_Foot_Step_Child_B;
        se_Ship_Hoot.volume =		 volume_Se_Ship_Hoot;     
        se_Bicycle.volume =		 volume_Se_Bicycle;
        se_Car_Through.volume =	 volume_Se_Car_Through;
		se_Mobile_Alarm.volume =	 volume_Se_Mobile_Alarm;
		se_Clock.volume =	 volume_Se_Clock;
        se_Mobile_Tap.volume =		 volume_Se_Mobile_Tap;
        se_Audience.volume =		 volume_Se_Audience;
        se_Audience_Loop.volume =	 volume_Se_Audience_Loop;
    }

    /// <summary>
    /// Sets each listed source to 0 and leaves the recorded fields alone, so Sound_On can restore
    /// them. Sources keep playing silently, and ramps keep running on the fields. A ramp that
    /// reaches 0 still stops its source through Fade_Anim.
    /// </summary>
    private void Sound_Off()
    {
		// Only the source is zeroed; volume_Bgm_Highway_Loop keeps its value for Sound_On.
		bgm_Highway_Loop.volume =		 0.0f;
        bgm_Sea_Loop.volume =			 0.0f;
        bgm_Silent_Loop.volume =		 0.0f;
        bgm_Battle_Loop.volume =		 0.0f;
        bgm_Boss_Loop_A.volume =		 0.0f;
        bgm_Boss_Loop_B.volume =		 0.0f;
        bgm_Highway.volume =		 0.0f;
        bgm_Sea.volume =			 0.0f;
        bgm_Ship.volume =			 0.0f;
        bgm_Boss.volume =			 0.0f;
		bgm_Ending.volume =		 0.0f;
        
        bgs_Rain.volume =			 0.0f;
        bgs_Wind_Tree.volume =		 0.0f;
        bgs_Zone.volume =			 0.0f;
        bgs_Wave_Sea.volume =		 0.0f;
        bgs_Wave_Ship.volume =		 0.0f;
        bgs_Street.volume =		 0.0f;
        bgs_Wave_Shore.volume =	 0.0f;

        se_Tap.volume =			 0.0f;
        se_Boat.volume =			 0.0f;
        se_Start.volume =			 0.0f;
        se_Motor_Through_A.volume =		 0.0f;
        se_Motor_Through_B.volume =		 0.0f;
        se_Electron.volume =		 0.0f;
        se_Motor_Appear.volume =	 0.0f;
        se_Motor_Engine.volume =	 0.0f;
        se_Thunder_Ready.volume =	 0.0f;
        se_Thunder.volume =		 0.0f;
        se_Take_Mobile.volume =	 0.0f;
        se_App_Recover.volume =	 0.0f;
        se_Screen_Break.volume =	 0.0f;
        se_App_Open.volume =		 0.0f;
        se_App_Blast.volume =		 0.0f;
        se_Container_Catch.volume =	 0.0f;
        se_Gun_Fire_Long.volume =	 0.0f;
        se_Gun_Fire_Short.volume =	 0.0f;
        se_Container_Door_Open.volume =	 0.0f;
        se_Container_Door_Close.volume =	 0.0f;
        se_Container_Brake.volume =	 0.0f;
        se_Explode_Small.volume =	 0.0f;
        se_Explode_Large.volume =	 0.0f;
        se_Action_Big.volume =		 0.0f;
        se_Action_Normal.volume =	 0.0f;
        se_Action_Small.volume =	 0.0f;
        se_Action_Speed.volume =	 0.0f;
        se_Down_Truck.volume =		 0.0f;
        se_Foot_Step_A.volume =	 0.0f;
        se_Foot_Step_B.volume =	 0.0f;
        se_Foot_Step_Iron_A.volume =	 0.0f;
        se_Foot_Step_Iron_B.volume =	 0.0f;
        se_Hit_Big.volume =		 0.0f;
        se_Hit_Small_A.volume =	 0.0f;
        se_Hit_Small_B.volume =	 0.0f;
        se_Hit_Small_C.volume =	 0.0f;
        se_Knife_Miss_Long.volume =	 0.0f;
        se_Knife_Miss_Short.volume =	 0.0f;
        se_Knife_Take.volume =		 0.0f;
        se_Landing.volume =		 0.0f;
        se_Punch.volume =			 0.0f;
        se_Car_Running.volume =	 0.0f;
        se_Container_Running.volume =	 0.0f;
        se_Yacht_Fall.volume =		 0.0f;
        se_Yacht_Engine.volume =	 0.0f;
        se_Ship_Engine.volume =	 0.0f;
        se_Spot_Light.volume =		 0.0f;
        se_Yacht_Dash.volume =		 0.0f;
        se_Enemy_Foot_Step_A.volume =	 0.0f;
        se_Enemy_Foot_Step_B.volume =	 0.0f;
        se_Enemy_Foot_Step_C.volume =	 0.0f;
        se_Enemy_Foot_Step_D.volume =	 0.0f;
        se_Gun_Standby.volume =	 0.0f;
        se_To_Battle.volume =		 0.0f;
        se_Block_Attack.volume =	 0.0f;
        se_Down_Floor.volume =		 0.0f;
        se_Fireworks_Explode.volume =	 0.0f;
        se_Fireworks_Starry.volume =	 0.0f;
        se_Fireworks_Starry_End.volume =	 0.0f;
        se_Hit_Blow.volume =		 0.0f;
        se_Hit_Strong_Head.volume =	 0.0f;
        se_Jet_End.volume =		 0.0f;
        se_Jet_Start_A.volume =	 0.0f;
        se_Jet_Start_B.volume =	 0.0f;
        se_Jet_Through.volume =	 0.0f;
        se_Light_Bulb.volume =		 0.0f;
        se_Palm.volume =		 0.0f;
        se_Player_Blow_Hit.volume =	 0.0f;
        se_Skill_Charge.volume =	 0.0f;
        se_Skill_End.volume =		 0.0f;
        se_Skill_Punch.volume =	 0.0f;
        se_Star.volume =			 0.0f;
        se_Strong_Catch_Penis.volume =	 0.0f;
        se_Strong_Catch_Player_Run.volume =	 0.0f;
        se_Strong_Down.volume =	 0.0f;
        se_Strong_Foot_Step.volume =	 0.0f;
        se_Strong_Jump.volume =	 0.0f;
        se_Strong_Pull_Penis.volume =	 0.0f;
        se_Strong_Punch_Miss.volume =	 0.0f;
        se_Strong_Roar.volume =	 0.0f;
        se_Strong_Rotate.volume =	 0.0f;
        se_Strong_Stamp_Player.volume =	 0.0f;
        se_Strong_Star.volume =	 0.0f;
        se_Throw.volume =			 0.0f;
        se_Strong_To_Sky.volume =	 0.0f;
        se_Cockpit_Flutter.volume =	 0.0f;
        se_Cockpit_Door_Open.volume =	 0.0f;
        se_Cockpit_Light_Switch.volume =	 0.0f;
        se_Flash_White.volume =	 0.0f;
        se_Blood.volume =			 0.0f;
        se_Boss_Appear.volume =	 0.0f;
        se_Boss_Speak_A.volume =	 0.0f;
        se_Boss_Speak_B.volume =	 0.0f;
        se_Boss_Speak_C.volume =	 0.0f;
        se_Boss_Laugh.volume =	 0.0f;
        se_Cockpit_Confusion.volume =	 0.0f; 
        se_Foot_Step_Cockpit.volume =	 0.0f;
        se_Girl_Fear.volume =		 0.0f;
        se_Gun_Action.volume =		 0.0f;
        se_Gun_Down_Floor.volume =	 0.0f;
        se_Gun_Equip.volume =		 0.0f;
        se_Gun_Fire_Indoor.volume =	 0.0f;
        se_Heart_Beat.volume =		 0.0f;
		se_Bird.volume =		 0.0f;
		se_Cat.volume =		 0.0f;
		se_Dog.volume =		 0.0f;
        se_Foot_Step_Child_A.volume =	 0.0f;
        se_Foot_Step_Child_B.volume =	 0.0f;
        se_Ship_Hoot.volume =		 0.0f;     
        se_Bicycle.volume =		 0.0f;
        se_Car_Through.volume =	 0.0f;
		se_Mobile_Alarm.volume =	 0.0f;
		se_Clock.volume =	 0.0f;
        se_Mobile_Tap.volume =		 0.0f;
        se_Audience.volume =		 0.0f;
        se_Audience_Loop.volume =	 0.0f;
    }

    #endregion


    #region BGM Chain

    /// <summary>
    /// Clears the chain flag. Init calls it as its last step.
    /// </summary>
    private void Bgm_Chain_Disadbled()
    {
        bgm_Chain_Is_Active = false;
    }

    /// <summary>
    /// Sets the flag that Bgm_Chain_Update tests each frame. Init clears the flag again, so this
    /// has to be called after any Init for the chain step to act.
    /// </summary>
    public void Bgm_Chain_Activate()
    {
        bgm_Chain_Is_Active = true;
    }

    /// <summary>
    /// Runs on each frame that Update gets past its scene and pause test, after Fade_Update. Its
    /// body is guarded by bgm_Chain_Is_Active.
    /// </summary>
    private void Bgm_Chain_Update()
    {
        if( bgm_Chain_Is_Active )
        {
        }
    }

    #endregion
}
