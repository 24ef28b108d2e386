using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// One offer of the shop: the item of the shop pool entry, its price in the currency of the
/// offer's type, and whether it is sold already. A click on an unsold offer buys it on the shop's
/// page (the view's "shopPageType"). Touches still drag the list.
/// </summary>
public class NShopItem : NTreeLeaf
{
    public NUIWidgetStuff m_stuff;
    public UILabel m_name;
    public UILabel m_price;
    public UITexture m_currencyIcon;
    public GameObject m_soldOut;
    public UIDragScrollView DragScrollView;

    private int m_sysShopId;
    private CommonAwardType m_awardType;

    public void SetShopItem(int sysShopId, bool isBuy, int type, int sold)
    {
        m_sysShopId = sysShopId;
        m_awardType = (CommonAwardType)type;
        int itemId = NGlobal.SysShopPool[sysShopId].shop_Item_ID;
        m_stuff.SetItemId(itemId, 0);
        m_name.text = NGlobal.SysItemInfoList[itemId].Name;
        m_price.text = sold.ToString();
        m_currencyIcon.mainTexture = NManagerGame.LoadCurrencyIcon(m_awardType);
        m_soldOut.SetActive(isBuy);
    }

    private void OnClick()
    {
        if (m_soldOut.activeSelf)
        {
            return;
        }
        NRequest.ShopItemBuyRequest(m_sysShopId, ValueOfPanelData<ShopPageType>("shopPageType"), m_awardType, () =>
        {
            m_soldOut.SetActive(true);
        });
    }

    private void OnPress(bool pressed)
    {
        DragScrollView.OnPress(pressed);
    }

    private void OnDrag(Vector2 delta)
    {
        DragScrollView.OnDrag(delta);
    }
}
