using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The player's mailbox: the package data is the List&lt;MailListData&gt; copied from the mail
/// list the server sends (ShowMail and Mail replies, each a MailInfoList of MailInfo). A mail is
/// found by its id (m_id).
/// </summary>
public class NDataMailPackage : NDataPackage
{
    /// <summary>
    /// Set by the server's sync: true while an unread mail waits.
    /// </summary>
    public bool sync_isNewMail;

    public NDataMailPackage()
    {
    }

    protected override void RequestData()
    {
        NRequest.Mail(delegate { });
    }

    /// <summary>
    /// Takes the ShowMail reply.
    /// </summary>
    public override void SetData(object pData)
    {
        ShowMailResponse response = pData as ShowMailResponse;
        base.SetData(response != null ? ToMailList(response.MailInfoList) : pData);
    }

    public void ReceiveMail(MailResponse response)
    {
        base.SetData(ToMailList(response.MailInfoList));
    }

    private List<MailListData> ToMailList(IList<MailInfo> mails)
    {
        List<MailListData> list = new List<MailListData>();
        for (int i = 0; i < mails.Count; i++)
        {
            MailInfo mail = mails[i];
            MailListData data = new MailListData();
            data.m_mailId = mail.MailId;
            data.m_id = mail.Id;
            data.m_title = mail.Title;
            data.m_senderName = mail.SenderName;
            data.m_content = mail.Content;
            data.m_mailAttachment = mail.MailAttachment;
            data.m_createTimeSecond = mail.CreateTimeSecond;
            data.m_isRead = mail.IsRead;
            list.Add(data);
        }
        sync_isNewMail = list.Exists(m => m.m_isRead == 0);
        return list;
    }

    private List<MailListData> Mails
    {
        get
        {
            List<MailListData> mails = m_pData as List<MailListData>;
            return mails != null ? mails : new List<MailListData>();
        }
    }

    public List<int> MailIds()
    {
        return Mails.ConvertAll(m => m.m_id);
    }

    public MailListData MailDataById(int id)
    {
        return Mails.Find(m => m.m_id == id);
    }

    /// <summary>
    /// The mails were opened, or their attachments taken: they count as read and carry nothing
    /// more to take.
    /// </summary>
    public void RefreshAcceptMail(int[] ids)
    {
        foreach (int id in ids)
        {
            MailListData mail = MailDataById(id);
            if (mail != null)
            {
                mail.m_isRead = 1;
                mail.m_mailAttachment = MailAttachment.DefaultInstance;
            }
        }
        sync_isNewMail = Mails.Exists(m => m.m_isRead == 0);
    }
}
