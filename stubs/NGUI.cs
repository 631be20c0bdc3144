// Stand-in for NGUI's widgets and panels: the values the scripts set are held; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot { Center }

	public Color color = Color.white;
	public int depth;
	public int width = 100;
	public int height = 100;
	public Pivot pivot = Pivot.Center;

	public float alpha {
		get { return color.a; }
		set { color.a = value; }
	}
}

public class UIBasicSprite : UIWidget
{
	public float fillAmount = 1;
}

public class UISprite : UIBasicSprite
{
	public string spriteName = "";
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1;
}

public class UIRoot : MonoBehaviour
{
	public bool fitWidth;
	public bool fitHeight = true;
	public int manualWidth = 1080;
	public int manualHeight = 1920;
}
