/*
 * Scene actor built from a monster entry, with no model, mover or UI set up. Setting Active starts
 * or stops its active effect. While active, it fires skill 0 at the actor that triggers it and
 * plays an effect at collision points; while inactive, a trigger sends it back to Sleep. Refresh
 * lays out evenly spaced item positions along a line stretched past its physics line and marks
 * each one valid.
 */
using UnityEngine;

using System.Collections.Generic;

public sealed class NActorScene : NActor
{
    private bool m_bActive;
    public bool Active
    {
        set
        {
            m_bActive = value;

            if (m_bActive)
            {
                // The active effect is started only if none is running and is kept so it can be
                // stopped later.
                if (m_pActiveEA == null)
                {
                    m_pActiveEA = PlayEffect(NConstValue.OnActive, transform);
                }
            }
            else
            {
                StopEffect(m_pActiveEA);
                m_pActiveEA = null;
            }
        }
    }

    private NEffectAssemble m_pActiveEA;

    // monster
    private NMonsterInfo m_pMonsterInfo;
    private NSysMonster m_pSysMonster;
    private NMapInfo m_pMapInfo;

    // props
    private Vector2[] m_pItemPositions;
    public Vector2[] ItemPositions
    {
        get { return m_pItemPositions; }
    }
    private bool[] m_pValidItems;
    public bool[] ValidItems
    {
        get { return m_pValidItems; }
    }
    private NLine m_pItemLine;

    public void Refresh()
    {
        NPhysxLine pPhyxLine = m_pPhysx as NPhysxLine;
        pPhyxLine.Refresh();

        // Uses integer division, so a PropPosCount of 10 gives 2 positions.
        int iCount = NConstValue.PropPosCount / 4;
        m_pItemPositions = new Vector2[iCount];
        m_pValidItems = new bool[iCount];

        Vector2 vDir = pPhyxLine.GetNrm(Vector2.zero).normalized;
        Vector2 vDirOffset0 = vDir.Rotate(-45);
        Vector2 vDirOffset1 = vDir.Rotate(45);

        // Each end moves along the normal turned ±45°. At offset × 1.414 (about √2) along that
        // diagonal, it moves out by about the offset along the normal and the offset past the end.
        Vector2 vStart = pPhyxLine.VStart + vDirOffset0 * NConstValue.PropOffset * 1.414f;
        Vector2 vEnd = pPhyxLine.VEnd + vDirOffset1 * NConstValue.PropOffset * 1.414f;

        float fDistance = Vector2.Distance(vStart, vEnd);
        m_pItemLine = new NLine(vStart, vEnd);
        for (int i = 0; i < iCount; i++)
        {
            // Position i sits at fraction i/count of the distance: with a count of 4, that is 0,
            // 0.25, 0.5 and 0.75, so the far end gets no slot.
            m_pItemPositions[i] = vStart + m_pItemLine.Dir * ((float)i / iCount * fDistance);
            m_pValidItems[i] = true;
        }
    }

    public override void Init(NActorInfo pInfo, NModel pModel)
    {
        // Does not call the base Init and ignores pModel. It runs only the info, skill, effect,
        // audio, physics and buff steps, then starts asleep and inactive.
        m_pActorInfo = pInfo;

        InitInfo();
        InitSkill();
        InitEffect();
        InitAudio();
        InitPhysx();
        InitBuffInfo();

        m_eCurState = EActorState.EAS_Sleep;
        m_eLastState = EActorState.EAS_Sleep;
        m_vOrigPos = transform.position;
        m_bActive = false;
    }

    protected override void InitInfo()
    {
        base.InitInfo();

        // common
        m_pMonsterInfo = m_pActorInfo as NMonsterInfo;
        m_pSysMonster = NGlobal.SysMonsterList[m_pMonsterInfo.ID];

        // Unlike NActorMonster, there is no null check on the map before its fields are read.
        m_pMapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];

        m_iLevel = m_pMapInfo.monsterRank;
        m_iStar = m_pMapInfo.monsterStar;
        m_iQuality = m_pMapInfo.monsterQuality;

        // 基础属性
        SecondaryAttr(
            m_pSysMonster.HPDefault,
            m_pSysMonster.HPGrowth,
            m_pSysMonster.PAttackDefault,
            m_pSysMonster.PAttackGrowth,
            m_pSysMonster.MAttackDefault,
            m_pSysMonster.MAttackGrowth,
            m_pSysMonster.PDefenceDefault,
            m_pSysMonster.PDefenceGrowth,
            m_pSysMonster.MDefenceDefault,
            m_pSysMonster.MDefenceGrowth,
            m_pSysMonster.PCritDefault,
            m_pSysMonster.PCritGrowth,
            m_pSysMonster.MCritDefault,
            m_pSysMonster.MCritGrowth,
            m_pSysMonster.PPenetrationDefault,
            m_pSysMonster.PPenetrationGrowth,
            m_pSysMonster.MPenetrationDefault,
            m_pSysMonster.MPenetrationGrowth,
            m_pSysMonster.PLeechDefault,
            m_pSysMonster.PLeechGrowth,
            m_pSysMonster.MLeechDefault,
            m_pSysMonster.MLeechGrowth,
            m_pSysMonster.GoldProb);
    }

    // Skill
    protected override void InitSkill(Dictionary<int, int[]> pIDDict = null, List<float> pCDList = null, List<int> pLevelList = null)
    {
        // Removes every NFSkill component already on the object, walking backwards, before the
        // base creates skills. With a null or empty ID list, no skills are created.
        NFSkill[] pFSkills = gameObject.GetComponents<NFSkill>();
        for (int i = pFSkills.Length - 1; i >= 0; i--)
        {
            Destroy(pFSkills[i]);
        }

        if (m_pMonsterInfo.FSkillIDs != null && m_pMonsterInfo.FSkillIDs.Length != 0)
        {
            int iLength = m_pMonsterInfo.FSkillIDs.Length;
            pIDDict = new Dictionary<int, int[]>();
            pCDList = new List<float>();
            pLevelList = new List<int>();
            for (int i = 0; i < iLength; i++)
            {
                pIDDict.Add(i, m_pMonsterInfo.FSkillIDs[i]);
                pCDList.Add(0);
                pLevelList.Add(m_pMapInfo.monsterRank);
            }
            base.InitSkill(pIDDict, pCDList, pLevelList);
        }
    }

    protected override void StateFSkill(params object[] pParams)
    {
		base.StateFSkill(pParams);

        if (m_bActive)
        {
            // pParams[0] is the actor the skill is aimed at.
            NActor pActor = (NActor)pParams[0];

            ActionFSkillNow(m_pSADict[0].FSkills, pActor);
        }
        else
        {
            SetState(EActorState.EAS_Sleep);
        }
    }

    protected override void StateHit(params object[] pParams)
    {
		base.StateHit(pParams);

        // pParams[0] must be a boxed Vector3 hit point; the effect plays only while active.
        Vector3 vHitPoint = (Vector3)pParams[0];

        if (m_bActive)
        {
            PlayEffect(NConstValue.OnCollision, vHitPoint, Quaternion.identity);
        }
    }
}
