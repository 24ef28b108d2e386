using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// One opponent of the arena list: head, name, level, ranking and fighting power.
/// </summary>
public class NDekaronedPlayerItem : MonoBehaviour
{
    public PlayerHeadIcon m_headIcon;
    public UILabel m_name;
    public UILabel m_level;
    public UILabel m_ranking;
    public UILabel m_power;

    public void SetCompetitorActor(Competitor competitor)
    {
        m_headIcon.SetPlayerHeadIcon(competitor.Icon, competitor.IconKuang);
        m_name.text = competitor.UserName;
        m_level.text = string.Format("LV. {0}", competitor.UserLevel);
        m_ranking.text = competitor.Ranking.ToString();
        m_power.text = competitor.FightingNum.ToString();
    }
}
