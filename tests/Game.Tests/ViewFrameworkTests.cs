using System.Collections.Generic;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class ViewFrameworkTests
{
    [Fact]
    public void ContainerKeepsItsViewStackAndLeavesGetTheKeysPushedAndBroadcast()
    {
        TcpListener server = FreshWorld.Start();

        // The login views' container, with its background as the home page: each view is made
        // from its prefab path when it first opens.
        NViewContainerBase login = NViewContainerBase.Instance;
        login.ReplaceView("UILoginNotice");
        login.OverLayerView("UILoginChannel");
        Assert.Equal("UILoginChannel", login.TopViewName());
        Assert.True(View(login, "UILoginNotice").Active);
        login.BackView();
        Assert.Equal("UILoginNotice", login.TopViewName());
        Assert.False(View(login, "UILoginChannel").Active);
        login.ReplaceView("UILoginGame");
        Assert.False(View(login, "UILoginNotice").Active);
        login.BackView();
        Assert.True(View(login, "UILoginNotice").Active);
        Assert.False(View(login, "UILoginGame").Active);
        Assert.True(View(login, "UILoginBG").Active);

        // The lobby's bag: its opening push reaches the leaf that fills its table, which draws
        // the equipment of tab 0 five to a row, the first 80001 (ten of it), then 80002.
        NContainerLobby lobby = FreshWorld.OpenLobbyWithItems();
        lobby.ReplaceView("UIStuffPackage");
        HeadlessPlayer.RunFrame();
        NStuffTableCell row = View(lobby, "UIStuffPackage").GetComponentsInChildren<NStuffTableCell>(false)[0];
        Assert.Equal(80001, row.m_stuffs[0].Id);
        Assert.Equal("10", row.m_stuffs[0].m_pCount.text);
        Assert.Equal(80002, row.m_stuffs[1].Id);

        // A broadcast reaches the open bag's tree, whose leaf draws the table again.
        NDataStuffPackage stuff = NGlobal.MGame.StuffInfoPackage;
        stuff.ReplaceStuffInfo(stuff.GetStuffInfo(101).ToBuilder().SetCount(7).Build());
        NForestRoot.Broadcast("_stuffUpdate");
        Assert.Equal("7", row.m_stuffs[0].m_pCount.text);
        server.Stop();
    }

    [Fact]
    public void PressReleasedWhileDisabledStillEndsTheHeldClicksAndTheTip()
    {
        HeadlessPlayer.Reset();
        GameObject go = new GameObject("Held");
        UIButton button = go.AddComponent<UIButton>();
        int clicks = 0;
        button.onClick.Add(new EventDelegate(delegate { clicks++; }));
        NButtonLongPress longPress = go.AddComponent<NButtonLongPress>();
        longPress.button = button;
        NTreeRoot root = go.AddComponent<NTreeRoot>();
        List<string> tips = new List<string>();
        root.AddListener("_tipShow", delegate { tips.Add("show"); });
        root.AddListener("_tipHide", delegate { tips.Add("hide"); });
        NEventTriggerTip tip = go.AddComponent<NEventTriggerTip>();
        tip.triggerEventKey = "_tipShow";
        tip.untriggerEventKey = "_tipHide";

        // Held, the button repeats its click; released while disabled, it stops, and the tip hides.
        go.SendMessage("OnPress", true);
        FreshWorld.RunUntil(() => clicks >= 2);
        longPress.enabled = false;
        tip.enabled = false;
        go.SendMessage("OnPress", false);
        longPress.enabled = true;
        tip.enabled = true;
        int held = clicks;
        float later = Time.realtimeSinceStartup + 1f;
        FreshWorld.RunUntil(() => Time.realtimeSinceStartup > later);
        Assert.Equal(held, clicks);
        // The next press shows the tip again.
        go.SendMessage("OnPress", true);
        Assert.Equal(new[] { "show", "hide", "show" }, tips);
    }

    static NViewBase View(NViewContainerBase container, string name)
    {
        foreach (NViewBase view in container.GetComponentsInChildren<NViewBase>(true))
        {
            if (view.name == name)
            {
                return view;
            }
        }
        return null;
    }
}
