/*
 * Switches two object groups from a string value. "_switchOn" activates m_onObjects and
 * deactivates m_offObjects, "_switchOff" does the reverse, and any other value deactivates both
 * groups.
 */
using System;
using UnityEngine;

public class NEventSwitchActivity : NTreeLeaf 
{
    public GameObject[] m_onObjects;
    public GameObject[] m_offObjects;

    protected override void TreeData(string eventKey, object data)
    {
        string tempData = System.Convert.ToString(data);

        bool onState = tempData.Equals("_switchOn");
        for (int i = 0; i < m_onObjects.Length; i++)
        {
            // SetActive is only called when the state actually changes.
            if (m_onObjects[i].activeSelf != onState)
            {
                m_onObjects[i].SetActive(onState);
            }
        }

        bool offState = tempData.Equals("_switchOff");
        for (int i = 0; i < m_offObjects.Length; i++)
        {
            if (m_offObjects[i].activeSelf != offState)
            {
                m_offObjects[i].SetActive(offState);
            }
        }
    }

    /// <summary>
    /// Lets callers outside the tree apply a switch value directly, with no event key.
    /// </summary>
    public void Event(string data)
    {
        this.TreeData(null, data);
    }
}
