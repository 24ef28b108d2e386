/*
 * Forwards any event to the stuff table's TabChange, ignoring its data.
 */
using UnityEngine;

public class NEventTabChange : NTreeLeaf 
{
    public NStuffTableData m_tableData;

    protected override void TreeData(string eventKey, object data)
    {
        m_tableData.TabChange();
    }
}
