/*
 * Pushes "_tableIndex" with the configured activity subtype as an int, whatever the data is.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public class NEventTaskRefresh : NTreeLeaf
{
    public ActivitySubType m_activityType = ActivitySubType.ST_NewbieActivity;

    protected override void TreeData(string eventKey, object data)
    {
        Push("_tableIndex", (int)m_activityType);
    }
}
