using UnityEngine;

/// <summary>
/// A blood bar with a trail: m_slider shows the blood at once and m_trackSlider follows it at
/// m_speed a second while isshow is set, so a loss stays visible for a moment. ResetBloodValue puts
/// both at a value at once.
/// </summary>
public class NSliderTrack : MonoBehaviour
{
    public UISlider m_slider;
    public UISlider m_trackSlider;
    public float m_speed = 0.5f;

    [HideInInspector]
    public bool isshow;

    public float CurBloodValue
    {
        set { m_slider.value = value; }
    }

    public float ResetBloodValue
    {
        set
        {
            m_slider.value = value;
            m_trackSlider.value = value;
        }
    }

    private void Update()
    {
        if (!isshow)
        {
            return;
        }
        float step = m_speed * Time.deltaTime;
        float target = m_slider.value;
        float track = m_trackSlider.value;
        m_trackSlider.value = track > target ? Mathf.Max(track - step, target) : Mathf.Min(track + step, target);
    }
}
