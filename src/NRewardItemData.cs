using com.norbelio.common.proto.client;

/// <summary>
/// One reward of a reply, as the reward panels show it.
/// </summary>
public class NRewardItemData
{
    public CommonAwardType AwardType;
    public int AwardId;
    public int AwardCount;
    public int RewardVip;

    public static NRewardItemData CloneRewardData(NRewardItemData data)
    {
        NRewardItemData clone = new NRewardItemData();
        clone.AwardType = data.AwardType;
        clone.AwardId = data.AwardId;
        clone.AwardCount = data.AwardCount;
        clone.RewardVip = data.RewardVip;
        return clone;
    }
}
