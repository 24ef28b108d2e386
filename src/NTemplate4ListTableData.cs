/*
 * Lists the first level id of each become entry for an event, one per row. Only event id 11 loads
 * entries, from the Exchange11 subtype; any other id leaves the list empty, so the table shows no
 * rows.
 */
using UnityEngine;
using System.Collections.Generic;

using com.norbelio.common.proto.client;


public class NTemplate4ListTableData : NTableData
{
    public NTableView m_tableView;

    private int m_eventId;

    private List<com.norbelio.common.proto.client.Become> m_beCome = new List<com.norbelio.common.proto.client.Become>();

    private List<int> m_datas = new List<int>();


    public override void InitData(object data)
    {
        m_beCome.Clear();

        m_datas.Clear();



        m_eventId = System.Convert.ToInt32(data);

        if (m_eventId.Equals(11))
        {
            m_beCome = NGlobal.MGame.BecomePackage.GetListBecomeBySubType(com.norbelio.common.proto.client.BecomeSubType.Exchange11);
        }


        if (m_beCome.Count > 0)
        {
            for (int i = 0 ; i < m_beCome.Count ; i ++)
            {
                // Each row carries only the level id at position 0 of the entry, as an int.
                m_datas.Add(m_beCome[i].GetSysLevelId(0));
            }
        }

        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    public override void UpdateData(object data)
    {
        NDebug.Log("updateData ...");
        // Re-running with the stored event id reloads the data from the package before the cells
        // are redrawn.
        InitData(m_eventId);

        m_tableView.UpdateDrawCell();
    }

    public override int CellCount()
    {
        return m_datas.Count;
    }

    public override object CellData(int index)
    {
        if (index < m_datas.Count)
        {
            return m_datas[index];
        }

        return 0;
    }
}
