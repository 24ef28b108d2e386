/*
 * Starts a fresh world, opens the login scene and runs frames until the SLogin level is loaded
 * with the notice view on top, then checks which views the login container holds.
 */
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class LoginContainerTests
{
    [Fact]
    public void LoginSceneOpensItsBackgroundAndNoticeWithoutLoggingIn()
    {
        TcpListener server = FreshWorld.Start();
        NGlobal.MScene.OpenLoginScene();
        FreshWorld.RunUntil(() => Application.loadedLevelName == "SLogin" && NContainerLogin.Instance.TopViewName() == "UILoginNotice");

        NContainerLogin login = NContainerLogin.Instance;
        NUILoginBG background = login.GetComponentsInChildren<NUILoginBG>(true)[0];
        Assert.True(background.Active);
        // In the login scene the background plays its effects and hides the update's bar.
        Assert.True(background.bgEffect[0].activeSelf);
        Assert.False(background.loadProgress.gameObject.activeSelf);
        Assert.True(login.GetComponentsInChildren<NUILoginNotice>(true)[0].Active);
        // Even counting inactive children, no login form has been made at all.
        Assert.Empty(login.GetComponentsInChildren<NUILoginUI>(true));
        server.Stop();
    }
}
