/*
 * Fills an event template page with its title texture, award table and button text. The event id
 * comes from the tree root's "_eventId" value.
 */
using UnityEngine;
using com.norbelio.common.proto.client;
using System;

public class NEventTemplate_1 : NTreeLeaf
{
    
    public UITexture m_textureTitle;

    public UIButton m_activityBtn;
    public UILabel m_btnLabel;

    public NTreeRoot m_treeRoot;

    private bool isGoVip;

    private PlayerEvent m_playerEvent;
    private PlayerEvent m_pEid;

    private int eventId;

    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);

        m_playerEvent = data as PlayerEvent;
        eventId = m_playerEvent.EventId;

        m_pEid = m_treeRoot.Value<PlayerEvent>("_eventId");
        
        // When the id from data differs, the root's event id wins, so the page always follows the
        // root value.
        if (!eventId.Equals(m_pEid.EventId))
        {
            eventId = m_pEid.EventId;
        }

        NSysEventList sysEvent = NGlobal.SysEvent[eventId];

        // The texture path is ActivityPic followed by the event's Resource_Name and ".png".
        m_textureTitle.mainTexture = NManagerResources2.Load<Texture>(
            string.Format("{0}{1}.png",NConstValue.ActivityPic,sysEvent.Resource_Name));

        Push("_awardTableData", eventId);

        // Type 7 events with VipRmb 0 get text key 370 and make OnClick open the VIP panel through
        // Lua. All other events get key 327, and the click does nothing.
        if (sysEvent.type.Equals(7) && NGlobal.MGame.Vip.VipRmb.Equals(0))
        {
            m_btnLabel.text = NManagerLanguage.TextByKeyAndValue(370);
            isGoVip = true;
        }
        else
        {
            m_btnLabel.text = NManagerLanguage.TextByKeyAndValue(327);
            isGoVip = false;
        }
    }

    public void OnClick()
    {
        if (m_playerEvent != null && isGoVip)
        {
            LuaScriptMgr.Instance.CallLuaFunction("OpenVipPanel");
        }
    }
}
