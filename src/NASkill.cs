using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A hero's active skill (an NASkillInfo row). Its cooldown (CD, in turns) must be 0 to arm it;
/// once cast, the hero runs (or stands, for a ranged skill) and the skill casts its state
/// skills: the first-attack skill on the first enemy met (holding the run meanwhile), the attack
/// skill on every enemy met, the stand skill when standing, and the stop skill at the end, after
/// which DGEndASkill is called and the hero's turn ends.
/// </summary>
public class NASkill : NSkill
{
    public delegate void NoParaDelegate();

    public NoParaDelegate DGEndASkill;

    private NActorHero m_pOwner;
    private NASkillInfo m_pInfo;
    private float m_fCD;
    private Dictionary<int, NSkillAssemble> m_pSADict = new Dictionary<int, NSkillAssemble>();
    private bool m_bShowHint;

    public NASkillInfo ASkillInfo
    {
        get { return m_pInfo; }
    }

    public float CD
    {
        get { return m_fCD; }
        set { m_fCD = value; }
    }

    /// <summary>The hero's skill slots; the state skills are in slots 1 to 4.</summary>
    public Dictionary<int, NSkillAssemble> SADict
    {
        get { return m_pSADict; }
        set { m_pSADict = value; }
    }

    public bool FirstAttackSkill
    {
        get { return m_pInfo.StateFirstAttack != null; }
    }

    /// <summary>Whether the aim shows the skill's hint (over the crossing points it will hit).</summary>
    public bool HintShown
    {
        get { return m_bShowHint; }
    }

    /// <summary>
    /// iID and iLevel are the skill's row and level; the level of each state skill is in its slot.
    /// </summary>
    public void Init(NActorHero pOwner, int iID, NASkillInfo pInfo, float fCD, int iLevel)
    {
        m_pOwner = pOwner;
        m_pInfo = pInfo;
        m_fCD = fCD;
    }

    /// <summary>
    /// A ranged skill is cast standing: it has a stand state.
    /// </summary>
    public bool IsRange()
    {
        return m_pInfo.StateStand != null;
    }

    public void ShowHint(bool bShow, params NMoveDynamic.CrossPoint[] pCrossPoints)
    {
        m_bShowHint = bShow;
    }

    /// <summary>
    /// The cast begins: the aim is over, so is its hint.
    /// </summary>
    public void BeginASkill()
    {
        m_bShowHint = false;
    }

    /// <summary>
    /// Casts the stand skill, then stops.
    /// </summary>
    public void ActionStand()
    {
        StartCoroutine(Then(Cast(NActorHero.ASkillStandIndex, null, false), () => ActionStop(m_pOwner)));
    }

    /// <summary>
    /// Casts the first-attack skill on the first enemy met; the held run goes on after it.
    /// </summary>
    public void ActionFirstAttack(NActor pTarget, bool bWeak)
    {
        StartCoroutine(Then(Cast(NActorHero.ASkillFirstAttackIndex, pTarget, bWeak), () => m_pOwner.SetState(EActorState.EAS_Run)));
    }

    public void ActionAttack(NActor pTarget, bool bWeak)
    {
        Cast(NActorHero.ASkillAttackIndex, pTarget, bWeak);
    }

    /// <summary>
    /// Casts the stop skill; when it is done the skill ends and so does pActor's turn.
    /// </summary>
    public void ActionStop(NActor pActor)
    {
        StartCoroutine(Then(Cast(NActorHero.ASkillStopIndex, null, false), () =>
        {
            if (DGEndASkill != null)
            {
                DGEndASkill();
            }
            pActor.CalculateTurn();
        }));
    }

    private float Cast(int iSlot, NActor pTarget, bool bWeak)
    {
        NSkillAssemble pSA;
        if (!m_pSADict.TryGetValue(iSlot, out pSA))
        {
            return 0f;
        }
        return bWeak ? Fire(pSA.FSkills, m_pOwner, pTarget, true) : Fire(pSA.FSkills, m_pOwner, pTarget);
    }

    private static IEnumerator Then(float fWaitTime, System.Action pNext)
    {
        yield return new WaitForSeconds(fWaitTime);
        pNext();
    }
}
