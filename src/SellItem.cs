/*
 * Fills a sell-list row for one item id: the icon through m_stuffItem, the owned count as "x" plus
 * the number, and the item name.
 */
using UnityEngine;

public class SellItem : MonoBehaviour
{
    public NUIWidgetStuff m_stuffItem;
    public UILabel m_itemName;
    public UILabel m_itemCount;

    public void SetSellItem(int itemId)
    {
        m_stuffItem.SetItemId(itemId, true);
        m_itemCount.text = string.Format("x{0}", NGlobal.MGame.StuffInfoPackage.ItemCount(itemId).ToString());
        m_itemName.text = NGlobal.MGame.StuffInfoPackage.GetItemName(itemId).ToString();
    }
}
