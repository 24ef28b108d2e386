using System.Collections.Generic;

/// <summary>
/// The actors of the current battle, sorted into the lists the turn logic walks: every actor,
/// each side's fighters in slot order, each side's summons, props and rings.
/// </summary>
public class NActorGroup
{
    private readonly List<NActor> m_pActorList = new List<NActor>();
    private readonly List<NActor> m_pAttackList = new List<NActor>();
    private readonly List<NActor> m_pDefenceList = new List<NActor>();
    private readonly List<NActor> m_pAttackSummonList = new List<NActor>();
    private readonly List<NActor> m_pDefenceSummonList = new List<NActor>();
    private readonly List<NActor> m_pPropList = new List<NActor>();
    private readonly List<NActor> m_pRingList = new List<NActor>();

    public List<NActor> ActorList
    {
        get { return m_pActorList; }
    }

    public List<NActor> AttackList
    {
        get { return m_pAttackList; }
    }

    public List<NActor> DefenceList
    {
        get { return m_pDefenceList; }
    }

    public List<NActor> AttackSummonList
    {
        get { return m_pAttackSummonList; }
    }

    public List<NActor> DefenceSummonList
    {
        get { return m_pDefenceSummonList; }
    }

    public List<NActor> PropList
    {
        get { return m_pPropList; }
    }

    public List<NActor> RingList
    {
        get { return m_pRingList; }
    }

    /// <summary>
    /// Barriers count among the defenders but never die, so a wave is cleared when only they are
    /// left.
    /// </summary>
    public int ActorBarrierCount
    {
        get { return m_pDefenceList.FindAll(pActor => pActor is NActorBarrier).Count; }
    }

    /// <summary>
    /// Adds the actor to the list of everyone and to the list of its kind: heroes (empty slots
    /// too) and monsters by side, summons by side, props, rings. Scene actors are only in the first.
    /// </summary>
    public void Add(NActor pActor)
    {
        if (m_pActorList.Contains(pActor))
        {
            return;
        }
        m_pActorList.Add(pActor);
        List<NActor> pList = KindList(pActor);
        if (pList != null)
        {
            pList.Add(pActor);
        }
    }

    public void Remove(NActor pActor)
    {
        m_pActorList.Remove(pActor);
        List<NActor> pList = KindList(pActor);
        if (pList != null)
        {
            pList.Remove(pActor);
        }
    }

    /// <summary>
    /// Takes the defenders (and their summons) off before a new wave is placed.
    /// </summary>
    public void ClearDefence()
    {
        m_pActorList.RemoveAll(pActor => m_pDefenceList.Contains(pActor) || m_pDefenceSummonList.Contains(pActor));
        m_pDefenceList.Clear();
        m_pDefenceSummonList.Clear();
    }

    private List<NActor> KindList(NActor pActor)
    {
        bool bAttack = pActor.ActorSide == EActorSide.EAS_Attack;
        switch (pActor.m_eType)
        {
            case EActorType.EAT_Hero:
            case EActorType.EAT_Empty:
            case EActorType.EAT_Monster:
                return bAttack ? m_pAttackList : m_pDefenceList;
            case EActorType.EAT_Summon:
                return bAttack ? m_pAttackSummonList : m_pDefenceSummonList;
            case EActorType.EAT_Prop:
                return m_pPropList;
            case EActorType.EAT_Ring:
                return m_pRingList;
        }
        return null;
    }
}
