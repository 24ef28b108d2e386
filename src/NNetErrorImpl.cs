using com.norbelio.common.proto.client;

/// <summary>
/// The game's answer to a failed request: the wait screen goes, and the player is told. A timeout
/// or a lost connection is offered again (ReworkSendMessage); any other error is only shown and
/// left to the request's own callback. The server's own refusals (too little gold...) are positive
/// codes, each the key of its text.
/// </summary>
public class NNetErrorImpl : IHandleNetError
{
    public bool HandleNetError(int error, string name, NManagerNet.ENetType type, NRpcParams results)
    {
        NDebug.LogError("net error {0} on {1} ({2})", error, name, type);
        NViewContainerBase.StopWait();
        NViewContainerBase container = NViewContainerBase.Instance;
        if (container == null)
        {
            return false;
        }
        container.CloseWait();
        string text = NExtension.CNFormat("online_error_neterror");
        if (error == (int)RpcErrorCode.TIMEOUT || error == (int)RpcErrorCode.UNKNOWN)
        {
            container.CreateInfo(text, EMessageType.EMT_ONEBTN, delegate()
            {
                NManagerNet.Instance.ReworkSendMessage();
            });
            return true;
        }
        container.CreateError(error > 0 ? NManagerLanguage.TextByKeyAndValue(error) : text, EMessageType.EMT_ONEBTN);
        return false;
    }
}
