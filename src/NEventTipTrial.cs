/*
 * Shows the item info panel with the NIntent passed as tree data. It hides the panel when the
 * configured close event fires on the tree root.
 */
using UnityEngine;
public class NEventTipTrial : NTreeLeaf
{
    public NEventItemInfoTrial m_itemInfo;
    public string m_closeEventKey;
    protected override void OnStart()
    {
        treeRoot.AddListener(m_closeEventKey, TipClose);
    }
    protected override void TreeData(string eventKey, object data)
    {
        NIntent intent = data as NIntent;
        m_itemInfo.gameObject.SetActive(true);
        m_itemInfo.Data(intent);
    }
    protected void TipClose(string eventKey, object data)
    {
        m_itemInfo.gameObject.SetActive(false);
    }
}
