/*
 * Drives one hero through a battle turn. It builds the hero's skill table from the owned card's
 * quality, aims and launches the hero, and reacts to the crossing-point callbacks that
 * NMoveDynamic raises along the path. It also runs the anger skill (ASkill) cycle and scales
 * incoming damage and healing. A turn runs StartTurn, then ShowDir and StateAim for the preview,
 * PrepareASkill to arm the anger skill, PrepareAttack and AttackNow. From there the hero enters
 * either EAS_Run, or EAS_ASkill followed after a spell delay by Stand or Run. FinishCP ends the
 * path, and StateFSkill eventually leads to CalculateTurn. m_bCanASkill is set in PrepareASkill
 * and cleared in ResetTurn, and it decides which branch every crossing callback takes. Anger is
 * shown as 1 - (ASkill CD / m_fOrigASkillCD), so a CD of 0 means a full bar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;
using UnityEngine;

public class NActorHero : NActor
{
    #region Interface
    /// <summary>
    /// Slots 0–4 key the anger skill's sub-states in the skill-ID dictionary passed to
    /// base.InitSkill; ASkillIndex itself is used only as a counter key in m_pSkillCountDict.
    /// </summary>
    public const int ASkillIndex = 0;
    public const int ASkillStandIndex = 1;
    public const int ASkillFirstAttackIndex = 2;
    public const int ASkillAttackIndex = 3;
    public const int ASkillStopIndex = 4;

    /// <summary>
    /// These values are also quality thresholds in InitSkill: quality 20 unlocks FSkill, 30 unlocks
    /// JSkill and 40 unlocks PSkill, and 10/20/30/40/50 pick the ASkill CD tier.
    /// </summary>
    public const int FSkillIndex = 10;
    public const int JSkillIndex = 20;

    /// <summary>
    /// PFSkillIndex and PJSkillIndex hold the extra skill lists that PSkill adds; StateFSkill fires
    /// them together with FSkill or JSkill when present.
    /// </summary>
    public const int PSkillIndex = 30;
    public const int PFSkillIndex = 31;
    public const int PJSkillIndex = 32;

    public const int ISkillIndex = 40;
    #endregion

    #region Property
    /// <summary>
    /// AI信息
    /// </summary>
    public NAIInfo AIInfo
    {
        get { return m_pAIInfo; }
    }

    /// <summary>
    /// 英雄信息
    /// </summary>
    public NHeroInfo HeroInfo
    {
        get { return m_pHeroInfo; }
    }

    /// <summary>
    /// 正在使用ASkill
    /// </summary>
    public bool UsingASkill
    {
        get { return m_bUsingASkill; }
    }

    /// <summary>
    /// AngerSkill
    /// </summary>
    public NASkill ASkill
    {
        get { return m_pASkill; }
    }

    /// <summary>
    /// Click ASkill该值为true
    /// </summary>
    public bool ClickASkill
    {
        get { return m_bClickASkill; }
        set { m_bClickASkill = value; }
    }

    /// <summary>
    /// 释放FSkill
    /// </summary>
    public bool ReleaseFSkill
    {
        get { return m_bReleaseFSkill; }
    }

    /// <summary>
    /// 当前CD值
    /// </summary>
    public override float[] CurCDs
    {
        // The getter wraps the one ASkill CD in a new one-element array on every read, so writing
        // into that array does not change the CD. The setter reads only element 0 and refreshes
        // the anger bar.
        get { return new[] { (float)m_pASkill.CD }; }
        set
        {
            m_pASkill.CD = value[0];
            // Example: with a base CD of 10, setting 4 gives anger 1 - 4/10 = 0.6.
            var aAngerValue = 1 - m_pASkill.CD / m_fOrigASkillCD;
            UISetHeroAttack(aAngerValue);
        }
    }

    public virtual float AngerValue
    {
        // A CD of 0 reads as 1 (full anger); a CD equal to the base CD reads as 0.
        get { return 1 - (float)(m_pASkill.CD / m_fOrigASkillCD); }
    }

    public bool CanASkill
    {
        get { return m_bCanASkill; }
        set { m_bCanASkill = value; }
    }

    public bool ActiveFSkill
    {
        get { return m_bActiveFSkill; }
        set { m_bActiveFSkill = value; }
    }

    public bool ActiveJSkill
    {
        get { return m_bActiveJSkill; }
        set { m_bActiveJSkill = value; }
    }

    public bool ActivePSkill
    {
        get { return m_bActivePSkill; }
        set { m_bActivePSkill = value; }
    }
    #endregion

    #region Override
    protected override string RadiusUIPrefabPath
    {
        get
        {
            // In multiplayer PvP the colour depends on the local player's side: when the local
            // player defends, the mapping is swapped so the local player's own heroes still get
            // the attack prefab. In every other mode the colour follows the actor's own side.
            var pBattleFieldState = NGlobal.MBattleField.BattleFieldState;
            if (pBattleFieldState.GameType == EGameType.EGT_MPVP)
            {
                if (pBattleFieldState.ThisActorSide == EActorSide.EAS_Attack)
                {
                    return m_eActorSide == EActorSide.EAS_Attack ? NConstValue.AttackRadiusUIPrefabPath : NConstValue.DefenceRadiusUIPrefabPath;
                }
                return m_eActorSide == EActorSide.EAS_Attack ? NConstValue.DefenceRadiusUIPrefabPath : NConstValue.AttackRadiusUIPrefabPath;
            }
            else
            {
                return m_eActorSide == EActorSide.EAS_Attack ? NConstValue.AttackRadiusUIPrefabPath : NConstValue.DefenceRadiusUIPrefabPath;
            }
        }
    }
    #endregion

    //=====================ABOVE PROPERTY, BELOW FUNCTION================================

    #region Interface

    public override IEnumerator Appear()
    {
        // Yielding a non-null, non-instruction value makes Unity resume the coroutine on the next
        // frame, so Born state and visibility are applied one frame after Appear starts.
        yield return true;
        SetState(EActorState.EAS_Born);
        SetVisible(true);
    }

    public void AbsorbAnger(float fWaitTime)
    {
        // Unity overloads == so that a destroyed component compares equal to null; this catches
        // calls made after the hero was destroyed.
        if (this == null)
        {
            NDebug.LogWarning("NActorHero.AbsorbAnger is null!");
        }
        else
        {
            PlayEffect(NConstValue.OnAbsorb, null);

            // The dictionary is copied to an array before iterating. Only renderers whose current
            // shader name contains "Silhouette" get the anger shader and rim colour;
            // Revert2Original puts the stored shaders back after fWaitTime.
            var aKVPArray = m_pRendererDict.ToArray();
            for (var i = 0; i < aKVPArray.Length; ++i)
            {
                var aKVP = aKVPArray[i];
                var aOriginShaderName = aKVP.Key.material.shader.name;
                if (aOriginShaderName.Contains("Silhouette"))
                {
                    aKVP.Key.material.shader = m_pAngerShader;
                    aKVP.Key.material.SetColor("_RimColor", NGlobal.MUsefulObject.m_pAngerRimCol);
                }
            }

            StartCoroutine(Revert2Original(fWaitTime));
        }
    }

    protected override void UpdateRenderers()
    {
        // Pure pass-through to the base renderer update.
        base.UpdateRenderers();
    }

    /// <summary>
    /// Show ASkill状态下全部相关UI
    /// </summary>
    /// <param name="bShow"></param>
    private void ShowASkillUI(bool bShow)
    {
        // In multiplayer modes every attack-side actor's player tip is toggled. Each entry must be
        // an NActorHero whose tips already exist, or the cast or the SetUIActive call throws.
        if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_MPVE ||
        NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_MPVP)
        {
            foreach (NActor pActor in NGlobal.MPhase.ActorGroup.AttackList)
            {
                (pActor as NActorHero).SetUIActive(bShow);
            }
        }

        // Showing highlights only defence-side actors and the boss weak circle. Hiding clears
        // every side, the aim arrow and the ASkill hint.
        if (bShow)
        {
            ShowEnhanceUI(true, EActorSide.EAS_Defence);            //当前英雄显示ASkill;敌方怪物显示其数值
            if (NGlobal.MPhase.ActiveBoss != null)
            {
                NGlobal.MPhase.ActiveBoss.ShowWeakCircle(true);         //显示Boss弱势范围
            }
        }
        else
        {
            ShowArrow(false);
            ShowEnhanceUI(false, EActorSide.EAS_None);              //所有单位隐藏其数值
            if (NGlobal.MPhase.ActiveBoss != null)
            {
                NGlobal.MPhase.ActiveBoss.ShowWeakCircle(false);        //隐藏Boss弱势范围
            }
            m_pASkill.ShowHint(false);                              //隐藏ASkill提示信息            
        }
    }

    private void ShowEnhanceUI(bool bEnhance, EActorSide eActorSide)
    {
        // EAS_None acts as "every side"; any other value limits the change to actors whose side
        // matches exactly.
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.ActorList)
        {
            if (eActorSide == EActorSide.EAS_None)
            {
                pActor.EnhanceUI(bEnhance);
            }
            else if (eActorSide == pActor.ActorSide)
            {
                pActor.EnhanceUI(bEnhance);
            }
        }
    }

    private void ShowWeakPoint(int iCornerIndex)
    {
        if (NGlobal.MPhase.ActiveBoss == null)
        {
            return;
        }
        // -1 means "no aim path" and always hides the boss weak point. Otherwise the weak point is
        // shown if any crossing point at or before iCornerIndex is flagged WeakPoint. Example:
        // with points [normal, weak, normal], index 0 gives false and index 1 gives true.
        if (iCornerIndex != -1)
        {
            // The hard cast requires the move component to be an NMoveDynamic.
            var pMove = (NMoveDynamic)m_pMove;
            var pCrossPoint = pMove.CrossPoints;
            var bShow = false;
            for (var i = 0; i < pCrossPoint.Length; ++i)
            {
                if (pCrossPoint[i].WeakPoint && i <= iCornerIndex)
                {
                    bShow = true;
                }
            }
            NGlobal.MPhase.ActiveBoss.ShowWeakPoint(bShow);              //显示Boss弱势范围
        }
        else
        {
            NGlobal.MPhase.ActiveBoss.ShowWeakPoint(false);              //隐藏Boss弱势范围   
        }
    }

    private IEnumerator Revert2Original(float fWaitTime)
    {
        // The wait lets the anger shader from AbsorbAnger stay visible for fWaitTime seconds.
        yield return new WaitForSeconds(fWaitTime);

        // Every renderer's materials get back the shader stored per material slot, so the
        // dictionary value arrays must be at least as long as the material count used here.
        foreach (var kvp in m_pRendererDict)
        {
            for (var i = 0; i < kvp.Value.Length; ++i)
            {
                kvp.Key.materials[i].shader = kvp.Value[i];
            }
        }
    }

    public override void EnhanceUI(bool bEnhance)
    {
        base.EnhanceUI(bEnhance);

        // The active hero and heroes without an unlocked FSkill never show the floating skill
        // icon.
        if (this == NGlobal.MPhase.ActiveActor)
        {
            return;
        }

        if (!m_bActiveFSkill)
        {
            return;
        }

        // The icon is touched only when its visibility actually changes. Its texture is loaded
        // once from FSkillID, and its position is converted from world to NGUI space and then
        // shifted by a fixed UI offset.
        if (m_pSkillItem.gameObject.activeSelf != bEnhance)
        {
            if (m_pSkillItem.mainTexture == null)
            {
                m_pSkillItem.mainTexture = NManagerGame.LoadSkillIcon(m_pHeroInfo.FSkillID.ToString());
            }
            var iTargetPos = NContainerGame.Instance.WorldToNGUIPoint(transform.position);
            m_pSkillItem.gameObject.transform.position = iTargetPos;
            m_pSkillItem.gameObject.transform.localPosition += NConstValue.UIBiasPos;
            m_pSkillItem.gameObject.SetActive(bEnhance);
        }
    }

    public override void ResetTurn()
    {
        // Per-turn flags are cleared every turn. The crossing counters are reset only when the
        // anger skill was armed, because only then are they incremented.
        base.ResetTurn();

        m_bReleaseFSkill = false;
        m_bClickASkill = false;
        if (m_bCanASkill)
        {
            m_bCanASkill = false;
            m_iAttackCrossCount = 0;
            m_iDefenceCrossCount = 0;
        }
    }

    public override void StartTurn()
    {
        base.StartTurn();

        // A hero that is both grounded and silenced ends its turn at once. A charmed hero goes
        // straight into the JSkill branch (type 1) of StateFSkill.
        if (m_bGrounded && m_bSilence)
        {
            CalculateTurn();
        }
        else if (m_bCharm)
        {
            SetState(EActorState.EAS_FSkill, 1);
        }
        else
        {
            // The movement predictor is reset against every actor on the field before the battle
            // field state is told this hero's turn began.
            m_pMove.Reset(NGlobal.MPhase.ActorGroup.ActorList.ToArray());
            SetState(EActorState.EAS_Idle);
            NGlobal.MBattleField.BattleFieldState.BeginTurn(this);

            // The focus effect is stopped before it is played so that it restarts from the
            // beginning.
            StopEffect(NConstValue.OnFocus, true);
            PlayEffect(NConstValue.OnFocus, null);
            PlayAudio(NConstValue.OnFocus);
        }
    }

    public IEnumerator SetColorMultiply(bool bHighLight)
    {
        var aRenderers = m_pRendererDict.Keys.ToArray();
        // Only the darkening path is animated: fStep = fTime / 0.5 over roughly 0.25 s, so the
        // value moves from 1 toward about 0.75. The block below then sets it to 0.6. Inside this
        // loop bHighLight is always false.
        if (!bHighLight)
        {
            var fTime = 0f;
            while (fTime <= 0.25f)
            {
                var fStep = fTime / 0.5f;
                var fValue = (bHighLight) ? Mathf.Lerp(0.5f, 1f, fStep) : Mathf.Lerp(1f, 0.5f, fStep);
                for (var i = 0; i < aRenderers.Length; ++i)
                {
                    aRenderers[i].material.SetFloat("_Multiply", fValue);
                }
                fTime += Time.deltaTime;

                yield return null;
            }
        }
        {
            for (var i = 0; i < aRenderers.Length; ++i)
            {
                if (bHighLight)
                {
                    aRenderers[i].material.SetFloat("_Multiply", 1f);
                }
                else
                {
                    aRenderers[i].material.SetFloat("_Multiply", 0.6f);
                }
            }
        }
    }

    #endregion

    #region Override
    public override void Init(NActorInfo pInfo, NModel pModel)
    {
        base.Init(pInfo, pModel);

        // InitAIInfo reads m_pHeroInfo, which InitInfo sets, so InitInfo must have run before this
        // point.
        InitUI();
        InitGuide();
        InitAIInfo();

        m_pAngerShader = NGlobal.MUsefulObject.m_pAngerShader;

        // Teleport reuses this one table, changing only position and time, so the ease type stays
        // easeInOutCubic.
        m_pTeleportPara = new Hashtable();
        m_pTeleportPara.Add("position", Vector3.zero);
        m_pTeleportPara.Add("time", 0f);
        m_pTeleportPara.Add("easeType", iTween.EaseType.easeInOutCubic);
    }

    public void RefreshUIPlayerIndex(int iPlayer)
    {
        // Tips are rebuilt only when the player index changes; calling again with the same index
        // returns without changes.
        if (m_pPlayerTips != null)
        {
            if (m_iPlayer != iPlayer)
            {
                Destroy(m_pPlayerTips.gameObject);
            }
            else
            {
                return;
            }
        }
        InitUIPlayerIndex(iPlayer);
        m_iPlayer = iPlayer;
    }

    public void RefreshUIState(EMulitiPlayerState eState)
    {
        // Creates neutral (-1) tips if none exist yet, so the state can always be set.
        if (m_pPlayerTips == null)
        {
            InitUIPlayerIndex(-1);
        }
        m_pPlayerTips.SetState(eState);
    }

    public void RefreshUICountdown(int iTime)
    {
        // Requires tips created earlier by RefreshUIPlayerIndex or RefreshUIState; otherwise this
        // throws.
        m_pPlayerTips.UpdateCountdown(iTime);
    }

    /// <summary>
    /// 将Tips翻转至180度
    /// </summary>
    public void SetFlipSide()
    {
        // Rotates relative to the current rotation, so each call adds another 180° flip.
        m_pPlayerTips.transform.Rotate(new Vector3(0, 180f, 0), Space.Self);
    }

    public void SetUIActive(bool bActive)
    {
        // Like the other tip helpers, this needs m_pPlayerTips to exist.
        m_pPlayerTips.Show(bActive);
    }

    protected override void InitUI()
    {
        base.InitUI();

        // The guide line setting is read from player settings; StateAim reads it again on each aim
        // update for non-ASkill aiming.
        m_bShowGuideLine = NGlobal.MGame.PopSetValue(JpushType.ShowLineTip);
        var pResource = (GameObject)Resources.Load(NConstValue.GuideItemPrefabPath, typeof(GameObject));
        var pNewItem = (GameObject)Instantiate(pResource, Vector3.zero, Quaternion.identity);
        // The guide item is parented to the model with zero local offset and rotation, so it
        // follows the hero.
        pNewItem.transform.parent = m_pModel.transform;
        pNewItem.transform.localPosition = Vector3.zero;
        pNewItem.transform.localRotation = Quaternion.identity;
        m_pGuideItem = pNewItem.GetComponent<NGuideItem>();
        m_pGuideItem.Init(m_pMoveInfo, m_bShowGuideLine);

        // The skill icon object is fetched only once per hero.
        if (m_pSkillItem == null)
        {
            m_pSkillItem = NContainerGame.Instance.GetSkillObj();
        }
    }

    protected override void InitInfo()
    {
        base.InitInfo();

        // m_pActorInfo must be an NHeroInfo for this hero to initialise.
        m_pHeroInfo = m_pActorInfo as NHeroInfo;
        m_eSizeType = m_pHeroInfo.SizeType;

        var aOwnedCardInfos = m_eActorSide == EActorSide.EAS_Attack ? NGlobal.MBattleField.AttackInfos : NGlobal.MBattleField.DefenceInfos;
        // The card is picked from the attack or defence list by ActorIndex, so the index must be
        // valid in that side's list.
        m_pOwnedCardInfo = aOwnedCardInfos[ActorIndex];

        m_sInstanceID = NGlobal.MBattleField.BattleFieldState.InstanceID(m_pOwnedCardInfo);
        InitAttributeValue(m_pOwnedCardInfo);

        // InitAttributeValue sets m_fHP from the raw card blood, and this overwrites it with the
        // mode-scaled value. Example: blood 1000 + offset 200 with a mode ratio of 1.5 gives an
        // original HP of 1800; an HP ratio of 0.5 then gives a current HP of 900.
        float Ratio = NGlobal.MBattleField.BattleFieldState.GetHPRatio(this);
        m_fHP = HeroHP(m_pOwnedCardInfo, Ratio);
        m_fOrigHP = HeroOrigHP(m_pOwnedCardInfo);
    }

    protected void InitAIInfo()
    {
        // Looks up AI settings by the hero's AIID.
        m_pAIInfo = NGlobal.AIInfoList[m_pHeroInfo.AIID];
    }

    protected override void InitModel()
    {
        base.InitModel();

        // Every material exposing _Silhouette gets the global silhouette colour.
        var aRenderers = m_pRendererDict.Keys.ToArray();
        for (var i = 0; i < aRenderers.Length; ++i)
        {
            for (var j = 0; j < aRenderers[i].materials.Length; ++j)
            {
                if (aRenderers[i].materials[j].HasProperty("_Silhouette"))
                {
                    aRenderers[i].materials[j].SetColor("_Silhouette", NGlobal.ParameterInfo.SilhouetteColor);
                }
            }
        }

        // The model faces the fixed attack orientation. The scale is multiplied rather than
        // assigned, so repeated calls would compound.
        m_qOrigQuat = NConstValue.AttackQuat;
        m_pModel.transform.localRotation = m_qOrigQuat;
        m_pModel.transform.localScale *= m_pHeroInfo.Scale;
    }

    protected override void InitMoveInfo()
    {
        base.InitMoveInfo();

        // Radius and speed come from move info and the card stats; speed is set again whenever
        // ChangeSpeed runs.
        m_fRadius = m_pMoveInfo.Radius;
        m_pMove.Speed = m_fSpeed;
        // NMoveDynamic calls these delegates as the path meets each kind of crossing point, and
        // calls FinishCP at the end of the path.
        var pMove = (NMoveDynamic)m_pMove;
        pMove.FinishCP = new NMoveDynamic.NoParaDelegate(FinishCP);
        pMove.CPSame = new NMoveDynamic.CPDelegate(CPSame);
        pMove.CPDiff = new NMoveDynamic.CPDelegate(CPDiff);
        pMove.CPProp = new NMoveDynamic.CPDelegate(CPProp);
        pMove.CPRing = new NMoveDynamic.CPDelegate(CPRing);
        pMove.CPScene = new NMoveDynamic.CPDelegate(CPScene);
        pMove.CDChangeDir = new NMoveDynamic.CDDelegate(ChangeDir);
    }

    protected override void InitSkill(Dictionary<int, int[]> pIDDict = null, List<float> pCDList = null, List<int> pLevelList = null)
    {
        // Unlocks compare quality against the index constants. Example: quality 35 enables FSkill
        // (>= 20) and JSkill (>= 30) but not PSkill (>= 40).
        m_bActiveFSkill = m_pOwnedCardInfo.Quality >= JSkillIndex;
        m_bActiveJSkill = m_pOwnedCardInfo.Quality >= PSkillIndex;
        m_bActivePSkill = m_pOwnedCardInfo.Quality >= ISkillIndex;

        // Any arguments passed in are discarded. Every Add to pIDDict below is matched by exactly
        // one CD and one level appended to the two lists, keeping the three collections in step.
        pIDDict = new Dictionary<int, int[]>();
        pCDList = new List<float>();
        pLevelList = new List<int>();

        // Picks the base ASkill CD by quality tier: 50+ uses slot 4, 40+ slot 3, 30+ slot 2, 20+
        // slot 1, 10+ slot 0. Below 10 the field keeps its prior value.
        if (m_pOwnedCardInfo.Quality >= 50)
        {
            m_fOrigASkillCD = m_pHeroInfo.ASkillCDs[4];
        }
        else if (m_pOwnedCardInfo.Quality >= ISkillIndex)
        {
            m_fOrigASkillCD = m_pHeroInfo.ASkillCDs[3];
        }
        else if (m_pOwnedCardInfo.Quality >= PSkillIndex)
        {
            m_fOrigASkillCD = m_pHeroInfo.ASkillCDs[2];
        }
        else if (m_pOwnedCardInfo.Quality >= JSkillIndex)
        {
            m_fOrigASkillCD = m_pHeroInfo.ASkillCDs[1];
        }
        else if (m_pOwnedCardInfo.Quality >= FSkillIndex)
        {
            m_fOrigASkillCD = m_pHeroInfo.ASkillCDs[0];
        }

        // The battle state's CD ratio shortens the starting CD. Example: base 10 with ratio 0.3
        // gives a starting CD of 7, and the anger bar starts at 0.3, which matches 1 - 7/10.
        var fCDRatio = NGlobal.MBattleField.BattleFieldState.GetCDRatio(this);
        var fOrigASkillCD = m_fOrigASkillCD * (1 - fCDRatio);
        UISetHeroAttack(fCDRatio);

        var iASkillID = m_pHeroInfo.ASkillID;
        var pASkillInfo = NGlobal.ASkillInfoList[iASkillID];
        // Each ASkill sub-state that the skill info defines gets an entry using the shortened CD
        // and Skill1Level.
        if (pASkillInfo.StateStand != null)
        {
            pIDDict.Add(ASkillStandIndex, pASkillInfo.StateStand);
            pCDList.Add(fOrigASkillCD);
            pLevelList.Add(m_pOwnedCardInfo.Skill1Level);
        }

        if (pASkillInfo.StateFirstAttack != null)
        {
            pIDDict.Add(ASkillFirstAttackIndex, pASkillInfo.StateFirstAttack);
            pCDList.Add(fOrigASkillCD);
            pLevelList.Add(m_pOwnedCardInfo.Skill1Level);
        }

        if (pASkillInfo.StateAttack != null)
        {
            pIDDict.Add(ASkillAttackIndex, pASkillInfo.StateAttack);
            pCDList.Add(fOrigASkillCD);
            pLevelList.Add(m_pOwnedCardInfo.Skill1Level);
        }

        if (pASkillInfo.StateStop != null)
        {
            pIDDict.Add(ASkillStopIndex, pASkillInfo.StateStop);
            pCDList.Add(fOrigASkillCD);
            pLevelList.Add(m_pOwnedCardInfo.Skill1Level);
        }

        // The anger skill runs as its own component and reports its end through EndASkill, which
        // restores the full base CD.
        m_pASkill = gameObject.AddComponent<NASkill>();
        m_pASkill.Init(this, iASkillID, pASkillInfo, fOrigASkillCD, m_pOwnedCardInfo.Skill1Level);
        m_pASkill.DGEndASkill = new NASkill.NoParaDelegate(EndASkill);

        // Dictionary.Add throws on a duplicate key, so InitSkill can run only once per hero.
        m_pSkillCountDict.Add(ASkillIndex, 0);

        if (m_bActiveFSkill)
        {
            pIDDict.Add(FSkillIndex, m_pHeroInfo.FSkillIDs);
            pCDList.Add(0);
            pLevelList.Add(m_pOwnedCardInfo.Skill2Level);
            m_pSkillCountDict.Add(FSkillIndex, 0);
        }

        if (m_bActiveJSkill)
        {
            pIDDict.Add(JSkillIndex, m_pHeroInfo.JSkillIDs);
            pCDList.Add(0);
            pLevelList.Add(m_pOwnedCardInfo.Skill3Level);
            m_pSkillCountDict.Add(JSkillIndex, 0);
        }

        if (m_bActivePSkill)
        {
            // PSkill adds PF and PJ entries only when its lists exist, but its counter key is
            // added either way.
            var pPSkillInfo = NGlobal.PSkillInfoList[m_pHeroInfo.PSkillID];
            if (pPSkillInfo.FSkillIDs != null)
            {
                pIDDict.Add(PFSkillIndex, pPSkillInfo.FSkillIDs);
                pCDList.Add(0);
                pLevelList.Add(m_pOwnedCardInfo.Skill4Level);
            }

            if (pPSkillInfo.JSkillIDs != null)
            {
                pIDDict.Add(PJSkillIndex, pPSkillInfo.JSkillIDs);
                pCDList.Add(0);
                pLevelList.Add(m_pOwnedCardInfo.Skill4Level);
            }
            m_pSkillCountDict.Add(PSkillIndex, 0);
        }

        // The basic attack entry is always added with CD 0 and level 0; crossing callbacks read
        // its Same/Diff FSkill lists.
        pIDDict.Add(ISkillIndex, m_pHeroInfo.AttackIDs);
        pCDList.Add(0);
        pLevelList.Add(0);
        m_pSkillCountDict.Add(ISkillIndex, 0);

        base.InitSkill(pIDDict, pCDList, pLevelList);

        // m_pSADict is filled by base.InitSkill, so the anger skill can be given the shared table
        // only after that call.
        m_pASkill.SADict = m_pSADict;
    }

    protected override void InitPhysx()
    {
        base.InitPhysx();

        ((NPhysxCircle)m_pPhysx).Radius = m_pMoveInfo.Radius;
    }

    #endregion

    #region Function
    /// <summary>
    /// 初始化向导组件
    /// </summary>
    private void InitGuide()
    {
        m_pActorGuide = new NActorGuide();
    }

    private void InitUIPlayerIndex(int iPlayer)
    {
        // -1 selects the neutral tip and 0–3 select the player-numbered tips; any other value
        // leaves the path empty.
        var strPath = string.Empty;
        switch (iPlayer)
        {
            case -1:
                strPath = NConstValue.PVPNull;
                break;
            case 0:
                strPath = NConstValue.PVP1P;
                break;
            case 1:
                strPath = NConstValue.PVP2P;
                break;
            case 2:
                strPath = NConstValue.PVP3P;
                break;
            case 3:
                strPath = NConstValue.PVP4P;
                break;
        }
        var pResource = (GameObject)Resources.Load(strPath, typeof(GameObject));
        var pNewItem = (GameObject)Instantiate(pResource, Vector3.zero, Quaternion.identity);
        m_pPlayerTips = pNewItem.GetComponent<NMultiPlayerTips>();
        m_pPlayerTips.transform.parent = transform;
        m_pPlayerTips.transform.localPosition = Vector3.zero;
        m_pPlayerTips.transform.localRotation = Quaternion.identity;
    }

    private float ShowArrow(bool bShowArrow)
    {
        // Returns a constant 1 so that it shares the float return type of the aiming overload.
        if (m_pGuideItem != null)
        {
            m_pGuideItem.Draw(bShowArrow);
        }
        return 1;
    }

    private float ShowArrow(Vector2 vDir, ref int iCornerIndex)
    {
        // Returns the guide's weak-hit value for the drawn path and writes the last reached corner
        // into iCornerIndex. StateAim uses both.
        return m_pGuideItem.Draw(vDir, (NMoveDynamic)m_pMove, ref iCornerIndex);
    }

    public void InitAttributeValue(OwnedCardInfo pOwnedCardInfo)
    {
        m_iLevel = pOwnedCardInfo.Level;
        m_iStar = pOwnedCardInfo.Star;
        m_iQuality = pOwnedCardInfo.Quality;

        // Each stat is its card base plus offset.
        m_fStr = (pOwnedCardInfo.Str + pOwnedCardInfo.StrOffset);
        m_fDex = (pOwnedCardInfo.Dex + pOwnedCardInfo.DexOffset);
        m_fIntel = (pOwnedCardInfo.Int + pOwnedCardInfo.IntOffset);

        m_fHP = (pOwnedCardInfo.Blood + pOwnedCardInfo.BloodOffset);
        m_fPAttack = (pOwnedCardInfo.PhysicalAttack + pOwnedCardInfo.PhysicalAttackOffset);
        m_fMAttack = (pOwnedCardInfo.MagicAttack + pOwnedCardInfo.MagicAttackOffset);
        // Stored as the share of damage actually taken: PhysicalOff 0.2 leaves 0.8.
        m_fPRealDamageRatio = 1 - pOwnedCardInfo.PhysicalOff;
        m_fMRealDamageRatio = 1 - pOwnedCardInfo.MagicOff;
        m_fPDefence = (pOwnedCardInfo.PhysicalDefence + pOwnedCardInfo.PhysicalDefenceOffset);
        m_fMDefence = (pOwnedCardInfo.MagicDefence + pOwnedCardInfo.MagicDefenceOffset);

        m_fPCrit = (pOwnedCardInfo.PhysicalCritical + pOwnedCardInfo.PhysicalCriticalOffset);
        m_fMCrit = (pOwnedCardInfo.MagicCritical + pOwnedCardInfo.MagicCriticaloffset);
        m_fPPenetration = (pOwnedCardInfo.PhysicalPenetrate + pOwnedCardInfo.PhysicalPenetrateoffset);
        m_fMPenetration = (pOwnedCardInfo.MagicPenetrate + pOwnedCardInfo.MagicPenetrateOffset);
        m_fPLeech = (pOwnedCardInfo.PhysicalStealLife + pOwnedCardInfo.PhysicalStealLifeOffset);
        m_fMLeech = (pOwnedCardInfo.MagicStealLife + pOwnedCardInfo.MagicStealLifeOffset);

        m_fRecoverHP = pOwnedCardInfo.RecoverBlood + pOwnedCardInfo.RecoverBloodOffset;
        // The anger recovery values are negated. Example: RecoverAnger 5 + offset 1 gives -6.
        m_fRecoverCD = -pOwnedCardInfo.RecoverAnger - pOwnedCardInfo.RecoverAngerOffset;
        m_fSpeed = pOwnedCardInfo.Speed + pOwnedCardInfo.SpeedOffset;
    }

    public override void Teleport(Vector2 vDir, Vector3 vPos, float fTweenTime)
    {
        base.Teleport(vDir, vPos, fTweenTime);

        // The direction is normalised before facing, and the shared hashtable is updated in place
        // before the iTween move.
        vDir.Normalize();
        ChangeDir(vDir);
        m_pTeleportPara["position"] = vPos;
        m_pTeleportPara["time"] = fTweenTime;
        iTween.MoveTo(gameObject, m_pTeleportPara);
    }

    public void ShowDir(Vector2 vDir)
    {
        // Props are reset so that the predicted track does not include hits left over from a
        // previous preview.
        ResetProp();
        if (m_bCanASkill && m_pASkill.IsRange())
        {
            // An armed ranged anger skill previews with ten times the normal speed.
            m_pMove.Speed = ((float)m_fSpeed) * 10;
        }
        else
        {
            m_pMove.Speed = m_fSpeed;
        }
        ((NMoveDynamic)m_pMove).CalculateTrack(vDir.normalized, EActorType.EAT_Hero);
    }

    /// <summary>
    /// 英雄属性成长计算
    /// </summary>
    /// <param name="_property">属性基础值</param>
    /// <param name="star">英雄星级</param>
    /// <returns></returns>
    public static float Growth(float _property, int star)
    {
        // Example: a base of 2 at star 3 gives (3 + 1) * 0.5 * 2 = 4.
        return (star + 1) * 0.5f * (float)_property;
    }

    public static string GrowthString(float _proerty, int star)
    {
        // Formats the grown value with two decimals, e.g. 4 becomes "4.00".
        return string.Format("{0:0.00}", Growth(_proerty, star));
    }                                                   //格式化属性成长后数值

    public static int FakeHeroHP(OwnedCardInfo pOwnedCardInfo, float fRes = 1f)
    {
        // The Fake* helpers round up for display, e.g. 99.2 shows as 100.
        return Mathf.CeilToInt(HeroHP(pOwnedCardInfo, fRes));
    }

    public static int FakeHeroHP(NActor pActor)
    {
        return Mathf.CeilToInt(pActor.HP);
    }

    public static int FakeHeroOrigHP(OwnedCardInfo pOwnedCardInfo)
    {
        return Mathf.CeilToInt(HeroOrigHP(pOwnedCardInfo));
    }

    public static int FakeHeroOrigHP(NActor pActor)
    {
        return Mathf.CeilToInt(pActor.OrigHP);
    }

    private static float HeroHP(OwnedCardInfo pOwnedCardInfo, float fRes = 1f)
    {
        // fRes scales the mode-adjusted HP; with the default of 1 it equals HeroOrigHP.
        return (HeroOrigHP(pOwnedCardInfo) * fRes);
    }

    /// <summary>
    /// 英雄多人模式世界地下城阵容初始化HP
    /// </summary>
    /// <returns>英雄多人模式世界地下城阵容初始化HP</returns>
    private static float HeroOrigHP(OwnedCardInfo pOwnedCardInfo)
    {
        // The ratio defaults to 1. Certain team modes override it, and the multiplayer level type
        // then overrides whatever was chosen.
        var fHPRatio = 1f;
        switch (NGlobal.MGame.nowPlayerTeam)
        {
            case PlayerTeamIndex.NL_PlayerTwo:
            case PlayerTeamIndex.NL_PlayerThree:
                fHPRatio = NGlobal.ParameterInfo.PVPHPRatio;
                break;
            case PlayerTeamIndex.NL_GodRoad:
                fHPRatio = NGlobal.ParameterInfo.GodRoadHPRatio;
                break;
            case PlayerTeamIndex.NL_DemoRoad:
                fHPRatio = NGlobal.ParameterInfo.DemonTowerHPRatio;
                break;
            case PlayerTeamIndex.NL_Cloister:
                fHPRatio = NGlobal.ParameterInfo.CloisterHPRatio;
                break;
        }
        if (NGlobal.MGame.SelectLevelType == LevelType.NWT_MP)
        {
            fHPRatio = NGlobal.ParameterInfo.MPVPHPRatio;
        }
        return (pOwnedCardInfo.Blood + pOwnedCardInfo.BloodOffset) * fHPRatio;
    }

    /// <summary>
    /// 英雄战力计算
    /// </summary>
    /// <param name="cardInfo">英雄实例</param>
    /// <returns></returns>
    public static int HeroFight(OwnedCardInfo cardInfo)
    {
        // Returns the card's precomputed fight value unchanged.
        return cardInfo.FightNum;
    }

    /// <summary>
    /// 英雄力量属性成长计
    /// </summary>
    /// <param name="cardInfo"></param>
    /// <returns></returns>
    public static float HeroStrGrowth(OwnedCardInfo cardInfo)
    {
        var monsterInfo = NGlobal.SysActorList[cardInfo.ActorId];

        // Growth is 0 when no system actor entry is found.
        if (monsterInfo == null)
        {
            return 0;
        }
        return Growth(monsterInfo.StrGrowth, cardInfo.Star);
    }

    /// <summary>
    /// 英雄敏捷属性成长计
    /// </summary>
    /// <param name="cardInfo"></param>
    /// <returns></returns>
    public static float HeroDexGrowth(OwnedCardInfo cardInfo)
    {
        var monsterInfo = NGlobal.SysActorList[cardInfo.ActorId];
        if (monsterInfo == null)
        {
            return 0;
        }
        return Growth(monsterInfo.DexGrowth, cardInfo.Star);
    }

    /// <summary>
    /// 英雄智力属性成长计
    /// </summary>
    /// <param name="cardInfo"></param>
    /// <returns></returns>
    public static float HeroIntelGrowth(OwnedCardInfo cardInfo)
    {
        var monsterInfo = NGlobal.SysActorList[cardInfo.ActorId];
        if (monsterInfo == null)
        {
            return 0;
        }
        return Growth(monsterInfo.IntelGrowth, cardInfo.Star);
    }
    /// <summary>
    /// 英雄力量
    /// </summary>
    /// <param name="cardInfo"></param>
    /// <returns></returns>
    public static float HeroStr(OwnedCardInfo cardInfo)
    {
        return cardInfo.Str + cardInfo.StrOffset;
    }

    /// <summary>
    /// 英雄敏捷
    /// </summary>
    /// <param name="cardInfo"></param>
    /// <returns></returns>
    public static float HeroDex(OwnedCardInfo cardInfo)
    {
        return cardInfo.Dex + cardInfo.DexOffset;
    }

    /// <summary>
    /// 英雄智力
    /// </summary>
    /// <param name="cardInfo"></param>
    /// <returns></returns>
    public static float HeroInt(OwnedCardInfo cardInfo)
    {
        return cardInfo.Int + cardInfo.IntOffset;
    }

    /// <summary>
    /// 获取英雄ASkill输出
    /// </summary>
    /// <param name="pHeroInfo"></param>
    /// <param name="pOwnedCardInfo"></param>
    /// <returns></returns>
    public float[] ASkillOutput(NHeroInfo pHeroInfo, OwnedCardInfo pOwnedCardInfo)
    {
        // The anger skill output uses the original ASkill ID at Skill1Level.
        return CalculateSkillOutput(pHeroInfo.OrigASkillID, pOwnedCardInfo.Skill1Level);
    }

    /// <summary>
    /// 获取英雄FSkill输出
    /// </summary>
    /// <param name="pHeroInfo"></param>
    /// <param name="pOwnedCardInfo"></param>
    /// <returns></returns>
    public float[] FSkillOutput(NHeroInfo pHeroInfo, OwnedCardInfo pOwnedCardInfo)
    {
        return CalculateSkillOutput(pHeroInfo.FSkillID, pOwnedCardInfo.Skill2Level);
    }

    /// <summary>
    /// 获取英雄JSkill输出
    /// </summary>
    /// <param name="pHeroInfo"></param>
    /// <param name="pOwnedCardInfo"></param>
    /// <returns></returns>
    public float[] JSkillOutput(NHeroInfo pHeroInfo, OwnedCardInfo pOwnedCardInfo)
    {
        return CalculateSkillOutput(pHeroInfo.JSkillID, pOwnedCardInfo.Skill3Level);
    }

    /// <summary>
    /// 获取英雄PSkill输出
    /// 综合上级技能和技能类型技能输出
    /// </summary>
    /// <param name="pHeroInfo"></param>
    /// <param name="pOwnedCardInfo"></param>
    /// <returns></returns>
    public float[] PSkillOutput(NHeroInfo pHeroInfo, OwnedCardInfo pOwnedCardInfo)
    {
        var baseSkillInfoOutPut = CalculateSkillOutput(pHeroInfo.OrigPSkillID, pOwnedCardInfo.Skill4Level);

        // The Skill4 type adds extra values when the card has a Skill4 type and the config has an
        // entry for its level; otherwise an empty array is combined.
        var sysInfo = NGlobal.SysActorList[pOwnedCardInfo.ActorId];
        // 计算技能类型的技能输出
        var skillTypeOutPut = sysInfo.Skill4 == 0 ? new float[] { } :
            NGlobal.Skill4ConfigDict[sysInfo.Skill4].ContainsKey(pOwnedCardInfo.Skill4Level) ? NGlobal.Skill4ConfigDict[sysInfo.Skill4][pOwnedCardInfo.Skill4Level] : new float[] { };

        var result = NExtension.CombineArray(baseSkillInfoOutPut, skillTypeOutPut);
        return result;
    }

    /// <summary>
    /// 计算技能各Buff输出
    /// </summary>
    /// <param name="iSkillID"></param>
    /// <param name="iLevel"></param>
    /// <returns></returns>
    private float[] CalculateSkillOutput(int iSkillID, int iLevel)
    {
        var pSkillInfo = NGlobal.SkillInfoList[iSkillID];
        // The output array has one slot per buff. A missing buff logs an error and leaves its slot
        // at 0.
        var iLength = pSkillInfo.BuffIDs.Length;
        var fValueArray = new float[iLength];
        for (var j = 0; j < iLength; j++)
        {
            int iBuffID = pSkillInfo.BuffIDs[j];
            var pBuffInfo = NGlobal.BuffInfoList[iBuffID];
            if (pBuffInfo == null)
            {
                NDebug.LogError("Can not find id {0} in BuffInfoList!",iBuffID);
            }
            else
            {
                // A throwaway buff object computes each buff's value for this hero at the given
                // level.
                var pBuff = new NBuffFakeObj(this, pBuffInfo, iLevel, 0);
                fValueArray[j] = pBuff.CalculateBuff();
            }
        }
        return fValueArray;
    }

    /// <summary>
    /// 进行击退
    /// </summary>
    public void PushAway()
    {
    }

    protected override void FixedUpdate()
    {
        base.FixedUpdate();
        // Runs the animation update every physics step after the base update.
        UpdateAnimation();
    }

    private void ResetProp()
    {
        // Resets every prop on the field, so props can be triggered again on the next path.
        var pPropList = NGlobal.MPhase.ActorGroup.PropList;
        for (var i = 0; i < pPropList.Count; ++i)
        {
            pPropList[i].Reset();
        }
    }

    private void FinishCP()
    {
        // At path end, an armed anger skill puts the hero to sleep and runs the skill's stop
        // action. Otherwise the hero enters the JSkill branch (type 1).
        StopEffect(NConstValue.OnRun, false);
        if (m_bCanASkill)
        {
            SetState(EActorState.EAS_Sleep);
            m_pASkill.ActionStop(this);
            m_pAnimController.SetState(EAnimState.EAS_Idle, true);
        }
        else
        {
            SetState(EActorState.EAS_FSkill, 1);
        }
    }

    private bool CPSame(NActor pCPOwner, params object[] pParams)
    {
        // Armed passes over friendly points count toward the anger skill.
        if (m_bCanASkill)
        {
            m_iAttackCrossCount++;
        }

        if (pCPOwner is NActorHero)
        {
            var pHero = pCPOwner as NActorHero;
            // A teammate that has not yet released its FSkill this turn is triggered with type 0.
            // This hero's basic-attack same-side skills then fire on that teammate.
            if (!pHero.ReleaseFSkill)
            {
                pHero.SetState(EActorState.EAS_FSkill, 0);
            }
            ActionFSkillNow(m_pSADict[ISkillIndex].SameFSkills, pCPOwner, false, false);
        }
        else if (pCPOwner is NActorSummon)
        {
            //召唤物行为
        }

        return true;
    }

    private bool CPDiff(NActor pCPOwner, params object[] pParams)
    {
        var bNextState = true;
        // pParams holds: [0] the damage flag, [1] the hit direction and [2] a direction flag
        // passed on to the skills.
        var bDir = (bool)pParams[2];
        if (m_bCanASkill)
        {
            m_iDefenceCrossCount++;

            // Only the first enemy crossing can start the first-attack state. When the anger skill
            // has a first-attack skill, false is returned to the mover instead of true.
            if (m_iDefenceCrossCount == 1 && m_pASkill.FirstAttackSkill)
            {
                SetState(EActorState.EAS_FirstAttack, pCPOwner, bDir);
            }

            m_pASkill.ActionAttack(pCPOwner, bDir);

            if (!m_pASkill.FirstAttackSkill)
            {
                m_pAnimController.SetState(EAnimState.EAS_Skill01);
            }
            else
            {
                bNextState = false;
            }
        }
        else
        {
            PlayEffect(NConstValue.OnAttack, m_pModel.transform);
            PlayAudio(NConstValue.OnAttack);
            m_pSkillCountDict[ISkillIndex]++;
            ActionFSkillNow(m_pSADict[ISkillIndex].DiffFSkills, pCPOwner, false, bDir);
            var bDamage = (bool)pParams[0];
            m_vDir = (Vector2)pParams[1];
            pCPOwner.SetState2(EActorState.EAS_Hit, bDamage, m_vDir);
            pCPOwner.DropAnger();
            m_pAnimController.SetState(EAnimState.EAS_Skill01);
        }
        return bNextState;
    }

    private bool CPProp(NActor pCPOwner, params object[] pParams)
    {
        var pProp = pCPOwner as NActorProp;
        // A prop triggers only when it is shown and not already valid.
        if (!pProp.Valid && pProp.Show)
        {
            pProp.SetState(EActorState.EAS_FSkill, this);
        }
        return true;
    }

    private bool CPRing(NActor pCPOwner, params object[] pParams)
    {
        var pRing = pCPOwner as NActorRing;
        // A dead or disabled ring returns false and is not triggered.
        if (pRing.CurState == EActorState.EAS_Dead || !pRing.enabled)
        {
            return false;
        }

        pRing.SetState(EActorState.EAS_FSkill, this);
        return true;
    }

    private bool CPScene(NActor pCPOwner, params object[] pParams)
    {
        PlayEffect(NConstValue.OnCollision);
        PlayAudio(NConstValue.OnCollision);
        pCPOwner.SetState(EActorState.EAS_FSkill, this);
        // pParams[0] is converted to a Vector3 hit direction; pParams[1] is kept as this hero's
        // direction.
        var vDir = ((Vector2)pParams[0]).ToV3();
        m_vDir = (Vector2)pParams[1];
        pCPOwner.SetState2(EActorState.EAS_Hit, vDir);
        return true;
    }

    /// <summary>
    /// 伤害计算
    /// </summary>
    /// <param name="pParams"></param>
    protected override void Damage(params object[] pParams)
    {
        var fDamageRatio = NGlobal.MPhase.PhaseInfo.DamageRatio;
        // Slots 0, 3 and 4 (total, physical and magic damage) are scaled by the phase damage ratio
        // before the base applies them.
        pParams[0] = ((float)pParams[0]) * fDamageRatio;
        pParams[3] = ((float)pParams[3]) * fDamageRatio;
        pParams[4] = ((float)pParams[4]) * fDamageRatio;
        base.Damage(pParams);

        var iDamage = (float)pParams[0];
        var eNumType = (ENumType)((int)pParams[1]);
        var eBuffType = (EBuffType)((int)pParams[2]);
        var fPDam = (float)pParams[3];
        var fMDam = (float)pParams[4];

        // Side HP totals are updated even when the hero is already dead.
        if (m_eActorSide == EActorSide.EAS_Attack)
        {
            NGlobal.MPhase.CurAttackHP += iDamage;
        }
        else
        {
            NGlobal.MPhase.CurDefenceHP += iDamage;
        }

        if (m_eCurState == EActorState.EAS_Dead)
        {
            return;
        }
        // Absolute values are summed, so negative entries still add to the damage taken.
        m_fBearDamage += Mathf.Abs(fPDam) + Mathf.Abs(fMDam) + Mathf.Abs(iDamage);
        ShowDamageNum((int)iDamage, eNumType, (int)fPDam, (int)fMDam, ActorSide, eBuffType);

        // && binds tighter than ||, so the reduced-damage effect plays when either damage type is
        // both reduced and above the minimum.
        if ((float)m_fPRealDamageRatio < 1f && fPDam > NConstValue.MinE ||
        (float)m_fMRealDamageRatio < 1f && fMDam > NConstValue.MinE)
        {
            PlayEffect(NConstValue.OnOffDamage, null);
        }

        if (m_eCurState == EActorState.EAS_Sleep)
        {
            m_pAnimController.SetState(EAnimState.EAS_Hit, true);
        }

        // The second argument 3 selects which global CD rule the phase applies.
        NGlobal.MPhase.ChangeGlobalCD(this, 3);

        // In game types with bit 32 set, a hit makes this hero drop anger unless the active hero
        // is using its anger skill. The active actor must be an NActorHero.
        if (((int)NGlobal.MBattleField.BattleFieldState.GameType & 32) > 0
        && !(NGlobal.MPhase.ActiveActor as NActorHero).UsingASkill)
        {
            DropAnger();
        }
    }

    protected override void Heal(params object[] pParams)
    {
        // Healing is scaled by the battle heal ratio before it is applied and added to the side's
        // HP total.
        var fHeal = ((float)pParams[0]) * NGlobal.MBattleField.BattleFieldState.HealRatio;
        base.Heal(fHeal);

        if (m_eActorSide == EActorSide.EAS_Attack)
        {
            NGlobal.MPhase.CurAttackHP += fHeal;
        }
        else
        {
            NGlobal.MPhase.CurDefenceHP += fHeal;
        }

        ShowHealNum((int)fHeal);
    }

    /// <summary>
    /// 领域技能状态
    /// </summary>
    /// <param name="pParams"></param>
    protected override void StateASkill(params object[] pParams)
    {
        base.StateASkill(pParams);

        // The skill UI is hidden and the crossing counters are cleared for the new anger run.
        ShowASkillUI(false);
        m_iAttackCrossCount = 0;
        m_iDefenceCrossCount = 0;
        m_pSkillCountDict[ASkillIndex]++;

        // For the local defender in multiplayer PvP, the camera effect is turned 180° about Y.
        if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_MPVP &&
        NGlobal.MBattleField.BattleFieldState.ThisActorSide == EActorSide.EAS_Defence)
        {
            var pEATemp = PlayEffect(NConstValue.OnFeature, Camera.main.transform);
            pEATemp.transform.rotation = Quaternion.identity;
            pEATemp.transform.Rotate(new Vector3(0, 180f, 0), Space.Self);
        }
        else
        {
            PlayEffect(NConstValue.OnFeature, Camera.main.transform);
        }
        PlayAudio(NConstValue.OnFeature);

        // The actual skill starts after the configured spell time (see BeginASkill).
        StartCoroutine(BeginASkill(NGlobal.ParameterInfo.SpellTime));
    }

    protected override void StateBorn(params object[] pParams)
    {
        base.StateBorn(pParams);

        // Heroes leave Born immediately and wait in Sleep.
        SetState(EActorState.EAS_Sleep);
    }

    /// <summary>
    /// 被动、主动技能状态
    /// </summary>
    /// <param name="pParams"></param>
    protected override void StateFSkill(params object[] pParams)
    {
        base.StateFSkill(pParams);
        // Silence ends the skill state at once through ForceEndSkill and does not mark FSkill as
        // released.
        if (m_bSilence)
        {
            StartCoroutine(ForceEndSkill());
            return;
        }
        // Type 0 is the FSkill branch (used for teammate triggers); any other value is the JSkill
        // branch (used for path end and charm).
        var iType = (int)pParams[0];
        if (iType == 0)
        {
            if (m_bActiveFSkill)
            {
                m_pSkillCountDict[FSkillIndex]++;
                if (m_bActivePSkill && m_pSADict.ContainsKey(NActorHero.PFSkillIndex))
                {
                    // When PSkill adds an FSkill list, both lists fire together and the PSkill
                    // counter also increases.
                    ActionFSkillNow(m_pSADict[FSkillIndex].FSkills, m_pSADict[PFSkillIndex].FSkills);
                    m_pSkillCountDict[PSkillIndex]++;
                }
                else
                {
                    ActionFSkillNow(m_pSADict[FSkillIndex].FSkills);
                }
                PlayEffect(NConstValue.OnFSkill, null);
                PlayAudio(NConstValue.OnFSkill);
            }
            else
            {
                // Without an FSkill the hero plays its skill animation, drops anger and goes to
                // sleep.
                m_pAnimController.SetState(EAnimState.EAS_Skill01);
                DropAnger();
                SetState(EActorState.EAS_Sleep);
            }
        }
        else
        {
            if (m_bActiveJSkill)
            {
                m_pSkillCountDict[JSkillIndex]++;
                // The FSkill UI opened here is closed by WaitFSkillEnd.
                NContainerGame.Instance.UIFSkillState(true);
                if (m_bActivePSkill && m_pSADict.ContainsKey(NActorHero.PJSkillIndex))
                {
                    ActionFSkillNow(m_pSADict[JSkillIndex].FSkills, m_pSADict[NActorHero.PJSkillIndex].FSkills);
                    m_pSkillCountDict[PSkillIndex]++;
                }
                else
                {
                    ActionFSkillNow(m_pSADict[JSkillIndex].FSkills);
                }
                PlayEffect(NConstValue.OnStop, null);
                PlayAudio(NConstValue.OnStop);
            }
            else
            {
                StartCoroutine(ForceEndSkill());
            }
        }
        // Set on every non-silenced path, so CPSame will not trigger this hero again this turn.
        m_bReleaseFSkill = true;
    }

    protected override void StateFirstAttack(params object[] pParams)
    {
        base.StateFirstAttack(pParams);
        var pTarget = (NActor)pParams[0];
        var bDir = (bool)pParams[1];
        // pParams holds the target and the direction flag from CPDiff.
        m_pASkill.ActionFirstAttack(pTarget, bDir);
    }

    protected override void StateAim(params object[] pParams)
    {
        base.StateAim(pParams);
        var vDir = (Vector2)pParams[0];
        m_vDir = vDir.normalized;
        ChangeDir(m_vDir);
        var iCornerIndex = -1;
        // The aim arrow and guide line are hidden while the anger skill is armed.
        if (m_bCanASkill)
        {
            m_pGuideItem.ShowArrow = false;
            m_pGuideItem.ShowGuideLine = false;
        }
        else
        {
            m_pGuideItem.ShowArrow = true;
            m_pGuideItem.ShowGuideLine = NGlobal.MGame.PopSetValue(JpushType.ShowLineTip);
        }
        var fWeakData = ShowArrow(vDir, ref iCornerIndex);
        // A weak value of 1 or more means the path hits a weak spot. It drives full-strength
        // shaking, the Aim animation and highlighted UI; lower values are clamped to 0–1 and only
        // scale the shake.
        var bHighLight = fWeakData >= 1f;
        if (bHighLight)
        {
            m_fShakeAmplitude = fWeakData;
            m_pAnimController.SetState(EAnimState.EAS_Aim);
        }
        else
        {
            m_fShakeAmplitude = Mathf.Clamp01(fWeakData);
            if (m_pAnimController.CurAnimState != EAnimState.EAS_Idle)
            {
                m_pAnimController.SetState(EAnimState.EAS_Idle, true);
            }
        }
        PlayEffect(NConstValue.OnAim, null);
        PlayAudio(NConstValue.OnAim);
        ShowEnhanceUI(bHighLight, EActorSide.EAS_None);
        ShowWeakPoint(iCornerIndex);
        var pMove = (NMoveDynamic)m_pMove;
        var pCrossPoint = pMove.CrossPoints;
        // The anger hint appears only when the path is highlighted and the anger skill is armed.
        m_pASkill.ShowHint(bHighLight && m_bCanASkill, pCrossPoint);
    }

    protected override void StateRun(params object[] pParams)
    {
        base.StateRun(pParams);
        // Clears every aiming visual before moving and resets the model offset left by Shake.
        ShowArrow(false);
        ShowEnhanceUI(false, EActorSide.EAS_Attack);
        m_pASkill.ShowHint(false);
        StopShake();

        PlayEffect(NConstValue.OnRun, m_pModel.transform);
        // The run sound is skipped during the anger skill.
        if (!m_bUsingASkill)
        {
            PlayAudio(NConstValue.OnRun);
        }
        ((NMoveDynamic)m_pMove).Run(m_vDir);
        m_pAnimController.SetState(EAnimState.EAS_Run);
    }

    protected override void StateStand(params object[] pParams)
    {
        base.StateStand(pParams);
        // The stand action belongs to the anger skill and runs only when it is armed.
        if (m_bCanASkill)
        {
            m_pASkill.ActionStand();
        }
    }

    protected override void StateSleep(params object[] pParams)
    {
        base.StateSleep(pParams);
        // The first optional parameter, when true, also removes the focus effect and the arrow.
        if (pParams.Length > 0)
        {
            var bDispellable = (bool)pParams[0];
            if (bDispellable)
            {
                StopEffect(NConstValue.OnFocus, false);
                ShowArrow(false);
            }
        }
        // Only the active hero clears the highlighted UI on every side when it goes to sleep.
        if (Equals(NGlobal.MPhase.ActiveActor))
        {
            ShowEnhanceUI(false, EActorSide.EAS_None);
        }
    }

    protected override void UpdateAnimation()
    {
        base.UpdateAnimation();

        switch (m_eCurState)
        {
            case EActorState.EAS_Run:
                break;
            case EActorState.EAS_Sleep:
                break;
            case EActorState.EAS_Aim:
                // Only the Aim state has per-step animation work.
                Shake();
                break;
        }
    }

    private IEnumerator ForceEndSkill()
    {
        // The skill is abandoned: the hero returns to idle and its turn ends half a second later.
        if (m_pAnimController.CurAnimState != EAnimState.EAS_Idle)
        {
            m_pAnimController.SetState(EAnimState.EAS_Idle, true);
        }
        yield return new WaitForSeconds(0.5f);
        CalculateTurn();
    }

    private void Shake()
    {
        // The same random offset is applied to X and Z, scaled by the aim strength and the global
        // shake setting.
        var fShake = m_fShakeAmplitude * NGlobal.CustomRandom.Range(-1f, 1f) * NGlobal.ParameterInfo.ShakeAmplitude;
        m_pModel.m_pAnim.gameObject.transform.localPosition = new Vector3(fShake, 0, fShake);
    }

    private void StopShake()
    {
        m_pModel.m_pAnim.gameObject.transform.localPosition = Vector3.zero;
    }

    public override bool CanSkill()
    {
        // The base result is ignored. Grounded and silenced heroes can never cast; otherwise
        // casting is allowed only when the anger CD has reached 0.
        base.CanSkill();
        if (m_bGrounded && m_bSilence)
        {
            return false;
        }
        NGlobal.MPhase.ChangeGlobalCD(this, 0);
        return (m_pASkill.CD <= 0);
    }

    public override void CalculateTurn()
    {
        StopEffect(NConstValue.OnFocus, false);

        // Per-turn CD actions run only for the hero whose turn it is.
        if (NGlobal.MPhase.ActiveActor == this)
        {
            NGlobal.MAction.OnActions(NGlobal.MPhase.SkillCDPerTurn, this);
        }
        base.CalculateTurn();
    }

    /// <summary>
    /// 设置是否使用ASkill
    /// </summary>
    /// <returns></returns>
    public bool PrepareASkill()
    {
        // Arming needs a full anger bar (CD <= 0), a click on the skill and no silence.
        m_bCanASkill = m_pASkill.CD <= 0 && m_bClickASkill && !m_bSilence;
        if (m_bCanASkill)
        {
            // The first arm stores the effect handle; later arms restart the effect.
            if (m_pEAASkill == null)
            {
                m_pEAASkill = PlayEffect(NConstValue.OnASkill, null);
            }
            else
            {
                StopEffect(NConstValue.OnASkill, true);
                PlayEffect(NConstValue.OnASkill, null);
            }
        }
        else
        {
            StopEffect(NConstValue.OnASkill, false);
        }
        return m_bCanASkill;
    }

    /// <summary>
    /// 停止AngerSkill
    /// </summary>
    public void CancelAction(bool bAttack)
    {
        // Only an armed anger skill is synced and its effect stopped. Dir and Run are then sent
        // with Vector2.one.
        if (m_bCanASkill)
        {
            NContainerGame.Instance.SyncUseSkill(ActorIndex, bAttack);
            StopEffect(NConstValue.OnASkill, false);
        }
        NGlobal.MPhase.Dir(Vector2.one);
        NGlobal.MPhase.Run(Vector2.one);
    }

    /// <summary>
    /// 可以开始攻击
    /// </summary>
    public void PrepareAttack(Vector2 vDir)
    {
        // Sets bit 1 of the control state. A guide, when present, may run AttackNow later through
        // the callback.
        NGlobal.MBattleField.ControlState |= 1;
        if (m_pActorGuide != null)
        {
            m_pActorGuide.PrepareAttack(() => { AttackNow(vDir); }, m_bCanASkill, ((NMoveDynamic)m_pMove).CrossPoints);
        }
        else
        {
            AttackNow(vDir);
        }
    }

    protected override IEnumerator WaitFSkillEnd(float fWaitTime)
    {
        // Closes the JSkill UI opened in StateFSkill after the skill time, then ends the turn.
        yield return new WaitForSeconds(fWaitTime);
        NContainerGame.Instance.UIFSkillState(false);
        CalculateTurn();
    }

    private void AttackNow(Vector2 vDir)
    {
        m_vDir = vDir.normalized;
        ResetProp();
        // A grounded hero gets speed 0, so it stays in place.
        if (m_bGrounded)
        {
            m_pMove.Speed = 0;
        }
        else
        {
            m_pMove.Speed = m_fSpeed;
        }
        StopEffect(NConstValue.OnASkill, true);
        ShowWeakPoint(-1);
        // Armed heroes enter the anger skill state; others start a normal run.
        if (m_bCanASkill)
        {
            SetState(EActorState.EAS_ASkill);
        }
        else
        {
            SetState(EActorState.EAS_Run);
        }
    }

    /// <summary>
    /// ASkill全屏特效
    /// </summary>
    /// <param name="fWaitTime"></param>
    /// <returns></returns>
    private IEnumerator BeginASkill(float fWaitTime)
    {
        // The flag stays true for the whole spell delay and is cleared only in EndASkill.
        m_bUsingASkill = true;
        yield return new WaitForSeconds(fWaitTime);
        ShowASkillUI(true);
        m_pASkill.BeginASkill();
        // Anger skills with a stand sub-state begin standing; others run at once.
        if (m_pASkill.ASkillInfo.StateStand != null)
        {
            SetState(EActorState.EAS_Stand);
        }
        else
        {
            SetState(EActorState.EAS_Run);
        }

        // The bar empties as the anger skill starts.
        UISetHeroAttack(0);
    }

    /// <summary>
    /// 角色ASkill结束
    /// </summary>
    private void EndASkill()
    {
        m_bUsingASkill = false;
        // The CD is reset to the full base CD, not to the shortened starting CD used in InitSkill.
        m_pASkill.CD = m_fOrigASkillCD;
        UISetHeroAttack(0f);
    }

    private void UISetHeroAttack(float fAngerValue)
    {
        var eActorSide = m_eActorSide == EActorSide.EAS_Attack;
        var eBattleFieldStateSide = NGlobal.MBattleField.BattleFieldState.ThisActorSide;
        // The last argument is true when this hero is on the local player's side.
        if (eActorSide && eBattleFieldStateSide == EActorSide.EAS_Attack || !eActorSide && eBattleFieldStateSide == EActorSide.EAS_Defence)
        {
            NContainerGame.Instance.SetHeroAttack(ActorIndex, fAngerValue, true);
        }
        else
        {
            NContainerGame.Instance.SetHeroAttack(ActorIndex, fAngerValue, false);
        }
    }

    protected override void ChangeCD(params object[] pParams)
    {
        base.ChangeCD(pParams);
        var fValue = (float)pParams[0];
        var iIndex = (int)pParams[1];
        // Index 1 targets the anger CD, which is clamped to 0..base. Example: CD 3 with value -5
        // becomes 0, so the bar is full. The bar refreshes for every index.
        if (iIndex == 1)
        {
            m_pASkill.CD += fValue;
            m_pASkill.CD = Mathf.Clamp(m_pASkill.CD, 0, m_fOrigASkillCD);
        }
        UISetHeroAttack(AngerValue);
    }

    protected override void ChangeSpeed(params object[] pParams)
    {
        base.ChangeSpeed(pParams);
        // The mover picks up the changed speed at once.
        m_pMove.Speed = m_fSpeed;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Drops the cached shader reference when the hero is destroyed.
        m_pAngerShader = null;
    }
    #endregion
    //==================FIELD DEFINE===============================================
    private Shader m_pAngerShader;                       //Anger能量Shader

    /// <summary>
    /// 英雄属性
    /// </summary>
    private NHeroInfo m_pHeroInfo;
    /// <summary>
    /// AI信息
    /// </summary>
    private NAIInfo m_pAIInfo;
    /// <summary>
    /// 英雄战斗信息，可手动更改英雄属性
    /// </summary>
    private OwnedCardInfo m_pOwnedCardInfo;

    /// <summary>
    /// Updated in InitUI from the player's guide line setting.
    /// </summary>
    private bool m_bShowGuideLine = true;

    /// <summary>
    /// Shared iTween arguments; see Init and Teleport.
    /// </summary>
    private Hashtable m_pTeleportPara;

    /// <summary>
    /// -1 until RefreshUIPlayerIndex records a player index.
    /// </summary>
    private int m_iPlayer = -1;

    private NGuideItem m_pGuideItem;
    /// <summary>
    /// Set when FSkill or JSkill handling runs this turn, and cleared in ResetTurn.
    /// </summary>
    private bool m_bReleaseFSkill;
    private NASkill m_pASkill;
    /// <summary>
    /// True only between a successful PrepareASkill and the next ResetTurn.
    /// </summary>
    private bool m_bCanASkill;

    private bool m_bClickASkill;

    /// <summary>
    /// ASkill基础CD
    /// 有记忆的persistanceCD
    /// </summary>
    private float m_fOrigASkillCD;
    /// <summary>
    /// Counts of friendly and enemy crossings during an armed anger run; an enemy count of 1
    /// triggers the first attack.
    /// </summary>
    private int m_iAttackCrossCount;
    private int m_iDefenceCrossCount;

    /// <summary>
    /// Unlock flags derived from quality in InitSkill.
    /// </summary>
    private bool m_bActiveFSkill;
    private bool m_bActiveJSkill;
    private bool m_bActivePSkill;

    /// <summary>
    /// Set while aiming and read by Shake.
    /// </summary>
    private float m_fShakeAmplitude;

    /// <summary>
    /// 技能放行持续效果
    /// </summary>
    private NEffectAssemble m_pEAASkill;

    /// <summary>
    /// PVP时显示玩家1P 2P
    /// </summary>
    private NMultiPlayerTips m_pPlayerTips;

    /// <summary>
    /// 正在使用ASkill，此时只有ASkill相关ID技能能正常释放
    /// </summary>
    private bool m_bUsingASkill;
}
