using System.Net.Sockets;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaViewTests
{
    // The Lua side of the lobby's description tip, as its module defines it: a table named by the
    // view's m_luaClass, whose functions take the view first.
    const string TipsModule = @"
UILuaCommonDescTips = {}
function UILuaCommonDescTips.OnOpen(self, intent)
    self:Push('_desc', intent:Value('desc'))
end
";

    [Fact]
    public void LobbyCallsReachTheLuaCodeOfTheView()
    {
        TcpListener server = FreshWorld.Start();
        NContainerLobby lobby = FreshWorld.OpenLobbyWithItems();
        ((LuaFunction)LuaScriptMgr.Instance.CallLuaFunction("load", TipsModule)[0]).Call();

        NIntent intent = new NIntent();
        intent.Push("desc", "a tip");
        lobby.OpenCommonDescTips(intent);

        NLuaViewBase tips = lobby.GetComponentsInChildren<NLuaViewBase>(true)[0];
        Assert.Equal("a tip", tips.Value("_desc"));
        server.Stop();
    }
}
