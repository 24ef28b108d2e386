using System;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// What a hero card's equipment slots show, slot by slot (Seq order): the item's icon and quality
/// and the slot's state —
/// 0 not held and no recipe, 1 not held but composable from held pieces, 2 not held and pieces
/// missing, 3 held but the card's level is below the item's, 4 held and wearable, 5 worn.
/// A slot is worn when its Seq is in the card's EquipedItemSeq (Seqs separated by ',').
/// </summary>
public class NEquipDataInfo
{
    // The tip's colour by state: green where the player can act (compose, wear).
    private static readonly Color[] s_pStateColors =
    {
        new Color(0.5f, 0.5f, 0.5f), new Color(0f, 1f, 0f), new Color(1f, 1f, 1f),
        new Color(1f, 0f, 0f), new Color(0f, 1f, 0f), new Color(1f, 1f, 1f),
    };

    public List<EquipType> equipType = new List<EquipType>();
    public List<string> spriteIcon = new List<string>();
    public List<int> qualityIcon = new List<int>();
    public List<string> tipText = new List<string>();
    public List<Color> textColor = new List<Color>();
    public List<string> signText = new List<string>();

    /// <summary>
    /// Fills the slots for the card; false when the card's hero has no equipment at its quality.
    /// </summary>
    public bool CheckData(OwnedCardInfo pCard)
    {
        List<ConfigValue> pSlots = NGlobal.ActorItemConfigList.GetValue(pCard.ActorId, pCard.Quality);
        if (pSlots == null)
        {
            return false;
        }
        List<string> pWorn = new List<string>((pCard.EquipedItemSeq ?? string.Empty).Split(','));
        foreach (ConfigValue pSlot in pSlots)
        {
            NSysItemInfo pItem = NGlobal.SysItemInfoList[pSlot.itemid];
            if (pItem == null)
            {
                return false;
            }
            EquipType eType = SlotState(pItem, pCard.Level, pWorn.Contains(pSlot.seq.ToString()));
            equipType.Add(eType);
            spriteIcon.Add(pItem.ResourceName);
            qualityIcon.Add(pItem.Quality);
            tipText.Add(NManagerLanguage.TextByKeyAndValue("equip_state_" + (int)eType));
            textColor.Add(s_pStateColors[(int)eType]);
            signText.Add("equip_sign_" + (int)eType);
        }
        return equipType.Count > 0;
    }

    /// <summary>
    /// True when every slot is worn, so the card may go up a quality.
    /// </summary>
    public bool IsCanQualityUp()
    {
        return equipType.Count > 0 && equipType.TrueForAll(e => e == EquipType.EquipType_5);
    }

    private static EquipType SlotState(NSysItemInfo pItem, int iCardLevel, bool bWorn)
    {
        if (bWorn)
        {
            return EquipType.EquipType_5;
        }
        if (HeldCount(pItem.ID) > 0)
        {
            return iCardLevel >= pItem.RankLimit ? EquipType.EquipType_4 : EquipType.EquipType_3;
        }
        NSysItemConfig pConfig = NGlobal.SysItemConfigList[pItem.ID];
        if (pConfig == null)
        {
            return EquipType.EquipType_0;
        }
        return pConfig.SubItem.TrueForAll(i => HeldCount(i) > 0) ? EquipType.EquipType_1 : EquipType.EquipType_2;
    }

    private static int HeldCount(int iItemID)
    {
        StuffInfo pStuff = NGlobal.MGame.GetStuffInfo(iItemID);
        return pStuff != null ? pStuff.Count : 0;
    }
}
