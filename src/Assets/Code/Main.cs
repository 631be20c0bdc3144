/*
 * Holds the state for the game's main component: the scene objects and their controllers, the UI
 * panels for title, pause, info, scene and color choice, the camera rig, and the effect pool,
 * rain, raindrops, touch ring and action sprite. Public fields without [NonSerialized] are
 * serialized, so Unity keeps the references assigned in the Inspector. Fields marked
 * [NonSerialized] and private fields are not saved and start at their C# defaults (false, 0, null)
 * on every load. The Random alias picks UnityEngine.Random, because both imported namespaces
 * define a Random type.
 */
using System;//NonSerialized
using UnityEngine;
using Random = UnityEngine.Random;

public partial class Main : MyBehaviour {
    /// <summary>
    /// Serialized references set in the Inspector; a field left unassigned there stays null at
    /// runtime.
    /// </summary>
    public Sound sound;
    public UnityAds unityAds;
    
    /// <summary>
    /// The UI, Front and Object roots share their layer names with the camera_Ui, camera_Front and
    /// camera_Object fields declared further down.
    /// </summary>
    public GameObject root_Obj_Ui;
    public UIRoot root_Ui;
    public UIRoot root_Front;
    public UIRoot root_Object;
    
    //index:0~
    public GameObject scene_Obj_Sign;//看板
    
    //index:0~
    public GameObject scene_Obj_RoadsideNight;//路側
    
    //index:1~
    public GameObject scene_Obj_Highway_Front;//高速道路(前景)
    /// <summary>
    /// Each scene below is split into a _Front object and an _Object object, one pair per scene,
    /// except where a scene has only one of the two.
    /// </summary>
    public GameObject scene_Obj_Highway_Object;//高速道路(遠景)
    public GameObject scene_Obj_JumpToSea_Front;//跳海(前景)
    public GameObject scene_Obj_JumpToSea_Object;//跳海(遠景)
    public GameObject scene_Obj_Sea_Front;//海(前景)
    public GameObject scene_Obj_Sea_Object;//海(遠景)
    public GameObject scene_Obj_Deck_Front;//船甲板(前景)
    public GameObject scene_Obj_Deck_Object;//船甲板(遠景)
    public GameObject scene_Obj_Battle_Front;//戦闘(前景)
    public GameObject scene_Obj_Battle_Object;//戦闘(遠景)
    public GameObject scene_Obj_Cockpit_Front;//操縦席(前景)
    public GameObject scene_Obj_Cockpit_Object;//操縦席(遠景)
    public GameObject scene_Obj_Ending_UI;//テロップ(エンディング)
    public GameObject scene_Obj_Ending_Staff;//スタッフロール
    
    //index:2~
    public GameObject scene_Obj_RoadsideMorning_Object;//路側(朝)
    
    //index:3~
    public GameObject scene_Obj_Bedroom_Front;//自室(前景)
    public GameObject scene_Obj_Bedroom_Object;//自室(遠景)
    
    //index:9~ secret No.1
    public GameObject scene_Obj_Rock_Front;//岩場(前景)
    public GameObject scene_Obj_Rock_Object;//岩場(遠景)    
    
    /// <summary>
    /// There is one controller component per scene group declared above, and each must be wired in
    /// the Inspector like the objects.
    /// </summary>
    public Sign sign;
    public Roadside_Night roadside_Night;
    public Highway highway;
    public JumpToSea jumpToSea;
    public Sea sea;
    public Deck deck;
    public Battle battle;
    public Cockpit cockpit;
    public Roadside_Morning roadside_Morning;
    public Bedroom bedroom;
    public Rock rock;
    
    /// <summary>
    /// Because this flag is excluded from serialization, it is false whenever the component loads,
    /// whatever was saved with the scene.
    /// </summary>
    [NonSerialized]
    public bool is_CanTouchUI;//UIを操作できる状態か

    public GameObject ui_Obj;
    public UIPanel ui_Panel;
    
    //■タイトル
    public GameObject ui_Obj_Title;
    public UIPanel ui_Panel_Title;
    public GameObject ui_Obj_Title_Button_Info;//情報
    public GameObject ui_Obj_Title_Button_Scene;//路線(シーン)
    public GameObject ui_Obj_Title_Button_Color;//彩色(色)
    public GameObject ui_Obj_Title_Button_Secret;//秘密
    public GameObject ui_Obj_Title_Button_Sound;//サウンド(消音ON-OFF)
    public UISprite ui_Sprite_Title_Sound;
    
    //■ポーズ
    public GameObject ui_Obj_Button_Pause;
    public UISprite ui_Sprite_Button_Pause;
    public GameObject ui_Obj_Button_Pause_Anchor_Left;
    /// <summary>
    /// Curves marked [NonSerialized] can't be edited in the Inspector and are null until code
    /// assigns them. The serialized loop curves further down work the other way.
    /// </summary>
    [NonSerialized]
    public AnimationCurve ui_Button_Pause_Anim_Alpha;
    [NonSerialized]
    public AnimationCurve ui_Button_Pause_Anim_Color;
    
    public GameObject ui_Obj_Pause;//ポーズの親オブジェクト
    public GameObject ui_Obj_Pause_Anchor_Left;
    public GameObject ui_Obj_Pause_Anchor_Right;
    public GameObject ui_Obj_Pause_Button_Scene;//路線
    public GameObject ui_Obj_Pause_Button_Stop;
    public GameObject ui_Obj_Pause_Button_Sound;//サウンド(消音ON-OFF)
    public UISprite ui_Sprite_Pause_Sound;
    
    //■選択
    public GameObject ui_Obj_Choice;//選択の親オブジェクト
        
    //■情報
    public GameObject ui_Obj_Info;//情報の親オブジェクト
    public GameObject ui_Obj_Info_Anchor_Left;
    public GameObject ui_Obj_Info_Anchor_Right;
    public GameObject ui_Obj_Info_Button_Rate;//評価ページへ
    
    //■路線
    public GameObject ui_Obj_Scene;//路線の親オブジェクト
    public GameObject ui_Obj_Scene_Anchor_Left;
    /// <summary>
    /// These three arrays describe the same buttons, but nothing here ties their lengths together.
    /// Any code that walks them with one index depends on them being sized alike in the Inspector.
    /// </summary>
    public GameObject[] ui_Obj_Scene_Button;
    public BoxCollider[] ui_Collider_Scene_Button;
    public UISprite[] ui_Sprite_Scene_Button;
    
    //■色の選択
    public GameObject ui_Obj_Color;//色の親オブジェクト
    public GameObject ui_Obj_Color_Anchor_Left;//範囲が画面からはみ出さないように基準点にアタッチ
    public GameObject ui_Obj_Color_Arrow;//下向き矢印
    public GameObject ui_Obj_Color_Line_1;//点線
    public GameObject ui_Obj_Color_Line_2;
    public BoxCollider[] ui_Collider_Color_Button;
    /// <summary>
    /// This field is private with no SerializeField, so Unity neither shows nor saves it, and it
    /// starts at 0.
    /// </summary>
    float ui_Color_Arrow_Pos_X_2;
    
    //■秘密
    public GameObject ui_Obj_Secret;//秘密の親オブジェクト
    public GameObject ui_Obj_Secret_Anchor_Left;
    
    [NonSerialized]
    public bool is_Pause;//ポーズ中か
    [NonSerialized]
    public int pause_Step;
    [NonSerialized]
    public int pause_Step_Pause;
    [NonSerialized]
    public float pause_Hide_Step;
    [NonSerialized]
    public float pause_Hide_Timer;
    int color_Target;//ポーズ画面でタッチした色
    /// <summary>
    /// These three private fields start at false, 0 and 0 on each load, and only code inside Main
    /// can change them.
    /// </summary>
    bool pause_Color_Connect_Internet_Is_Active;
    int pause_Color_Connect_Internet_Step;
    float pause_Color_Connect_Internet_Timer;
    
    /// <summary>
    /// Each axis has a curve plus a Standard and a Target value. All of them default to null or 0
    /// until assigned.
    /// </summary>
    [NonSerialized]
    public AnimationCurve player_Anim_Pos_X;
    [NonSerialized]
    public AnimationCurve player_Anim_Pos_Y;
    [NonSerialized]
    public float player_Pos_X_Standard;
    [NonSerialized]
    public float player_Pos_Y_Standard;
    [NonSerialized]
    public float player_Pos_X_Target;
    [NonSerialized]
    public float player_Pos_Y_Target;
    
    public GameObject camera_Obj_Ui;
    public GameObject camera_Obj_Front;
    public GameObject camera_Obj_Object_Root;
    public GameObject camera_Obj_Object_pivot;
    public GameObject camera_Obj_Object_Shake;
    public GameObject camera_Obj_Object;
    
    //ループアニメーション用
    [NonSerialized]
    public AnimationCurve camera_Object_Anim_Pos_X;
    [NonSerialized]
    public AnimationCurve camera_Object_Anim_Pos_Y;
    
    //単発アニメーション用
    [NonSerialized]
    public AnimationCurve camera_Object_Anim_CameraSize;
    
    //ループアニメーション用
    [NonSerialized]
    public AnimationCurve camera_Object_Anim_Angle;
    
    //ループアニメーション用
    [NonSerialized]
    public float camera_Object_Pos_X_Standard;
    /// <summary>
    /// These Standard/Target pairs are public and not serialized, so other components can set them,
    /// but none survives a reload.
    /// </summary>
    [NonSerialized]
    public float camera_Object_Pos_Y_Standard;
    [NonSerialized]
    public float camera_Object_Pos_X_Target;
    [NonSerialized]
    public float camera_Object_Pos_Y_Target;
    
    [NonSerialized]
    public float camera_Object_CameraSize;//単発アニメーション用
    [NonSerialized]
    public float camera_Object_CameraSize_Standard;//ループアニメーション用
    [NonSerialized]
    public float camera_Object_CameraSize_Target;//単発アニメーション用
    
    [NonSerialized]
    public float camera_Object_Angle;
    [NonSerialized]
    public float camera_Object_Angle_Standard;
    [NonSerialized]
    public float camera_Object_Angle_Target;
    
    //カメラ振動(単発)
    [NonSerialized]
    public bool camera_Shake_IsActive;
    /// <summary>
    /// All of the one-shot shake settings are private, so only Main can start or advance a shake;
    /// camera_Shake_IsActive is the only public part of it.
    /// </summary>
    int camera_Shake_Step;
    float camera_Shake_Timer;
    float camera_Shake_Distance;//x,y座標のランダム移動距離
    int camera_Shake_Number;//移動回数(最大使用時用)
    int camera_Shake_Number_Max;//最大移動回数
    bool camera_Shake_Is_Angle;
    float camera_Shake_Angle;
    
    //カメラ振動(ループ)_角度
    public AnimationCurve camera_Object_Anim_Angle_Loop;//角度用
    [NonSerialized]
    public bool camera_Object_Angle_Loop_Is_Active;
    float camera_Object_Angle_Loop_Rate;
    /// <summary>
    /// This timer is public while the other loop timers are private, so outside code can read or
    /// reset the angle-loop timer.
    /// </summary>
    [NonSerialized]
    public float camera_Object_Angle_Loop_Timer;
    float camera_Object_Angle_Loop_Time_Rate;
    /// <summary>
    /// The field defaults to 0, which is outside the listed 1 to 4 range until code assigns a
    /// direction.
    /// </summary>
    int camera_Object_Angle_Loop_Direction;//移動方向 1上,2右,3下,4左
    
    //カメラ振動(ループ)_サイズ
    public AnimationCurve camera_Object_Anim_CameraSize_Loop;
    [NonSerialized]
    public bool camera_Object_CameraSize_Loop_Is_Active;
    float camera_Object_CameraSize_Loop_Rate;
    float camera_Object_CameraSize_Loop_Timer;
    float camera_Object_CameraSize_Loop_Time_Rate;
    
    [NonSerialized]
    public bool camera_Shake_Loop_Is_Active;
    /// <summary>
    /// The loop shake's timing, distance, count and angle are private and start at 0, while
    /// camera_Shake_Loop_Is_Active is public.
    /// </summary>
    float camera_Shake_Loop_Timer;
    float camera_Shake_Loop_Time;
    float camera_Shake_Loop_Distance;//移動距離
    int camera_Shake_Loop_Number;//移動回数
    float camera_Shake_Loop_Angle;
    
    public GameObject fade_Obj;
    public UISprite fade_Sprite;

    public GameObject color_Obj;
    public UISprite color_Sprite;
    [NonSerialized]
    public AnimationCurve color_Anim_Alpha;
    /// <summary>
    /// This float is not serialized, so it defaults to 0 rather than 1 until code assigns it.
    /// </summary>
    [NonSerialized]
    public float bg_Time_Scale;
    
    public GameObject rain_Obj;
    /// <summary>
    /// These four arrays are serialized and filled in the Inspector. The sprite and effect arrays
    /// have no enforced length link to their object arrays.
    /// </summary>
    public GameObject[] rain_Obj_Sprite;
    public UISprite[] rain_Sprite;
    public GameObject[] rain_Obj_Effect;
    public UISprite[] rain_Effect;//米粒
    [NonSerialized]
    public bool rain_IsActive;
    [NonSerialized]
    public int rain_Number;
    [NonSerialized]
    public float rain_Alpha;
    [NonSerialized]
    public float rain_Scale;
    /// <summary>
    /// The array has no initializer, so it is null until allocated and must be created before any
    /// element is read.
    /// </summary>
    bool[] rain_Effect_Is_Active;//米粒の実行中判定
    float rain_Effect_Timer;
    /// <summary>
    /// This timer and time value are private, start at 0 and are not saved.
    /// </summary>
    float rain_Effect_Time;
    
    public GameObject raindrop_Obj;
    public GameObject[] raindrop_Obj_Sprite;
    public UISprite[] raindrop_Sprite;
    [NonSerialized]
    public bool raindrop_IsActive;
    [NonSerialized]
    public int raindrop_Order;
    [NonSerialized]
    public float raindrop_Timer;
    /// <summary>
    /// These public arrays are not serialized, so they are null after every load until code
    /// allocates them.
    /// </summary>
    [NonSerialized]
    public int[] raindrop_Step;
    [NonSerialized]
    public float raindrop_Time_Interval;
    [NonSerialized]
    public int[] raindrop_Sprite_Step;
    [NonSerialized]
    public float[] raindrop_Sprite_Timer;
    /// <summary>
    /// The margin and the Y Min/Max bounds all default to 0, so the range is empty until code sets
    /// them.
    /// </summary>
    [NonSerialized]
    public float raindrop_Pos_X_Margin;
    [NonSerialized]
    public float raindrop_Pos_Y_Min;
    [NonSerialized]
    public float raindrop_Pos_Y_Max;
    [NonSerialized]
    public float raindrop_Scale;
    [NonSerialized]
    public float raindrop_Alpha_1;
    [NonSerialized]
    public float raindrop_Alpha_2;
    
    public GameObject screen_Color_Obj;
    public UISprite screen_Color_Sprite;
    [NonSerialized]
    public AnimationCurve screen_Color_Anim_Color;
    [NonSerialized]
    public AnimationCurve screen_Color_Anim_Alpha;
    
    /// <summary>
    /// The pool parent and these two arrays come from the Inspector. All the per-effect state
    /// arrays below are non-serialized and start out null.
    /// </summary>
    public GameObject effect_Obj_Pool;//プール
    public GameObject[] effect_Obj;
    public UISprite[] effect_Sprite;
    
    //ここからエフェクト管理
    [NonSerialized]
    public bool[] effect_IsActive;
    /// <summary>
    /// Per-effect state is held in separate arrays, one kind of value per array, instead of one
    /// object per effect.
    /// </summary>
    [NonSerialized]
    public int[] effect_State;//エフェクトの種類
    [NonSerialized]
    public int[] effect_Step;
    [NonSerialized]
    public float[] effect_Timer;
    //ここから角度、座標、拡大、色、アルファ値を別方法で管理
    [NonSerialized]
    public float[] effect_Speed_X;
    [NonSerialized]
    public float[] effect_Speed_Y;
    [NonSerialized]
    public float[] effect_Speed_Y_Accelerate;
    [NonSerialized]
    public float[] effect_Angle;
    [NonSerialized]
    public float[] effect_Time_Animation;
    [NonSerialized]
    public float[] effect_Pos_X_Start;
    [NonSerialized]
    public float[] effect_Pos_X_Target;
    /// <summary>
    /// A newly allocated AnimationCurve[] holds null elements, so each slot needs its own curve
    /// assigned before Evaluate can be called on it.
    /// </summary>
    [NonSerialized]
    public AnimationCurve[] effect_Anim_Pos_X;
    [NonSerialized]
    public float[] effect_Pos_Y_Start;
    [NonSerialized]
    public float[] effect_Pos_Y_Target;
    [NonSerialized]
    public AnimationCurve[] effect_Anim_Pos_Y;
    [NonSerialized]
    public float[] effect_Scale;
    [NonSerialized]
    public float[] effect_Scale_Start;
    [NonSerialized]
    public float[] effect_Scale_Target;
    [NonSerialized]
    public AnimationCurve[] effect_Anim_Scale;
    [NonSerialized]
    public float[] effect_Alpha;
    [NonSerialized]
    public float[] effect_Alpha_Timer;
    [NonSerialized]
    public float[] effect_Alpha_Time;
    /// <summary>
    /// The alpha arrays (value, timer, time and speed) are separate from the curve-driven arrays
    /// above.
    /// </summary>
    [NonSerialized]
    public float[] effect_Alpha_Speed;//アルファ値の変化速度
    
    /// <summary>
    /// These offsets are private and start at 0, while the motor alpha and punch offsets below are
    /// public.
    /// </summary>
    float effect_Jump_Pos_X_Offset;//ジャンプ用
    float effect_Landing_Pos_X_Offset;//着地用
    [NonSerialized]
    public float effect_Motor_Alpha;//モーター用
    [NonSerialized]
    public float effect_Highway_Punch_A_Pos_Y_Offset;//衝撃Aの座標
    [NonSerialized]
    public float effect_Highway_Punch_C_Pos_Y_Offset;//衝撃Cの座標
    [NonSerialized]
    public float effect_Highway_Punch_F_Pos_Y_Offset;//衝撃Fの座標
    float effect_Speed_X_Yacht_Wave_A_Max;//船Wave用
    float effect_Speed_Y_Yacht_Wave_A_Min;//船Wave用
    /// <summary>
    /// A default Color is (0, 0, 0, 0), which is transparent black, until this field is assigned.
    /// </summary>
    Color effect_Sea_Wave_Color;//[海]船体の波用
    float effect_Pos_X_Ship_Effect;//船体エフェクト用
    float effect_Pos_Y_Ship_Effect;//船体エフェクト用
    float effect_Speed_X_Ship_Effect_Max;//船体エフェクト用
    float effect_Speed_Y_Ship_Effect_Min;//船体エフェクト用
    float effect_Speed_X_Ship_Wave_Max;//船体エフェクト用
    
    /// <summary>
    /// RaycastHit and Ray are structs, so these fields hold values rather than references, and
    /// assigning them copies the data.
    /// </summary>
    public RaycastHit hit;
    public Ray ray;
    /// <summary>
    /// These are Camera components, as opposed to the camera GameObjects declared earlier, and all
    /// three must be assigned in the Inspector.
    /// </summary>
    public Camera camera_Ui;
    public Camera camera_Front;
    public Camera camera_Object;
    [NonSerialized]
    public Vector3 input_LocalPosition_Ui;//タップ位置座標
    /// <summary>
    /// Both tap positions are Vector3 values that default to (0, 0, 0) until set.
    /// </summary>
    [NonSerialized]
    public Vector3 input_LocalPosition_Object;
    
    /// <summary>
    /// The touch ring is made of a border part and a core part, each with a GameObject and a
    /// UISprite reference.
    /// </summary>
    public GameObject touch_Obj;
    public GameObject touch_Obj_Border;
    public UISprite touch_Sprite_Border;
    public GameObject touch_Obj_Core;
    public UISprite touch_Sprite_Core;
    [NonSerialized]
    public int touch_Step;
    /// <summary>
    /// The touch step and timer are public and not saved, so they reset to 0 on every load.
    /// </summary>
    [NonSerialized]
    public float touch_Timer;
    [NonSerialized]
    public AnimationCurve touch_Stationary_Anim_Border_Scale;
    [NonSerialized]
    public AnimationCurve touch_Stationary_Anim_Core_Scale;
    /// <summary>
    /// These end scales are plain floats next to the curves, so they are 0 until code gives them a
    /// value.
    /// </summary>
    [NonSerialized]
    public float touch_Stationary_Core_Scale_End;
    [NonSerialized]
    public AnimationCurve touch_Ended_Anim_Border_Scale;
    [NonSerialized]
    public AnimationCurve touch_Ended_Anim_Border_Alpha;
    [NonSerialized]
    public AnimationCurve touch_Ended_Anim_Core_Scale;
    [NonSerialized]
    public AnimationCurve touch_Ended_Anim_Core_Alpha;
    /// <summary>
    /// This start time defaults to 0 until code assigns it.
    /// </summary>
    [NonSerialized]
    public float touch_Ended_Alpha_StartTime;
    [NonSerialized]
    public float touch_Ended_Core_Scale_End;
    
    public GameObject action_Obj_Sprite;
    public UISprite action_Sprite;
    [NonSerialized]
    public AnimationCurve action_Anim_Scale_X;
    [NonSerialized]
    public AnimationCurve action_Anim_Scale_Y;
    [NonSerialized]
    public AnimationCurve action_Anim_Alpha;
    /// <summary>
    /// The action flags default to false on every load because they are not serialized.
    /// </summary>
    [NonSerialized]
    public bool action_Is_Active;
    [NonSerialized]
    public bool action_Is_Loop;//ループ再生するか
    [NonSerialized]
    public int action_Step;
    /// <summary>
    /// action_Step is public, but its companion action_Step_Ready is private to Main.
    /// </summary>
    int action_Step_Ready;
    [NonSerialized]
    public int action_Number;//アニメーションのカウンタ
    /// <summary>
    /// Both the counter and the maximum start at 0, so they are equal before either is assigned.
    /// </summary>
    [NonSerialized]
    public int action_Number_Max;//アニメーションの最大数
    [NonSerialized]
    public float action_Timer;
    [NonSerialized]
    public float action_Time_Delay;//アニメーションの待機時間
    [NonSerialized]
    public float action_Time_Flash;//ブランコのスイングなど、連続回数に制限がある行動に使用
    /// <summary>
    /// The delay, flash and refresh times all default to 0 until code sets them.
    /// </summary>
    [NonSerialized]
    public float action_Time_WaitToRefresh;//連続再生を待機する時間
}
