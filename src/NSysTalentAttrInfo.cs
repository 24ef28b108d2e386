using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One level of a talent attribute at a quality: what raising it costs (LevelUpDict) and what
/// advancing its quality costs (QualityUpDict), both item ID to count with item 0 for gold; the
/// quality the talents before it must have (the two Pre… dictionaries, talent attribute type to
/// quality).
/// </summary>
public class NSysTalentAttrInfo : NDataElement
{
    // The cost key that stands for gold.
    private const int Gold = 0;

    public int TalentAttrType { get; private set; }
    public int Quality { get; private set; }
    public int Level { get; private set; }
    public int OpenCondition { get; private set; }
    public string AttrDiscribe { get; private set; }
    public Dictionary<int, int> LevelUpDict { get; private set; }
    public Dictionary<int, int> QualityUpDict { get; private set; }
    public Dictionary<int, int> PreTalentAddPointQualityDict { get; private set; }
    public Dictionary<int, int> PreTalentAdvancedQualityDict { get; private set; }

    public NSysTalentAttrInfo()
    {
        AttrDiscribe = string.Empty;
        LevelUpDict = new Dictionary<int, int>();
        QualityUpDict = new Dictionary<int, int>();
        PreTalentAddPointQualityDict = new Dictionary<int, int>();
        PreTalentAdvancedQualityDict = new Dictionary<int, int>();
    }

    public int GetLevelUpGoldCount()
    {
        return CountOf(LevelUpDict, Gold);
    }

    public int GetQualityUpGoldCount()
    {
        return CountOf(QualityUpDict, Gold);
    }

    public int GetLevelUpTalentPropCount(int iItemID)
    {
        return CountOf(LevelUpDict, iItemID);
    }

    public int GetQualityUpPropCount(int iItemID)
    {
        return CountOf(QualityUpDict, iItemID);
    }

    /// <summary>
    /// The items other than gold that advancing the quality costs.
    /// </summary>
    public int[] GetQualityUpPropIDs()
    {
        List<int> pIDs = new List<int>(QualityUpDict.Keys);
        pIDs.Remove(Gold);
        return pIDs.ToArray();
    }

    public int GetPreTalentAddPointQuality(int iTalentAttrType)
    {
        return CountOf(PreTalentAddPointQualityDict, iTalentAttrType);
    }

    public int GetPreTalentAdvancedQuality(int iTalentAttrType)
    {
        return CountOf(PreTalentAdvancedQualityDict, iTalentAttrType);
    }

    private static int CountOf(Dictionary<int, int> pDict, int iKey)
    {
        int iCount;
        return pDict.TryGetValue(iKey, out iCount) ? iCount : 0;
    }
}
