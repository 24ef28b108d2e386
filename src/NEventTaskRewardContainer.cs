/*
 * Fills a task's reward row for an activity id: an optional experience entry, then the other
 * rewards in fixed slots. It finally repositions the table.
 */
using System.Collections;
using UnityEngine;

public class NEventTaskRewardContainer : MonoBehaviour 
{
    public NLuaWidgetBase[] m_rewards;
    public UILabel[] m_labelNumbers;
    public GameObject m_expRewardObject;
    public UILabel m_labelRewardExp;
    public UITable m_table;

    public void Event(int activityId)
    {
        NSysActivityList sysActivity = NGlobal.SysActivityList[activityId];
        bool isFullLevel = NGlobal.MGame.GamePackage.PlayerInfoFullLevel;
        // Experience is shown only if the activity has some and the player is not at full level.
        if (sysActivity.HasAwardExp() && !isFullLevel)
        {
            m_expRewardObject.gameObject.SetActive(true);
            NRewardItemData expRewardData = sysActivity.GetExpReward();
            m_labelRewardExp.text = string.Format("x{0}", expRewardData.AwardCount);
        }
        else
        {
            m_expRewardObject.gameObject.SetActive(false);
        }
        // 奖励
        ArrayList rewardList = sysActivity.GetRewardExpectExp();
        // At full level, the replacement reward, if set, is added after the other rewards.
        if (isFullLevel && sysActivity.ReplaceExpReward != null)
        {
            rewardList.Add(sysActivity.ReplaceExpReward);
        }
        // Slots without a reward are hidden, and rewards beyond the slot count are not shown.
        // m_labelNumbers needs an entry for each shown slot.
        for (int i = 0; i < m_rewards.Length; i++)
        {
            if (i < rewardList.Count)
            {
                m_rewards[i].gameObject.SetActive(true);
                NRewardItemData rewardData = (rewardList[i] as NRewardItemData);
                // The widget gets a clone with AwardCount 0, while the count label uses the list
                // entry's own count.
                NRewardItemData reward = NRewardItemData.CloneRewardData(
                    rewardData);
                reward.AwardCount = 0;
                m_rewards[i].Event(reward);
                m_labelNumbers[i].text = string.Format("x{0}", rewardData.AwardCount);
            }
            else
            {
                m_rewards[i].gameObject.SetActive(false);
            }
        }
        m_table.Reposition();

    }
}
