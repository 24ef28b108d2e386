/*
 * Lists the player's events of one type from the activity package, one per row. It scrolls to the
 * first event that has reached its target but is not yet accepted. UpdateData re-runs InitData
 * with the stored type before redrawing.
 */
using UnityEngine;
using System.Collections.Generic;

using com.norbelio.common.proto.client;
using com.norbelio.common.proto;

public class NTemplate2ListTableData : NTableData
{
    public NTableView m_tableView;

    private List<com.norbelio.common.proto.client.PlayerEvent> m_datas = new List<com.norbelio.common.proto.client.PlayerEvent>();

    private int m_type;

    private int curIndex;

    public override void InitData(object data)
    {
        m_datas.Clear();

        curIndex = 0;

        m_type = System.Convert.ToInt32(data);
        
        m_datas = NGlobal.MGame.ActivityPackage.GetPlayerEventListByType(m_type);

        for (int i = 0 ; i < m_datas.Count;i++ )
        {
            com.norbelio.common.proto.client.PlayerEvent pe = m_datas[i] as com.norbelio.common.proto.client.PlayerEvent;

            int eventId = pe.EventId;

            NSysEventList sEvent = NGlobal.SysEvent[eventId];

            // An event is claimable when it is not accepted and its progress is at or past the
            // configured target. If none is found, curIndex stays 0 and the view scrolls to the
            // top.
            if (!pe.IsAccept && sEvent.Target <= pe.Target)
            {
                curIndex = i;

                break;
            }
        }
        

        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();

        m_tableView.ScrollViewToIndex(curIndex);
    }

    public override void UpdateData(object data)
    {
        NDebug.Log("updateData ...");
        InitData(m_type);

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

        // An index past the list returns a boxed 0 rather than null.
        return 0;
    }
}
