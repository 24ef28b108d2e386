using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// One test's world: the engine's objects cleared, a server stand-in of its own, and the game
/// started as the program starts it, pointed at that server as the server page points it
/// (NPersistence.HostAndPort, then NManagerNet.Init).
/// </summary>
static class FreshWorld
{
    public static TcpListener Start()
    {
        HeadlessPlayer.Reset();
        TcpListener server = Program.Listen(0);
        string address = "127.0.0.1:" + Port(server);
        NPersistence.HostAndPort = address;
        GameStart.Start(address);
        // SMain wakes NGlobal, which opens the update scene; the start has settled when the update
        // has led to the login scene, or has stopped on an error it shows.
        HeadlessPlayer.RunFrame();
        RunUntil(Settled, 2000);
        // NGlobal keeps the managers of an earlier world; its net manager takes the new address.
        NGlobal.MNet.Init();
        return server;
    }

    /// <summary>
    /// The config tables, loaded as NUpdateResource loads them once the resources are up to date.
    /// </summary>
    public static void LoadTables()
    {
        int progress = 0;
        NLoadResource.ClearCache();
        NLoadResource.LoadAsync(delegate(int value) { progress = value; });
        if (!RunUntil(() => progress == 100))
        {
            throw new TimeoutException("the tables did not load");
        }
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
        if (!RunUntil(() => items && NContainerLobby.Instance != null))
        {
            throw new TimeoutException("no items or no lobby");
        }
        return NContainerLobby.Instance;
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
    /// Runs frames until done holds, at most that many, sleeping a few ms between them for the
    /// network.
    /// </summary>
    public static bool RunUntil(Func<bool> done, int frames = 400)
    {
        for (int i = 0; i < frames && !done(); i++)
        {
            HeadlessPlayer.RunFrame();
            Thread.Sleep(5);
        }
        return done();
    }
}
