using System.Collections.Generic;

/// <summary>
/// A pool of reusable objects: CreateObject hands out a recycled one when there is one, and
/// Recycle takes an object back as long as the pool holds fewer than its capacity.
/// </summary>
public class NCacheQueue<T> where T : NObject, new()
{
    private readonly Queue<T> m_pool = new Queue<T>();
    private int m_capacity;

    public static NCacheQueue<T> CreateInstance(int capacity)
    {
        NCacheQueue<T> queue = new NCacheQueue<T>();
        queue.m_capacity = capacity;
        return queue;
    }

    public T CreateObject()
    {
        return m_pool.Count > 0 ? m_pool.Dequeue() : new T();
    }

    public void Recycle(T obj)
    {
        if (obj != null && m_pool.Count < m_capacity)
        {
            m_pool.Enqueue(obj);
        }
    }

    public void Clear()
    {
        m_pool.Clear();
    }
}
