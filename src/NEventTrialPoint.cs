/*
 * Decides whether to show a reminder point for the trials. Each open trial kind is checked against
 * type-6 maps of its chapter, using the lowest level requirement among them. The point shows if
 * any open kind has uses left and the player's level reaches that requirement. Parameters come
 * from the synced practice data; with none, the point stays hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class NEventTrialPoint : NTreeLeaf
{
    public GameObject m_point;
    /// <summary>
    /// Shared across checks: when checkLevel finds no map for a chapter, the previous kind's value
    /// (or 0) is kept.
    /// </summary>
    int levelBottom;
    bool isShowPoint;
    com.norbelio.common.proto.client.PracticeParameter m_practiceParamter;
    protected override void TreeData(string eventKey, object data)
    {
        List<NMapInfo> mapinfos = NGlobal.MapInfoList.GetMapListByType(6);
        com.norbelio.common.proto.client.PlayerInfo player = NGlobal.MGame.playerInfo; 
        isShowPoint = false;
        m_practiceParamter = NGlobal.MGame.sync_practiceParameter;
        if (m_practiceParamter!=null)
        {
            if (m_practiceParamter.PhysicOpen)
            {
                // Kinds map to chapters in order: physic 1, magic 2, gold 3, exp 4.
                checkLevel(mapinfos, 1);
                // For example, 2 of 3 uses with player level 20 and a lowest rankLimit of 15 shows
                // the point.
                if (m_practiceParamter.PhysicCount < m_practiceParamter.PhysicMaxCount && player.Level >= levelBottom)
                {
                    isShowPoint = true;
                }
            }
            if (m_practiceParamter.MagicOpen)
            {
                checkLevel(mapinfos, 2);
                if (m_practiceParamter.MagicCount < m_practiceParamter.MagicMaxCount && player.Level >= levelBottom)
                {
                    isShowPoint = true;
                }
            }
            if (m_practiceParamter.GoldOpen)
            {
                checkLevel(mapinfos, 3);
                if (m_practiceParamter.GoldCount < m_practiceParamter.GoldMaxCount && player.Level >= levelBottom)
                {
                    isShowPoint = true;
                }
            }
            if (m_practiceParamter.ExpOpen)
            {
                checkLevel(mapinfos, 4);
                if (m_practiceParamter.ExpCount < m_practiceParamter.ExpMaxCount && player.Level >= levelBottom)
                {
                    isShowPoint = true;
                }
            }
        }
        m_point.SetActive(isShowPoint);
    }

    public void checkLevel(List<NMapInfo> mapinfos, int chapter)
    {
        List<NMapInfo> TrialTypeList = new List<NMapInfo>();
        TrialTypeList.Clear();

        for (int i = 0; i < mapinfos.Count; i++)
        {
            if (mapinfos[i].chapter.Equals(chapter))
            {
                TrialTypeList.Add(mapinfos[i]);
            }
        }

        if (TrialTypeList.Count != 0)
        {
            levelBottom = TrialTypeList[0].rankLimit;
        }
        else
        {
            NDebug.LogError("TrialTypeList is null! chapter=={0}", chapter);
        }

        // Starts at index 1 because the first limit seeds the minimum; limits 30, 10 and 20 give
        // 10.
        for (int i = 1; i < TrialTypeList.Count; i++)
        {
            if (levelBottom > TrialTypeList[i].rankLimit)
            {
                levelBottom = TrialTypeList[i].rankLimit;
            }
        }
    }
}
