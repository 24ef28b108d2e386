/*
 * Invalidates the widget and its children whenever tree data arrives.
 */
using UnityEngine;
public class NEventWidgetInvalidate : NTreeLeaf
{
    public UIWidget m_widget;
    protected override void TreeData(string eventKey, object data)
    {
        m_widget.Invalidate(true);
    }
}
