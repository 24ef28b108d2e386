using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

/// <summary>
/// The lobby's modes, each from its map button: the demon tower, the god road, the cloister, the
/// jungling, the arena and the online rooms. A fight goes through the team screen, is played by
/// the battle's auto attack (online, which has none, by the player's touch), and its statistics
/// lead back to the lobby.
/// </summary>
public class ModeScreenTests : IDisposable
{
    private readonly TcpListener m_server = FreshWorld.Lobby();

    public void Dispose()
    {
        m_server.Stop();
    }

    /// <summary>
    /// Each fight climbs a layer, up to the top (the table's last layer), which its Fight goes on
    /// fighting once cleared.
    /// </summary>
    [Fact]
    public void DemonTowerFightClimbsALayerAndTheTowerOpensAgainOnTheNext()
    {
        Open("UILobbyMap/OpenPataPanel", "UILuaPata");
        Assert.Equal("0", Label("UILuaPata/History"));
        Assert.Equal(110101, NGlobal.SysDemonTowerList.GetLevelIdByLayer(NGlobal.MGame.PataPackage.curLayer));

        FreshWorld.Click("UILuaPata/Fight");
        PlayTeam("UILuaPata");

        Assert.Equal("1", Label("UILuaPata/History"));
        Assert.Equal(2, NGlobal.MGame.PataPackage.curLayer);

        // The box of the layer cleared, once: its award (NSysDemonTower, 100 gold and 5 diamonds)
        // reaches the player's figures.
        Open("UILuaPata/Awards", "UIDemonTowerRankAwards");
        Assert.Equal("1", Label("UIDemonTowerRankAwards/Layer"));
        Assert.Equal("100", Label("UIDemonTowerRankAwards/Gold"));
        FreshWorld.Click("UIDemonTowerRankAwards/Take");
        FreshWorld.RunUntil(() => Label("UIDemonTowerRankAwards/Taken") == Text("demonTower_box_taken"));
        Assert.Equal(50100, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(505, NGlobal.MGame.playerInfo.Rmb);
        FreshWorld.Click("UIDemonTowerRankAwards/Take");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIMessageBox/Content"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(7601), Label("UIMessageBox/Content"));

        FreshWorld.Click("UIMessageBox/Center");
        Open("UIDemonTowerRankAwards/Close", "UILuaPata");
        // Layers 2 and 3, then the top once more.
        for (int layer = 2; layer <= 4; layer++)
        {
            FreshWorld.Click("UILuaPata/Fight");
            PlayTeam("UILuaPata");
        }
        Assert.Equal("3", Label("UILuaPata/History"));
        Assert.Equal(3, NGlobal.MGame.PataPackage.curLayer);
    }

    /// <summary>
    /// A new player has climbed nothing before: having climbed layer 1, the next login offers the
    /// layer after it, with nothing to skip; the next day's climbs from layer 1, which the skip
    /// clears up to the last climb's.
    /// </summary>
    [Fact]
    public void DemonTowerSkipsNoFurtherThanTheLastClimb()
    {
        Open("UILobbyMap/OpenPataPanel", "UILuaPata");
        FreshWorld.Click("UILuaPata/Fight");
        PlayTeam("UILuaPata");

        FreshWorld.LogIn(m_server);
        Open("UILobbyMap/OpenPataPanel", "UILuaPata");
        Open("UILuaPata/Skip", "UISkipLayerDemonTower");
        Assert.Equal("2", Label("UISkipLayerDemonTower/From"));
        Assert.Equal("1", Label("UISkipLayerDemonTower/To"));
        FreshWorld.Click("UISkipLayerDemonTower/Skip");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIMessageBox/Content"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(7602), Label("UIMessageBox/Content"));

        GameServer.DaysAheadForTests = 1;
        FreshWorld.LogIn(m_server);
        Open("UILobbyMap/OpenPataPanel", "UILuaPata");
        Open("UILuaPata/Skip", "UISkipLayerDemonTower");
        Assert.Equal("1", Label("UISkipLayerDemonTower/From"));
        Assert.Equal("1", Label("UISkipLayerDemonTower/To"));
        FreshWorld.Click("UISkipLayerDemonTower/Skip");
        FreshWorld.RunUntil(() => Top("UILuaPata"));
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
        PlayTeam("UILuaGodRoad");

        Assert.Equal("2", Label("UILuaGodRoad/Stage"));
        Assert.Equal("Challenger 2", Label("UILuaGodRoad/Player"));
        Assert.False(NGlobal.MGame.godRoadCacheData.GetReward);

        // The box of the stage won: its gold is the player's once the reward is seen.
        int gold = NGlobal.MGame.playerInfo.Gold;
        Open("UILuaGodRoad/Box", "UILuaCommonReward");
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Gold == gold + 100);
        Assert.True(NGlobal.MGame.godRoadCacheData.GetReward);
    }

    [Fact]
    public void GodRoadResetGoesBackToTheFirstStageOnceADay()
    {
        Open("UILobbyMap/OpenGodRoad", "UILuaGodRoad");
        Assert.Equal("1", Label("UILuaGodRoad/Resets"));

        FreshWorld.Click("UILuaGodRoad/Reset");
        FreshWorld.RunUntil(() => Label("UILuaGodRoad/Resets") == "0");
        Assert.Equal("1", Label("UILuaGodRoad/Stage"));
        FreshWorld.Click("UILuaGodRoad/Reset");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIMessageBox/Content"));

        Assert.Equal(NManagerLanguage.TextByKeyAndValue(7603), Label("UIMessageBox/Content"));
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
        PlayTeam("UILuaCommonReward");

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
        Assert.Equal(2, FreshWorld.Reloaded(NGlobal.MGame.CloisterPackage).GetItemByRank(1).ResetTime);
    }

    /// <summary>
    /// A player with four heroes: the jungling's team, one short after its first hero is taken
    /// out, shows its power back on the jungling and is refused; whole again, it goes out and
    /// brings its gold back.
    /// </summary>
    [Fact]
    public void JunglingTeamGoesOutAndBringsItsGoldBack()
    {
        TcpListener server = FreshWorld.Lobby(arenaPlayer: true);
        Open("UILobbyMap/OpenAutoJungling", "UILuaAutoJungling");
        Assert.Equal(Text("jungling_ready"), Label("UILuaAutoJungling/State"));
        Assert.Equal("875", Label("UILuaAutoJungling/Power"));
        Open("UILuaAutoJungling/Team", "UIJunglingSelectActor");
        Assert.Equal("Knight", Label("UIJunglingSelectActor/Hero1/Name"));
        Assert.Equal(Text("jungling_hero_in"), Label("UIJunglingSelectActor/Hero1/In"));
        FreshWorld.Click("UIJunglingSelectActor/Hero1");
        Assert.Equal(Text("jungling_hero_out"), Label("UIJunglingSelectActor/Hero1/In"));
        Open("UIJunglingSelectActor/Confirm", "UILuaAutoJungling");
        Assert.Equal("635", Label("UILuaAutoJungling/Power"));
        FreshWorld.Click("UILuaAutoJungling/Start");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIMessageBox/Content"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(7611), Label("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Center");

        Open("UILuaAutoJungling/Team", "UIJunglingSelectActor");
        FreshWorld.Click("UIJunglingSelectActor/Hero1");
        Open("UIJunglingSelectActor/Confirm", "UILuaAutoJungling");
        Assert.Equal("875", Label("UILuaAutoJungling/Power"));
        FreshWorld.Click("UILuaAutoJungling/Start");
        FreshWorld.RunUntil(() => Label("UILuaAutoJungling/State") == Text("jungling_out"));
        // The stand-in's jungling takes a second.
        Thread.Sleep(1100);
        FreshWorld.Click("UILuaAutoJungling/Reward");
        FreshWorld.RunUntil(() => Top("UILuaCommonReward"));

        Assert.Equal(50100, NGlobal.MGame.playerInfo.Gold);
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => Label("UILuaAutoJungling/State") == Text("jungling_free"));
        server.Stop();
    }

    [Fact]
    public void ArenaListsItsRivalsKeepsItsTeamsApartAndAWonDuelShowsTheClimbAndItsAward()
    {
        Open("UILobbyMap/OpenPVPPanel", "UIPVPPanel");
        Assert.Equal("11", Label("UIPVPPanel/Ranking"));
        Assert.Equal("Rival 8", Label("UIPVPPanel/Competitors/Rival0/Name"));
        Assert.Equal("10", Label("UIPVPPanel/Competitors/Rival2/Ranking"));
        Assert.Equal("5", Label("UIPVPPanel/Content/Count/Num"));

        // The defence team: its tab shows it, its reform (the first two heroes the other way
        // round) goes through the team screen.
        FreshWorld.Click("UIPVPPanel/Tab1");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIPVPPanel/Defence/Hero2"));
        Open("UIPVPPanel/Defence/Reform", "UISelectActor");
        FreshWorld.RunUntil(() => FreshWorld.Active("UISelectActor/Point1")
            && GameObject.Find("UISelectActor/Point1").GetComponent<NEventHeroPlay>().actorid == 10002);
        FreshWorld.Click("UISelectActor/Slot0");
        FreshWorld.Click("UISelectActor/Slot1");
        FreshWorld.Click("UISelectActor/Cards/Table/Row0/Card1");
        FreshWorld.Click("UISelectActor/Cards/Table/Row0/Card0");
        FreshWorld.Click("UISelectActor/Go");
        FreshWorld.RunUntil(() => Top("UIPVPPanel"));

        // The attack team, as it was, for the duel with the rival ranked 10, then the duel, which
        // the arena plays by AI on both sides.
        FreshWorld.Click("UIPVPPanel/Tab0");
        FreshWorld.Click("UIPVPPanel/Competitors/Rival2");
        FreshWorld.RunUntil(() => Top("UISelectActor"));
        FreshWorld.Click("UISelectActor/Go");
        RunUntil(() => Shown("UIAnylizeData"));
        Assert.Equal(new[] { 10001, 10002, 10003 }, NGlobal.MBattleField.AttackIDs);
        WinAndGoBack("UIProfit");

        // Back at the arena the climb shows over it; then the arena as the server ranks the
        // player now.
        FreshWorld.Click("UIProfit/Close");
        FreshWorld.RunUntil(() => Top("UIRankingUp"));
        Assert.Equal("10", Label("UIRankingUp/MaxRanking"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(776, 1), Label("UIRankingUp/UpRanking"));
        Open("UIRankingUp/Close", "UIPVPPanel");
        Assert.Equal("10", Label("UIPVPPanel/Ranking"));
        Assert.Equal("11", Label("UIPVPPanel/Competitors/Rival2/Ranking"));
        Assert.Equal("4", Label("UIPVPPanel/Content/Count/Num"));

        // The best ranking reached brings its award (NSysRankingAward: 50 diamonds for ranks 2 to
        // 10), once.
        Open("UIPVPPanel/Awards", "UICompetitionRankAwards");
        Assert.Equal("50", Label("UICompetitionRankAwards/Diamonds"));
        FreshWorld.Click("UICompetitionRankAwards/Take");
        FreshWorld.RunUntil(() => Label("UICompetitionRankAwards/Taken") == Text("competition_award_taken"));
        Assert.Equal(550, NGlobal.MGame.playerInfo.Rmb);
        FreshWorld.Click("UICompetitionRankAwards/Take");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIMessageBox/Content"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(7609), Label("UIMessageBox/Content"));
    }

    /// <summary>
    /// Heroes taken off the arena's team leave their slots empty: the knight before its model
    /// stands, with no model left in its slot, and the archer while the list shows the Bounce tab,
    /// which has no card of it.
    /// </summary>
    [Fact]
    public void HeroesTakenOffTheTeamLeaveTheirSlotsEmpty()
    {
        Func<int, int> hero = slot => GameObject.Find("UISelectActor/Point" + slot).GetComponent<NEventHeroPlay>().actorid;
        Open("UILobbyMap/OpenPVPPanel", "UIPVPPanel");
        FreshWorld.Click("UIPVPPanel/Competitors/Rival2");
        FreshWorld.RunUntil(() => Top("UISelectActor"));
        FreshWorld.Click("UISelectActor/Slot0");
        FreshWorld.RunUntil(() => hero(2) == 10003);
        FreshWorld.Click("UISelectActor/Cards/Bounce");
        FreshWorld.Click("UISelectActor/Slot1");
        Assert.Equal(0, hero(0));
        Assert.Equal(0, GameObject.Find("UISelectActor/Point0").transform.childCount);
        Assert.Equal(0, hero(1));
        Assert.False(FreshWorld.Active("UISelectActor/Name1"));
    }

    [Fact]
    public void ArenaHistoryListsTheDuelFoughtAndItsReplayPlaysIt()
    {
        Open("UILobbyMap/OpenPVPPanel", "UIPVPPanel");
        FreshWorld.Click("UIPVPPanel/Competitors/Rival2");
        PlayTeam("UIProfit");
        FreshWorld.Click("UIProfit/Close");
        Open("UIRankingUp/Close", "UIPVPPanel");

        FreshWorld.Click("UIPVPPanel/Tab1");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIPVPPanel/History/Row0"));
        Assert.Equal("Rival 10", Label("UIPVPPanel/History/Row0/Name"));
        Assert.Equal("+1", Label("UIPVPPanel/History/Row0/Places"));
        Assert.True(FreshWorld.Active("UIPVPPanel/History/Row0/Win"));

        // The replay plays the duel's teams and shots, and ends on its result.
        FreshWorld.Click("UIPVPPanel/History/Row0/Replay");
        RunUntil(() => Shown("UIVideoResult"));
        Assert.Equal(EGameType.EGT_PVPVideo, NGlobal.MBattleField.LevelSceneData.gameType);
        Assert.Equal(new[] { 10001, 10002, 10003 }, NGlobal.MBattleField.AttackIDs);
        Assert.Equal("player", Label("UIVideoResult/Anchor/Attack/Name"));
        Assert.Equal("Rival 10", Label("UIVideoResult/Anchor/Defence/Name"));
    }

    /// <summary>
    /// A co-op room made on the become map: its level's info starts the team as the room's owner
    /// (online, the info asks for the co-op team), the team of
    /// two makes the room, the stand-in's player comes in; left and made again, the owner starts
    /// and the room's level is played; the result leads back to the online menu.
    /// </summary>
    [Fact]
    public void CoOpRoomIsMadeTheStandInComesInAndItsLevelIsPlayed()
    {
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        FreshWorld.Click("UIOnLine/Team");
        FreshWorld.Click("UIOnLine/TeamPanel/Create");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIBecomeLevel/Becomes/Become0"));
        FreshWorld.Click("UIBecomeLevel/Becomes/Become0");
        FreshWorld.Click("UIDifficultySelect/Levels/Level0");
        FreshWorld.RunUntil(() => Top("UILevelInfo"));
        FreshWorld.Click("UILevelInfo/Start");
        // The co-op team takes two heroes: the third, once its model stands in its slot, goes off.
        FreshWorld.RunUntil(() => FreshWorld.Active("UISelectActor/Point2")
            && GameObject.Find("UISelectActor/Point2").GetComponent<NEventHeroPlay>().actorid == 10003);
        FreshWorld.Click("UISelectActor/Slot2");
        FreshWorld.Click("UISelectActor/Go");

        FreshWorld.RunUntil(() => Top("UIOnLineTeam") && Label("UIOnLineTeam/Members") == "2");
        // Leave dismisses the room: back on the team, the player is in no room; its Go makes
        // another.
        FreshWorld.Click("UIOnLineTeam/Leave");
        FreshWorld.RunUntil(() => Top("UISelectActor"));
        Assert.Equal("", NGlobal.MGame.RoomID);
        FreshWorld.Click("UISelectActor/Go");
        FreshWorld.RunUntil(() => Top("UIOnLineTeam") && Label("UIOnLineTeam/Members") == "2");
        FreshWorld.Click("UIOnLineTeam/Start");
        ShootUntilTheEnd();
        Assert.Equal(EGameType.EGT_MPVE, NGlobal.MBattleField.LevelSceneData.gameType);
        WinAndGoBack("UIProfit");

        FreshWorld.Click("UIProfit/Close");
        FreshWorld.RunUntil(() => Top("UIOnLine"));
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
    /// The online arena, by a player who has reached it: the panel's button makes a room, the
    /// stand-in's player enters it and the owner starts the picking; both sides are ready with four
    /// heroes, and the owner's duel is fought, the stand-in playing the defence's turns, until one
    /// side is beaten. The statistics show once the server has taken the owner's result; the duel
    /// has no profit panel, so the game goes back to the lobby's home, whence the online menu.
    /// </summary>
    [Fact]
    public void OnlineArenaRoomIsMadeTheStandInEntersAndTheDuelIsPlayed()
    {
        TcpListener server = FreshWorld.Lobby(arenaPlayer: true);
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        FreshWorld.Click("UIOnLine/Pvp");
        Open("UIOnLine/PvpPanel/Create", "UILuaOnLinePVP");
        FreshWorld.RunUntil(() => Label("UILuaOnLinePVP/Guest") != "");
        Assert.Equal("10001", Label("UILuaOnLinePVP/Room"));
        Assert.Equal(NGlobal.MGame.playerInfo.NickName, Label("UILuaOnLinePVP/Owner"));
        Assert.Equal("Duelist", Label("UILuaOnLinePVP/Guest"));

        Open("UILuaOnLinePVP/Start", "UILuaSelectActorPVP");
        for (int i = 0; i < 4; i++)
        {
            FreshWorld.Click("UILuaSelectActorPVP/Pick");
        }
        FreshWorld.Click("UILuaSelectActorPVP/Ready");
        FreshWorld.RunUntil(() => Top("UILuaAPVPSelectActor"));
        HeadlessPlayer.RunFrame();
        // The four heroes' health, and the stand-in's same heroes at a third of theirs.
        Assert.Equal("3750", Label("UILuaAPVPSelectActor/OwnerHP"));
        Assert.Equal("937", Label("UILuaAPVPSelectActor/GuestHP"));

        FreshWorld.Click("UILuaAPVPSelectActor/Fight");
        ShootUntilTheEnd();
        Assert.Equal(EGameType.EGT_MPVP, NGlobal.MBattleField.LevelSceneData.gameType);
        Assert.True(Shown("UIWin"));
        // The stand-in's heroes are all down, and their shots struck the player's.
        Assert.Equal(0f, NGlobal.MPhase.CurDefenceHP);
        Assert.True(NGlobal.MPhase.CurAttackHP < 3750);
        FreshWorld.Click("UIAnylizeData/Back2Lobby");
        RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish && Top("PHomePage"));
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        server.Stop();
    }

    [Fact]
    public void OnlineArenaRoomOfTheStandInIsEnteredByItsNumber()
    {
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        FreshWorld.Click("UIOnLine/PvpPanel/Enter");
        GameObject.Find("UIOnLine/Input/Number").GetComponent<UIInput>().value = "20031";
        Open("UIOnLine/Input/Ok", "UILuaSelectActorPVP");
        FreshWorld.RunUntil(() => NGlobal.MGame.MPVPPackage.GetPlayerInfo(MPVPTitle.Owner) != null);

        Assert.False(NGlobal.MGame.MPVPPackage.IsRoomOwner);
        Assert.Equal("20031", NGlobal.MGame.MPVPPackage.RoomId);
        Assert.Equal("Duelist", NGlobal.MGame.MPVPPackage.GetPlayerInfo(MPVPTitle.Owner).NickName);
    }

    /// <summary>
    /// The stand-in's player's room is listed; its row opens the co-op team as a guest, whose Go
    /// enters the room, where its owner is and starts the room's game: the guest plays its level
    /// with its team to the end, and is given the level's gold.
    /// </summary>
    [Fact]
    public void OnlineTeamPanelListsTheOpenRoomsAndARowEntersItsRoomWhoseGameIsPlayed()
    {
        Open("UILobbyMap/OpenOnLine", "UIOnLine");
        Open("UIOnLine/TeamPanel/Enter", "UIOnLineSelectRoom");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIOnLineSelectRoom/Content/Grid/SelectRoomItem100"));
        Assert.False(FreshWorld.Active("UIOnLineSelectRoom/Tip"));
        Assert.Equal("Partner", Label("UIOnLineSelectRoom/Content/Grid/SelectRoomItem100/Owner"));
        Assert.Equal("Fusion Hall", Label("UIOnLineSelectRoom/Content/Grid/SelectRoomItem100/Level"));

        FreshWorld.Click("UIOnLineSelectRoom/Content/Grid/SelectRoomItem100");
        FreshWorld.RunUntil(() => FreshWorld.Active("UISelectActor/Point2")
            && GameObject.Find("UISelectActor/Point2").GetComponent<NEventHeroPlay>().actorid == 10003);
        FreshWorld.Click("UISelectActor/Slot2");
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UISelectActor/Go");

        ShootUntilTheEnd();
        Assert.False(NGlobal.MGame.MPVEPackage.IsRoomer);
        Assert.Equal(20041, NGlobal.MGame.MPVEPackage.RoomerId);
        Assert.Equal(new[] { 10001, 10002 }, NGlobal.MBattleField.AttackIDs);
        WinAndGoBack("UIProfit");
        Assert.Equal(gold + NGlobal.MapInfoList[150101].Gold, NGlobal.MGame.playerInfo.Gold);
    }

    /// <summary>
    /// An online battle shows no Auto: on each turn that gives the player the control, its touch
    /// shoots the active hero, aimed as the auto attack aims, until the statistics show.
    /// </summary>
    private static void ShootUntilTheEnd()
    {
        Vector2 press = new Vector2(Screen.width / 2f, Screen.height / 2f);
        RunUntil(() =>
        {
            NActorHero hero = NGlobal.MPhase != null ? NGlobal.MPhase.ActiveActor as NActorHero : null;
            if (hero != null && hero.CurState == EActorState.EAS_Idle && NGlobal.GestureIngame.OnPress(press))
            {
                NGlobal.GestureIngame.OnMove(press + NGlobal.MAI.DoAI(hero) * NGlobal.ParameterInfo.ShowArrowStrength);
                NGlobal.GestureIngame.OnRelease();
            }
            return Shown("UIAnylizeData");
        });
    }

    /// <summary>
    /// The mode's fight button has opened the team screen with the mode's team; its Go sends the
    /// team as it stands, and the battle plays in auto attack.
    /// </summary>
    private static void PlayTeam(string view)
    {
        FreshWorld.RunUntil(() => Top("UISelectActor"));
        FreshWorld.Click("UISelectActor/Go");
        FreshWorld.AutoAttack();
        WinAndGoBack(view);
    }

    /// <summary>
    /// The battle is won, and the statistics' button goes back to the lobby, where the view the
    /// mode's return opens is on top.
    /// </summary>
    private static void WinAndGoBack(string view)
    {
        RunUntil(() => Shown("UIAnylizeData"));
        Assert.True(Shown("UIWin"));
        FreshWorld.Click("UIAnylizeData/Back2Lobby");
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
