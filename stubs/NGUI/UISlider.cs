// Stand-in for NGUI: UISlider, a 0..1 value shown by its foreground widget.
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public UIWidget foregroundWidget;
    [SerializeField]
    private float m_value = 1f;

    public float value
    {
        get { return m_value; }
        set { m_value = Mathf.Clamp01(value); }
    }
}
