/*
 * Lays out the month's sign-in entries, taken from the sign-in package, in rows of five and finds
 * the slot for today. CellByToday scans the flat list for the entry whose award day equals today.
 * It then turns that position into a row with index / 5 and a slot with index % 5.
 */
using System.Collections.Generic;
using UnityEngine;

public class NSignInTableData : NTableData
{
    public NTableView m_tableView;

    private List<int> m_signInDatas = new List<int>();

    public override void InitData(object data)
    {
        m_signInDatas.Clear();

        m_signInDatas = NGlobal.MGame.SignInPackage.MonthRegisterData();

        NDebug.Log("siginCount : {0}", m_signInDatas.Count);

        this.m_tableView.TableChange();
    }

    public override int CellCount()
    {
        int cellCount = m_signInDatas.Count / 5;

        // Rounds up: 31 entries make 6 full rows plus a seventh row holding one entry.
        if (m_signInDatas.Count % 5 != 0)
        {
            cellCount++;
        }

        NDebug.Log("celllCOunt : {0}", cellCount);

        return cellCount;
    }

    public override object CellData(int index)
    {
        List<int> datas = new List<int>();

        for (int i =0 , k = index * 5; i < 5 && k < m_signInDatas.Count; i++, k++)
        {
            datas.Add(m_signInDatas[k]);
        }

        return datas;
    }


    public UnityEngine.GameObject CellByToday()
    {
        UnityEngine.GameObject go = null;

        int index = -1;

        for (int i = 0 ; i < m_signInDatas.Count; i++)
        {
            NSysMonthRegister register = NGlobal.SysMonthRgister[m_signInDatas[i]];

            if (register.AwardDay == NGlobal.MGame.SignInPackage.TodayDay)
            {
                index = i;

                break;
            }
        }

        if (index != -1)
        {
            // Position 12 becomes row 2, slot 2. A row the view returns as null, or a missing
            // slot, yields null.
            NSignInTableCell cell = m_tableView.UseCellByIndex(index / 5) as NSignInTableCell;

            NSignInCell signCell = cell != null ? cell.SignCellByIndex(index % 5) : null;

            if (signCell != null)
            {
                go = signCell.gameObject;
            }
        }

        return go;
    }
    
}
