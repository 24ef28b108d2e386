/*
 * Row showing one level's name, boss-quality frame and icon, taken from the map table for the
 * level id in data. A click opens the tips panel for that level and row index, unless the panel is
 * already showing.
 */
using UnityEngine;

using com.norbelio.common.proto.client;
using com.norbelio.common.proto;

public class NTemplate4ListTableCell: NTableCell2
{
    public UILabel m_nameLabel;

    public UITexture m_Icon;

    public UISprite m_qualityBg;

    public NEventBeComeTips m_tips;

    public GameObject m_subPanel;

    private int levelId;

    private int m_index;



    public override void DrawCell(int index, object data)
    {
       levelId = System.Convert.ToInt32(data);

       m_index = index;

        NMapInfo mapInfo = NGlobal.MapInfoList[levelId];

        // For an unknown level id the row logs and keeps its previous contents, while levelId and
        // m_index already hold the new values that OnClick will use.
        if (mapInfo == null)
        {
            NDebug.LogError(ELogFilter.Tim, "LevelId : {0}, levelInfo == null", levelId);

            return;
        }

        m_qualityBg.spriteName = NManagerGame.LittleQualityNameByInt(mapInfo.bossQuality);

        m_nameLabel.text = mapInfo.Name;

        m_Icon.mainTexture = NManagerGame.LoadLevelIcon(mapInfo.LevelRes);


    }

    protected override void OnClick()
    {
        if (!m_tips.gameObject.activeSelf)
        {
            m_tips.gameObject.SetActive(true);

            m_tips.SetBecomeTips(levelId, m_index);
        }
    }
}
