/*
 * Lets the player pick a difficulty for trial levels. Based on the game's selected level type, it
 * builds one DifficultyData row per level, from either a Become entry's level id list or a
 * chapter's map list. Every row gets the same daily count and limit, and the rows are pushed to
 * the difficulty table. Picking a level goes back and replaces the view with UILevelInfo, and
 * ResetNumber buys more become attempts and then rebuilds the rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.norbelio.common.proto.client;

/// <summary>
/// One row of the difficulty table; within one build, all rows share the same count values.
/// </summary>
public class DifficultyData
{
    public NMapInfo mapInfo;
    public int curDailyCount;
    public int maxDailyCount;
    public LevelType levelType;
}

public class UIDifficultySelect : NViewBase {

    Become become; //选中为某一试炼时,在OpenPanel中赋值

    /// <summary>
    /// The map list for the practice branch, which GetCurrentCount and GetMaxCount read.
    /// </summary>
    List<NMapInfo> mapdata;
    public NTrialLabelGroup trialLabelGroup;

    public UIDifficultySelect()
	{ }

    public override void OpenPanel(NIntent data)
	{
		base.OpenPanel (data);
        Push("_tweenScale", null);

        // Any other level type pushes no table data and leaves the labels as they were.
        if (NGlobal.MGame.SelectLevelType.Equals(LevelType.ELT_BecomePass))
        {
            become = data.Value<Become>("becomeSelectData");
            int currentCount = NGlobal.MGame.GetBecomeDailyCount(become);
            int maxCount = become.DaliyCount;
            trialLabelGroup.SetLabelsData(currentCount, maxCount);
            // 设置难度选择数据

            List<DifficultyData> temp = new List<DifficultyData>();
            for (int i = 0; i < become.SysLevelIdCount; i++)
            {
                DifficultyData data1 = new DifficultyData();
                // Each level id in SysLevelIdList is looked up in MapInfoList to get the row's
                // map.
                NMapInfo mapInfo = NGlobal.MapInfoList[become.SysLevelIdList[i]];
                data1.mapInfo = mapInfo;
                data1.curDailyCount = currentCount;
                data1.maxDailyCount = maxCount;
                data1.levelType = LevelType.ELT_BecomePass;
                temp.Add(data1);
            }

            Push("_DifficultyTableData", temp);

        }
        else if (NGlobal.MGame.SelectLevelType.Equals(LevelType.ELT_PracticPass))
        {
            mapdata = data.Value<List<NMapInfo>>("trialData");
            int currentCount = GetCurrentCount();
            int maxCount = GetMaxCount();
            trialLabelGroup.SetLabelsData(currentCount, maxCount);
            // 设置难度选择数据

            List<DifficultyData> temp = new List<DifficultyData>();
            for (int i = 0; i < mapdata.Count; i++)
            {
                DifficultyData data1 = new DifficultyData();
                // Each row uses the global MapInfoList entry for the id, not the map object passed
                // in.
                NMapInfo mapInfo = NGlobal.MapInfoList[mapdata[i].ID];
                data1.mapInfo = mapInfo;
                data1.curDailyCount = currentCount;
                data1.maxDailyCount = maxCount;
                data1.levelType = LevelType.ELT_PracticPass;
                temp.Add(data1);
            }

            Push("_DifficultyTableData", temp);
        }
	}

    /// <summary>
    /// Uses the chapter of the first map to stand for the whole list. Logs and returns -1 when
    /// mapdata was never set.
    /// </summary>
    public int GetCurrentCount()
    {
        if (mapdata != null)
        {
            int chapter = mapdata[0].chapter;
            return NGlobal.MGame.GetPracticeCurrentCount(chapter);
        }
        NDebug.LogError("GetCurrentCount error! mapdata = null");
        return -1;
    }

    public int GetMaxCount()
    {
        if (mapdata != null)
        {
            int chapter = mapdata[0].chapter;
            return NGlobal.MGame.GetPracticeMaxCount(chapter);
        }
        NDebug.LogError("GetMaxCount error! mapdata = null");
        return -1;
    }

    /// <summary>
    /// The level id goes to UILevelInfo as a string under LevelInfoId.
    /// </summary>
    public void SelectLevel(int levelid)
    {
        NContainerLobby.Instance.BackView();
        NIntent pData = new NIntent();
        pData.Push("LevelInfoId", levelid.ToString());
        NContainerLobby.Instance.ReplaceView("UILevelInfo", pData);
    }

    public void ResetNumber()
    {
        // Nothing happens when there is no daily count entry for this become id.
        BecomeDailyCount countinfo = null;
        if (NGlobal.MGame.becomeDailyCount.ContainsKey(become.BecomeId))
        {
            countinfo = NGlobal.MGame.becomeDailyCount[become.BecomeId];
        }
        if (countinfo == null)
        {
            return;
        }

        // Once the purchase callback runs, the counts are read again and the rows rebuilt as in
        // OpenPanel, then a tip is shown.
        NContainerLobby.Instance.OnBuyBecomeNumber(countinfo.BecomeBuyDailyCount, countinfo.BecomeId,delegate
        {
            int currentCount = NGlobal.MGame.GetBecomeDailyCount(become);
            int maxCount = become.DaliyCount;
            trialLabelGroup.SetLabelsData(currentCount, maxCount);
            // 设置难度选择数据

            List<DifficultyData> temp = new List<DifficultyData>();
            for (int i = 0; i < become.SysLevelIdCount; i++)
            {
                DifficultyData data1 = new DifficultyData();
                NMapInfo mapInfo = NGlobal.MapInfoList[become.SysLevelIdList[i]];
                data1.mapInfo = mapInfo;
                data1.curDailyCount = currentCount;
                data1.maxDailyCount = maxCount;
                data1.levelType = LevelType.ELT_BecomePass;
                temp.Add(data1);
            }

            Push("_DifficultyTableData", temp);
            NContainerLobby.Instance.OpenTips(2134);

        });
    }


}
