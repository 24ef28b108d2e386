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
