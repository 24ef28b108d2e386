using UnityEngine;

/// <summary>
/// Shows itself and fits its background around the widgets of m_content, m_padding wider on each
/// side; on its key or through Event after the content changes.
/// </summary>
public class NEventBounds : NTreeLeaf
{
    public UIWidget m_background;
    public Transform m_content;
    public Vector2 m_padding;

    protected override void TreeData(string eventKey, object data)
    {
        Event();
    }

    public void Event()
    {
        gameObject.SetActive(true);
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(m_content);
        m_background.SetDimensions(Mathf.CeilToInt(bounds.size.x + m_padding.x * 2f), Mathf.CeilToInt(bounds.size.y + m_padding.y * 2f));
    }
}
