/*
 * Extension methods that multiply a value by one of two factors from Gp or by the frame's delta
 * time. Others read single components of a GameObject's local position, local scale and local
 * Euler angles. MyBehaviour's static helpers forward to these.
 */
using UnityEngine;

public static class MyExtension {

	// ピクセル拡大率を掛ける
	public static float PSS(this float Value) {
		return Value * Gp.pixelStretchScale;
	}

	public static int PSS(this int Value) {
		// This int overload returns int, so the factor is an integer type and scaled int sizes
		// stay whole numbers.
		return Value * Gp.pixelStretchScale;
	}

	// スプライト拡大率を掛ける
	public static float SSS(this float Value) {
		return Value * Gp.spriteStretchScale;
	}

	public static int SSS(this int Value) {
		return Value * Gp.spriteStretchScale;
	}

	// 1フレームの経過時間を掛ける
	public static float TiMe(this float Value) {
		return Value * Time.deltaTime;
	}

	public static float PosX(this GameObject Obj) {
		return Obj.transform.localPosition.x;
	}

	public static float PosY(this GameObject Obj) {
		return Obj.transform.localPosition.y;
	}

	public static float PosZ(this GameObject Obj) {
		return Obj.transform.localPosition.z;
	}

	public static float ScaleX(this GameObject Obj) {
		return Obj.transform.localScale.x;
	}

	public static float ScaleY(this GameObject Obj) {
		return Obj.transform.localScale.y;
	}

	public static float ScaleZ(this GameObject Obj) {
		return Obj.transform.localScale.z;
	}

	public static float AngleZ(this GameObject Obj) {
		// Unity reports Euler angles in the range 0 to 360, so an angle set to -10 reads back as
		// 350.
		return Obj.transform.localEulerAngles.z;
	}
}
