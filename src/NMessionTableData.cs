/*
 * Builds the task list for one tab. It filters the task manager's activity ids by the selected
 * sub-type, sorts them and serves the ids to the table, whose cells convert them back with
 * Convert.ToInt32. The tab arrives through TreeData, which sets MessionType and rebuilds the list.
 * Until then the type is None (-1), so an entry matches only if its SubType is -1.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NMessionTableData : NTableData
{
    /// <summary>
    /// These values are compared against SubType in the activity table: 1 for EveryDay and 2 for
    /// Main.
    /// </summary>
    private enum EMessionType
    {
        None = -1,
        Main = 2,
        EveryDay = 1
    }

    public NTableView m_tableView;
    private EMessionType m_messionType = EMessionType.None;
    private List<int> m_taskList = new List<int>();

    private EMessionType MessionType
    {
        set
        {
            m_messionType = value;
        }
        get
        {
            return m_messionType;
        }
    }

    
    public override void InitData(object data)
    {
        m_taskList = new List<int>();
        List<int> activityList = NGlobal.MTask.ActivityTask();
        for (int i = 0; i < activityList.Count; i++)
        {
            NSysActivityList tmp = NGlobal.SysActivityList[activityList[i]];
            // Ids with no entry in the activity table are skipped.
            if (tmp != null && tmp.SubType == (int)MessionType)
            {
                m_taskList.Add(activityList[i]);
            }
        }
        // Completed tasks come first, because complete2.CompareTo(complete1) puts true before
        // false. After that the order is SortLine ascending, then id ascending; two completed
        // tasks 7 and 3 with equal SortLine sort as 3, 7.
        m_taskList.Sort(CompareMission);
        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    static int CompareMission(int activityId1, int activityId2)
    {
        // 完成的 优先级高
        bool complete1 = NGlobal.MTask.TaskIsComplete(activityId1);
        bool complete2 = NGlobal.MTask.TaskIsComplete(activityId2);
        if (complete1 != complete2)
        {
            return complete2.CompareTo(complete1);
        }

        NSysActivityList item1 = NGlobal.SysActivityList[activityId1];
        NSysActivityList item2 = NGlobal.SysActivityList[activityId2];

        if (item1.SortLine != item2.SortLine)
        {
            return item1.SortLine.CompareTo(item2.SortLine);
        }
        return activityId1.CompareTo(activityId2);
    }

    protected override void TreeData(string eventKey, object data)
    {
        // The tab value is cast to the enum unchecked, so any integer becomes the filtered
        // SubType.
        int type = Convert.ToInt32(data);
        MessionType = (EMessionType)type;
        InitData(null);
    }

    public override int CellCount()
    {
        if (m_taskList == null)
        {
            return 0;
        }
        return m_taskList.Count;
    }

    public override object CellData(int index)
    {
        return m_taskList[index];
    }


    /// <summary>
    /// Returns the drawn cell's object for the first matching row. It returns null when the id is
    /// not in the list or when UseCellByIndex gives no cell.
    /// </summary>
    public GameObject CellByActivityId(int activityId)
    {
        GameObject activityObj = null;

        for (int i = 0; i < m_taskList.Count; i++)
        {
            if (m_taskList[i] == activityId)
            {
                NTableCell cell = m_tableView.UseCellByIndex(i);
                if (cell != null)
                {
                    activityObj = cell.gameObject;
                }
                break;
            }
        }
        return activityObj;
    }
} 
