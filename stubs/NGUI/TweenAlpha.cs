// Stand-in for NGUI: TweenAlpha, which fades the widget or panel of its object.
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    // Kept for an object that has no widget or panel.
    private float m_alpha = 1f;

    public float value
    {
        get
        {
            UIRect rect = GetComponentInChildren<UIRect>();
            return rect != null ? rect.alpha : m_alpha;
        }
        set
        {
            m_alpha = value;
            UIRect rect = GetComponentInChildren<UIRect>();
            if (rect != null)
            {
                rect.alpha = value;
            }
        }
    }

    protected override void Sample(float factor)
    {
        value = Mathf.Lerp(from, to, factor);
    }
}
