/*
 * Supplies a table view with the player's items for the selected tab, five items per row. InitData
 * keeps items with a positive count whose computed tab matches _tableIndex, sorts them, refreshes
 * the table and pushes the first item's ID, or 0 when empty, as _tableFirstCell. CellCount and
 * CellData then split that list into rows.
 */
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NStuffTableData : NTableData
{
    public NTableView m_tableView;
        
    private List<StuffInfo> m_stuffInfoList = new List<StuffInfo>();

    public NStuffTableData()
    {

    }

    public override void InitData(object intiData)
    {
        m_stuffInfoList.Clear();

        int tableIndex = TreeRoot.Value<int>("_tableIndex");
        
        int curType = 0;
        List<StuffInfo> stuffList = NGlobal.MGame.StuffInfoPackage.GetData() as List<StuffInfo>;
        for (int i = 0; i < stuffList.Count; i++)
        {
            if (stuffList[i].Count > 0)
            {
                // Gems and rune stones share tab 4; any other kind goes to tab Type - 1, so a type
                // of 2 lands in tab 1.
                if (stuffList[i].Type.Equals((int)NItemBase.EItemKind.Gem) || stuffList[i].Type.Equals((int)NItemBase.EItemKind.RuneStone))
                {
                    curType = 4;
                }
                else
                {
                    curType = stuffList[i].Type - 1;
                }

                // Chapter reward items are left out of every tab.
                if (stuffList[i].Type != (int)NItemBase.EItemKind.ResChapterReward && tableIndex.Equals(curType))
                {
                    m_stuffInfoList.Add(stuffList[i]);
                }
            }
        }

        // Tab 4 sorts with the rune comparer, every other tab with the general one.
        if (tableIndex.Equals( 4 ) )
        {
            m_stuffInfoList.Sort(NDataStuffPackage.CompareRune);

        }
        else
        {
            m_stuffInfoList.Sort(NDataStuffPackage.CompareStuffInfo);

        }
        NDebug.Log("stuffInfoCount : {0}", m_stuffInfoList.Count);

        m_tableView.TableChange();

        if (m_stuffInfoList.Count == 0)
        {
            Push("_tableFirstCell", 0);
        }
        else
        {		
            Push("_tableFirstCell", m_stuffInfoList[0].Id);
        }
    }

    public override void UpdateData(object data)
    {
        NDebug.Log("updateData ...");
        // The whole list is rebuilt from the item package before the cells are redrawn.
        InitData(null);
        m_tableView.UpdateDrawCell();
    }

    public void TabChange()
    {
        // The scroll position and table are reset before reloading, so a new tab starts at the
        // top.
        m_tableView.ScrollResetPosition();
        m_tableView.Init();

        InitData(null);
    }

    public override int CellCount()
    {
        // Ceiling division: 12 items give 12 / 5 = 2, and since 2 * 5 < 12 a row is added, giving
        // 3.
        int cellCount = m_stuffInfoList.Count / 5;
        if (cellCount * 5 < m_stuffInfoList.Count)
        {
            ++cellCount;
        }
        
        return cellCount;
    }

    public override object CellData(int index)
    {
        List<StuffInfo> cellStuffInfoList = new List<StuffInfo>();
        // Row 2 of 12 items takes items 10 and 11, so the last row may hold fewer than five.
        for (int i = index * 5, j = 0; i < m_stuffInfoList.Count && j < 5; ++i, ++j)
        {
            cellStuffInfoList.Add(m_stuffInfoList[i]);
        }

        return cellStuffInfoList;
    }


}
