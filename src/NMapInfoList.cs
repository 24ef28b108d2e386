using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The levels, also grouped by type in Sequence order.
/// </summary>
public class NMapInfoList : NData<NMapInfo>
{
    /// <summary>The levels of each type, in Sequence order.</summary>
    public Dictionary<int, List<NMapInfo>> mapInfoDatas { get; set; }
    /// <summary>The last level of each type.</summary>
    public Dictionary<int, NMapInfo> lastMapInfo { get; set; }

    public NMapInfoList()
    {
        mapInfoDatas = new Dictionary<int, List<NMapInfo>>();
        lastMapInfo = new Dictionary<int, NMapInfo>();
    }

    [NoToLuaAttribute]
    public override void Load(string sCSVString)
    {
        base.Load(sCSVString);
        mapInfoDatas.Clear();
        lastMapInfo.Clear();
        foreach (NMapInfo pInfo in m_pElementList)
        {
            if (!mapInfoDatas.ContainsKey(pInfo.type))
            {
                mapInfoDatas.Add(pInfo.type, new List<NMapInfo>());
            }
            mapInfoDatas[pInfo.type].Add(pInfo);
        }
        foreach (List<NMapInfo> pList in mapInfoDatas.Values)
        {
            // A stable sort, so levels of the same Sequence keep the file's order.
            List<NMapInfo> pSorted = new List<NMapInfo>(pList);
            pList.Clear();
            pList.AddRange(System.Linq.Enumerable.OrderBy(pSorted, p => p.Sequence));
            lastMapInfo[pList[0].type] = pList[pList.Count - 1];
        }
    }

    public NMapInfo GetItemByIndex(int iID)
    {
        return this[iID];
    }

    public NMapInfo GetMapListByLevelId(int iLevelID)
    {
        return this[iLevelID];
    }

    /// <summary>
    /// The levels of a type; an empty list when there are none.
    /// </summary>
    public List<NMapInfo> GetMapListByType(int iType)
    {
        List<NMapInfo> pList;
        return mapInfoDatas.TryGetValue(iType, out pList) ? pList : new List<NMapInfo>();
    }

    public NMapInfo GetFirstByType(LevelType eType)
    {
        List<NMapInfo> pList = GetMapListByType((int)eType);
        return pList.Count > 0 ? pList[0] : null;
    }

    public NMapInfo GetLastByType(LevelType eType)
    {
        NMapInfo pInfo;
        return lastMapInfo.TryGetValue((int)eType, out pInfo) ? pInfo : null;
    }

    /// <summary>
    /// The last level of a type in a chapter, or null.
    /// </summary>
    public NMapInfo GetLastMapByChapter(LevelType eType, int iChapter)
    {
        NMapInfo pLast = null;
        foreach (NMapInfo pInfo in GetMapListByType((int)eType))
        {
            if (pInfo.chapter == iChapter)
            {
                pLast = pInfo;
            }
        }
        return pLast;
    }

    /// <summary>
    /// Any one level, or null when there are none.
    /// </summary>
    public NMapInfo RandomGetMap()
    {
        return m_pElementList.Count > 0 ? m_pElementList[UnityEngine.Random.Range(0, m_pElementList.Count)] : null;
    }
}
