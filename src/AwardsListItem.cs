using System.Collections;
using UnityEngine;

/// <summary>
/// One row of the arena's award list: a rank and the awards it earns.
/// </summary>
public class AwardsListItem : MonoBehaviour
{
    public UILabel m_rankLabel;
    public AwardItem[] m_awardItems;

    /// <summary>
    /// awardId names the award the server will mail for the rank; 0 means none named, and the
    /// rank's bracket of the arena awards is shown. Award slots beyond the awards are hidden.
    /// </summary>
    public void SetAwardsItem(int rank, int awardId)
    {
        m_rankLabel.text = rank.ToString();
        NSysRankingAward award = awardId != 0
            ? NGlobal.SysRankingAwardList[awardId]
            : NGlobal.SysRankingAwardList.GetCompetitionAwardsByRank(rank);
        ArrayList awards = award != null ? award.AwardList : new ArrayList();
        for (int i = 0; i < m_awardItems.Length; i++)
        {
            m_awardItems[i].gameObject.SetActive(i < awards.Count);
            if (i < awards.Count)
            {
                NRewardItemData data = (NRewardItemData)awards[i];
                m_awardItems[i].SetAward(data.AwardType, data.AwardCount, true);
            }
        }
    }
}
