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
        NContainerLobby lobby = FreshWorld.OpenLobbyWithItems();
        bool loggedIn = false;
        NRequest.Login("buyer", delegate { loggedIn = true; });
        FreshWorld.RunUntil(() => loggedIn);
        int diamonds = NGlobal.MGame.playerInfo.Rmb;

        // A product row of the VIP shop, drawn as its table cell draws it, then its buy button.
        NVipBuyItem item = BuyItem(lobby.transform);
        item.SetVipBuyItem("diamond_60");
        item.Buy();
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

    static NVipBuyItem BuyItem(Transform parent)
    {
        GameObject go = new GameObject("BuyItem");
        go.transform.parent = parent;
        NVipBuyItem item = go.AddComponent<NVipBuyItem>();
        item.cornerObj = new GameObject("Corner");
        item.m_spriteCorner = item.cornerObj.AddComponent<UISprite>();
        item.m_texture = Part<UITexture>(go);
        item.m_spriteDiamondIcon = Part<UISprite>(go);
        item.m_labelName = Part<UILabel>(go);
        item.m_labelDesc = Part<UILabel>(go);
        item.m_labelButton = Part<UILabel>(go);
        item.m_buyButton = Part<UIButton>(go);
        item.m_descBg = Part<UISprite>(go);
        item.m_spriteProductCardName = Part<UISprite>(go);
        item.m_spriteProductPrice = Part<UISprite>(go);
        return item;
    }

    static T Part<T>(GameObject parent) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }
}
