/*
 * Shows one mail passed under _singleMail, converts its attachment into reward entries in Award,
 * and shows either a close button or a claim button. AcceptMailClick later uses Award and _actorId
 * to show the rewards, and sends the accept request from that tip's callback with BackView as the
 * request's own callback. CloseClick sends a close request only for unread mail, then goes back.
 */
using UnityEngine;
using System.Collections;

using com.norbelio.common.proto.client;

public class UIMailReceive:NViewBase
{
    public GameObject m_closeBtn;
    public GameObject m_getGiftBtn;
    public UILabel m_conentLabel;
   

    /// <summary>
    /// True when there is nothing to claim; it decides which button shows and whether
    /// AcceptMailClick does anything.
    /// </summary>
    private bool isCloseButton;
    private int _id;
    private int _isReaded;
    private int _actorId;
    ArrayList Award = new ArrayList();
    public UIMailReceive()
        : base()
    { }


    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        // Reset on each open; it ends up as the item id of the last TeamMember item in the
        // attachment, or 0 if there is none.
        _actorId = 0;

        MailListData singleMailData = data.Value<MailListData>("_singleMail");

        m_conentLabel.text = singleMailData.m_content;

        Push("_mailTitle", singleMailData.m_title);
        Push("_mailSenderName", singleMailData.m_senderName);
        _id = singleMailData.m_id;
        _isReaded = singleMailData.m_isRead;
        if(null != singleMailData.m_mailAttachment)
        {
            Award.Clear();

            // Currency holds entries separated by ';', each written as type,count: "1,50;2,10"
            // yields type 1 with count 50 and type 2 with count 10, and empty entries such as one
            // after a trailing ';' are skipped. A part that fails to parse becomes 0.
            string[] tempCurrency = singleMailData.m_mailAttachment.Currency.Split(';');
            for (int i = 0; i < tempCurrency.Length; i++)
            {
                if (tempCurrency[i] != string.Empty)
                {
                    string[] tempS = tempCurrency[i].Split(',');
                    int n1 = 0, n2 = 0;
                    int.TryParse(tempS[0], out n1);
                    int.TryParse(tempS[1], out n2);

                    NRewardItemData moneyData = new NRewardItemData();
                    moneyData.AwardType = (CommonAwardType)n1;
                    moneyData.AwardCount = n2;
                    moneyData.AwardId = 0;
                    Award.Add(moneyData);
                }
            }
            if (singleMailData.m_mailAttachment.MailAttachmentItemCount > 0)
            {
                isCloseButton = false;
                for (int i = 0; i < singleMailData.m_mailAttachment.MailAttachmentItemCount; i++)
                {
                    if (singleMailData.m_mailAttachment.GetMailAttachmentItem(i).ItemType.Equals((int)CommonAwardType.TeamMember))
                    {
                        _actorId = singleMailData.m_mailAttachment.GetMailAttachmentItem(i).ItemId;
                    }

                    NRewardItemData buildAward = new NRewardItemData();
                    buildAward.AwardType = (CommonAwardType)singleMailData.m_mailAttachment.GetMailAttachmentItem(i).ItemType;
                    buildAward.AwardCount = singleMailData.m_mailAttachment.GetMailAttachmentItem(i).ItemCount;
                    buildAward.AwardId = singleMailData.m_mailAttachment.GetMailAttachmentItem(i).ItemId;
                    Award.Add(buildAward);
                }
            }
            else if (!string.Empty.Equals(singleMailData.m_mailAttachment.Currency))
            {
                isCloseButton = false;
            }else
            {
                isCloseButton = true;
            }
            
        }
        else
        {
            isCloseButton = true;
        }

        // The same flag is pushed under two keys.
        Push("_isHaveAttachment", isCloseButton);

        Push("_attachmentsData", singleMailData.m_mailAttachment);
        Push("_callEventBound", isCloseButton);

        if (isCloseButton)
        {
            m_closeBtn.SetActive(true);
            m_getGiftBtn.SetActive(false);
        }
        else
        {
            m_getGiftBtn.SetActive(true);
            m_closeBtn.SetActive(false);
        }
    }

    public void CloseClick()
    {
        // _isReaded 0 marks unread mail; the view goes back whether or not the request is sent.
        if(_isReaded.Equals(0))
        {
            NRequest.ClickCloseRequst(_id);
        }
        else
        {
            NDebug.Log("readed no rpc~~~");
        }
        NViewContainerBase.Instance.BackView();
    }
    public void AcceptMailClick()
    {
        int[] ids = new int[1];
        ids[0] =_id;
        if(!isCloseButton)
        {
            NContainerLobby.Instance.OpenRewardInfo(Award, ERewardTip.GetRewards, ()=>{ NRequest.ClickAcceptMailRequst(ids,_actorId, NViewContainerBase.Instance.BackView); });
        }else
        {
            NDebug.Log("AcceptMailClick no rpc~~~");
        }
    }
   
}
