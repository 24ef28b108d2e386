using UnityEngine;

/// <summary>
/// A box: Side holds its width (x) and depth (z) before the turn.
/// </summary>
public class NPhysxRect : NPhysx
{
    public Vector2 Side = Vector2.one;

    public NPhysxRect()
    {
        m_eType = EPhysxType.EPT_Rect;
    }

    public override bool Touch(Vector2 vCenter, float fRadius, out Vector2 vNormal, out Vector2 vPoint)
    {
        Vector2 vLocal = (vCenter - Center).Rotate(m_fYaw);
        Vector2 vNearest = new Vector2(Mathf.Clamp(vLocal.x, -Side.x / 2f, Side.x / 2f), Mathf.Clamp(vLocal.y, -Side.y / 2f, Side.y / 2f));
        Vector2 vWorld = Center + vNearest.Rotate(-m_fYaw);
        return TouchPoint(vWorld, vCenter, fRadius, (vCenter - Center).normalized, out vNormal, out vPoint);
    }
}
