/*
 * Stretches a widget between a source and a destination point: the object moves to their midpoint,
 * turns by the segment's angle, and the widget's width becomes the segment's length.
 */
using UnityEngine;

public class NDrawLine : MonoBehaviour
{
    public UIWidget m_line;
    public Vector2 m_scrPoint;
    public Vector2 m_desPoint;

    public Vector2 SrcPoint
    {
        get { return m_scrPoint; }
        set { m_scrPoint = value; }
    }

    public Vector2 DesPoint
    {
        get { return m_desPoint; }
        set { m_desPoint = value; }
    }

    [ContextMenu("Event")]
    public void Event()
    {
        gameObject.transform.localRotation = new Quaternion(0, 0, 0, 0);

        Vector2 center = (m_scrPoint + m_desPoint) / 2;
        gameObject.transform.localPosition = center;

        // Atan2 gives the angle in radians; from (0,0) to (10,10) it is π/4, so the object turns
        // 45 degrees about z.
        float dis = Mathf.Atan2(m_desPoint.y - m_scrPoint.y, m_desPoint.x - m_scrPoint.x);
        gameObject.transform.transform.Rotate(0, 0, dis * Mathf.Rad2Deg);
        // The width is truncated to an int, so a distance of 14.14 gives 14.
        m_line.width = (int)Vector2.Distance(m_scrPoint, m_desPoint);
    }
}
