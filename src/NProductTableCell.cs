/*
 * Fills one row of product slots. Each NVipBuyItem gets the product id at its own position in the
 * row's list, and slots beyond the list are hidden. NProductTableData hands over at most two ids
 * per row.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class NProductTableCell : NTableCell
{
    public NVipBuyItem[] buyItems;

    public override void DrawCell(int index, object data)
    {
        List<string> productIds = data as List<string>;

        for (int i = 0; i < buyItems.Length; i ++ )
        {
            if (i < productIds.Count)
            {
                buyItems[i].gameObject.SetActive(true);
                buyItems[i].SetVipBuyItem(productIds[i]); 
            }
            else
            {
                buyItems[i].gameObject.SetActive(false); 
            }
        }
    }
}
