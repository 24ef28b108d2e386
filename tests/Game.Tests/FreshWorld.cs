using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// One test's world: the engine's objects cleared, a server stand-in of its own, and the game
/// started as the program starts it, pointed at that server as the server page points it; then
/// what a test reaches through the game's own code: the tables, the lobby, the login as a player
/// clicks through it.
/// </summary>
static class FreshWorld
{
    public static TcpListener Start()
    {
        TcpListener server = Program.Listen(0);
        Start("127.0.0.1:" + Port(server));
        return server;
    }

    /// <summary>
    /// The game started at that address: again at a server that keeps the player of an earlier
    /// start, or at one that is not there.
    /// </summary>
    public static void Start(string address)
    {
        HeadlessPlayer.Reset();
        GameStart.Start(address);
        // NGlobal keeps the managers of an earlier world; the network takes the new address, as
        // the server page has it do.
        if (NManagerNet.Instance != null)
        {
            NManagerNet.Instance.Init();
        }
        // SMain wakes NGlobal, which opens the update scene; the start has settled when the update
        // has led to the login scene, or has stopped on an error it shows.
        RunUntil(Settled);
    }

    /// <summary>
    /// The config tables, loaded as NUpdateResource loads them once the resources are up to date.
    /// </summary>
    public static void LoadTables()
    {
        int progress = 0;
        NLoadResource.ClearCache();
        NLoadResource.LoadAsync(delegate(int value) { progress = value; });
        RunUntil(() => progress == 100);
    }

    /// <summary>
    /// A player session as each login starts it, with its items from the server, and the lobby
    /// scene open.
    /// </summary>
    public static NContainerLobby OpenLobbyWithItems()
    {
        LoadTables();
        NGlobal.MBehavior.GameInit();
        bool items = false;
        NGlobal.MGame.StuffInfoPackage.GetData(delegate { items = true; });
        NGlobal.MScene.OpenScene("SLobby");
        RunUntil(() => items && NContainerLobby.Instance != null);
        return NContainerLobby.Instance;
    }

    /// <summary>
    /// From the start to the lobby as a player gets there: the guest login, then the lobby loaded;
    /// with arenaPlayer, at a server whose player has reached the online arena (four heroes of blue
    /// quality); with vipLevel, whose player has paid for that VIP level (the test's own call).
    /// </summary>
    public static TcpListener Lobby(bool arenaPlayer = false, int vipLevel = 0)
    {
        TcpListener server = Program.Listen(0, arenaPlayer, vipLevel);
        LogIn(server);
        return server;
    }

    /// <summary>
    /// The game started at that server (again, at one that keeps the player of an earlier start),
    /// the guest logged in and the lobby loaded.
    /// </summary>
    public static void LogIn(TcpListener server)
    {
        Start("127.0.0.1:" + Port(server));
        LogInAsGuest();
        RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
    }

    /// <summary>
    /// The player reads the notice, logs in through the channel, picks guest, enters the game; a
    /// new player first types its name.
    /// </summary>
    public static void LogInAsGuest(string name = "player")
    {
        Click("UILoginNotice/Sure");
        Click("UILoginUI/Login");
        Click("UILoginChannel/Guest");
        Click("UILoginGame/Login");
        RunUntil(() => Active("UIInputName") || Application.loadedLevelName != "SLogin");
        if (Active("UIInputName"))
        {
            GameObject.Find("UIInputName/Name").GetComponent<UIInput>().value = name;
            Click("UIInputName/Confirm");
        }
    }

    /// <summary>
    /// The level of that row of the level map, won by the battle's auto attack, and back in the
    /// lobby (the profit panel on top).
    /// </summary>
    public static void WinLevel(int row)
    {
        Click("UILevelMap/Levels/Level" + row);
        Click("UILevelInfo/Start");
        Click("UISelectActor/Go");
        AutoAttack();
        for (int i = 0; i < 30000 && !Active("UIAnylizeData"); i++)
        {
            HeadlessPlayer.RunFrame();
        }
        Click("UIAnylizeData/Back2Lobby");
        RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
    }

    /// <summary>
    /// The battle's Auto pressed once the battle has reached its attack.
    /// </summary>
    public static void AutoAttack()
    {
        RunUntil(() => NContainerGame.Instance != null && NGlobal.BFTurnState.BFTState == EBFTState.EBFTS_Attack);
        Click("UIPlayerControl/Auto");
    }

    /// <summary>
    /// The package's data asked of the server again, as the game asks for it, and kept.
    /// </summary>
    public static T Reloaded<T>(T package) where T : NDataPackage
    {
        bool loaded = false;
        package.LoadData(delegate { loaded = true; });
        RunUntil(() => loaded);
        return package;
    }

    public static void Click(string button)
    {
        RunUntil(() => Active(button));
        GameObject.Find(button).SendMessage("OnClick");
    }

    public static bool Active(string path)
    {
        GameObject go = GameObject.Find(path);
        return go != null && go.activeInHierarchy;
    }

    public static int Port(TcpListener server)
    {
        return ((IPEndPoint)server.LocalEndpoint).Port;
    }

    static bool Settled()
    {
        NViewContainerBase container = NViewContainerBase.Instance;
        return container != null && (Application.loadedLevelName == "SLogin"
            || container.GetComponentsInChildren<NUIMessageBox>(true)[0].Active);
    }

    /// <summary>
    /// Runs frames until done holds, for five seconds at most, sleeping a millisecond between
    /// them for the network: most waits are the game's own frames.
    /// </summary>
    public static void RunUntil(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.ElapsedMilliseconds < 5000)
        {
            HeadlessPlayer.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done(), "not reached by frame " + Time.frameCount + " in " + Application.loadedLevelName);
    }
}
