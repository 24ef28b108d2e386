/*
 * Places the event object so the context widget sits centred above the given point. The x shift is
 * half the widget's bounds width, and y rises by its full height.
 */
using UnityEngine;
public class NEventTipPositon : NTreeLeaf
{
    public GameObject m_contextObject;
    public GameObject m_eventObject;
    protected override void TreeData(string eventKey, object data)
    {
        Event((Vector3)data);
    }
    public void Event(Vector3 pos)
    {
        Bounds contextBounds = NGUIMath.CalculateRelativeWidgetBounds(m_contextObject.transform);
        NDebug.Log("EventTip bounds : {0}, pos : {1}", contextBounds.size, pos);
        // For example, bounds of 200 by 80 with pos (0,0) give (-100,80).
        pos.x -= contextBounds.size.x / 2.0f;
        pos.y += contextBounds.size.y;
        NDebug.Log("EventTip pos : {0}", pos);
        m_eventObject.transform.localPosition = pos;
    }
}
