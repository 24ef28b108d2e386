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
        // The three cards, then the rogue, whose soul stones the player has yet to gather.
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardPackage/Table/Card3"));
        Assert.Equal("Knight", Label("UICardPackage/Table/Card0/Hero/Name"));
        Assert.Equal("Mage", Label("UICardPackage/Table/Card2/Hero/Name"));
        Assert.Equal("Rogue", Label("UICardPackage/Table/Card3/Hero/Name"));
        Assert.Equal("0/10", Label("UICardPackage/Table/Card3/Stone"));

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

    [Fact]
    public void SkillGoesUpALevelForAPointAndGold()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(0);
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        // A White card has its A skill open, the others locked.
        Assert.Equal("LV.0", Shown("UICardInfo/Skill/A"));
        Assert.Equal("Locked", Label("UICardInfo/Skill/F"));
        FreshWorld.Click("UICardInfo/Skill/A/Up");
        FreshWorld.RunUntil(() => Label("UICardInfo/Skill/A") == "LV.1");
        Assert.Equal("9", Label("UICardInfo/Skill/Points"));
        Assert.Equal(49900, NGlobal.MGame.playerInfo.Gold);
        AssertServerCard(10001, card => card.Skill1Level == 1);
        server.Stop();
    }

    [Fact]
    public void RuneGoesIntoASlotAndTheServerKeepsIt()
    {
        TcpListener server = FreshWorld.Lobby();
        // The knight, the first hero with a rune to put: its slot 1 of line 10 takes the rune.
        FreshWorld.Click("UILobbyMap/OpenRunePanel");
        Assert.Equal("Knight", Shown("UILuaMainRune/Hero"));
        Assert.Equal("A rune can go in.", Shown("UILuaMainRune/Slot10_1"));
        FreshWorld.Click("UILuaMainRune/Slot10_1");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILuaRunePut/Runes/Row0/Item0"));
        FreshWorld.Click("UILuaRunePut/Put");
        FreshWorld.RunUntil(() => Label("UILuaMainRune/Slot10_1") == "Strength Rune rank 1");
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(83002));

        LogInAgain(server);
        Assert.Equal(83002, NGlobal.MGame.RunePackage.GetRuneInfo(10001, 10, 1).ItemId);
        server.Stop();
    }

    [Fact]
    public void TalentPointIsAddedForGoldAndTheServerKeepsIt()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/Talent");
        Assert.Equal("Attack LV.1 Q1", Shown("UILuaTalent/A1"));
        FreshWorld.Click("UILuaTalent/A1");
        FreshWorld.Click("UILuaTalentAddPointInfo/AddPoint");
        Assert.Equal("Attack LV.2 Q1", Shown("UILuaTalentUp/Talent"));
        Assert.Equal("Attack LV.2 Q1", Label("UILuaTalent/A1"));
        Assert.Equal(49900, NGlobal.MGame.playerInfo.Gold);

        LogInAgain(server);
        Assert.Equal(2, NGlobal.MGame.TalentPackage.GetPlayerTalentInfoBySysTalentID(1).Rank);
        server.Stop();
    }

    // A new start at the same server and its login: the player's packages as the server fills them.
    static void LogInAgain(TcpListener server)
    {
        FreshWorld.Start("127.0.0.1:" + FreshWorld.Port(server));
        FreshWorld.LogInAsGuest();
        FreshWorld.RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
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
