using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The tasks of one activity type: the server's state of each (ActivityState: SysActivityId,
/// Count of progress, State 0 in progress / 1 complete / 2 reward taken), kept by task id and
/// moved on locally as the player acts, between the server's syncs.
/// </summary>
public class NTask
{
    public const int kStateDoing = 0;
    public const int kStateComplete = 1;
    public const int kStateRewarded = 2;

    private ActivityType m_eType;
    private Dictionary<int, ActivityState> m_pStates = new Dictionary<int, ActivityState>();

    public NTask(ActivityType type)
    {
        m_eType = type;
    }

    public ActivityType Type
    {
        get { return m_eType; }
    }

    /// <summary>
    /// True while some task of the type is still in progress, so the player's actions count.
    /// </summary>
    public bool NeedDoTask
    {
        get
        {
            foreach (ActivityState state in m_pStates.Values)
            {
                if (state.State == kStateDoing)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public bool HasTask(int sysActivityId)
    {
        return m_pStates.ContainsKey(sysActivityId);
    }

    public void Init(ActivityState state)
    {
        m_pStates[state.SysActivityId] = state;
    }

    public void UpdateTaskState(ActivityState state)
    {
        Init(state);
    }

    /// <summary>
    /// Counts the action for every task in progress whose goal it meets: count more of it, or,
    /// for the player-level type, the level now reached. A task with a goal id (a level, a card,
    /// a star or quality) counts only an action on that goal.
    /// </summary>
    public void DoTask(int count, int param)
    {
        foreach (ActivityState state in new List<ActivityState>(m_pStates.Values))
        {
            NSysActivityList info = NGlobal.SysActivityList[state.SysActivityId];
            if (state.State != kStateDoing || info == null || (info.GoldId != 0 && param != info.GoldId))
            {
                continue;
            }
            ActivityState.Builder builder = state.ToBuilder();
            if (m_eType == ActivityType.LEVEL)
            {
                builder.Count = NGlobal.MGame.playerInfo.Level;
            }
            else
            {
                builder.Count = state.Count + count;
            }
            if (builder.Count >= info.Target)
            {
                builder.State = kStateComplete;
            }
            m_pStates[state.SysActivityId] = builder.Build();
        }
    }

    /// <summary>
    /// Marks the task's reward as taken.
    /// </summary>
    public void CompleteTask(int sysActivityId)
    {
        ActivityState state;
        if (m_pStates.TryGetValue(sysActivityId, out state))
        {
            ActivityState.Builder builder = state.ToBuilder();
            builder.State = kStateRewarded;
            m_pStates[sysActivityId] = builder.Build();
        }
    }

    /// <summary>
    /// The tasks the task list shows: reward not yet taken, and their conditions met.
    /// </summary>
    public List<int> ActivityTask()
    {
        List<int> ids = new List<int>();
        foreach (ActivityState state in m_pStates.Values)
        {
            if (state.State != kStateRewarded && TaskIsShowCondition(state.SysActivityId))
            {
                ids.Add(state.SysActivityId);
            }
        }
        return ids;
    }

    /// <summary>
    /// The shown tasks whose reward waits to be taken.
    /// </summary>
    public List<int> GetAwardTask()
    {
        List<int> ids = new List<int>();
        foreach (int id in ActivityTask())
        {
            if (TaskCompleteState(id) == kStateComplete)
            {
                ids.Add(id);
            }
        }
        return ids;
    }

    public List<int> DayTaskIds()
    {
        List<int> ids = new List<int>();
        foreach (int id in m_pStates.Keys)
        {
            NSysActivityList info = NGlobal.SysActivityList[id];
            if (info != null && info.SubType == NManagerTask.kDailySubType)
            {
                ids.Add(id);
            }
        }
        return ids;
    }

    public bool TaskHasComplete(ActivitySubType subType)
    {
        foreach (int id in GetAwardTask())
        {
            NSysActivityList info = NGlobal.SysActivityList[id];
            if (info != null && info.SubType == (int)subType)
            {
                return true;
            }
        }
        return false;
    }

    public int TaskCompleteState(int sysActivityId)
    {
        ActivityState state;
        return m_pStates.TryGetValue(sysActivityId, out state) ? state.State : kStateDoing;
    }

    public bool TaskIsComplete(int sysActivityId)
    {
        return TaskCompleteState(sysActivityId) >= kStateComplete;
    }

    public bool TaskIsGetReward(int sysActivityId)
    {
        return TaskCompleteState(sysActivityId) == kStateRewarded;
    }

    /// <summary>
    /// A task shows once the player has its level, its previous task's reward is taken and its
    /// previous level is cleared.
    /// </summary>
    public bool TaskIsShowCondition(int sysActivityId)
    {
        NSysActivityList info = NGlobal.SysActivityList[sysActivityId];
        if (info == null)
        {
            return false;
        }
        if (NGlobal.MGame.playerInfo != null && NGlobal.MGame.playerInfo.Level < info.PreUserRank)
        {
            return false;
        }
        if (info.PreSysActivityID != 0 && !NGlobal.MTask.TaskIsGetAward(info.PreSysActivityID))
        {
            return false;
        }
        return info.PrvSysLevelId == 0 || NGlobal.MGame.LevelIsComplete(info.PrvSysLevelId);
    }

    /// <summary>
    /// Progress is shown as a count against the target; no task type writes it as text.
    /// </summary>
    public string TaskUIText(int sysActivityId)
    {
        return string.Empty;
    }

    public int TaskUITarget(int sysActivityId)
    {
        NSysActivityList info = NGlobal.SysActivityList[sysActivityId];
        return info != null ? info.Target : 0;
    }

    /// <summary>
    /// The progress shown, at most the target.
    /// </summary>
    public int TaskUICompleteState(int sysActivityId)
    {
        ActivityState state;
        int count = m_pStates.TryGetValue(sysActivityId, out state) ? state.Count : 0;
        return System.Math.Min(count, TaskUITarget(sysActivityId));
    }

    public bool TaskCanGoto(int sysActivityId)
    {
        return !TaskIsComplete(sysActivityId) && NManagerTask.CanGoto(m_eType);
    }

    public void GotoTask(int sysActivityId)
    {
        NManagerTask.Goto(m_eType);
    }
}
