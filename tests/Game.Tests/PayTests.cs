using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class PayTests
{
    [Fact]
    public void PurchaseThroughTheChannelAnswersUnpaidAndGrantsNothing()
    {
        TcpListener server = FreshWorld.Start();
        // The player reads the notice: the login view that opens clears the guest mark of an
        // earlier login, and the player logs in with an account (a guest is asked to bind one).
        FreshWorld.Click("UILoginNotice/Sure");
        bool loggedIn = false;
        NRequest.Login("buyer", delegate { loggedIn = true; });
        FreshWorld.RunUntil(() => loggedIn);
        NContainerLobby lobby = FreshWorld.OpenLobbyWithItems();
        int diamonds = NGlobal.MGame.playerInfo.Rmb;

        // The VIP panel as the lobby map's recharge button opens it, its products listed, then the
        // first one's buy button.
        FreshWorld.Click("UILobbyMap/OpenRecharge");
        FreshWorld.RunUntil(() => FreshWorld.Active("UILuaVIPPanel/Products/Row0/Item1"));
        Assert.Equal("60 Diamonds", GameObject.Find("UILuaVIPPanel/Products/Row0/Item0/Name").GetComponent<UILabel>().text);
        Assert.Equal("Monthly Card", GameObject.Find("UILuaVIPPanel/Products/Row0/Item1/Name").GetComponent<UILabel>().text);
        FreshWorld.Click("UILuaVIPPanel/Products/Row0/Item0/Buy");
        HeadlessPlayer.RunFrame();

        NUITips tips = lobby.GetComponentsInChildren<NUITips>(true)[0];
        Assert.True(tips.Active);
        Assert.Equal(NExtension.CNFormat("pay_cancel"), tips.m_adaptive.m_label.text);
        Assert.Equal(0, NGlobal.MGame.ProductPackage.OrderCount());
        Assert.Equal(0, NGlobal.MGame.ProductPackage.ProductBuyCount("diamond_60"));
        Assert.Equal(diamonds, NGlobal.MGame.playerInfo.Rmb);
        Assert.False(lobby.Waitting());
        server.Stop();
    }
}
