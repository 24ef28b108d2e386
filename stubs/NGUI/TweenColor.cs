// Stand-in for NGUI: TweenColor, which tints the widget of its object.
using UnityEngine;

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;
    // Kept for an object that has no widget.
    private Color m_color = Color.white;

    public Color value
    {
        get
        {
            UIWidget widget = GetComponent<UIWidget>();
            return widget != null ? widget.color : m_color;
        }
        set
        {
            m_color = value;
            UIWidget widget = GetComponent<UIWidget>();
            if (widget != null)
            {
                widget.color = value;
            }
        }
    }

    protected override void Sample(float factor)
    {
        value = Color.Lerp(from, to, factor);
    }
}
