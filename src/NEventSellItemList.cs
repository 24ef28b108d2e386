using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The items sold together (a list of item ids): a SellItem row for each in the grid, copied from
/// the hidden template as more are needed and reused, extra rows hidden; then the gold they sell
/// for, every one held at the item's price, is pushed as "_sellAllGold".
/// </summary>
public class NEventSellItemList : NTreeLeaf
{
    public UIGrid grid;
    public SellItem instantObject;

    private List<SellItem> m_items = new List<SellItem>();

    protected override void TreeData(string eventKey, object data)
    {
        List<int> itemIds = data as List<int>;
        int sellAllGold = 0;
        for (int i = 0; i < itemIds.Count; i++)
        {
            if (i == m_items.Count)
            {
                GameObject itemObject = GameObject.Instantiate(instantObject.gameObject) as GameObject;
                itemObject.name = instantObject.name + i;
                itemObject.transform.parent = grid.transform;
                m_items.Add(itemObject.GetComponent<SellItem>());
            }
            m_items[i].gameObject.SetActive(true);
            m_items[i].SetSellItem(itemIds[i]);
            sellAllGold += NGlobal.MGame.StuffInfoPackage.ItemCount(itemIds[i]) * NGlobal.MGame.StuffInfoPackage.GetItemSoldPrice(itemIds[i]);
        }
        for (int i = itemIds.Count; i < m_items.Count; i++)
        {
            m_items[i].gameObject.SetActive(false);
        }
        grid.Reposition();
        Push("_sellAllGold", sellAllGold);
    }
}
