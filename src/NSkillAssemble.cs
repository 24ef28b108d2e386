using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One skill slot of an actor: the skills (NFSkill components on the actor, one per NFSkillInfo
/// row) it casts together, its level, and its cooldown in turns. It also sums the damage and
/// healing its buffs dealt, for the battle statistics.
/// </summary>
public class NSkillAssemble
{
    private readonly NFSkill[] m_pFSkills;
    private readonly float m_fOrigCD;
    private readonly int m_iLevel;
    private float m_fCD;
    private float m_fDamage;
    private float m_fCure;

    public NSkillAssemble(NActor pOwner, int[] pFSkillIDs, float fCD, int iLevel)
    {
        List<NFSkill> pList = new List<NFSkill>();
        foreach (int iID in pFSkillIDs ?? new int[0])
        {
            NFSkillInfo pInfo = NGlobal.FSkillInfoList[iID];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find id {0} in FSkillInfoList!", iID);
                continue;
            }
            NFSkill pFSkill = pOwner.gameObject.AddComponent<NFSkill>();
            pFSkill.Init(pInfo);
            pList.Add(pFSkill);
        }
        m_pFSkills = pList.ToArray();
        m_fOrigCD = fCD;
        m_fCD = fCD;
        m_iLevel = iLevel;
    }

    public NFSkill[] FSkills
    {
        get { return m_pFSkills; }
    }

    /// <summary>The skills aimed at the caster's own side (cast when it touches an ally).</summary>
    public NFSkill[] SameFSkills
    {
        get { return m_pFSkills.Where(pFSkill => pFSkill.Group != ESelectGroup.ESG_Diff).ToArray(); }
    }

    /// <summary>The skills aimed at the other side (cast when it hits an enemy).</summary>
    public NFSkill[] DiffFSkills
    {
        get { return m_pFSkills.Where(pFSkill => pFSkill.Group == ESelectGroup.ESG_Diff).ToArray(); }
    }

    public int Level
    {
        get { return m_iLevel; }
    }

    /// <summary>Turns left before the slot can be cast again.</summary>
    public float CD
    {
        get { return m_fCD; }
        set { m_fCD = value; }
    }

    public float Damage
    {
        get { return m_fDamage; }
    }

    public float Cure
    {
        get { return m_fCure; }
    }

    public bool Contains(int iFSkillID)
    {
        return m_pFSkills.Any(pFSkill => pFSkill.ID == iFSkillID);
    }

    /// <summary>
    /// One turn of the slot: its cooldown goes down by one, and when it runs out the skills are
    /// given to cast and the cooldown starts again. Null while it is still cooling down.
    /// </summary>
    public NFSkill[] CanSpell()
    {
        m_fCD -= 1f;
        if (m_fCD > 0f)
        {
            return null;
        }
        m_fCD = m_fOrigCD;
        return m_pFSkills;
    }

    /// <summary>
    /// Shortens the first wait of the slot by iCount turns.
    /// </summary>
    public void SubWaitCount(int iCount)
    {
        m_fCD -= iCount;
    }

    /// <summary>
    /// Adds what the slot's buffs dealt; the damage the real-damage ratios kept off is not counted.
    /// </summary>
    public void StatisticData(float fDamage, float fCure, float fPOffDamage, float fMOffDamage)
    {
        m_fDamage += fDamage;
        m_fCure += fCure;
    }

    public void ResetData()
    {
        m_fDamage = 0f;
        m_fCure = 0f;
    }
}
