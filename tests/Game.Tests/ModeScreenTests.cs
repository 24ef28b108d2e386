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

    [Fact]
    public void CloisterFightBeatsTheFirstGuardianForItsDropAndOpensTheNextRank()
    {
        Open("UILobbyMap/OpenCloisterPanel", "UILuaCloister");
        Assert.Equal("Guardian 1", Label("UILuaCloister/Rank1/Player"));
        Assert.Equal(Text("cloister_open"), Label("UILuaCloister/Rank1/State"));
        Assert.Equal(Text("cloister_locked"), Label("UILuaCloister/Rank2/State"));
        Open("UILuaCloister/Rank1", "UILuaCloisterInfo");
        Assert.Equal("1", Label("UILuaCloisterInfo/Heroes"));

        FreshWorld.Click("UILuaCloisterInfo/Fight");
        PlayTeam(PlayerTeamIndex.PTI_Cloister, (ids, team) => NRequest.CloisterStart(ids, team, PlayerTeamIndex.PTI_Cloister), "UILuaCommonReward");

        // The drop of rank 1 is shown over the cloister; the player's gold is the fight's answer's
        // once it is seen.
        Assert.Equal(50000, NGlobal.MGame.playerInfo.Gold);
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => Top("UILuaCloister"));
        HeadlessPlayer.RunFrame();
        Assert.Equal(50200, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(Text("cloister_complete"), Label("UILuaCloister/Rank1/State"));
        Assert.Equal(Text("cloister_open"), Label("UILuaCloister/Rank2/State"));
    }

    [Fact]
    public void CloisterResetOfARankTakesItsDiamondsAtTheServer()
    {
        Open("UILobbyMap/OpenCloisterPanel", "UILuaCloister");
        Open("UILuaCloister/Rank1", "UILuaCloisterInfo");
        int diamonds = NGlobal.MGame.playerInfo.Rmb;

        FreshWorld.Click("UILuaCloisterInfo/Reset");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Rmb == diamonds - 50);

        Assert.Equal(2, NGlobal.MGame.CloisterPackage.GetItemByRank(1).ResetTime);
        Assert.Equal(Text("cloister_open"), Label("UILuaCloisterInfo/State"));
        // The server took them: the next answer that carries the player says so.
        bool synced = false;
        NGlobal.MGame.CloisterPackage.LoadData(() => synced = true);
        FreshWorld.RunUntil(() => synced);
        Assert.Equal(2, NGlobal.MGame.CloisterPackage.GetItemByRank(1).ResetTime);
    }

    [Fact]
    public void JunglingTeamGoesOutAndBringsItsGoldBack()
    {
        Open("UILobbyMap/OpenAutoJungling", "UILuaAutoJungling");
        Assert.Equal(Text("jungling_ready"), Label("UILuaAutoJungling/State"));
        Open("UILuaAutoJungling/Team", "UIJunglingSelectActor");
        Assert.Equal("Knight", Label("UIJunglingSelectActor/Hero1/Name"));
        Assert.Equal(Text("jungling_hero_in"), Label("UIJunglingSelectActor/Hero1/In"));
        FreshWorld.Click("UIJunglingSelectActor/Hero1");
        Assert.Equal(Text("jungling_hero_out"), Label("UIJunglingSelectActor/Hero1/In"));
        FreshWorld.Click("UIJunglingSelectActor/Hero1");
        Assert.Equal(Text("jungling_hero_in"), Label("UIJunglingSelectActor/Hero1/In"));
        FreshWorld.Click("UIJunglingSelectActor/Confirm");

        FreshWorld.Click("UILuaAutoJungling/Start");
        FreshWorld.RunUntil(() => Label("UILuaAutoJungling/State") == Text("jungling_out"));
        // The stand-in's jungling takes a second.
        Thread.Sleep(1100);
        FreshWorld.Click("UILuaAutoJungling/Reward");
        FreshWorld.RunUntil(() => Top("UILuaCommonReward"));

        Assert.Equal(50100, NGlobal.MGame.playerInfo.Gold);
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => Label("UILuaAutoJungling/State") == Text("jungling_free"));
    }

    [Fact]
    public void OnlineArenaWantsFourBlueHeroes()
    {
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        Assert.True(NGlobal.MGame.IsOnline);

        FreshWorld.Click("UIOnLine/Pvp");
        FreshWorld.RunUntil(() => FreshWorld.Active("UITips/Text"));

        Assert.Equal(Text("online_pvp_4lan"), Label("UITips/Text"));
    }

    /// <summary>
    /// The online arena's room as the panel's button makes it (a player with four blue heroes
    /// reaches it): the stand-in's player enters it and the owner starts the picking.
    /// </summary>
    [Fact]
    public void OnlineArenaRoomIsMadeTheStandInEntersAndThePickingStarts()
    {
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        Open("UIOnLine/PvpPanel/Create", "UILuaOnLinePVP");
        FreshWorld.RunUntil(() => Label("UILuaOnLinePVP/Guest") != "");
        Assert.Equal("10001", Label("UILuaOnLinePVP/Room"));
        Assert.Equal(NGlobal.MGame.playerInfo.NickName, Label("UILuaOnLinePVP/Owner"));
        Assert.Equal("Duelist", Label("UILuaOnLinePVP/Guest"));

        Open("UILuaOnLinePVP/Start", "UILuaSelectActorPVP");
        Assert.True(NGlobal.MGame.MPVPPackage.IsRoomOwner);
        Assert.True(NGlobal.MGame.MPVPPackage.CanStart());
    }

    [Fact]
    public void OnlineTeamPanelListsTheOpenRooms()
    {
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        Open("UIOnLine/TeamPanel/Enter", "UIOnLineSelectRoom");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIOnLineSelectRoom/Content/Grid/SelectRoomItem100"));

        Assert.False(FreshWorld.Active("UIOnLineSelectRoom/Tip"));
        Open("UIOnLineSelectRoom/Close", "UIOnLine");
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

    private static string Text(string key)
    {
        return NManagerLanguage.TextByKeyAndValue(key);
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
