/*
 * Loads the game data tables from text assets into NGlobal fields, either as a coroutine that
 * reports percent progress or in one blocking pass. Instance creates a hidden object that survives
 * scene loads on first use. LoadAsync and LoadBytes both run _CrontabLoad, which reads each table
 * through ReadBytes, waits a frame between tables when run as a coroutine, and reports fixed
 * milestones from 10 to 100. LoadCSVAsync is a separate helper that walks indexes 0 to length-1
 * across frames. While the loaded flag is true, LoadAsync reports 100 at once, so ClearCache must
 * run first when tables should be reread.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NLoadResource : MonoBehaviour
{
	/// <summary>
	/// Read by LoadAsync through IsLoaded; while it is true, LoadAsync skips loading and reports
	/// 100 at once. ClearCache resets it to false.
	/// </summary>
	private bool m_cached = false;

    private static NLoadResource m_instance = null;
    /// <summary>
    /// Creates the singleton on first access. Initialize adds the component, Unity calls Awake
    /// during AddComponent, and Awake stores the instance, so the value returned here is set.
    /// </summary>
    public static NLoadResource Instance
    {
        get
        {
            if (m_instance == null)
            {
                Initialize();
            }
            return m_instance;
        }
    }
    private bool IsLoaded
    {
        get { return m_cached; }
        set { m_cached = value; }
    }
    /// <summary>
    /// Builds a new object named LoadResource that survives scene loads. If an instance already
    /// exists, a second object is made and Awake points m_instance at the newer one.
    /// </summary>
    public static void Initialize()
    {
        GameObject obj = new GameObject("LoadResource");
        obj.AddComponent<NLoadResource>();
        DontDestroyOnLoad(obj);
    }
    void Awake()
    {
        m_instance = this;	
    }
    /// <summary>
    /// Clearing the reference lets the next Instance access build a fresh object instead of
    /// returning a destroyed one.
    /// </summary>
    void OnDestroy()
    {
        m_instance = null;
    }
	
	public static void ClearCache()
	{
		Instance.IsLoaded = false;
	}
	
	/// <summary>
	/// Runs the full table load synchronously inside this call and then calls callback; no progress
	/// is reported.
	/// </summary>
	public static void LoadBytes(Callback callback)
	{
		Instance.LoadBytesImpl(callback);
	}
	
    /// <summary>
    /// Entry point for the coroutine load. callback receives percent values 10, 25, 30 and so on up
    /// to 100, or a single 100 when IsLoaded is already true.
    /// </summary>
    public static void LoadAsync(Callback<int> callback)
    {
				
		if(Instance.IsLoaded)
        {
			callback(100);
			return;
        }
        Instance.LoadAsyncImpl(callback);
    }
	
	/// <summary>
	/// Wraps callback so that over runs right after the call for the last index. For example,
	/// length 3 gives callback(0), callback(1), callback(2) and then over. With length 0 the loop
	/// never calls back, so over never runs.
	/// </summary>
	public void LoadCSVAsync(int length, Callback<int> callback, Callback over)
	{
		Callback<int> progressCallback = (index)=>
        {
            callback(index);
            if(index == length-1)
            {
                over();
            }
        };
		
		StartCoroutine(LoadCSVAsyncImpl(length, progressCallback));
	}

	IEnumerator LoadCSVAsyncImpl(int length, Callback<int> callback)
	{
		// Skipping one frame first means even index 0 is reported only after the caller has
		// returned.
		yield return null;
		long last = DateTime.Now.Ticks;
		for(int i=0; i<length; ++i)
		{
			callback(i);
			long current = DateTime.Now.Ticks;
			// DateTime ticks are 100 ns, so 2,000,000 ticks is 0.2 seconds. The loop calls back as
			// many indexes as fit in about 0.2 s, then yields a frame and resets the timer.
			if(current-last > 2000*1000L)
			{
				last = current;
				yield return null;
			}
		}
	}
	
	void LoadBytesImpl(Callback callback)
	{		
		NDebug.Log("loadBytesImpl ...");
		// Draining the enumerator with MoveNext runs every step at once. The yielded _WaitLoad
		// enumerators are only handed back as Current and never run, so there is no frame wait,
		// and the empty lambda drops progress.
		var wait = _CrontabLoad((progress)=>{});
		while(wait.MoveNext()){};
        callback();
	}
	
	void LoadAsyncImpl(Callback<int> callback)
	{
		// Under StartCoroutine, each yielded _WaitLoad runs as a nested coroutine whose single
		// yield null delays the next table by one frame.
		StartCoroutine(_CrontabLoad((progress)=>
		{
            callback(progress);
        }));
	}
	
	IEnumerator _WaitLoad()
	{
		yield return null;
	}

    /// <summary>
    /// Reads the tables in a fixed order and reports progress at fixed milestones, not in
    /// proportion to the number of tables read. An exception in any step ends the coroutine, so
    /// later tables stay unassigned and 100 is never reported.
    /// </summary>
    IEnumerator _CrontabLoad(Callback<int> callback)
    {
		// SysConfig is constructed directly rather than read from a text asset.
		NGlobal.SysConfig = new NSysConfig();
        NGlobal.ModelInfoList = ReadBytes<NModelInfo,NModelInfoList>(NConstValue.ModelInfo);
		yield return _WaitLoad();
        NGlobal.SkillInfoList = ReadBytes<NSkillInfo,NSkillInfoList>(NConstValue.SkillInfo);
		yield return _WaitLoad();
        NGlobal.HeroInfoList = ReadBytes<NHeroInfo,NHeroInfoList>(NConstValue.HeroInfo);
		yield return _WaitLoad();
        NGlobal.SummonInfoList = ReadBytes<NSummonInfo,NSummonInfoList>(NConstValue.SummonInfo);
		yield return _WaitLoad();
		
		callback(10);
        NGlobal.MonsterInfoList = ReadBytes<NMonsterInfo,NMonsterInfoList>(NConstValue.MonsterInfo);
		yield return _WaitLoad();
        NGlobal.SysActorList = ReadBytes<NSysActor, NSysActorList>(NConstValue.SysActorInfo);
		yield return _WaitLoad();
        NGlobal.SysMonsterList = ReadBytes<NSysMonster, NSysMonsterList>(NConstValue.SysMonsterInfo);
		yield return _WaitLoad();
        NGlobal.ActorPointInfoList = ReadBytes<NActorPointInfo,NActorPointInfoList>(NConstValue.ActorPointInfo);
		yield return _WaitLoad();
        
		callback(25);
		yield return _WaitLoad();
        NGlobal.MoveInfoList = ReadBytes<NMoveInfo,NMoveInfoList>(NConstValue.MoveInfo);
		yield return _WaitLoad();
        NGlobal.FSkillInfoList = ReadBytes<NFSkillInfo,NFSkillInfoList>(NConstValue.FSkillInfo);
		yield return _WaitLoad();
        NGlobal.SysEvent = ReadBytes<NSysEventList, NSysEvent>(NConstValue.SysEvent);
        yield return _WaitLoad();
        NGlobal.SysChapterStarAward = ReadBytes<NSysChapterStarAward, NSysChapterStarAwardList>(NConstValue.SysChapterStarAward);
        yield return _WaitLoad();
		
		callback(30);
		yield return _WaitLoad();
        NGlobal.ASkillInfoList = ReadBytes<NASkillInfo,NASkillInfoList>(NConstValue.ASkillInfo);
		yield return _WaitLoad();
        NGlobal.PSkillInfoList = ReadBytes<NPSkillInfo,NPSkillInfoList>(NConstValue.PSkillInfo);
		yield return _WaitLoad();
        NGlobal.SysSkill4ConfigList = ReadBytes<NSysSkill4Config, NSysSkill4ConfigList>(NConstValue.SysSkill4ConfigList);
		yield return _WaitLoad();
        // Regroups the skill config rows by SkillID, then by Rank, so a lookup is
        // Skill4ConfigDict[skillId][rank]. For example, rows (SkillID 5, Rank 1) and (5, 2) give
        // one entry 5 that holds ranks 1 and 2. A repeated Rank for one SkillID makes
        // Dictionary.Add throw.
        NGlobal.Skill4ConfigDict = new Dictionary<int, Dictionary<int,float[]>>();
		yield return _WaitLoad();
        foreach (NSysSkill4Config pConfig in NGlobal.SysSkill4ConfigList.ElementList)
        {
            if (!NGlobal.Skill4ConfigDict.ContainsKey(pConfig.SkillID))
            {
                NGlobal.Skill4ConfigDict.Add(pConfig.SkillID, new Dictionary<int, float[]>());
            }
            NGlobal.Skill4ConfigDict[pConfig.SkillID].Add(pConfig.Rank, pConfig.Value);
        }
		NGlobal.BoltInfoList = ReadBytes<NBoltInfo,NBoltInfoList>(NConstValue.BoltInfo);
		yield return _WaitLoad();
        NGlobal.SysconfigBecome = ReadBytes<NSysBecomeConfig, NSysBecomeConfigList>(NConstValue.BecomeConfig);
        yield return _WaitLoad();

		callback(40);
		yield return _WaitLoad();
        NGlobal.BuffInfoList = ReadBytes<NBuffInfo,NBuffInfoList>(NConstValue.BuffInfo);
		yield return _WaitLoad();
        NGlobal.RingInfoList = ReadBytes<NRingInfo,NRingInfoList>(NConstValue.RingInfo);
		yield return _WaitLoad();
        NGlobal.LevelInfoList = ReadBytes<NLevelInfo,NLevelInfoList>(NConstValue.LevelInfo);
		yield return _WaitLoad();
        NGlobal.SysPhaseInfoList = ReadBytes<NSysPhaseInfo, NSysPhaseInfoList>(NConstValue.SysPhaseInfo);
        yield return _WaitLoad();
        NGlobal.SysAutoJunglingList = ReadBytes<NSysAutoJungling, NSysAutoJunglingList>(NConstValue.SysAutoJungling);
		
		callback(50);
		yield return _WaitLoad();
        NGlobal.PropInfoList = ReadBytes<NPropInfo, NPropInfoList>(NConstValue.PropInfo);
		yield return _WaitLoad();
        NGlobal.AudioInfoList = ReadBytes<NAudioInfo, NAudioInfoList>(NConstValue.AudioInfo);
		yield return _WaitLoad();
        NGlobal.MapInfoList = ReadBytes<NMapInfo, NMapInfoList>(NConstValue.MapInfo);
		yield return _WaitLoad();
        NGlobal.ActorItemConfigList = ReadBytes<NActorItemConfig, NActorItemConfigList>(NConstValue.ActorItemConfig);
        yield return _WaitLoad();
        NGlobal.SysChapterAward = ReadBytes<NSysChapterAward, NSysChapterAwardList>(NConstValue.ChapterAward);
		
		callback(60);
		yield return _WaitLoad();
        NGlobal.SysActorRankList = ReadBytes<NSysActorRank, NSysActorRankList>(NConstValue.SysActorRank);
		yield return _WaitLoad();
        NGlobal.PlayerRankInfoList = ReadBytes<NPlayerRankInfo, NPlayerRankInfoList>(NConstValue.PlayerRankInfo);
		yield return _WaitLoad();
        NGlobal.SysItemInfoList = ReadBytes<NSysItemInfo, NSysItemInfoList>(NConstValue.SysItemInfo);
		yield return _WaitLoad();
        NGlobal.SkillRankInfoList = ReadBytes<NSkillRankInfo, NSkillRankInfoList>(NConstValue.SkillRankInfo);
		yield return _WaitLoad();
		
		callback(70);
		yield return _WaitLoad();
		NGlobal.SysItemConfigList = ReadBytes<NSysItemConfig, NSysItemConfigList>(NConstValue.SysItemConfig);
        yield return _WaitLoad();
        NGlobal.SysActivityList = ReadBytes<NSysActivityList, NSysActivityInfoList>(NConstValue.SysActivity);
        yield return _WaitLoad();
        NGlobal.SysStaticMail = ReadBytes<NSysStaticMailList, NSysStaticMail>(NConstValue.SysStaticMail);
        yield return _WaitLoad();
        NGlobal.SysShopPool = ReadBytes<NSysShopPoolList, NSysShopPool>(NConstValue.SysShopPool);
        yield return _WaitLoad();
		
		callback(80);
		yield return _WaitLoad();
		NGlobal.SysMonthRgister = ReadBytes<NSysMonthRegister, NSysMonthRegisterList>(NConstValue.SysMonthRegister);
		yield return _WaitLoad();
		NGlobal.SysComptionrankUp = ReadBytes<NSysComptionRankUpList,NSysComptionRankUp>(NConstValue.SysCompetitonRankUp);
        yield return _WaitLoad();
        NGlobal.SysPurchase = ReadBytes<SysPurchaseConfig, NSysPurchaseList>(NConstValue.SysPurchase);
        yield return _WaitLoad();
        NGlobal.SysCloisterDrop = ReadBytes<NSysCloisterDropItem, NSysCloisterDropItemList>(NConstValue.SysCloisterDrop);
        yield return _WaitLoad();

        callback(90);
        yield return _WaitLoad();
        // The parameter table is kept only locally. NGlobal.ParameterInfo gets the single element
        // that the list indexer returns for NConstValue.ParameterElement.
        NParameterInfoList parameterInfoList = ReadBytes<NParameterInfo, NParameterInfoList>(NConstValue.ParameterInfo);
        yield return _WaitLoad();
        NGlobal.ParameterInfo = parameterInfoList[NConstValue.ParameterElement];
        yield return _WaitLoad();
        NGlobal.IntroInfo = ReadBytes<NIntroInfo, NIntroInfoList>(NConstValue.IntroInfo);
        yield return _WaitLoad();
        NGlobal.VipList = ReadBytes<NSysVip, NSysVipList>(NConstValue.SysVip);
        yield return _WaitLoad();
		NGlobal.VipFunctionList = ReadBytes<NSysVipFunction, NSysVipFunctionList>(NConstValue.SysVipFunction);
        yield return _WaitLoad();
		// This table and the rune and wishing well tables below come from their own LoadCSV
		// helpers instead of ReadBytes.
		NGlobal.SysVipFunctionData = NSysVipFunctionDataLoadHelper.LoadCSV();
        yield return _WaitLoad();
		NGlobal.ProductList = ReadBytes<NProductInfo, NProductInfoList>(NConstValue.ProductList);
        yield return _WaitLoad();
        NGlobal.FunctionList = ReadBytes<NFunctionInfo, NFunctionInfoList>(NConstValue.FunctionList);
        yield return _WaitLoad();
		
		callback(95);
        NGlobal.SysRuneAttrList = NSysRuneAttrCSVLoadHelper.LoadCSV();
		yield return _WaitLoad ();
        NGlobal.SysRuneOpenSlotList = NSysRuneOpenSlotCSVLoadHelper.LoadCSV();
        yield return _WaitLoad();
        NGlobal.SysWishingWellList = NSysWishingWellCSVListLoadHelper.LoadCSV();
        yield return _WaitLoad();
        NGlobal.AIInfoList = ReadBytes<NAIInfo, NAIInfoList>(NConstValue.AIInfo);
        yield return _WaitLoad();
        NGlobal.SysTalentInfoList = ReadBytes<NSysTalentInfo, NSysTalentInfoList>(NConstValue.SysTalentInfo);
        yield return _WaitLoad();
        NGlobal.SysTalentAttrInfoList = ReadBytes<NSysTalentAttrInfo, NSysTalentAttrInfoList>(NConstValue.SysTalentAttrInfo);
        yield return _WaitLoad();

        NGlobal.SysRankingAwardList = ReadBytes<NSysRankingAward, NSysRankingAwardList>(NConstValue.SysRankingAward);
        yield return _WaitLoad();
        NGlobal.SysDemonTowerList = ReadBytes<NSysDemonTower, NSysDemonTowerList>(NConstValue.SysDemonTower);
        yield return _WaitLoad();
        NGlobal.SysCeremonyList = ReadBytes<NSysCeremony, NSysCeremonyList>(NConstValue.SysCeremony);
        yield return _WaitLoad();
        NGlobal.LottoAwardNoticeList = ReadBytes<NLottoAwardNotice, NLottoAwardNoticeList>(NConstValue.LottoAwardNotice);
        yield return _WaitLoad();
        NGlobal.SysMonthVipLottoList = ReadBytes<NSysMonthVipLotto, NSysMonthVipLottoList>(NConstValue.SysMonthVipLotto);
        yield return _WaitLoad();

		// Reported only after every table above has been assigned; NUpdateResource waits for this
		// value before opening the login scene.
		callback(100);
    }
	
	/// <summary>
	/// Generic reader: T1 is the row type and T2 the container that parses the asset text. The
	/// container is created and given saveId before loading. It is returned even when the asset is
	/// missing, in which case Load is never called on it.
	/// </summary>
	public static T2 ReadBytes<T1, T2>(string path, bool saveId = true)
        where T1 : NDataElement, new()
        where T2 : NData<T1>, new()
    {
        NDebug.Log("read path : {0}", path);
        T2 info = new T2();
        info.SaveID = saveId;
        TextAsset textAsset = NManagerResources2.LoadOne<TextAsset>(path);
		LoadBytesImpl(info, textAsset, path);
        return info;
    }
    
    /// <summary>
    /// Parses the asset's full text into infoList. A null asset only logs the path as an error and
    /// leaves infoList unchanged.
    /// </summary>
    public static void LoadBytesImpl<T>(NData<T> infoList, TextAsset textAsset, string path) where T : NDataElement, new()
    {
        if (textAsset != null)
        {			
			infoList.Load(textAsset.text); 		
        }
        else
        {
            NDebug.LogError("Load CSV Error Path : {0}", path);
        }
    }
}
