using UnityEngine;

/// <summary>
/// A task's text, in m_completeColor once the task is complete and in m_normalColor before.
/// </summary>
public class NEventLabelColor1 : NTreeLeaf
{
    public UILabel m_label;
    public Color m_normalColor = Color.white;
    public Color m_completeColor = Color.green;

    public void Event(string text, bool isComplete)
    {
        m_label.text = text;
        m_label.color = isComplete ? m_completeColor : m_normalColor;
    }
}
