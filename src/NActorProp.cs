/*
 * Pickup actor whose renderers are grouped into tiers by name suffix. While shown, it grows from
 * tier 1 to tier 3 as turns pass, showing the untiered parts plus the current tier. When
 * triggered, it fires the current tier's skill assembly for the triggering actor, takes that
 * actor's side, and hides itself. BuffInfos lists the distinct buffs carried by its NFSkill
 * actions.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public sealed class NActorProp : NActor
{
    private NBuffInfo[] m_pBuffInfos;
    public NBuffInfo[] BuffInfos
    {
        get { return m_pBuffInfos; }
    }

    private bool m_bValid;
    public bool Valid
    {
        get { return m_bValid; }
        set { m_bValid = value; }
    }

    private bool m_bShow;
    public bool Show
    {
        get { return m_bShow; }
        // Showing records the start turn, returns to tier 1, plays spawn and enters Born, which
        // turns into Sleep. Hiding plays lose, marks the prop invalid and turns it invisible after
        // the animation length stored at index 15.
        set
        {
            m_bShow = value;

            if (m_bShow)
            {
                m_iStartTurn = NGlobal.MPhase.TurnCount;
                m_iCurLv = 1;
                ShowByLevel();

                m_pAnimController.SetState(EAnimState.EAS_Spawn, false);

                SetState(EActorState.EAS_Born);
            }
            else
            {
                m_pAnimController.SetState(EAnimState.EAS_Lose, false);
                StartCoroutine(Disappear(m_pAnimController.m_pAnimLengths[15]));
                m_bValid = false;
            }
        }
    }

    // Prop Info
    private NPropInfo m_pPropInfo;
    private int m_iCurLv;
    private int m_iStartTurn;
    private int m_iGrowUpPerTurn;
    /// <summary>
    /// Key 0 holds the renderers without a level suffix, which are always shown; keys 1 to 3 are
    /// the tiers.
    /// </summary>
    private Dictionary<int, List<Renderer>> m_pLevelDict = 
        new Dictionary<int, List<Renderer>>();

    public override void Init(NActorInfo pInfo, NModel pModel)
    {
        base.Init(pInfo, pModel);

        SetState(EActorState.EAS_Sleep);
    }

    public override void Reset()
    {
        // Only clears the valid flag.
        m_bValid = false;
    }

    protected override void InitInfo()
    {
        base.InitInfo();

        m_pPropInfo = m_pActorInfo as NPropInfo;
        m_iGrowUpPerTurn = NGlobal.ParameterInfo.PropGrowUpPerTurn;
    }

    protected override void InitMoveInfo()
    {
        base.InitMoveInfo();

        m_fRadius = m_pMoveInfo.Radius;
    }

    protected override void InitModel()
    {
        base.InitModel();

        m_pLevelDict.Clear();
        m_pLevelDict.Add(0, new List<Renderer>());
        m_pLevelDict.Add(1, new List<Renderer>());
        m_pLevelDict.Add(2, new List<Renderer>());
        m_pLevelDict.Add(3, new List<Renderer>());

        Renderer[] pRenderers = m_pRendererDict.Keys.ToArray();
        for(int i = 0; i < pRenderers.Length; i++)
        {
            // silhouette
            for (int j = 0; j < pRenderers[i].materials.Length; j++)
            {
                // Only materials that expose _Silhouette get the configured silhouette colour.
                if (pRenderers[i].materials[j].HasProperty("_Silhouette"))
                {
                    pRenderers[i].materials[j].SetColor("_Silhouette", NGlobal.ParameterInfo.SilhouetteColor);
                }
            }

            // dictionary
            if (pRenderers[i].name.Contains("_lv1"))
            {
                m_pLevelDict[1].Add(pRenderers[i]);
            }
            else if (pRenderers[i].name.Contains("_lv2"))
            {
                m_pLevelDict[2].Add(pRenderers[i]);
            }
            else if (pRenderers[i].name.Contains("_lv3"))
            {
                m_pLevelDict[3].Add(pRenderers[i]);
            }
            else
            {
                m_pLevelDict[0].Add(pRenderers[i]);
            }
        }
    }

    protected override void InitPhysx()
    {
        base.InitPhysx();
        (m_pPhysx as NPhysxCircle).Radius = m_pMoveInfo.Radius;
    }

    protected override void InitSkill(Dictionary<int, int[]> pIDDict = null, List<float> pCDList = null, List<int> pLevelList = null)
    {
        // One assembly per FSkillIDs entry, keyed by index with CD 0 and level 0; key tier minus
        // one is the assembly for that tier.
        int iLength = m_pPropInfo.FSkillIDs.Length;
        pIDDict = new Dictionary<int, int[]>();
        pCDList = new List<float>();
        pLevelList = new List<int>();
        for (int i = 0; i < iLength; i++)
        {
            pIDDict.Add(i, m_pPropInfo.FSkillIDs[i]);
            pCDList.Add(0);
            pLevelList.Add(0);
        }
        base.InitSkill(pIDDict, pCDList, pLevelList);

        // BuffInfo
        List<NBuffInfo> pBuffInfoList = new List<NBuffInfo>();
        // Buffs are read from the NFSkill returned by GetComponent on this object and skipped when
        // already listed. Without one, m_pBuffInfos is not set.
        NFSkill fs = GetComponent<NFSkill>();
        if (fs != null)
        {
            foreach (NActionInfo ai in fs.ActionInfos)
            {
                NBuffInfo bi = ai.BuffInfo;
                if (bi != null && !pBuffInfoList.Contains(bi)) pBuffInfoList.Add(bi);
            }

            m_pBuffInfos = pBuffInfoList.ToArray();
        }
        else
        {
            NDebug.LogError("{0} has no fskill!", name);
        }
    }

    public override void ResetTurn()
    {
        base.ResetTurn();

        if (m_bShow)
        {
            // Tier comes from turns since shown: with a growth of 3 turns, 0–2 gives 1, 3–5 gives
            // 2, and 6 or more gives 3.
            int iNextLv = 1;
            int iOffsetTurn = NGlobal.MPhase.TurnCount - m_iStartTurn;
            if (iOffsetTurn < m_iGrowUpPerTurn)
            {
                iNextLv = 1;
            }
            else if (iOffsetTurn >= m_iGrowUpPerTurn && iOffsetTurn < 2 * m_iGrowUpPerTurn)
            {
                iNextLv = 2;
            }
            else if (iOffsetTurn >= 2 * m_iGrowUpPerTurn && iOffsetTurn < 3 * m_iGrowUpPerTurn)
            {
                iNextLv = 3;
            }
            else
            {
                iNextLv = 3;
            }

            // The tier changes only if the target tier has renderers, so a model with no "_lv2"
            // parts stays at tier 1 until tier 3 is reached.
            if (iNextLv != m_iCurLv && m_pLevelDict[iNextLv].Count != 0)
            {
                // show by level
                m_iCurLv = iNextLv;
                ShowByLevel();
            }
        }
    }

    protected override void StateFSkill(params object[] pParams)
    {
		base.StateFSkill(pParams);

        // pParams[0] is the triggering actor. The assembly for the current tier is used, with key
        // 0 as the fallback, so key 0 must exist.
        NActor pSpeller = (NActor)pParams[0];
        m_eActorSide = pSpeller.ActorSide;
        m_bValid = true;

        if (m_pSADict.ContainsKey(m_iCurLv - 1))
        {
            ActionFSkillNow(m_pSADict[m_iCurLv - 1].FSkills, pSpeller);
        }
        else
        {
            ActionFSkillNow(m_pSADict[0].FSkills, pSpeller);
        }

        Show = false;

        StopEffect(NConstValue.OnLive);
        PlayEffect(NConstValue.OnDie);
    }

    public override void Dead()
    {
        base.Dead();

        // The model is moved back under the bake model group and deactivated before this object is
        // destroyed, so it is not destroyed along with it.
        m_pModel.transform.parent = NGlobal.BFBake.m_pModelGroup;
        m_pModel.Active = false;
        Destroy(gameObject);
    }
    
    // Born
    protected override void StateBorn(params object[] pParams)
    {
		base.StateBorn(pParams);

        SetState(EActorState.EAS_Sleep);
    }
    
    IEnumerator Disappear(float fWaitTime)
    {
        yield return new WaitForSeconds(fWaitTime);
        SetVisible(false);
    }

    /// <summary>
    /// Enables key 0 and the current tier, and disables every other tier.
    /// </summary>
    void ShowByLevel()
    {
        foreach (KeyValuePair<int, List<Renderer>> kvPair in m_pLevelDict)
        {
            if (m_iCurLv == kvPair.Key || kvPair.Key == 0)
            {
                foreach (Renderer pRenderer in kvPair.Value)
                {
                    pRenderer.enabled = true;
                }
            }
            else
            {
                foreach (Renderer pRenderer in kvPair.Value)
                {
                    pRenderer.enabled = false;
                }
            }
        }
    }
}
