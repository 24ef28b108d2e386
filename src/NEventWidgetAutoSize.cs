/*
 * Sets a widget's width and height from a preset list, picked by the index in tree data.
 */
using System;
using UnityEngine; 
public class NEventWidgetAutoSize : NTreeLeaf
{
    public UIWidget m_widget;
    public Vector2[] m_sizeList; 
    protected override void TreeData(string eventKey, object data)
    {
        int index = Convert.ToInt32(data);
        // With four sizes, index 3 uses the last one and index 4 logs an error.
        if (index < m_sizeList.Length)
        {
            m_widget.width = (int)m_sizeList[index].x;
            m_widget.height = (int)m_sizeList[index].y;
        }
        else
        {
            NDebug.LogError("index {0} is out of size list {1}", index, m_sizeList.Length);
        }
    }
}
