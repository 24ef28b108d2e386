using UnityEngine;

/// <summary>
/// A wall: the segment between two points given in the object's own space (x, z).
/// </summary>
public class NPhysxLine : NPhysx
{
    [SerializeField]
    private Vector2 m_vLocalStart = new Vector2(-1f, 0f);
    [SerializeField]
    private Vector2 m_vLocalEnd = new Vector2(1f, 0f);

    private Vector2 m_vStart;
    private Vector2 m_vEnd;

    public NPhysxLine()
    {
        m_eType = EPhysxType.EPT_Line;
    }

    public Vector2 VStart
    {
        get { return m_vStart; }
    }

    public Vector2 VEnd
    {
        get { return m_vEnd; }
    }

    /// <summary>
    /// Places the wall's ends on the field from where the object stands now.
    /// </summary>
    public void Refresh()
    {
        m_vStart = FieldPoint(m_vLocalStart);
        m_vEnd = FieldPoint(m_vLocalEnd);
    }

    /// <summary>
    /// The wall's normal on the side of vPoint.
    /// </summary>
    public Vector2 GetNrm(Vector2 vPoint)
    {
        Vector2 vAlong = m_vEnd - m_vStart;
        Vector2 vNrm = new Vector2(-vAlong.y, vAlong.x);
        Vector2 vTo = vPoint - m_vStart;
        return vNrm.x * vTo.x + vNrm.y * vTo.y >= 0f ? vNrm : -vNrm;
    }

    public override bool Touch(Vector2 vCenter, float fRadius, out Vector2 vNormal, out Vector2 vPoint)
    {
        Vector2 vAlong = m_vEnd - m_vStart;
        float fLength = vAlong.sqrMagnitude;
        float fT = fLength > NConstValue.Epsilon ? ((vCenter.x - m_vStart.x) * vAlong.x + (vCenter.y - m_vStart.y) * vAlong.y) / fLength : 0f;
        Vector2 vNearest = m_vStart + vAlong * Mathf.Clamp01(fT);
        return TouchPoint(vNearest, vCenter, fRadius, GetNrm(vCenter).normalized, out vNormal, out vPoint);
    }

    private Vector2 FieldPoint(Vector2 vLocal)
    {
        Vector3 vWorld = transform.TransformPoint(new Vector3(vLocal.x, 0f, vLocal.y));
        return new Vector2(vWorld.x, vWorld.z);
    }

    void Awake()
    {
        Refresh();
    }
}
