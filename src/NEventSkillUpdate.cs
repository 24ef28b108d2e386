/*
 * Refreshes a skill's level label and the gold cost of its next rank.
 */
using UnityEngine;

public class NEventSkillUpdate : NTreeLeaf 
{
    public UILabel m_skillLevel;
    public UILabel m_skillGold;
    public NSkillInfoItem m_skillItem;

    protected override void TreeData(string eventKey, object data)
    {
        m_skillLevel.text = string.Format("LV.{0}", m_skillItem.SkillUILevel);
        // The rank table is indexed by SkillLevel, while the label shows SkillUILevel. A missing
        // rank entry hides the gold icon and clears the cost text.
        NSkillRankInfo skillRankInfo
            = NGlobal.SkillRankInfoList[m_skillItem.SkillLevel];
        if (skillRankInfo != null)
        {
            m_skillItem.m_goldIcon.SetActive(true);
            m_skillGold.text = skillRankInfo.Gold.ToString();
        }
        else
        {
            m_skillItem.m_goldIcon.SetActive(false);
            m_skillGold.text = string.Empty;
        }
    }
}
