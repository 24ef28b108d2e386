/*
 * Lists the levels that drop an item, one per row, from the item's DropIdList. InitData, which
 * TreeData also calls, pushes the owned count as text such as "x12" and the item id as
 * "_saveItemId" for the rows. It then resets the scroll and rebuilds the table.
 */
using System.Collections.Generic;
using UnityEngine;

public class NWayTableData : NTableData
{
    public NTableView m_tableView;

    private List<int> m_dropLevels = new List<int>();

    public int DropLevelByIndex(int index)
    {

        
        if (index < m_dropLevels.Count)
        {
            return m_dropLevels[index];
        }
        

        return 0;
    }

    protected override void TreeData(string eventKey, object data)
    {
        InitData(data);
    }

    public override void InitData(object data)
    {
        int itemId = System.Convert.ToInt32(data);

        NSysItemInfo itemInfo = NGlobal.SysItemInfoList[itemId];

        int itemCount = NGlobal.MGame.StuffInfoPackage.ItemCount(itemId);

        string countStr = string.Format("x{0}", itemCount);

        Push("_itemCount", countStr);

        Push("_saveItemId", itemId);

        // The row list is the item table's own DropIdList object.
        m_dropLevels = itemInfo.DropIdList;

        m_tableView.ScrollResetPosition();
        m_tableView.TableChange();
    }

    public override int CellCount()
    {
        return m_dropLevels.Count;
    }

    public override object CellData(int index)
    {
        if (index < m_dropLevels.Count)
        {
            return m_dropLevels[index];
        }

        // An index past the list returns 0, which NWayTableCell draws as a shortcut row showing a
        // single space.
        return 0;
    }

}
