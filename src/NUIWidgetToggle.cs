/*
 * Base for tab-driven widgets. On Awake it collects the active NUIWidgetTab components on this
 * object and its children, and wires each tab's click delegate to OnClickTab. OnClickTab, GoToTab
 * and OnChangeTab each find the tab's index in m_pTabs, store the widget in m_LastWidget, and set
 * State true only at that index. They differ in whether TabChanged runs: OnClickTab calls it only
 * when the clicked tab differs from the last one, OnChangeTab always calls it, and GoToTab never
 * does. RefrushTab recovers the index of m_LastWidget and passes it to TabRefrush, while the
 * CreateItem overloads instantiate inactive copies of a prefab under a parent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class NUIWidgetToggle : NUIWidget
{
    [HideInInspector]
    public NUIWidgetTab[] m_pTabs;

    /// <summary>
    /// Widget of the last selected tab. OnClickTab compares against it to ignore repeat clicks, and
    /// RefrushTab uses it to recover the current index.
    /// </summary>
    protected NUIWidget m_LastWidget;

    protected override void Awake()
    {
        base.Awake();
        // Tabs are gathered only here, so tabs added later or inactive at this point are not in
        // m_pTabs. Array order fixes the index each hook receives.
        m_pTabs = this.GetComponentsInChildren<NUIWidgetTab>();

        foreach (NUIWidgetTab pTab in m_pTabs)
        {
            pTab.m_pOnClick = OnClickTab;
        }
    }


    /// <summary>
    /// InitItem
    /// </summary>
    public virtual void InitItem()
    {
    }

    /// <summary>
    /// TabChanged
    /// </summary>
    /// <param name="iCurrentTab"></param>
    protected virtual void TabChanged(int iCurrentTab)
    {
    }

    /// <summary>
    /// TabRefrush
    /// </summary>
    /// <param name="iCurrentTab"></param>
    protected virtual void TabRefrush(int iCurrentTab)
    {

    }

    /// <summary>
    /// UpdateData
    /// </summary>
    /// <param name="data"></param>
    public virtual void UpdateData(System.Object data)
    {

    }

    /// <summary>
    /// CreateItem
    /// </summary>
    /// <param name="sPrefab"></param>
    /// <param name="iCount"></param>
    /// <param name="pParent"></param>
    /// <returns></returns>
    protected List<NUIWidgetItem> CreateItem(string sPrefab, int iCount, Transform pParent)
    {
        // The prefab is loaded once and instantiated iCount times. With iCount zero or less, the
        // result is an empty list.
        GameObject pPrefab = UnityEngine.Resources.Load(NConstValue.GUIWidgetDir + sPrefab) as GameObject;
        List<NUIWidgetItem> pItems = new List<NUIWidgetItem>();
        for (int i = 0; i < iCount; i++)
        {
            GameObject pObject = MonoBehaviour.Instantiate(pPrefab) as GameObject;
            // Reparenting keeps the world transform, so local scale is reset afterwards to give
            // the copy the parent's scale.
            pObject.transform.parent = pParent;
            pObject.transform.localScale = Vector3.one;
            // Items start inactive. An entry in the list is null when the prefab has no
            // NUIWidgetItem component.
            pObject.SetActive(false);
            NUIWidgetItem pItem = pObject.GetComponent<NUIWidgetItem>();
            pItems.Add(pItem);
        }
        return pItems;
    }


    protected NUIWidgetItem CreateItem(string sPrefab, Transform pParent, string name)
    {
        GameObject pPrefab = UnityEngine.Resources.Load(NConstValue.GUIWidgetDir + sPrefab) as GameObject;
        GameObject pObject = MonoBehaviour.Instantiate(pPrefab) as GameObject;
        pObject.name = name;
        pObject.transform.parent = pParent;
        pObject.transform.localScale = Vector3.one;
        pObject.SetActive(false);
        NUIWidgetItem pItem = pObject.GetComponent<NUIWidgetItem>();
        return pItem;
    }

    protected NUIWidgetItem CreateItem(string sPrefab, Transform pParent, int index)
    {
        GameObject pPrefab = UnityEngine.Resources.Load(NConstValue.GUIWidgetDir + sPrefab) as GameObject;
        GameObject pObject = MonoBehaviour.Instantiate(pPrefab) as GameObject;
        // Unity names an instance after its prefab with a "(Clone)" suffix. Index 3 therefore
        // turns "Item(Clone)" into "Item(Clone)3".
        pObject.name = pObject.name + index;
        pObject.transform.parent = pParent;
        pObject.transform.localScale = Vector3.one;
        pObject.SetActive(false);
        NUIWidgetItem pItem = pObject.GetComponent<NUIWidgetItem>();
        return pItem;
    }




    /// <summary>
    /// OnClickTab
    /// </summary>
    /// <param name="pWidget"></param>
    protected void OnClickTab(NUIWidget pWidget)
    {
        NUIWidgetTab pWidgetTab = pWidget as NUIWidgetTab;
        // If pWidget is not one of m_pTabs, the index stays 0, so the first tab is the one marked
        // selected.
        int iCurrentTab = 0;
        for (int iTab = 0; iTab < m_pTabs.Length; iTab++)
        {
            if (m_pTabs[iTab].Equals(pWidgetTab))
            {
                iCurrentTab = iTab;
                break;
            }
        }

        // This is a reference comparison, so clicking the tab that is already selected changes
        // nothing and TabChanged fires once per switch.
        if (pWidget != m_LastWidget)
        {
            m_LastWidget = pWidget;
            for (int i = 0; i < m_pTabs.Length; i++)
            {
                m_pTabs[i].State = (i == iCurrentTab);
            }
            TabChanged(iCurrentTab);
        }
    }

    /// <summary>
    /// GoToTab
    /// </summary>
    /// <param name="pWidget"></param>
    protected void GoToTab(NUIWidget pWidget)
    {
        NUIWidgetTab pWidgetTab = pWidget as NUIWidgetTab;
        int iCurrentTab = 0;
        for (int iTab = 0; iTab < m_pTabs.Length; iTab++)
        {
            if (m_pTabs[iTab].Equals(pWidgetTab))
            {
                iCurrentTab = iTab;
                break;
            }
        }

        // Same selection logic as OnClickTab, but TabChanged is not called, so only the tab states
        // and m_LastWidget change.
        m_LastWidget = pWidget;
        for (int i = 0; i < m_pTabs.Length; i++)
        {
            m_pTabs[i].State = (i == iCurrentTab);
        }
    }

    /// <summary>
    /// OnChangeTab
    /// </summary>
    /// <param name="pWidget"></param>
    protected void OnChangeTab(NUIWidget pWidget)
    {
        NUIWidgetTab pWidgetTab = pWidget as NUIWidgetTab;
        int iCurrentTab = 0;
        for (int iTab = 0; iTab < m_pTabs.Length; iTab++)
        {
            if (m_pTabs[iTab].Equals(pWidgetTab))
            {
                iCurrentTab = iTab;
                break;
            }
        }

        m_LastWidget = pWidget;
        for (int i = 0; i < m_pTabs.Length; i++)
        {
            m_pTabs[i].State = (i == iCurrentTab);
        }
        // Unlike OnClickTab, this fires TabChanged even when pWidget is already the last selected
        // tab.
        TabChanged(iCurrentTab);
    }

    /// <summary>
    /// RefrushTab
    /// </summary>
    public void RefrushTab()
    {
        // Before any tab has been chosen, m_LastWidget is null, no tab matches, and TabRefrush
        // receives 0.
        NUIWidgetTab pWidgetTab = m_LastWidget as NUIWidgetTab;
        int iCurrentTab = 0;
        for (int iTab = 0; iTab < m_pTabs.Length; iTab++)
        {
            if (m_pTabs[iTab].Equals(pWidgetTab))
            {
                iCurrentTab = iTab;
                break;
            }
        }

        TabRefrush(iCurrentTab);
    }

    /// <summary>
    /// GetItemsByIndex
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public NUIWidgetTab GetItemsByIndex(int index)
    {
        // An index at or past the tab count returns null rather than reaching the array.
        if (index < m_pTabs.Length)
        {
            return m_pTabs[index];
        }
        return null;
    }

    /// <summary>
    /// Selects the tab at index through OnChangeTab, so TabChanged always fires. An index with no
    /// tab only logs an error.
    /// </summary>
    public void ChangTab(int index)
    {
        NUIWidgetTab tab = GetItemsByIndex(index);
        if (tab != null)
        {
            OnChangeTab(tab);
        }
        else
        {
            NDebug.LogError("ChangTab error index = ", index);
        }
    }
}
