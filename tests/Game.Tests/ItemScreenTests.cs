using System.Net.Sockets;
using LuaInterface;
using UnityEngine;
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
    public void AConsumableIsUsedFromItsScreen()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/ConsumePackage");
        // The consumables' tab opens on its first item, the shop ticket.
        FreshWorld.RunUntil(() => Text("UIConsumePackage/Selected/Info/Name") == "Shop Ticket");

        FreshWorld.Click("UIConsumePackage/Use");
        FreshWorld.RunUntil(() => Held(84001) == 0);
        // The ticket is gone: the tab's next item is selected.
        FreshWorld.RunUntil(() => Text("UIConsumePackage/Selected/Info/Name") == "Strength Rune");
        server.Stop();
    }

    [Fact]
    public void TwoPiecesComposeIntoOneItem()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/ConsumePackage");
        FreshWorld.RunUntil(() => Text("UIConsumePackage/Selected/Info/Name") == "Shop Ticket");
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
        // The player holds three gold nuggets: the shop offers to sell them.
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
        server.Stop();
    }

    [Fact]
    public void LottoDrawsShowTheirAwardsAndTakeTheirPrice()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILobbyMap/OpenLottoGame");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILottoGame/Page/Price") && Text("UILottoGame/Page/Price") == "x1000");
        Assert.Equal("x9000", Text("UILottoGame/Page/TenPrice"));

        int potions = Held(82001);
        FreshWorld.Click("UILottoGame/Single");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGetLottoAwards/Over") && Award("Once/Award") == 82001);
        Assert.Equal(gold - 1000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(potions + 1, Held(82001));

        FreshWorld.Click("UIGetLottoAwards/Over/Back");
        FreshWorld.Click("UILottoGame/Ten");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGetLottoAwards/Over"));
        for (int i = 0; i < 10; i++)
        {
            Assert.True(Award("Ten/Award" + i) == 82001 || Award("Ten/Award" + i) == 80001);
        }
        Assert.Equal(gold - 10000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(potions + 6, Held(82001));
        server.Stop();
    }

    [Fact]
    public void TheWishingWellGivesGoldForDiamonds()
    {
        TcpListener server = FreshWorld.Lobby();
        int gold = NGlobal.MGame.playerInfo.Gold;
        int diamonds = NGlobal.MGame.playerInfo.Rmb;
        // As an item's way to get it leads there (NWayTableCell).
        LuaScriptMgr.Instance.CallLuaFunction("SkipToFunction", 3);
        FreshWorld.RunUntil(() => FreshWorld.Active("UILuaWishingWell/Wishes") && Text("UILuaWishingWell/Wishes/Cost") == "0");

        // The day's first wish is free, the second costs ten diamonds.
        FreshWorld.Click("UILuaWishingWell/Wish");
        FreshWorld.RunUntil(() => Text("UILuaWishingWell/Wishes/Made") == "1");
        Assert.Equal(gold + 1000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal("10", Text("UILuaWishingWell/Wishes/Cost"));
        FreshWorld.Click("UILuaWishingWell/Wish");
        FreshWorld.RunUntil(() => Text("UILuaWishingWell/Wishes/Made") == "2");
        Assert.Equal(gold + 2500, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(diamonds - 10, NGlobal.MGame.playerInfo.Rmb);
        server.Stop();
    }
}
