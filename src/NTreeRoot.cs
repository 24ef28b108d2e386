using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The root of a view's event tree. Push keeps the value as the key's latest (Value reads it) and
/// hands it to every listener of the key: the tree's leaves (NTreeLeaf, whose nearest root this
/// is) and the callbacks added with AddListener.
/// </summary>
public class NTreeRoot : MonoBehaviour
{
    private readonly NIntent m_values = new NIntent();
    private readonly Listeners m_listeners = new Listeners();

    public void AddListener(string eventKey, TreeCallback callback)
    {
        m_listeners.Add(eventKey, callback);
    }

    public void Push(string eventKey, object data = null)
    {
        if (string.IsNullOrEmpty(eventKey))
        {
            return;
        }
        m_values.Push(eventKey, data);
        m_listeners.Call(eventKey, data);
    }

    public object Value(string eventKey)
    {
        return m_values.Value(eventKey);
    }

    public T Value<T>(string eventKey)
    {
        return m_values.Value<T>(eventKey);
    }

    internal bool HaveValue(string eventKey)
    {
        return m_values.HaveKey(eventKey);
    }

    /// <summary>
    /// Callbacks by key. A callback of a destroyed component is dropped instead of called.
    /// </summary>
    internal sealed class Listeners
    {
        private readonly Dictionary<string, List<TreeCallback>> m_callbacks = new Dictionary<string, List<TreeCallback>>();

        public void Add(string eventKey, TreeCallback callback)
        {
            if (string.IsNullOrEmpty(eventKey) || callback == null)
            {
                return;
            }
            List<TreeCallback> list;
            if (!m_callbacks.TryGetValue(eventKey, out list))
            {
                list = new List<TreeCallback>();
                m_callbacks.Add(eventKey, list);
            }
            list.Add(callback);
        }

        public void Call(string eventKey, object data)
        {
            List<TreeCallback> list;
            if (!m_callbacks.TryGetValue(eventKey, out list))
            {
                return;
            }
            // A copy: a listener may add listeners or push again while this runs.
            foreach (TreeCallback callback in list.ToArray())
            {
                Object owner = callback.Target as Object;
                if (callback.Target is Object && owner == null)
                {
                    list.Remove(callback);
                    continue;
                }
                callback(eventKey, data);
            }
        }
    }
}
