/*
 * Fills a table with the reward strings of the event whose id is passed in, refreshes the table
 * and scrolls it back to the top.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class NAwardsTableData : NTableData
{
    public NTableView m_tableView;

    List<string> m_datas = new List<string>();

    public override void InitData( object data )
    {
        m_datas.Clear();
        int index = Convert.ToInt32(data);
        NSysEventList sysEvent = NGlobal.SysEvent[index];
        for (int i = 0; i < sysEvent.RewardItems.Count;i++)
        {
            m_datas.Add(sysEvent.RewardItems[i]);
        }
        m_tableView.TableChange();
        //重置到table顶部
        m_tableView.ScrollResetPosition();
    }

    public override int CellCount()
    {
        return m_datas.Count;
    }

    /// <summary>
    /// Indexes past the end return the integer 0 rather than a reward string.
    /// </summary>
    public override System.Object CellData( int index )
    {
        if( index < m_datas.Count )
        {
            return m_datas[index];
        }

        return 0;
    }
}
