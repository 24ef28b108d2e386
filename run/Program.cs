// The start: what the Unity player does for the game and no more. It fills the scene table, points
// the game's server addresses at the server of Config/EditorLoginConfig.txt, loads SMain and runs
// frames until the game quits, or for the number of frames given on the command line.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class GameStart
{
    public static void Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : int.MaxValue;
        Start();
        string scene = null;
        for (int i = 0; i < frames && !HeadlessPlayer.IsQuitting; i++)
        {
            HeadlessPlayer.RunFrame();
            if (Application.loadedLevelName != scene)
            {
                scene = Application.loadedLevelName;
                Console.WriteLine("scene " + scene);
            }
            // The player runs 30 frames a second; the network answers in real time.
            Thread.Sleep(1000 / 30);
        }
    }

    /// <summary>
    /// The scenes' root objects, the server settings, then SMain, as the player's first scene.
    /// </summary>
    public static void Start()
    {
        Start(ServerAddress());
    }

    /// <summary>
    /// The same, with the game's servers at ip:port.
    /// </summary>
    public static void Start(string address)
    {
        HeadlessPlayer.Scenes["SMain"] = new[] { typeof(NGlobal), typeof(NManagerSoundEffect) };
        HeadlessPlayer.Scenes["SUpdate"] = new[] { typeof(NUpdateResource), typeof(NContainerLogin) };
        HeadlessPlayer.Scenes["SLogin"] = new[] { typeof(NContainerLogin) };
        HeadlessPlayer.Scenes["SIpHost"] = new[] { typeof(NContainerIpHost) };
        HeadlessPlayer.Scenes["SLoading"] = new[] { typeof(NContainerLoading) };
        HeadlessPlayer.Scenes["SLobby"] = new[] { typeof(NContainerLobby) };
        HeadlessPlayer.Scenes["SGame"] = new[] { typeof(NContainerGame) };
        HeadlessPlayer.Scenes["Level"] = HeadlessPlayer.Scenes["SGame"];
        PointServersAt(address);
        // NGUI's labels take the text of their key from the game's language table.
        UILabel.TextByKey = key => NManagerLanguage.TextByKeyAndValue(key);
        Application.LoadLevel("SMain");
    }

    /// <summary>
    /// ip:port of the first line of Config/EditorLoginConfig.txt (name@ip@port).
    /// </summary>
    public static string ServerAddress()
    {
        string[] first = File.ReadAllLines(Path.Combine(Application.dataPath, "../Config/EditorLoginConfig.txt"))[0].Split('@');
        return first[1] + ":" + first[2];
    }

    static void PointServersAt(string address)
    {
        string http = "http://" + address;
        NGameConfig.HostAndPort = address;
        // The lobby server, as the server page (NUIIpHost) keeps it.
        NPersistence.HostAndPort = address;
        NGameConfig.BundleServerPath = http;
        NGameConfig.kNoticeUrl = http + "/notice";
        NGameConfig.MyIpUrl = http + "/myip";
        NGameConfig.AnySDKOauthLoginServer = http + "/login/sdk/sdklogin";
        // The server list and the login server have no setter of their own.
        SetPrivate("ServerIpConfig", http);
        SetPrivate("ThirdOauthLoginServer", http);
    }

    static void SetPrivate(string field, string value)
    {
        typeof(NGameConfig).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
    }
}
