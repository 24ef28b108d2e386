using System.Net.Sockets;
using com.norbelio.common.proto.client;
using Xunit;

public class NetworkErrorTests
{
    [Fact]
    public void ServerErrorCodeReachesTheErrorHandlerAndTheCallback()
    {
        TcpListener server = FreshWorld.Start();
        int error = 0;
        // Field 2 of UseConsumeItemRequest is a message; a text holding a zero byte is not one.
        NGlobal.MNet.SendMessage("UseConsumeItem", delegate(int code, NRpcParams results)
        {
            error = code;
        }, UpdateUserIconRequest.CreateBuilder().SetIconKuang("\0").Build());

        FreshWorld.RunUntil(() => error != 0);
        Assert.Equal((int)RpcErrorCode.INVALID_PROTOCOL, error);
        // NNetErrorImpl showed it in the container's message box, titled as an error.
        NUIMessageBox box = NViewContainerBase.Instance.GetComponentsInChildren<NUIMessageBox>(true)[0];
        Assert.True(box.Active);
        Assert.Equal("2001", box.titleLabel.TextKey);
        Assert.Equal(NExtension.CNFormat("online_error_neterror"), box.contentLabel.text);
        server.Stop();
    }
}
