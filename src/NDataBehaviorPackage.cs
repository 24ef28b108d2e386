/*
 * Tracks per-activity progress counters and reports which activities a player action touched.
 * NDataBehaviorPackage stores each ActivityItemInfo by Id and keeps an index from ActivityType to
 * the Ids of that type, which the add and delete methods keep in step. UpdateBehavior uses the
 * index to find the activities of a type and lets each AddBehaviorCount update its own
 * CurrentCount. It then forwards the Ids that reported a change to the operations activity
 * package. CanGotReward compares the counter with TargetCount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

// 活动详细信息类
public class ActivityItemInfo
{

    public ActivityItemInfo()
    {
    }

    public int Id
    {
        get;
        set;
    }

    public int ActivityType
    {
        get;
        set;
    }

    public int StartTime
    {
        get;
        set;
    }

    public int EndTime
    {
        get;
        set;
    }

    public int TargetCount
    {
        get;
        set;
    }

    public int CurrentCount
    {
        get;
        set;
    }

    public int GoldId
    {
        get;
        set;
    }

    public ArrayList Rewards
    {
        get;
        set;
    }

    /// <summary>
    /// Read by AddBehaviorCount: once it is true, the activity is no longer reported as changed,
    /// though its count still updates.
    /// </summary>
    private bool m_isGotReward = false;

    public bool IsGotReward
    {
        get { return m_isGotReward; }
        set { m_isGotReward = value; }
    }


    // is (self.StartTime < curTime and self.EndTime > curTime)
    private bool IsDuringTimeRange()
    {
        int curTime = NGlobal.MGame.ServerTime();
        // Both bounds are exclusive, so at exactly StartTime or EndTime the activity is out of
        // range.
        return this.StartTime < curTime && this.EndTime > curTime;
    }

    // is self._CurCount >= self._TargetCount
    public bool CanGotReward()
    {
        // AC_COMPLETION is claimable as soon as the completion package reports its task done,
        // whatever the counter. Otherwise CurrentCount must reach TargetCount, e.g. 10 of 10
        // passes and 9 of 10 does not.
        var actype = (ActivityType)ActivityType;
        if (actype == com.norbelio.common.proto.client.ActivityType.AC_COMPLETION && NGlobal.MGame.CompetionPackage.CompletionTaskComplete)            
            return true;
        return CurrentCount >= TargetCount;
    }

    public bool AddBehaviorCount(NIntent param)
    {        
       // 给 self._CurCount + value
       if (this.IsDuringTimeRange())
       {
           // Read for every type in range, even for the types that ignore it.
           int count = Convert.ToInt32(param.Value("count"));
           var type = (ActivityType)ActivityType;

           // Level, owned cards and tower layer overwrite the counter with the current absolute
           // value. AC_FUNNY and AC_GIFT_PIECE add the passed count, and the other listed types
           // add one. Types that are not listed leave the counter unchanged.
           switch (type)
           {
               case com.norbelio.common.proto.client.ActivityType.AC_LEVEL:
                   CurrentCount = NGlobal.MGame.playerInfo.Level;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_LORD_CARD:
                   CurrentCount = NGlobal.MActor.CardInfoPackage.GetOwnedCardCount();
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_BREAK_EGGS:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_ARENA_BREAK:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_FUNNY:
                   CurrentCount += count;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_GIFT_PIECE:
                   CurrentCount += count;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_GUILD_DONATION:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_COMPLETION:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_FIGHT_POINT:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_BECOME:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_PRESTIGE:
                   CurrentCount++;
                   break; 
               case com.norbelio.common.proto.client.ActivityType.AC_FRIEND:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_LOTTERY_RMB:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_TREASURE_HUNT:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_GUILD_BOSS:
                   CurrentCount++;
                   break;
               case com.norbelio.common.proto.client.ActivityType.AC_TOWER:
                   CurrentCount = NGlobal.MGame.playerInfo.HistoryMaxTowerLayer;
                   break;
           }
           // Reports a change whenever the activity is in range and unrewarded, whether or not the
           // counter moved.
           return IsGotReward != true;           
       }
       // Out of range, nothing is updated and the activity is not reported.
       return false;
    }
}

public sealed class NDataBehaviorPackage : NDataPackage
{
    private Dictionary<int, ActivityItemInfo> data = new Dictionary<int, ActivityItemInfo>();
    /// <summary>
    /// Every Id held here must also be in data, because UpdateBehavior reads data[id] without a
    /// check.
    /// </summary>
    private Dictionary<int, HashSet<int>> indexByAcitivtyType = new Dictionary<int, HashSet<int>>();

    public NDataBehaviorPackage() : base()
    {

    }

    public ActivityItemInfo GetActivityItemInfoByItemId(int itemId)
    {
        // A missing Id logs a warning and yields null.
        if (data.ContainsKey(itemId))
            return data[itemId];
        NDebug.LogWarning("ActivityItemId {0} is inexistent", itemId);
        return null;
    }

    public void AddOrUpdateActivityInfo(ActivityItemInfo activityInfo)
    {
        // An existing Id is only replaced in data. Its index entry was written when the Id was
        // first added and is not touched here.
        if (data.ContainsKey(activityInfo.Id))
        {
            data[activityInfo.Id] = activityInfo;
        }
        else
        {
            data.Add(activityInfo.Id, activityInfo);

            if (indexByAcitivtyType.ContainsKey(activityInfo.ActivityType))
            {
                HashSet<int> idset = indexByAcitivtyType[activityInfo.ActivityType];
                // A key that holds a null set gets a fresh set, the same as a missing key.
                if (idset != null)
                {
                    idset.Add(activityInfo.Id);
                }
                else
                {
                    var newIds = new HashSet<int>();
                    newIds.Add(activityInfo.Id);
                    indexByAcitivtyType[activityInfo.ActivityType] = newIds;
                }
            }
            else
            {
                var newIds = new HashSet<int>();
                newIds.Add(activityInfo.Id);
                indexByAcitivtyType[activityInfo.ActivityType] = newIds;
            }
        }
    }

    public void DeleteActivityInfo(int activityId)
    {
        if (data.ContainsKey(activityId))
        {
            int activityType = data[activityId].ActivityType;
            // Removes the Id from both structures. The type's set may become empty but stays in
            // the index, and UpdateBehavior skips it through its Count check.
            data.Remove(activityId);

            if (indexByAcitivtyType.ContainsKey(activityType))
            {
                HashSet<int> idset = indexByAcitivtyType[activityType];
                if (idset != null)
                {
                    idset.Remove(activityId);
                }
            }
        }
        else
        {
            NDebug.LogWarning("Delecte inexistent activityItem, Id = {0}", activityId);
        }
    }

    // 更新数据态(即活动期间的行为次数), 同时检查活动时间, 及时调用
    public void UpdateBehavior(int ActivityType, NIntent param)
    {
        if (indexByAcitivtyType.ContainsKey(ActivityType))
        {
            HashSet<int> idset = indexByAcitivtyType[ActivityType];
            // Types with no activities do nothing and send no notification.
            if (idset != null && idset.Count > 0)
            {
                var changedIds = new List<int>();
                foreach (var id in idset)
                {
                    ActivityItemInfo info = data[id];
                    if (info.AddBehaviorCount(param))
                    {
                        changedIds.Add(id);
                    }
                }
                // Sent once per call, with an empty list if no activity reported a change.
                NotifySystemPackage(changedIds);
            }
        }
    }

    private void NotifySystemPackage(List<int> changedIds)
    {
        NGlobal.MGame.OperActivityPackage.OnActivityItemChanged(changedIds);
    }

}
