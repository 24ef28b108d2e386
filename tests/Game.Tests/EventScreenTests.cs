using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using gotye;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

public class EventScreenTests
{
    [Fact]
    public void TodayIsSignedForItsRewardOnceADayAndTheCountsShowIt()
    {
        TcpListener server = FreshWorld.Lobby();
        // Today's sign-in and the trials' tries wait on the map's markers; the lotto's free draw
        // is an hour off.
        FreshWorld.RunUntil(() => FreshWorld.Active("UILobbyMap/OpenSignInPanel/Point"));
        Assert.True(FreshWorld.Active("UILobbyMap/OpenTrial/Point"));
        Assert.False(FreshWorld.Active("UILobbyMap/OpenLottoGame/Point"));
        FreshWorld.Click("UILobbyMap/OpenSignInPanel");
        FreshWorld.RunUntil(() => FreshWorld.Active("UISignIn/Table"));
        NSignInTableData days = NContainerLobby.Instance.GetComponentsInChildren<NSignInTableData>(false)[0];
        FreshWorld.RunUntil(() => days.CellByToday() != null && Label("UISignIn/Added/Count") == "0/3");
        int gold = NGlobal.MGame.playerInfo.Gold;

        // Day 1 of the month's table gives 50 gold; the third sign-in in all gives 300 more.
        GameObject today = days.CellByToday();
        FreshWorld.RunUntil(() => today.transform.Find("Reward/Text").GetComponent<UILabel>().text == "Gold x50");
        Assert.Equal("Gold x300", Label("UISignIn/Added/Reward0/Text"));
        today.SendMessage("OnClick");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Gold == gold + 50);
        Assert.True(today.GetComponent<NSignInCell>().m_signedObject.activeSelf);
        Assert.Equal(new[] { "1", "1/3" }, new[] { Label("UISignIn/Times"), Label("UISignIn/Added/Count") });

        days.CellByToday().SendMessage("OnClick");
        FreshWorld.RunUntil(() => Tip() == "You have already signed in today.");
        Assert.Equal(gold + 50, NGlobal.MGame.playerInfo.Gold);
        // Back on the map, signed and short of the added-up award: no marker.
        FreshWorld.Click("UILobbyMenu/HomePage");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILobbyMap/OpenSignInPanel") && !FreshWorld.Active("UILobbyMap/OpenSignInPanel/Point"));

        // Back on each of the next two days: the third sign-in reaches the added-up award, which
        // shows at once, with the lobby's marker, and is taken in the open panel.
        for (int day = 1; day <= 2; day++)
        {
            GameServer.DaysAheadForTests = day;
            FreshWorld.LogIn(server);
            FreshWorld.Click("UILobbyMap/OpenSignInPanel");
            FreshWorld.RunUntil(() => FreshWorld.Active("UISignIn/Table/Row0"));
            days = NContainerLobby.Instance.GetComponentsInChildren<NSignInTableData>(false)[0];
            FreshWorld.RunUntil(() => days.CellByToday() != null);
            days.CellByToday().SendMessage("OnClick");
            FreshWorld.RunUntil(() => Label("UISignIn/Added/Count") == (day + 1) + "/3");
        }
        Assert.True(FreshWorld.Active("UILobbyMap/OpenSignInPanel/Point"));
        gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UISignIn/Added");
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => Label("UISignIn/Added/Count") == "3/7");
        Assert.Equal(gold + 300, NGlobal.MGame.playerInfo.Gold);
        Assert.False(FreshWorld.Active("UILobbyMap/OpenSignInPanel/Point"));
        server.Stop();
    }

    [Fact]
    public void MailIsReadAndItsAttachmentTakenAndEachCloses()
    {
        TcpListener server = FreshWorld.Lobby();
        NContainerLobby lobby = NContainerLobby.Instance;
        FreshWorld.RunUntil(() => FreshWorld.Active("UILobbyMap/OpenUIMail/Point"));
        int gold = NGlobal.MGame.playerInfo.Gold;
        int items = NGlobal.MGame.StuffInfoPackage.ItemCount(80001);

        // The newest mail comes first: the welcome, with 100 gold and two 80001.
        FreshWorld.Click("UILobbyMap/OpenUIMail");
        FreshWorld.Click("UILuaMail/Table/Mail0");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIMailReceive/Get"));
        UIMailReceive mail = lobby.GetComponentsInChildren<UIMailReceive>(false)[0];
        UILabel currency = mail.GetComponentsInChildren<AwardItem>(true)[0].m_count;
        FreshWorld.RunUntil(() => currency.text == "x100" && Label("UIMailReceive/Title") == "Welcome");
        Assert.Equal("System", Label("UIMailReceive/Sender"));
        Assert.Equal("Welcome to the game! Here is a gift to start with.", mail.m_conentLabel.text);
        Assert.Equal("2", mail.GetComponentsInChildren<NUIWidgetStuff>(true)[0].m_pCount.text);
        // The reward view shows the attachment before it is taken; its Ok goes on with the mail.
        FreshWorld.Click("UIMailReceive/Get");
        HeadlessPlayer.RunFrame();
        Assert.Equal("UILuaCommonReward", lobby.TopViewName());
        Assert.Equal(new[] { "Gold x100", "sword x2", "" }, new[] { 1, 2, 3 }.Select(i => Label("UILuaCommonReward/Reward" + i)));
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Gold == gold + 100 && !FreshWorld.Active("UIMailReceive"));
        Assert.Equal("UILuaMail", lobby.TopViewName());
        Assert.Equal(items + 2, NGlobal.MGame.StuffInfoPackage.ItemCount(80001));
        Assert.Equal("Reward received.", Tip());

        // The news, unread, now comes first; it has nothing to take: Close marks it read and closes it.
        FreshWorld.Click("UILuaMail/Table/Mail0");
        FreshWorld.RunUntil(() => Label("UIMailReceive/Title") == "News");
        FreshWorld.Click("UIMailReceive/Close");
        FreshWorld.RunUntil(() => !FreshWorld.Active("UIMailReceive") && NGlobal.MGame.MailPackage.MailDataById(2).m_isRead == 1);

        // Both read, the map's marker is gone; the mailbox asked again: the server keeps both
        // read, the welcome with nothing more to take.
        FreshWorld.Click("UILobbyMenu/HomePage");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILobbyMap/OpenUIMail") && !FreshWorld.Active("UILobbyMap/OpenUIMail/Point"));
        FreshWorld.Click("UILobbyMap/OpenUIMail");
        FreshWorld.RunUntil(() => NGlobal.MGame.MailPackage.MailDataById(1).m_mailAttachment.MailAttachmentItemCount == 0);
        Assert.Equal(new[] { 1, 1 }, new[] { 1, 2 }.Select(id => NGlobal.MGame.MailPackage.MailDataById(id).m_isRead));
        server.Stop();
    }

    [Fact]
    public void TasksOfEachTabMoveAtTheServerAndGiveTheirRewards()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;

        // The daily tasks, the complete one first: three victories, for 200 gold; the draw not yet.
        FreshWorld.Click("UILobbyMenu/Mession");
        FreshWorld.RunUntil(() => Label("UIMession/Table/Task1/Number") == "0/1");
        Assert.Equal(new[] { "Gold", "x200" }, new[] { Label("UIMession/Table/Task0/Rewards/Reward0/Text"), Label("UIMession/Table/Task0/Rewards/Reward0/Count") });
        FreshWorld.Click("UIMession/Table/Task0");
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Gold == gold + 200);
        Assert.True(NGlobal.MTask.TaskIsGetAward(90011));

        // The main tasks: the monthly card's.
        FreshWorld.Click("UIMession/Tabs/Main");
        NMessionTableData tasks = NContainerLobby.Instance.GetComponentsInChildren<NMessionTableData>(false)[0];
        FreshWorld.RunUntil(() => tasks.CellCount() == 1 && (int)tasks.CellData(0) == 90002);

        // A lotto draw completes the draw task at the server too: its 100 gold is given.
        FreshWorld.Click("UILobbyMenu/HomePage");
        FreshWorld.Click("UILobbyMap/OpenLottoGame");
        FreshWorld.Click("UILottoGame/Single");
        FreshWorld.Click("UIGetLottoAwards/Over/Back");
        gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILobbyMenu/Mession");
        FreshWorld.Click("UIMession/Tabs/Daily");
        FreshWorld.RunUntil(() => tasks.CellCount() == 1 && (int)tasks.CellData(0) == 90012);
        FreshWorld.Click("UIMession/Table/Task0");
        FreshWorld.Click("UILuaCommonReward/Ok");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Gold == gold + 100);

        // The server keeps it taken: a new login finds it so.
        FreshWorld.LogIn(server);
        Assert.True(NGlobal.MTask.TaskIsGetAward(90012));
        server.Stop();
    }

    [Fact]
    public void EachRankingListsItsPlayersAndThePlayersPlace()
    {
        TcpListener server = FreshWorld.Lobby();
        // The map's is the arena's: the player, ranked 11, below the rivals ranked 8 to 10.
        FreshWorld.Click("UILobbyMap/OpenUIRankingList");
        FreshWorld.RunUntil(() => Label("UILuaRankingList/Mine") == "11");
        Assert.Equal(new[] { "Rival 8", "Rival 9", "Rival 10", "player" }, Ranked().Select(row => row.m_playerName.text));
        Assert.Equal(new[] { "c2phb01", "c2phb01" }, Ranked()[3].m_rankingNumber.m_numObjs.Take(2).Select(digit => digit.spriteName));

        // The tower's, from its Ranking button: by the layers cleared, the player (none yet) last.
        FreshWorld.Click("UILobbyMenu/HomePage");
        FreshWorld.Click("UILobbyMap/OpenPataPanel");
        FreshWorld.Click("UILuaPata/Ranking");
        FreshWorld.RunUntil(() => Label("UILuaRankingList/Mine") == "3");
        Assert.Equal(new[] { "Aldric", "Brenna", "player" }, Ranked().Select(row => row.m_playerName.text));
        Assert.Equal("c2ph1", Ranked()[0].m_sprite_123.spriteName);
        server.Stop();
    }

    [Fact]
    public void ChapterStarBoxOpensFromTheMapAndPaysItsRow()
    {
        TcpListener server = FreshWorld.Lobby();
        // The map shows the chapter of the next level (2-1), with none of its stars: no box to take.
        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.RunUntil(() => Label("UILevelMap/StarBox/Count") == "0/3");
        Assert.False(FreshWorld.Active("UILevelMap/StarBox/Box"));
        // Its second box, shown from the map: 2 stars for 15 diamonds.
        FreshWorld.Click("UILevelMap/StarBox/Boxes/Box2");
        FreshWorld.RunUntil(() => Label("UILuaLevelMapBoxShow/Award") == "Diamonds x15");
        Assert.Equal("2", Label("UILuaLevelMapBoxShow/Stars"));
        FreshWorld.Click("UILuaLevelMapBoxShow/Close");

        // Won (past its fast rounds), 2-1 gives chapter 2 a star: its first box (1 star, 150 gold)
        // can be taken.
        FreshWorld.WinLevel(2);
        FreshWorld.Click("UIProfit/Close");
        FreshWorld.RunUntil(() => Label("UILevelMap/StarBox/Count") == "1/3");
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILevelMap/StarBox/Box");
        Assert.Equal(new[] { "1/1", "1/2", "1/3" }, new[] { 0, 1, 2 }.Select(i => Label("UIStarBoxPanel/Box" + i + "/Count")));
        Assert.Equal("150", Label("UIStarBoxPanel/Box0/Award/Count"));
        Assert.False(GameObject.Find("UIStarBoxPanel/Box1/Get").GetComponent<UIButton>().isEnabled);
        FreshWorld.Click("UIStarBoxPanel/Box0/Get");
        FreshWorld.RunUntil(() => Label("UIStarBoxPanel/Box0/Get/Label") == "Taken");
        Assert.Equal(gold + 150, NGlobal.MGame.playerInfo.Gold);
        Assert.False(FreshWorld.Active("UILevelMap/StarBox/Box"));

        // The server keeps the box taken and its gold: a new login finds them.
        FreshWorld.LogIn(server);
        Assert.Equal(gold + 150, NGlobal.MGame.playerInfo.Gold);
        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.RunUntil(() => Label("UILevelMap/StarBox/Count") == "1/3");
        Assert.False(FreshWorld.Active("UILevelMap/StarBox/Box"));
        server.Stop();
    }

    [Fact]
    public void ActivityAndOperationActivityRewardsReachThePlayer()
    {
        TcpListener server = FreshWorld.Lobby();
        PlayerInfo before = NGlobal.MGame.playerInfo;
        // The first tab is the welcome gift's: 100 gold and 5 diamonds, shown, then the player's.
        FreshWorld.Click("UILobbyMap/OpenMainActivityPanel");
        FreshWorld.Click("UIAllActivityPanel/Tabs/Tab0");
        FreshWorld.RunUntil(() => Label("UIAllActivityPanel/Pages/Page1/Rewards") == "Gold x100, Diamonds x5");
        FreshWorld.Click("UIAllActivityPanel/Pages/Page1/Button");
        FreshWorld.Click("UILuaCommonReward/Ok");
        Assert.True(FreshWorld.Active("UIAllActivityPanel/Pages/Page1/Got"));
        Assert.Equal(new[] { before.Gold + 100, before.Rmb + 5 }, new[] { NGlobal.MGame.playerInfo.Gold, NGlobal.MGame.playerInfo.Rmb });

        // The operation activity's item, reach level 1: the player's level 10 reaches it; its 50
        // diamonds.
        Assert.Equal("10/1", Label("UIAllActivityPanel/Oper/Item0/Count"));
        FreshWorld.Click("UIAllActivityPanel/Oper/Item0/Take");
        FreshWorld.Click("UILuaCommonReward/Ok");
        Assert.Equal(before.Rmb + 55, NGlobal.MGame.playerInfo.Rmb);
        Assert.True(FreshWorld.Active("UIAllActivityPanel/Oper/Item0/Got"));

        // The eight days' tab lists both days; the second is not reached: the server refuses it.
        FreshWorld.Click("UIAllActivityPanel/Tabs/Tab2");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIAllActivityPanel/Pages/Page2/Events/Event1"));
        Assert.Equal("Day 2 Gift", Label("UIAllActivityPanel/Pages/Page2/Events/Event1/Name"));
        Assert.Equal("1/2", Label("UIAllActivityPanel/Pages/Page2/Events/Event1/Progress"));
        FreshWorld.Click("UIAllActivityPanel/Pages/Page2/Events/Event1/Take");
        FreshWorld.RunUntil(() => Tip() == "This event's reward cannot be taken.");
        Assert.Equal(before.Gold + 100, NGlobal.MGame.playerInfo.Gold);

        // Logged in again the next day: the second day is reached, its 300 gold taken.
        GameServer.DaysAheadForTests = 1;
        FreshWorld.LogIn(server);
        FreshWorld.Click("UILobbyMap/OpenMainActivityPanel");
        FreshWorld.Click("UIAllActivityPanel/Tabs/Tab2");
        FreshWorld.RunUntil(() => Label("UIAllActivityPanel/Pages/Page2/Events/Event1/Progress") == "2/2");
        FreshWorld.Click("UIAllActivityPanel/Pages/Page2/Events/Event1/Take");
        FreshWorld.Click("UILuaCommonReward/Ok");
        Assert.Equal(before.Gold + 400, NGlobal.MGame.playerInfo.Gold);
        server.Stop();
    }

    [Fact]
    public void FirstPurchaseEightDaysAndAddUpShowTheirEventsAndClose()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        // The eight days: the first day is reached, its 200 gold taken.
        FreshWorld.RunUntil(() => FreshWorld.Active("UILobbyMap/OpenFirstEightDaySendAwards/Point"));
        FreshWorld.Click("UILobbyMap/OpenFirstEightDaySendAwards");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIFirstEnterEightDays/Days/Day1") && Label("UIFirstEnterEightDays/Days/Day0/Rewards") == "Gold x200");
        FreshWorld.Click("UIFirstEnterEightDays/Days/Day0/Take");
        FreshWorld.Click("UILuaCommonReward/Ok");
        Assert.True(FreshWorld.Active("UIFirstEnterEightDays/Days/Day0/Got"));
        Assert.Equal(gold + 200, NGlobal.MGame.playerInfo.Gold);
        // The first day's was the one reward to take: the lobby's marker goes off.
        Assert.False(FreshWorld.Active("UILobbyMap/OpenFirstEightDaySendAwards/Point"));
        FreshWorld.Click("UIFirstEnterEightDays/Close");

        // The add-up purchase: its offer, and its first day's box with the hero.
        FreshWorld.Click("UILobbyMap/OpenAddUpPurchasesGetHeroPanel");
        // Bought that day: the player's purchases, none (pay answers unpaid).
        FreshWorld.RunUntil(() => Label("UIAddUpPutchaseGetHero/Caption") == "Top up, get a hero" && Label("UIAddUpPutchaseGetHero/Days/Day0/Value") == "0");
        FreshWorld.Click("UIAddUpPutchaseGetHero/Days/Day0/Box");
        FreshWorld.RunUntil(() => Label("UILuaDayPurchaseBoxShow/Rewards") == "Mage x1");
        Assert.Equal("Day 1", Label("UILuaDayPurchaseBoxShow/Day"));
        FreshWorld.Click("UILuaDayPurchaseBoxShow/Close");
        FreshWorld.Click("UIAddUpPutchaseGetHero/Close");

        // Level 1-2 (Pve_Finish_ID) won: the first purchase follows the profit panel, and closes to
        // the map.
        FreshWorld.Click("UILobbyMap/OpenLevelMap");
        FreshWorld.WinLevel(1);
        FreshWorld.Click("UIProfit/Close");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIFirstPurchases/Events/Event0") && Label("UIFirstPurchases/Events/Event0/Name") == "First Purchase");
        Assert.Equal("Gold x1000", Label("UIFirstPurchases/Events/Event0/Rewards"));
        Assert.False(FreshWorld.Active("UILevelMap"));
        FreshWorld.Click("UIFirstPurchases/Close");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILevelMap/Levels/Level0"));
        Assert.False(FreshWorld.Active("UIFirstPurchases"));
        server.Stop();
    }

    [Fact]
    public void ChatShowsTheRoomsMessagesWithTheirSenders()
    {
        TcpListener server = FreshWorld.Lobby();
        // Another player in the world room the server gave.
        GotyeAPI other = new GotyeAPI();
        ChatListener listener = DispatchProxy.Create<ChatListener, Recorder>();
        List<GotyeMessage> received = ((Recorder)listener).Received;
        other.AddListener(listener);
        other.Login("20002", "");
        other.EnterRoom(new GotyeRoom(1));

        // The player opens the chat, types and sends; the room's members get it, and the player's
        // chat shows it, with the player as its sender, once the chat service took it.
        FreshWorld.Click("UILuaChat/Open");
        UIInput input = GameObject.Find("UILuaChat/Panel/Input").GetComponent<UIInput>();
        input.value = "hello";
        FreshWorld.Click("UILuaChat/Panel/Send");
        FreshWorld.RunUntil(() =>
        {
            other.MainLoop();
            return received.Count > 0 && Label("UILuaChat/Panel/Messages/Row0/Text") == "hello";
        });
        Assert.Equal("", input.value);
        Assert.Equal("player", Label("UILuaChat/Panel/Messages/Row0/Sender"));
        Assert.Equal("hello", received[0].Text);
        Assert.StartsWith("10001|10|player|icon_knight|c2bgk1|", Encoding.UTF8.GetString(received[0].ExtraData));

        GotyeMessage hi = GotyeMessage.CreateTextMessage(new GotyeRoom(1), "hi");
        hi.PutExtraData(Encoding.UTF8.GetBytes("20002|3|other|icon_a|frame_a|0|||other|0|0"));
        other.SendMessage(hi);
        FreshWorld.RunUntil(() => Label("UILuaChat/Open/Last") == "other: hi" && Label("UILuaChat/Panel/Messages/Row1/Text") == "hi");
        Assert.Equal("other", Label("UILuaChat/Panel/Messages/Row1/Sender"));
        // A sender without a head border still shows as the sender.
        GotyeMessage bare = GotyeMessage.CreateTextMessage(new GotyeRoom(1), "yo");
        bare.PutExtraData(Encoding.UTF8.GetBytes("20002|3|other|icon_a||0|||other|0|1"));
        other.SendMessage(bare);
        FreshWorld.RunUntil(() => Label("UILuaChat/Panel/Messages/Row2/Text") == "yo");
        Assert.Equal("other", Label("UILuaChat/Panel/Messages/Row2/Sender"));
        // A message to the player alone reaches the chat, but not the world room's list.
        GotyeMessage whisper = GotyeMessage.CreateTextMessage(new GotyeUser(NChatSDKController.Username), "psst");
        whisper.PutExtraData(Encoding.UTF8.GetBytes("20002|3|other|icon_a|frame_a|0|||other|0|2"));
        other.SendMessage(whisper);
        FreshWorld.RunUntil(() => Label("UILuaChat/Open/Last") == "other: psst");
        Assert.False(FreshWorld.Active("UILuaChat/Panel/Messages/Row3"));
        other.Logout();
        server.Stop();
    }

    // The rows of the open ranking list.
    static NRankingListTableCell[] Ranked()
    {
        return GameObject.Find("UILuaRankingList/Table").GetComponentsInChildren<NRankingListTableCell>(false);
    }

    // The text of the label at that path, null while there is none.
    static string Label(string path)
    {
        GameObject label = GameObject.Find(path);
        return label != null ? label.GetComponent<UILabel>().text : null;
    }

    // The text of the lobby's tip.
    static string Tip()
    {
        return NContainerLobby.Instance.GetComponentsInChildren<NUITips>(true)[0].m_adaptive.m_label.text;
    }

    // The chat client of the other player: it keeps the messages that reach it.
    public class Recorder : DispatchProxy
    {
        public readonly List<GotyeMessage> Received = new List<GotyeMessage>();

        protected override object Invoke(MethodInfo method, object[] args)
        {
            if (method.Name == "onReceiveMessage")
            {
                Received.Add((GotyeMessage)args[0]);
            }
            return null;
        }
    }
}
