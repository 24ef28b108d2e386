using UnityEngine;

/// <summary>
/// Fits a widget's height to its label's text plus m_padding; on its key or through Event after
/// the text changes.
/// </summary>
public class NEventAutoHeight : NTreeLeaf
{
    public UILabel m_label;
    public UIWidget m_widget;
    public int m_padding;

    protected override void TreeData(string eventKey, object data)
    {
        Event();
    }

    public void Event()
    {
        m_widget.height = Mathf.CeilToInt(m_label.printedSize.y) + m_padding;
    }
}
