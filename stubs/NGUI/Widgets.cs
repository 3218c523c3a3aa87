// Stand-ins for NGUI 3.x widgets (UIRect, UIWidget, UIBasicSprite, UISprite, UITexture, UILabel)
// and UIAtlas: nothing is drawn; each keeps its state (text, spriteName, color, alpha,
// fillAmount, mainTexture). A widget's alpha is its color's alpha.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
    public Color color { get; set; } = Color.white;

    public override float alpha
    {
        get { return color.a; }
        set
        {
            Color c = color;
            c.a = value;
            color = c;
        }
    }

    /// <summary>Set once the widget has been sized to its content.</summary>
    public bool pixelPerfect { get; private set; }

    public virtual void MakePixelPerfect()
    {
        pixelPerfect = true;
    }
}

public abstract class UIBasicSprite : UIWidget
{
    public float fillAmount { get; set; } = 1f;
}

public class UISprite : UIBasicSprite
{
    public string spriteName { get; set; }
}

public class UITexture : UIBasicSprite
{
    public Texture mainTexture { get; set; }
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
}

public class UIAtlas : MonoBehaviour
{
}
