using UnityEngine;

/// <summary>
/// A boss's blood in several bars: the whole blood is split into the Init count of bars, the
/// slider shows the bar being lost (with the trail of NSliderTrack) and the label the bars left
/// ("x3").
/// </summary>
public class NSliderTrackEx : NSliderTrack
{
    public UILabel m_countLabel;

    private float m_barValue = 1f;
    private int m_bars;

    public void Init(int barCount, float value, float maxValue)
    {
        m_barValue = maxValue / Mathf.Max(1, barCount);
        m_bars = -1;
        Show(value);
        ResetBloodValue = m_slider.value;
        isshow = true;
    }

    public int TargetBloodValue
    {
        set { Show(value); }
    }

    private void Show(float value)
    {
        int bars = Mathf.Max(0, Mathf.CeilToInt(value / m_barValue));
        // A new bar starts full, so its trail starts full too.
        if (bars != m_bars)
        {
            m_bars = bars;
            m_trackSlider.value = 1f;
        }
        CurBloodValue = bars > 0 ? (value - (bars - 1) * m_barValue) / m_barValue : 0f;
        m_countLabel.text = string.Format("x{0}", bars);
    }
}
