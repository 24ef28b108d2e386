/*
 * A circle collision shape centred on its object, tested against other circles by TouchCircle.
 */
using UnityEngine;

public class NPhysxCircle : NPhysx
{
    public float Radius;

    public NPhysxCircle()
    {
        m_eType = EPhysxType.EPT_Circle;
    }

    public override bool Touch(Vector2 vCenter, float fRadius, out Vector2 vNormal, out Vector2 vPoint)
    {
        return TouchCircle(Center, Radius, vCenter, fRadius, out vNormal, out vPoint);
    }

    /// <summary>
    /// Touches when the distance between centres is at most the sum of the radii. For example, mine
    /// at (0,0) with r=1 and other at (3,0) with r=2 give normal (1,0), vPoint (1,0) and 3≤3, so
    /// they touch. Centres that coincide fall back to Vector2.up.
    /// </summary>
    public static bool TouchCircle(Vector2 vMine, float fMine, Vector2 vCenter, float fRadius, out Vector2 vNormal, out Vector2 vPoint)
    {
        Vector2 vDelta = vCenter - vMine;
        vNormal = vDelta.sqrMagnitude > NConstValue.Epsilon ? vDelta.normalized : Vector2.up;
        vPoint = vMine + vNormal * fMine;
        return vDelta.magnitude <= fMine + fRadius;
    }
}
