// JumpToSea の定数
public enum GP {
	Inactivity = 0,
	/// <summary>
	/// Activity is Inactivity + 1, which is 1, the same underlying value as Step_1.
	/// </summary>
	Activity = Inactivity + 1,
	Step_1 = 1,
	Step_2 = 2,
}

public enum GP_Boolean {
	假 = 0,
	真 = 1,
}

// 深度
public enum DP {
	Other = 0,
	Player_ResidueShadow = 50,
}

// Gp.color_Mode
public enum Mode {
	Grayscale = 0,
	Purple = 1,
	Brown = 2,
	Red = 3,
	Blue = 4,
	Green = 5,
}
