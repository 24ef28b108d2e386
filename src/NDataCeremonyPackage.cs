using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The celebration rewards (NSysCeremony rows): the server's state of each (CeremonyState:
/// SysCeremonyId, Count of progress toward its Target, State 0 in progress / 1 complete /
/// 2 reward taken), moved on locally by the player's actions of its goal type.
/// </summary>
public class NDataCeremonyPackage : NDataPackage
{
    private const int kStateDoing = 0;
    private const int kStateComplete = 1;
    private const int kStateRewarded = 2;

    /// <summary>
    /// Seconds the celebration still runs.
    /// </summary>
    public int CeremonyLastTime;

    private Dictionary<int, CeremonyState> m_states = new Dictionary<int, CeremonyState>();

    public NDataCeremonyPackage()
    {
    }

    public void InitCeremonys(IList<CeremonyState> states)
    {
        m_states.Clear();
        for (int i = 0; i < states.Count; i++)
        {
            m_states[states[i].SysCeremonyId] = states[i];
        }
        SetData(m_states);
    }

    public void InitCeremony(CeremonyState state)
    {
        m_states[state.SysCeremonyId] = state;
    }

    public int GetCeremonyState(int sysCeremonyId)
    {
        CeremonyState state;
        return m_states.TryGetValue(sysCeremonyId, out state) ? state.State : kStateDoing;
    }

    /// <summary>
    /// Sets the state; false when it already was that.
    /// </summary>
    public bool SetCeremonyState(int sysCeremonyId, int value)
    {
        CeremonyState state;
        if (m_states.TryGetValue(sysCeremonyId, out state) && state.State == value)
        {
            return false;
        }
        CeremonyState.Builder builder = state != null ? state.ToBuilder() : CeremonyState.CreateBuilder();
        builder.SysCeremonyId = sysCeremonyId;
        builder.State = value;
        m_states[sysCeremonyId] = builder.Build();
        return true;
    }

    private List<int> IdsOfType(int type)
    {
        List<int> ids = new List<int>();
        foreach (int id in m_states.Keys)
        {
            NSysCeremony ceremony = NGlobal.SysCeremonyList[id];
            if (ceremony != null && ceremony.Type == type)
            {
                ids.Add(id);
            }
        }
        return ids;
    }

    /// <summary>
    /// The least advanced state among the rewards of the kind (0 first purchase, 1 end reward).
    /// </summary>
    public int GetCeremonyStateByType(int type)
    {
        int result = kStateRewarded;
        List<int> ids = IdsOfType(type);
        foreach (int id in ids)
        {
            result = System.Math.Min(result, GetCeremonyState(id));
        }
        return ids.Count > 0 ? result : kStateDoing;
    }

    public bool SetCeremonyStateByType(int type, int value)
    {
        bool changed = false;
        foreach (int id in IdsOfType(type))
        {
            changed |= SetCeremonyState(id, value);
        }
        return changed;
    }

    /// <summary>
    /// True when the reward was taken.
    /// </summary>
    public bool GetCeremonyAward(int sysCeremonyId)
    {
        return GetCeremonyState(sysCeremonyId) == kStateRewarded;
    }

    public void SetCeremonyAward(int sysCeremonyId)
    {
        SetCeremonyState(sysCeremonyId, kStateRewarded);
    }

    /// <summary>
    /// Counts an action toward the rewards in progress whose goal is its type.
    /// </summary>
    public void DoCeremony(ActivityType type, int count = 1)
    {
        foreach (CeremonyState state in new List<CeremonyState>(m_states.Values))
        {
            NSysCeremony ceremony = NGlobal.SysCeremonyList[state.SysCeremonyId];
            if (state.State != kStateDoing || ceremony == null || ceremony.GoalId != (int)type)
            {
                continue;
            }
            CeremonyState.Builder builder = state.ToBuilder();
            builder.Count = state.Count + count;
            if (builder.Count >= ceremony.Target)
            {
                builder.State = kStateComplete;
            }
            m_states[state.SysCeremonyId] = builder.Build();
        }
    }

    /// <summary>
    /// How many rewards wait to be taken.
    /// </summary>
    public int GetRewardCount()
    {
        int count = 0;
        foreach (CeremonyState state in m_states.Values)
        {
            if (state.State == kStateComplete)
            {
                count++;
            }
        }
        return count;
    }
}
