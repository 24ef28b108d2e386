/*
 * Shows the sell-all confirmation. OpenPanel copies the item Ids from the passed StuffInfo list
 * into a reused list, pushes it to the view, remembers the shop page type and scales aniObj up
 * from zero over 0.45 s. SellAllItemButton sends a sell-all request for that page, with null as
 * the second argument, and goes back.
 */
using UnityEngine;
using System.Collections.Generic;
using com.norbelio.common.proto.client;
public class UISellAllItemPanel : NViewBase
{
    public GameObject aniObj;

    private List<int> sellItemIDs = new List<int>();
    private ShopPageType shopType = ShopPageType.ShopPageTypeSell;

    public override void OpenPanel(NIntent data)
    { 
        base.OpenPanel(data);
        List<StuffInfo> itemData = data.Value<List<StuffInfo>>("_myGoldItemListData");
        shopType = data.Value<ShopPageType>("_openSwitchShopPage");
        // Cleared first because the list field survives reopening.
        sellItemIDs.Clear();
        for (int i = 0; i < itemData.Count; i++)
        {
            sellItemIDs.Add(itemData[i].ItemId);
        }
        Push("_sellItemIdList", sellItemIDs);
        aniObj.transform.localScale = Vector3.zero;
        iTween.ScaleTo(aniObj, new Vector3(1, 1, 1), 0.45f);
    }

    public void SellAllItemButton()
    {
        NRequest.ShopSellAllItemRequest(shopType, null);
        NContainerLobby.Instance.BackView();
    }
}
