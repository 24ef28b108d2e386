/*
 * Prepares the actors, pooled character models, effects and audio for a battlefield stage, then
 * builds the actors once those resources are ready. A pre-bake pass gathers, from hero, monster,
 * scene, prop and summon info, how many instances each model prefab needs and which effect and
 * audio names are used. It diffs those needs against the previous stage's baseline (the m_pLast
 * fields), culls the surplus and keeps only the additions. BakeModel fills m_pBakeModelDict with
 * inactive models, and BakeActor later claims them for the actor shells it creates. Init starts
 * the first stage, NextPhase runs later ones, Unload releases everything in the baselines, and
 * Awake publishes the instance as NGlobal.BFBake.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;
using System.Linq;

public sealed class NBattleFieldBake : MonoBehaviour
{
    /// <summary>
    /// Callback with no arguments, invoked at the end of PreBakePVE and PreBakePVP after the actors
    /// for that stage have been created.
    /// </summary>
    public delegate void NoParaDelegate();
    public NoParaDelegate DGFinishBake;

    public Transform m_pCharacter;
    public Transform m_pProp;
    public Transform m_pModelGroup;
    public Transform m_pDropGroup;
    /// <summary>
    /// Scene actors that already exist in the scene; BakeScene only registers them in the phase's
    /// actor group and never instantiates them.
    /// </summary>
    public NActorScene[] m_pActorScenes;
    /// <summary>
    /// False from the moment a stage's totals are computed until all of its new models and effects
    /// are counted; in PVE it turns true before monsters and props are created.
    /// </summary>
    private bool m_bFinishBake = false;
    /// <summary>
    /// Instances BakeModel has finished in the current stage, including those it skips because the
    /// prefab failed to load; compared against m_iSumModelBake.
    /// </summary>
    private int m_iCurModelBake = 0;
    private int m_iSumModelBake = 0;
    private int m_iSumEffectBake = 0;
    /// <summary>
    /// Running source for the numeric InstanceID given by BakeActor; only Init resets it, so IDs
    /// keep rising across the phases of one battle.
    /// </summary>
    private int m_iActorIndex = 0;

    /// <summary>
    /// Starts at 1, so it is nonzero before the first stage sets it; after that it can be 0 when a
    /// stage needs nothing new.
    /// </summary>
    private int m_iSumBake = 1;


    /// <summary>
    /// Prefab key to the instance count the previous stage needed in full; OptimizeModel diffs
    /// against it, and BakeModel drops keys whose prefab failed to load.
    /// </summary>
    private Dictionary<string, int> m_pLastModelDict = new Dictionary<string, int>();
    /// <summary>
    /// Effect names the previous stage needed in full, kept with duplicates so CalculateList can
    /// match occurrences one for one.
    /// </summary>
    private List<string> m_pLastEffectList = new List<string>();
    private List<string> m_pLastAudioList = new List<string>();

    /// <summary>
    /// Pool of instantiated models per prefab key; a model whose Active flag is set has been
    /// claimed by an actor, and CullModel destroys entries from the end of each list.
    /// </summary>
    private Dictionary<string, List<NModel>> m_pBakeModelDict = new Dictionary<string, List<NModel>>();

    public int CurModelBake
    {
        get
        {
            return m_iCurModelBake;
        }
    }
    /// <summary>
    /// Read from the effect manager's counter, which PreBakePVE and PreBakePVP compare with
    /// m_iSumEffectBake.
    /// </summary>
    public int CurEffectBake
    {
        get
        {
            return NGlobal.MEffect.CurEffectBake;
        }
    }
    /// <summary>
    /// New model instances plus new effects for the current stage, both counted after optimisation;
    /// audio is not included.
    /// </summary>
    public int SumBake
    {
        get
        {
            return m_iSumBake;
        }
    }
    public bool FinishBake
    {
        get
        {
            return m_bFinishBake;
        }
    }

    #region 加载

    /// <summary>
    /// Clearing the baselines makes the first stage's diff treat every resource as new; the model
    /// pool itself is left as it is, and Unload is what releases it.
    /// </summary>
    public void Init()
    {
        m_pLastModelDict.Clear();
        m_pLastEffectList.Clear();
        m_pLastAudioList.Clear();
        m_iActorIndex = 0;

        // Bit 16 of the game type selects the PVE path and bit 32 the PVP path; the coroutine runs
        // on, and Init returns at once, so callers learn of completion through FinishBake or
        // DGFinishBake.
        if (((int)NGlobal.MBattleField.BattleFieldState.GameType & 16) > 0)
        {
            StartCoroutine(PreBakePVE(true));
        }
        else if (((int)NGlobal.MBattleField.BattleFieldState.GameType & 32) > 0)
        {
            StartCoroutine(PreBakePVP());
        }
        else
        {
            NDebug.LogError("NGlobal.MBattleField.BattleFieldState.GameType is wrong!");
        }
    }

    /// <summary>
    /// Meant to be yielded on by the caller. In PVE it repeats the pre-bake with bFirst false, so
    /// heroes and scene actors are not created again. In PVP it finishes at once, as everything was
    /// loaded in the single first stage.
    /// </summary>
    public IEnumerator NextPhase()
    {
        if (((int)NGlobal.MBattleField.BattleFieldState.GameType & 16) > 0)
        {
            yield return StartCoroutine(PreBakePVE(false));
        }
        else if (((int)NGlobal.MBattleField.BattleFieldState.GameType & 32) > 0)
        {
            yield return true;
        }
        else
        {
            NDebug.LogError("NGlobal.MBattleField.BattleFieldState.GameType is wrong!");
            yield return true;
        }
    }

    /// <summary>
    /// Diffing empty needs against the baselines culls every pooled model, effect and audio listed
    /// there and resets the baselines to empty; the returned add lists are empty and are discarded.
    /// </summary>
    public void Unload()
    {
        Dictionary<string, int> pCurModelDict = new Dictionary<string, int>();
        List<string> pCurEffectList = new List<string>();
        List<string> pCurAudioList = new List<string>();
        PreBakeOptimize(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);
    }

    /// <summary>
    /// Creates a summon actor at run time from models that PreBakeSummon reserved; once every
    /// pooled instance of that prefab is active, BakeActor logs the fact and the actor is
    /// initialised without a model. Only the attack and defence sides get a name prefix.
    /// </summary>
    public NActor BakeSummon(int iActorID, EActorSide eActorSide)
    {
        NSummonInfo pInfo = NGlobal.SummonInfoList[iActorID];
        if (pInfo == null)
        {
            NDebug.LogError("Can not find NActorInfo {0}", iActorID);
            return null;
        }

        NActor pActor = BakeActor(pInfo, eActorSide, NConstValue.Summon, Vector3.zero, m_pCharacter);

        if (eActorSide == EActorSide.EAS_Attack)
        {
            pActor.gameObject.name = "A_" + pActor.gameObject.name + "_" + iActorID;
        }
        else if (eActorSide == EActorSide.EAS_Defence)
        {
            pActor.gameObject.name = "D_" + pActor.gameObject.name + "_" + iActorID;
        }

        NGlobal.MPhase.ActorGroup.Add(pActor);
        return pActor;
    }

    #region 预备阶段

    /// <summary>
    /// Collection order matters: heroes, monsters and props append summon IDs to pSummonIDList, and
    /// PreBakeSummon runs last so it sees all of them. Heroes are collected on every stage, even
    /// when not rebuilt, so their prefabs stay in the current needs and OptimizeModel does not cull
    /// their models.
    /// </summary>
    IEnumerator PreBakePVE(bool bFirst)
    {
        Dictionary<string, int> pCurModelDict = new Dictionary<string, int>();
        List<string> pCurEffectList = new List<string>();
        List<string> pCurAudioList = new List<string>();
        List<int> pSummonIDList = new List<int>();
        PreBakeHero(NGlobal.MBattleField.AttackIDs, ref pCurModelDict, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
        PreBakeMonster(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
        PreBakeScene(ref pCurEffectList, ref pCurAudioList);
        PreBakeProp(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
        PreBakeSummon(pSummonIDList, ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);

        // The battlefield state may add its own models, effects and audio before the needs are
        // diffed.
        NGlobal.MBattleField.BattleFieldState.PreBake(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);
        PreBakeOptimize(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);

        // The dictionary now holds only additions. For example, a baseline of {A:2} and needs of
        // {A:3, B:1} leave {A:1, B:1}, so m_iSumModelBake is 2.
        m_iSumModelBake = pCurModelDict.Values.Sum();
        m_iSumEffectBake = pCurEffectList.Count;
        m_iSumBake = m_iSumModelBake + m_iSumEffectBake;
        m_bFinishBake = false;

        // Model and effect loading run as parallel coroutines, while audio is loaded in this call.
        StartCoroutine(BakeModel(pCurModelDict));
        StartCoroutine(NGlobal.MEffect.BakeEffect(pCurEffectList.ToArray()));
        NGlobal.MAudio.BakeAudio(pCurAudioList.ToArray());

        // Actors can only be created once their models are pooled, because BakeActor claims models
        // from m_pBakeModelDict.
        while (m_iCurModelBake != m_iSumModelBake)
        {
            yield return null;
        }

        // Heroes and scene actors persist across phases, so only the first stage creates them.
        if (bFirst)
        {
            BakeHero(NGlobal.MBattleField.AttackIDs, NGlobal.ParameterInfo.AttackPoss, EActorSide.EAS_Attack);
            BakeScene();
        }

        while (m_iSumEffectBake != NGlobal.MEffect.CurEffectBake)
        {
            yield return null;
        }

        // FinishBake is set before monsters and props exist, while DGFinishBake fires only after
        // they are created.
        m_bFinishBake = true;

        BakeMonster();
        BakeProp();

        if (DGFinishBake != null)
        {
            DGFinishBake();
        }
    }

    /// <summary>
    /// Loads both sides in one stage with no monsters or props, so NextPhase has nothing to do for
    /// PVP.
    /// </summary>
    IEnumerator PreBakePVP()
    {
        Dictionary<string, int> pCurModelDict = new Dictionary<string, int>();
        List<string> pCurEffectList = new List<string>();
        List<string> pCurAudioList = new List<string>();
        List<int> pSummonIDList = new List<int>();
        // PreBakeHero maps index i below AttackInfos.Length to AttackInfos and the rest to
        // DefenceInfos, so attack IDs must occupy the first indexes of this array.
        int[] pHeroIDs = NExtension.CombineArray(NGlobal.MBattleField.AttackIDs, NGlobal.MBattleField.DefenceIDs);
        PreBakeHero(pHeroIDs, ref pCurModelDict, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
        PreBakeScene(ref pCurEffectList, ref pCurAudioList);
        PreBakeSummon(pSummonIDList, ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);

        NGlobal.MBattleField.BattleFieldState.PreBake(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);
        PreBakeOptimize(ref pCurModelDict, ref pCurEffectList, ref pCurAudioList);

        m_iSumModelBake = pCurModelDict.Values.Sum();
        m_iSumEffectBake = pCurEffectList.Count;
        m_iSumBake = m_iSumModelBake + m_iSumEffectBake;
        m_bFinishBake = false;

        StartCoroutine(BakeModel(pCurModelDict));
        StartCoroutine(NGlobal.MEffect.BakeEffect(pCurEffectList.ToArray()));
        NGlobal.MAudio.BakeAudio(pCurAudioList.ToArray());

        while (m_iCurModelBake != m_iSumModelBake)
        {
            yield return null;
        }

        BakeHero(NGlobal.MBattleField.AttackIDs, NGlobal.ParameterInfo.AttackPoss, EActorSide.EAS_Attack);
        BakeHero(NGlobal.MBattleField.DefenceIDs, NGlobal.ParameterInfo.DefencePoss, EActorSide.EAS_Defence);
        BakeScene();

        while (NGlobal.MEffect.CurEffectBake != m_iSumEffectBake)
        {
            yield return null;
        }

        m_bFinishBake = true;

        if (DGFinishBake != null)
        {
            DGFinishBake();
        }
    }

    /// <summary>
    /// Each non-empty hero adds one instance of its model prefab. Empty slots are skipped but still
    /// consume an index i, which keeps i aligned with the card info arrays.
    /// </summary>
    private void PreBakeHero(int[] pHeroIDs, ref Dictionary<string, int> pCurModelDict, ref List<string> pCurEffectList, ref List<string> pCurAudioList, ref List<int> pSummonIDList)
    {
        for (int i = 0; i < pHeroIDs.Length; ++i)
        {
            if (pHeroIDs[i] == NConstValue.EmptyActorID)
            {
                continue;
            }
            NHeroInfo pInfo = NGlobal.HeroInfoList[pHeroIDs[i]];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find NActorInfo {0}", pHeroIDs[i]);
                continue;
            }

            if (!pCurModelDict.ContainsKey(pInfo.ModelPrefab))
            {
                pCurModelDict.Add(pInfo.ModelPrefab, 0);
            }
            pCurModelDict[pInfo.ModelPrefab]++;

            OwnedCardInfo pCardInfo = null;
            int iOffset = NGlobal.MBattleField.AttackInfos.Length;
            if (i < iOffset)
            {
                pCardInfo = NGlobal.MBattleField.AttackInfos[i];
            }
            else
            {
                pCardInfo = NGlobal.MBattleField.DefenceInfos[i - iOffset];
            }
            // Skill flags are set on the shared hero info before PreBakeActorInfo runs. For
            // example, Quality 35 enables the F and J skills but not the P skill; Quality below 20
            // enables none.
            pInfo.ActiveFSkill = pCardInfo.Quality >= 20;
            pInfo.ActiveJSkill = pCardInfo.Quality >= 30;
            pInfo.ActivePSkill = pCardInfo.Quality >= 40;

            PreBakeActorInfo(pInfo, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
        }
    }

    /// <summary>
    /// Counts one model instance per non-empty monster slot of the current phase.
    /// </summary>
    private void PreBakeMonster(ref Dictionary<string, int> pCurModelDict, ref List<string> pCurEffectList, ref List<string> pCurAudioList, ref List<int> pSummonIDList)
    {
        NSysPhaseInfo pSysPhaseInfo = NGlobal.MBattleField.SysPhaseInfo;

        for (int i = 0; i < pSysPhaseInfo.MonsterIDs.Length; ++i)
        {
            int iMonsterID = pSysPhaseInfo.MonsterIDs[i];
            if (iMonsterID == NConstValue.EmptyActorID)
            {
                continue;
            }
            NMonsterInfo pInfo = NGlobal.MonsterInfoList[iMonsterID];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find NMonsterInfo {0} in NGlobal.MonsterInfoList", iMonsterID);
                // A missing entry returns from the method, so monsters later in the list are not
                // counted for this stage.
                return;
            }
            if (!pCurModelDict.ContainsKey(pInfo.ModelPrefab))
            {
                pCurModelDict.Add(pInfo.ModelPrefab, 0);
            }
            pCurModelDict[pInfo.ModelPrefab]++;

            PreBakeActorInfo(pInfo, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
        }
    }

    /// <summary>
    /// Scene entries add only effects and audio; their actors come from m_pActorScenes, so no
    /// pooled model is needed. Summons they list go to a local list and are dropped.
    /// </summary>
    private void PreBakeScene(ref List<string> pCurEffectList, ref List<string> pCurAudioList)
    {
        NSysPhaseInfo pSysPhaseInfo = NGlobal.MBattleField.SysPhaseInfo;
        List<int> pTmpSummonIDList = new List<int>();
        for (int i = 0; i < pSysPhaseInfo.SceneIDs.Length; ++i)
        {
            NMonsterInfo pInfo = NGlobal.MonsterInfoList[pSysPhaseInfo.SceneIDs[i]];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find NMonsterInfo {0} in NGlobal.MonsterInfoList", pSysPhaseInfo.SceneIDs[i]);
                continue;
            }

            PreBakeActorInfo(pInfo, ref pCurEffectList, ref pCurAudioList, ref pTmpSummonIDList);
        }
    }

    /// <summary>
    /// A null PropIDs array means the stage has no props; each prop needs one model instance.
    /// </summary>
    private void PreBakeProp(ref Dictionary<string, int> pCurModelDict, ref List<string> pCurEffectList, ref List<string> pCurAudioList, ref List<int> pSummonIDList)
    {
        NSysPhaseInfo pSysPhaseInfo = NGlobal.MBattleField.SysPhaseInfo;
        if (pSysPhaseInfo.PropIDs == null)
        {
            return;
        }
        for (int i = 0; i < pSysPhaseInfo.PropIDs.Length; ++i)
        {
            NPropInfo pInfo = NGlobal.PropInfoList[pSysPhaseInfo.PropIDs[i]];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find NPropInfo {0} in NGlobal.PropInfoList", pSysPhaseInfo.PropIDs[i]);
                continue;
            }

            PreBakeActorInfo(pInfo, ref pCurEffectList, ref pCurAudioList, ref pSummonIDList);
            if (!pCurModelDict.ContainsKey(pInfo.ModelPrefab))
            {
                pCurModelDict.Add(pInfo.ModelPrefab, 0);
            }
            pCurModelDict[pInfo.ModelPrefab]++;
        }
    }

    /// <summary>
    /// Each occurrence of a summon ID reserves NConstValue.SummonCount instances, so an ID listed
    /// twice reserves twice that many. Summons listed by summons are not followed; they are only
    /// logged.
    /// </summary>
    private void PreBakeSummon(List<int> pSummonIDList, ref Dictionary<string, int> pCurModelDict, ref List<string> pCurEffectList, ref List<string> pCurAudioList)
    {
        List<int> pTmpSummonIDList = new List<int>();
        for (int i = 0; i < pSummonIDList.Count; ++i)
        {
            NSummonInfo pInfo = NGlobal.SummonInfoList[pSummonIDList[i]];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find SummonInfoList {0}", pSummonIDList[i]);
                continue;
            }
            if (!pCurModelDict.ContainsKey(pInfo.ModelPrefab))
            {
                pCurModelDict.Add(pInfo.ModelPrefab, NConstValue.SummonCount);
            }
            else
            {
                pCurModelDict[pInfo.ModelPrefab] += NConstValue.SummonCount;
            }

            PreBakeActorInfo(pInfo, ref pCurEffectList, ref pCurAudioList, ref pTmpSummonIDList);
        }
        if (pTmpSummonIDList.Count != 0)
        {
            NDebug.LogError("pTmpSummonIDList.Count != 0");
        }
    }

    private void PreBakeOptimize(ref Dictionary<string, int> pCurModelDict, ref List<string> pCurEffectList, ref List<string> pCurAudioList)
    {
        OptimizeModel(ref pCurModelDict);
        OptimizeEffect(ref pCurEffectList);
        OptimizeAudio(ref pCurAudioList);
    }

    /// <summary>
    /// Splits the needs into additions and culls against the baseline. For example, a baseline of
    /// {A:3, B:1} and needs of {A:1, C:2} give culls {A:2, B:1} and additions {C:2}. Culling runs
    /// here, before BakeModel loads the additions.
    /// </summary>
    private void OptimizeModel(ref Dictionary<string, int> pCurModelDict)
    {
        Dictionary<string, int> pCullModelDict = new Dictionary<string, int>();
        Dictionary<string, int> pTmpModelDict = new Dictionary<string, int>();
        foreach (KeyValuePair<string, int> kvp in pCurModelDict)
        {
            if (m_pLastModelDict.ContainsKey(kvp.Key))
            {
                if (kvp.Value > m_pLastModelDict[kvp.Key])
                {
                    pTmpModelDict.Add(kvp.Key, kvp.Value - m_pLastModelDict[kvp.Key]);
                }
                else if (kvp.Value < m_pLastModelDict[kvp.Key])
                {
                    pCullModelDict.Add(kvp.Key, m_pLastModelDict[kvp.Key] - kvp.Value);
                }
            }
            else
            {
                pTmpModelDict.Add(kvp.Key, kvp.Value);
            }
        }
        foreach (KeyValuePair<string, int> kvp in m_pLastModelDict)
        {
            if (!pCurModelDict.ContainsKey(kvp.Key))
            {
                pCullModelDict.Add(kvp.Key, kvp.Value);
            }
        }

        // The copy must be taken before pCurModelDict is replaced, because the baseline has to
        // hold the full needs rather than the additions.
        m_pLastModelDict = new Dictionary<string, int>(pCurModelDict);
        pCurModelDict = pTmpModelDict;
        
        CullModel(pCullModelDict);
    }

    private void OptimizeEffect(ref List<string> pCurEffectList)
    {
        List<string> pAddList = new List<string>();
        List<string> pCullList = new List<string>();
        // A copy of the baseline is passed because CalculateList removes matched entries from that
        // list and returns the remainder as the cull list.
        CalculateList(pCurEffectList, new List<string>(m_pLastEffectList), ref pAddList, ref pCullList);

        m_pLastEffectList = new List<string>(pCurEffectList);
        pCurEffectList = pAddList;

        NGlobal.MEffect.CullEffect(pCullList);
    }

    private void OptimizeAudio(ref List<string> pCurAudioList)
    {
        List<string> pAddList = new List<string>();
        List<string> pCullList = new List<string>();
        CalculateList(pCurAudioList, new List<string>(m_pLastAudioList), ref pAddList, ref pCullList);

        m_pLastAudioList = new List<string>(pCurAudioList);
        pCurAudioList = pAddList;

        NGlobal.MAudio.CullAudio(pCullList);
    }

    /// <summary>
    /// The actor info's PreBake fills the local lists and appends summon IDs straight to the
    /// caller's list. Effects are appended with duplicates, while audio names are added only once
    /// across the whole stage.
    /// </summary>
    private void PreBakeActorInfo(NActorInfo pActorInfo, ref List<string> pCurEffectList, ref List<string> pCurAudioList, ref List<int> pSummonIDList)
    {
        List<string> pActorEffectList = new List<string>();
        List<string> pActorAudioList = new List<string>();
        pActorInfo.PreBake(ref pActorEffectList, ref pActorAudioList, ref pSummonIDList);

        for (int j = 0; j < pActorEffectList.Count; ++j)
        {
            pCurEffectList.Add(pActorEffectList[j]);
        }

        for (int j = 0; j < pActorAudioList.Count; ++j)
        {
            if (!pCurAudioList.Contains(pActorAudioList[j]))
            {
                pCurAudioList.Add(pActorAudioList[j]);
            }
        }
    }
    #endregion

    #region 创建阶段

    /// <summary>
    /// Positions are indexed by slot, so pPositions needs an entry for every index of pHeroIDs.
    /// Empty attack slots get the Empty prefab, and BakeActor gives them no model. The summed HP of
    /// the side's actors becomes that side's total and current HP.
    /// </summary>
    private void BakeHero(int[] pHeroIDs, float[][] pPositions, EActorSide eActorSide)
    {
        int iCurHP = 0;
        int iSumHP = 0;
        for (int i = 0; i < pHeroIDs.Length; ++i)
        {
            NHeroInfo pInfo = NGlobal.HeroInfoList[pHeroIDs[i]];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find NActorInfo {0}", pHeroIDs[i]);
                continue;
            }
            float[] fPos = pPositions[i];
            Vector3 vPos = new Vector3(fPos[0], 0, fPos[1]);

            string sPrefab = string.Empty;
            if (eActorSide == EActorSide.EAS_Attack)
            {
                sPrefab = pHeroIDs[i] == NConstValue.EmptyActorID ? NConstValue.Empty : NConstValue.Hero;
            }
            else
            {
                // The defence side uses the Villain prefab for every slot.
                sPrefab = NConstValue.Villain;
            }

            NActor pActor = BakeActor(pInfo, eActorSide, sPrefab, vPos, m_pCharacter, i);
            if (eActorSide == EActorSide.EAS_Attack)
            {
                pActor.gameObject.name = string.Format("A_{0}_{1}_{2}", pActor.gameObject.name, pHeroIDs[i], i);
            }
            else
            {
                pActor.gameObject.name = string.Format("D_{0}_{1}_{2}", pActor.gameObject.name, pHeroIDs[i], i);
            }
            // Actors start hidden; making them visible is left to other code.
            pActor.SetVisible(false);
            NGlobal.MPhase.ActorGroup.Add(pActor);

            iCurHP += NActorHero.FakeHeroHP(pActor);
            iSumHP += NActorHero.FakeHeroOrigHP(pActor);
        }

        if (eActorSide == EActorSide.EAS_Attack)
        {
            NGlobal.MPhase.SumAttackHP = iSumHP;
            NGlobal.MPhase.SetCurAttackHP(iCurHP);
        }
        else
        {
            NGlobal.MPhase.SumDefenceHP = iSumHP;
            NGlobal.MPhase.SetCurDefenceHP(iCurHP);
        }

        NContainerGame.Instance.BloodShow();
    }

    /// <summary>
    /// Clears the defence group first, so monsters from an earlier phase are no longer in it. The
    /// SysPhaseInfo arrays are parallel and indexed by monster slot, and the drops come from the
    /// active phase's row at the same slot.
    /// </summary>
    private void BakeMonster()
    {
        NGlobal.MPhase.ActorGroup.ClearDefence();

        NSysPhaseInfo pSysPhaseInfo = NGlobal.MBattleField.SysPhaseInfo;
        SDefenceDrop[] arrDefenceDrops = NGlobal.MBattleField.BattleFieldState.DefenceDrops[NGlobal.MBattleField.ActivePhaseIndex];

        for (int i = 0; i < pSysPhaseInfo.MonsterIDs.Length; ++i)
        {
            int iMonsterID = pSysPhaseInfo.MonsterIDs[i];
            if (iMonsterID == NConstValue.EmptyActorID)
            {
                continue;
            }

            NInstanceMonster pMonsterInstance = new NInstanceMonster(
                iMonsterID,
                pSysPhaseInfo.MonsterHPRatios[i],
                pSysPhaseInfo.MonsterTypes[i],
                pSysPhaseInfo.MonsterSizes[i],
                pSysPhaseInfo.MonsterRadius[i],
                pSysPhaseInfo.MonsterSides[i],
                pSysPhaseInfo.MonsterDirs[i],
                pSysPhaseInfo.MonsterScales[i],
                pSysPhaseInfo.MonsterSubWaitCounts[i],
                arrDefenceDrops[i]);

            string sPrefab = string.Empty;
            // Summon-type monsters reuse the Pawn actor prefab; any other type leaves the prefab
            // name empty.
            switch (pMonsterInstance.Type)
            {
                case EMonsterType.EMT_Pawn:
                    sPrefab = NConstValue.Pawn;
                    break;
                case EMonsterType.EMT_Guard:
                    sPrefab = NConstValue.Guard;
                    break;
                case EMonsterType.EMT_Boss:
                    sPrefab = NConstValue.Boss;
                    break;
                case EMonsterType.EMT_Summon:
                    sPrefab = NConstValue.Pawn;
                    break;
                case EMonsterType.EMT_Barrier:
                    sPrefab = NConstValue.Barrier;
                    break;
            }

            NMonsterInfo pMonsterInfo = NGlobal.MonsterInfoList[iMonsterID];
            if (pMonsterInfo == null)
            {
                NDebug.LogError("Can not find NActorInfo {0}", iMonsterID);
                // A missing entry returns from the method, so monsters later in the list are not
                // created.
                return;
            }
            float[] fPos = pSysPhaseInfo.MonsterPositions[i];
            NActor pActor = BakeActor(pMonsterInfo, EActorSide.EAS_Defence, sPrefab, new Vector3(fPos[0], 0, fPos[1]), m_pCharacter);
            pActor.gameObject.name = string.Format("D_{0}_{1}_{2}", pActor.gameObject.name, iMonsterID, i);
            // The cast relies on each monster actor prefab carrying an NActorMonster component.
            NActorMonster pActorMonster = pActor as NActorMonster;
            pActorMonster.InitMonster(pMonsterInstance, i);
            pActorMonster.SetVisible(false);
            NGlobal.MPhase.ActorGroup.Add(pActorMonster);
        }
    }


    /// <summary>
    /// Creates each counted instance under m_pModelGroup, one at a time across frames, because it
    /// yields on every model's Init. Each finished model is left inactive in the pool for BakeActor
    /// to claim.
    /// </summary>
    IEnumerator BakeModel(Dictionary<string, int> pCurModelDict)
    {
        // The counter is reset per stage. PreBakePVE and PreBakePVP wait until it equals
        // m_iSumModelBake, so a prefab that fails to load still counts its instances; it leaves
        // the baseline, as none of them is in m_pBakeModelDict for CullModel.
        m_iCurModelBake = 0;
        foreach (KeyValuePair<string, int> kvp in pCurModelDict)
        {
            GameObject pPrefab = NManagerResources2.Load<GameObject>(kvp.Key);
            if (pPrefab == null)
            {
                NDebug.LogError("Can not get ModelPrefab : {0}!", kvp.Key);
                m_iCurModelBake += kvp.Value;
                m_pLastModelDict.Remove(kvp.Key);
                continue;
            }
            for (int i = 0; i < kvp.Value; ++i)
            {
                GameObject pGO = Instantiate(pPrefab) as GameObject;
                pGO.name = pPrefab.name;
                pGO.transform.parent = m_pModelGroup;
                pGO.transform.localPosition = Vector3.zero;
                pGO.transform.localRotation = Quaternion.identity;
                NModel pModel = pGO.GetComponent<NModel>();

                // Animation is rebuilt only after Init has completed.
                yield return StartCoroutine(pModel.Init());
                pModel.RebuildAnimation();
                pModel.Active = false;

                if (!m_pBakeModelDict.ContainsKey(kvp.Key))
                {
                    m_pBakeModelDict.Add(kvp.Key, new List<NModel>());
                }
                m_pBakeModelDict[kvp.Key].Add(pModel);

                ++m_iCurModelBake;
            }
        }
    }

    /// <summary>
    /// Destroys the requested number of models from the end of each pool list. For example, with 5
    /// pooled and 2 to cull, iFinalIdx is 3 and indexes 4 and 3 go. Destruction ignores the Active
    /// flag. When a list empties, the resource cache is also cleared for the prefab, the FBX name
    /// and the textures of the last destroyed model.
    /// </summary>
    private void CullModel(Dictionary<string, int> pCullModelDict)
    {
        foreach (KeyValuePair<string, int> kvp in pCullModelDict)
        {
            List<NModel> pBakeList = m_pBakeModelDict[kvp.Key];
            string sFBXName = string.Empty;
            List<string> pTextureList = new List<string>();

            int iFinalIdx = pBakeList.Count - kvp.Value;
            for (int i = pBakeList.Count - 1; i >= iFinalIdx; --i)
            {
                sFBXName = pBakeList[i].FBXName;
                pTextureList = pBakeList[i].Textures;
                Destroy(pBakeList[i].gameObject);
                pBakeList.RemoveAt(i);
            }
            if (iFinalIdx == 0)
            {
                m_pBakeModelDict.Remove(kvp.Key);
                NManagerResources2.ClearCached(kvp.Key);
                NManagerResources2.ClearCached(sFBXName);
                for (int i = pTextureList.Count - 1; i >= 0; --i)
                {
                    NManagerResources2.ClearCached(pTextureList[i]);
                }
            }
        }
    }

    /// <summary>
    /// Props get no side and are parented under m_pProp; the numeric InstanceID from BakeActor is
    /// replaced by a name built from the prop's ID and slot.
    /// </summary>
    private void BakeProp()
    {
        NSysPhaseInfo pSysPhaseInfo = NGlobal.MBattleField.SysPhaseInfo;
        if (pSysPhaseInfo.PropIDs == null)
        {
            return;
        }
        for (int i = 0; i < pSysPhaseInfo.PropIDs.Length; ++i)
        {
            NPropInfo pInfo = NGlobal.PropInfoList[pSysPhaseInfo.PropIDs[i]];
            if (pInfo == null)
            {
                NDebug.LogError("Can not find PropInfoList {0}", pSysPhaseInfo.PropIDs[i]);
                continue;
            }

            NActor pActor = BakeActor(pInfo, EActorSide.EAS_None, NConstValue.Prop, Vector3.zero, m_pProp);
            pActor.gameObject.name = pActor.gameObject.name + "_" + pInfo.ID + "_" + i;
            pActor.InstanceID = pActor.gameObject.name;

            pActor.SetVisible(false);
            NGlobal.MPhase.ActorGroup.Add(pActor);
        }
    }

    private void BakeScene()
    {
        for (int i = 0; i < m_pActorScenes.Length; ++i)
        {
            NGlobal.MPhase.ActorGroup.Add(m_pActorScenes[i]);
        }
    }

    /// <summary>
    /// Instantiates the actor prefab, names it after the info's ElementName, then assigns the side
    /// and the next sequential InstanceID. An empty actor ID is initialised with no model.
    /// Otherwise the first inactive pooled model of the info's prefab is reset, reparented to the
    /// actor and marked active; nothing here clears that flag again.
    /// </summary>
    private NActor BakeActor(NActorInfo pActorInfo, EActorSide eActorSide, string sActorPrefab, Vector3 vPos, Transform pParent, int iIndex = 0)
    {
        NActor pActor = null;
        GameObject pActorPrefab = CreateActor(sActorPrefab, vPos, Quaternion.identity, pParent);
        if (pActorPrefab != null)
        {
            pActorPrefab.name = pActorInfo.ElementName;
            pActor = pActorPrefab.GetComponent<NActor>();
            pActor.ActorSide = eActorSide;
            pActor.InstanceID = m_iActorIndex.ToString();
            ++m_iActorIndex;
        }
        else
        {
            NDebug.LogError("Can not get ActorPrefab : {0}!", sActorPrefab);
            return null;
        }

        if (pActorInfo.ID == NConstValue.EmptyActorID)
        {
            pActor.Init(iIndex, pActorInfo, null);
            return pActor;
        }

        NModel pModel = null;
        {
            if (m_pBakeModelDict.ContainsKey(pActorInfo.ModelPrefab))
            {
                List<NModel> pModelList = m_pBakeModelDict[pActorInfo.ModelPrefab];
                for (int i = 0; i < pModelList.Count; ++i)
                {
                    if (!pModelList[i].Active)
                    {
                        pModel = pModelList[i];
                        
                        pModel.Reset();
                        pModel.transform.parent = pActor.transform;
                        pModel.transform.localPosition = Vector3.zero;
                        pModel.transform.localRotation = Quaternion.identity;

                        pModel.Active = true;
                        break;
                    }
                }
            }
        }

        // Reaching here with no model means the pool has no free instance left, and the actor is
        // initialised with a null model.
        if (pModel == null)
        {
            NDebug.LogError("Can not get valid model : {0}!", pActorInfo.ModelPrefab);
        }

        pActor.Init(iIndex, pActorInfo, pModel);

        return pActor;
    }

    /// <summary>
    /// Returns null when the prefab cannot be loaded; otherwise the clone is placed relative to
    /// pParent using local coordinates.
    /// </summary>
    private GameObject CreateActor(string sPrefab, Vector3 vPos, Quaternion rRot, Transform pParent)
    {
        GameObject pPrefab = NManagerResources2.Load<GameObject>(sPrefab);
        if (pPrefab != null)
        {
            GameObject pGO = Instantiate(pPrefab) as GameObject;
            pGO.transform.parent = pParent;

            pGO.transform.localPosition = vPos;

            pGO.transform.localRotation = rRot;

            return pGO;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Computes a multiset difference: each current entry matched in pLastList consumes one
    /// occurrence there. For example, current [a, b, b] against last [b, c] gives additions [a, b]
    /// and culls [c]. The cull result is the pLastList object itself, so that list is consumed.
    /// </summary>
    private void CalculateList(List<string> pCurList, List<string> pLastList, ref List<string> pAddList, ref List<string> pCullList)
    {
        pAddList.Clear();
        pCullList.Clear();
        for (int i = 0; i < pCurList.Count; ++i)
        {
            string sEffect = pCurList[i];
            if (!pLastList.Contains(sEffect))
            {
                pAddList.Add(sEffect);
            }
            else
            {
                pLastList.Remove(sEffect);
            }
        }
        pCullList = pLastList;
    }
    #endregion

    #endregion


    /// <summary>
    /// Publishes this component through NGlobal.BFBake when it wakes, so other code reaches it
    /// through that field.
    /// </summary>
    void Awake()
    {
        NGlobal.BFBake = this;
    }
}
