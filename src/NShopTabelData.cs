/*
 * Supplies a table view with shop items three per row, sorted by item type and then by shop id.
 * InitData keeps the incoming list in m_cloneDatas and a sorted copy in m_mDatas, which the paging
 * methods read. ModifyShopItems updates the bought flag in the kept list, pushes "isScrollReset"
 * as false (the key InitData reads to decide on a scroll reset), and then rebuilds through
 * InitData.
 */
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NShopTabelData : NTableData
{
    public NTableView m_tableView;
    
    private bool isScrollResetPosition;

    List<com.norbelio.common.proto.client.ShopItems> m_mDatas = new List<ShopItems>();

    List<com.norbelio.common.proto.client.ShopItems> m_cloneDatas = new List<ShopItems>();

    public override void InitData(object data)
    {
        m_mDatas.Clear();

        List<com.norbelio.common.proto.client.ShopItems> datas = data as List<ShopItems>;

        isScrollResetPosition = TreeRoot.Value<bool>("isScrollReset");

        // The incoming list object itself is kept, so ModifyShopItems writes its rebuilt entries
        // into the caller's list.
        this.m_cloneDatas = datas;

        if (datas.Count > 0)
        {
            for (int i = 0; i < datas.Count; i++)
            {
                for (int k = 0; k < 1; k++)
                {
                    m_mDatas.Add(datas[i]);
                }
            }
        }
        
        m_mDatas.Sort(CompareShopList);

        if (isScrollResetPosition)
        {
            m_tableView.ScrollResetPosition();
        }

        
        m_tableView.TableChange();
    }

    static int CompareShopList(ShopItems param1, ShopItems param2)
    {
        NSysShopPoolList item1 = NGlobal.SysShopPool[param1.ItemId];
        NSysItemInfo info1 = NGlobal.SysItemInfoList[item1.shop_Item_ID];
        NSysShopPoolList item2 = NGlobal.SysShopPool[param2.ItemId];
        NSysItemInfo info2 = NGlobal.SysItemInfoList[item2.shop_Item_ID];
        int type1 = info1.Type;
        int type2 = info2.Type;
        // Type 3 is remapped to -1, so those items sort ahead of types 0 and above. For example,
        // types 3 and 1 compare as -1 and 1, which puts the type 3 item first. Equal types fall
        // back to SysShopId order.
        type1 = type1 == 3 ? (-1) : type1;
        type2 = type2 == 3 ? (-1) : type2;
        if (type1 != type2)
        {
            return type1.CompareTo(type2);
        }
        return param1.SysShopId.CompareTo(param2.SysShopId);
    }

    public override void UpdateData(object data)
    {
        NDebug.Log("updateData ...");
        // A null argument re-sorts the last kept list, so a refresh can be done without passing
        // data.
        InitData(data ?? m_cloneDatas);
        this.m_tableView.UpdateDrawCell();
    }

    public override int CellCount()
    {
        // Ceiling of count/3: 7 items fill 2 rows, and a third row holds the seventh.
        int cellCount = m_mDatas.Count / 3;

        if (cellCount * 3 < m_mDatas.Count)
        {
            cellCount++;
        }

        return cellCount;
    }

    public override object CellData(int index)
    {
        List<com.norbelio.common.proto.client.ShopItems> datas = new List<ShopItems>();

        for (int i = index * 3, k = 0; i < m_mDatas.Count && k < 3; i++, k++)
        {
            datas.Add(m_mDatas[i]);
        }

        return datas;
    }

    public void ModifyShopItems(com.norbelio.common.proto.client.ShopItems newItems)
    {
        for (int i = 0; i < m_cloneDatas.Count; i++)
        {
            if (m_cloneDatas[i].SysShopId.Equals(newItems.SysShopId))
            {
                // The entry is rebuilt through its builder with only IsBuy changed, then stored
                // back at the same position.
                com.norbelio.common.proto.client.ShopItems.Builder builder = m_cloneDatas[i].ToBuilder();

                builder.IsBuy = newItems.IsBuy;

                m_cloneDatas[i] = builder.Build();
            }
        }

        Push("isScrollReset", false);

        InitData(m_cloneDatas);
    }

    
}
