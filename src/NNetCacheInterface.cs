using System.Collections.Generic;
using Google.ProtocolBuffers;

/// <summary>
/// A cache handler of NManagerNetCache: the requests of one RPC made within a frame are merged by
/// CacheMessage into m_cache and go to the server as one request at the next frame.
/// </summary>
public abstract class NNetCacheInterface
{
    protected IMessageLite m_cache;

    Callback<IMessageLite> m_send;
    Callback m_callback;
    List<Callback> m_merged = new List<Callback>();

    /// <summary>
    /// Merges a request into m_cache; false when it cannot be merged and must go on its own.
    /// </summary>
    protected abstract bool CacheMessage(IMessageLite message);

    /// <summary>
    /// False when the handler did not take the request.
    /// </summary>
    internal bool Push(IMessageLite message, Callback callback, Callback<IMessageLite> send)
    {
        bool waiting = m_cache != null;
        if (!CacheMessage(message))
        {
            return false;
        }
        // The merged request is sent with the newest send delegate, whose callback runs on its
        // answer; the callbacks of the requests merged before it run when it is sent.
        if (waiting)
        {
            m_merged.Add(m_callback);
        }
        else
        {
            NManagerNet.Instance.RunOnFrame(Flush);
        }
        m_send = send;
        m_callback = callback;
        return true;
    }

    internal void Clear()
    {
        m_cache = null;
        m_send = null;
        m_callback = null;
        m_merged = new List<Callback>();
    }

    void Flush()
    {
        if (m_cache == null)
        {
            return;
        }
        IMessageLite total = m_cache;
        Callback<IMessageLite> send = m_send;
        List<Callback> merged = m_merged;
        Clear();
        send(total);
        foreach (Callback callback in merged)
        {
            if (callback != null)
            {
                callback();
            }
        }
    }
}
