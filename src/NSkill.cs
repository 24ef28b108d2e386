using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the skills share: reading a skill's action list and casting skills.
/// </summary>
public class NSkill : MonoBehaviour
{
    /// <summary>
    /// Seconds a cast lasts beyond its actions' own times (the caster's skill animation).
    /// </summary>
    public const float CastTime = 0.5f;

    /// <summary>Seconds a bolt is given to reach its target.</summary>
    public const float BoltFlyTime = 0.5f;

    /// <summary>
    /// Reads an action list, "Bolt:300001;Buff:200001;Ring:400001": each item is an action type
    /// (Bolt, Buff, Ring, or the EActionType name or number) and the ID of its row in that
    /// type's table. Items whose row is missing are left out.
    /// </summary>
    public static NActionInfo[] String2NActionInfos(string sActionInfo)
    {
        List<NActionInfo> pList = new List<NActionInfo>();
        if (string.IsNullOrEmpty(sActionInfo))
        {
            return pList.ToArray();
        }
        foreach (string sItem in sActionInfo.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] pParts = sItem.Split(':');
            EActionType eType;
            int iID;
            if (pParts.Length != 2 || !ParseType(pParts[0].Trim(), out eType) || !int.TryParse(pParts[1].Trim(), out iID))
            {
                NDebug.LogError("Wrong action {0} in {1}!", sItem, sActionInfo);
                continue;
            }
            NActionInfo pInfo = new NActionInfo { Type = eType };
            switch (eType)
            {
                case EActionType.EAT_Bolt:
                    pInfo.BoltInfo = NGlobal.BoltInfoList[iID];
                    break;
                case EActionType.EAT_Buff:
                    pInfo.BuffInfo = NGlobal.BuffInfoList[iID];
                    break;
                case EActionType.EAT_Ring:
                    pInfo.RingInfo = NGlobal.RingInfoList[iID];
                    break;
            }
            if (pInfo.BoltInfo == null && pInfo.BuffInfo == null && pInfo.RingInfo == null)
            {
                NDebug.LogError("Can not find action {0}!", sItem);
                continue;
            }
            pList.Add(pInfo);
        }
        return pList.ToArray();
    }

    private static bool ParseType(string sType, out EActionType eType)
    {
        return Enum.TryParse(sType, out eType) || Enum.TryParse("EAT_" + sType, out eType);
    }

    /// <summary>
    /// Seconds until the last action of the list has done its work.
    /// </summary>
    public static float ActionTime(NActionInfo[] pActionInfos)
    {
        float fTime = 0f;
        foreach (NActionInfo pInfo in pActionInfos)
        {
            float fEnd = pInfo.DelayTime;
            if (pInfo.Type == EActionType.EAT_Bolt)
            {
                fEnd += pInfo.BoltInfo.Duration + BoltFlyTime;
            }
            else if (pInfo.Type == EActionType.EAT_Ring)
            {
                fEnd += pInfo.RingInfo.Duration;
            }
            fTime = Mathf.Max(fTime, fEnd);
        }
        return fTime;
    }

    /// <summary>
    /// Casts the skills from pFrom at pTarget (null: each picks its own) and gives the seconds
    /// the longest of them lasts. pParams go to the actions.
    /// </summary>
    public static float Fire(NFSkill[] pFSkills, NActor pFrom, NActor pTarget, params object[] pParams)
    {
        float fTime = 0f;
        if (pFSkills == null)
        {
            return fTime;
        }
        foreach (NFSkill pFSkill in pFSkills)
        {
            fTime = Mathf.Max(fTime, pFSkill.Action(pFrom, pTarget, pParams));
        }
        return fTime;
    }
}
