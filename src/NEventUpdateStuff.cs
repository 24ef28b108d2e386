/*
 * Tracks a selected stuff id in the tree and shows either its info panel or a no-stuff object. The
 * first-event listener sets "_dataId" from its data only while "_dataInit" is 0. The update
 * listener re-pushes the current id if that stuff is still held, otherwise "_tableFirstCell". A
 * stuff id arriving as tree data picks which object shows.
 */
using System;
using UnityEngine;
using com.norbelio.common.proto.client;
public class NEventUpdateStuff : NTreeLeaf
{
    public NEventDataStuffInfo m_stuffInfo;
    public GameObject m_stuffObject;
    public GameObject m_noStuffObject;
    public string m_updateEventKey;
    public string m_firstEventKey;
    protected override void OnStart()
    {
        base.OnStart();
        if (!string.IsNullOrEmpty(m_updateEventKey))
        {
            TreeRoot.AddListener(m_updateEventKey, TreeData2);
        }
        if (!string.IsNullOrEmpty(m_firstEventKey))
        {
            TreeRoot.AddListener(m_firstEventKey, TreeData3);
        }
    }
    private void TreeData3(string eventKey, object data)
    {
        NDebug.Log("first ... : {0}", data);
        // Pushing 1 before the id means later first events are ignored.
        int dataInit = this.Value<int>("_dataInit");
        if (dataInit == 0)
        {
            Push("_dataInit", 1);
            int id = Convert.ToInt32(data);
            Push("_dataId", id);
        }
    }
    private void TreeData2(string eventKey, object data)
    {
        int id = this.Value<int>("_dataId");
        // Held means a stuff info exists with a count above zero; a used-up item falls back to the
        // table's first cell.
        if (StuffHasExist(id))
        {
            Push("_dataId", id);
        }
        else
        {
            Push("_dataId", this.Value<int>("_tableFirstCell"));
        }
    }
    protected override void TreeData(string eventKey, object data)
    {
        int stuffId = Convert.ToInt32(data);
        HandEvent(stuffId);
    }
    private bool StuffHasExist(int stuffId)
    {
        StuffInfo stuffInfo = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(stuffId);
        if (stuffInfo != null && stuffInfo.Count > 0)
        {
            return true;
        }
        return false;
    }
    private void HandEvent(int stuffId)
    {
        if (StuffHasExist(stuffId))
        {
            // The panel is refreshed only when the stuff is held; otherwise it is just hidden.
            m_noStuffObject.gameObject.SetActive(false);
            m_stuffObject.gameObject.SetActive(true);
            m_stuffInfo.Event(stuffId);
        }
        else
        {
            m_noStuffObject.gameObject.SetActive(true);
            m_stuffObject.gameObject.SetActive(false);
        }
    }
}
