using System.Collections;
using System.Net.Sockets;
using com.norbelio.common.proto.client;
using UnityEngine;
using Xunit;

public class LobbyScreenTests
{
    // The server's player starts with 500 diamonds.
    [Fact]
    public void PlayerBarBuysAHeartBarWithDiamondsAndShowsTheNewFigures()
    {
        TcpListener server = FreshWorld.Lobby();
        Assert.Equal("player", Text("UILobbyPlayer/Name"));
        Assert.Equal("10", Text("UILobbyPlayer/Level"));
        Assert.Equal("500", Text("UILobbyPlayer/Rmb"));
        Assert.Equal("100/100", Text("UILobbyPlayer/Heart"));

        // The first heart bar of the day costs 10 (SysPurchaseConfig, type 1, count 0).
        FreshWorld.Click("UILobbyPlayer/OnBuyHeart_Btn");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2025, 10, 0), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");

        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "490");
        Assert.Equal("200/100", Text("UILobbyPlayer/Heart"));
        Assert.Equal(1, NGlobal.MGame.syncHeart.DailyCurrentCount);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2134), Text("UITips/Text"));
        server.Stop();
    }

    [Fact]
    public void CourageIsBoughtWithDiamondsUntilTooFewAreLeftForTheNext()
    {
        TcpListener server = FreshWorld.Lobby();
        // 100, then 200 (SysPurchaseConfig, type 8); the server's answers carry what it kept.
        BuyCourage(100, 0);
        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "400");
        BuyCourage(200, 1);
        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "200");
        Assert.Equal(2, NGlobal.MGame.syncCourage.DailyCurrentCount);

        // The third costs 400: the game asks the player to top up and buys nothing.
        BuyCourage(400, 2);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2013), Text("UIMessageBox/Content"));
        Assert.Equal(2, NGlobal.MGame.syncCourage.DailyCurrentCount);
        Assert.Equal(200, NGlobal.MGame.playerInfo.Rmb);
        server.Stop();
    }

    [Fact]
    public void NewPlayerTypesItsNameAtLoginAndTheServerKeepsIt()
    {
        TcpListener server = FreshWorld.Start();
        FreshWorld.Click("UILoginNotice/Sure");
        FreshWorld.Click("UILoginUI/Login");
        FreshWorld.Click("UILoginChannel/Guest");
        FreshWorld.Click("UILoginGame/Login");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIInputName"));
        GameObject.Find("UIInputName/Name").GetComponent<UIInput>().value = "Hero";
        FreshWorld.Click("UIInputName/Confirm");
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
        Assert.Equal("Hero", Text("UILobbyPlayer/Name"));

        // The next login finds the named player and goes straight to the lobby.
        FreshWorld.Start("127.0.0.1:" + FreshWorld.Port(server));
        FreshWorld.LogInAsGuest();
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
        Assert.Equal("Hero", NGlobal.MGame.playerInfo.NickName);
        Assert.Equal(1, NGlobal.MGame.playerInfo.NickNameCount);
        server.Stop();
    }

    [Fact]
    public void PlayerRenamesItselfFromItsInfoForDiamonds()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyPlayer/Head");
        HeadlessPlayer.RunFrame();
        Assert.Equal("UIPlayerInfoPanel", NContainerLobby.Instance.TopViewName());
        Assert.Equal("player", Text("UIPlayerInfoPanel/Name"));

        GameObject.Find("UIPlayerInfoPanel/NewName").GetComponent<UIInput>().value = "Knight";
        FreshWorld.Click("UIPlayerInfoPanel/ChangeName");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2140), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");

        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Name") == "Knight");
        Assert.Equal("Knight", Text("UIPlayerInfoPanel/Name"));
        Assert.Equal("400", Text("UILobbyPlayer/Rmb"));
        server.Stop();
    }

    [Fact]
    public void IconFrameInUseIsNotAskedForAgainFromTheIconView()
    {
        // A new player's frame is the default one (the stand-in's, which the chat's sender data needs).
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyPlayer/Head");
        FreshWorld.Click("UIPlayerInfoPanel/ChangeIcon");
        FreshWorld.Click("UILuaChangeIcon/Frames");
        FreshWorld.Click("UIChangeIconBg/Default");

        FreshWorld.RunUntil(() => NContainerLobby.Instance.TopViewName() == "UILuaChangeIcon");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(562), Text("UITips/Text"));
        Assert.Equal("c2bgk1", GameObject.Find("UILobbyPlayer/Head/Frame").GetComponent<UISprite>().spriteName);
        server.Stop();
    }

    [Fact]
    public void SoundSwitchOfTheSettingsIsKept()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/Setting");
        HeadlessPlayer.RunFrame();
        Assert.Equal("UIPlayerSetting", NContainerLobby.Instance.TopViewName());
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(533), Text("UIPlayerSetting/Sound/State"));

        FreshWorld.Click("UIPlayerSetting/Sound");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(534), Text("UIPlayerSetting/Sound/State"));
        Assert.False(NManagerSoundEffect.Instance.OpenSound);
        Assert.Equal(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JpushSound);

        // Back on, as the other tests expect the player's settings.
        FreshWorld.Click("UIPlayerSetting/Sound");
        Assert.NotEqual(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JpushSound);
        server.Stop();
    }

    [Fact]
    public void LobbyButtonsOpenThePlayersOtherScreens()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/WorldTime");
        HeadlessPlayer.RunFrame();
        Assert.Equal(System.DateTime.UtcNow.ToString("yyyy-MM-dd"), Text("UIWorldTime/Time").Substring(0, 10));
        FreshWorld.Click("UIWorldTime/Close");

        // The player has cleared chapter 1, so every function of the table is open.
        FreshWorld.Click("UILobbyMap/PreviousFunction");
        HeadlessPlayer.RunFrame();
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("function_all_open"), Text("UIPreviousFunction/Name"));
        FreshWorld.Click("UIPreviousFunction/Close");

        FreshWorld.Click("UILobbyMap/IntroHelper");
        HeadlessPlayer.RunFrame();
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("intro_helper_tip"), Text("UIIntroHelper/Tip"));
        FreshWorld.Click("UIIntroHelper/Close");

        FreshWorld.Click("UILobbyPlayer/Head");
        FreshWorld.Click("UIPlayerInfoPanel/ServerList");
        HeadlessPlayer.RunFrame();
        Assert.Equal(NGameConfig.HostAndPort, Text("UIServerList/Server"));
        FreshWorld.Click("UIServerList/Close");
        Assert.Equal("UIPlayerInfoPanel", NContainerLobby.Instance.TopViewName());
        server.Stop();
    }

    [Fact]
    public void RuleViewShowsTheRulesOfTheScreenThatOpensIt()
    {
        TcpListener server = FreshWorld.Lobby();
        // As the tower's rule button opens it.
        NIntent data = new NIntent();
        data.Push("_commonStateType", 1);
        NContainerLobby.Instance.OverLayerView("UICommonRule", data);
        HeadlessPlayer.RunFrame();
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("common_rule_1"), Text("UICommonRule/Rule"));
        server.Stop();
    }

    [Fact]
    public void RewardViewListsItsRewardsAndItsOkGoesOnWithTheGiver()
    {
        TcpListener server = FreshWorld.Lobby();
        bool goneOn = false;
        ArrayList rewards = new ArrayList { Reward(CommonAwardType.CommonAwardType_Item, 82001, 5), Reward(CommonAwardType.CommonAwardType_Gold, 0, 1000) };
        NContainerLobby.Instance.OpenRewardInfo(rewards, ERewardTip.Task, delegate { goneOn = true; });
        HeadlessPlayer.RunFrame();

        Assert.Equal("UILuaCommonReward", NContainerLobby.Instance.TopViewName());
        Assert.Equal("Exp Potion x5", Text("UILuaCommonReward/Reward1"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(471) + " x1000", Text("UILuaCommonReward/Reward2"));
        Assert.Equal("", Text("UILuaCommonReward/Reward3"));
        FreshWorld.Click("UILuaCommonReward/Ok");
        Assert.True(goneOn);
        Assert.Equal("PHomePage", NContainerLobby.Instance.TopViewName());
        server.Stop();
    }

    [Fact]
    public void LevelUpViewShowsTheNewLevelOnTheReturnToTheLobby()
    {
        TcpListener server = FreshWorld.Lobby();
        // A level's end answers with the player one level up; the lobby loads again.
        NGlobal.MGame.playerInfo = NGlobal.MGame.playerInfo.ToBuilder().SetLevel(11).Build();
        NContainerLobby.Instance.EventLoadingFinish();
        HeadlessPlayer.RunFrame();

        Assert.Equal("UIPlayerLevelUp", NContainerLobby.Instance.TopViewName());
        Assert.Equal("11", Text("UIPlayerLevelUp/Level"));
        server.Stop();
    }

    [Fact]
    public void DailyPlaysOfALevelAreBoughtWithDiamonds()
    {
        TcpListener server = FreshWorld.Lobby();
        // As the level's info asks for its first bought plays of the day: 20 (type 3, count 0).
        NContainerLobby.Instance.OnBuyDailyCount(0, 110101);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2012, 20, 0), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");

        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "480");
        server.Stop();
    }

    [Fact]
    public void ServerPageFillsTheAddressOfTheServerPicked()
    {
        TcpListener server = FreshWorld.Start();
        NGlobal.MScene.OpenScene("SIpHost");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIIpHost"));

        // The first server of Config/EditorLoginConfig.txt: local@127.0.0.1@9000.
        GameObject.Find("UIIpHost/Server").GetComponent<UIPopupList>().value = "local";
        Assert.Equal("127.0.0.1", GameObject.Find("UIIpHost/Ip").GetComponent<UIInput>().value);
        Assert.Equal("9000", GameObject.Find("UIIpHost/Port").GetComponent<UIInput>().value);
        Assert.Equal("local", Text("UIIpHost/Server/Label"));
        server.Stop();
    }

    static void BuyCourage(int cost, int bought)
    {
        FreshWorld.Click("UILobbyPlayer/BuyCourage");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(245, cost, bought), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
    }

    static NRewardItemData Reward(CommonAwardType type, int id, int count)
    {
        NRewardItemData reward = new NRewardItemData();
        reward.AwardType = type;
        reward.AwardId = id;
        reward.AwardCount = count;
        return reward;
    }

    static string Text(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }
}
