/*
 * Builds a monster actor from the global monster table and the map of the selected level, then
 * applies per-instance tuning in InitMonster: HP ratio, scale, collision size, facing and skill
 * wait counts. Skills are registered by index. CanSkill collects the ready ones, and StateFSkill
 * fires and counts them. Heal and Damage go through RefreshHP, which updates the boss panel or the
 * 3D blood bar and switches to the dead state at zero HP. Entering the dead state drops treasure
 * and reports to the turn logic. SDefenceDrop pairs an ID with an int-to-int table.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Create it with the constructor, because a default-constructed struct leaves DropDict null.
/// </summary>
public struct SDefenceDrop
{
    public int ID;
    public Dictionary<int, int> DropDict;

    public SDefenceDrop(int iID)
    {
        ID = iID;
        DropDict = new Dictionary<int, int>();
    }
};

public abstract class NActorMonster : NActor
{
    public Shader m_pDefenceShader;

    // instance monster
    private NInstanceMonster m_pSysMonsterInfo;

    /// <summary>
    /// Key of the last ready skill assembly found by CanSkill; StateFSkill adds one to its use
    /// count.
    /// </summary>
    private int m_iCurFSkillIndex;
    /// <summary>
    /// Ready FSkills from every ready assembly, merged by CanSkill and fired together by
    /// StateFSkill.
    /// </summary>
    private NFSkill[] m_pCurFSkills;

    /// <summary>
    /// iTween parameter tables built once in InitMonster: this one eases the model out to the hit
    /// offset, and m_pBlowAway1, delayed by the same time, eases it back to its local origin. Each
    /// hit changes only "position".
    /// </summary>
    private Hashtable m_pBlowAway0;
    private Hashtable m_pBlowAway1;

    public NInstanceMonster SysMonsterInfo
    {
        get { return m_pSysMonsterInfo; }
    }

    // Monster Info
    protected NMonsterInfo m_pMonsterInfo;
    protected NSysMonster m_pSysMonster;
    protected NMapInfo m_pMapInfo;

    /// <summary>
    /// Level, star and quality come from the selected map, not from the monster row. If the map is
    /// null, the method logs and returns before InitMonsterInfo, so no stats are set.
    /// </summary>
    protected override void InitInfo()
    {
        base.InitInfo();

        // common
        m_pMonsterInfo = m_pActorInfo as NMonsterInfo;
        m_pSysMonster = NGlobal.SysMonsterList[m_pMonsterInfo.ID];
        
        m_pMapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        if (m_pMapInfo == null)
        {
            NDebug.LogError("Can not find {0} in NGlobal.MapInfoList", NGlobal.MGame.SelectLevelID);
            return;
        }

        m_iLevel = m_pMapInfo.monsterRank;
        m_iStar = m_pMapInfo.monsterStar;
        m_iQuality = m_pMapInfo.monsterQuality;

        // 基础属性
        InitMonsterInfo();
    }

    /// <summary>
    /// Passes each attribute's default and growth values to SecondaryAttr; subclasses may override
    /// this to supply other stats.
    /// </summary>
    protected virtual void InitMonsterInfo()
    {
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

    // Move Info
    protected override void InitMoveInfo()
    {
        base.InitMoveInfo();

        // Monsters never move; only the size of the collision shape is copied into the mover.
        m_eMoveType = EMoveType.EMT_Static;
        if (m_ePhysxType == EPhysxType.EPT_Circle)
        {
            m_pMove.Radius = m_fRadius;
        }
        else if (m_ePhysxType == EPhysxType.EPT_Rect)
        {
            m_pMove.Side = m_vSide;
        }
    }

    // UI
    protected override void InitUI()
    {
        base.InitUI();

        // Binds the bar once, and only when exactly one NUIBlood3D lies under the radius item. It
        // starts at the current HP fraction, e.g. 300 of 400 gives 0.75.
        if (m_pBloodItem == null)
        {
            NUIBlood3D[] pFind = m_pRadiusItem.GetComponentsInChildren<NUIBlood3D>(true);
            if (pFind.Length == 1)
            {
                m_pBloodItem = pFind[0];
                m_pBloodItem.Init(m_fRadius);
                m_pBloodItem.Value = m_fHP / m_fOrigHP;
            }
        }
    }

    // Skill
    protected override void InitSkill(Dictionary<int, int[]> pIDDict = null, List<float> pCDList = null, List<int> pLevelList = null)
    {
        // Skill i gets FSkillIDs[i], FSkillCDs[i] as its starting CD, the map rank as its level,
        // and a use count of 0, so FSkillCDs must be at least as long as FSkillIDs. With no IDs,
        // neither the base skills nor m_pSkillCountDict are created.
        if (m_pMonsterInfo.FSkillIDs != null)
        {
            int iLength = m_pMonsterInfo.FSkillIDs.Length;
            pIDDict = new Dictionary<int, int[]>();
            pCDList = new List<float>();
            pLevelList = new List<int>();
            m_pSkillCountDict = new Dictionary<int, int>();
            for (int i = 0; i < iLength; i++)
            {
                pIDDict.Add(i, m_pMonsterInfo.FSkillIDs[i]);
                pCDList.Add(m_pMonsterInfo.FSkillCDs[i]);
                pLevelList.Add(m_pMapInfo.monsterRank);
                m_pSkillCountDict.Add(i, 0);
            }
            base.InitSkill(pIDDict, pCDList, pLevelList);
        }
        else
        {
            NDebug.LogWarning("{0} {1} has no skill!", m_pMonsterInfo.ID, m_pMonsterInfo.ElementName);
        }
    }

    /// <summary>
    /// Runs after the general init and ends by calling InitUI again, so the blood bar can be bound
    /// with the instance radius.
    /// </summary>
    public void InitMonster(NInstanceMonster pSysMonsterInfo, int iIndex)
    {
        m_pSysMonsterInfo = pSysMonsterInfo;
        m_sInstanceID = iIndex.ToString();
        m_eSizeType = m_pSysMonsterInfo.SizeType;

        foreach (NSkillAssemble kvPair in m_pSADict.Values)
        {
            // Lowers every skill assembly's wait count by the instance amount.
            kvPair.SubWaitCount(m_pSysMonsterInfo.SubWaitCount);
        }

        // BlowAway
        m_pBlowAway0 = new Hashtable();
        m_pBlowAway0.Add("position", Vector3.zero);
        m_pBlowAway0.Add("time", NGlobal.ParameterInfo.BlowAwayTime);
        m_pBlowAway0.Add("easeType", iTween.EaseType.easeOutCubic);
        m_pBlowAway0.Add("islocal", true);
        m_pBlowAway1 = new Hashtable();
        m_pBlowAway1.Add("position", Vector3.zero);
        m_pBlowAway1.Add("delay", NGlobal.ParameterInfo.BlowAwayTime);
        m_pBlowAway1.Add("time", NGlobal.ParameterInfo.BlowAwayTime);
        m_pBlowAway1.Add("easeType", iTween.EaseType.easeInCubic);
        m_pBlowAway1.Add("islocal", true);

        // ModelQuat
        m_qOrigQuat = m_pSysMonsterInfo.OrigQuat;
        m_pModel.transform.localRotation = m_qOrigQuat;

        // FSkill
        foreach (NSkillAssemble pSA in m_pSADict.Values)
        {
            foreach (NFSkill pFS in pSA.FSkills)
            {
                // Every FSkill takes the model's starting facing as Euler angles, so skills aim
                // the way the model faces.
                pFS.Rot = m_qOrigQuat.eulerAngles;
            }
        }

        // HP Ratio
        m_fHP *= m_pSysMonsterInfo.HPRatio;
        // The instance ratio is applied before the maximum is stored: base 1000 with HPRatio 1.5
        // gives a maximum of 1500.
        m_fOrigHP = m_fHP;

        // The battlefield ratio scales only current HP: 0.5 leaves 750 of 1500, and the bar shows
        // 0.5.
        m_fHP *= NGlobal.MBattleField.BattleFieldState.GetHPRatio(this);

        // Model Scale
        m_pModel.transform.localScale *= m_pSysMonsterInfo.Scale;

        // Physx
        if (m_pPhysx.m_eType == EPhysxType.EPT_Circle)
        {
            m_fRadius = m_pSysMonsterInfo.Radius;
            (m_pPhysx as NPhysxCircle).Radius = m_fRadius;
        }
        else if (m_pPhysx.m_eType == EPhysxType.EPT_Rect)
        {
            m_vSide = m_pSysMonsterInfo.Side;
            (m_pPhysx as NPhysxRect).Side = m_vSide;
        }
        // Turns the collision shape to the same facing as the model.
        m_pPhysx.RotateTo(m_qOrigQuat);

        InitUI();
    }

    /// <summary>
    /// Swaps every material slot whose recorded shader is the global attack shader to the global
    /// defence shader, on the renderer material and in m_pRendererDict, so later code reading the
    /// table sees the swap.
    /// </summary>
    protected override void InitModel()
    {
        base.InitModel();

        Renderer[] pRenderers = m_pRendererDict.Keys.ToArray();
        for (int i = 0; i < pRenderers.Length; i++)
        {
            for (int j = 0; j < m_pRendererDict[pRenderers[i]].Length; j++)
            {
                if (m_pRendererDict[pRenderers[i]][j].Equals(NGlobal.MUsefulObject.m_pAttackShader))
                {
                    pRenderers[i].materials[j].shader = NGlobal.MUsefulObject.m_pDefenceShader;
                    m_pRendererDict[pRenderers[i]][j] = NGlobal.MUsefulObject.m_pDefenceShader;
                }
            }
        }
    }

    /// <summary>
    /// The appear counter rises only after the whole WaitAppear sequence, landing effect included,
    /// has finished.
    /// </summary>
    public override IEnumerator Appear()
    {
        yield return StartCoroutine(WaitAppear());

        NGlobal.MPhase.DefenceAppearCount++;
    }

    /// <summary>
    /// Waits BossAppearTime, then plays spawn, starts the renderer reveal without waiting for it,
    /// and enters Born, which StateBorn here turns straight into Sleep. After BossDropTime more, it
    /// plays the landing effect.
    /// </summary>
    protected virtual IEnumerator WaitAppear()
    {
        yield return new WaitForSeconds(NGlobal.ParameterInfo.BossAppearTime);

        m_pAnimController.SetState(EAnimState.EAS_Spawn, false);

        StartCoroutine(ActiveBossRenderer());

        SetState(EActorState.EAS_Born);
        
        // 波动
        yield return new WaitForSeconds(NGlobal.ParameterInfo.BossDropTime);
        PlayEffect(NConstValue.OnLand);
    }

    /// <summary>
    /// Counts BossDropAppearTime from the moment WaitAppear starts it, running alongside the drop
    /// wait.
    /// </summary>
    IEnumerator ActiveBossRenderer()
    {
        yield return new WaitForSeconds(NGlobal.ParameterInfo.BossDropAppearTime);

        foreach (KeyValuePair<Renderer, Shader[]> kvp in m_pRendererDict)
        {
            kvp.Key.enabled = true;
        }
    }

    public override void EnhanceUI(bool bEnhance)
    {
        base.EnhanceUI(bEnhance);

        if (m_pBloodItem != null)
        {
            m_pBloodItem.gameObject.SetActive(bEnhance);
        }
    }

    /// <summary>
    /// Re-enables every renderer and fills the bar; HP values are left to the base reset.
    /// </summary>
    public override void Reset()
    {
        base.Reset();

        foreach (KeyValuePair<Renderer, Shader[]> kvp in m_pRendererDict)
        {
            kvp.Key.enabled = true;
        }

        if (m_pBloodItem != null)
        {
            m_pBloodItem.Value = 1.0f;
        }
    }

    public override void Dead()
    {
        base.Dead();

        PlayEffect(NConstValue.OnDie);
        PlayAudio(NConstValue.OnDie);

        // 掉落能量
        int[] pAngerCount = NGlobal.ParameterInfo.SizeDropAngers;
        // The table is read at size type minus one, so size values start at 1: size 2 reads entry
        // 1.
        int iDropCount = pAngerCount[(int)m_eSizeType - 1];
        for (int i = 0; i < iDropCount; i++)
        {
            DropAnger();
        }
    }

    // CD
    public override float[] CurCDs
    {
        // Gives each assembly's CD in dictionary order. The setter writes back in that same order
        // and needs at least as many values as there are assemblies.
        get
        {
            List<float> pCDList = new List<float>();
            foreach (KeyValuePair<int, NSkillAssemble> kvPair in m_pSADict)
            {
                pCDList.Add(kvPair.Value.CD);
            }
            return pCDList.ToArray();
        }
        set
        {
            List<float> pCDList = new List<float>(value);
            int i = 0;
            foreach (KeyValuePair<int, NSkillAssemble> kvPair in m_pSADict)
            {
                kvPair.Value.CD = pCDList[i];
                i++;
            }
        }
    }

    /// <summary>
    /// The base result is ignored, and silence blocks all skills. When several assemblies are
    /// ready, all their FSkills are merged, and the index ends on the last ready key. m_pCurFSkills
    /// is replaced on every unsilenced call and is empty when nothing is ready.
    /// </summary>
    public override bool CanSkill()
    {
        base.CanSkill();

        // silence
        if (m_bSilence) return false;

        bool bResult = false;
        List<NFSkill> pSpellList = new List<NFSkill>();
        foreach (KeyValuePair<int, NSkillAssemble> kvPair in m_pSADict)
        {
            NFSkill[] pSpellResult = kvPair.Value.CanSpell();
            if (pSpellResult != null)
            {
                bResult = true;
                m_iCurFSkillIndex = kvPair.Key;
                foreach (NFSkill pSpell in pSpellResult)
                {
                    pSpellList.Add(pSpell);
                }
            }
        }
        m_pCurFSkills = pSpellList.ToArray();

        return bResult;
    }

    protected override void UpdateRenderers()
    {
        base.UpdateRenderers();

        UpdateMeltRenderers();
    }

    protected override void RefreshHP()
    {
        base.RefreshHP();

        // The fraction is forced to 0 only at or below zero HP. While alive, it is current HP over
        // maximum.
        float fNewHP = m_fHP / m_fOrigHP;
        bool bIsDead = m_fHP <= 0;
        fNewHP = bIsDead ? 0 : fNewHP;

        if (m_pSysMonsterInfo.Type == EMonsterType.EMT_Boss)
        {
            // A boss writes raw HP, truncated to int, to the boss panel instead of a fraction.
            NContainerGame.Instance.panelBoss.Blood.TargetBloodValue = (int)(float)m_fHP;
        }
        else if (m_pBloodItem != null)
        {
            m_pBloodItem.Value = fNewHP;
        }

        if (bIsDead)
        {
            // The guard makes the dead state start only once, however many further hits arrive.
            if (m_eCurState != EActorState.EAS_Dead)
            {
                SetState(EActorState.EAS_Dead);
            }
        }
    }

    protected override void Heal(params object[] pParams)
    {
        base.Heal(pParams);

        // pParams[0] must be a boxed float; it is shown truncated, e.g. 12.7 shows as 12.
        int iValue = (int)(float)pParams[0];
        ShowHealNum(iValue);

        RefreshHP();
    }

    protected override void Damage(params object[] pParams)
    {
        // Expects a boxed float amount, an ENumType and an EBuffType. Every hit adds a combo.
        base.Damage(pParams);

        float fValue = (float)pParams[0];
        ENumType eNumType = (ENumType)pParams[1];
        EBuffType eBuffType = (EBuffType)pParams[2];

        ShowDamageNum((int)fValue, eNumType, 0, 0, ActorSide, eBuffType);
        NContainerGame.Instance.AddCombo();

        // HP is refreshed first, so a killing hit already sees the dead state. A live target adds
        // the absolute damage to m_fBearDamage and plays hit; a dead one plays dead-hit unless the
        // lose animation is already on.
        RefreshHP();
        if (m_eCurState != EActorState.EAS_Dead)
        {
            m_fBearDamage += Mathf.Abs(fValue);
            m_pAnimController.SetState(EAnimState.EAS_Hit, true);
        }
        else
        {
            if (m_pAnimController.CurAnimState != EAnimState.EAS_Lose)
            {
                m_pAnimController.SetState(EAnimState.EAS_DeadHit, true);
            }
        }
    }

    /// <summary>
    /// Empty hook that StateHit calls when the actor is dead; NActorPawn fills it.
    /// </summary>
    protected virtual void DeadAnim()
    {
    }

    /// <summary>
    /// For each entry, tries a drop of the fixed treasure ID as many times as its value; the key is
    /// not read. isdrop ends true if any attempt succeeds.
    /// </summary>
    protected virtual void DropTreasure()
    {
        NContainerGame.Instance.isdrop = false;
        foreach (KeyValuePair<int, int> kvPair in m_pSysMonsterInfo.DefenceDrop.DropDict)
        {
            for (int i = 0; i < kvPair.Value; i++)
            {
                if (NGlobal.MDrop.DropTreasure(NConstValue.TreasureID, transform.position, true))
                {
                    NContainerGame.Instance.isdrop = true;
                }
            }
        }
    }
    
    // Born
    protected override void StateBorn(params object[] pParams)
    {
		base.StateBorn(pParams);

        SetState(EActorState.EAS_Sleep);
    }

    // Dead
    protected override void StateDead(params object[] pParams)
    {
		// Treasure drops before the turn state is told of the death.
		base.StateDead(pParams);

        DropTreasure();
        NGlobal.BFTurnState.CalculateTurn(this);
    }

    // Hit
    protected override void StateHit(params object[] pParams)
    {
		// Expects a bool melee flag and a Vector2 direction. Only while HP is above zero does a
		// melee hit push the model out along the direction, x to x and y to z, scaled by the
		// size-indexed distance, and then back. The state is then assigned Sleep directly, without
		// SetState.
		base.StateHit(pParams);

        bool bMelee = (bool)pParams[0];
        Vector2 vHitDir = (Vector2)pParams[1];

        if (m_fHP > 0)
        {
            if (bMelee)
            {
                GameObject pModel = m_pModel.gameObject;

                float fDistance = NGlobal.ParameterInfo.BlowAwayDistances[(int)m_eSizeType];
                m_pBlowAway0["position"] = new Vector3(vHitDir.x * fDistance, 0.0f, vHitDir.y * fDistance);
                iTween.MoveTo(pModel, m_pBlowAway0);

                m_pBlowAway1["position"] = Vector3.zero;
                iTween.MoveTo(pModel, m_pBlowAway1);
            }

            m_eCurState = EActorState.EAS_Sleep;
        }

        if (m_eCurState == EActorState.EAS_Dead)
        {
            DeadAnim();
        }
    }

    // FSkill
    protected override void StateFSkill(params object[] pParams)
    {
		// Uses the skills picked by the last CanSkill call, so CanSkill must come first. At zero
		// HP it switches to dead instead of firing.
		base.StateFSkill(pParams);

        if (m_fHP > 0)
        {
            m_pSkillCountDict[m_iCurFSkillIndex]++;

            ActionFSkillNow(m_pCurFSkills);
        }
        else
        {
            if (m_eCurState != EActorState.EAS_Dead)
            {
                SetState(EActorState.EAS_Dead);
            }
        }
    }

    // ChangeCD
    protected override void ChangeCD(params object[] pParams)
    {
        base.ChangeCD(pParams);

        // Expects a boxed float delta and an int assembly key; the delta is added to that CD, and
        // a negative value shortens it.
        float fTime = (float)pParams[0];
        int iSkillIndex = (int)pParams[1];

        m_pSADict[iSkillIndex].CD += fTime;
    }

    // destroy
    protected override void OnDestroy()
    {
        base.OnDestroy();

        m_pDefenceShader = null;
    }
}
