/// <summary>
/// The callback of a request that wants its answer only: it runs when the answer comes without
/// error. An error goes to NManagerNet.HandleError instead.
/// </summary>
public class NetCallbackMessage
{
    public delegate void NetCallback(NRpcParams results);

    readonly NetCallback m_callback;

    public NetCallbackMessage(NetCallback callback)
    {
        m_callback = callback;
    }

    internal void Invoke(NRpcParams results)
    {
        m_callback(results);
    }
}
