using System.Collections.Generic;
using Google.ProtocolBuffers;

/// <summary>
/// The results of an RPC or a push: the serialized messages of the answer, in order, so that
/// results[0] is what XResponse.ParseFrom reads.
/// </summary>
public class NRpcParams
{
    readonly List<ByteString> m_items = new List<ByteString>();

    public NRpcParams(IEnumerable<byte[]> items)
    {
        foreach (byte[] item in items)
        {
            m_items.Add(ByteString.CopyFrom(item));
        }
    }

    public ByteString this[int index]
    {
        get { return m_items[index]; }
    }

    public int Count
    {
        get { return m_items.Count; }
    }
}
