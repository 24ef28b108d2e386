using System.Net;
using UnityEngine;
using Xunit;
using static StartTests;

public class IntroTests
{
    const string GuidedButton = "UILobbyMenu/HomePage";

    [Fact]
    public void LobbyIntroRunsFromItsFirstStepToItsEndAndTheServerKeepsTheGuide()
    {
        string server = NewServer();
        StartGame(server);
        LogInAsGuest();

        // 1001: the hand on the menu's home button, with its text; a click on the button ends it.
        RunUntil(() => Active("UIGuide/Force/Hand"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(700001), GuideText());
        Assert.False(Active("UIGuide/Force/Mask"));
        Click(GuidedButton);

        // 1002: its text over the mask, with no hand; a click on the mask ends it, and the chain.
        RunUntil(() => NGlobal.MIntro.IsCompleted(1001) && Active("UIGuide/Force/Mask"));
        Assert.False(Active("UIGuide/Force/Hand"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(700002), GuideText());
        Click("UIGuide/Force/Mask");
        Assert.True(NGlobal.MIntro.IsCompleted(1002));
        Assert.False(Active("UIGuide"));

        // A new login replays the guide the server kept: the opening battle and the lobby intro
        // are done, so the lobby opens and shows no guide.
        StartGame(server);
        LogInAsGuest();
        RunUntil(() => NContainerLobby.Instance != null && NContainerLobby.Instance.LoadFinish);
        RunFrames(10);
        Assert.Equal("1002,,50,,", NGlobal.MIntro.Compress());
        Assert.False(Active("UIGuide"));
    }

    [Fact]
    public void AChainLeftHalfwayIsNotSavedAndStartsAgainAtTheNextLogin()
    {
        string server = NewServer();
        StartGame(server);
        LogInAsGuest();
        RunUntil(() => Active("UIGuide/Force/Hand"));
        Click(GuidedButton);
        RunUntil(() => Active("UIGuide/Force/Mask"));

        StartGame(server);
        LogInAsGuest();
        RunUntil(() => Active("UIGuide/Force/Hand"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(700001), GuideText());
        Assert.False(NGlobal.MIntro.IsCompleted(1001));
        Assert.Equal("50,,", NGlobal.MIntro.Compress());
    }

    // A server stand-in of its own, whose player has only played the opening battle (guide "50,").
    static string NewServer()
    {
        return "127.0.0.1:" + ((IPEndPoint)Program.Listen(0).LocalEndpoint).Port;
    }

    static string GuideText()
    {
        return GameObject.Find("UIGuide/Force/Content/Text").GetComponent<UILabel>().text;
    }

    static void RunFrames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            HeadlessPlayer.RunFrame();
        }
    }
}
