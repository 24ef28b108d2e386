using System.Collections.Generic;
using System.Net.Sockets;
using LuaInterface;
using Xunit;

public class LuaTests
{
    // A script on the game's Lua state; the container's message box has no class table of its
    // own, so it finds its members in the table of its base, NViewBase.
    const string Script = @"
local box, delegates, first, second = ...
local login = NContainerLogin.Instance
login:OverLayerView('UILoginChannel', nil)
box._OpenSoundEffect = true
NGlobal.GuestLogin = true
local intent = NIntent.Create()
intent:Push('hp', 30)
local pushed, pushError = pcall(intent.PushDouble, intent, 'hp', 'thirty')
local made, newError = pcall(NIntent.New, 1)
local rank = { [first] = 2, [second] = 1 }
delegates:Sort(function(a, b) return rank[a] - rank[b] end)
return login:TopViewName(), box.Active, intent:Value('hp'), pushed, pushError, made, newError
";

    [Fact]
    public void ScriptReachesBoundClassesAndCatchesErrorsOfTheirCallbacks()
    {
        TcpListener server = FreshWorld.Start();
        NUIMessageBox box = NViewContainerBase.Instance.GetComponentsInChildren<NUIMessageBox>(true)[0];

        LuaFunction chunk = (LuaFunction)LuaScriptMgr.Instance.CallLuaFunction("load", Script)[0];
        EventDelegate first = new EventDelegate();
        EventDelegate second = new EventDelegate();
        List<EventDelegate> delegates = new List<EventDelegate> { first, second };
        object[] results = chunk.Call(box, delegates, first, second);

        Assert.Equal("UILoginChannel", results[0]);
        Assert.Equal(box.Active, results[1]);
        Assert.True(box._OpenSoundEffect);
        Assert.True(NGlobal.GuestLogin);
        NGlobal.GuestLogin = false;
        Assert.Equal(30.0, results[2]);
        // The C# exception of PushDouble and the luaL_error of New came back as Lua errors.
        Assert.Equal(false, results[3]);
        Assert.Contains("FormatException", (string)results[4]);
        Assert.Equal(false, results[5]);
        Assert.Contains("invalid arguments to method: NIntent.New", (string)results[6]);
        // The script's comparison, a Lua number, ordered the list.
        Assert.Equal(new[] { second, first }, delegates);
        server.Stop();
    }
}
