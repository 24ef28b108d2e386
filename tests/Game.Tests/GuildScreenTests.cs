/*
 * Drives the guild screens end to end: each test opens a lobby with FreshWorld.Lobby, clicks
 * through screens by object path and checks labels and NGlobal.MGame state before stopping the
 * returned server. All tests but the last first found "Red Foxes" with CreateGuild, and some then
 * take in the applicant Cid with AcceptApplicant, which expects the guild page to be open. Server
 * round trips are absorbed by RunUntil waits. Shown waits for a visible, non-empty label. Text
 * reads a label at once, so its callers first make sure the object is active.
 */
using System;
using System.IO;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class GuildScreenTests
{
    [Fact]
    public void FoundedGuildShowsItsMembersAndLog()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        // Shown waits out the create request: the name label stays empty until the server's answer
        // fills the page.
        Assert.Equal("Red Foxes", Shown("UILuaMainGuildMember/Name"));
        Assert.Equal("We hunt at night.", Shown("UILuaMainGuildMember/Note"));
        Assert.Equal("player", Shown("UILuaMainGuildMember/Table/Row0/Name"));
        Assert.Equal("Leader", Shown("UILuaMainGuildMember/Table/Row0/Role"));
        // The cached player info is checked as well as the screen, since other screens read the
        // guild from it.
        Assert.Equal("Red Foxes", NGlobal.MGame.playerInfo.GuildName);
        FreshWorld.Click("UILuaMainGuildMember/Log");
        Assert.Equal("player joined the guild.", Shown("UILuaGuildLog/Table/Row0/Text"));
        server.Stop();
    }

    [Fact]
    public void AcceptedApplicantIsMadeAnElder()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        AcceptApplicant();
        FreshWorld.Click("UILuaMainGuildMember/Manager");
        FreshWorld.Click("UILuaGuildManager/Members");
        // Row 0 is the leader and row 1 the accepted applicant, in the order they joined.
        Assert.Equal("Cid", Shown("UILuaMemberManager/Table/Row1/Name"));
        FreshWorld.Click("UILuaMemberManager/Table/Row1/Elder");
        // Shown would return the role row 1 already shows, so this waits for the changed text.
        FreshWorld.RunUntil(() => Text("UILuaMemberManager/Table/Row1/Role") == "Elder");
        // The leader presses Remove on his own row: the server keeps him.
        FreshWorld.Click("UILuaMemberManager/Table/Row0/Remove");
        // Back on the guild page, which asks the server again.
        FreshWorld.Click("UILuaMemberManager/Back");
        FreshWorld.Click("UILuaGuildManager/Back");
        // The Active check comes first because GameObject.Find returns null for inactive objects,
        // and Text would then throw.
        FreshWorld.RunUntil(() => FreshWorld.Active("UILuaMainGuildMember/Table/Row1/Role")
            && Text("UILuaMainGuildMember/Table/Row1/Role") == "Elder");
        // Row 0 still reads Leader, so the Remove on the leader's own row changed nothing.
        Assert.Equal("Leader", Text("UILuaMainGuildMember/Table/Row0/Role"));
        server.Stop();
    }

    [Fact]
    public void DonationGivesTheDonorHearts()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        AcceptApplicant();
        // Gold and hearts are read before the donation, so the checks below measure only its
        // effect: 1000 gold off, 10 hearts on.
        int gold = NGlobal.MGame.playerInfo.Gold;
        int heart = NGlobal.MGame.syncHeart.Heart;
        FreshWorld.Click("UILuaMainGuildMember/Table/Row1/Donate");
        Assert.Equal("Thank you for your donation! You got 10 hearts.", Shown("UIDonateGetHealth/Text"));
        Assert.Equal(gold - 1000, NGlobal.MGame.playerInfo.Gold);
        Assert.Equal(heart + 10, NGlobal.MGame.syncHeart.Heart);
        server.Stop();
    }

    [Fact]
    public void CardSentAsMercenaryIsOfferedToTheGuildAndTakenBack()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        FreshWorld.Click("UILuaMainGuildMember/Mercenary");
        FreshWorld.Click("UIGuildMercenary/Send");
        // Whichever card row 0 offers, its name is kept to follow it into the guild list and the
        // god road.
        string name = Shown("UIMercenarySelectActor/Table/Row0/Name");
        FreshWorld.Click("UIMercenarySelectActor/Table/Row0/Send");
        Assert.Equal(name, Shown("UIGuildMercenary/Table/Row0/Name"));
        // The god road's fight asks for the guild's mercenaries for its team: they hold the card.
        FreshWorld.Click("UILobbyMenu/HomePage");
        FreshWorld.Click("UILobbyMap/OpenGodRoad");
        FreshWorld.Click("UILuaGodRoad/Fight");
        // Exactly one mercenary is expected, the card just sent, so index 0 below is that card.
        FreshWorld.RunUntil(() => FreshWorld.Active("UISelectActor") && NGlobal.MGame.godRoadMercenaryInfos.Count == 1);
        // The mercenary holds only an actor id, which is mapped through SysActorList to compare
        // names.
        Assert.Equal(name, NGlobal.SysActorList[NGlobal.MGame.godRoadMercenaryInfos[0].OwnedCardInfo.ActorId].Name);

        // Taken back from the guild's page: the list, asked for again, no longer holds it.
        FreshWorld.Click("UILobbyMenu/HomePage");
        FreshWorld.Click("UILobbyMap/OpenGuildPanel");
        FreshWorld.Click("UILuaMainGuildMember/Mercenary");
        FreshWorld.Click("UIGuildMercenary/Table/Row0/TakeBack");
        // The refreshed list has no row 0 any more, so it is empty after the take-back.
        FreshWorld.RunUntil(() => !FreshWorld.Active("UIGuildMercenary/Table/Row0"));
        server.Stop();
    }

    [Fact]
    public void MemberMailGoesOnceADay()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        FreshWorld.Click("UILuaMainGuildMember/Manager");
        FreshWorld.Click("UILuaGuildManager/Mail");
        Type("UIGuildMemberMail/Title", "Hunt");
        Type("UIGuildMemberMail/Content", "Tonight at the old mill.");
        FreshWorld.Click("UIGuildMemberMail/Send");
        Assert.Equal("Your mail went to every member.", Shown("UIGuildMemberMail/Tip"));
        // A second at once is not sent: the server kept the time of the first.
        FreshWorld.Click("UIGuildMemberMail/Send");
        // The first tip is still shown, so the wait ends only when the second answer replaces it.
        FreshWorld.RunUntil(() => Text("UIGuildMemberMail/Tip") != "Your mail went to every member.");
        Assert.Equal("Your last mail went out not long ago. You can send the next one in 24 hours.", Text("UIGuildMemberMail/Tip"));
        server.Stop();
    }

    [Fact]
    public void QuitGuildLeadsBackToTheList()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        // The returned text is unused: the call only waits until the guild page has loaded before
        // Quit is pressed.
        Shown("UILuaMainGuildMember/Name");
        FreshWorld.Click("UILuaMainGuildMember/Quit");
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGuildList"));
        // GuildId 0 stands for no guild.
        Assert.Equal(0, NGlobal.MGame.playerInfo.GuildId);
        Assert.Equal("Night Wolves", Shown("UIGuildList/Table/Row0/Name"));
        // The list took the place of the guild's page: Back leads to the lobby.
        FreshWorld.Click("UIGuildList/Back");
        Assert.Equal("PHomePage", NContainerLobby.Instance.TopViewName());
        Assert.False(FreshWorld.Active("UILuaMainGuildMember") || FreshWorld.Active("UIGuildList"));
        server.Stop();
    }

    [Fact]
    public void LeaderDismissesTheGuild()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        FreshWorld.Click("UILuaMainGuildMember/Dismiss");
        Assert.Equal("Night Wolves", Shown("UIGuildList/Table/Row0/Name"));
        // No second row: the dismissed guild is gone and only the other guild is left.
        Assert.False(FreshWorld.Active("UIGuildList/Table/Row1"));
        Assert.Equal(0, NGlobal.MGame.playerInfo.GuildId);
        server.Stop();
    }

    [Fact]
    public void DonatedGoldJoinsThePlayersGold()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        // The player donates to himself, the one member of his guild.
        FreshWorld.Click("UILuaMainGuildMember/Table/Row0/Donate");
        // Waits for the donation box so that its Back button exists before it is clicked.
        Shown("UIDonateGetHealth/Text");
        FreshWorld.Click("UIDonateGetHealth/Back");
        // Gold is read after the donation's cost, so the +1000 below is the reward alone.
        int gold = NGlobal.MGame.playerInfo.Gold;
        FreshWorld.Click("UILuaMainGuildMember/Rewards");
        Assert.Equal("Your guild mates gave you 1000 gold.", Shown("UIDonateGetRewards/Text"));
        // Both the lobby's gold label and the model must show the reward.
        Assert.Equal((gold + 1000).ToString(), Text("UILobbyPlayer/Gold"));
        Assert.Equal(gold + 1000, NGlobal.MGame.playerInfo.Gold);
        server.Stop();
    }

    [Fact]
    public void NoteEditorOpensWithTheGuildsNote()
    {
        TcpListener server = FreshWorld.Lobby();
        CreateGuild();
        FreshWorld.Click("UILuaMainGuildMember/Manager");
        // Back before the note's answer comes: the answer, when the wait ends, logs no error.
        FreshWorld.Click("UILuaGuildManager/Note");
        FreshWorld.Click("UIEditNote/Back");
        // Console.Error is swapped only for the wait in which the late answer arrives, then
        // restored before the assert, whatever its outcome.
        TextWriter errors = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        FreshWorld.RunUntil(() => !FreshWorld.Active("UIWaiting"));
        Console.SetError(errors);
        // An empty capture means nothing was written to the error stream.
        Assert.Equal("", log.ToString());
        FreshWorld.Click("UILuaGuildManager/Note");
        // The note editor shows its text in a UIInput, not a UILabel, so Text and Shown can't read
        // it.
        FreshWorld.RunUntil(() => GameObject.Find("UIEditNote/Note").GetComponent<UIInput>().value == "We hunt at night.");
        server.Stop();
    }

    [Fact]
    public void GuildListOpensFromTheLobbyAndApplyingToAGuildThatTakesAllJoinsIt()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMap/OpenGuildPanel");
        Assert.Equal("Night Wolves", Shown("UIGuildList/Table/Row0/Name"));
        // Before the player applies, the guild has a single member.
        Assert.Equal("1", Shown("UIGuildList/Table/Row0/Count"));
        FreshWorld.Click("UIGuildList/Table/Row0/Apply");
        Assert.Equal("Night Wolves", Shown("UILuaMainGuildMember/Name"));
        // The player joins as row 1, after the existing member, with the plain Member role.
        Assert.Equal("player", Shown("UILuaMainGuildMember/Table/Row1/Name"));
        Assert.Equal("Member", Shown("UILuaMainGuildMember/Table/Row1/Role"));
        Assert.Equal(2, NGlobal.MGame.playerInfo.GuildId);
        // A member can't dismiss it.
        FreshWorld.Click("UILuaMainGuildMember/Dismiss");
        Assert.Equal("Only the leader can dismiss the guild.", Shown("UIMessageBox/Content"));
        // After the refusal the player is still in guild 2.
        Assert.Equal(2, NGlobal.MGame.playerInfo.GuildId);
        server.Stop();
    }

    // From the lobby, the guild list, the player founds "Red Foxes"; his guild page opens.
    static void CreateGuild()
    {
        // Needs the lobby open. Ends without waiting for the guild page, so callers wait through
        // Shown.
        FreshWorld.Click("UILobbyMap/OpenGuildPanel");
        FreshWorld.Click("UIGuildList/Create");
        Type("UILuaCreateGuild/Name", "Red Foxes");
        Type("UILuaCreateGuild/Note", "We hunt at night.");
        FreshWorld.Click("UILuaCreateGuild/Create");
    }

    // From the guild page, the one who applies is taken in; back on the guild page.
    static void AcceptApplicant()
    {
        FreshWorld.Click("UILuaMainGuildMember/Manager");
        FreshWorld.Click("UILuaGuildManager/Apply");
        Assert.Equal("Cid", Shown("UILuaApplyGuid/Table/Row0/Name"));
        FreshWorld.Click("UILuaApplyGuid/Table/Row0/Accept");
        // The row disappears once the accept has been answered. Leaving before that could skip the
        // join.
        FreshWorld.RunUntil(() => !FreshWorld.Active("UILuaApplyGuid/Table/Row0"));
        FreshWorld.Click("UILuaApplyGuid/Back");
        FreshWorld.Click("UILuaGuildManager/Back");
        // Back on the guild page, Cid is now row 1, under the leader.
        Assert.Equal("Cid", Shown("UILuaMainGuildMember/Table/Row1/Name"));
    }

    static string Text(string path)
    {
        // Throws if the object is missing or inactive, since Find then returns null.
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }

    // The text of a label, once the screen shows one there.
    static string Shown(string path)
    {
        // An empty label counts as not shown yet, so this can't read a label that is meant to stay
        // empty.
        FreshWorld.RunUntil(() => FreshWorld.Active(path) && Text(path) != "");
        return Text(path);
    }

    static void Type(string path, string text)
    {
        // Waits for the input to be active because GameObject.Find does not see inactive objects.
        FreshWorld.RunUntil(() => FreshWorld.Active(path));
        GameObject.Find(path).GetComponent<UIInput>().value = text;
    }
}
