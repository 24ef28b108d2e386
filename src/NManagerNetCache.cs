using System.Collections.Generic;
using Google.ProtocolBuffers;

/// <summary>
/// Requests that are merged before they go to the server, by RPC name (see NNetCacheInterface).
/// </summary>
public class NManagerNetCache
{
    readonly Dictionary<string, NNetCacheInterface> m_handlers = new Dictionary<string, NNetCacheInterface>();

    public void Init()
    {
        m_handlers["UseConsumeItem"] = new NExpUpCache();
    }

    /// <summary>
    /// A new session: what is still waiting in the caches is dropped.
    /// </summary>
    public void ReInit()
    {
        foreach (NNetCacheInterface handler in m_handlers.Values)
        {
            handler.Clear();
        }
    }

    /// <summary>
    /// Hands a request to the cache of its RPC; one that no cache takes is sent at once.
    /// </summary>
    public void PushCache(string name, IMessageLite message, Callback callback, Callback<IMessageLite> send)
    {
        NNetCacheInterface handler;
        if (m_handlers.TryGetValue(name, out handler) && handler.Push(message, callback, send))
        {
            return;
        }
        send(message);
    }
}
