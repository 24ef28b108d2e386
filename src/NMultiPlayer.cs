using System.Collections.Generic;

/// <summary>
/// One player of a room battle and the heroes he plays: each hero by its turn index (its place
/// in the side's card list) and its instance id, and, once baked, its actor. PlayerIndex is the
/// player's number on the field (1P, 2P…; -1 for none yet), shown by the tag above his heroes.
/// </summary>
public class NMultiPlayer
{
    private string m_sPlayerID;
    private int m_iPlayerIndex;
    private EActorSide m_eActorSide = EActorSide.EAS_Attack;
    private List<int> m_pTurnIndexes = new List<int>();
    private List<string> m_pInstanceIDs = new List<string>();
    private List<NActorHero> m_pActors = new List<NActorHero>();

    public NMultiPlayer(string sPlayerID, int iPlayerIndex)
    {
        m_sPlayerID = sPlayerID;
        m_iPlayerIndex = iPlayerIndex;
    }

    public string PlayerID
    {
        get { return m_sPlayerID; }
    }

    public int PlayerIndex
    {
        get { return m_iPlayerIndex; }
    }

    public EActorSide ActorSide
    {
        get { return m_eActorSide; }
        set { m_eActorSide = value; }
    }

    public int ActorLength
    {
        get { return m_pTurnIndexes.Count; }
    }

    public int GetActorTurnIndex(int iIndex)
    {
        return m_pTurnIndexes[iIndex];
    }

    public void AddActor(int iTurnIndex, string sInstanceID)
    {
        m_pTurnIndexes.Add(iTurnIndex);
        m_pInstanceIDs.Add(sInstanceID);
    }

    /// <summary>
    /// Takes over the heroes of a player who left.
    /// </summary>
    public void AddActors(NMultiPlayer pPlayer)
    {
        m_pTurnIndexes.AddRange(pPlayer.m_pTurnIndexes);
        m_pInstanceIDs.AddRange(pPlayer.m_pInstanceIDs);
        m_pActors.AddRange(pPlayer.m_pActors);
    }

    /// <summary>
    /// Finds the player's heroes among the baked actors by their instance ids.
    /// </summary>
    public void SetActor(List<NActor> pActorList)
    {
        m_pActors.Clear();
        foreach (NActor pActor in pActorList)
        {
            NActorHero pHero = pActor as NActorHero;
            if (pHero != null && m_pInstanceIDs.Contains(pHero.InstanceID))
            {
                m_pActors.Add(pHero);
            }
        }
    }

    /// <summary>
    /// True when the hero at this turn index is the player's.
    /// </summary>
    public bool CurrentTurnIndex(int iTurnIndex)
    {
        return m_pTurnIndexes.Contains(iTurnIndex);
    }

    public void RefreshUIPlayerIndex()
    {
        RefreshUIPlayerIndex(m_iPlayerIndex);
    }

    public void RefreshUIPlayerIndex(int iPlayerIndex)
    {
        foreach (NActorHero pHero in m_pActors)
        {
            pHero.RefreshUIPlayerIndex(iPlayerIndex);
        }
    }

    public void RefreshUIState(EMulitiPlayerState eState)
    {
        foreach (NActorHero pHero in m_pActors)
        {
            pHero.RefreshUIState(eState);
        }
    }

    public void RefreshUICountdown(int iTime)
    {
        foreach (NActorHero pHero in m_pActors)
        {
            pHero.RefreshUICountdown(iTime);
        }
    }

    /// <summary>
    /// Gives the player the next number of his side and returns the numbers taken (one).
    /// </summary>
    public int SetPos(int iPlayerIndex)
    {
        m_iPlayerIndex = iPlayerIndex;
        RefreshUIPlayerIndex();
        return 1;
    }

    /// <summary>
    /// Turns the tags to face a viewer on the other side of the field.
    /// </summary>
    public void SetFlipSide()
    {
        foreach (NActorHero pHero in m_pActors)
        {
            pHero.SetFlipSide();
        }
    }
}
