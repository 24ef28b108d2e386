using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class IntroTests
{
    const string GuidedButton = "UILobbyMenu/HomePage";

    [Fact]
    public void LobbyIntroRunsFromItsFirstStepToItsEndAndTheServerKeepsTheGuide()
    {
        // The server's player has only played the opening battle (guide "50,").
        TcpListener server = FreshWorld.Start();
        FreshWorld.LogInAsGuest();

        // 1001: the hand on the menu's home button, with its text; a click on the button ends it.
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGuide/Force/Hand"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(700001), GuideText());
        Assert.False(FreshWorld.Active("UIGuide/Force/Mask"));
        FreshWorld.Click(GuidedButton);

        // 1002: its text over the mask, with no hand; a click on the mask ends it, and the chain.
        FreshWorld.RunUntil(() => NGlobal.MIntro.IsCompleted(1001) && FreshWorld.Active("UIGuide/Force/Mask"));
        Assert.False(FreshWorld.Active("UIGuide/Force/Hand"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(700002), GuideText());
        FreshWorld.Click("UIGuide/Force/Mask");
        Assert.True(NGlobal.MIntro.IsCompleted(1002));
        Assert.False(FreshWorld.Active("UIGuide"));

        // A new login replays the guide the server kept: the opening battle and the lobby intro
        // are done, so the lobby opens and shows no guide.
        FreshWorld.LogIn(server);
        RunFrames(10);
        Assert.Equal("1002,,50,,", NGlobal.MIntro.Compress());
        Assert.False(FreshWorld.Active("UIGuide"));
        server.Stop();
    }

    [Fact]
    public void AChainLeftHalfwayIsNotSavedAndStartsAgainAtTheNextLogin()
    {
        TcpListener server = FreshWorld.Start();
        FreshWorld.LogInAsGuest();
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGuide/Force/Hand"));
        FreshWorld.Click(GuidedButton);
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGuide/Force/Mask"));

        FreshWorld.LogIn(server);
        FreshWorld.RunUntil(() => FreshWorld.Active("UIGuide/Force/Hand"));
        Assert.Equal(NManagerLanguage.TextByKeyAndValue(700001), GuideText());
        Assert.False(NGlobal.MIntro.IsCompleted(1001));
        Assert.Equal("50,,", NGlobal.MIntro.Compress());
        server.Stop();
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
