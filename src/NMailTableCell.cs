/*
 * Draws one row of the mail list from a MailListData: the title, the sender and date in the read
 * or unread set of labels, a read-state marker and an icon chosen from the first attachment. The
 * cell keeps the data, and OnClick opens the "UIMailReceive" overlay with the data from the last
 * DrawCell.
 */
using LuaInterface;
using System;
using UnityEngine;

//邮件信息列表的 cell
public class NMailTableCell : NTableCell2
{
    public UITexture m_Icon;
    public UILabel m_title;
    public GameObject[] m_isReadMailObj; 
    public UILabel[] m_senderName;
    public UILabel[] m_createTime;
    private MailListData mailListData;
    public override void DrawCell(int index, object data)
    {
        mailListData = data as MailListData;
        // m_isRead indexes the sender and date label arrays directly, so only 0 and 1 are in
        // range. For the marker objects, 0 shows object 0 and any other value shows object 1.
        int isReadMail = mailListData.m_isRead;

        m_title.text = mailListData.m_title;
        m_senderName[isReadMail].text = mailListData.m_senderName;
        m_createTime[isReadMail].text = getDateTime(mailListData.m_createTimeSecond);

        if (isReadMail.Equals(0))
        {
            m_isReadMailObj[0].SetActive(true);
            m_isReadMailObj[1].SetActive(false);
        }
        else
        {
            m_isReadMailObj[0].SetActive(false);
            m_isReadMailObj[1].SetActive(true);
        }
        if (mailListData.m_mailAttachment != null)
        {
            if (mailListData.m_mailAttachment.MailAttachmentItemCount > 0)
            {
                // Only the first attachment item decides the icon. Item type 11 is looked up in
                // the hero table and any other type in the item table, both by ItemId.
                if (mailListData.m_mailAttachment.GetMailAttachmentItem(0).ItemType.Equals(11)) //邮件附带武将
                {
                    NHeroInfo heroInfo = NGlobal.HeroInfoList[mailListData.m_mailAttachment.GetMailAttachmentItem(0).ItemId];
                    m_Icon.mainTexture = NManagerGame.LoadHeroIcon(heroInfo.UIIcon);
                }
                else
                {
                    NSysItemInfo sysItemInfoList = NGlobal.SysItemInfoList[mailListData.m_mailAttachment.GetMailAttachmentItem(0).ItemId];
                    m_Icon.mainTexture = NManagerGame.LoadStuffIcon(sysItemInfoList.ResourceName);
                }
            } 
            else if(!string.Empty.Equals(mailListData.m_mailAttachment.Currency))
            {
                m_Icon.mainTexture = NManagerGame.LoadStuffIcon("yjic002"); //CURRENCY_NAME_GOLD
            }
            else 
            {
                m_Icon.mainTexture = NManagerGame.LoadStuffIcon("yjic001"); //CURRENCY_NAME_COIN
            } 
        }
        else  
        {
            m_Icon.mainTexture = NManagerGame.LoadStuffIcon("yjic001"); //默认情况显示 CoinIcon
        } 
    }

    protected override void OnClick()
    {
        NDebug.Log("onItemClick ...{0}", mailListData.m_mailId);

        NIntent intent = new NIntent();
        intent.Push("_singleMail", mailListData);
        NContainerLobby.Instance.OverLayerView("UIMailReceive", intent);
    }


    private String getDateTime(int t)
    {
        System.DateTime mTime = NUtils.GetLocalDateTimeByTimestamps(t);
        // The "yyy" format pads the year to at least three digits, followed by the two-digit month
        // and day.
        return mTime.ToString("yyy-MM-dd"); 
    }
}
