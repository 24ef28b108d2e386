using System;
using System.Net.Sockets;
using com.norbelio.common.proto.client;
using UnityEngine;
using Xunit;

public class CardScreenTests
{
    [Fact]
    public void PackageListsTheCardsAndACardOpensItsInfoWithItsTabs()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/CardPackage");
        // The three cards with their levels, then the rogue, whose soul stones the player gathers.
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardPackage/Table/Card3"));
        Assert.Equal("Knight", Label("UICardPackage/Table/Card0/Hero/Name"));
        Assert.Equal("LV.10", Label("UICardPackage/Table/Card0/Level"));
        Assert.Equal("Mage", Label("UICardPackage/Table/Card2/Hero/Name"));
        Assert.Equal("Rogue", Label("UICardPackage/Table/Card3/Hero/Name"));
        Assert.Equal("", Label("UICardPackage/Table/Card3/Level"));

        OpenCard(0);
        Assert.Equal("LV.10", Label("UICardInfo/Level"));
        // The power the server works out from the knight's figures.
        Assert.Equal("240", Label("UICardInfo/Power"));
        Assert.Equal(0, NContainerLobby.Instance.CardInfoOpenTabIndex());
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        Assert.True(NContainerLobby.Instance.CardSkillTab());
        server.Stop();
    }

    [Fact]
    public void CallingAHeroFromItsStonesListsItAsOwned()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/CardPackage");
        Assert.Equal("10/10", Shown("UICardPackage/Table/Card3/Stone"));
        FreshWorld.Click("UICardPackage/Table/Card3");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGetNewActor"));
        // The rows again: the rogue at level 1, its stones spent toward its second star.
        FreshWorld.RunUntil(() => Label("UICardPackage/Table/Card3/Stone") == "0/10");
        Assert.Equal("Rogue", Label("UICardPackage/Table/Card3/Hero/Name"));
        Assert.Equal("LV.1", Label("UICardPackage/Table/Card3/Level"));
        AssertServerCard(10004, card => card.Star == 1);
        // Its info shows the power of its figures: the rogue's row's health and attack.
        FreshWorld.Click("UIGetNewActor/Close");
        OpenCard(3);
        Assert.Equal("205", Label("UICardInfo/Power"));
        // The rogue has its slots: the button puts on each one's item.
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        FreshWorld.RunUntil(() => Label("UICardInfo/Equip/QualityUp/Label") == "Quality Up");
        server.Stop();
    }

    [Fact]
    public void PotionsAreBoughtWhenNoneAreLeftAndFedToTheShownCard()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(1);
        FreshWorld.Click("UICardInfo/Potion");
        // The ten potions go to the three cards in turn, each once the bar of its last has run.
        for (int used = 1; used <= 10; used++)
        {
            FreshWorld.Click("UIAddExp/Table/Card" + (used - 1) % 3 + "/Add");
            float ran = Time.time + 1.5f;
            FreshWorld.RunUntil(() => NGlobal.MGame.StuffInfoPackage.ItemCount(82001) == 10 - used && Time.time > ran);
        }
        FreshWorld.Click("UIAddExp/Table/Card1/Add");
        Assert.Equal("You have no potions left.", Label("UITips/Text"));

        FreshWorld.Click("UIAddExp/Buy");
        Assert.Equal("0", Shown("UIBuyExp/Count"));
        FreshWorld.Click("UIBuyExp/Buy");
        FreshWorld.RunUntil(() => Label("UIBuyExp/Count") == "1");
        FreshWorld.Click("UIBuyExp/Back");
        // The archer's fourth potion: experience 5000 and 8000 reach level 16 (12800).
        FreshWorld.Click("UIAddExp/Table/Card1/Add");
        FreshWorld.RunUntil(() => Label("UIAddExp/Table/Card1/Level") == "LV.16");
        FreshWorld.RunUntil(() => NGlobal.MGame.StuffInfoPackage.ItemCount(82001) == 0);
        AssertServerCard(10002, card => card.Level == 16 && card.Exp == 13000);
        // The archer's info open beneath shows it too.
        FreshWorld.RunUntil(() => Label("UICardInfo/Level") == "LV.16");
        Assert.Equal("200/1650", Label("UICardInfo/Exp"));
        server.Stop();
    }

    [Fact]
    public void StarUpSpendsStonesAndGoldAndTooFewStonesAreRefused()
    {
        TcpListener server = FreshWorld.Lobby();
        // The knight's ten soul stones are enough for its second star, which costs 1000 gold.
        OpenCard(0);
        // A star up given up at its price is no longer under way (the intro waits for none).
        FreshWorld.Click("UICardInfo/StarUp");
        FreshWorld.Click("UIMessageBox/Cancel");
        Assert.False(NContainerLobby.Instance.QualityOrStarStatus);
        FreshWorld.Click("UICardInfo/StarUp");
        FreshWorld.Click("UIMessageBox/Enter");
        Assert.Equal("2 stars", Shown("UIStarUp/Star"));
        Assert.Equal(49000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(0, NGlobal.MGame.StuffInfoPackage.ItemCount(81001));

        // Back on the card: no stones toward the third star, whose star up stops at the tip.
        FreshWorld.Click("UIStarUp/Back");
        Assert.Equal("0/20", Label("UICardInfo/StoneNum"));
        FreshWorld.Click("UICardInfo/StarUp");
        Assert.Equal("You need more soul stones.", Label("UITips/Text"));
        AssertServerCard(10001, card => card.Star == 2);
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
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        Assert.Equal("Locked", Shown("UICardInfo/Skill/F"));
        FreshWorld.Click("UICardInfo/Tabs/Equip");
        // Every slot's item is held: the button equips them all, then raises the quality.
        Assert.Equal("Equip All", Shown("UICardInfo/Equip/QualityUp/Label"));
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        FreshWorld.RunUntil(() => Label("UICardInfo/Equip/QualityUp/Label") == "Quality Up");
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        Assert.Equal("Green", Shown("UIQualityUp/Quality"));
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(80006));
        // Back on the card: the Green slots are empty again, their items held.
        FreshWorld.Click("UIQualityUp/Back");
        Assert.Equal("Equip All", Label("UICardInfo/Equip/QualityUp/Label"));
        // Green opens the F skill.
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        Assert.Equal("LV.0", Label("UICardInfo/Skill/F"));
        AssertServerCard(10001, card => card.Quality == 20 && card.EquipedItemSeq == "");
        // Each quality has its slots: the card rises on to Purple +3, beyond which the game's
        // button raises it no further.
        FreshWorld.Click("UICardInfo/Tabs/Equip");
        foreach (string quality in new[] { "Green +1", "Blue", "Blue +1", "Blue +2", "Purple", "Purple +1", "Purple +2", "Purple +3" })
        {
            FreshWorld.Click("UICardInfo/Equip/QualityUp");
            FreshWorld.RunUntil(() => Label("UICardInfo/Equip/QualityUp/Label") == "Quality Up");
            FreshWorld.Click("UICardInfo/Equip/QualityUp");
            FreshWorld.RunUntil(() => FreshWorld.Active("UIQualityUp") && Label("UIQualityUp/Quality") == quality);
            FreshWorld.Click("UIQualityUp/Back");
        }
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        FreshWorld.RunUntil(() => Label("UICardInfo/Equip/QualityUp/Label") == "Quality Up");
        FreshWorld.Click("UICardInfo/Equip/QualityUp");
        Assert.Equal("This quality cannot rise yet.", Label("UITips/Text"));
        AssertServerCard(10001, card => card.Quality == 43);
        server.Stop();
    }

    [Fact]
    public void SkillGoesUpALevelForAPointAndGold()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(0);
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        // A White card has its A skill open, the others locked: F's button does nothing.
        Assert.Equal("LV.0", Shown("UICardInfo/Skill/A"));
        Assert.Equal("Locked", Label("UICardInfo/Skill/F"));
        FreshWorld.Click("UICardInfo/Skill/F/Up");
        FreshWorld.Click("UICardInfo/Skill/A/Up");
        FreshWorld.RunUntil(() => Label("UICardInfo/Skill/A") == "LV.1");
        Assert.Equal("9", Label("UICardInfo/Skill/Points"));
        Assert.Equal(49900, NGlobal.MGame.playerInfo.Gold);
        Assert.False(FreshWorld.Active("UIMessageBox"));
        AssertServerCard(10001, card => card.Skill1Level == 1 && card.Skill2Level == 0);
        server.Stop();
    }

    [Fact]
    public void SkillPointsAreBoughtForDiamondsWhenTheyRunOut()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(0);
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        for (int level = 1; level <= 10; level++)
        {
            FreshWorld.Click("UICardInfo/Skill/A/Up");
            FreshWorld.RunUntil(() => Label("UICardInfo/Skill/A") == "LV." + level);
        }
        // No points left: the next costs the purchase table's first price.
        FreshWorld.Click("UICardInfo/Skill/A/Up");
        Assert.Equal("Buy skill points for 10 diamonds? Bought today: 0.", Shown("UIMessageBox/Content"));
        FreshWorld.Click("UIMessageBox/Enter");
        FreshWorld.RunUntil(() => Label("UICardInfo/Skill/Points") == "10");
        Assert.Equal(490, NGlobal.MGame.playerInfo.Rmb);
        Assert.Equal(1, NGlobal.MGame.syncSkill.DailyCurrentCount);
        // A is at the knight's level 10: it goes no higher.
        FreshWorld.Click("UICardInfo/Skill/A/Up");
        Assert.Equal("A skill cannot rise above its hero's level.", Label("UITips/Text"));
        AssertServerCard(10001, card => card.Skill1Level == 10);
        // A potion takes the knight to level 11, and A to 11 for its rank's gold: 1100 after the
        // 5500 of ranks 1 to 10.
        FreshWorld.Click("UICardInfo/Potion");
        FreshWorld.Click("UIAddExp/Table/Card0/Add");
        FreshWorld.RunUntil(() => Label("UICardInfo/Level") == "LV.11");
        FreshWorld.Click("UICardInfo/Skill/A/Up");
        FreshWorld.RunUntil(() => Label("UICardInfo/Skill/A") == "LV.11");
        Assert.Equal(43400, NGlobal.MGame.playerInfo.Gold);
        server.Stop();
    }

    [Fact]
    public void RuneGoesIntoASlotIsStrengthenedWithRuneDustOnlyAndTheServerKeepsIt()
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

        FreshWorld.Click("UILuaMainRune/Slot10_1");
        FreshWorld.Click("UILuaRuneInfo/Strengthen");
        FreshWorld.Click("UILuaStrengthen/Strengthen");
        Assert.Equal("Pick something to strengthen the rune with first.", Label("UITips/Text"));
        // Add picks the rune dust, never the shop ticket or the runes listed before it.
        FreshWorld.Click("UILuaStrengthen/Add");
        Assert.Equal("1", Shown("UILuaStrengthen/Picked"));
        FreshWorld.Click("UILuaStrengthen/Strengthen");
        FreshWorld.RunUntil(() => Label("UILuaStrengthen/Exp") == "50");
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(84009));
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(83002));

        FreshWorld.LogIn(server);
        Assert.Equal(83002, NGlobal.MGame.RunePackage.GetRuneInfo(10001, 10, 1).ItemId);
        Assert.Equal(50, NGlobal.MGame.RunePackage.GetRuneInfo(10001, 10, 1).TotalExp);
        server.Stop();
    }

    [Fact]
    public void CheckUpShowsTheRuneItGave()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenRunePanel");
        FreshWorld.Click("UILuaMainRune/Checkup");
        Assert.Equal("10", Shown("UIRuneCheckup/Count"));
        FreshWorld.Click("UIRuneCheckup/Checkup");
        Assert.Equal("Strength Rune", Shown("UIGetCheckupResult/Rune"));
        Assert.Equal(9, NGlobal.MGame.StuffInfoPackage.ItemCount(84002));
        Assert.Equal(11, NGlobal.MGame.StuffInfoPackage.ItemCount(83002));
        server.Stop();
    }

    [Fact]
    public void TheMagesWayListsItsStoneAndJumpsToItsLevel()
    {
        TcpListener server = FreshWorld.Lobby();
        OpenCard(2);
        FreshWorld.Click("UICardInfo/StoneWay");
        Assert.Equal("Mage Soulstone", Shown("UIGetHeroWay/Stone"));
        Assert.Equal("Dark Woods", Shown("UIGetHeroWay/Ways/Way0/Level/Name"));
        Assert.Equal("Chapter 2", Label("UIGetHeroWay/Ways/Way0/Level/Section"));
        FreshWorld.Click("UIGetHeroWay/Ways/Way0");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILevelMap"));
        // Won, the level gives the stone.
        FreshWorld.WinLevel(2);
        Assert.Equal(1, NGlobal.MGame.StuffInfoPackage.ItemCount(81003));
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

        FreshWorld.LogIn(server);
        Assert.Equal(2, NGlobal.MGame.TalentPackage.GetPlayerTalentInfoBySysTalentID(1).Rank);
        server.Stop();
    }

    // From the lobby's menu, the card package, and the card of that row's info, its model loaded.
    internal static void OpenCard(int row)
    {
        FreshWorld.Click("UILobbyMenu/CardPackage");
        FreshWorld.Click("UICardPackage/Table/Card" + row);
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardInfo/Equip") && !NContainerLobby.Instance.Waitting());
    }

    // The player's cards asked for again, as the game asks for them.
    static void AssertServerCard(int actorId, Predicate<OwnedCardInfo> kept)
    {
        Assert.True(kept(FreshWorld.Reloaded(NGlobal.MGame.CardInfoPackage).GetOwnedCardInfo(actorId)));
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
