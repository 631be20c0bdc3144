using UnityEngine;

// Highway のチャート。中身（A~E のステップ）は issue "Highway never advances" で来る。
public partial class Highway : MyBehaviour
{
	void Chart_Update () {
	}
}
