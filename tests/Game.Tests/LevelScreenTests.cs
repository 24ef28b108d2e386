using System;
using System.Net.Sockets;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

/// <summary>
/// The levels as a player reaches them from the lobby: the level map, a level's info, the team, the
/// battle's own buttons, the result back in the lobby, the mop-up, the elite, trial and become
/// levels and the ceremony. The server's player has cleared the first chapter (110101, 110102)
/// with three stars; 110201 is the next ordinary level.
/// </summary>
public class LevelScreenTests : IDisposable
{
    private TcpListener m_server;

    public void Dispose()
    {
        m_server.Stop();
    }

    [Fact]
    public void ALevelChosenOnTheMapIsWonAndTheProfitPanelShowsItsRewards()
    {
        m_server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;

        StartLevel(110201);
        FreshWorld.Click("UIPlayerControl/Auto");
        FinishBattle("UIWin");
        FreshWorld.Click("UIAnylizeData/Back2Lobby");
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);

        // The panel counts up the gold won, shows the team with its exp and the box of the drop.
        Assert.True(NContainerLobby.Instance.ProfitWin());
        FreshWorld.RunUntil(() => Label("UIProfit/Reward/Gold/Number") == "100");
        Assert.Equal("EXP +20", Label("UIProfit/Exp/Label0"));
        Assert.True(FreshWorld.Active("UIProfit/Exp/Actor2"));
        Assert.True(FreshWorld.Active("UIProfit/Reward/Stuffs/ProfitStuff0"));
        // The player holds what the server gave: the gold, and the level's three stars.
        Assert.Equal(gold + 100, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(3, NGlobal.MGame.LevelDataByLevelId(110201).Star);
        // Closed, the panel leads back to the map.
        FreshWorld.Click("UIProfit/Close");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILevelMap/Levels/Level2"));
    }

    [Fact]
    public void TheBattlePausesGoesOnAndIsGivenUpAndTheLossShowsInTheLobby()
    {
        m_server = FreshWorld.Lobby();
        StartLevel(110201);

        FreshWorld.Click("UIPlayerControl/Pause");
        Assert.True(NGlobal.MBattleField.IsControlState(EControlState.ECS_Pause));
        FreshWorld.Click("UIGameMenu/Continue");
        Assert.False(NGlobal.MBattleField.IsControlState(EControlState.ECS_Pause));
        Assert.False(FreshWorld.Active("UIGameMenu"));
        FreshWorld.Click("UIPlayerControl/Pause");
        FreshWorld.Click("UIGameMenu/GiveUp");
        FinishBattle("UILose");
        FreshWorld.Click("UIAnylizeData/Back2Lobby");
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);

        Assert.True(NContainerLobby.Instance.ProfitFailure());
        Assert.True(FreshWorld.Active("UIProfit/Lose"));
        Assert.False(FreshWorld.Active("UIProfit/Reward"));
        Assert.False(NGlobal.MGame.LevelIsComplete(110201));
    }

    [Fact]
    public void ALevelWonWithThreeStarsIsMoppedUp()
    {
        m_server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        int potions = NGlobal.MGame.StuffInfoPackage.ItemCount(80001);

        OpenLevelInfo(110101);
        FreshWorld.Click("UILevelInfo/MopUp");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIRaidsPanel") && Label("UIRaidsPanel/Name") == "Forest Edge");

        Assert.Equal("1", Label("UIRaidsPanel/Count"));
        Assert.Equal(1, NGlobal.MGame.LevelDataByLevelId(110101).DailyCount);
        Assert.Equal(gold + 100, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(potions + 1, NGlobal.MGame.StuffInfoPackage.ItemCount(80001));
    }

    [Fact]
    public void AnEliteLevelStartsFromTheMapsEliteTab()
    {
        m_server = FreshWorld.Lobby();

        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.Click("UILevelMap/Tabs/Elite");
        FreshWorld.Click("UILevelMap/Levels/Level0");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILevelInfo") && Label("UILevelInfo/Count") == "3/3");
        Assert.Equal("Goblin Warren", Label("UILevelInfo/Name"));
        FreshWorld.Click("UILevelInfo/Start");
        FreshWorld.Click("UISelectActor/Go");
        StartBattle();

        Assert.Equal(LevelType.ELITE, NGlobal.MGame.SelectLevelType);
        Assert.Equal(120101, NGlobal.MBattleField.LevelSceneData.levelid);
    }

    [Fact]
    public void ATrialLevelStartsFromTheTrialsThroughItsDifficulties()
    {
        m_server = FreshWorld.Lobby();

        FreshWorld.Click("UILobbyMap/OpenTrial");
        FreshWorld.Click("UITrial/Physic");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIDifficultySelect/Levels/Level0") && Label("UIDifficultySelect/Levels/Level0/Name") == "Trial of Strength");
        FreshWorld.Click("UIDifficultySelect/Levels/Level0");
        FreshWorld.Click("UILevelInfo/Start");
        FreshWorld.Click("UISelectActor/Go");
        StartBattle();

        Assert.Equal(LevelType.Trial, NGlobal.MGame.SelectLevelType);
        Assert.Equal(EGameType.EGT_Practice, NGlobal.MBattleField.LevelSceneData.gameType);
        Assert.Equal(160101, NGlobal.MBattleField.LevelSceneData.levelid);
    }

    [Fact]
    public void ABecomeLevelStartsFromTheBecomeMapThroughItsDifficulties()
    {
        m_server = FreshWorld.Lobby();

        FreshWorld.Click("UILobbyMap/OpenBecome");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIBecomeLevel/Becomes/Become0") && Label("UIBecomeLevel/Becomes/Become0/Count") == "3/3");
        FreshWorld.Click("UIBecomeLevel/Becomes/Become0");
        FreshWorld.Click("UIDifficultySelect/Levels/Level0");
        FreshWorld.Click("UILevelInfo/Start");
        FreshWorld.Click("UISelectActor/Go");
        StartBattle();

        Assert.Equal(EGameType.EGT_BeCome, NGlobal.MBattleField.LevelSceneData.gameType);
        Assert.Equal(150101, NGlobal.MBattleField.LevelSceneData.levelid);
        Assert.Equal(2, NGlobal.MGame.SelectBecomeID);
    }

    [Fact]
    public void TheTeamIsChangedAndTheServerKeepsIt()
    {
        m_server = FreshWorld.Lobby();
        OpenLevelInfo(110201);
        FreshWorld.Click("UILevelInfo/Start");
        // The team's heroes stand in their slots once their models are made.
        FreshWorld.RunUntil(() => FreshWorld.Active("UISelectActor/Point1")
            && GameObject.Find("UISelectActor/Point1").GetComponent<NEventHeroPlay>().actorid == 10002);

        // Two of three heroes taken off: the team is short (tip 363) and does not go.
        FreshWorld.Click("UISelectActor/Slot0");
        FreshWorld.Click("UISelectActor/Slot1");
        FreshWorld.Click("UISelectActor/Go");
        Assert.Equal("Your team needs 3 heroes.", Label("UITips/Text"));
        // Put back the other way round, the team goes.
        FreshWorld.Click("UISelectActor/Cards/Table/Row0/Card1");
        FreshWorld.Click("UISelectActor/Cards/Table/Row0/Card0");
        FreshWorld.Click("UISelectActor/Go");
        StartBattle();

        // The battle's team is the one the server answers from the team it kept.
        Assert.Equal(new[] { 10002, 10001, 10003 }, NGlobal.MBattleField.AttackIDs);
        Assert.Equal("2;1;3;", NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.Dungeon).PlayerCardIds);
    }

    /// <summary>
    /// The lobby has no button of its own for the celebration (the game's activities open it), so
    /// the test opens it as they do.
    /// </summary>
    [Fact]
    public void TheCeremonysRewardIsTakenOnceItsGoalIsReached()
    {
        m_server = FreshWorld.Lobby();
        NContainerLobby.Instance.ReplaceView("UICeremony");

        FreshWorld.Click("UICeremony/Reward/Take");
        FreshWorld.RunUntil(() => !FreshWorld.Active("UICeremony/Reward/Take"));
        Assert.True(FreshWorld.Active("UICeremony/Reward/Taken"));
        Assert.True(NGlobal.MGame.CeremonyPackage.GetCeremonyAward(1));

        // The end reward's goal is not reached: the server refuses it.
        FreshWorld.Click("UICeremony/EndReward");
        FreshWorld.Click("UICeremonyEndReward/Reward/Take");
        NUIMessageBox box = NViewContainerBase.Instance.GetComponentsInChildren<NUIMessageBox>(true)[0];
        FreshWorld.RunUntil(() => box.Active);
        Assert.Equal("The reward's goal is not reached yet.", box.contentLabel.text);
        Assert.False(NGlobal.MGame.CeremonyPackage.GetCeremonyAward(2));
    }

    /// <summary>
    /// From the lobby's map through the level's info and the team into the battle of the level.
    /// </summary>
    private static void StartLevel(int levelId)
    {
        OpenLevelInfo(levelId);
        FreshWorld.Click("UILevelInfo/Start");
        FreshWorld.Click("UISelectActor/Go");
        StartBattle();
    }

    private static void OpenLevelInfo(int levelId)
    {
        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILevelMap/Levels/Level2"));
        foreach (NLevelTableCell cell in GameObject.Find("UILevelMap/Levels").GetComponentsInChildren<NLevelTableCell>())
        {
            if (cell.m_nameLabel.text == NGlobal.MapInfoList[levelId].Name)
            {
                cell.SendMessage("OnClick");
            }
        }
        FreshWorld.RunUntil(() => FreshWorld.Active("UILevelInfo"));
    }

    private static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }

    private static void StartBattle()
    {
        FreshWorld.RunUntil(() => NContainerGame.Instance != null);
        FreshWorld.RunUntil(() => NGlobal.BFTurnState.BFTState == EBFTState.EBFTS_Attack);
    }

    /// <summary>
    /// Plays on (without waiting for the network each frame) until the result and its statistics
    /// show.
    /// </summary>
    private static void FinishBattle(string result)
    {
        for (int i = 0; i < 30000 && !FreshWorld.Active("UIAnylizeData"); i++)
        {
            HeadlessPlayer.RunFrame();
        }
        FreshWorld.RunUntil(() => FreshWorld.Active("UIAnylizeData"));
        Assert.True(FreshWorld.Active(result));
    }
}
