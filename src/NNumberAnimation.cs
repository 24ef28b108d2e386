using UnityEngine;

/// <summary>
/// A number on its label that counts to TargetNumber over m_time seconds; InitNumber shows a
/// number at once. m_format places the number in the text ("{0}%").
/// </summary>
public class NNumberAnimation : MonoBehaviour
{
    public UILabel m_label;
    public string m_format = "{0}";
    public float m_time = 0.5f;

    private float m_current;
    private float m_from;
    private int m_target;
    private float m_elapsed;

    public int InitNumber
    {
        set
        {
            m_current = value;
            m_target = value;
            m_elapsed = m_time;
            Show();
        }
    }

    public int TargetNumber
    {
        set
        {
            m_from = m_current;
            m_target = value;
            m_elapsed = 0f;
        }
    }

    /// <summary>
    /// Back to 0 with an empty label.
    /// </summary>
    public void SetNull()
    {
        m_current = 0f;
        m_target = 0;
        m_elapsed = m_time;
        m_label.text = string.Empty;
    }

    private void Update()
    {
        if (m_elapsed >= m_time)
        {
            return;
        }
        m_elapsed += Time.deltaTime;
        m_current = m_elapsed >= m_time ? m_target : Mathf.Lerp(m_from, m_target, m_elapsed / m_time);
        Show();
    }

    private void Show()
    {
        m_label.text = string.Format(m_format, (int)Mathf.Round(m_current));
    }
}
