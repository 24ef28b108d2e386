using System;
using System.Net.Sockets;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

/// <summary>
/// The levels as a player reaches them from the lobby: the level map, a level's info, the team, the
/// battle's own buttons, the result back in the lobby, the mop-up, the elite, trial and become
/// levels and the ceremony. The server's player has cleared the first chapter (110101, 110102)
/// and its elite level (120101) with three stars; 110201 is the next ordinary level.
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
        int shields = NGlobal.MGame.StuffInfoPackage.ItemCount(80002);

        // Orc Camp's row: 6 hearts, 120 gold, 25 exp, a shield (80002) and an archer's soul stone
        // (81002); it has one wave.
        StartLevel(110102);
        Assert.Equal(64, NGlobal.MGame.syncHeart.Heart);
        FreshWorld.RunUntil(() => Label("UIDropReward/PhaseLabel") == "Chapter 1-Orc Camp - Wave 1/1");
        FreshWorld.Click("UIPlayerControl/Auto");
        FinishBattle("UIWin");
        Assert.Equal("Mage", Label("UIAnylizeData/Middle/Icon0/Name"));
        FreshWorld.Click("UIAnylizeData/Back2Lobby");
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);

        // The panel counts up the gold won, shows the team with its names and exp, the player's exp
        // and the boxes of the drops; the arena's side and the nightmare's reward stay hidden.
        Assert.True(NContainerLobby.Instance.ProfitWin());
        FreshWorld.RunUntil(() => Label("UIProfit/Reward/Gold/Number") == "120");
        Assert.Equal("EXP +25", Label("UIProfit/Exp/Label0"));
        Assert.Equal("EXP +25", Label("UIProfit/Exp/PlayerExp"));
        Assert.Equal("Archer", Label("UIProfit/Exp/Actor1/Name"));
        Assert.True(FreshWorld.Active("UIProfit/Exp/Actor2"));
        Assert.Equal(80002, GameObject.Find("UIProfit/Reward/Stuffs/ProfitStuff0").GetComponent<NUIProfitStuff>().m_stuff.Id);
        Assert.Equal(81002, GameObject.Find("UIProfit/Reward/Stuffs/ProfitStuff1").GetComponent<NUIProfitStuff>().m_stuff.Id);
        Assert.False(FreshWorld.Active("UIProfit/Reward/Stuffs/ProfitStuff2"));
        Assert.False(FreshWorld.Active("UIProfit/Pvp/LoseShow"));
        Assert.False(FreshWorld.Active("UIProfit/Reward/Become"));
        // The player holds what the server gave.
        Assert.Equal(gold + 120, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(shields + 1, NGlobal.MGame.StuffInfoPackage.ItemCount(80002));
        // Closed after Orc Camp (the config's Pve_Finish_ID), the panel leads to the first purchase.
        FreshWorld.Click("UIProfit/Close");
        FreshWorld.RunUntil(() => NContainerLobby.Instance.TopViewName() == "UIFirstPurchases");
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
        int shields = NGlobal.MGame.StuffInfoPackage.ItemCount(80002);

        OpenLevelInfo(110102);
        FreshWorld.Click("UILevelInfo/MopUp");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIRaidsPanel") && Label("UIRaidsPanel/Name") == "Orc Camp");

        // The sweep gave Orc Camp's row: 120 gold, 25 exp, a shield and a soul stone, for 6 hearts.
        Assert.Equal("1", Label("UIRaidsPanel/Count"));
        Assert.Equal(new[] { "Gold x120", "Experience x25", "shield x1", "Archer Soulstone x1" },
            new[] { Label("UIRaidsPanel/Reward1"), Label("UIRaidsPanel/Reward2"), Label("UIRaidsPanel/Reward3"), Label("UIRaidsPanel/Reward4") });
        Assert.Equal(1, NGlobal.MGame.LevelDataByLevelId(110102).DailyCount);
        Assert.Equal(gold + 120, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(shields + 1, NGlobal.MGame.StuffInfoPackage.ItemCount(80002));
        Assert.Equal(64, NGlobal.MGame.syncHeart.Heart);
    }

    /// <summary>
    /// The elite level (three plays a day) is swept three times; the fourth sweep offers plays for
    /// diamonds, and once bought the level is swept again; a new login finds what the server kept.
    /// </summary>
    [Fact]
    public void AnEliteLevelsPlaysAreBoughtAndItIsSweptAgain()
    {
        m_server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.Click("UILevelMap/Tabs/Elite");
        FreshWorld.Click("UILevelMap/Levels/Level0");
        for (int i = 0; i < 3; i++)
        {
            FreshWorld.Click("UILevelInfo/MopUp");
            FreshWorld.Click("UIRaidsPanel/Close");
        }
        FreshWorld.RunUntil(() => Label("UILevelInfo/Count") == "0/3");

        FreshWorld.Click("UILevelInfo/MopUp");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2012, 20, 0), Label("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => Label("UILevelInfo/Count") == "3/3");
        Assert.Equal("3", Label("UILevelInfo/Star"));
        FreshWorld.Click("UILevelInfo/MopUp");
        FreshWorld.RunUntil(() => Label("UILevelInfo/Count") == "2/3");

        FreshWorld.LogIn(m_server);
        Assert.Equal(1, NGlobal.MGame.LevelDataByLevelId(120101).DailyCount);
        Assert.Equal(480, NGlobal.MGame.playerInfo.Rmb);
    }

    /// <summary>
    /// Two battles of one session: the second's statistics list its own three heroes only, and
    /// each tab shows.
    /// </summary>
    [Fact]
    public void TheSecondBattlesStatisticsHoldOnlyItsOwnHeroesAndEachTabOpens()
    {
        m_server = FreshWorld.Lobby();
        OpenLevelInfo(110201);
        FreshWorld.Click("UILevelInfo/Start");
        GiveUp();
        FreshWorld.Click("UIProfit/Close");
        StartLevel(110201);
        FreshWorld.Click("UIPlayerControl/Pause");
        FreshWorld.Click("UIGameMenu/GiveUp");
        FinishBattle("UILose");

        Assert.True(FreshWorld.Active("UIAnylizeData/Middle/Icon2"));
        Assert.False(FreshWorld.Active("UIAnylizeData/Middle/Icon3"));
        foreach (string tab in new[] { "TabCure", "TabBearDamage", "TabDamage" })
        {
            FreshWorld.Click("UIAnylizeData/" + tab);
            Assert.Equal(1f, GameObject.Find("UIAnylizeData/" + tab + "/Label").GetComponent<UILabel>().alpha);
        }
        Assert.Equal("Healing", Label("UIAnylizeData/TabCure/Label"));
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

    /// <summary>
    /// The ordinary become's three tries of the day are played (each given up): its difficulties
    /// then show none left and the Reset, the level stays shut, and a try is bought for diamonds.
    /// </summary>
    [Fact]
    public void TheBecomesTriesRunOutAndOneIsBought()
    {
        m_server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenBecome");
        for (int i = 0; i < 3; i++)
        {
            FreshWorld.Click("UIBecomeLevel/Tabs/Normal");
            FreshWorld.RunUntil(() => FreshWorld.Active("UIBecomeLevel/Becomes/Become0") && Label("UIBecomeLevel/Becomes/Become0/Name") == "Fusion Gate");
            FreshWorld.Click("UIBecomeLevel/Becomes/Become0");
            Assert.Equal(string.Format("{0}/3", 3 - i), Label("UIDifficultySelect/Labels/CountNum"));
            FreshWorld.Click("UIDifficultySelect/Levels/Level0");
            FreshWorld.Click("UILevelInfo/Start");
            GiveUp();
            FreshWorld.Click("UIProfit/Close");
        }
        FreshWorld.Click("UIBecomeLevel/Tabs/Normal");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIBecomeLevel/Becomes/Become0") && Label("UIBecomeLevel/Becomes/Become0/Count") == "0/3");
        FreshWorld.Click("UIBecomeLevel/Becomes/Become0");

        Assert.Equal("Tries today:", Label("UIDifficultySelect/Labels/Count"));
        Assert.Equal("0/3", Label("UIDifficultySelect/Labels/CountNum"));
        FreshWorld.Click("UIDifficultySelect/Levels/Level0");
        Assert.Equal("No tries left today.", Label("UITips/Text"));
        Assert.False(FreshWorld.Active("UILevelInfo"));
        FreshWorld.Click("UIDifficultySelect/Labels/Reset");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2056, 20, 0), Label("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => Label("UIDifficultySelect/Labels/CountNum") == "1/3");
        Assert.False(FreshWorld.Active("UIDifficultySelect/Labels/Reset"));
        Assert.Equal(480, NGlobal.MGame.playerInfo.Rmb);
    }

    /// <summary>
    /// Each trial played (given up) takes one of its three tries, on its screens at once; with
    /// none left the difficulty is shut.
    /// </summary>
    [Fact]
    public void ATrialsTriesGoDownAsItIsPlayedAndOneWithNoneLeftIsRefused()
    {
        m_server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenTrial");
        for (int i = 0; i < 3; i++)
        {
            FreshWorld.Click("UITrial/Physic");
            Assert.Equal(string.Format("{0}/3", 3 - i), Label("UIDifficultySelect/Labels/CountNum"));
            FreshWorld.Click("UIDifficultySelect/Levels/Level0");
            FreshWorld.Click("UILevelInfo/Start");
            GiveUp();
            FreshWorld.Click("UIProfit/Close");
            FreshWorld.RunUntil(() => Label("UITrial/Physic/Explain") == string.Format("[603d30]Tries today:  {0}/3", 2 - i));
        }
        FreshWorld.Click("UITrial/Physic");
        FreshWorld.Click("UIDifficultySelect/Levels/Level0");
        Assert.Equal("No tries left today.", Label("UITips/Text"));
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
        // The cards and the slots show their heroes' names.
        Assert.Equal("Knight", Label("UISelectActor/Cards/Table/Row0/Card0/Name"));
        Assert.Equal("Archer", Label("UISelectActor/Name1"));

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

    [Fact]
    public void TheCeremonysRewardIsTakenOnceItsGoalIsReached()
    {
        m_server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenCeremony");
        FreshWorld.RunUntil(() => Label("UICeremony/Reward/Text") == "Diamonds x60");
        Assert.Equal("Celebration", Label("UICeremony/Title"));

        FreshWorld.Click("UICeremony/Reward/Take");
        FreshWorld.RunUntil(() => !FreshWorld.Active("UICeremony/Reward/Take"));
        Assert.True(FreshWorld.Active("UICeremony/Reward/Taken"));
        Assert.True(NGlobal.MGame.CeremonyPackage.GetCeremonyAward(1));
        Assert.Equal(560, NGlobal.MGame.playerInfo.Rmb);

        // The end reward's goal is not reached: the server refuses it and no gold comes.
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UICeremony/EndReward");
        FreshWorld.RunUntil(() => FreshWorld.Active("UICeremonyEndReward") && Label("UICeremonyEndReward/Reward/Text") == "Gold x1000");
        FreshWorld.Click("UICeremonyEndReward/Reward/Take");
        NUIMessageBox box = NViewContainerBase.Instance.GetComponentsInChildren<NUIMessageBox>(true)[0];
        FreshWorld.RunUntil(() => box.Active);
        Assert.Equal("This reward cannot be taken.", box.contentLabel.text);
        Assert.False(NGlobal.MGame.CeremonyPackage.GetCeremonyAward(2));
        Assert.Equal(gold, NGlobal.MGame.playerInfo.Gold);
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
        if (!FreshWorld.Active("UILevelMap"))
        {
            FreshWorld.Click("UILobbyMap/OpenLevelMap");
        }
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

    /// <summary>
    /// From the level's team into the battle, given up at once, and back to the lobby's result.
    /// </summary>
    private static void GiveUp()
    {
        FreshWorld.Click("UISelectActor/Go");
        StartBattle();
        FreshWorld.Click("UIPlayerControl/Pause");
        FreshWorld.Click("UIGameMenu/GiveUp");
        FinishBattle("UILose");
        FreshWorld.Click("UIAnylizeData/Back2Lobby");
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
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
