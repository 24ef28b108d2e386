// Stand-in for NGUI: UITable, which lays its active children out in a table sized by their widgets.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
    // Children per row; 0 keeps every child on one row.
    public int columns;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;
    public bool repositionNow;

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    // Each child's top-left corner goes to its cell; a column is as wide as its widest child, a row as tall as its tallest.
    public void Reposition()
    {
        List<Transform> children = new List<Transform>();
        Transform t = transform;
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            if (!hideInactive || child.gameObject.activeSelf)
            {
                children.Add(child);
            }
        }
        int cols = columns > 0 ? columns : Mathf.Max(children.Count, 1);
        Vector3[] mins = new Vector3[children.Count];
        Vector3[] maxs = new Vector3[children.Count];
        float[] widths = new float[cols];
        float[] heights = new float[(children.Count + cols - 1) / cols];
        for (int i = 0; i < children.Count; i++)
        {
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(children[i]);
            mins[i] = Vector3.Scale(b.center - b.size * 0.5f, children[i].localScale);
            maxs[i] = Vector3.Scale(b.center + b.size * 0.5f, children[i].localScale);
            widths[i % cols] = Mathf.Max(widths[i % cols], maxs[i].x - mins[i].x);
            heights[i / cols] = Mathf.Max(heights[i / cols], maxs[i].y - mins[i].y);
        }
        float x = 0f;
        float y = 0f;
        for (int i = 0; i < children.Count; i++)
        {
            float z = children[i].localPosition.z;
            children[i].localPosition = new Vector3(x + padding.x - mins[i].x, -(y + padding.y) - maxs[i].y, z);
            x += widths[i % cols] + padding.x * 2f;
            if ((i + 1) % cols == 0)
            {
                x = 0f;
                y += heights[i / cols] + padding.y * 2f;
            }
        }
    }
}
