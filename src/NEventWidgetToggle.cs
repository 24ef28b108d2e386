/*
 * A tab toggle that sends the current tab's type through the attached sender on each change. Open
 * reopens the last tab, or the first when none was chosen.
 */
using System;
using UnityEngine;
[RequireComponent(typeof(NEventSend2))]
public class NEventWidgetToggle : NUIWidgetToggle
{
    public NUIWidget m_firstTab;
    public NEventSend2 m_eventSend;
    protected override void TabChanged(int iCurrentTab)
    {
        // Every tab must be an NEventWidgetTab for Type to be read.
        NEventWidgetTab widgetTab = m_pTabs[iCurrentTab] as NEventWidgetTab; 
        m_eventSend.Index = widgetTab.Type;
        m_eventSend.Event();
    }
    public void Open()
    {
        if (m_LastWidget == null)
        {
            OnChangeTab(m_firstTab);
        }
        else
        {
            OnChangeTab(m_LastWidget);
        }
    }
}
