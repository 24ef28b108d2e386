/*
 * Holds the progress for one level type. SetData fills a map of LevelData by level id from a
 * LevelDataResponse, and ReplaceLevelData updates single entries while noting the previous star
 * count. A separate set records the levels done with three stars. Queries derive completion,
 * per-chapter star totals, the current level and chapter completion from this map and the global
 * map info list. Subclasses change only levelType.
 */
using com.norbelio.common.proto.client;
using System.Collections.Generic;

/// <summary>
/// Snapshot of a level before its last update; -1 in both fields means nothing is recorded.
/// </summary>
public class TempLevelData
{
    public int levelid = -1;
    public int starcount = -1;
    public TempLevelData()
    {
    }

    public void Reset()
    {
        levelid = -1;
        starcount = -1;
    }
}

public class NDataLevelPackage : NDataPackage
{

    protected Dictionary<int, LevelData> m_levelMap = new Dictionary<int, LevelData>();

    protected Dictionary<int, bool> m_level3StarMap = new Dictionary<int, bool>();

    /// <summary>
    /// Holds the level id only when the last ReplaceLevelData added a new level; otherwise -1.
    /// </summary>
    public int lastaddLevelId = -1;
    public TempLevelData oldLevel = new TempLevelData();
    public NDataLevelPackage():base()
    {
    }

    public virtual LevelType levelType
    {
        get { return LevelType.NORMAL_LEVEL; }
    }

    /// <summary>
    /// Replaces the three-star set, and a repeated id is kept once.
    /// </summary>
    public void InitLevel3StarData(Level3StarData startData)
    {
        m_level3StarMap.Clear();
        for (int i = 0; i < startData.LevelIdCount; i++)
        {
            int levelid = startData.GetLevelId(i);
            if (m_level3StarMap.ContainsKey(levelid) == false)
            {
                m_level3StarMap.Add(levelid, true);
            }
        }
    }

    public void AddLevel3Star(int levelId)
    {
        if (m_level3StarMap.ContainsKey((int)levelId) == false)
        {
            m_level3StarMap.Add((int)levelId, true);
        }
    }

    public bool IsLevel3Star(int levelId)
    {
        return m_level3StarMap.ContainsKey(levelId);
    }

    public override void SetData(object pData)
    {
        // The map is rebuilt before base.SetData runs. Level ids in the response must be unique,
        // since Add throws on a repeat.
        m_levelMap.Clear();
        LevelDataResponse response = pData as LevelDataResponse;
        for (int i = 0; i < response.MapDataCount; i++)
        {
            m_levelMap.Add(response.MapDataList[i].LevelId, response.MapDataList[i]);
        }
        base.SetData(pData);
    }

    protected override void RequestData()
    {
        NRequest.RequestMapData(levelType);
    }

    public bool LevelIsComplete(int levelId)
    {
        LevelData pLevelData = GetLevelData(levelId);
        // A level counts as complete when it has at least one star; missing or unloaded data
        // counts as not complete.
        if (pLevelData != null && pLevelData.Star>0)
        {
            return true;
        }

        return false;
    }

    public int LevelCompleteCount()
    {
        int result = 0;
        foreach (LevelData item in m_levelMap.Values)
        {
            if (item.Star > 0)
            {
                result++;
            }
        }
        return result;
    }

    public int LevelCompleteStarCount(int chapter)
    {
        int result = 0;
        foreach (LevelData item in m_levelMap.Values)
        {
            // Only levels in the given chapter with BOSS_TYPE_NORMAL count. For example, stars 3
            // and 2 on normal levels plus 3 on a boss level of the same chapter give 5. A level
            // with no map info is logged and skipped.
            NMapInfo nMapInfo = NGlobal.MapInfoList[item.LevelId];
            if (nMapInfo == null)
            {
                NDebug.LogError("LevelCompleteStarCount Error! levelData.LevelId = {0}", item.LevelId);
                continue;
            }
            int isboss = (int)nMapInfo.BossType;
            if (nMapInfo.chapter.Equals(chapter) && isboss.Equals((int)BossType.BOSS_TYPE_NORMAL) && item.Star>0)
            {
                result += item.Star;
            }
        }
        return result;
    }

    public LevelData GetLevelData(int levelId)
    {
        // Returns null while m_pData is null, even if the map holds entries.
        if (m_pData == null)
        {
            return null;
        }

        if (m_levelMap.ContainsKey(levelId))
        {
            return m_levelMap[levelId];
        }

        return null;

    }

    //更新关卡信息
    public void ReplaceLevelData(LevelData data)
    {
        if (data == null||!data.HasLevelId)
        {
            return;
        }

        if (m_pData == null)
        {
            NDebug.Log("ReplaceLevelData m_pData is null!");
            return;
        }
        // Reset on each call so it reports only this update. Example: level 1005 going from 2 to 3
        // stars leaves oldLevel at 1005 with 2 and lastaddLevelId at -1. A new level gets
        // starcount 0 and its own id in lastaddLevelId.
        lastaddLevelId = -1;
        if (m_levelMap.ContainsKey(data.LevelId))
        {
            oldLevel.levelid = data.LevelId;
            oldLevel.starcount = (int)(m_levelMap[data.LevelId].Star);
            m_levelMap[data.LevelId] = data;
        }
        else
        {
            m_levelMap.Add(data.LevelId, data);
            lastaddLevelId = (int)data.LevelId;
            oldLevel.levelid = data.LevelId;
            oldLevel.starcount = 0;
        }
    }

    /// <summary>
    /// True when the current level's chapter has reached the given one, or when the current level
    /// is the last normal-type map, compared by reference.
    /// </summary>
    public virtual bool IsChapterFinish(int chapter)
    {
        int cLId = GetCurLevelId();
        var cNMap = NGlobal.MapInfoList[cLId];
        var lastinfolist = NGlobal.MapInfoList.GetLastByType(LevelType.NORMAL_LEVEL);
        if(cNMap.chapter >= chapter||cNMap == lastinfolist)
        {
            return true;
        }
        return false;
    }

    public int GetCurLevelId()
    {
        // Walks the type's maps in list order and keeps the last index with stars. The level after
        // it is current if there is one; otherwise that level itself is. With maps A, B and C,
        // where A and B are starred, C is current. With none starred, A is current. When C is
        // starred too, C stays current.
        int curid = NGlobal.MapInfoList.GetFirstByType(levelType).ID;
        List<NMapInfo> mapList = NGlobal.MapInfoList.GetMapListByType((int)levelType);
        int findLvIndex = 0;
        for (int i = 0; i < mapList.Count; i++)
        {
            LevelData _levelData = GetLevelData(mapList[i].ID);
            if (_levelData != null && _levelData.Star > 0)
            {
                findLvIndex = i;
            }
        }
        if (findLvIndex < mapList.Count - 1 && LevelIsComplete(mapList[findLvIndex].ID))
        {
            int tmpid = findLvIndex + 1;
            curid = mapList[tmpid].ID;
        }
        else
        {
            int tmpid = findLvIndex;
            curid = mapList[tmpid].ID;
        }
        return curid;
    }
}
