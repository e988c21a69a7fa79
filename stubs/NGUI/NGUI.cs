// Stand-in for the NGUI user-interface kit: the widgets hold what they are given, and
// UIButtonMessage turns the press, release and click messages a tap sends into a message to its target.
using System.Text.RegularExpressions;
using UnityEngine;

public class UIRect : MonoBehaviour
{
	public virtual float alpha { get; set; }
}

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	public Color color = Color.white;
	public int depth;
	public int width = 100;
	public int height = 100;
	public Pivot pivot = Pivot.Center;

	public override float alpha {
		get { return color.a; }
		set { color.a = value; }
	}

	public virtual Texture mainTexture { get; set; }

	public virtual void MakePixelPerfect()
	{
	}
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public int fontSize = 30;

	/// <summary>The longest line's characters and the line count times the font size, colour tags left out.</summary>
	public Vector2 printedSize {
		get {
			string[] lines = Regex.Replace(text, @"\[([0-9a-fA-F]{6}|-)\]", string.Empty).Split('\n');
			int longest = 0;
			foreach (string line in lines) {
				longest = System.Math.Max(longest, line.Length);
			}
			return new Vector2(longest * fontSize, lines.Length * fontSize);
		}
	}
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;
	public UIAtlas atlas;
}

public class UITexture : UIWidget
{
}

public class UIAtlas : MonoBehaviour
{
}

public class UIScrollView : MonoBehaviour
{
	public Vector2 dragAmount;

	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		dragAmount = new Vector2(x, y);
	}
}

public class UIButtonMessage : MonoBehaviour
{
	public enum Trigger
	{
		OnClick,
		OnMouseOver,
		OnMouseOut,
		OnPress,
		OnRelease,
		OnDoubleClick,
	}

	public GameObject target;
	public string functionName;
	public Trigger trigger = Trigger.OnClick;

	void OnClick()
	{
		if (trigger == Trigger.OnClick) {
			Send();
		}
	}

	void OnPress(bool isPressed)
	{
		if (isPressed ? trigger == Trigger.OnPress : trigger == Trigger.OnRelease) {
			Send();
		}
	}

	void Send()
	{
		(target ?? gameObject).SendMessage(functionName, gameObject);
	}
}
