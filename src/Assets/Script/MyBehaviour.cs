/*
 * Static helpers that subclasses call without a receiver. The scale and frame-time wrappers
 * forward to the MyExtension methods. The position, scale and angle setters rebuild localPosition,
 * localScale or localEulerAngles and keep the axes they do not touch. The sprite helpers run
 * frame-by-frame UISprite animation from a float timer that advances by Time.deltaTime.
 */
using UnityEngine;

public class MyBehaviour : MonoBehaviour {

	/// <summary>
	/// These only forward to the extension methods, so derived classes can write PSS(x) instead of
	/// x.PSS().
	/// </summary>
	public static float PSS(float Value) { return Value.PSS(); }
	public static int PSS(int Value) { return Value.PSS(); }
	public static float SSS(float Value) { return Value.SSS(); }
	public static int SSS(int Value) { return Value.SSS(); }
	public static float TiMe(float Value) { return Value.TiMe(); }

	// タイマーを進める
	public static void TimerRun(ref float Timer) {
		Timer += Time.deltaTime;
	}

	// タイマーが時間を過ぎたら、その分を戻す（ループ用）
	public static void TimerReturn(ref float Timer, float Time) {
		if (Timer >= Time) {
			// Subtracting instead of zeroing keeps the overshoot. A 0.25 interval reached at 0.27
			// restarts at 0.02, so a looping timer does not drift.
			Timer -= Time;
		}
	}

	public static void RanDom(ref float Value, float Min, float Max) {
		Value = Random.Range(Min, Max);
	}

	public static void RanDom(ref int Value, int Min, int Max) {
		// The int overload of Random.Range excludes Max, so RanDom(ref n, 1, 4) gives 1, 2 or 3.
		// The float overload above can return Max itself.
		Value = Random.Range(Min, Max);
	}

	// 直線のアニメーションを作る
	public static void Animation(ref AnimationCurve Anim, float Time_Start, float Value_Start, float Time_End, float Value_End) {
		Anim = AnimationCurve.Linear(Time_Start, Value_Start, Time_End, Value_End);
	}

	public static void ParentSet(GameObject Obj, GameObject Parent) {
		Obj.transform.parent = Parent.transform;
	}

	// 座標（z はそのまま）
	public static float PosX(GameObject Obj) { return Obj.PosX(); }
	public static float PosY(GameObject Obj) { return Obj.PosY(); }
	public static float PosZ(GameObject Obj) { return Obj.PosZ(); }

	public static void PosSet(GameObject Obj, float X, float Y) {
		// Every position setter below goes through here, so z keeps its current value and only the
		// local x and y change.
		Obj.transform.localPosition = new Vector3(X, Y, Obj.PosZ());
	}

	public static void PosSetX(GameObject Obj, float X) {
		PosSet(Obj, X, Obj.PosY());
	}

	public static void PosSetY(GameObject Obj, float Y) {
		PosSet(Obj, Obj.PosX(), Y);
	}

	public static void PosAdd(GameObject Obj, float X, float Y) {
		PosSet(Obj, Obj.PosX() + X, Obj.PosY() + Y);
	}

	public static void PosAddX(GameObject Obj, float X) {
		PosAdd(Obj, X, 0);
	}

	public static void PosAddY(GameObject Obj, float Y) {
		PosAdd(Obj, 0, Y);
	}

	// 拡大率（z はそのまま）
	public static float ScaleX(GameObject Obj) { return Obj.ScaleX(); }
	public static float ScaleY(GameObject Obj) { return Obj.ScaleY(); }
	public static float ScaleZ(GameObject Obj) { return Obj.ScaleZ(); }

	public static void ScaleSetXY(GameObject Obj, float X, float Y) {
		Obj.transform.localScale = new Vector3(X, Y, Obj.ScaleZ());
	}

	public static void ScaleSet(GameObject Obj, float Scale) {
		ScaleSetXY(Obj, Scale, Scale);
	}

	public static void ScaleSetX(GameObject Obj, float X) {
		ScaleSetXY(Obj, X, Obj.ScaleY());
	}

	public static void ScaleSetY(GameObject Obj, float Y) {
		ScaleSetXY(Obj, Obj.ScaleX(), Y);
	}

	public static void ScaleAddXY(GameObject Obj, float X, float Y) {
		ScaleSetXY(Obj, Obj.ScaleX() + X, Obj.ScaleY() + Y);
	}

	public static void ScaleAdd(GameObject Obj, float Scale) {
		ScaleAddXY(Obj, Scale, Scale);
	}

	// 角度（z 軸）
	public static float AngleZ(GameObject Obj) { return Obj.AngleZ(); }

	public static void AngleSet(GameObject Obj, float Angle) {
		Vector3 angles = Obj.transform.localEulerAngles;
		Obj.transform.localEulerAngles = new Vector3(angles.x, angles.y, Angle);
	}

	public static void AngleAdd(GameObject Obj, float Angle) {
		AngleSet(Obj, Obj.AngleZ() + Angle);
	}

	// From から To への向き（度）
	public static void AngleToward(ref float Angle, Vector3 From, Vector3 To) {
		// Atan2(dy, dx) gives degrees counter-clockwise from +x. A target straight above From
		// gives 90, and one to the left gives 180.
		Angle = Mathf.Atan2(To.y - From.y, To.x - From.x) * Mathf.Rad2Deg;
	}

	// 角度（ラジアン、270度で右向き）に Length 進む移動量
	public static Vector3 AngleMove(float Length, float Angle) {
		// Angle is in radians here, unlike AngleToward. With Angle 0 the move is (0, Length),
		// straight up.
		return new Vector3(-Mathf.Sin(Angle) * Length, Mathf.Cos(Angle) * Length, 0);
	}

	// スプライト名を更新する（Step が 0 のときは名前のみ）
	public static void SpriteRefresh(ref UISprite Sprite, string SpriteName, int Step) {
		// A frame name is the base name with the step number appended, so ("run", 3) becomes
		// "run3".
		Sprite.spriteName = Step == 0 ? SpriteName : SpriteName + Step;
	}

	// コマ送りアニメーション（1 から Step_Max まで繰り返す）
	public static void SpriteLoop(ref float Timer, float Time, ref int Step, int Step_Max, ref UISprite Sprite, string SpriteName) {
		TimerRun(ref Timer);
		if (Timer >= Time) {
			Timer -= Time;
			// After Step_Max the step wraps to 1, not 0, so with Step_Max 4 the frames cycle 1, 2,
			// 3, 4, 1. Only one frame advances per call, however many intervals have passed.
			Step = Step < Step_Max ? Step + 1 : 1;
			SpriteRefresh(ref Sprite, SpriteName, Step);
		}
	}

	// 色（グレースケール）とアルファ値をセットする
	public static void SpriteColor(ref UISprite Sprite, float Color, float Alpha) {
		// The same value fills red, green and blue, so 0 gives black and 1 gives white.
		Sprite.color = new Color(Color, Color, Color, Alpha);
	}
}
