using System;
using System.Collections.Generic;

public class NSysItemInfoList : NData<NSysItemInfo>
{
    /// <summary>
    /// A chip item and how many of it make one of the item it composes into.
    /// </summary>
    public class NChipData
    {
        public int ItemId;
        public int ItemCount;
    }

    /// <summary>
    /// Reads the rows, then gives each equipment the heroes that wear it, from
    /// NGlobal.ActorItemConfigList (loaded before this table).
    /// </summary>
    [NoToLuaAttribute]
    public override void Load(string sCSVString)
    {
        base.Load(sCSVString);
        if (NGlobal.ActorItemConfigList == null)
        {
            return;
        }
        foreach (NActorItemConfig pConfig in NGlobal.ActorItemConfigList.ElementList)
        {
            NSysItemInfo pItem = this[pConfig.ItemID];
            if (pItem != null
                && !pItem.EquipIdList.Exists(p => p.actorId == pConfig.ActorID && p.quality == pConfig.Quality))
            {
                pItem.EquipIdList.Add(new NSysItemInfo.NItemEquipData(pConfig.ActorID, pConfig.Quality));
            }
        }
    }

    public NSysItemInfo GetItemByIndex(int iID)
    {
        return this[iID];
    }

    /// <summary>
    /// The chip that composes into the item, or null when the item is not made of chips.
    /// </summary>
    public NChipData ChipDataByItemId(int iItemID)
    {
        NSysItemInfo pChip = m_pElementList.Find(p => p.ItemType == EItemType.EST_Chip && p.ComposeToOne() == iItemID);
        if (pChip == null)
        {
            return null;
        }
        NChipData pData = new NChipData();
        pData.ItemId = pChip.ID;
        pData.ItemCount = pChip.ChipReq;
        return pData;
    }

    /// <summary>
    /// The soul stone that composes into the hero, or 0.
    /// </summary>
    public int GetActorStoneItemID(int iActorID)
    {
        NSysItemInfo pStone = m_pElementList.Find(p => p.ItemType == EItemType.EST_GhostStone && p.ComposeToOne() == iActorID);
        return pStone != null ? pStone.ID : 0;
    }
}
