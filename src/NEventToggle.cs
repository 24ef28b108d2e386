/*
 * Maps an integer state from tree data to configured pushes. Each entry matching the state pushes
 * its key with its int data, its string data, or null.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
[Serializable]
public class NEventToogleState
{
    /// <summary>
    /// Sentinels: int.MinValue and an empty string mean no data of that kind; when both are set,
    /// the int wins.
    /// </summary>
    public int eventState = -1;
    public string eventKey = string.Empty;
    public int eventIntData = int.MinValue;
    public string eventStringData = string.Empty;
}
public class NEventToggle : NTreeLeaf                                              
{
    public List<NEventToogleState> eventStateList;
    private int m_state = -1; 
    protected override void TreeData(string eventKey, object data)
    {
        int state = Convert.ToInt32(data);
        // Pushes only on a change, so a repeated state pushes nothing; m_state starts at -1, so an
        // initial state of -1 pushes nothing either.
        if (m_state != state)
        {
            TooglePush(state);
        }
        m_state = state;
    }
    private void TooglePush(int state)
    {
        // Every matching entry pushes, in list order, so several keys can share one state.
        for (int i = 0; i < eventStateList.Count; ++i)
        {
            if (eventStateList[i].eventState == state)
            {
                object stateData = null;
                if (eventStateList[i].eventIntData != int.MinValue)
                {
                    stateData = eventStateList[i].eventIntData;
                }
                else if (eventStateList[i].eventStringData != string.Empty)
                {
                    stateData = eventStateList[i].eventStringData;
                }
                NDebug.Log("EventToogle {0}, data : {1}", eventStateList[i].eventKey, stateData);
                Push(eventStateList[i].eventKey, stateData);
            }
        }
    }
}
