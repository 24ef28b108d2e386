using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

/// <summary>
/// The lobby's modes, each from its map button: the demon tower, the god road, the cloister, the
/// jungling, the arena and the online rooms. A fight is played by the battle's auto attack, and
/// its statistics lead back to the lobby.
/// </summary>
public class ModeScreenTests : IDisposable
{
    private readonly TcpListener m_server = FreshWorld.Lobby();

    public void Dispose()
    {
        m_server.Stop();
    }

    [Fact]
    public void DemonTowerFightClimbsALayerAndTheTowerOpensAgainOnTheNext()
    {
        Open("UILobbyMap/OpenPataPanel", "UILuaPata");
        Assert.Equal("0", Label("UILuaPata/History"));
        Assert.Equal(110101, NGlobal.SysDemonTowerList.GetLevelIdByLayer(NGlobal.MGame.PataPackage.curLayer));

        FreshWorld.Click("UILuaPata/Fight");
        PlayTeam(PlayerTeamIndex.PTI_DemonTower, (ids, team) => NRequest.DemonTowerStart(ids, team), "UILuaPata");

        Assert.Equal("1", Label("UILuaPata/History"));
        Assert.Equal(2, NGlobal.MGame.PataPackage.curLayer);
    }

    [Fact]
    public void GodRoadFightBeatsTheStagesPlayerAndTheRoadShowsTheNextStage()
    {
        Open("UILobbyMap/OpenGodRoad", "UILuaGodRoad");
        Assert.Equal("1", Label("UILuaGodRoad/Stage"));
        Assert.Equal("Challenger 1", Label("UILuaGodRoad/Player"));
        Assert.Equal("100", Label("UILuaGodRoad/Gold"));

        FreshWorld.Click("UILuaGodRoad/Fight");
        PlayTeam(PlayerTeamIndex.PTI_GodRoad, (ids, team) => NRequest.GodRoadStart(ids, team, PlayerTeamIndex.PTI_GodRoad), "UILuaGodRoad");

        Assert.Equal("2", Label("UILuaGodRoad/Stage"));
        Assert.Equal("Challenger 2", Label("UILuaGodRoad/Player"));
        Assert.False(NGlobal.MGame.godRoadCacheData.GetReward);
    }

    /// <summary>
    /// The mode's fight button has fetched the team and asked for the team screen (issue 25's
    /// UISelectActor); its start button sends the team as it stands, as start does here. The
    /// battle then plays in auto attack to its end, and the statistics' button goes back to the
    /// lobby, where the mode's view opens again.
    /// </summary>
    private static void PlayTeam(PlayerTeamIndex index, Action<string, int> start, string view)
    {
        PlayerTeamResponse team = null;
        FreshWorld.RunUntil(() => (team = NGlobal.MGame.GetPlayerTeam(index)) != null);
        NGlobal.MGame.AutoAttack = true;
        start(team.PlayerCardIds, team.TeamId);
        RunUntil(() => Shown("UIAnylizeData"));
        Assert.True(Shown("UIWin"));
        NContainerGame.Instance.transform.Find("UIAnylizeData").SendMessage("Back2Lobby");
        RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish && Top(view));
        HeadlessPlayer.RunFrame();
    }

    /// <summary>
    /// The button's view is on top, and its leaves have shown what it pushed (a leaf takes its
    /// value when it starts, on the frame after the view is made).
    /// </summary>
    private static void Open(string button, string view)
    {
        FreshWorld.Click(button);
        FreshWorld.RunUntil(() => Top(view));
        HeadlessPlayer.RunFrame();
    }

    private static bool Top(string view)
    {
        return NContainerLobby.Instance.TopViewName() == view;
    }

    private static bool Shown(string view)
    {
        Transform found = NContainerGame.Instance != null ? NContainerGame.Instance.transform.Find(view) : null;
        return found != null && found.gameObject.activeSelf;
    }

    private static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }

    /// <summary>
    /// A battle and the loads around it take longer than FreshWorld's five seconds: a minute at
    /// most, the network given a moment every few frames.
    /// </summary>
    private static void RunUntil(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 0; !done() && clock.ElapsedMilliseconds < 60000; i++)
        {
            HeadlessPlayer.RunFrame();
            if (i % 5 == 0)
            {
                Thread.Sleep(1);
            }
        }
        Assert.True(done(), "not reached by frame " + Time.frameCount + " in " + Application.loadedLevelName);
    }
}
