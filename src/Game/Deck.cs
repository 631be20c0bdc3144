using UnityEngine;

// 船甲板（Deck）: Main が呼ぶものだけ。シーンの中身は issue "Deck is missing" で来る。
public class Deck : MyBehaviour {

	public Main main;
	public Sound sound;

	public void Init_Deck_A () {
	}

	public void Init_Deck_B () {
	}

	public void Deck_Update () {
	}

	public void Input_Began () {
	}
}
