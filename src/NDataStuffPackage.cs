using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The player's items: one StuffInfo per stack (Id is the player's item id, ItemId the item of
/// the item table), kept as the List&lt;StuffInfo&gt; of the package data and updated by every
/// reply that changes items. It also keeps the counts the player has picked from the stacks as
/// material (AddByItemId), which GetComonItem hands to the next request.
/// </summary>
public class NDataStuffPackage : NDataPackage
{
    private Dictionary<int, int> m_saveCounts = new Dictionary<int, int>();

    public NDataStuffPackage()
    {
    }

    protected override void RequestData()
    {
        NRequest.RequestStuffInfoList();
    }

    public override void SetData(object pData)
    {
        base.SetData(pData);
        StuffChanged();
    }

    /// <summary>
    /// The stacks held; none while the list has not come (reading does not make one, so that
    /// GetData still asks the server for it).
    /// </summary>
    private List<StuffInfo> Stuffs
    {
        get
        {
            List<StuffInfo> stuffs = m_pData as List<StuffInfo>;
            return stuffs != null ? stuffs : new List<StuffInfo>();
        }
    }

    /// <summary>
    /// The list to change, made when a reply brings items before the list came.
    /// </summary>
    private List<StuffInfo> StuffsToChange()
    {
        if (!(m_pData is List<StuffInfo>))
        {
            m_pData = new List<StuffInfo>();
        }
        return (List<StuffInfo>)m_pData;
    }

    private static NSysItemInfo ItemInfo(int itemId)
    {
        return NGlobal.SysItemInfoList[itemId];
    }

    private void StuffChanged()
    {
        NGlobal.MEventSystem.TriggerEvents(NAgreement.SystemStuff, NAgreement.EventStuffChanged);
    }

    #region Updates

    /// <summary>
    /// Puts the stack in place of the one with its Id; a stack with no items left goes.
    /// </summary>
    public void ReplaceStuffInfo(StuffInfo stuffInfo)
    {
        Replace(stuffInfo);
        StuffChanged();
    }

    /// <summary>
    /// The item's stack from a config sync, which gives the item and the instances owned.
    /// </summary>
    public void ReplaceStuffInfo(OwnedStuff ownedStuff)
    {
        StuffInfo old = GetStuffInfoByItemId(ownedStuff.StuffId);
        StuffInfo.Builder builder = old != null ? old.ToBuilder() : StuffInfo.CreateBuilder();
        if (old == null)
        {
            NSysItemInfo info = ItemInfo(ownedStuff.StuffId);
            builder.Id = ownedStuff.StuffId;
            builder.ItemId = ownedStuff.StuffId;
            builder.Type = info != null ? info.Type : 0;
        }
        builder.Count = ownedStuff.OwnedUuidCount;
        ReplaceStuffInfo(builder.Build());
    }

    public void ReplaceStuffInfos(IList<StuffInfo> stuffInfos)
    {
        for (int i = 0; i < stuffInfos.Count; i++)
        {
            Replace(stuffInfos[i]);
        }
        StuffChanged();
    }

    /// <summary>
    /// Removes the item's stacks.
    /// </summary>
    public void DeleteStuffInfo(OwnedStuff ownedStuff)
    {
        StuffsToChange().RemoveAll(s => s.ItemId == ownedStuff.StuffId);
        StuffChanged();
    }

    private void Replace(StuffInfo stuffInfo)
    {
        List<StuffInfo> stuffs = StuffsToChange();
        int index = stuffs.FindIndex(s => s.Id == stuffInfo.Id);
        if (stuffInfo.Count <= 0)
        {
            if (index >= 0)
            {
                stuffs.RemoveAt(index);
            }
        }
        else if (index >= 0)
        {
            stuffs[index] = stuffInfo;
        }
        else
        {
            stuffs.Add(stuffInfo);
        }
    }

    #endregion

    #region Stacks and counts

    public StuffInfo GetStuffInfo(int id)
    {
        return Stuffs.Find(s => s.Id == id);
    }

    public StuffInfo GetStuffInfoByItemId(int itemId)
    {
        return Stuffs.Find(s => s.ItemId == itemId);
    }

    /// <summary>
    /// How many of the item the player owns, over all its stacks.
    /// </summary>
    public int ItemCount(int itemId)
    {
        int count = 0;
        foreach (StuffInfo stuff in Stuffs)
        {
            if (stuff.ItemId == itemId)
            {
                count += stuff.Count;
            }
        }
        return count;
    }

    /// <summary>
    /// The count of the stack with that Id.
    /// </summary>
    public int StuffCount(int id)
    {
        StuffInfo stuff = GetStuffInfo(id);
        return stuff != null ? stuff.Count : 0;
    }

    public string GetItemName(int itemId)
    {
        NSysItemInfo info = ItemInfo(itemId);
        return info != null ? info.Name : string.Empty;
    }

    public int GetItemSoldPrice(int itemId)
    {
        NSysItemInfo info = ItemInfo(itemId);
        return info != null ? info.SoldGold : 0;
    }

    private List<StuffInfo> StuffsOfConsumeType(EConsumeType consumeType)
    {
        return Stuffs.FindAll(s =>
        {
            NSysItemInfo info = ItemInfo(s.ItemId);
            return info != null && info.ConsumeType == consumeType;
        });
    }

    /// <summary>
    /// The Id of the player's first experience item, 0 when there is none.
    /// </summary>
    public int ExpStuffId()
    {
        List<StuffInfo> stuffs = StuffsOfConsumeType(EConsumeType.ECT_Exp);
        return stuffs.Count > 0 ? stuffs[0].Id : 0;
    }

    /// <summary>
    /// How many sweep cards the player owns.
    /// </summary>
    public int SDCount()
    {
        int count = 0;
        foreach (StuffInfo stuff in StuffsOfConsumeType(EConsumeType.ECT_SDCard))
        {
            count += stuff.Count;
        }
        return count;
    }

    /// <summary>
    /// The items that are there to be sold for gold.
    /// </summary>
    public List<StuffInfo> GetAllGoldItem()
    {
        return StuffsOfConsumeType(EConsumeType.ECT_Gold);
    }

    /// <summary>
    /// The materials that strengthen runes.
    /// </summary>
    public ArrayList GetAllStrengthenStuff()
    {
        return new ArrayList(StuffsOfConsumeType(EConsumeType.ECT_RunefStrengthMaterial));
    }

    #endregion

    #region Runes

    /// <summary>
    /// The rune stacks of the quality: identified ones, or the unidentified ones when noCheckup;
    /// subType and star narrow them when not negative.
    /// </summary>
    private List<StuffInfo> Runes(bool noCheckup, int quality, int subType, int star)
    {
        EItemType itemType = noCheckup ? EItemType.EST_NoCheckupRune : EItemType.EST_CheckupedRune;
        return Stuffs.FindAll(s =>
        {
            NSysItemInfo info = ItemInfo(s.ItemId);
            return info != null && s.Count > 0 && info.ItemType == itemType && info.Quality == quality
                && (subType < 0 || info.SubType == subType) && (star < 0 || info.RuneStar == star);
        });
    }

    private static int Total(List<StuffInfo> stuffs)
    {
        int count = 0;
        foreach (StuffInfo stuff in stuffs)
        {
            count += stuff.Count;
        }
        return count;
    }

    public ArrayList GetAllRuneByQuality(int quality)
    {
        return new ArrayList(Runes(false, quality, -1, -1));
    }

    public ArrayList GetAllNoCheckupRuneByQuality(int quality)
    {
        return new ArrayList(Runes(true, quality, -1, -1));
    }

    public ArrayList GetAllRuneByQualityAndSubType(int quality, int subType)
    {
        return new ArrayList(Runes(false, quality, subType, -1));
    }

    public ArrayList GetAllRuneByQualityAndSubType(int quality, int subType, int star)
    {
        return new ArrayList(Runes(false, quality, subType, star));
    }

    public bool HasRuneByQuality(int quality)
    {
        return Runes(false, quality, -1, -1).Count > 0;
    }

    public bool HasNoCheckupRuneByQuality(int quality)
    {
        return Runes(true, quality, -1, -1).Count > 0;
    }

    public bool HasRuneByQualityAndSubType(int quality, ERuneSubType subType)
    {
        return Runes(false, quality, (int)subType, -1).Count > 0;
    }

    public bool HasNoCheckupRuneByQualityAndSubType(int quality, RuneSubType subType)
    {
        return Runes(true, quality, (int)subType, -1).Count > 0;
    }

    /// <summary>
    /// How many identified runes of the quality the player owns, with the unidentified ones too
    /// when includeNoCheckup.
    /// </summary>
    public int GetRuneCountByQuality(int quality, bool includeNoCheckup)
    {
        int count = Total(Runes(false, quality, -1, -1));
        return includeNoCheckup ? count + Total(Runes(true, quality, -1, -1)) : count;
    }

    public int GetNoCheckupRuneCount(int quality)
    {
        return Total(Runes(true, quality, -1, -1));
    }

    /// <summary>
    /// The Id of a stack of unidentified runes of the quality, 0 when there is none.
    /// </summary>
    public int GetNoCheckupRuneID(int quality)
    {
        List<StuffInfo> runes = Runes(true, quality, -1, -1);
        return runes.Count > 0 ? runes[0].Id : 0;
    }

    /// <summary>
    /// Higher quality first, then by item.
    /// </summary>
    public static int CompareStuffInfo(StuffInfo a, StuffInfo b)
    {
        int result = Quality(b).CompareTo(Quality(a));
        return result != 0 ? result : a.ItemId.CompareTo(b.ItemId);
    }

    /// <summary>
    /// Higher quality first, then more stars, then by item.
    /// </summary>
    public static int CompareRune(StuffInfo a, StuffInfo b)
    {
        int result = Quality(b).CompareTo(Quality(a));
        if (result == 0)
        {
            result = Star(b).CompareTo(Star(a));
        }
        return result != 0 ? result : a.ItemId.CompareTo(b.ItemId);
    }

    private static int Quality(StuffInfo stuff)
    {
        NSysItemInfo info = ItemInfo(stuff.ItemId);
        return info != null ? info.Quality : 0;
    }

    private static int Star(StuffInfo stuff)
    {
        NSysItemInfo info = ItemInfo(stuff.ItemId);
        return info != null ? info.RuneStar : 0;
    }

    #endregion

    #region Picked materials

    /// <summary>
    /// Picks one more of the item (add) or puts one back, within the count owned.
    /// </summary>
    public void AddByItemId(int itemId, bool add)
    {
        int count = GetCountByItemId(itemId) + (add ? 1 : -1);
        count = System.Math.Max(0, System.Math.Min(count, ItemCount(itemId)));
        m_saveCounts[itemId] = count;
    }

    /// <summary>
    /// How many of the item are picked.
    /// </summary>
    public int GetCountByItemId(int itemId)
    {
        int count;
        return m_saveCounts.TryGetValue(itemId, out count) ? count : 0;
    }

    public void ClearSaveCount()
    {
        m_saveCounts.Clear();
    }

    /// <summary>
    /// The picked items, as the request that uses them sends them.
    /// </summary>
    public List<CommonItem> GetComonItem()
    {
        List<CommonItem> items = new List<CommonItem>();
        foreach (KeyValuePair<int, int> pair in m_saveCounts)
        {
            if (pair.Value > 0)
            {
                CommonItem.Builder builder = CommonItem.CreateBuilder();
                builder.AwardType = CommonAwardType.CommonAwardType_Item;
                builder.StuffItemId = pair.Key;
                builder.StuffItemCount = pair.Value;
                items.Add(builder.Build());
            }
        }
        return items;
    }

    #endregion

    public override void ClearData()
    {
        base.ClearData();
        m_saveCounts.Clear();
    }
}
