using System;
using UnityEngine;

/// <summary>
/// A Lua widget whose GameObjects are all clickable by themselves: a click on one of them reaches
/// the script as Event(self, index), index counted from 1 as Lua counts. Push puts a value into
/// m_treeRoot (by default the nearest NTreeRoot above).
/// </summary>
public class NLuaAutoMultiClickEvent : NLuaWidgetBase
{
    public NTreeRoot m_treeRoot;

    protected override void Awake()
    {
        base.Awake();
        if (GameObjects == null)
        {
            return;
        }
        foreach (GameObject go in GameObjects)
        {
            if (go != null)
            {
                UIEventListener.Get(go).onClick += OnClickObject;
            }
        }
    }

    private void OnClickObject(GameObject go)
    {
        Event(Array.IndexOf(GameObjects, go) + 1);
    }

    public void Push(string eventKey, object data)
    {
        if (m_treeRoot == null)
        {
            m_treeRoot = NGUITools.FindInParents<NTreeRoot>(gameObject);
        }
        if (m_treeRoot != null)
        {
            m_treeRoot.Push(eventKey, data);
        }
    }
}
