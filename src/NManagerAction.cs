/*
 * Plays skill actions by spawning pooled bolt, ring and buff objects. Every OnActions overload
 * ends in OnAction, which switches on the action type. It runs OnBolt, OnRing or OnBuff at once,
 * or through a WaitForSeconds coroutine when DelayTime is positive. Those methods take an object
 * from FindUsableObj, which reuses an inactive, ownerless one or instantiates the prefab and grows
 * the matching array, then position it and call its Init.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;


public class NManagerAction : MonoBehaviour {
	
	public Transform m_pBoltGroup;
	public Transform m_pBuffGroup;
	public Transform m_pRingGroup;
	
	public NBolt[] m_pBolts;
	public NBuff[] m_pBuffs;
	public NRing[] m_pRings;

	public GameObject m_pBoltPrefab;
	public GameObject m_pBuffPrefab;
	public GameObject m_pRingPrefab;
	
	/// <summary>
	/// Starts true and is only read or written through IsActionEnd; nothing in this class changes
	/// it.
	/// </summary>
	bool m_bActionEnd = true;
	public bool IsActionEnd {
		get { return m_bActionEnd; }
		set { m_bActionEnd = value; }
	}

    /// <summary>
    /// 客户端调用：播放指定的技能特效动作，所有特效动作都在自己的manager中管理
    /// </summary>
	public void OnActions(NActionInfo[] pActionInfos, NActor pFrom)
    {
        foreach (NActionInfo pInfo in pActionInfos)
        {
            // A null source skips every entry, since the source also serves as target, sole
            // affected actor and start position below.
            if (pFrom == null)
            {
                continue;
            }
            OnAction(0, pFrom, pFrom, new NActor[] { pFrom }, Vector2.zero, pFrom.transform.position, pInfo);
        }
	}

    /// <summary>
    /// 服务器调用：播放指定的技能特效动作，所有特效动作都在自己的manager中管理
    /// </summary>
	public void OnActions(int iFSkillID, Vector3 vStart, NActor pFrom, NFSkillInfo pFSkillInfo, NActionInfo[] pActionInfos, params object[] pParams)
    {
		//需要实参过滤，把原需要过滤优化至此（解决频繁调用问题）
		float fRangeDist = 0f;
		NActor pTo = null; NActor[] pActors = null;
		NFSkill.SelectActor();
		// After SelectActor, FilterActor fills the target, range and affected-actor list through
		// its ref parameters. The direction is then chosen from the resolved target.
		NFSkill.FilterActor(pFSkillInfo, vStart, pFrom, ref pTo, ref fRangeDist, ref pActors);
		Vector2 vDir = NFSkill.SelectDir(pFSkillInfo, vStart, pFrom, pTo);
		//播放技能动作
		if (!string.IsNullOrEmpty(pFSkillInfo.Anim)) {
			// Enum.Parse is case-sensitive here and throws ArgumentException when Anim is not an
			// EAnimState member name, so none of the actions below would play.
			EAnimState eAS = (EAnimState)Enum.Parse(typeof(EAnimState), pFSkillInfo.Anim);
			pFrom.m_pAnimController.SetState(eAS, true);
		}
		
		OnActions(iFSkillID, vStart, pFrom, pTo, pActors, vDir, pActionInfos, pParams);
	}

    /// <summary>
    /// 服务器调用：播放指定的技能特效动作，所有特效动作都在自己的manager中管理
    /// </summary>
	public void OnActions(int iFSkillID, Vector3 vStart, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, NActionInfo[] pActionInfos, params object[] pParams)
    {
        foreach (NActionInfo pInfo in pActionInfos)
        {
			OnAction(iFSkillID, pFrom, pTo, pActors, vDir, vStart, pInfo, pParams);
		}
	}

    /// <summary>
    /// 播放技能（单个）
    /// </summary>
	private void OnAction(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NActionInfo pInfo, params object[] pParams)
    {
        // Types other than bolt, ring and buff fall through the switch and play nothing.
        switch (pInfo.Type)
        {
            case EActionType.EAT_Bolt:
                float fDelay = pInfo.BoltInfo.DelayTime;
                // A zero or negative delay plays within this call; a positive one defers the same
                // arguments to a coroutine.
                if (fDelay > 0)
                {
			        StartCoroutine(OnBoltWait(iFSkillID, fDelay, pFrom, pTo, pActors, vDir, vPos, pInfo.BoltInfo, pParams));
                } else
                {
					OnBolt(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pInfo.BoltInfo, pParams);
                }
                break;
            case EActionType.EAT_Ring:
                float fDelay2 = pInfo.RingInfo.DelayTime;
                if (fDelay2 > 0)
                {
			        StartCoroutine(OnRingWait(iFSkillID, fDelay2, pFrom, pTo, pActors, vDir, vPos, pInfo.RingInfo, pParams));
                } else
                {
					OnRing(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pInfo.RingInfo, pParams);
                }
			    break;
			case EActionType.EAT_Buff:
				float fDelay3 = pInfo.BuffInfo.DelayTime;
				if (fDelay3 > 0) {
					StartCoroutine(OnBuffWait(iFSkillID, fDelay3, pFrom, pTo, pActors, vDir, vPos, pInfo.BuffInfo, pParams));
				} else {
					OnBuff(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pInfo.BuffInfo, pParams);
				}
			    break;
		}
	}
	
	private IEnumerator OnBoltWait(int iFSkillID, float fWaitTime, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NBoltInfo pBoltInfo, params object[] pParams) {
		yield return new WaitForSeconds(fWaitTime);
		OnBolt(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pBoltInfo);
	}

	private void OnBolt(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NBoltInfo pBoltInfo, params object[] pParams)
    {
		vDir = vDir.Rotate(pBoltInfo.Rot);

		if (vDir == Vector2.zero) {
			NDebug.LogError("{0} dir is still zero !", pBoltInfo.ElementName);
		}
        
		//以下为同时创建多个Bolt的，并且多个方向的处理
		float fOneTime = pBoltInfo.Duration / pBoltInfo.Count;
        for (int i = 0; i < pBoltInfo.Count; i++)
        {
            // Each later group is turned a further RotAngle, e.g. 0, 30 and 60 for a RotAngle of
            // 30.
            float fRotAngle = pBoltInfo.RotAngle * i;
			StartCoroutine(CreateBoltWithWidth(iFSkillID, pFrom, pTo, pActors, i * fOneTime, fRotAngle, pBoltInfo, vDir, vPos, pParams));
        }
    }
	
    private IEnumerator CreateBoltWithWidth(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, float fTime, float fRotAngle, NBoltInfo pBoltInfo, Vector2 vDir, Vector3 vPos, params object[] pParams)
    {
        yield return new WaitForSeconds(fTime);
        // After this log the coroutine only waits one frame and goes on. With Num 0 the fan loop
        // below runs no times, so no bolt is created.
        if (pBoltInfo.Num == 0) {
			NDebug.LogError("{0} pBoltInfo.Num == 0", pBoltInfo.ID);
			yield return null;
		}
        
		if (pBoltInfo.Num == 1) {
            vDir = vDir.Rotate(fRotAngle);
            CreateBolt(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pBoltInfo, pParams);
        } else
        {
            //并且飞掉是多源头的，Num表示同时飞行的数量，Angle表示数量之间的夹角
            float fIntervalAngle = pBoltInfo.Angle / (pBoltInfo.Num - 1);
            vDir = vDir.Rotate(fRotAngle);
            Vector2 vOriDir = vDir.Rotate(-pBoltInfo.Angle / 2.0f);
            for (int j = 0; j < pBoltInfo.Num; j++)
            {
                vDir = vOriDir.Rotate(j * fIntervalAngle);
                CreateBolt(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pBoltInfo, pParams);
            }
        }
		
	}
	
	private void CreateBolt(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NBoltInfo pBoltInfo, params object[] pParams) {
		NBolt pBolt = FindUsableBolt();
        pBolt.transform.position = vPos;
        // Reused bolts still carry the transform from their last use, so position and rotation are
        // reset before Init.
        pBolt.transform.rotation = Quaternion.identity;

		// 不能挡子弹的ring
		pActors = pActors.Where(actor=>actor.m_eType != EActorType.EAT_Ring).ToArray();

        pBolt.Init(iFSkillID, pFrom, pTo, pActors, vDir, pBoltInfo);
	}

	private IEnumerator OnRingWait(int iFSkillID, float fWaitTime, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NRingInfo pRingInfo, params object[] pParams) {
		yield return new WaitForSeconds(fWaitTime);
		OnRing(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pRingInfo);
	}

	private void OnRing(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NRingInfo pRingInfo, params object[] pParams)
    {
		NRing pBolt = FindUsableRing();
        pBolt.transform.position = vPos;
        pBolt.transform.rotation = Quaternion.identity;
        pBolt.Init(iFSkillID, pFrom, null, pActors, vDir, pRingInfo);
	}

	private IEnumerator OnBuffWait(int iFSkillID, float fWaitTime, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NBuffInfo pBuffInfo, params object[] pParams) {
		yield return new WaitForSeconds(fWaitTime);
		OnBuff(iFSkillID, pFrom, pTo, pActors, vDir, vPos, pBuffInfo, pParams);
	}

	private void OnBuff(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, Vector3 vPos, NBuffInfo pBuffInfo, params object[] pParams)
    {
		if (pTo == null) {// buff必须有一个target
			NDebug.LogWarning("{0} buff has no target! default is from {1}!", pBuffInfo.ID, pFrom.name);
			pTo = pFrom;
		}

		if (pTo.CurState == EActorState.EAS_Dead) {
			return;
		}

        // buff在类中播放，由于多重buff等原因这里不能创建
        NBuffObj pBuffObj = pTo.AddBuff(pBuffInfo, pFrom, iFSkillID, vPos);
        // A null result from AddBuff leaves the pool untouched, so no buff visual is spawned.
        if (pBuffObj != null)
        {
            NBuff pBuff = FindUsableBuff();
            pBuffObj.Buff = pBuff; // 将自己赋值给buff
            // The visual is placed on the target rather than at vPos, which goes to AddBuff
            // instead.
            pBuff.transform.position = pTo.transform.position;
            pBuff.transform.rotation = Quaternion.identity;
            pBuff.Init(iFSkillID, pFrom, pTo, pActors, vDir, pBuffInfo);
            pTo.DoBuff(pParams);
        }
        
	}
	
	private NBolt FindUsableBolt()
    {
		return FindUsableObj<NBolt>(ref m_pBolts, m_pBoltPrefab, m_pBoltGroup);
    }

    private NBuff FindUsableBuff()
    {
        return FindUsableObj<NBuff>(ref m_pBuffs, m_pBuffPrefab, m_pBuffGroup);
    }
	
	private NRing FindUsableRing()
    {
		return FindUsableObj<NRing>(ref m_pRings, m_pRingPrefab, m_pRingGroup);
    }
	
	/// <summary>
	/// Reuses only an object that is both inactive and ownerless, and reactivates it. Otherwise it
	/// instantiates the prefab under pParent and names it after the old array length, e.g. the
	/// prefab name plus _5 when five already exist. The array is passed by ref because it is
	/// replaced by a longer copy; without that, the field would never grow and new objects would
	/// never be reused.
	/// </summary>
	private T FindUsableObj<T>(ref T[] pTs, GameObject pPrefab, Transform pParent) where T : NActionObj
    {
		foreach (T pT in pTs)
        {
            if (!pT.gameObject.activeSelf)
            {
                if (pT.Owner == null)
                {
                    pT.gameObject.SetActive(true);
                    return pT;
                }
            }
		}
        
        NDebug.LogWarning("Too much {0} will be instantiated!", pPrefab.name);
        GameObject pNew = Instantiate(pPrefab) as GameObject;
        pNew.transform.parent = pParent;
        pNew.transform.position = Vector3.zero;
        pNew.transform.rotation = Quaternion.identity;
        pNew.name = pPrefab.name + "_" + pTs.Length;
        T pNewT = pNew.GetComponent<T>();
        
        List<T> pList = new List<T>(pTs);
        pList.Add(pNewT);
        pTs = pList.ToArray();
        
        return pNewT;
	}
    

	// Use this for initialization
	void Awake()
    {
		// Registers this component as the global action manager; a later Awake on another instance
		// replaces it.
		NGlobal.MAction = this;
	}
	
}
