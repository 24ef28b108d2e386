/*
 * A lookup layer over the parsed NSysDemonTower rows held in the inherited _List. It returns rows
 * by position, or it finds the first row whose SortLine equals a layer number and hands back one
 * of that row's fields. Lua reaches these methods through NSysDemonTowerListWrap.
 */
using System.Collections;
using System;


public class NSysDemonTowerList : NData<NSysDemonTower>
{
    public ArrayList GetElementList()
    {
        return _List;
    }

    public NSysDemonTower GetItemByIndex(int index)
    {
        // Out-of-range indexes, negative ones included, yield null instead of throwing.
        return (index >= _List.Count || index < 0) ? null : (NSysDemonTower)_List[index];
    }

    public int GetTypeByLayer(int layer)
    {
        foreach (NSysDemonTower item in _List)
        {
            if (item.SortLine == layer)
            {
                return item.Type;
            }
        }
        // A layer with no matching row gives 0, which a caller cannot tell apart from a stored
        // type of 0.
        return 0;
    }

    public int GetLevelIdByLayer(int layer)
    {
        foreach (NSysDemonTower item in _List)
        {
            if (item.SortLine == layer)
            {
                return item.LevelId;
            }
        }
        return 0;
    }

    public ArrayList GetDemonTowerAwards(int layer)
    {
        foreach (NSysDemonTower item in _List)
        {
            if (item.SortLine == layer)
            {
                return item.AwardList;
            }
        }
        return null;
    }

    public ArrayList GetDemonTowerVipAwards(int layer, int vipLevel)
    {
        foreach (NSysDemonTower item in _List)
        {
            if (item.SortLine == layer)
            {
                // vipLevel is 1-based. With three VIP entries, levels 1 to 3 map to
                // VipAwardList[0] through VipAwardList[2], while 0 or 4 gives null, as does an
                // unknown layer.
                if (vipLevel > item.VipList.Count || vipLevel <= 0)
                {
                    return null;
                }
                else
                {
                    return item.VipAwardList[vipLevel - 1] as ArrayList;
                }
            }
        }
        return null;
    }
}
