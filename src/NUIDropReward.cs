/*
 * Shows the running drop totals and a stage label during a battle. AddGold and AddItem add to
 * their totals on every call and push the new total to the gold number animation or the item
 * label. SetPhaseLabel picks the label text by game type, and FindTreasure hands out the first
 * inactive treasure widget for reuse.
 */
using System;
using UnityEngine;

public class NUIDropReward : NViewBase{
	public NNumberAnimation  goldNumber;
    public Animation goldAni;
    public UILabel m_pDropItem;
    public GameObject[] m_pDropIcon;
    public UILabel m_phaseLabel;
    public Transform m_treasureDest;
    public Transform m_treasureGroup;
    public NUITreasure[] m_treasures;

    /// <summary>
    /// Nothing in this class resets these totals, OpenPanel included.
    /// </summary>
    private int goldnum;
    private int itemnum;

    /// <summary>
    /// Returns null when every treasure widget is already active.
    /// </summary>
    public NUITreasure FindTreasure()
    {
        foreach (NUITreasure treasureIt in m_treasures)
        {
            if (false == treasureIt.gameObject.activeSelf)
            {
                return treasureIt;
            }
        }

        return null;
    }

    public override void OpenPanel(NIntent panelData) {
        base.OpenPanel(panelData);
        
    }

    public void AddGold(int count)
    {
        goldnum += count;

        goldNumber.TargetNumber = goldnum;
    }

    public void AddItem(int count)
    {
        itemnum += count;

        m_pDropItem.text = string.Format("{0}", itemnum);
    }

    public void SetPhaseLabel(int count, int allcount)
    {
        // GodRoad and DemonTower add their floor to a fixed title, other modes except PVP add the
        // phase to the level title, and PVP shows the level title alone; every branch shows the
        // label.
        if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_GodRoad)
        {
            m_phaseLabel.gameObject.SetActive(true);
            string godchapterid = NManagerLanguage.TextByKeyAndValue(7000);
            string thisfloor = NManagerLanguage.TextByKeyAndValue(7101, new object[] { NGlobal.MGame.godRoadCacheData.CurrentItem });
            string godroadname = godchapterid + thisfloor;
            m_phaseLabel.text = godroadname;
        }
        else if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_DemonTower)
        {
            m_phaseLabel.gameObject.SetActive(true);
            NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
            string godchapterid = NManagerLanguage.TextByKeyAndValue(4099);
            string thisfloor = NManagerLanguage.TextByKeyAndValue("demonTower_layer", new object[] { mapInfo.Sort_Line });
            string godroadname = godchapterid + thisfloor;
            m_phaseLabel.text = godroadname;
        }
        else if (NGlobal.MBattleField.BattleFieldState.GameType != EGameType.EGT_PVP)
        {
            m_phaseLabel.gameObject.SetActive(true);

            // The phase shown is count + 1 capped at allcount: count 2 with allcount 3 gives 3 of
            // 3, and count 3 also gives 3 of 3.
            int phaseIndex = count + 1;
            phaseIndex = Math.Min(phaseIndex, allcount);

            string chapterName = NGlobal.MGame.GetLevelTitle(NGlobal.MGame.SelectLevelID);
            string txt = NManagerLanguage.TextByKeyAndValue(94, new object[] { phaseIndex, allcount });
            chapterName += txt;
            
            m_phaseLabel.text = chapterName;
        }
        else
        {
            m_phaseLabel.gameObject.SetActive(true);
            string chapterName = NGlobal.MGame.GetLevelTitle(NGlobal.MGame.SelectLevelID);
            m_phaseLabel.text = chapterName;
        }
    }
}
