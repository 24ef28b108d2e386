using UnityEngine;

/// <summary>
/// An actor's collision shape on the ground plane (x, z), placed by its transform.
/// </summary>
public abstract class NPhysx : MonoBehaviour
{
    public EPhysxType m_eType;

    /// <summary>Turn of the shape about the vertical axis, in degrees.</summary>
    protected float m_fYaw;

    protected Vector2 Center
    {
        get { return new Vector2(transform.position.x, transform.position.z); }
    }

    public void RotateTo(Quaternion qQuat)
    {
        m_fYaw = qQuat.eulerAngles.y;
    }

    /// <summary>
    /// Whether a circle touches the shape; vNormal points from the shape to the circle and
    /// vPoint is the shape's point nearest to it.
    /// </summary>
    public abstract bool Touch(Vector2 vCenter, float fRadius, out Vector2 vNormal, out Vector2 vPoint);

    /// <summary>
    /// Touch against a nearest point: the circle touches when that point lies within its radius.
    /// </summary>
    protected static bool TouchPoint(Vector2 vNearest, Vector2 vCenter, float fRadius, Vector2 vFallback, out Vector2 vNormal, out Vector2 vPoint)
    {
        Vector2 vDelta = vCenter - vNearest;
        vPoint = vNearest;
        vNormal = vDelta.sqrMagnitude > NConstValue.Epsilon ? vDelta.normalized : vFallback;
        return vDelta.sqrMagnitude <= fRadius * fRadius;
    }
}
