using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A pooled action object (bolt, buff, ring): made by a skill of m_pFrom. While it lives it owns
/// the skill rows it acts with (m_pFSkillInfoDict); when it ends with its end actions it also
/// casts m_pNewFSkillInfoDict where it is. Then its death effects play and it goes back to its
/// pool (inactive, without owner).
/// </summary>
public class NActionObj : MonoBehaviour
{
    [SerializeField]
    protected float m_fDieTime = 1f;

    protected int m_iFSkillID;
    protected NActor m_pFrom;
    protected NActor m_pTo;
    protected NActor[] m_pActors = new NActor[0];
    protected Vector2 m_vDir;
    protected ESizeType m_eSizeType = ESizeType.EST_1;
    protected Dictionary<NFSkillInfo, NActionInfo[]> m_pFSkillInfoDict = new Dictionary<NFSkillInfo, NActionInfo[]>();
    protected Dictionary<NFSkillInfo, NActionInfo[]> m_pNewFSkillInfoDict = new Dictionary<NFSkillInfo, NActionInfo[]>();
    protected Dictionary<string, string> m_pEffectDict = new Dictionary<string, string>();
    protected Dictionary<string, string[]> m_pAudioDict = new Dictionary<string, string[]>();
    protected bool m_bActionStart;
    protected bool m_bActionEnd;
    protected float m_fElapsedTime;

    private NActor m_pOwner;
    private bool m_bDying;
    private readonly List<NEffectAssemble> m_pEffects = new List<NEffectAssemble>();

    /// <summary>The actor whose skill made it; null while it waits in its pool.</summary>
    public NActor Owner
    {
        get { return m_pOwner; }
    }

    public virtual void Init(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, NDataElement pInfo)
    {
        m_iFSkillID = iFSkillID;
        m_pFrom = pFrom;
        m_pTo = pTo;
        m_pActors = pActors ?? new NActor[0];
        m_vDir = vDir;
        m_pOwner = pFrom;
        m_bActionStart = false;
        m_bActionEnd = false;
        m_bDying = false;
        m_fElapsedTime = 0f;
        m_pEffects.Clear();
    }

    /// <summary>
    /// The skill rows (NFSkillInfo IDs) it acts with, and those it casts when it ends.
    /// </summary>
    protected void InitActionInfo(int[] pActionIDs, int[] pNewActionIDs)
    {
        m_pFSkillInfoDict = FSkillInfoDict(pActionIDs);
        m_pNewFSkillInfoDict = FSkillInfoDict(pNewActionIDs);
    }

    public static Dictionary<NFSkillInfo, NActionInfo[]> FSkillInfoDict(int[] pIDs)
    {
        Dictionary<NFSkillInfo, NActionInfo[]> pDict = new Dictionary<NFSkillInfo, NActionInfo[]>();
        foreach (int iID in pIDs ?? new int[0])
        {
            NFSkillInfo pInfo = NGlobal.FSkillInfoList[iID];
            if (pInfo != null && !pDict.ContainsKey(pInfo))
            {
                pDict.Add(pInfo, NSkill.String2NActionInfos(pInfo.ActionInfo));
            }
        }
        return pDict;
    }

    protected void InitEffect(string sEffect)
    {
        m_pEffectDict = NActor.EffectDict(sEffect);
    }

    protected void InitAudio(string sAudio)
    {
        m_pAudioDict = NActor.AudioDict(sAudio);
    }

    protected virtual void OnBorn()
    {
        PlayEffect(NConstValue.OnBorn);
        PlayAudio(NConstValue.OnBorn);
    }

    protected virtual void OnLive()
    {
        PlayEffect(NConstValue.OnLive);
    }

    protected virtual void OnDie()
    {
        PlayEffect(NConstValue.OnDie);
        PlayAudio(NConstValue.OnDie);
    }

    /// <summary>
    /// Ends the object once; bNewAction casts its end actions first.
    /// </summary>
    protected void ActionEnd(bool bNewAction)
    {
        if (m_bDying)
        {
            return;
        }
        m_bDying = true;
        m_bActionEnd = true;
        if (bNewAction && m_pFrom != null)
        {
            foreach (KeyValuePair<NFSkillInfo, NActionInfo[]> kvp in m_pNewFSkillInfoDict)
            {
                NGlobal.MAction.OnActions(m_iFSkillID, transform.position, m_pFrom, kvp.Key, kvp.Value);
            }
        }
        ActionDie();
    }

    /// <summary>
    /// Stops the born and live effects, plays the death ones, and frees the object after them.
    /// </summary>
    protected virtual void ActionDie()
    {
        StopEffects();
        OnDie();
        StartCoroutine(Die());
    }

    private IEnumerator Die()
    {
        yield return StartCoroutine(BakedObjDie());
        StopEffects();
        m_pOwner = null;
        gameObject.SetActive(false);
    }

    protected virtual IEnumerator BakedObjDie()
    {
        yield return new WaitForSeconds(m_fDieTime);
    }

    protected virtual void FixedUpdate()
    {
    }

    protected NEffectAssemble PlayEffect(string sKey)
    {
        return PlayEffect(sKey, transform.position, transform.rotation);
    }

    protected NEffectAssemble PlayEffect(string sKey, Vector3 vPos, Quaternion qQuat)
    {
        string sEffect;
        if (!m_pEffectDict.TryGetValue(sKey, out sEffect))
        {
            return null;
        }
        NEffectAssemble pEA = NGlobal.MEffect.PlayEffect(transform, sEffect, m_eSizeType, vPos, qQuat);
        if (pEA != null)
        {
            m_pEffects.Add(pEA);
        }
        return pEA;
    }

    protected void PlayAudio(string sKey)
    {
        NActor.PlayAudio(m_pAudioDict, sKey);
    }

    private void StopEffects()
    {
        foreach (NEffectAssemble pEA in m_pEffects)
        {
            if (pEA.IsLive())
            {
                NGlobal.MEffect.StopEffect(pEA, false);
            }
        }
        m_pEffects.Clear();
    }
}
