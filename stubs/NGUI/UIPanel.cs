// Stand-in for NGUI: UIPanel, the container that draws its widgets; it keeps alpha and depth.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField]
    private float m_alpha = 1f;
    public int depth;

    public override float alpha
    {
        get { return m_alpha; }
        set { m_alpha = Mathf.Clamp01(value); }
    }
}
