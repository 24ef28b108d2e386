/*
 * Runs a paged shop panel. On open it reads the shop response and page type, then fills the title,
 * currency display, refresh timer and item list by pushing values to child views. The left and
 * right buttons step to the next open page type, request it from the server and redraw the panel
 * with the response. A refresh either uses a page-specific refresh item when the player holds one
 * or, after confirmation, asks the server when the page's currency covers the cost. Below the
 * configured VIP level, the VIP page runs a one-second countdown coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using com.norbelio.common.proto.client;

using UnityEngine;

public class NUIShop : NViewBase
{
    public UILabel m_timeLabel;
    public UILabel m_vipTimeLabe;
    public UILabel m_panelTitle;
    public UISprite m_titleBg;
    public UITexture itemIcon;
    public UILabel itemIconCount;
    public GameObject ItemObj;
    /// <summary>
    /// The response for the page currently shown; each UpdataPanel call replaces it.
    /// </summary>
    ShowShopItemsResponse shopItemRes;
    /// <summary>
    /// Keeps the VIP countdown coroutine looping. It is cleared when the countdown runs out or when
    /// the player meets the VIP level requirement.
    /// </summary>
    bool isTimeTrue;

    ShopPageType shopType = ShopPageType.SPT_NORMAL;
    /// <summary>
    /// The left and right buttons wrap page numbers between 1 and this count.
    /// </summary>
    int enumLength = Enum.GetValues( typeof( ShopPageType ) ).Length;

    public override void OpenPanel( NIntent data )
    {
        base.OpenPanel( data );
        
        // The response comes from the view container's data under "shopData" and the page type
        // from the intent. Both must be present before the first draw.
        shopItemRes = NContainerLobby.Instance.CurrentViewData<ShowShopItemsResponse>( "shopData" );
        shopType = data.Value<ShopPageType>( "shopPageType" );
        UpdataPanel( true, shopItemRes );
    }
    /// <summary>
    /// isNewOpen is true on open and on page switches, and false after a refresh by item. It
    /// decides whether the list scroll resets, whether the sell-all overlay is offered and whether
    /// the opening animation plays.
    /// </summary>
    void UpdataPanel( bool isNewOpen, ShowShopItemsResponse res )
    {
        shopItemRes = res;
        // The offers are bought on the page shown (NShopItem reads it from the panel data).
        PushOfPanelData("shopPageType", shopType);
        SetShopTitleBg(shopType);

        Push("isScrollReset", isNewOpen);
        // On the VIP page, a player below the configured level sees the countdown label fed by the
        // coroutine. At or above that level, the countdown is cleared and the normal refresh time
        // is shown.
        if (shopType.Equals(ShopPageType.SPT_VIP))
        {
            int needVipLv = NGlobal.SysConfig.GetIntConfigValue("vip_shop_vipLv_limit");
            if (NGlobal.MGame.Vip.VipLevel < needVipLv)
            {
                m_vipTimeLabe.gameObject.SetActive(true);
                m_timeLabel.gameObject.SetActive(false);
                isTimeTrue = true;
                StartCoroutine(SetVipShopCountdownTime());
            }
            else
            {
                isTimeTrue = false;
                NGlobal.MGame.VipShopPackage.endSecs = 0;
                m_vipTimeLabe.gameObject.SetActive(false);
                m_timeLabel.gameObject.SetActive(true);
                m_timeLabel.text = SetRefrenseTime();
            }
        }
        else
        {
            m_vipTimeLabe.gameObject.SetActive(false);
            m_timeLabel.gameObject.SetActive(true);
            m_timeLabel.text = SetRefrenseTime();
        }
        // Copies every offer in the response into the list pushed to the item view. An empty
        // response pushes an empty list.
        List<ShopItems> shopItems = new List<ShopItems>();
        if (shopItemRes.ShopItemsList.Count > 0)
        {
            for (int i = 0; i < shopItemRes.ShopItemsList.Count; i++)
            {
                shopItems.Add(shopItemRes.GetShopItems(i));
            }
        }
        Push("_shopListIds", shopItems);
        
        if(isNewOpen)
        {
            StartCoroutine(ShowSellAllItem());
            Push("_openViewAnimation", 0.1f);
        }
    }

    //刷新当前item信息
    void SetUpdateItemIcon(int itemid)
    {
        ItemObj.SetActive(true);
        // The icon shows the configured refresh item and how many the player holds, for example
        // "x3" for three.
        NSysItemInfo item = NGlobal.SysItemInfoList[itemid];
        int haveCount = NGlobal.MGame.StuffInfoPackage.ItemCount(itemid);
        itemIcon.mainTexture = NManagerGame.LoadStuffIcon(item.ResourceName);
        itemIconCount.text = string.Format("x{0}", haveCount);
    }

    //设置shop-title
    private void SetShopTitleBg(ShopPageType m_shopPage)
    {
        string title = string.Empty;
        int itemid = 0;
        NIntent valueInt = new NIntent();
        // Each known page sets its title and background sprite. It pushes its currency type and
        // the player's balance of it as "_awardItem" and shows its refresh item. The VIP page
        // hides that item because its refresh never uses one. Page types not listed here leave the
        // title empty.
        switch (m_shopPage)
        {
            case ShopPageType.SPT_NORMAL:
                title = NManagerLanguage.TextByKeyAndValue(2034);
                m_titleBg.spriteName = "csbg022";
                valueInt.Push("_shopAwardType", CommonAwardType.CAT_GOLD);
                valueInt.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
                Push("_awardItem", valueInt);
                itemid = NGlobal.SysConfig.GetIntConfigValue("commomShopId");
                SetUpdateItemIcon(itemid);
                break;
            case ShopPageType.SPT_VIP:
                title = NManagerLanguage.TextByKeyAndValue(2963);
                m_titleBg.spriteName = "csbg022";
                valueInt.Push("_shopAwardType", CommonAwardType.CAT_MONEY);
                valueInt.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Rmb);
                Push("_awardItem", valueInt);
                ItemObj.SetActive(false);
                break;
            case ShopPageType.SPT_COMPETITION:
                title = NManagerLanguage.TextByKeyAndValue(2035);
                m_titleBg.spriteName = "csbg021";
                valueInt.Push("_shopAwardType", CommonAwardType.CAT_COMPETITION);
                valueInt.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);
                Push("_awardItem", valueInt);
                itemid = NGlobal.SysConfig.GetIntConfigValue("competitiomShopId");
                SetUpdateItemIcon(itemid);
                break;
            case ShopPageType.SPT_REINCARNATION:
                title = NManagerLanguage.TextByKeyAndValue(2058);
                m_titleBg.spriteName = "csbg020";
                valueInt.Push("_shopAwardType", CommonAwardType.CAT_REINCARNATIONAWARD);
                valueInt.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
                Push("_awardItem", valueInt);
                itemid = NGlobal.SysConfig.GetIntConfigValue("becomeShopId");
                SetUpdateItemIcon(itemid);
                break;
            case ShopPageType.SPT_SUPERROAD:
                title = NManagerLanguage.TextByKeyAndValue(2061);
                m_titleBg.spriteName = "csbg019";
                valueInt.Push("_shopAwardType", CommonAwardType.CAT_SUPERROAD);
                valueInt.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
                Push("_awardItem", valueInt);
                itemid = NGlobal.SysConfig.GetIntConfigValue("godroadShopId");
                SetUpdateItemIcon(itemid);
                break;
            case ShopPageType.SPT_PATA:
                title = NManagerLanguage.TextByKeyAndValue(2067);
                m_titleBg.spriteName = "csbg019";
                valueInt.Push("_shopAwardType", CommonAwardType.CAT_PATA);
                valueInt.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.DemonTowerGold);
                Push("_awardItem", valueInt);
                itemid = NGlobal.SysConfig.GetIntConfigValue("pataShopId");
                SetUpdateItemIcon(itemid);
                break;
        }
        m_panelTitle.text = title;
    }

    IEnumerator ShowSellAllItem()
    {
        // Waits one frame with a zero-second wait before checking held gold items. The overlay
        // opens only for a non-null, non-empty list and is told the current page type.
        yield return new WaitForSeconds(0.0f);
        List<StuffInfo> stuffList = new List<StuffInfo>();
        stuffList = NGlobal.MGame.StuffInfoPackage.GetAllGoldItem();
        if (stuffList != null && stuffList.Count > 0)
        {
            NIntent intent = new NIntent();
            intent.Push("_myGoldItemListData", stuffList);
            intent.Push("_openSwitchShopPage", shopType);
            NContainerLobby.Instance.OverLayerView("UISellAllItemPanel", intent);
        }
    }

    //使用道具刷新分页商店
    void useItemUpdateShop(string str,int itemId)
    {
        //弹框
        string  title = NManagerLanguage.TextByKeyAndValue(2000);
        string  sure = NManagerLanguage.TextByKeyAndValue(196);
        // On confirm, one of the held refresh item is used. When the request completes, stuff
        // views are told to update and the current page is requested again without resetting the
        // scroll. Callers reach this only when the item count is above 0.
        NContainerLobby.Instance.CreateCustomInfo(str, title, sure, EMessageType.EMT_TWOBTN, 
            () => 
            {
                //1.只有一次刷新， 刷新成功直接更新ui（必须点击弹框才能更新ui）
                StuffInfo stuffInfo;
                stuffInfo = NGlobal.MGame.StuffInfoPackage.GetStuffInfoByItemId(itemId);
                NRequest.RequestUseConsumeItem(stuffInfo.Id, 1, 0, ()=>
                {
                    NForestRoot.Broadcast("_stuffUpdate");
                    RefreshShop();
                });
            });
    }

    //刷新按键
    public void ClickRefrenceTime()
    {
        // Every page but VIP first checks how many of its configured refresh item the player
        // holds; with one or more, it offers to use one. With none, it asks for confirmation,
        // showing buyToFreshCost and buyToFreshNum minus 1. On confirm it sends a refresh request
        // if the page's balance is at least buyToFreshCost, and otherwise shows a top-up prompt or
        // a page-specific tip. The VIP page always takes the paid path using Rmb.
        switch (shopType)
        {
            case ShopPageType.SPT_NORMAL:
                int normalId = NGlobal.SysConfig.GetIntConfigValue("commomShopId");
                int normalHaveCount = NGlobal.MGame.StuffInfoPackage.ItemCount(normalId);
                string normalStr = NManagerLanguage.TextByKeyAndValue("commonShop_upDate", normalHaveCount);
                if (normalHaveCount > 0) {
                    useItemUpdateShop(normalStr, normalId);
                } else {
                    //弹框
                    string str = NManagerLanguage.TextByKeyAndValue(2036, NGlobal.MGame.buyToFreshCost, NGlobal.MGame.buyToFreshNum - 1);
                    string title = NManagerLanguage.TextByKeyAndValue(2000);
                    string sure = NManagerLanguage.TextByKeyAndValue(230);
                    NContainerLobby.Instance.CreateCustomInfo(str, title, sure, EMessageType.EMT_TWOBTN,
                                 () =>
                                 {
                                     // The balance is read when the confirm button is pressed, so
                                     // it reflects any change made while the dialog was open.
                                     if (NGlobal.MGame.playerInfo.Rmb >= NGlobal.MGame.buyToFreshCost)
                                         NRequest.RefreshShopRequest(shopType);
                                     else
                                         NContainerLobby.Instance.TipTopUp();
                                 });
                }
                break;
            case ShopPageType.SPT_COMPETITION:
                int competitiomId = NGlobal.SysConfig.GetIntConfigValue("competitiomShopId");
                int competitiomHaveCount = NGlobal.MGame.StuffInfoPackage.ItemCount(competitiomId);
                string competitiomStr = NManagerLanguage.TextByKeyAndValue("competitionShop_upDate", competitiomHaveCount);
                if (competitiomHaveCount > 0) {
                    useItemUpdateShop(competitiomStr, competitiomId);
                } else {
                    //弹框
                    string str = NManagerLanguage.TextByKeyAndValue(2054, NGlobal.MGame.buyToFreshCost, NGlobal.MGame.buyToFreshNum - 1);
                    string title = NManagerLanguage.TextByKeyAndValue(2000);
                    string sure = NManagerLanguage.TextByKeyAndValue(230);
                    NContainerLobby.Instance.CreateCustomInfo(str, title, sure, EMessageType.EMT_TWOBTN,
                                 () =>
                                 {
                                     if (NGlobal.MGame.playerInfo.CompetitionGold >= NGlobal.MGame.buyToFreshCost)
                                         NRequest.RefreshShopRequest(shopType);
                                     else
                                         NContainerLobby.Instance.OpenTips(2026);
                                 });
                }
                break;
            case ShopPageType.SPT_REINCARNATION:
                int becomeId = NGlobal.SysConfig.GetIntConfigValue("becomeShopId");
                int becomeHaveCount = NGlobal.MGame.StuffInfoPackage.ItemCount(becomeId);
                string becomeStr = NManagerLanguage.TextByKeyAndValue("becomeShop_upDate", becomeHaveCount);
                if (becomeHaveCount > 0) {
                    useItemUpdateShop(becomeStr, becomeId);
                } else {
                    //弹框
                    string str = NManagerLanguage.TextByKeyAndValue(2060, NGlobal.MGame.buyToFreshCost, NGlobal.MGame.buyToFreshNum - 1);
                    string title = NManagerLanguage.TextByKeyAndValue(2000);
                    string sure = NManagerLanguage.TextByKeyAndValue(230);
                    NContainerLobby.Instance.CreateCustomInfo(str, title, sure, EMessageType.EMT_TWOBTN,
                                 () =>
                                 {
                                     if (NGlobal.MGame.playerInfo.BecomeGold >= NGlobal.MGame.buyToFreshCost)
                                         NRequest.RefreshShopRequest(shopType);
                                     else
                                         NContainerLobby.Instance.OpenTips(2059);
                                 });
                }
                break;
            case ShopPageType.SPT_SUPERROAD:
                int superRoadId = NGlobal.SysConfig.GetIntConfigValue("godroadShopId");
                int superRoadHaveCount = NGlobal.MGame.StuffInfoPackage.ItemCount(superRoadId);
                string superRoadStr = NManagerLanguage.TextByKeyAndValue("godroadShop_upDate", superRoadHaveCount);
                if (superRoadHaveCount > 0) {
                    useItemUpdateShop(superRoadStr, superRoadId);
                } else {
                    //弹框
                    string str = NManagerLanguage.TextByKeyAndValue(2063, NGlobal.MGame.buyToFreshCost, NGlobal.MGame.buyToFreshNum - 1);
                    string title = NManagerLanguage.TextByKeyAndValue(2000);
                    string sure = NManagerLanguage.TextByKeyAndValue(230);
                    NContainerLobby.Instance.CreateCustomInfo(str, title, sure, EMessageType.EMT_TWOBTN,
                                 () =>
                                 {
                                     if (NGlobal.MGame.playerInfo.GodGold >= NGlobal.MGame.buyToFreshCost)
                                         NRequest.RefreshShopRequest(shopType);
                                     else
                                         NContainerLobby.Instance.OpenTips(2062);
                                 });
                }
                break;
            case ShopPageType.SPT_VIP:
                string vipStr = NManagerLanguage.TextByKeyAndValue(2036, NGlobal.MGame.buyToFreshCost, NGlobal.MGame.buyToFreshNum - 1);
                string titleVip = NManagerLanguage.TextByKeyAndValue(2000);
                string sureV = NManagerLanguage.TextByKeyAndValue(230);
                NContainerLobby.Instance.CreateCustomInfo(vipStr, titleVip, sureV, EMessageType.EMT_TWOBTN,
                             () =>
                             {
                                 if (NGlobal.MGame.playerInfo.Rmb >= NGlobal.MGame.buyToFreshCost)
                                     NRequest.RefreshShopRequest(shopType);
                                 else
                                     NContainerLobby.Instance.TipTopUp();
                             });
                break;
            case ShopPageType.SPT_PATA:
                int pataId = NGlobal.SysConfig.GetIntConfigValue("pataShopId");
                int pataHaveCount = NGlobal.MGame.StuffInfoPackage.ItemCount(pataId);
                string pataStr = NManagerLanguage.TextByKeyAndValue("pataShop_upDate", pataHaveCount);
                if (pataHaveCount > 0) {
                    useItemUpdateShop(pataStr, pataId);
                } else {
                    //弹框
                    string str = NManagerLanguage.TextByKeyAndValue(2069, NGlobal.MGame.buyToFreshCost, NGlobal.MGame.buyToFreshNum - 1);
                    string title = NManagerLanguage.TextByKeyAndValue(2000);
                    string sure = NManagerLanguage.TextByKeyAndValue(230);
                    NContainerLobby.Instance.CreateCustomInfo(str, title, sure, EMessageType.EMT_TWOBTN,
                                 () =>
                                 {
                                     if (NGlobal.MGame.playerInfo.DemonTowerGold >= NGlobal.MGame.buyToFreshCost)
                                         NRequest.RefreshShopRequest(shopType);
                                     else
                                         NContainerLobby.Instance.OpenTips(2068);
                                 });
                }
                break;
        }
    }

    //刷新时间获取
    private string SetRefrenseTime()
    {
        object[] values = null;
        // The refresh-time text is the first value returned by a Lua function. With no return
        // values the label is empty.
        values = LuaScriptMgr.Instance.CallLuaFunction("ShopRefreshTime");
        if (values.Length > 0)
        {
            return values[0].ToString();
        }
        return string.Empty;
    }

    /// <summary>
    /// Once per second, formats the remaining seconds as hours:minutes:seconds. For 3725: 3725/3600
    /// = 1, (3725/60)%60 = 2, 3725%60 = 5, giving "01:02:05". Hours are not wrapped, so 90000 shows
    /// "25:00:00". This loop only reads endSecs. Once it is 0 or less, the loop stops and clears
    /// the end time and the sync flag. IsShopOpen then treats the VIP page as closed for players
    /// below the required level.
    /// </summary>
    IEnumerator SetVipShopCountdownTime()
    {
        while (isTimeTrue)
        {
            if ((NGlobal.MGame.VipShopPackage.endSecs) > 0)
            {
                int now = NGlobal.MGame.VipShopPackage.endSecs;
                int nextsec = now % 60;
                int nextmin = (now / 60) % 60;
                int nexthour = (now / 3600);
                string str = string.Format("{0:D2}:{1:D2}:{2:D2}",nexthour,nextmin,nextsec);
                m_vipTimeLabe.text = str;
            }
            else
            {
                isTimeTrue = false;
                NGlobal.MGame.VipShopPackage.endSecs = 0;
                NGlobal.MGame.VipShopPackage.isSyncShow = false;
                break;
            }
            yield return new WaitForSeconds(1.0f); ;
        }
    }
    //上一个按键.
    public void ClickLeftBtn() 
    {
        // Steps back to the nearest open page, wrapping from below 1 to enumLength. The first
        // candidate is not wrapped, so from page 1 it tries 0. IsShopOpen rejects 0 through its
        // default case, and the next step wraps to enumLength.
        int nextType = Convert.ToInt32(shopType) - 1;
        bool isOpen = IsShopOpen((ShopPageType)nextType);
        while (!isOpen)
        {
            nextType--;
            if (nextType < 1)
            {
                nextType = enumLength;
            }
            isOpen = IsShopOpen((ShopPageType)nextType);
        }
        // shopType is set before the request is sent, so the response callback and the refresh
        // button already use the new page.
        shopType = (ShopPageType)nextType;
        NRequest.UpdataShopRequest(shopType, (ShowShopItemsResponse response) => {
            UpdataPanel(true, response);
        });
    }
    //下一个按键
    public void ClickRightBtn() 
    {
        // Mirrors the left button. With enumLength 6 and page 6 shown, it first tries 7, which the
        // default case rejects, then wraps to 1.
        int nextType = Convert.ToInt32(shopType) + 1;
        bool isOpen = IsShopOpen((ShopPageType)nextType);
        while (!isOpen)
        {
            nextType++;
            if (nextType > enumLength)
            {
                nextType = 1;
            }
            isOpen = IsShopOpen((ShopPageType)nextType);
        }
        shopType = (ShopPageType)nextType;
        NRequest.UpdataShopRequest(shopType, (ShowShopItemsResponse response) => {
            UpdataPanel(true, response);
        });
    }

    //刷新
    private void RefreshShop()
    {
        // Redraws with isNewOpen false, so the list keeps its scroll position and no opening
        // animation or sell-all overlay appears.
        NRequest.UpdataShopRequest(shopType, (ShowShopItemsResponse response) => {
            UpdataPanel(false, response);
        });
    }

    //获取当前界面是否已经开启
    private bool IsShopOpen(ShopPageType type)
    {
        bool isOpen = false;
        // Most pages are open when their linked function is open. The VIP page is open at or above
        // the configured VIP level, or below it while endSecs is positive and isSyncShow is set.
        // Values outside the listed pages are closed, which lets the paging loops step past them.
        switch (type)
        {
            case ShopPageType.SPT_NORMAL:
                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.NormalShop);
                break;
            case ShopPageType.SPT_COMPETITION:
                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.Arena);
                break;
            case ShopPageType.SPT_REINCARNATION:
                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.ComingLevel);
                break;
            case ShopPageType.SPT_SUPERROAD:
                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.SupperRoad);
                break;
            case ShopPageType.SPT_VIP:
                int needVipLv = NGlobal.SysConfig.GetIntConfigValue("vip_shop_vipLv_limit");
                if (NGlobal.MGame.Vip.VipLevel >= needVipLv)
                {
                    isOpen = true;
                }
                else
                {
                    if (NGlobal.MGame.VipShopPackage.endSecs > 0 && NGlobal.MGame.VipShopPackage.isSyncShow)
                    {
                        isOpen = true;
                    }
                    else
                    {
                        isOpen = false;
                    }
                }
                break;
            case ShopPageType.SPT_PATA:
                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.Pata);
                break;
            default:
                isOpen = false;
                break;
        }
        return isOpen;
    }
}
