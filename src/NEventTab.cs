/*
 * Triggers the tab's click handler as if the tab were clicked, when a handler is set.
 */
using UnityEngine;

public class NEventTab : NTreeLeaf 
{
    public NUIWidgetTab tab;

    protected override void TreeData(string eventKey, object data)
    {
        if (tab.m_pOnClick != null)
        {
            tab.m_pOnClick(tab);
        }
    }
}
