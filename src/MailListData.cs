/*
 * Holds one mail's fields: IDs, title, sender name, content, attachment, creation time and read
 * flag.
 */
using com.norbelio.common.proto.client;
public class MailListData
{
    public int m_mailId;
    public int m_id;
    public string m_title;
    public string m_senderName;
    public string m_content;
    public MailAttachment m_mailAttachment;
    public int m_createTimeSecond;
    public int m_isRead;
}
