/*
 * Table row that shows up to m_shopItems.Length shop entries from a list of ShopItems. OnStart
 * wires each entry to the shared drag-scroll component, so a drag that starts on an entry still
 * scrolls the list.
 */
using System.Collections.Generic;

public class NShopItemCell : NTableCell
{
    public NShopItem[] m_shopItems;

    public UIDragScrollView m_dragScrollView;

    public override void OnStart()
    {
        for (int i = 0; i < m_shopItems.Length; i++)
        {
            m_shopItems[i].DragScrollView = m_dragScrollView;
        }
    }

    public override void DrawCell(int index, object data)
    {
        List<com.norbelio.common.proto.client.ShopItems> datas = data as List<com.norbelio.common.proto.client.ShopItems>;
        for (int i = 0; i < m_shopItems.Length; i++)
        {
            // Slots past the row's data are hidden, so a short last row shows only its filled
            // slots.
            if (i < datas.Count)
            {
                m_shopItems[i].gameObject.SetActive(true);

                com.norbelio.common.proto.client.ShopItems shopItem = datas[i];

                m_shopItems[i].SetShopItem(shopItem.SysShopId, shopItem.IsBuy, shopItem.Type, shopItem.Sold);
            }
            else
            {
                m_shopItems[i].gameObject.SetActive(false);
            }
        }
    }

}
