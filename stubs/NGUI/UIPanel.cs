// Stand-in for NGUI: UIPanel, the container that draws its widgets; it keeps alpha, depth and clip offset.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField]
    private float m_alpha = 1f;
    public int depth;
    // How far the clipped area is shifted; a scroll moves it against the panel's position.
    public Vector2 clipOffset { get; set; }

    public override float alpha
    {
        get { return m_alpha; }
        set { m_alpha = Mathf.Clamp01(value); }
    }
}
