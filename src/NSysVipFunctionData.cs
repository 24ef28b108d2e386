using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The VIP functions by type, each by VIP level, for the questions the screens ask of them.
/// </summary>
public class NSysVipFunctionData
{
    private Dictionary<int, SortedDictionary<int, NSysVipFunction>> m_pTypes =
        new Dictionary<int, SortedDictionary<int, NSysVipFunction>>();

    public int MaxVipLevel { get; set; }

    public void Add(NSysVipFunction pFunction)
    {
        if (!m_pTypes.ContainsKey(pFunction.VipType))
        {
            m_pTypes.Add(pFunction.VipType, new SortedDictionary<int, NSysVipFunction>());
        }
        m_pTypes[pFunction.VipType][pFunction.VipLevel] = pFunction;
        MaxVipLevel = Math.Max(MaxVipLevel, pFunction.VipLevel);
    }

    public bool IsOpenOneTypeWhenVipLevel(int iType, int iVipLevel)
    {
        NSysVipFunction pFunction = Function(iType, iVipLevel);
        return pFunction != null && pFunction.UnLock;
    }

    public int GetOneTypeCountWhenVipLevel(int iType, int iVipLevel)
    {
        NSysVipFunction pFunction = Function(iType, iVipLevel);
        return pFunction != null ? pFunction.Count1 : 0;
    }

    /// <summary>
    /// The lowest VIP level that opens the type, or -1.
    /// </summary>
    public int GetOpenVipLevelForOneType(int iType)
    {
        return GetOpenVipLvelForOneTypeAndCount(iType, 0);
    }

    /// <summary>
    /// The lowest VIP level that opens the type with at least count, or -1.
    /// </summary>
    public int GetOpenVipLvelForOneTypeAndCount(int iType, int iCount)
    {
        foreach (NSysVipFunction pFunction in Levels(iType))
        {
            if (pFunction.UnLock && pFunction.Count1 >= iCount)
            {
                return pFunction.VipLevel;
            }
        }
        return -1;
    }

    /// <summary>
    /// The lowest VIP level above the given one whose count of the type is greater, or -1.
    /// </summary>
    public int GetMoreCountNeedVipLevel(int iType, int iVipLevel)
    {
        int iCount = GetOneTypeCountWhenVipLevel(iType, iVipLevel);
        foreach (NSysVipFunction pFunction in Levels(iType))
        {
            if (pFunction.VipLevel > iVipLevel && pFunction.UnLock && pFunction.Count1 > iCount)
            {
                return pFunction.VipLevel;
            }
        }
        return -1;
    }

    private IEnumerable<NSysVipFunction> Levels(int iType)
    {
        SortedDictionary<int, NSysVipFunction> pLevels;
        return m_pTypes.TryGetValue(iType, out pLevels)
            ? pLevels.Values : (IEnumerable<NSysVipFunction>)new NSysVipFunction[0];
    }

    private NSysVipFunction Function(int iType, int iVipLevel)
    {
        SortedDictionary<int, NSysVipFunction> pLevels;
        NSysVipFunction pFunction = null;
        if (m_pTypes.TryGetValue(iType, out pLevels))
        {
            pLevels.TryGetValue(iVipLevel, out pFunction);
        }
        return pFunction;
    }
}
