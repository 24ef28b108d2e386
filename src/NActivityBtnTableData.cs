/*
 * Builds the list of activity types shown as tab buttons, picks the tab matching the requested
 * type, then refreshes the table and scrolls to that tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;

public class NActivityBtnTableData : NTableData
{
    public NTableView m_tableView;

    List<int> m_datas = new List<int>();
    public override void InitData(object data)
    {
        m_datas.Clear();
        NGlobal.MGame.ActivityPackage.TabIndex = 0;
        List<PlayerEvent> tableData = NGlobal.MGame.ActivityPackage.GetData() as List<PlayerEvent>;
        int index = Convert.ToInt32(data);
        // A type is added whenever it differs from the event before it. Events of one type that
        // are not next to each other add it twice: types [3,3,5,3] give [3,5,3].
        if (tableData.Count>0)
        {
            m_datas.Add(tableData[0].Type);
            for (int i = 0; i < tableData.Count; i++)
            {
                if(i>0&&tableData[i-1].Type!=tableData[i].Type)
                {
                    m_datas.Add(tableData[i].Type);
                }
            }
        }
        // If the requested type is absent, TabIndex stays 0. If it appears more than once, the
        // last match wins.
        for (int i = 0; i < m_datas.Count; i++)
        {
            if (m_datas[i].Equals(index))
            {
                NGlobal.MGame.ActivityPackage.TabIndex = i;
            }
        }
      
        m_tableView.TableChange();

        m_tableView.ScrollViewToIndex( NGlobal.MGame.ActivityPackage.TabIndex );
    }

    public override int CellCount()
    {
        return m_datas.Count;
    }

    public override System.Object CellData(int index)
    {
        if (index < m_datas.Count)
        {
            return m_datas[index];
        }

        return 0;
    }
}
