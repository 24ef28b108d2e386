using UnityEngine;

/// <summary>
/// The blood bar on a monster's radius ring: Value is the share of HP left (0 to 1), shown by
/// the slider under it when there is one.
/// </summary>
public class NUIBlood3D : MonoBehaviour
{
    private float m_fValue = 1f;

    public float Value
    {
        get { return m_fValue; }
        set
        {
            m_fValue = Mathf.Clamp01(value);
            UISlider pSlider = GetComponentInChildren<UISlider>();
            if (pSlider != null)
            {
                pSlider.value = m_fValue;
            }
        }
    }

    /// <summary>
    /// Puts the bar just outside a ring of that radius.
    /// </summary>
    public void Init(float fRadius)
    {
        transform.localPosition = new Vector3(0f, 0f, -fRadius);
        m_fValue = 1f;
    }
}
