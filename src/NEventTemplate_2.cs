/*
 * Shows the title picture for an event type and passes the type on to the list table. The type in
 * the tree data selects the player's events of that type. The first of those events gives the
 * configuration whose Resource_Name names the picture. The type is then pushed under
 * "_Template2ListTableData".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;
public class NEventTemplate_2 : NTreeLeaf               
{
    public NTreeRoot m_treeRoot;
    public UITexture m_textureTitle;
    PlayerEvent m_pEid;
    List<PlayerEvent> playerEvent = new List<PlayerEvent>();
    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);
        playerEvent.Clear();
        int eventType = Convert.ToInt32(data);
        playerEvent = NGlobal.MGame.ActivityPackage.GetPlayerEventListByType(eventType);
        // Reads index 0, so the list returned for this type must hold at least one event.
        int eventId = playerEvent[0].EventId;
        m_pEid = m_treeRoot.Value<PlayerEvent>("_eventId");
        if (!eventId.Equals(m_pEid.EventId))
        {
            eventId = m_pEid.EventId;
        } 
       
        NSysEventList list =NGlobal.SysEvent[playerEvent[0].EventId];
        // The path is ActivityPic followed by Resource_Name and ".png".
        m_textureTitle.mainTexture = NManagerResources2.Load<Texture>(string.Format("{0}{1}.png", NConstValue.ActivityPic, list.Resource_Name));     
        this.Push("_Template2ListTableData", eventType);
    }
}
