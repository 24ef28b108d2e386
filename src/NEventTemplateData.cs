/*
 * Picks the template object for the first player event of the given type, then passes that event
 * on.
 */
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NEventTemplateData : NTreeLeaf
{
    public GameObject[] m_obj;

    private List<PlayerEvent> playerEvent = new List<PlayerEvent>();

    private int _type;

    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);

        _type = System.Convert.ToInt32(data);

        playerEvent = NGlobal.MGame.ActivityPackage.GetPlayerEventListByType(_type);
        NSysEventList sysEvent = NGlobal.SysEvent[playerEvent[0].EventId];
        for (int i = 0; i < m_obj.Length; i++)
        {
            m_obj[i].SetActive(false);
        }

        // Template_Id is 1-based, so Template_Id 2 activates m_obj[1] after all the others are
        // hidden.
        m_obj[sysEvent.Template_Id - 1].SetActive(true);

        Push("_eventType", sysEvent.type);
        // "_eventId" carries the PlayerEvent itself, not its id.
        Push("_eventId", playerEvent[0]);
    }
}
