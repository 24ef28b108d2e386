using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The operation activities the server runs (OperActivity), by id. Their items go to the
/// behaviour package, which counts the player's actions toward them; a change there comes back
/// here to refresh the activity pages and their red dot.
/// </summary>
public class NDataOperActivityPackage : NDataPackage
{
    public Dictionary<int, OperActivity> allOperActivityInfo = new Dictionary<int, OperActivity>();

    public NDataOperActivityPackage()
    {
    }

    protected override void RequestData()
    {
        NRequest.RequestSyncOperActivity();
    }

    /// <summary>
    /// Takes the activities of the sync in place of those held (its OperActivityInfoList, each
    /// with its ActivityItemList); their items go to the behaviour package.
    /// </summary>
    public void SyncOperActivityInfo(SyncOperActivityResponse response)
    {
        allOperActivityInfo = new Dictionary<int, OperActivity>();
        List<OperActivity> activities = new List<OperActivity>();
        foreach (OperActivityInfo info in response.OperActivityInfoList)
        {
            OperActivity activity = new OperActivity();
            activity.Id = info.Id;
            activity.Caption = info.Caption;
            activity.Title = info.Title;
            activity.Content = info.Content;
            activity.CaptionResource = info.CaptionResource;
            activity.StartTime = info.StartTime;
            activity.EndTime = info.EndTime;
            foreach (OperActivityItem item in info.ActivityItemList)
            {
                activity.activityItemIds.Add(item.Id);
                NGlobal.MGame.BehaviorPackage.AddOrUpdateActivityInfo(ToItemInfo(item));
            }
            allOperActivityInfo[activity.Id] = activity;
            activities.Add(activity);
        }
        NGlobal.MGame.ActivityPackage.SetOperActivity(activities);
        SetData(allOperActivityInfo);
    }

    private static ActivityItemInfo ToItemInfo(OperActivityItem item)
    {
        ActivityItemInfo info = new ActivityItemInfo();
        info.Id = item.Id;
        info.ActivityType = item.ActivityType;
        info.StartTime = item.StartTime;
        info.EndTime = item.EndTime;
        info.TargetCount = item.TargetCount;
        info.CurrentCount = item.CurrentCount;
        info.GoldId = item.GoldId;
        info.IsGotReward = item.IsGotReward;
        info.Rewards = new ArrayList();
        foreach (CommonItem reward in item.RewardList)
        {
            NRewardItemData data = new NRewardItemData();
            data.AwardType = reward.AwardType;
            data.AwardId = reward.StuffItemId;
            data.AwardCount = reward.StuffItemCount;
            info.Rewards.Add(data);
        }
        return info;
    }

    public ArrayList GetAllOperActivityIds()
    {
        return new ArrayList(allOperActivityInfo.Keys);
    }

    public OperActivity GetOneOperActivityInfoById(int id)
    {
        OperActivity activity;
        return allOperActivityInfo.TryGetValue(id, out activity) ? activity : null;
    }

    /// <summary>
    /// The behaviour package counted actions toward these items.
    /// </summary>
    public void OnActivityItemChanged(List<int> changedIds)
    {
        if (changedIds.Count == 0)
        {
            return;
        }
        NForestRoot.Broadcast(NAgreement.kEventRefreshActivity, changedIds);
        NForestRoot.Broadcast(NAgreement.IsEventDot, NGlobal.MGame.ActivityPackage.GetIsEventPoint());
    }
}
