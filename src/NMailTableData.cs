/*
 * Supplies the mail list to the table view. It takes the mail ids from the mail package, sorts
 * them and returns each id's MailListData on request. UpdateData rebuilds the list and then
 * redraws the visible cells.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class NMailTableData : NTableData
{
    public NTableView m_tableView;
    private List<int> m_datas = new List<int>();

    
    public override void InitData(object data)
    {
        m_datas = NGlobal.MGame.MailPackage.MailIds();
        // Sorted by m_isRead ascending, so 0 comes before 1. Within the same read state, newer
        // m_createTimeSecond comes first, then the higher m_id. The sort happens before the view
        // is reset and told the table changed.
        m_datas.Sort(CompareMailInfo);

        m_tableView.ScrollResetPosition();
        m_tableView.TableChange();
    }

    static int CompareMailInfo(int mailId1, int mailId2)
    {
        MailListData  mailInfo1 = NGlobal.MGame.MailPackage.MailDataById(mailId1);
        MailListData mailInfo2 = NGlobal.MGame.MailPackage.MailDataById(mailId2);
        if (mailInfo1.m_isRead != mailInfo2.m_isRead)  //先按是否已读
        {
            return mailInfo1.m_isRead.CompareTo(mailInfo2.m_isRead);
        }

        if (mailInfo1.m_createTimeSecond !=mailInfo2.m_createTimeSecond)  //已读的情况下比较邮件发送时间，降序
        {
            return mailInfo2.m_createTimeSecond.CompareTo(mailInfo1.m_createTimeSecond);
        }

        return mailInfo2.m_id.CompareTo(mailInfo1.m_id);  //已读时间相同的情况下，比较邮件发送id，
    }

    public override void UpdateData(object data)
    {
        InitData(null);
        m_tableView.UpdateDrawCell();
    }

    public override int CellCount()
    {
        return m_datas.Count;
    }

    public override object CellData(int index)
    {
        // An index past the end returns null instead of a mail.
        if (index < m_datas.Count)
        {
            int mailId = m_datas[index];
            return NGlobal.MGame.MailPackage.MailDataById(mailId);
        }
        return null;
    }
}
