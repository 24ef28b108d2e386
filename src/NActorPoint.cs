/*
 * Places this marker under a parent using the local position, rotation and scale from its info,
 * and records which actor point it is; call Init before reading ActorPoint.
 */
using UnityEngine;

public sealed class NActorPoint : MonoBehaviour
{
    private NActorPointInfo m_pAPInfo;
    private EActorPoint m_eActorPoint;
    public EActorPoint ActorPoint
    {
        get { return m_eActorPoint; }
    }

    public void Init(NActorPointInfo pAPInfo, Transform pParent)
    {
        m_pAPInfo = pAPInfo;
        m_eActorPoint = m_pAPInfo.ActorPoint;

        transform.parent = pParent;
        transform.localPosition = m_pAPInfo.LocalPos;
        transform.localRotation = m_pAPInfo.LocalQuat;
        transform.localScale = m_pAPInfo.LocalScale;
    }
}
