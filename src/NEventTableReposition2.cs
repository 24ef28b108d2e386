/*
 * Sets repositionNow so the table repositions itself later rather than at once.
 */
using UnityEngine;

public class NEventTableReposition2 : NTreeLeaf
{
    public UITable table;

    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);
         NDebug.Log("TableRepositon2");
        table.repositionNow = true;
    }
}
