/*
 * Makes the tabs exclusive; OnStart routes every tab's click to OnClickTab.
 */
using System;
using UnityEngine;

public class NEventTabClick : NTreeLeaf 
{
    public NUIWidgetTab[] m_tabs;
    private NUIWidget m_lastTab;    // 上一个tab索引

    protected override void OnStart()
    {
        for (int i = 0; i < m_tabs.Length; i++)
        {
            m_tabs[i].m_pOnClick = OnClickTab;
        }
    }

    private void OnClickTab(NUIWidget tab)
    {
        NUIWidgetTab nTab = tab as NUIWidgetTab;
        // A tab that is not in m_tabs leaves index at 0.
        int index = 0;
        for (int i = 0; i < m_tabs.Length; i++)
        {
            if (m_tabs[i].Equals(nTab))
            {
                index = i;
                break;
            }
        }
        // Clicking the already selected tab does nothing. Otherwise only the clicked tab's State
        // is set true, and "_tableIndex" is pushed before "_tabChange".
        if (tab != m_lastTab)
        {
            m_lastTab = tab;
            for (int i = 0; i < m_tabs.Length; i++)
            {
                m_tabs[i].State = (i == index);
            }
            Push("_tableIndex", index);
            Push("_tabChange", null);
        }
    }
}
