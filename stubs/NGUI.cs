// A plain stand-in for the NGUI widgets that the shop row uses: each holds what is set on it and
// draws nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public float alpha = 1f;
}

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	public string text;
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UI2DSprite : UIWidget
{
}

public class UITexture : UIWidget
{
}
