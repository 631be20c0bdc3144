using UnityEngine;

// Battle のチャート。中身（A~I のステップ）は issue "Battle never advances" で来る。
public partial class Battle : MyBehaviour
{
	void Chart_Update () {
	}
}
