using System;
using System.Net.Sockets;
using com.norbelio.common.proto.client;
using LuaInterface;
using UnityEngine;
using Xunit;

public class CardScreenTests
{
    [Fact]
    public void PackageListsTheCardsAndACardOpensItsInfoWithItsTabs()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/CardPackage");
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardPackage/Table/Card2"));
        Assert.Equal("Knight", Label("UICardPackage/Table/Card0/Hero/Name"));
        Assert.Equal("Mage", Label("UICardPackage/Table/Card2/Hero/Name"));

        OpenCard(0);
        Assert.Equal("LV.10", Label("UICardInfo/Level"));
        Assert.Equal(0, NContainerLobby.Instance.CardInfoOpenTabIndex());
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        Assert.True(NContainerLobby.Instance.CardSkillTab());
        server.Stop();
    }

    [Fact]
    public void PotionRaisesTheCardsExperienceAndLevelAtTheServer()
    {
        TcpListener server = FreshWorld.Lobby();
        // The result screen's hero experience button: the player's cards, fed from the potion.
        LuaScriptMgr.Instance.CallLuaFunction("GotoAnyCardLevelUp");
        FreshWorld.Click("UIAddExp/Table/Card0/Add");
        // Experience 5000 (level 10) and a potion's 2000 reach level 11 (6050).
        FreshWorld.RunUntil(() => Label("UIAddExp/Table/Card0/Level") == "LV.11");

        // The answer takes the potion; the cards asked for again are as the server keeps them.
        FreshWorld.RunUntil(() => NGlobal.MGame.StuffInfoPackage.ItemCount(82001) == 9);
        AssertServerCard(10001, card => card.Level == 11 && card.Exp == 7000);
        server.Stop();
    }

    [Fact]
    public void StarUpSpendsStonesAndGoldAndTooFewStonesAreRefused()
    {
        TcpListener server = FreshWorld.Lobby();
        // The knight's ten soul stones are enough for its second star, which costs 1000 gold.
        OpenCard(0);
        FreshWorld.Click("UICardInfo/StarUp");
        FreshWorld.Click("UIMessageBox/Enter");
        Assert.Equal("2 stars", Shown("UIStarUp/Star"));
        Assert.Equal(49000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(0, NGlobal.MGame.StuffInfoPackage.ItemCount(81001));
        AssertServerCard(10001, card => card.Star == 2);

        // The archer has no soul stones: its star up stops at the tip, and the card stays.
        OpenCard(1);
        FreshWorld.Click("UICardInfo/StarUp");
        Assert.Equal("You need more soul stones.", Label("UITips/Text"));
        AssertServerCard(10002, card => card.Star == 1);
        server.Stop();
    }

    [Fact]
    public void ItemOfASlotIsEquippedAtTheServer()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(0);
        Assert.Equal("Can equip", Shown("UICardInfo/Equip/Slot1/Text"));
        FreshWorld.Click("UICardInfo/Equip/Slot1");
        Assert.Equal("sword", Shown("UIEquipment/Name"));
        FreshWorld.Click("UIEquipment/Equip");
        // The view closes once the item is on, and the card shows the slot worn.
        FreshWorld.RunUntil(() => !FreshWorld.Active("UIEquipment"));
        Assert.Equal("Equipped", Label("UICardInfo/Equip/Slot1/Text"));
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(80001));
        AssertServerCard(10001, card => card.EquipedItemSeq == "1");
        server.Stop();
    }

    [Fact]
    public void QualityUpTakesTheWornEquipmentAndRaisesTheCard()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(0);
        // Every slot's item is held: the button equips them all, then raises the quality.
        Assert.Equal("Equip All", Shown("UICardInfo/Equip/QualityUp/Label"));
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        FreshWorld.RunUntil(() => Label("UICardInfo/Equip/QualityUp/Label") == "Quality Up");
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        Assert.Equal("Green", Shown("UIQualityUp/Quality"));
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(80006));
        AssertServerCard(10001, card => card.Quality == 20 && card.EquipedItemSeq == "");
        server.Stop();
    }

    // From the lobby's menu, the card package, and the card of that row's info.
    static void OpenCard(int row)
    {
        FreshWorld.Click("UILobbyMenu/CardPackage");
        FreshWorld.Click("UICardPackage/Table/Card" + row);
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardInfo/Equip"));
    }

    // The player's cards asked for again, as the game asks for them.
    static void AssertServerCard(int actorId, Predicate<OwnedCardInfo> kept)
    {
        bool loaded = false;
        NGlobal.MGame.CardInfoPackage.LoadData(delegate { loaded = true; });
        FreshWorld.RunUntil(() => loaded);
        Assert.True(kept(NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(actorId)));
    }

    // The label's text once its leaf has started and shown what the view pushed.
    static string Shown(string path)
    {
        FreshWorld.RunUntil(() => FreshWorld.Active(path) && Label(path) != "");
        return Label(path);
    }

    static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }
}
