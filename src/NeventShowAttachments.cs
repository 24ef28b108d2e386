/*
 * Fills a mail attachment view from a MailAttachment. reStart first hides everything, then
 * currency rewards go into the fixed AwardItem slots and items into mailItem2. The tables are then
 * repositioned and bound events pushed.
 */
using System;
using com.norbelio.common.proto.client;

public class NeventShowAttachments : NTreeLeaf {
    public AwardItem[] m_mailItems;
    public NUIMailItem2 mailItem2;
    public UITable m_table;
    public UITable m_table2;

    private void reStart() {
        if (m_mailItems.Length > 0) {
            for (int i = 0; i < m_mailItems.Length; i++) {
                m_mailItems[i].gameObject.SetActive(false);
            }
        }        
        if (mailItem2 != null) {
            mailItem2.gameObject.SetActive(false);
        }
    }

    protected override void TreeData(string eventKey, object data) {
        reStart();
        MailAttachment mail = (data as MailAttachment);
        if (!string.Empty.Equals(mail.Currency)) {
            // Currency holds type,amount pairs, each ended by ';', and the last split piece is
            // skipped. For example, "1,100;2,50;" gives three pieces, so slot 0 gets type 1 amount
            // 100 and slot 1 gets type 2 amount 50. An empty inner piece shows its slot without
            // setting it.
            string[] _strArr = mail.Currency.Split(';');            
            for (int i = 0; i < _strArr.Length - 1; i++) {
                m_mailItems[i].gameObject.SetActive(true);
                if (!string.IsNullOrEmpty(_strArr[i])) {
                    string[] _strArr2 = _strArr[i].Split(',');
                    int temp = Convert.ToInt32(_strArr2[0]);
                    m_mailItems[i].SetAward((CommonAwardType)temp, Convert.ToInt32(_strArr2[1]), true);
                }
            }
        }

        if (mail.MailAttachmentItemCount > 0) {
            mailItem2.gameObject.SetActive(true);
            mailItem2.reStart();
            for (int i = 0; i < mail.MailAttachmentItemCount; i++) {
                mailItem2.GetAttachmentStuff(i, mail.GetMailAttachmentItem(i).ItemId, mail.GetMailAttachmentItem(i).ItemCount, mail.GetMailAttachmentItem(i).ItemType);                
            }
        }

        m_table.Reposition();
        Push("_callEventBound3", null);
        m_table2.Reposition();
        Push("_callEventBound", null);
        
    }
}
