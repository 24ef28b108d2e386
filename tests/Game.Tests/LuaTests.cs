using System.Net.Sockets;
using LuaInterface;
using Xunit;

public class LuaTests
{
    // A script on the game's Lua state; the container's message box has no class table of its
    // own, so it finds its members in the table of its base, NViewBase.
    const string Script = @"
local box = ...
local login = NContainerLogin.Instance
login:OverLayerView('UILoginChannel', nil)
box._OpenSoundEffect = true
NGlobal.GuestLogin = true
local intent = NIntent.Create()
intent:Push('hp', 30)
local pushed, pushError = pcall(intent.PushDouble, intent, 'hp', 'thirty')
local made, newError = pcall(NIntent.New, 1)
return login:TopViewName(), box.Active, intent:Value('hp'), pushed, pushError, made, newError
";

    [Fact]
    public void ScriptReachesBoundClassesAndCatchesErrorsOfTheirCallbacks()
    {
        TcpListener server = FreshWorld.Start();
        NUIMessageBox box = NViewContainerBase.Instance.GetComponentsInChildren<NUIMessageBox>(true)[0];

        LuaFunction chunk = (LuaFunction)LuaScriptMgr.Instance.CallLuaFunction("load", Script)[0];
        object[] results = chunk.Call(box);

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
        server.Stop();
    }
}
