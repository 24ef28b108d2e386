/*
 * Sets the title picture and pushes the configuration ID under "_Template4ListTableData". The id
 * passed as data is replaced whenever it differs from the root's "_eventId". So the root's event
 * always decides which configuration is used.
 */
using System;
using UnityEngine;
using com.norbelio.common.proto.client;
public class NEventTemplate_4 : NTreeLeaf                                        
{
    public NTreeRoot m_treeRoot;
    public UITexture m_textureTitle;
    PlayerEvent m_pEid;
    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);
        int eventId = Convert.ToInt32(data);      
        m_pEid = m_treeRoot.Value<PlayerEvent>("_eventId");
        if (!eventId.Equals(m_pEid.EventId))
        {
            eventId = m_pEid.EventId;
        }
        NSysEventList list = NGlobal.SysEvent[eventId];
        m_textureTitle.mainTexture = NManagerResources2.Load<Texture>(string.Format("{0}{1}.png", NConstValue.ActivityPic, list.Resource_Name));
        Push("_Template4ListTableData", list.ID);
    } 
}
