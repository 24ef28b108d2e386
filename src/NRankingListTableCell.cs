/*
 * Draws a ranking row from a Competitor: name, level, head icon, and either a medal sprite for
 * ranks 1 to 3 or a picture number for any other rank. The cell keeps the competitor, and OnClick
 * opens the tips panel with it.
 */
using System;
using UnityEngine;



public class NRankingListTableCell : NTableCell2
{
    public UILabel m_playerName;
    public UILabel m_playerLevel;
    public PlayerHeadIcon m_actorIcon;
    public NPictureNumber_Mono m_rankingNumber;
    public NCompetitorTips m_competitorTips;
    public UISprite m_sprite_123;
    private com.norbelio.common.proto.client.Competitor competitorData;
    public override void DrawCell(int index, object data)
    {
        competitorData = data as com.norbelio.common.proto.client.Competitor;

        // Both rank displays are hidden first, so a reused cell does not keep the previous row's
        // rank visual.
        m_sprite_123.gameObject.SetActive(false);
        m_rankingNumber.gameObject.SetActive(false);

        m_playerName.text = competitorData.UserName;
        m_playerLevel.text = competitorData.UserLevel.ToString();
        m_actorIcon.SetPlayerHeadIcon(competitorData.Icon, competitorData.IconKuang, competitorData.UserLevel);

        if (competitorData.Ranking.Equals(1))
        {
            m_sprite_123.gameObject.SetActive(true);
            m_sprite_123.spriteName = "c2ph1";
        }
        else if (competitorData.Ranking.Equals(2))
        {
            m_sprite_123.gameObject.SetActive(true);
            m_sprite_123.spriteName = "c2ph2";
        }
        else if (competitorData.Ranking.Equals(3))
        {
            m_sprite_123.gameObject.SetActive(true);
            m_sprite_123.spriteName = "c2ph3";
        }
        else
        {
            m_rankingNumber.gameObject.SetActive(true);
            m_rankingNumber.SetPictureNum(competitorData.Ranking);
        }
    }

    protected override void OnClick()
    {
        NDebug.Log("onItemClick ...");
        // The tips panel opens only when it is hidden and a row has been drawn.
        if (!m_competitorTips.gameObject.activeSelf && competitorData != null) 
        {
            m_competitorTips.gameObject.SetActive(true);
            m_competitorTips.SetCompetitorTips(competitorData);
        }
    }

}
