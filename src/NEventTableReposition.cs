/*
 * Requests a table reposition and later repositions the table again directly.
 */
using UnityEngine;
using System.Collections;

public class NEventTableReposition : NTreeLeaf 
{
    public UITable table;

    protected override void TreeData(string eventKey, object data)
    {
        NDebug.Log("EventTable Reposition");

        StartCoroutine(SortTable());
        
    }
    IEnumerator SortTable()
    {
        table.repositionNow = true;

        // The coroutine waits each frame while the table stays enabled, and calls Reposition only
        // after the table is disabled.
        while(table.enabled)
        {
            yield return null;
        }

        table.Reposition();
        
    }
    /// <summary>
    /// Deactivates and then reactivates the table's object.
    /// </summary>
    private void GameObjectActivity()
    {
        NDebug.Log("GameObjectActivity ...");
        table.gameObject.SetActive(false);
        table.gameObject.SetActive(true);
         NDebug.Log("GameObjectActivity ...");
    }
}
