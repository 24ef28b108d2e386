/*
 * Reopens the linked toggle's last or first tab whenever tree data arrives.
 */
using UnityEngine;
public class NEventWidgetToggleOpen : NTreeLeaf
{
    public NEventWidgetToggle m_widgetToogle;
    protected override void TreeData(string eventId, object data)
    {
        m_widgetToogle.Open();
    }
}
