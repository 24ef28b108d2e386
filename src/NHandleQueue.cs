using System.Collections.Generic;

/// <summary>
/// Runs a handler on queued items with at most a fixed number in hand at once: Push starts an
/// item at once while there is room, otherwise it waits; Pop ends an item and starts the next
/// waiting one.
/// </summary>
public class NHandleQueue
{
    private Callback<object> m_handler;
    private int m_handingSize;
    private readonly List<object> m_handing = new List<object>();
    private readonly Queue<object> m_waiting = new Queue<object>();

    public static NHandleQueue CreateInstance(Callback<object> handler, int handingSize)
    {
        NHandleQueue queue = new NHandleQueue();
        queue.m_handler = handler;
        queue.m_handingSize = handingSize;
        return queue;
    }

    public void Push(object data)
    {
        m_waiting.Enqueue(data);
        HandleNext();
    }

    public void Pop(object data)
    {
        m_handing.Remove(data);
        HandleNext();
    }

    public void Clear()
    {
        m_handing.Clear();
        m_waiting.Clear();
    }

    private void HandleNext()
    {
        while (m_handing.Count < m_handingSize && m_waiting.Count > 0)
        {
            object data = m_waiting.Dequeue();
            m_handing.Add(data);
            m_handler(data);
        }
    }
}
