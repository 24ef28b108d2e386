using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

public class StartTests
{
    // One server stand-in for the class: its listener runs for the rest of the process.
    static readonly Lazy<int> s_serverPort = new Lazy<int>(() => ((IPEndPoint)Program.Listen(0).LocalEndpoint).Port);

    [Fact]
    public void GameLogsInAsGuestAndOpensTheLobbyWithTheServersPlayer()
    {
        StartGame("127.0.0.1:" + s_serverPort.Value);
        LogInAsGuest();
        RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);

        Assert.Equal("SLobby", Application.loadedLevelName);
        Assert.Equal("PHomePage", NContainerLobby.Instance.TopViewName());
        Assert.Equal(10001L, NGlobal.MGame.playerInfo.UserId);
        Assert.Equal("player", NGlobal.MGame.playerInfo.NickName);
        Assert.Equal("player", GameObject.Find("UILobbyPlayer").GetComponent<NTreeRoot>().Value("_playerName"));
    }

    [Fact]
    public void ServerListThatCannotBeLoadedShowsTheErrorBoxWhoseOkAsksAgain()
    {
        // A port that nothing listens on.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        StartGame("127.0.0.1:" + port);

        RunUntil(() => Active("UIMessageBox"));
        NUpdateResource first = NUpdateResource.Instance;

        Assert.Equal("SUpdate", Application.loadedLevelName);
        Assert.Equal("Error", GameObject.Find("UIMessageBox/Title").GetComponent<UILabel>().text);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("load_serverlist_error"), GameObject.Find("UIMessageBox/Content").GetComponent<UILabel>().text);
        Click("UIMessageBox/Center");
        RunUntil(() => NUpdateResource.Instance != null && NUpdateResource.Instance != first);
        Assert.Equal("SUpdate", Application.loadedLevelName);
    }

    // The player reads the notice, logs in through the channel, picks guest, enters the game.
    internal static void LogInAsGuest()
    {
        Click("UILoginNotice/Sure");
        Click("UILoginUI/Login");
        Click("UILoginChannel/Guest");
        Click("UILoginGame/Login");
    }

    internal static void StartGame(string address)
    {
        HeadlessPlayer.Reset();
        GameStart.Start(address);
        // The managers outlive the world; the network takes the new server, as the server page has it do.
        if (NManagerNet.Instance != null)
        {
            NManagerNet.Instance.Init();
        }
    }

    internal static bool Active(string path)
    {
        GameObject go = GameObject.Find(path);
        return go != null && go.activeInHierarchy;
    }

    internal static void Click(string button)
    {
        RunUntil(() => Active(button));
        GameObject.Find(button).SendMessage("OnClick");
    }

    // Runs frames until done, waiting a little on the network in between.
    internal static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++)
        {
            HeadlessPlayer.RunFrame();
            Thread.Sleep(2);
        }
        Assert.True(done(), "not reached by frame " + Time.frameCount + " in " + Application.loadedLevelName);
    }
}
