// Stand-in for NGUI: UIWidget, the base of every drawn element; it keeps colour, size and depth.
using UnityEngine;

public class UIWidget : UIRect
{
    public Color color = Color.white;
    public int width = 100;
    public int height = 100;
    public int depth;

    public override float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

    // Nothing is drawn headless, so there is no geometry to rebuild.
    public void Invalidate(bool includeChildren)
    {
    }

    public virtual void MakePixelPerfect()
    {
    }
}
