using System.Net.Sockets;
using com.norbelio.common.proto.client;
using UnityEngine;
using Xunit;

public class LobbyScreenTests
{
    // The server's player starts with 500 diamonds, and the hearts of a level 10 player's bar
    // (NPlayerRankInfos); this one has paid for VIP 2 (the test's own call), which buys hearts.
    [Fact]
    public void PlayerBarBuysAHeartBarWithDiamondsAndShowsTheNewFigures()
    {
        TcpListener server = FreshWorld.Lobby(vipLevel: 2);
        Assert.Equal("player", Text("UILobbyPlayer/Name"));
        Assert.Equal("10", Text("UILobbyPlayer/Level"));
        Assert.Equal("500", Text("UILobbyPlayer/Rmb"));
        Assert.Equal("70/70", Text("UILobbyPlayer/Heart"));

        // The first heart bar of the day costs 10 (SysPurchaseConfig, type 1, count 0).
        FreshWorld.Click("UILobbyPlayer/OnBuyHeart_Btn");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2025, 10, 0), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");

        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "490");
        Assert.Equal("140/70", Text("UILobbyPlayer/Heart"));
        Assert.Equal(1, NGlobal.MGame.syncHeart.DailyCurrentCount);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2134), Text("UITips/Text"));
        server.Stop();
    }

    [Fact]
    public void CourageIsBoughtWithDiamondsUntilTooFewAreLeftForTheNext()
    {
        TcpListener server = FreshWorld.Lobby();
        // The bar shows the courage bought today out of the day's five.
        Assert.Equal("0/5", Text("UILobbyPlayer/Courage"));
        // 100, then 200 (SysPurchaseConfig, type 8); the server's answers carry what it kept.
        BuyCourage(100, 0);
        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "400");
        Assert.Equal("1/5", Text("UILobbyPlayer/Courage"));
        BuyCourage(200, 1);
        FreshWorld.RunUntil(() => Text("UILobbyPlayer/Rmb") == "200");
        Assert.Equal("2/5", Text("UILobbyPlayer/Courage"));

        // The third costs 400: the game asks the player to top up and buys nothing.
        BuyCourage(400, 2);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2013), Text("UIMessageBox/Content"));
        Assert.Equal(2, NGlobal.MGame.syncCourage.DailyCurrentCount);
        Assert.Equal(200, NGlobal.MGame.playerInfo.Rmb);
        server.Stop();
    }

    [Fact]
    public void NewPlayerTypesALawfulNameAtLoginAndTheServerKeepsIt()
    {
        TcpListener server = FreshWorld.Start();
        FreshWorld.LogInAsGuest("Bad#Name!");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("unlawfulNickName"), Text("UITips/Text"));
        GameObject.Find("UIInputName/Name").GetComponent<UIInput>().value = "Hero";
        FreshWorld.Click("UIInputName/Confirm");
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
        Assert.Equal("Hero", Text("UILobbyPlayer/Name"));

        // The next login finds the named player and goes straight to the lobby.
        FreshWorld.LogIn(server);
        Assert.Equal("Hero", NGlobal.MGame.playerInfo.NickName);
        Assert.Equal(1, NGlobal.MGame.playerInfo.NickNameCount);
        server.Stop();
    }

    [Fact]
    public void PlayerRenamesItselfFromItsInfoForDiamondsAndAnEmptyNameIsRefused()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyPlayer/Head");
        HeadlessPlayer.RunFrame();
        Assert.Equal("UIPlayerInfoPanel", NContainerLobby.Instance.TopViewName());
        Assert.Equal("player", Text("UIPlayerInfoPanel/Name"));

        // Nothing typed: the server refuses the empty name by its code, and takes nothing.
        FreshWorld.Click("UIPlayerInfoPanel/ChangeName");
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => FreshWorld.Active("UITips"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("UpdateNickName_IS_EMPTY"), Text("UITips/Text"));
        Assert.Equal("500", Text("UILobbyPlayer/Rmb"));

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
    public void IconPictureAndFrameArePickedInTheIconViewAndTheServerKeepsThem()
    {
        // A player who has paid for VIP 1 (the test's own call), which opens the VIP frame.
        TcpListener server = FreshWorld.Lobby(vipLevel: 1);
        FreshWorld.Click("UILobbyPlayer/Head");
        FreshWorld.Click("UIPlayerInfoPanel/ChangeIcon");
        // The archer's picture, the second hero's; the frame sends it.
        FreshWorld.Click("UILuaChangeIcon/Picture2");
        FreshWorld.Click("UILuaChangeIcon/Frames");
        FreshWorld.Click("UIChangeIconBg/Vip");

        FreshWorld.RunUntil(() => NGlobal.MGame.IconKuang == "c2bgk2");
        Assert.Equal("UILuaChangeIcon", NContainerLobby.Instance.TopViewName());
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(561), Text("UITips/Text"));
        Assert.Equal("c2bgk2", GameObject.Find("UILuaChangeIcon/Head/Frame").GetComponent<UISprite>().spriteName);
        Assert.Equal("c2bgk2", GameObject.Find("UILobbyPlayer/Head/Frame").GetComponent<UISprite>().spriteName);
        Assert.Equal(NManagerGame.LoadHeroIcon("icon_archer"), GameObject.Find("UILobbyPlayer/Head/Icon").GetComponent<UITexture>().mainTexture);

        FreshWorld.LogIn(server);
        Assert.Equal("icon_archer", NGlobal.MGame.IconName);
        Assert.Equal("c2bgk2", NGlobal.MGame.IconKuang);
        server.Stop();
    }

    [Fact]
    public void SoundAndPushSwitchesOfTheSettingsAreKept()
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

        // The notice of refilled hearts likewise.
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(533), Text("UIPlayerSetting/HeartPush/State"));
        FreshWorld.Click("UIPlayerSetting/HeartPush");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(534), Text("UIPlayerSetting/HeartPush/State"));
        Assert.Equal(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JPUSH_HEART_RECOVER);

        // With the music off, the next login's lobby plays none; switched back on, it plays the
        // lobby's music.
        FreshWorld.Click("UIPlayerSetting/Music");
        Assert.Equal(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JpushBackGroundMusic);
        FreshWorld.LogIn(server);

        // Back on, as the other tests expect the player's settings.
        FreshWorld.Click("UILobbyMenu/Setting");
        HeadlessPlayer.RunFrame();
        FreshWorld.Click("UIPlayerSetting/Music");
        Assert.NotNull(NContainerLobby.Instance.musicSource.clip);
        FreshWorld.Click("UIPlayerSetting/Sound");
        FreshWorld.Click("UIPlayerSetting/HeartPush");
        Assert.NotEqual(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JpushBackGroundMusic);
        Assert.NotEqual(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JpushSound);
        Assert.NotEqual(0, PlayerPrefs.GetInt(NConstValue.kSetKey) & (int)JpushType.JPUSH_HEART_RECOVER);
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
        FreshWorld.Click("UILobbyMap/OpenPataPanel");
        FreshWorld.Click("UILuaPata/Information");
        HeadlessPlayer.RunFrame();
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("common_rule_1"), Text("UICommonRule/Rule"));
        server.Stop();
    }

    [Fact]
    public void LevelUpViewOpensBackInTheLobbyAfterTheBattleWhoseExpCrossesTheLevel()
    {
        TcpListener server = FreshWorld.Lobby();
        // The player is 30 exp short of level 11 (NPlayerRankInfos); Dark Woods (the map's third row)
        // gives 20.
        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.WinLevel(2);
        Assert.Equal("UIProfit", NContainerLobby.Instance.TopViewName());
        Assert.Equal("10", Text("UILobbyPlayer/Level"));
        FreshWorld.Click("UIProfit/Close");
        FreshWorld.WinLevel(2);

        Assert.Equal("UIPlayerLevelUp", NContainerLobby.Instance.TopViewName());
        FreshWorld.RunUntil(() => Text("UIPlayerLevelUp/Level") == "11");
        Assert.Equal("11", Text("UILobbyPlayer/Level"));
        Assert.Equal(12110, NGlobal.MGame.playerInfo.Exp);
        // Level 11's bar of hearts, and not the top level, as the player level table and the
        // config (playerMaxLevel) have them.
        Assert.EndsWith("/71", Text("UILobbyPlayer/Heart"));
        Assert.False(NGlobal.MGame.GamePackage.PlayerInfoFullLevel);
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

    static string Text(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }
}
