using System.Collections;
using UnityEngine;

/// <summary>
/// An anger orb: after it drops it flies to the hero it was dropped for, and takes one turn off
/// that hero's active skill cooldown.
/// </summary>
public class NAngerItem : NDropItem
{
    public NActorHero m_pActiveHero;

    [SerializeField]
    private float m_fWaitTime = 0.3f;

    public override void DropNow(Vector3 vOrig)
    {
        base.DropNow(vOrig);
        StartCoroutine(FlyToHero());
    }

    private IEnumerator FlyToHero()
    {
        yield return new WaitForSeconds(m_fDropTime + m_fWaitTime);
        if (m_pActiveHero != null && m_pActiveHero.ASkill != null)
        {
            AbsorbNow(m_pActiveHero.transform.position);
        }
        else
        {
            Absorbed();
        }
    }

    protected override void Absorbed()
    {
        if (m_pActiveHero != null && m_pActiveHero.ASkill != null)
        {
            float[] pCDs = m_pActiveHero.CurCDs;
            pCDs[0] = Mathf.Max(0f, pCDs[0] - 1f);
            m_pActiveHero.CurCDs = pCDs;
            m_pActiveHero.AbsorbAnger(m_fAbsorbTime);
        }
        m_pActiveHero = null;
        base.Absorbed();
    }
}
