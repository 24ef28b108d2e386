/*
 * Drives the game from start-up two ways: with a server, to the lobby showing the server's player
 * and surviving a focus loss and return; with none, to the update scene's error box, whose Center
 * button starts loading again.
 */
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void GameLogsInAsGuestAndOpensTheLobbyWithTheServersPlayer()
    {
        TcpListener server = FreshWorld.Lobby();

        Assert.Equal("SLobby", Application.loadedLevelName);
        Assert.Equal("PHomePage", NContainerLobby.Instance.TopViewName());
        Assert.Equal(10001L, NGlobal.MGame.playerInfo.UserId);
        Assert.Equal("player", NGlobal.MGame.playerInfo.NickName);
        Assert.Equal("player", GameObject.Find("UILobbyPlayer").GetComponent<NTreeRoot>().Value("_playerName"));
        // The server sets no overnight reset, so leaving the app and coming back keeps the lobby.
        NContainerLobby.Instance.gameObject.SendMessage("OnApplicationFocus", false);
        NContainerLobby.Instance.gameObject.SendMessage("OnApplicationFocus", true);
        // Half a second of run time gives any message box the chance to appear before the check.
        float later = Time.time + 0.5f;
        FreshWorld.RunUntil(() => Time.time > later);
        Assert.False(FreshWorld.Active("UIMessageBox"));
        server.Stop();
    }

    [Fact]
    public void ServerListThatCannotBeLoadedShowsTheErrorBoxWhoseOkAsksAgain()
    {
        // A port that nothing listens on.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        // Port 0 lets the system pick a free port; stopping the listener leaves it closed, so
        // loading the server list fails.
        closed.Start();
        int port = FreshWorld.Port(closed);
        closed.Stop();
        FreshWorld.Start("127.0.0.1:" + port);

        FreshWorld.RunUntil(() => FreshWorld.Active("UIMessageBox"));
        // Kept so the wait below can tell the retry's fresh NUpdateResource from this one.
        NUpdateResource first = NUpdateResource.Instance;

        Assert.Equal("SUpdate", Application.loadedLevelName);
        Assert.Equal("Error", GameObject.Find("UIMessageBox/Title").GetComponent<UILabel>().text);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("load_serverlist_error"), GameObject.Find("UIMessageBox/Content").GetComponent<UILabel>().text);
        FreshWorld.Click("UIMessageBox/Center");
        FreshWorld.RunUntil(() => NUpdateResource.Instance != null && NUpdateResource.Instance != first);
        Assert.Equal("SUpdate", Application.loadedLevelName);
    }
}
