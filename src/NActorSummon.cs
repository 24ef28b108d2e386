using System.Collections;
using System.Linq;
using UnityEngine;

/// <summary>
/// An actor a ring summons: it fights with its summoner's figures, casts its ready skills when
/// its side's summons act, and dies at 0 HP or with its summoner.
/// </summary>
public class NActorSummon : NActor
{
    private NActor m_pFrom;
    private NFSkill[] m_pCurFSkills = new NFSkill[0];

    /// <summary>
    /// Takes its summoner's side, level, star, quality and figures.
    /// </summary>
    public void InitSummon(NActor pFrom, NRingInfo pRingInfo, int iLevel, int iStar, int iQuality)
    {
        m_pFrom = pFrom;
        m_eActorSide = pFrom.ActorSide;
        m_iLevel = iLevel;
        m_iStar = iStar;
        m_iQuality = iQuality;
        m_fHP = pFrom.OrigHP;
        m_fOrigHP = pFrom.OrigHP;
        m_fPAttack = pFrom.PAttack;
        m_fMAttack = pFrom.MAttack;
        m_fPDefence = pFrom.PDefence;
        m_fMDefence = pFrom.MDefence;
        m_fPCrit = pFrom.PCrit;
        m_fMCrit = pFrom.MCrit;
        m_fPPenetration = pFrom.PPenetration;
        m_fMPenetration = pFrom.MPenetration;
        m_fPLeech = pFrom.PLeech;
        m_fMLeech = pFrom.MLeech;
        m_vOrigPos = transform.position;
        m_pFrom.DGDead += DeadWithOwner;
        SetState(EActorState.EAS_Sleep);
    }

    /// <summary>
    /// Seconds its ready skills take, one after another.
    /// </summary>
    public float FSkillSumTime()
    {
        return m_pCurFSkills.Sum(pFSkill => pFSkill.Duration);
    }

    public override bool CanSkill()
    {
        m_pCurFSkills = m_pSADict.Values.Select(pSA => pSA.CanSpell()).Where(pFSkills => pFSkills != null).SelectMany(pFSkills => pFSkills).ToArray();
        return m_pCurFSkills.Length > 0;
    }

    protected override void StateFSkill(params object[] pParams)
    {
        base.StateFSkill(pParams);
        ActionFSkillNow(m_pCurFSkills);
    }

    /// <summary>
    /// A summon acts within its side's turn, so it only goes back to sleep.
    /// </summary>
    protected override IEnumerator WaitFSkillEnd(float fWaitTime)
    {
        yield return new WaitForSeconds(fWaitTime);
        if (m_eCurState != EActorState.EAS_Dead)
        {
            SetState(EActorState.EAS_Sleep);
        }
    }

    /// <summary>
    /// A summon brought to 0 HP dies.
    /// </summary>
    protected override void Damage(params object[] pParams)
    {
        base.Damage(pParams);
        if (m_fHP <= 0f && m_eCurState != EActorState.EAS_Dead)
        {
            SetState(EActorState.EAS_Dead);
        }
    }

    protected override void StateDead(params object[] pParams)
    {
        base.StateDead(pParams);
        if (m_pFrom != null)
        {
            m_pFrom.DGDead -= DeadWithOwner;
        }
    }

    public override void Dead()
    {
        base.Dead();
        AfterDead();
    }

    private void DeadWithOwner()
    {
        if (m_eCurState != EActorState.EAS_Dead)
        {
            SetState(EActorState.EAS_Dead);
        }
    }
}
