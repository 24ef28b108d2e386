using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// Level map of the lobby: the levels of the selected level type, opened on the level the intent
/// names ("PreLevelId", "PreLevelType").
/// </summary>
public class UILevelMap : NViewBase
{
    public NUIWidgetLevelMap widgetLevelMap;

    private bool m_bCanMove = true;

    /// <summary>
    /// False while the map is being rebuilt, so tab changes wait for it.
    /// </summary>
    public bool CanMove
    {
        get { return m_bCanMove; }
    }

    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);
        if (panelData != null && panelData.HaveKey("PreLevelType"))
        {
            LevelType eType = panelData.Value<LevelType>("PreLevelType");
            if (eType != LevelType.None)
            {
                NGlobal.MGame.SelectLevelType = eType;
            }
        }
        if (panelData != null && panelData.HaveKey("PreLevelId"))
        {
            int iLevelID = panelData.Value<int>("PreLevelId");
            if (iLevelID > 0)
            {
                NGlobal.MGame.SelectLevelID = iLevelID;
            }
        }
        // The tab of the type builds the map; with no type chosen yet the map is the ordinary one.
        widgetLevelMap.CurrentType = NGlobal.MGame.SelectLevelType == LevelType.ELITE ? LevelType.ELITE : LevelType.ORDINARY;
    }

    /// <summary>
    /// Builds the map of the selected level type: its levels go to the leaves under "_levelMap", its
    /// current chapter's stars to the star box under "_starBoxData".
    /// </summary>
    public void InitLevelMap()
    {
        m_bCanMove = false;
        List<NMapInfo> pMapList = NGlobal.MapInfoList.GetMapListByType((int)NGlobal.MGame.SelectLevelType);
        Push("_levelMap", pMapList);
        // The star box is the one of the chapter of the type's current level.
        NIntent starBox = new NIntent();
        starBox.Push("_chapter", NGlobal.MapInfoList[NGlobal.MGame.GetCurLevelId(NGlobal.MGame.SelectLevelType)].chapter);
        starBox.Push("_pveType", (int)NGlobal.MGame.SelectLevelType);
        Push("_starBoxData", starBox);
        m_bCanMove = true;
    }
}
