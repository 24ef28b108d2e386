using UnityEngine;

/// <summary>
/// A segment on the field.
/// </summary>
public class NLine
{
    private readonly Vector2 m_vStart;
    private readonly Vector2 m_vEnd;

    public NLine(Vector2 vStart, Vector2 vEnd)
    {
        m_vStart = vStart;
        m_vEnd = vEnd;
    }

    /// <summary>Unit direction from the start to the end.</summary>
    public Vector2 Dir
    {
        get { return (m_vEnd - m_vStart).normalized; }
    }
}
