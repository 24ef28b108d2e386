using System.Collections.Generic;
using System.Net.Sockets;
using UnityEngine;
using com.norbelio.common.proto.client;
using Xunit;

public class ItemScreenTests
{
    static int Held(int itemId)
    {
        return NGlobal.MGame.StuffInfoPackage.ItemCount(itemId);
    }

    // The text of the label at that path, or null while it is not shown.
    static string Text(string path)
    {
        GameObject label = GameObject.Find(path);
        return label != null ? label.GetComponent<UILabel>().text : null;
    }

    // The items as the server keeps them, asked for again.
    static int ServerHeld(int itemId)
    {
        return FreshWorld.Reloaded(NGlobal.MGame.StuffInfoPackage).ItemCount(itemId);
    }

    // The cell of the bag's table that shows the item, or null.
    static GameObject Cell(string bag, int itemId)
    {
        foreach (NUIWidgetStuff stuff in GameObject.Find(bag + "/Table").GetComponentsInChildren<NUIWidgetStuff>())
        {
            if (stuff.Id == itemId)
            {
                return stuff.gameObject;
            }
        }
        return null;
    }

    // Clicks the bag's cell of the item; the item is then the one shown.
    internal static void Select(string bag, int itemId)
    {
        FreshWorld.RunUntil(() => Cell(bag, itemId) != null);
        Cell(bag, itemId).SendMessage("OnClick");
        FreshWorld.RunUntil(() => Text(bag + "/Selected/Info/Name") == NGlobal.SysItemInfoList[itemId].Name);
    }

    static NUIMessageBox ErrorBox()
    {
        return NContainerLobby.Instance.GetComponentsInChildren<NUIMessageBox>(true)[0];
    }

    // The item shown in a slot of the lotto's awards.
    static int Award(string slot)
    {
        return GameObject.Find("UIGetLottoAwards/" + slot + "/Stuff").GetComponent<NUIWidgetStuff>().Id;
    }

    [Fact]
    public void TheBagListsEachTabsItemsAndActsOnTheItemClicked()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/StuffPackage");
        // The equipment first, its first item selected; the consumables' tab lists the rest.
        FreshWorld.RunUntil(() => Text("UIStuffPackage/Selected/Info/Name") == "sword");
        Assert.NotNull(Cell("UIStuffPackage", 80006));
        Assert.Null(Cell("UIStuffPackage", 82002));
        FreshWorld.Click("UIStuffPackage/Tabs/Tab4");
        Select("UIStuffPackage", 82002);
        Assert.Null(Cell("UIStuffPackage", 80001));
        // A gold nugget has no use: no Use; its details are the nugget's.
        Assert.False(FreshWorld.Active("UIStuffPackage/Use"));
        FreshWorld.Click("UIStuffPackage/Buttons/Detail");
        FreshWorld.RunUntil(() => Text("UIDetailsinformation/Info/Name") == "Gold Nugget");
        Assert.Equal(new[] { "Sells for gold.", "3" }, new[] { Text("UIDetailsinformation/Info/Desc"), Text("UIDetailsinformation/Info/Item/Count") });
        server.Stop();
    }

    [Fact]
    public void UseFeedsACardWithAPotionAndAnArenaTicketGivesAFight()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/ConsumePackage");
        // The potion, as the cards' experience view feeds it: the knight reaches level 11.
        Select("UIConsumePackage", 82001);
        FreshWorld.Click("UIConsumePackage/Use");
        FreshWorld.Click("UIAddExp/Table/Card0/Add");
        FreshWorld.RunUntil(() => Text("UIAddExp/Table/Card0/Level") == "LV.11" && Held(82001) == 9);
        Assert.Equal(9, ServerHeld(82001));
        // Back leaves it for the consumables.
        FreshWorld.Click("UIAddExp/Back");
        FreshWorld.RunUntil(() => !FreshWorld.Active("UIAddExp") && FreshWorld.Active("UIConsumePackage"));
        FreshWorld.Click("UIConsumePackage/Use");
        // A potion bought from there reaches the consumables behind it.
        FreshWorld.Click("UIAddExp/Buy");
        FreshWorld.Click("UIBuyExp/Buy");
        FreshWorld.RunUntil(() => Text("UIConsumePackage/Selected/Info/Item/Count") == "10");

        // The ticket, after the arena's question: the arena has six fights left today, not five.
        Select("UIConsumePackage", 84007);
        FreshWorld.Click("UIConsumePackage/Use");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("addPvp_item", 1), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => Held(84007) == 0);
        FreshWorld.Click("UILobbyMap/OpenPVPPanel");
        FreshWorld.RunUntil(() => Text("UIPVPPanel/Content/Count/Num") == "6");
        server.Stop();
    }

    [Fact]
    public void OneItemIsSoldForItsPrice()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILobbyMenu/StuffPackage");
        Select("UIStuffPackage", 80003);
        FreshWorld.Click("UIStuffPackage/Selected/Info/Sell");
        FreshWorld.RunUntil(() => Text("UISoldPanel/Item/Name") == "helmet");
        Assert.Equal("x10", Text("UISoldPanel/Item/Count"));

        FreshWorld.Click("UISoldPanel/Sell");
        FreshWorld.RunUntil(() => Held(80003) == 9);
        Assert.Equal(gold + 50, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal("9", Text("UIStuffPackage/Selected/Info/Item/Count"));
        Assert.Equal(9, ServerHeld(80003));
        server.Stop();
    }

    [Fact]
    public void TwoPiecesComposeIntoOneItem()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/ConsumePackage");
        FreshWorld.RunUntil(() => !string.IsNullOrEmpty(Text("UIConsumePackage/Selected/Info/Name")));
        // The pieces' tab, on its first item.
        FreshWorld.Click("UIConsumePackage/Tabs/Tab3");
        FreshWorld.RunUntil(() => Text("UIConsumePackage/Selected/Info/Name") == "Shield Chip");

        int shields = Held(80002);
        FreshWorld.Click("UIConsumePackage/Buttons/Compose");
        FreshWorld.Click("UIComposePanel/Compose");
        FreshWorld.RunUntil(() => Held(80002) == shields + 1);
        Assert.Equal(2, Held(81012));
        Assert.False(FreshWorld.Active("UIComposePanel"));
        Assert.Equal("2", Text("UIConsumePackage/Selected/Info/Item/Count"));
        server.Stop();
    }

    [Fact]
    public void GoldItemsAreSoldFromTheShop()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILobbyMap/OpenUIShop");
        // The player holds three gold nuggets: the shop offers to sell them, for 100 gold each.
        FreshWorld.RunUntil(() => Text("UISellAllItemPanel/Box/Gold") == "300");
        Assert.Equal("Gold Nugget", Text("UISellAllItemPanel/Box/Items/Item0/Name"));
        Assert.Equal("x3", Text("UISellAllItemPanel/Box/Items/Item0/Count"));
        FreshWorld.Click("UISellAllItemPanel/Box/Sell");
        FreshWorld.RunUntil(() => Held(82002) == 0);
        Assert.Equal(gold + 300, NGlobal.MGame.playerInfo.Gold);
        server.Stop();
    }

    [Fact]
    public void TheShopListsItsPageAndABuyTakesGold()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILobbyMap/OpenUIShop");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIShop/Table/Row0/Item1"));
        Assert.Equal("Shop", Text("UIShop/Title"));
        Assert.Equal("The stock changes every day at 9:00.", Text("UIShop/Time"));
        // Sorted by item type: the sword, then the exp potion.
        Assert.Equal("sword", Text("UIShop/Table/Row0/Item0/Name"));
        Assert.Equal("100000", Text("UIShop/Table/Row0/Item0/Price"));
        Assert.Equal("Exp Potion", Text("UIShop/Table/Row0/Item1/Name"));
        Assert.Equal("200", Text("UIShop/Table/Row0/Item1/Price"));

        int potions = Held(82001);
        FreshWorld.Click("UIShop/Table/Row0/Item1");
        FreshWorld.RunUntil(() => Held(82001) == potions + 1);
        Assert.Equal(gold - 200, NGlobal.MGame.playerInfo.Gold);
        Assert.True(FreshWorld.Active("UIShop/Table/Row0/Item1/SoldOut"));

        // The sword costs more gold than the player has: refused, and nothing changes.
        int swords = Held(80001);
        FreshWorld.Click("UIShop/Table/Row0/Item0");
        FreshWorld.RunUntil(() => ErrorBox().Active);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2016), ErrorBox().contentLabel.text);
        Assert.Equal(swords, Held(80001));
        Assert.Equal(gold - 200, NGlobal.MGame.playerInfo.Gold);
        Assert.False(FreshWorld.Active("UIShop/Table/Row0/Item0/SoldOut"));
        server.Stop();
    }

    [Fact]
    public void TheShopIsRefreshedWithItsTicketThenForDiamonds()
    {
        TcpListener server = FreshWorld.Lobby();
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        FreshWorld.Click("UILobbyMap/OpenUIShop");
        FreshWorld.Click("UIShop/Table/Row0/Item1");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIShop/Table/Row0/Item1/SoldOut"));

        // The player's one shop ticket renews the stock: the potion is on sale again.
        FreshWorld.Click("UIShop/Refresh");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue("commonShop_upDate", 1), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => Held(84001) == 0 && !FreshWorld.Active("UIShop/Table/Row0/Item1/SoldOut"));

        // With no ticket left, the day's first paid refresh: 20 diamonds.
        FreshWorld.Click("UIShop/Table/Row0/Item1");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIShop/Table/Row0/Item1/SoldOut"));
        FreshWorld.Click("UIShop/Refresh");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2036, 20, 0), Text("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => !FreshWorld.Active("UIShop/Table/Row0/Item1/SoldOut"));
        Assert.Equal(diamonds - 20, NGlobal.MGame.playerInfo.Rmb);
        FreshWorld.Click("UIShop/Refresh");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2036, 20, 1), Text("UIMessageBox/Content"));
        server.Stop();
    }

    [Fact]
    public void TheShopsPagesTurnAndTheTowerOpensItsOwn()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenUIShop");
        FreshWorld.RunUntil(() => Text("UIShop/Title") == "Shop");
        // Each page shows its refresh ticket and how many the player holds.
        FreshWorld.Click("UIShop/Right");
        FreshWorld.RunUntil(() => Text("UIShop/Title") == "Arena Shop");
        Assert.Equal("x0", Text("UIShop/Ticket/Count"));
        // Each page lists its offers in its own coins, shown with the player's count of them: the
        // arena's potion takes 20 of the 500 arena coins.
        int potions = Held(82001);
        FreshWorld.RunUntil(() => Text("UIShop/Table/Row0/Item1/Price") == "20");
        Assert.Equal("500", Text("UIShop/Coins/Count"));
        FreshWorld.Click("UIShop/Table/Row0/Item1");
        FreshWorld.RunUntil(() => Held(82001) == potions + 1);
        Assert.Equal(480, NGlobal.MGame.playerInfo.CompetitionGold);
        Assert.Equal("480", Text("UIShop/Coins/Count"));
        // With no ticket of their own, the other pages ask a paid refresh in their own coins.
        foreach (string[] page in new[]
        {
            new[] { "Rebirth Shop", "Refresh the fusion shop for 20 fusion coins? Refreshed today: 0." },
            new[] { "God Road Shop", "Refresh the god road shop for 20 god road coins? Refreshed today: 0." },
            new[] { "Tower Shop", "Refresh the tower shop for 20 tower coins? Refreshed today: 0." },
        })
        {
            FreshWorld.Click("UIShop/Right");
            FreshWorld.RunUntil(() => Text("UIShop/Title") == page[0] && Text("UIShop/Table/Row0/Item1/Price") == "20");
            FreshWorld.Click("UIShop/Refresh");
            Assert.Equal(page[1], Text("UIMessageBox/Content"));
            FreshWorld.Click("UIMessageBox/Cancel");
        }
        FreshWorld.Click("UIShop/Right");
        FreshWorld.RunUntil(() => Text("UIShop/Title") == "Shop");
        Assert.Equal("x1", Text("UIShop/Ticket/Count"));

        FreshWorld.Click("UILobbyMap/OpenPataPanel");
        FreshWorld.Click("UILuaPata/Shop");
        FreshWorld.RunUntil(() => Text("UIShop/Title") == "Tower Shop");
        server.Stop();
    }

    [Fact]
    public void ANewPlayerHasNoVipAndAPaidLevelsGiftPackIsBoughtOnce()
    {
        // A new player is VIP 0 and holds no VIP card: no VIP shop, and VIP 1's pack is refused.
        TcpListener server = FreshWorld.Lobby();
        Assert.Equal(0, NGlobal.MGame.Vip.VipLevel);
        Assert.Equal(0, Held(84008));
        Assert.False(FreshWorld.Active("UILobbyMap/OpenUIVipShop"));
        FreshWorld.Click("UILobbyMap/OpenRecharge");
        FreshWorld.RunUntil(() => Text("UILuaVIPPanel/Vip/Gift/Price") == "50");
        FreshWorld.Click("UILuaVIPPanel/Vip/Gift/Buy");
        FreshWorld.RunUntil(() => ErrorBox().Active);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(80524), ErrorBox().contentLabel.text);
        server.Stop();

        // A player who has paid for VIP 2 (the test's own call).
        server = FreshWorld.Lobby(vipLevel: 2);
        int gold = NGlobal.MGame.playerInfo.Gold;
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        int potions = Held(82001);
        Assert.Equal("2", Text("UILobbyPlayer/Vip"));

        // VIP 1's page: the privileges of each level, VIP 1's pack for 50 diamonds, bought once.
        FreshWorld.Click("UILobbyMap/OpenRecharge");
        FreshWorld.RunUntil(() => Text("UILuaVIPPanel/Vip/Gift/Price") == "50");
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(601), Text("UILuaVIPPanel/Vip/Privileges/Page0/Text"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(602), Text("UILuaVIPPanel/Vip/Privileges/Page1/Text"));
        Assert.Equal("Gold x1000", Text("UILuaVIPPanel/Vip/Gift/Awards/Row0/Text"));
        Assert.Equal("Exp Potion x5", Text("UILuaVIPPanel/Vip/Gift/Awards/Row1/Text"));
        Assert.Equal("Not bought yet", Text("UILuaVIPPanel/Vip/Gift/State"));
        FreshWorld.Click("UILuaVIPPanel/Vip/Gift/Buy");
        FreshWorld.RunUntil(() => Text("UILuaVIPPanel/Vip/Gift/State") == "Bought");
        Assert.Equal(diamonds - 50, NGlobal.MGame.playerInfo.Rmb);
        Assert.Equal(gold + 1000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(potions + 5, ServerHeld(82001));
        FreshWorld.Click("UILuaVIPPanel/Vip/Gift/Buy");
        FreshWorld.RunUntil(() => ErrorBox().Active);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(97302), ErrorBox().contentLabel.text);
        FreshWorld.Click("UIMessageBox/Center");

        // VIP 2's pack costs 1000 diamonds: too few are left.
        FreshWorld.Click("UILuaVIPPanel/Vip/Right");
        FreshWorld.RunUntil(() => Text("UILuaVIPPanel/Vip/Gift/Price") == "1000");
        FreshWorld.Click("UILuaVIPPanel/Vip/Gift/Buy");
        FreshWorld.RunUntil(() => ErrorBox().Active);
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(2013), ErrorBox().contentLabel.text);
        Assert.Equal("Not bought yet", Text("UILuaVIPPanel/Vip/Gift/State"));
        server.Stop();
    }

    [Fact]
    public void TheVipShopShowsFromTheVipLevelThatOpensItAndSellsForDiamonds()
    {
        TcpListener server = FreshWorld.Lobby(vipLevel: 1);
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        int potions = Held(82001);
        FreshWorld.Click("UILobbyMap/OpenUIVipShop");
        FreshWorld.RunUntil(() => Text("UIShop/Title") == "VIP Shop" && Text("UIShop/Table/Row0/Item0/Price") == "30");
        Assert.Equal("Exp Potion", Text("UIShop/Table/Row0/Item0/Name"));
        FreshWorld.Click("UIShop/Table/Row0/Item0");
        FreshWorld.RunUntil(() => Held(82001) == potions + 1);
        Assert.Equal(diamonds - 30, NGlobal.MGame.playerInfo.Rmb);
        server.Stop();
    }

    [Fact]
    public void DiamondsChangeIntoGold()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        FreshWorld.Click("UILobbyPlayer/OnBuyGold_Btn");
        FreshWorld.Click("UIRMBChangeGold/Buy");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIRMBChangeGold/Table/Row0"));
        Assert.Equal(gold + 5000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(diamonds - 50, NGlobal.MGame.playerInfo.Rmb);
        Assert.Equal("50", Text("UIRMBChangeGold/Table/Row0/Cost/Count"));
        Assert.Equal("5000", Text("UIRMBChangeGold/Table/Row0/Gold/Count"));
        // The day's second costs the purchase table's second price.
        FreshWorld.Click("UIRMBChangeGold/Buy");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIRMBChangeGold/Table/Row1"));
        Assert.Equal(gold + 10000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(diamonds - 150, NGlobal.MGame.playerInfo.Rmb);
        Assert.Equal("100", Text("UIRMBChangeGold/Table/Row1/Cost/Count"));

        // After a new login the day's third is asked and taken at the third price.
        FreshWorld.LogIn(server);
        FreshWorld.Click("UILobbyPlayer/OnBuyGold_Btn");
        FreshWorld.Click("UIRMBChangeGold/Buy");
        FreshWorld.RunUntil(() => NGlobal.MGame.playerInfo.Gold == gold + 15000);
        int third = NGlobal.MGame.SysPurchaseCost(2, 3);
        Assert.Equal(diamonds - 150 - third, NGlobal.MGame.playerInfo.Rmb);
        FreshWorld.RunUntil(() => Text("UIRMBChangeGold/Table/Row0/Cost/Count") == third.ToString());
        server.Stop();
    }

    [Fact]
    public void AGoldDrawGivesTheHeldMageAsItsSoulStonesForGold()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        int stones = Held(81003);
        FreshWorld.Click("UILobbyMap/OpenLottoGame");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILottoGame/Page/Price") && Text("UILottoGame/Page/Price") == "x1000");
        Assert.Equal("x9000", Text("UILottoGame/Page/TenPrice"));
        Assert.Equal("Gold Draw", Text("UILottoGame/Page/Title"));

        // The gold pool's list (Lotto_Award_Notice type 1) is the mage, whom the player holds: it
        // comes as the ten stones that compose it (the item table's ChipReq), and shows so.
        FreshWorld.Click("UILottoGame/Single");
        FreshWorld.RunUntil(() => Text("UIGetNewActor/Name") == "Mage");
        Assert.Equal("A 1-star hero you own: it turns into 10 soul stones.", Text("UIGetNewActor/Real"));
        Assert.Equal(gold - 1000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(stones + 10, Held(81003));
        server.Stop();
    }

    [Fact]
    public void TheLottosDiamondPoolIsDrawnAndItsAwardsListed()
    {
        TcpListener server = FreshWorld.Lobby();
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        FreshWorld.Click("UILobbyMap/OpenLottoGame");
        FreshWorld.RunUntil(() => Text("UILottoGame/Page/Price") == "x1000");
        FreshWorld.Click("UILottoGame/Right");
        FreshWorld.RunUntil(() => Text("UILottoGame/Page/Price") == "x100");
        Assert.False(FreshWorld.Active("UILottoGame/Right"));
        Assert.Equal("Diamond Draw - first ten-draw", Text("UILottoGame/Page/Title"));

        // A single draw picks from the pool's list (Lotto_Award_Notice type 2) by chance: over the
        // draws the diamonds pay for, both the potion and the sword come to the bag.
        int held = Held(82001) + Held(80001);
        int bought = NGlobal.MGame.LottoPackage.GetLottoAwardsByType(LottoType.Regular).RmbOneCommonTime;
        int draws = 1;
        FreshWorld.Click("UILottoGame/Single");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGetLottoAwards/Over") && Award("Once/Award") != 0);
        HashSet<int> drawn = new HashSet<int> { Award("Once/Award") };
        for (; drawn.Count < 2 && draws < 5; draws++)
        {
            FreshWorld.Click("UIGetLottoAwards/Over/Again");
            FreshWorld.RunUntil(() => !FreshWorld.Active("UIGetLottoAwards/Over"));
            FreshWorld.RunUntil(() => FreshWorld.Active("UIGetLottoAwards/Over") && Award("Once/Award") != 0);
            drawn.Add(Award("Once/Award"));
        }
        Assert.Equal(new HashSet<int> { 82001, 80001 }, drawn);
        Assert.Equal(diamonds - 100 * draws, NGlobal.MGame.playerInfo.Rmb);
        Assert.Equal(held + draws, Held(82001) + Held(80001));
        // Each was a bought single draw, not a free one.
        Assert.Equal(bought + draws, NGlobal.MGame.LottoPackage.GetLottoAwardsByType(LottoType.Regular).RmbOneCommonTime);

        FreshWorld.Click("UIGetLottoAwards/Over/Back");
        FreshWorld.Click("UILottoGame/RmbRewards");
        FreshWorld.RunUntil(() => Text("UIShowLottoAwards/Awards/Row1/Text") == "sword x1");
        Assert.Equal("Exp Potion x1", Text("UIShowLottoAwards/Awards/Row0/Text"));
        server.Stop();
    }

    [Fact]
    public void TheWayToTheStonesListsTheirLevelAndItsWishingWellGivesGoldForDiamonds()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        // As the way to a card's stones leads there: the knight's ten stones, the level that drops
        // them and the well.
        CardScreenTests.OpenCard(0);
        FreshWorld.Click("UICardInfo/StoneWay");
        FreshWorld.RunUntil(() => Text("UIGetHeroWay/Count") == "x10");
        FreshWorld.RunUntil(() => Text("UIGetHeroWay/Ways/Way0/Level/Name") == "Forest Edge");
        FreshWorld.RunUntil(() => Text("UIGetHeroWay/Ways/Way1/Function/Name") == "Wishing Well");
        Assert.Equal("Chapter 1", Text("UIGetHeroWay/Ways/Way0/Level/Section"));
        FreshWorld.Click("UIGetHeroWay/Ways/Way1");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILuaWishingWell/Wishes") && Text("UILuaWishingWell/Wishes/Cost") == "0");

        // The day's first wish is free, the second costs ten diamonds; the gold box shows each one's gold.
        FreshWorld.Click("UILuaWishingWell/Wish");
        FreshWorld.RunUntil(() => Text("UILuaWishingWell/Wishes/Made") == "1" && Text("UIGetGoldMessageBox/Gold") == "1000");
        Assert.Equal(gold + 1000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal("10", Text("UILuaWishingWell/Wishes/Cost"));
        FreshWorld.Click("UIGetGoldMessageBox/Ok");
        FreshWorld.Click("UILuaWishingWell/Wish");
        FreshWorld.RunUntil(() => Text("UILuaWishingWell/Wishes/Made") == "2" && Text("UIGetGoldMessageBox/Gold") == "1500");
        Assert.Equal(gold + 2500, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(diamonds - 10, NGlobal.MGame.playerInfo.Rmb);
        server.Stop();
    }
}
