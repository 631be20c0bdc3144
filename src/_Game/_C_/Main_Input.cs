/*
 * Converts viewport points to camera-centred pixel coordinates.
 */
using UnityEngine;

public partial class Main : MyBehaviour
{
	// ビューポート座標（0~1）を、カメラの中心を原点とするローカル座標（ピクセル）に変換する
	void Input_ScreenPointToLocal (Camera Camera, Vector3 ViewportPoint, ref Vector3 LocalPosition)
	{
		// Viewport x 0.75 gives 0.25 × cameraWidth × orthographicSize.
		LocalPosition.x = (ViewportPoint.x - 0.5f) * Gp.cameraWidth * Camera.orthographicSize;
		LocalPosition.y = (ViewportPoint.y - 0.5f) * Gp.cameraHeight * Camera.orthographicSize;
	}
}
