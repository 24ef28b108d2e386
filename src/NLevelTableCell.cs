using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// A level on the level map: its name and the stars won there. A level played before, or the
/// next one of its type, opens its info when clicked; any other is locked (tip 235).
/// </summary>
public class NLevelTableCell : NTableCell
{
    public UILabel m_nameLabel;
    public UILabel m_starLabel;
    public GameObject m_lock;

    private int m_levelId;
    private bool m_isOpen;

    public override void DrawCell(int index, object data)
    {
        NMapInfo mapInfo = data as NMapInfo;
        m_levelId = mapInfo.ID;
        LevelData levelData = NGlobal.MGame.LevelDataByLevelId(m_levelId);
        m_isOpen = levelData != null || m_levelId == NGlobal.MGame.GetCurLevelId((LevelType)mapInfo.type);
        m_nameLabel.text = mapInfo.Name;
        m_starLabel.text = levelData != null ? levelData.Star.ToString() : string.Empty;
        m_lock.SetActive(!m_isOpen);
    }

    private void OnClick()
    {
        if (m_isOpen)
        {
            NToLuaInterface.OpenLevelInfo(m_levelId, null);
        }
        else
        {
            NContainerLobby.Instance.OpenTips(235);
        }
    }
}
