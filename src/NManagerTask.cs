/*
 * Keeps one NTask per ActivityType and sends each per-activity call to the NTask that owns the
 * SysActivityId. The owner is found by asking every NTask, or else by the id's table type.
 * InitStates rebuilds the whole map from the server list, while UpdateTaskState and the per-id
 * queries create tasks when they need them. DoTask only reaches tasks that already exist. The
 * static Goto pair maps an activity type to the lobby page that opens it.
 */
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The player's tasks, one NTask per activity type, filled from the server's task states and
/// moved on by the player's actions (DoTask). Questions about one task go to the NTask of its
/// type. It lives on its own object across scenes and publishes itself in NGlobal.MTask.
/// </summary>
public class NManagerTask : MonoBehaviour
{
    /// <summary>
    /// SysActivityList.SubType of the daily tasks (2 is the main line).
    /// </summary>
    public const int kDailySubType = 1;

    /// <summary>
    /// Holds at most one NTask per type; entries are added only through TaskOfType and removed only
    /// by the Clear in InitStates.
    /// </summary>
    private Dictionary<ActivityType, NTask> m_pTasks = new Dictionary<ActivityType, NTask>();

    /// <summary>
    /// Each call makes another object, and its Awake sets NGlobal.MTask, so the object made last is
    /// the one published.
    /// </summary>
    public static void Initialize()
    {
        GameObject go = new GameObject("TaskMgr");
        go.AddComponent<NManagerTask>();
        DontDestroyOnLoad(go);
    }

    void Awake()
    {
        // Awake runs inside AddComponent, so NGlobal.MTask is already set when Initialize returns.
        NGlobal.MTask = this;
    }

    /// <summary>
    /// Gets the NTask of a type, adding an empty one the first time that type is asked for.
    /// </summary>
    private NTask TaskOfType(ActivityType type)
    {
        NTask task;
        if (!m_pTasks.TryGetValue(type, out task))
        {
            task = new NTask(type);
            m_pTasks.Add(type, task);
        }
        return task;
    }

    /// <summary>
    /// Returns an existing task that already holds the id. If none does, it picks by the id's Type
    /// in SysActivityList, falling back to AC_COMPLETION when the table has no row. So it never
    /// returns null, but it may add an empty task to the map.
    /// </summary>
    private NTask TaskOf(int sysActivityId)
    {
        foreach (NTask task in m_pTasks.Values)
        {
            if (task.HasTask(sysActivityId))
            {
                return task;
            }
        }
        NSysActivityList info = NGlobal.SysActivityList[sysActivityId];
        return TaskOfType(info != null ? (ActivityType)info.Type : ActivityType.AC_COMPLETION);
    }

    /// <summary>
    /// Replaces every task state with the server's list.
    /// </summary>
    public void InitStates(IList<ActivityState> states)
    {
        // Clearing first drops the tasks of types that are absent from the new list.
        m_pTasks.Clear();
        for (int i = 0; i < states.Count; i++)
        {
            NSysActivityList info = NGlobal.SysActivityList[states[i].SysActivityId];
            // Unlike TaskOf, an id without a table row is skipped here rather than filed under
            // AC_COMPLETION.
            if (info == null)
            {
                NDebug.LogError("InitStates: task {0} is not in SysActivityList", states[i].SysActivityId);
                continue;
            }
            TaskOfType((ActivityType)info.Type).Init(states[i]);
        }
    }

    public void UpdateTaskState(ActivityState state)
    {
        TaskOf(state.SysActivityId).UpdateTaskState(state);
    }

    /// <summary>
    /// Does nothing for a type that has no task yet or whose task reports NeedDoTask false; count
    /// and param are passed to the task unchanged.
    /// </summary>
    public void DoTask(ActivityType type, int count = 1, int param = 0)
    {
        NTask task;
        if (m_pTasks.TryGetValue(type, out task) && task.NeedDoTask)
        {
            task.DoTask(count, param);
        }
    }

    public void CompleteTask(int sysActivityId)
    {
        TaskOf(sysActivityId).CompleteTask(sysActivityId);
    }

    /// <summary>
    /// Joins each task's ids in the dictionary's enumeration order, without removing duplicates.
    /// </summary>
    public List<int> ActivityTask()
    {
        List<int> ids = new List<int>();
        foreach (NTask task in m_pTasks.Values)
        {
            ids.AddRange(task.ActivityTask());
        }
        return ids;
    }

    public List<int> GetAwardTask()
    {
        List<int> ids = new List<int>();
        foreach (NTask task in m_pTasks.Values)
        {
            ids.AddRange(task.GetAwardTask());
        }
        return ids;
    }

    public List<int> DayTaskIds()
    {
        List<int> ids = new List<int>();
        foreach (NTask task in m_pTasks.Values)
        {
            ids.AddRange(task.DayTaskIds());
        }
        return ids;
    }

    /// <summary>
    /// True when a task of the sub type waits for its reward to be taken.
    /// </summary>
    public bool TaskHasComplete(ActivitySubType subType)
    {
        // Stops at the first task that answers true; false when there are no tasks.
        foreach (NTask task in m_pTasks.Values)
        {
            if (task.TaskHasComplete(subType))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Like the other per-id queries below, this goes through TaskOf, so asking about an id no task
    /// holds can add an empty task.
    /// </summary>
    public string TaskUIText(int sysActivityId)
    {
        return TaskOf(sysActivityId).TaskUIText(sysActivityId);
    }

    public int TaskUICompleteState(int sysActivityId)
    {
        return TaskOf(sysActivityId).TaskUICompleteState(sysActivityId);
    }

    public int TaskUITarget(int sysActivityId)
    {
        return TaskOf(sysActivityId).TaskUITarget(sysActivityId);
    }

    public bool TaskIsComplete(int sysActivityId)
    {
        return TaskOf(sysActivityId).TaskIsComplete(sysActivityId);
    }

    public bool TaskIsGetAward(int sysActivityId)
    {
        // Forwards to the task's TaskIsGetReward.
        return TaskOf(sysActivityId).TaskIsGetReward(sysActivityId);
    }

    public bool TaskIsShowCondition(int sysActivityId)
    {
        return TaskOf(sysActivityId).TaskIsShowCondition(sysActivityId);
    }

    public bool TaskCanGoto(int sysActivityId)
    {
        return TaskOf(sysActivityId).TaskCanGoto(sysActivityId);
    }

    public void GotoTask(int sysActivityId)
    {
        TaskOf(sysActivityId).GotoTask(sysActivityId);
    }

    /// <summary>
    /// True for the activity types that have a lobby page where the player does them.
    /// </summary>
    public static bool CanGoto(ActivityType type)
    {
        return Goto(type, false);
    }

    public static void Goto(ActivityType type)
    {
        Goto(type, true);
    }

    /// <summary>
    /// One switch serves both callers: with open false it only reports, and it returns true for
    /// exactly the types whose case would open a page.
    /// </summary>
    private static bool Goto(ActivityType type, bool open)
    {
        // The instance is read even when open is false, though it is only used when a page is
        // opened.
        NContainerLobby lobby = NContainerLobby.Instance;
        switch (type)
        {
            case ActivityType.PROTO_COMPLETE_LEVEL:
            case ActivityType.PROTO_ACTIVITY_NEW_ADVENTURE:
            case ActivityType.PROTO_JASPER_COMPLETE_LEVEL:
            case ActivityType.PROTO_ADVANCE:
            case ActivityType.PROTO_TASK_MAP_MONEY:
            case ActivityType.PROTO_TASK_MAP_EXP:
                if (open) lobby.OpenLevelMap();
                return true;
            case ActivityType.PROTO_CHALL_GUARD:
            case ActivityType.PROTO_FRIENDLY_BATTLE:
                if (open) NRequest.Competition(false);
                return true;
            case ActivityType.PROTO_CLOISTER:
                if (open) lobby.OpenCloisterMap();
                return true;
            case ActivityType.PARTT_JUNGLING:
                if (open) lobby.OpenJunglingMap();
                return true;
            case ActivityType.PROTO_ACTIVITY_GOLDEN:
                if (open) lobby.OpenBecomeMap();
                return true;
            case ActivityType.PATA:
            case ActivityType.PATA_MAXLAYER:
                if (open) lobby.ReplaceView("UILuaPata");
                return true;
            case ActivityType.LOTTO:
            case ActivityType.PROTO_CALL_CARD:
                if (open) lobby.ReplaceView("UILottoGame");
                return true;
            case ActivityType.EXCHANGE_GOLD:
                if (open) lobby.OverLayerView("UIRMBChangeGold");
                return true;
            case ActivityType.PROTO_ACTIVITY_CARD_LEVELUP:
            case ActivityType.PROTO_ACTIVITY_CARD_STAR:
            case ActivityType.PROTO_ACTIVITY_CARD_QUALITY_UP:
            case ActivityType.PROTO_ACTIVITY_CARD_QUALITY_UP_QU:
            case ActivityType.PROTO_ACTIVITY_CARD_ADVANCE:
            case ActivityType.PROTO_SKILL_POINT:
                if (open) lobby.ReplaceView("UICardPackage");
                return true;
            // Types without a page do nothing and return false.
            default:
                return false;
        }
    }
}
