/*
 * Fills a competitor card from a Competitor message: team hero icons, ranking digits, level, win
 * count, name, power, guild state and head icon. SetCompetitorTips is the only entry point and
 * overwrites every widget on each call, so one card can be reused for different competitors.
 */
using UnityEngine;
using com.norbelio.common.proto.client;
public class NCompetitorTips : MonoBehaviour {

    [NoToLua]
    public NActorIcon[] m_teamActors;
    public PlayerHeadIcon m_competitorActor;
    public UILabel m_winCount;
    public UILabel m_playerName;
    public UILabel m_powerNum;
    public UILabel m_level;
    public GameObject m_guildObj;
    public UILabel m_guildLabel;
    public UILabel m_noGuildLabel;
    public NPictureNumberNoTree m_pictureNum;

    public void SetCompetitorTips(Competitor m_competitor) {
        // Every slot is hidden first, so slots left over from a larger earlier team don't stay
        // visible.
        for (int i = 0; i < m_teamActors.Length; i++) {
            m_teamActors[i].gameObject.SetActive(false);
        }
        // When the competitor has more actors than there are slots, no slot is shown at all; with
        // 3 actors and 5 slots, slots 0 to 2 are shown and 3 and 4 stay hidden.
        if (m_competitor.CompetitorActorsCount <= m_teamActors.Length) {
            for (int i = 0; i < m_competitor.CompetitorActorsCount; i++) {
                m_teamActors[i].gameObject.SetActive(true);
                NHeroInfo m_HeroInfo = NGlobal.HeroInfoList[m_competitor.GetCompetitorActors(i).ActorId];
                m_teamActors[i].SetActorInfo(m_HeroInfo.UIIcon, m_competitor.GetCompetitorActors(i).Quality, m_competitor.GetCompetitorActors(i).Star, m_competitor.GetCompetitorActors(i).Level);
            }
        }
        m_pictureNum.SetPictureNum(m_competitor.Ranking);
        string str = string.Format("LV. {0}", m_competitor.UserLevel.ToString());
        m_level.text = str;
        m_winCount.text = m_competitor.MatchWinnerNum.ToString();
        m_playerName.text = m_competitor.UserName;
        m_powerNum.text = m_competitor.FightingNum.ToString();

        if (m_competitor.HasStateId) {
            m_guildObj.SetActive(true);
            m_guildLabel.text = NManagerLanguage.TextByKeyAndValue(334, m_competitor.StateName);
            m_noGuildLabel.gameObject.SetActive(false);
        } else {
            m_guildObj.SetActive(false);
            m_noGuildLabel.gameObject.SetActive(true);
        }
        m_competitorActor.SetPlayerHeadIcon(m_competitor.Icon, m_competitor.IconKuang);
    }

}
