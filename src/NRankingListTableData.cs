/*
 * Holds the ranking list. It copies competitors out of a RankingResponse, sorts them by rank
 * ascending and returns them by index to the table view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class NRankingListTableData : NTableData
{
    public NTableView m_tableView;
    private List<com.norbelio.common.proto.client.Competitor> competitorList = new List<com.norbelio.common.proto.client.Competitor>();

    /// <summary>
    /// A null or empty response leaves an empty list. UpdateData passes its received data
    /// through.
    /// </summary>
    public override void InitData(object data)
    {
        competitorList.Clear();
        com.norbelio.common.proto.client.RankingResponse rankingResponse = data as com.norbelio.common.proto.client.RankingResponse;

        if (rankingResponse != null && rankingResponse.CompetitorsCount > 0)
        {
            for (int i = 0; i < rankingResponse.CompetitorsCount; i++)
            {
                competitorList.Add(rankingResponse.GetCompetitors(i));
            }
        }

        // Equal ranks compare as 0, and List.Sort is not stable, so the response order of tied
        // competitors is not kept.
        competitorList.Sort(CompareRankingList);

        m_tableView.ScrollResetPosition();
        m_tableView.TableChange();
    }

     static int CompareRankingList(com.norbelio.common.proto.client.Competitor param1, com.norbelio.common.proto.client.Competitor param2)  
    {
        int result=0;
        //先判断排名
        if (param1.Ranking != param2.Ranking)
        {
           return param1.Ranking.CompareTo(param2.Ranking);
        }
        return result; //排名相同时默认为 0
    }

    /// <summary>
    /// UpdateData also redraws the visible cells after the rebuild.
    /// </summary>
    public override void UpdateData(object data)
    { 
        NDebug.Log("updateData ...");
        InitData(data);
        m_tableView.UpdateDrawCell();
    }

    public override int CellCount()
    {
        return competitorList.Count;
    }

    public override object CellData(int index)
    {
        // An index past the end returns null.
        if (index < competitorList.Count)
        {
            return competitorList[index];
        } 
        return null;
    }
}
