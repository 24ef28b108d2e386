/*
 * Builds the client's list of Become entries from the active system config and keeps their timing
 * state current. RequestData rebuilds both lists with Point at 0 and passes the full list to
 * SetData. CheckInterval then fills IsInInterval, refreshes the emergent sub-list and raises
 * IsPoint. Entries are immutable messages, so every change goes through ToBuilder and Build and is
 * written back by index.
 */
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;
using UnityEngine;

public class NDataBecomePackage : NDataPackage
{
    /// <summary>
    /// Reset to false by RequestData and at the start of each CheckInterval; set only when an
    /// emergent entry is flagged for the first time.
    /// </summary>
    private bool m_isPoint = false;

    private List<Become> m_becomeList = new List<Become>();
    /// <summary>
    /// Holds only the BE_EMERGENT entries, in list order. It is cleared and refilled in place, so a
    /// list returned by GetListEmegent sees later refreshes.
    /// </summary>
    private List<Become> m_emegentList = new List<Become>();

    public NDataBecomePackage()
    {
    }

    public bool IsPoint
    {
        get { return m_isPoint; }
        set { m_isPoint = value; }
    }

    protected override void RequestData()
    {
        //清理所有的篮子
        m_emegentList.Clear();
        m_becomeList.Clear();

        List<NSysBecomeConfig> syBecomeList = NGlobal.SysconfigBecome.GetActiveBecomeConfig();
        for (int i = 0; i < syBecomeList.Count; i++)
        {
            NSysBecomeConfig item = syBecomeList[i];
            Become.Builder bb = Become.CreateBuilder();
            bb.SubType = (BecomeSubType)item.SubType;
            bb.StartMillSecs = item.StartTime;
            bb.EndMillSecs = item.EndTime;
            List<int> sysid = item.SysLevelId;
            foreach (var id in sysid)
                bb.AddSysLevelId(id);
            if (bb.SubType == BecomeSubType.BE_EMERGENT)
            {
                bb.DayStartMillSecs = item.StartDayTime;
                bb.DayEndMillSecs = item.EndDayTime;
                bb.DayMillSecs = item.ShowStartTime;
            }
            bb.DaliyCount = item.DailyCount;
            bb.BecomeId = item.ID;
            // Point starts at 0 so CheckInterval can flag each emergent entry once; only a rebuild
            // here clears it again.
            bb.Point = 0;
            Become bev = bb.Build();
            m_becomeList.Add(bev);
            if (bev.SubType == BecomeSubType.BE_EMERGENT)
            {
                m_emegentList.Add(bev);
            }
        }
        m_isPoint = false;

        SetData(m_becomeList);
    }

    public List<Become> GetListEmegent()
    {
        return m_emegentList;
    }

    //计算是否还有未读的奇遇
    public void CheckInterval()
    {
        //清除小红点
        m_isPoint = false;
        m_emegentList.Clear();
        NSyncTimer timer = NGlobal.MGame.syncTimer;
        int curTime = NGlobal.MGame.ServerTime();
        for (int i = 0; i < m_becomeList.Count; i++)
        {
            Become item = m_becomeList[i];
            if (item.SubType == BecomeSubType.BE_EMERGENT)
            {
                Become.Builder item_bb = item.ToBuilder();
                //套接口计算时间
                if (curTime >item.EndMillSecs)
                {
                    item_bb.IsInInterval = 1;
                }
                else
                {
                    item_bb.IsInInterval = timer.IsInTimerInterval(curTime, item.DayStartMillSecs, item.DayEndMillSecs);
                    // Past EndMillSecs the entry is 1 outright; otherwise the daily window
                    // decides. When the timer reports 1 and the window moved forward by 86400
                    // still ends before EndMillSecs, the moved window is stored and rechecked,
                    // e.g. 1000..2000 becomes 87400..88400. It moves at most once per call.
                    if (item_bb.IsInInterval == 1)
                    {
                        //计算出下一个每日时间
                        int staTime = item.DayStartMillSecs + 86400;
                        int endTime = item.DayEndMillSecs + 86400;
                        if (endTime < item.EndMillSecs)
                        {
                            item_bb.DayStartMillSecs = staTime;
                            item_bb.DayEndMillSecs = endTime;
                            item_bb.IsInInterval = timer.IsInTimerInterval(curTime, staTime, endTime);
                        }
                    }
                }
                //计算小红点
                if (item_bb.IsInInterval == 0 && item_bb.Point == 0)
                {
                    // Fires only for an entry inside its window (0) that is not flagged yet;
                    // ToBuilder carries Point 1 into later calls.
                    m_isPoint = true;
                    item_bb.Point = 1;
                }
                // The rebuilt copy replaces the old one at the same index, and the emergent list
                // gets that new copy.
                m_becomeList[i] = item_bb.Build();
                m_emegentList.Add(m_becomeList[i]);
            }
            else
            {
                Become.Builder item_bb = item.ToBuilder();
                //计算时间是否到
                if (curTime < item_bb.StartMillSecs)
                {
                    // -1 before start, 0 from start to end inclusive, 1 after; with start 100 and
                    // end 200, both 150 and 200 give 0, and 201 gives 1.
                    item_bb.IsInInterval = -1;
                }
                else if (curTime >= item_bb.StartMillSecs && curTime <= item_bb.EndMillSecs)
                {
                    item_bb.IsInInterval = 0;
                }
                else
                {
                    item_bb.IsInInterval = 1;
                }
                m_becomeList[i] = item_bb.Build();
            }
        }
        m_pData = m_becomeList;
    }

    public int DataCount()
    {
        return m_becomeList.Count;
    }

    [Obsolete("don't use")]
    public SyncBecomeResponse GetResponse()
    {
       
        return null;
    }

    public Become GetBecomeData(int becomeId)
    {
        for (int i = 0; i < m_becomeList.Count; i++)
        {
            var item = m_becomeList[i];
            if (item.BecomeId == becomeId)
                return item;
        }
        return null;
    }

    /// <summary>
    /// Remaining uses today are DaliyCount minus the count MGame reports, e.g. 5 and 2 give 3; 0
    /// when no entry covers the level.
    /// </summary>
    public int GetBecomeCountByLevelId(int levelid)
    {
        Become behave = GetBecomeByLevelId(levelid);
        if (behave != null)
            return behave.DaliyCount - NGlobal.MGame.GetBecomeDailyCount(behave);
        else
            return 0;
    }

    public int GetBecomeTotalCountByLevelId(int levelId)
    {
        Become behave = GetBecomeByLevelId(levelId);
        if (behave != null)
            return behave.DaliyCount;
        else
            return 0;
    }

    /// <summary>
    /// Returns the first entry, in list order, whose SysLevelId list contains the level, or null.
    /// </summary>
    private Become GetBecomeByLevelId(int levelId)
    {
        for (int i = 0; i < m_becomeList.Count; i++)
        {
            Become item = m_becomeList[i];
            for (int j = 0; j < item.SysLevelIdCount; j++)
            {
                if (item.GetSysLevelId(j) == levelId)
                    return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Builds a new list on each call; the entries in it are shared with m_becomeList.
    /// </summary>
    public List<Become> GetListBecomeBySubType(BecomeSubType type)
    {
        List<Become> beList = new List<Become>();
        for (int i = 0; i < m_becomeList.Count; i++)
        {
            if (m_becomeList[i].SubType == type)
                beList.Add(m_becomeList[i]);
        }

        return beList;
    }

}
