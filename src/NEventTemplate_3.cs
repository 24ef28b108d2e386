/*
 * Fills a single-event template from the player event passed as tree data. If the root's
 * "_eventId" event differs, its id is used instead. That event's configuration sets the title
 * picture and pushes a start-to-end date label and a localized description. The event type then
 * decides whether the go button or the other object shows. The go button opens a VIP panel through
 * a Lua function.
 */
using System;
using UnityEngine;
public class NEventTemplate_3 : NTreeLeaf                                               
{
    public NTreeRoot m_treeRoot;
    public UITexture m_textureTitle;
    public GameObject m_obj;
    public UIButton m_goBtn;
    private com.norbelio.common.proto.client.PlayerEvent m_playerEvent;
    private com.norbelio.common.proto.client.PlayerEvent m_pEid;
    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);
        m_playerEvent = data as com.norbelio.common.proto.client.PlayerEvent;
        int eventId = m_playerEvent.EventId;
        m_pEid = m_treeRoot.Value<com.norbelio.common.proto.client.PlayerEvent>("_eventId");
        // The root's stored event always wins when the ids differ, so the shown configuration
        // follows "_eventId" rather than the data.
        if (!eventId.Equals(m_pEid.EventId))
        {
            eventId = m_pEid.EventId;
        }
        NSysEventList list = NGlobal.SysEvent[eventId];
        m_textureTitle.mainTexture = NManagerResources2.Load<Texture>(string.Format("{0}{1}.png", NConstValue.ActivityPic, list.Resource_Name));
        string timeStrW = string.Format("{0} - {1}", NGlobal.MGame.GetYearMonthDayStr(list.Start_Time), NGlobal.MGame.GetYearMonthDayStr(list.End_Time));
        // Pads the ID to two digits before appending it to "40000": ID 7 gives key "4000007", ID
        // 12 gives "4000012".
        string IDStr = list.ID < 10 ? string.Format("0{0}",list.ID) : list.ID.ToString();
        string contents = NManagerLanguage.TextByKeyAndValue(string.Format("40000{0}",IDStr)); 
        Push("_timeLabel", timeStrW);
        Push("_contentsLabel", contents);
        //判断活动类型,如果当月活动类型为8，则该模板中的按钮显示。
        if (list.type.Equals(8))     //月活动，vip活动
        { 
            m_goBtn.gameObject.SetActive(true);
            m_obj.SetActive(false);
            // Stores the event passed as data, not the root's, even when the configuration came
            // from the root's id.
            NGlobal.MGame.ActivityPackage.MonthPlayerEvent = m_playerEvent;
        }
        else
        {
            m_obj.SetActive(true);
            m_goBtn.gameObject.SetActive(false);
        }
    }
    public void ClickGoBtn()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenVipPanel");
    }
}
