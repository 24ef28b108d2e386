/*
 * Defines game data records read from tabular element data, and the list types that load them and
 * index them for lookup. Each record class overrides LoadData to pull named tags from an
 * NCSVElement. The audio, bundle and download records also write the same tags back in SaveData.
 * Each list class sets m_bID before calling base.Load. Some lists then build dictionaries over the
 * loaded elements: item configs grouped by actor and quality, bundles keyed for download
 * comparison and name lookup, and function unlocks keyed by FunctionId. Those dictionaries hold
 * only the elements present when they were built, so lookups depend on Load or the cache builders
 * having run first.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 活动个人数据Data
/// </summary>
public class NActorInfo : NDataElement
{
    /// <summary>
    /// Filled only by LoadData from the MoveID tag, like the actor type, physics type and point
    /// fields below; no setter exists.
    /// </summary>
    protected int m_iMoveID;

    /// <summary>
    /// Read through ReadOneTag&lt;Enum&gt; and cast to EActorType, with the current value passed as
    /// the fallback argument.
    /// </summary>
    protected EActorType m_eActorType;

    protected EPhysxType m_ePhysxType;

    /// <summary>
    /// Stays null until LoadData finds a non-empty ActorPointIDs tag, so readers of ActorPoints
    /// must allow null.
    /// </summary>
    protected int[] m_pActorPoints;

    /// <summary>
    /// 音频ID
    /// </summary>
    protected string m_sAudio = string.Empty;

    /// <summary>
    /// 模型Prefab ID
    /// </summary>
    protected string m_sModelPrefab = string.Empty;

    /// <summary>
    /// UI替身ICON
    /// </summary>
    protected string m_sUIIcon = string.Empty;

    /// <summary>
    /// 体积
    /// </summary>
    protected ESizeType m_eSizeType = ESizeType.EST_1;

    /// <summary>
    /// 特效ID（配置的是 相对路径） ---- [前一版本策划居然直接写死在表里，实际上应该是需要根据Item的配置文件动态配置的]
    /// </summary>
    private string m_sEffect = String.Empty;

    #region 属性集
    /// <summary>
    /// 名称
    /// </summary>
    public string Name
    {
        get
        {
            // The language key is NUtils.NumberOffset(ID, 1) added to ID, turned into a decimal
            // string; Introduce builds its key the same way with 2 as the second argument.
            return NManagerLanguage.TextByKeyAndValue((NUtils.NumberOffset(ID, 1) + ID).ToString());
        }
    }

    /// <summary>
    /// 介绍
    /// </summary>
    public string Introduce
    {
        get { return NManagerLanguage.TextByKeyAndValue((NUtils.NumberOffset(ID, 2) + ID).ToString()); }
    }

    /// <summary>
	/// 技能图标
	/// </summary>
	public string UIIcon
    {
        get { return m_sUIIcon; }
    }

    /// <summary>
    /// 特效 - 请求和特效内的名称匹配的效果（前一版本策划居然直接写死在表里，实际上应该是需要根据Item的配置文件动态配置的）
    /// </summary>
    public string Effect
    {
        get { return m_sEffect; }
    }

    /// <summary>
    /// 音频ID
    /// </summary>
    public string Audio
    {
        get
        {
            return m_sAudio;
        }
    }

    /// <summary>
    /// 体素Prefab
    /// </summary>
    public string ModelPrefab
    {
        get
        {
            return m_sModelPrefab;
        }
    }
    
    /// <summary>
    /// 移动ID
    /// </summary>
    public int MoveID
    {
        get { return m_iMoveID; }
    }

    /// <summary>
    /// 单位类型
    /// </summary>
    public EActorType ActorType
    {
        get { return m_eActorType; }
    }

    /// <summary>
    /// 物理类型
    /// </summary>
    public EPhysxType PhysxType
    {
        get { return m_ePhysxType; }
    }

    /// <summary>
    /// 体积
    /// </summary>
    public ESizeType SizeType
    {
        get { return m_eSizeType; }
    }

	/// <summary>
	/// 特效点
	/// </summary>
	public int[] ActorPoints
	{
		// Returns the array itself, not a copy, so a caller that changes its entries changes this
		// record.
		get { return m_pActorPoints; }
	}
    #endregion

    #region 函数集
    /// <summary>
    /// 加载
    /// </summary>
    [NoToLuaAttribute]
    override public void LoadData(NCSVElement pElement)
    {
        // Base fields load first. Each ReadOneTag call below is handed the field's current value
        // as its last argument. On a first load that value is the initializer shown above or the
        // type default.
        base.LoadData(pElement);

        m_sEffect = NCSVHelper.ReadOneTag<string>("Effect", pElement, m_sEffect);

        m_sAudio = NCSVHelper.ReadOneTag<string>("Audio", pElement, m_sAudio);

        m_sUIIcon = NCSVHelper.ReadOneTag<string>("UIIcon", pElement, m_sUIIcon);

        m_sModelPrefab = NCSVHelper.ReadOneTag<string>("ModelPrefab", pElement, m_sModelPrefab);

        m_iMoveID = NCSVHelper.ReadOneTag<int>("MoveID", pElement, m_iMoveID);

        m_eActorType = (EActorType)NCSVHelper.ReadOneTag<Enum>("ActorType", pElement, m_eActorType);

        m_ePhysxType = (EPhysxType)NCSVHelper.ReadOneTag<Enum>("PhysxType", pElement, m_ePhysxType);

        m_eSizeType = (ESizeType)NCSVHelper.ReadOneTag<Enum>("SizeType", pElement, m_eSizeType);

        string sActorPoints = NCSVHelper.ReadOneTag<string>("ActorPointIDs", pElement, string.Empty);
        // The comma-separated text is converted by ToIs only when it is non-empty; otherwise the
        // previous array, null on a first load, is kept.
        if (!string.IsNullOrEmpty(sActorPoints)) { m_pActorPoints = sActorPoints.ToIs(','); }
    }


    /// <summary>
    /// 预绑定
    /// </summary>
    /// <param name="pEffectList">特效</param>
    /// <param name="pAudioList">音频</param>
    [NoToLuaAttribute]
    virtual public void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        // Only the effect and audio lists are cleared. pSummonIDList is left as passed, and this
        // method adds nothing to it.
        pEffectList.Clear();
        pAudioList.Clear();

        /// 特效
        if( !string.IsNullOrEmpty(m_sEffect) )
        {
            // Only a non-empty m_sEffect goes through String2Array and AddList, so an empty tag
            // leaves pEffectList empty after the Clear above.
            AddList(String2Array(m_sEffect), ref pEffectList);
        }

        /// 音频
        if ( !string.IsNullOrEmpty(m_sAudio) )
        {
            // Same rule for audio: an empty m_sAudio leaves pAudioList empty.
            AddList(String2Array(m_sAudio), ref pAudioList);
        }
    }


    /// <summary>
    /// 预绑定
    /// </summary>
    /// <param name="pEffectList">特效</param>
    /// <param name="pAudioList">音频</param>
    /// <param name="pSummonIDList">召唤物ID</param>
    [NoToLuaAttribute]
    public static void FSkillPreBake(NFSkillInfo pFSkillInfo, ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        // Fresh lists go to the skill's PreBake, so whatever it clears or writes touches only
        // these temporaries. Their contents are then appended to the caller's lists with AddList,
        // which lets those lists gather resources from several skills. pSummonIDList is passed
        // straight through.
        List<string> pStrList = new List<string>();
        List<string> pAudioList2 = new List<string>();
        pFSkillInfo.PreBake(ref pStrList, ref pAudioList2, ref pSummonIDList);

        /// 特效集合
        AddList(pStrList.ToArray(), ref pEffectList);

        /// 音频集合
        AddList(pAudioList2.ToArray(), ref pAudioList);
    }


    /// <summary>
    /// 预绑定
    /// </summary>
    /// <param name="pEffectList">特效</param>
    /// <param name="pAudioList">音频</param>
    /// <param name="pSummonIDList">召唤物ID</param>
    [NoToLuaAttribute]
    protected void ASkillPreBake(NASkillInfo pASkillInfo, ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        // Same gather-then-append pattern as FSkillPreBake, as an instance method taking an
        // NASkillInfo; the caller's effect and audio lists are appended to, never cleared here.
        List<string> pStrList = new List<string>();
        List<string> pAudioList2 = new List<string>();
        pASkillInfo.PreBake(ref pStrList, ref pAudioList2, ref pSummonIDList);

        /// 特效集合
        AddList(pStrList.ToArray(), ref pEffectList);

        /// 音频集合
        AddList(pAudioList2.ToArray(), ref pAudioList);
    }



    /// <summary>
    /// 预绑定
    /// </summary>
    /// <param name="pEffectList">特效</param>
    /// <param name="pAudioList">音频</param>
    /// <param name="pSummonIDList">召唤物ID</param>
    [NoToLuaAttribute]
    protected void PSkillPreBake(NPSkillInfo pPSkillInfo, ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        // Same pattern again for an NPSkillInfo, so the passive skill's PreBake cannot wipe what
        // the caller has already collected.
        List<string> pStrList = new List<string>();
        List<string> pAudioList2 = new List<string>();
        pPSkillInfo.PreBake(ref pStrList, ref pAudioList2, ref pSummonIDList);

        /// 特效集合
        AddList(pStrList.ToArray(), ref pEffectList);

        /// 音频集合
        AddList(pAudioList2.ToArray(), ref pAudioList);
    }
    #endregion
}
/// <summary>
/// 英雄装备对应Item的配置
/// </summary>
public class NActorItemConfig : NDataElement
{
    private int m_ActorID;
    private int m_ItemID;
    private int m_Quality;
    private int m_Seq;

    public NActorItemConfig() : base()
    {

    }
    #region 属性集
    public int ActorID
    {

        get
        {
            return m_ActorID;
        }
        set
        {
            m_ActorID = value;
        }

    }
    public int ItemID
    {

        get
        {
            return m_ItemID;
        }
        set
        {
            m_ItemID = value;
        }

    }
    public int Quality
    {

        get
        {
            return m_Quality;
        }
        set
        {
            m_Quality = value;
        }

    }
    public int Seq
    {

        get
        {
            return m_Seq;
        }
        set
        {
            m_Seq = value;
        }

    }
    #endregion
    #region 函数集
    /// <summary>
    /// 加载
    /// </summary>
    [NoToLuaAttribute]
    override public void LoadData(NCSVElement pItemElement)
    {
        // base.LoadData is not called here. The ID tag is read twice, once as the integer ID and
        // once as the element name text.
        m_iID = NCSVHelper.ReadOneTag<int>("ID", pItemElement, m_iID);
        m_sElementName = NCSVHelper.ReadOneTag<string>("ID", pItemElement, m_sElementName);
        m_ActorID = NCSVHelper.ReadOneTag<int>("ACTOR_ID", pItemElement, m_ActorID);
        m_ItemID = NCSVHelper.ReadOneTag<int>("ITEM_ID", pItemElement, m_ItemID);
        m_Quality = NCSVHelper.ReadOneTag<int>("QUALITY", pItemElement, m_Quality);
        m_Seq = NCSVHelper.ReadOneTag<int>("SEQ", pItemElement, m_Seq);
    }
    #endregion
}
/// <summary>
/// Pairs an item ID with its sequence number; instances are stored in the lists that
/// NActorItemConfigList.UpdateData groups by actor and quality.
/// </summary>
public class ConfigValue
{
    public int itemid;
    public int seq;
    public ConfigValue(int id, int se)
    {
        itemid = id;
        seq = se;
    }
}
/// <summary>
/// 英雄装备 Item配置表 
/// </summary>
public class NActorItemConfigList : NData<NActorItemConfig>
{
    /// <summary>
    /// Groups rows under the text key ActorID;Quality, e.g. actor 1001 at quality 3 becomes
    /// "1001;3". The semicolon keeps actor 1 quality 23 ("1;23") apart from actor 12 quality 3
    /// ("12;3").
    /// </summary>
    private Dictionary<string, List<ConfigValue>> dict = new Dictionary<string, List<ConfigValue>>();
    /// <summary>
    /// Keyed by ActorID;Quality;Seq through Encode, holding one config per key.
    /// </summary>
    private Dictionary<string, NActorItemConfig> m_cache = new Dictionary<string, NActorItemConfig>();

    public NActorItemConfigList() : base()
    {

    }
    /// <summary>
    /// 获取文件名称
    /// </summary>
    /// <returns>文件名称</returns>
    [NoToLuaAttribute]
    override public string GetFileName()
    {
        return string.Empty;
    }

    /// <summary>
    /// 单独的数据元素的XML标签
    /// </summary>
    /// <returns>XML标签</returns>
    [NoToLuaAttribute]
    override public string GetElementTagName()
    {
        return "ROW";
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="sStr">CSV字符串</param>
    [NoToLuaAttribute]
    override public void Load(string sStr)
    {
        // m_bID is set before base.Load. Both indexes are built after it from the loaded elements,
        // UpdateData first and then UpdateInfo. Neither dictionary is cleared here, so entries
        // from an earlier Load on the same instance stay.
        m_bID = true;
        base.Load(sStr);
        UpdateData();
        UpdateInfo();
    }
    /// <summary>
    /// 根据索引获取值
    /// </summary>
    /// <param name="id">索引</param>
    /// <returns>指定数据对象</returns>
    public NActorItemConfig GetItemByIndex(int id)
    {
        // Delegates to the base class indexer with the given int.
        return this[id];
    }

    /// <summary>
    /// [便于查找属性的最终实现]
    /// </summary>
    [NoToLuaAttribute]
    private void UpdateData()
    {
        // Walks m_pIData rather than m_pElementList. Each row appends a ConfigValue to the list
        // for its ActorID;Quality key, and the list is created the first time the key is seen. Seq
        // is stored, but the list is not sorted by it.
        foreach (KeyValuePair<int, NDataElement> itemInfo in m_pIData)
        {
            NActorItemConfig pContainInfo = itemInfo.Value as NActorItemConfig;
            string key = pContainInfo.ActorID + ";" + pContainInfo.Quality;
            if (dict.ContainsKey(key))
            {
                List<ConfigValue> list = dict[key];
                ConfigValue value = new ConfigValue(pContainInfo.ItemID, pContainInfo.Seq);
                list.Add(value);
            }
            else {
                List<ConfigValue> list = new List<ConfigValue>();
                dict[key] = list;
                ConfigValue value = new ConfigValue(pContainInfo.ItemID, pContainInfo.Seq);
                list.Add(value);
            }
        }
    }
    [NoToLuaAttribute]
    public List<ConfigValue>GetValue(int actorid,int quality) {
        string key = actorid + ";" + quality;
        if(dict.ContainsKey(key)){
            return dict[key];
        }
        return null;
    }

    private void UpdateInfo()
    {
        // When two rows share actor, quality and seq, the first one in m_pElementList stays in
        // m_cache. Each later one is only logged with its ID.
        for (int i = 0; i < m_pElementList.Count; ++i)
        {
            NActorItemConfig itemConfig = m_pElementList[i];
            string key = Encode(itemConfig.ActorID, itemConfig.Quality, itemConfig.Seq);

            if (!m_cache.ContainsKey(key))
            {
                m_cache.Add(key, itemConfig);
            }
            else
            {
                NDebug.LogError("There are same actorId, quality, seq.Id = {0}", itemConfig.ID);
            }
        }
    }

    private string Encode(int actorId, int quality, int seq)
    {
        // Gives e.g. "1001;3;2" for actor 1001, quality 3, seq 2. UpdateInfo and ActorEquipConfig
        // both call this method, so their keys always share one format.
        return string.Format("{0};{1};{2}", actorId, quality, seq);
    }

    /// <summary>
    /// Returns null when no loaded row has that exact actor, quality and seq triple.
    /// </summary>
    public NActorItemConfig ActorEquipConfig(int actorId, int quality, int seq)
    {
        string key = Encode(actorId, quality, seq);

        if (m_cache.ContainsKey(key))
        {
            return m_cache[key];
        }
        
        return null;
    }
}
/// <summary>
/// 单位特效挂点数据
/// </summary>
public class NActorPointInfo : NDataElement
{
	/// <summary>
	/// 特效挂点类型
	/// </summary>
	private EActorPoint m_eActorPoint;
	/// <summary>
	/// 特效挂载点，挂载在谁的下面
	/// </summary>
	private string m_sParentName = string.Empty;
	/// <summary>
	/// 本地坐标
	/// </summary>
	private Vector3 m_vLocalPos = Vector3.zero;
	/// <summary>
	/// 本地旋转
	/// </summary>
	private Quaternion m_qLocalQuat = Quaternion.identity;
	/// <summary>
	/// 本地缩放
	/// </summary>
	private Vector3 m_vLocalScale = Vector3.one;

	/// <summary>
	/// 特效挂载点，挂载在谁的下面
	/// </summary>
	public string ParentName
	{
		get { return m_sParentName; }
	}
	/// <summary>
	/// 特效挂点类型
	/// </summary>
	public EActorPoint ActorPoint
	{
		get { return m_eActorPoint; }
	}
	/// <summary>
	/// 本地坐标
	/// </summary>
	public Vector3 LocalPos
	{
		get { return m_vLocalPos; }
	}
	/// <summary>
	/// 本地旋转
	/// </summary>
	public Quaternion LocalQuat
	{
		get { return m_qLocalQuat; }
	}
	/// <summary>
	/// 本地缩放
	/// </summary>
	public Vector3 LocalScale
	{
		get { return m_vLocalScale; }
	}

	/// <summary>
	/// Position, rotation and scale are replaced only when their tags are non-empty. Missing tags
	/// keep Vector3.zero, Quaternion.identity and Vector3.one.
	/// </summary>
	public override void LoadData(NCSVElement pElement)
	{
		base.LoadData(pElement);

		m_sParentName = NCSVHelper.ReadOneTag<string>("ParentName", pElement, m_sParentName);

		m_eActorPoint = (EActorPoint)NCSVHelper.ReadOneTag<Enum>("ActorPoint", pElement, m_eActorPoint);

		string sPos = NCSVHelper.ReadOneTag<string>("LocalPos", pElement, string.Empty);
		if (!string.IsNullOrEmpty(sPos))
		{
			m_vLocalPos = sPos.ToV3();
		}
		string sRot = NCSVHelper.ReadOneTag<string>("LocalRot", pElement, string.Empty);
		if (!string.IsNullOrEmpty(sRot))
		{
			// LocalRot holds Euler angles in degrees, which Unity converts to a quaternion.
			// Setting eulerAngles works because m_qLocalQuat is a field; the same call through the
			// LocalQuat property would change only a returned copy.
			Vector3 vEuler = sRot.ToV3();
			m_qLocalQuat.eulerAngles = vEuler;
		}
		string sScale = NCSVHelper.ReadOneTag<string>("LocalScale", pElement, string.Empty);
		if (!string.IsNullOrEmpty(sScale))
		{
			m_vLocalScale = sScale.ToV3();
		}
	}
}
/// <summary>
/// 单位特效挂点数据列表
/// </summary>
public class NActorPointInfoList : NData<NActorPointInfo>
{
	public override string GetFileName()
	{
		return string.Empty;
	}

	public override string GetElementTagName()
	{
		return "ActorPointInfo";
	}
	/// <summary>
	/// 加载数据
	/// </summary>
	/// <param name="sStr">CSV字符串</param>
	override public void Load(string sStr)
	{
		// Unlike the audio, bundle and download lists, this list sets m_bID to true before
		// loading.
		m_bID = true;
		base.Load(sStr);
	}
}
/// <summary>
/// 音频数据
/// </summary>
public class NAudioInfo : NDataElement
{
    /// <summary>
	/// 音频类型
	/// </summary>
	private EAudioType m_eAudioType;
    /// <summary>
    /// UI音频类型
    /// </summary>
    private EUIAuidoType m_eUIAudioType;
    /// <summary>
    /// 优先级
    /// </summary>
    private int m_iPriority = 128;
    /// <summary>
    /// 音量
    /// </summary>
    private float m_fVolume = 1f;

    /// <summary>
    /// 音量
    /// </summary>
    public float Volume
    {
        set { m_fVolume = value; }
        get { return m_fVolume; }
    }
    /// <summary>
    /// 优先级
    /// </summary>
    public int Priority
    {
        set { m_iPriority = value; }
        get { return m_iPriority; }
    }
    /// <summary>
    /// 音频类型
    /// </summary>
    public EAudioType AudioType
    {
        set { m_eAudioType = value; }
        get { return m_eAudioType; }
    }
    /// <summary>
    /// UI音频类型
    /// </summary>
    public EUIAuidoType UIAudioType
    {
        set { m_eUIAudioType = value; }
        get { return m_eUIAudioType; }
    }

    override public NCSVElement SaveData()
    {
        // The tag names written here match those read in LoadData, so a saved element loads back
        // with the same values; renaming a tag on only one side breaks that round trip.
        NCSVElement pItemElement = base.SaveData();

        NCSVHelper.AddTag("Volume", m_fVolume, pItemElement);

        NCSVHelper.AddTag("Priority", m_iPriority, pItemElement);

        NCSVHelper.AddTag("AudioType", m_eAudioType, pItemElement);

        NCSVHelper.AddTag("UIAudioType", m_eUIAudioType, pItemElement);

        return pItemElement;
    }

    /// <summary>
    /// 加载
    /// </summary>
    override public void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);

        // Each read is handed the current value, which on a first load is volume 1 and priority
        // 128.
        m_fVolume = NCSVHelper.ReadOneTag<float>("Volume", pElement, m_fVolume);

        m_iPriority = NCSVHelper.ReadOneTag<int>("Priority", pElement, m_iPriority);

        m_eAudioType = (EAudioType)NCSVHelper.ReadOneTag<Enum>("AudioType", pElement, m_eAudioType);

        m_eUIAudioType = (EUIAuidoType)NCSVHelper.ReadOneTag<Enum>("UIAudioType", pElement, m_eUIAudioType);
    }
}
/// <summary>
/// 音频数据列表
/// </summary>
public class NAudioInfoList : NData<NAudioInfo>
{
    /// <summary>
    /// 获取文件名称
    /// </summary>
    /// <returns>文件名称</returns>
    override public string GetFileName()
    {
        return string.Empty;
    }

    /// <summary>
    /// 单独的数据元素的XML标签
    /// </summary>
    /// <returns>XML标签</returns>
    override public string GetElementTagName()
    {
        return "AudioInfo";
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="sStr">CSV字符串</param>
    override public void Load(string sStr)
    {
        // m_bID is false for this list, unlike the item-config, actor-point and function lists.
        m_bID = false;
        base.Load(sStr);
    }
}
/// <summary>
/// Bundle数据
/// </summary>
public class NBundleInfo : NDataElement
{
    #region 属性
    /// <summary>
    /// 版本
    /// </summary>
    private int m_iVersion = 0;

    /// <summary>
    /// 文件大小
    /// </summary>
    private int m_filebytes = 0;

    /// <summary>
    /// 对比的KEY
    /// </summary>
    private string m_compareKey = string.Empty;

    /// <summary>
    /// Together with m_fileExtension, this forms CompareKey when LoadData runs.
    /// </summary>
    private string m_fileName = string.Empty;

    private string m_fileExtension = string.Empty;
    #endregion

    #region 属性集
    /// <summary>
    /// 获取资源版本
    /// </summary>
    public int Version
    {
        set { m_iVersion = value; }
        get { return m_iVersion; }
    }


    /// <summary>
    /// Set only by LoadData. The FileName and FileExtension setters do not rebuild it, so a bundle
    /// built in code without LoadData keeps an empty key.
    /// </summary>
    public string CompareKey
    {
        get { return m_compareKey; }
    }

    public string FileName
    {
        set { m_fileName = value; }
        get { return m_fileName; }
    }

    public string FileExtension
    {
        set { m_fileExtension = value; }
        get { return m_fileExtension; }
    }

    public int FileBytes
    {
        set { m_filebytes = value; }
        get { return m_filebytes; }
    }

    #endregion

    public bool IsOld()
    {
        // A bundle counts as old when its version is at or below the package's resource version.
        // With ResourceVersion 10, version 10 is old and version 11 is not.
        if (Version <= NDataGamePackage.ResourceVersion) { return true; }
        return false;
    }

    /// <summary>
    /// Two bundles match when both CompareKey and Version are equal, and the argument must not be
    /// null. This overloads rather than overrides object.Equals, so collections that use default
    /// equality do not call it.
    /// </summary>
    public bool Equals(NBundleInfo value)
    {
        if (CompareKey.Equals(value.CompareKey))
        {
            if (Version.Equals(value.Version))
            {
                return true;
            }
        }
        return false;
    }
    #region 函数集
    override public NCSVElement SaveData()
    {
        // CompareKey is not written; LoadData rebuilds it from FileName and Extension.
        NCSVElement pItemElement = base.SaveData();

        NCSVHelper.AddTag("FileName", m_fileName, pItemElement);

        NCSVHelper.AddTag("Version", m_iVersion, pItemElement);

        NCSVHelper.AddTag("Extension", m_fileExtension, pItemElement);

        NCSVHelper.AddTag("FileBytes", m_filebytes, pItemElement);


        return pItemElement;
    }

    /// <summary>
    /// 加载
    /// </summary>
    override public void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);

        m_fileName = NCSVHelper.ReadOneTag<string>("FileName", pElement, m_fileName);

        m_iVersion = NCSVHelper.ReadOneTag<int>("Version", pElement, m_iVersion);

        m_fileExtension = NCSVHelper.ReadOneTag<string>("Extension", pElement, m_fileExtension);

        m_filebytes = NCSVHelper.ReadOneTag<int>("FileBytes", pElement, m_filebytes);

        // Concatenates without a separator, e.g. "ui_main" and ".bundle" give "ui_main.bundle".
        m_compareKey = string.Format("{0}{1}", FileName, FileExtension);
    }
    #endregion
}
/// <summary>
/// Bundle列表
/// </summary>
public class NBundleInfoList : NData<NBundleInfo>
{
    #region 属性集
    /// <summary>
    /// 文件名称
    /// </summary>
    private string m_sFileName = null;
    /// <summary>
    /// 文件名称
    /// </summary>
    public string FileName
    {
        get { return m_sFileName; }
        set { m_sFileName = value; }
    }

    #endregion

    #region 重载

    /// <summary>
    /// 获取文件名称
    /// </summary>
    /// <returns>文件名称</returns>
    override public string GetFileName()
    {
        return string.Empty;
    }

    /// <summary>
    /// 单独的数据元素的XML标签
    /// </summary>
    /// <returns>XML标签</returns>
    override public string GetElementTagName()
    {
        return "NBundleInfo";
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="sStr">CSV字符串</param>
    override public void Load(string sStr)
    {
        m_bID = false;
        base.Load(sStr);
    }

    #endregion

    public List<NBundleInfo> GetOldList()
    {
        // Collects every element that IsOld reports as at or below the package's resource version,
        // keeping list order; ElementList itself is not changed.
        List<NBundleInfo> pBundleInfoList = ElementList;

        List<NBundleInfo> pNeedDownload = new List<NBundleInfo>();
        for (int i = 0; i < pBundleInfoList.Count; i++)
        {
            NBundleInfo pBundleInfo = pBundleInfoList[i];
            if (pBundleInfo.IsOld()) { pNeedDownload.Add(pBundleInfo); }
        }
        return pNeedDownload;
    }

    #region 私有变量
    /// <summary>
    /// 旧版数据
    /// </summary>
    private Dictionary<string, NBundleInfo> m_compareMap = null;

    /// <summary>
    /// Keyed by FileName only. It is empty until CacheMap runs, so FindBundle returns null before
    /// then.
    /// </summary>
    private Dictionary<string, NBundleInfo> m_cacheMap = new Dictionary<string, NBundleInfo>();

    #endregion
    #region 私有函数
    private void InitCompareDownload()
    {
        // Built from the current ElementList; when several elements share a CompareKey, the last
        // one in the list wins.
        m_compareMap = new Dictionary<string, NBundleInfo>();

        List<NBundleInfo> pBundleInfoList = ElementList;

        for (int i = 0; i < pBundleInfoList.Count; i++)
        {
            NBundleInfo pBundleInfo = pBundleInfoList[i];
            if (m_compareMap.ContainsKey(pBundleInfo.CompareKey))
            {
                m_compareMap[pBundleInfo.CompareKey] = pBundleInfo;
            }
            else
            {
                m_compareMap.Add(pBundleInfo.CompareKey, pBundleInfo);
            }
        }
    }
    #endregion
    #region 公共变量
    /// <summary>
    /// 是否需要下载
    /// </summary>
    /// <param name="bundleInfo"></param>
    /// <returns></returns>
    public bool NeedDownload(NBundleInfo bundleInfo)
    {
        // Old bundles never need a download. For newer ones, the compare map is built on the first
        // call and is not rebuilt later, so later UpdateBundle changes are not seen here. A bundle
        // needs a download unless the map holds one with the same key and version. With
        // "ui_main.bundle" at version 12 in the map, an incoming version 12 gives false and
        // version 13 gives true.
        bool isNeed = true;
        if (bundleInfo.IsOld())
        {
            /// 旧版资源
            isNeed = false;
        }
        else
        {
            if (m_compareMap == null) { InitCompareDownload(); }
            if (m_compareMap.ContainsKey(bundleInfo.CompareKey) && m_compareMap[bundleInfo.CompareKey].Equals(bundleInfo))
            {
                isNeed = false;
            }
        }
        return isNeed;
    }
    public bool UpdateBundle(NBundleInfo bundleInfo)
    {
        if (bundleInfo == null) { return false; }
        bool isFind = false;
        // Every element with a matching CompareKey is replaced, not only the first. If none
        // matches, the bundle is appended with AddElement. RefreshElement runs in both cases. The
        // method returns false only for a null argument.
        for (int i = 0; i < m_pElementList.Count; i++)
        {
            if (m_pElementList[i].CompareKey == bundleInfo.CompareKey)
            {
                m_pElementList[i] = bundleInfo;
                isFind = true;
            }
        }
        if (!isFind) { AddElement(bundleInfo); }
        RefreshElement();
        return true;
    }

    /// <summary>
    /// 初始化缓存
    /// </summary>
    public void CacheMap()
    {
        // Rebuilt from scratch, keyed by FileName. When names repeat, for instance the same name
        // with different extensions, the first element in the list is kept.
        m_cacheMap = new Dictionary<string, NBundleInfo>();
        for (int i = 0; i < ElementList.Count; i++)
        {
            if (!m_cacheMap.ContainsKey(ElementList[i].FileName))
            {
                m_cacheMap.Add(ElementList[i].FileName, ElementList[i]);
            }
        }
    }

    /// <summary>
    /// 发现指定资源
    /// </summary>
    /// <param name="resName"></param>
    /// <returns></returns>
    public NBundleInfo FindBundle(string resName)
    {
        // resName must equal a stored FileName exactly; the extension plays no part in this
        // lookup.
        if (m_cacheMap.ContainsKey(resName))
        {
            return m_cacheMap[resName];
        }
        return null;
    }
    #endregion
}
/// <summary>
/// 下载数据
/// </summary>
public class NDownloadInfo : NDataElement
{
    #region 属性
    /// <summary>
    /// 版本
    /// </summary>
    private int m_iVersion = 0;
    #endregion

    #region 属性集
    /// <summary>
    /// 获取资源版本
    /// </summary>
    public int Version
    {
        set { m_iVersion = value; }
        get { return m_iVersion; }
    }
    #endregion

    #region 函数集
    /// <summary>
    /// Beyond the base fields, writes only Version, matching the single extra tag that LoadData
    /// reads.
    /// </summary>
    override public NCSVElement SaveData()
    {
        NCSVElement pItemElement = base.SaveData();

        NCSVHelper.AddTag("Version", m_iVersion, pItemElement);

        return pItemElement;
    }

    /// <summary>
    /// 加载
    /// </summary>
    override public void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        m_iVersion = NCSVHelper.ReadOneTag<int>("Version", pElement, m_iVersion);
    }
    #endregion
}
/// <summary>
/// 下载列表
/// </summary>
public class NDownloadInfoList : NData<NDownloadInfo>
{
    #region 属性集
    /// <summary>
    /// 文件名称
    /// </summary>
    private string m_sFileName = null;
    /// <summary>
    /// 文件名称
    /// </summary>
    public string FileName
    {
        get { return m_sFileName; }
        set { m_sFileName = value; }
    }

    #endregion

    #region 重载

    /// <summary>
    /// 获取文件名称
    /// </summary>
    /// <returns>文件名称</returns>
    override public string GetFileName()
    {
        return string.Empty;
    }

    /// <summary>
    /// 单独的数据元素的XML标签
    /// </summary>
    /// <returns>XML标签</returns>
    override public string GetElementTagName()
    {
        return "NDownloadInfo";
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="sStr">CSV字符串</param>
    override public void Load(string sStr)
    {
        m_bID = false;
        base.Load(sStr);
    }

    #endregion
}
/// <summary>
/// 玩法解锁表
/// </summary>
public class NFunctionInfo : NDataElement
{
    /// <summary>
    /// 玩法ID
    /// </summary>
    private int m_functionId;

    /// <summary>
    /// Together with m_levelLimit, read from RANK_LIMIT and LEVEL_LIMIT; both gate whether the
    /// function is open.
    /// </summary>
    private int m_rankLimit;

    private int m_levelLimit;

    /// <summary>
    /// 玩法ID
    /// </summary>
    public int FunctionId
    {
        get { return m_functionId; }
    }

    /// <summary>
    /// 玩家等级限制
    /// </summary>
    public int RankLimit
    {
        get { return m_rankLimit; }
    }

    /// <summary>
    /// 关卡限制
    /// </summary>
    public int LevelLimit
    {
        get { return m_levelLimit; }
    }

    /// <summary>
    /// 玩法名称
    /// </summary>
    public string FunctionName
    {
        // The text key is "function_name_" followed by the function ID, e.g. "function_name_7".
        get { return NManagerLanguage.TextByKeyAndValue("function_name_" + FunctionId.ToString()); }
    }

    [NoToLuaAttribute]
    override public void LoadData(NCSVElement pElement)
    {
        // base.LoadData is not called; only ID and the three unlock columns are read.
        m_iID = NCSVHelper.ReadOneTag<int>("ID", pElement, m_iID);

        m_functionId = NCSVHelper.ReadOneTag<int>("FUNCTION_ID", pElement, m_functionId);

        m_rankLimit = NCSVHelper.ReadOneTag<int>("RANK_LIMIT", pElement, m_rankLimit);

        m_levelLimit = NCSVHelper.ReadOneTag<int>("LEVEL_LIMIT", pElement, m_levelLimit);
    }
}
/// <summary>
/// Function unlock table indexed by FunctionId, with checks against the current player's level and
/// completed levels taken from NGlobal.MGame.
/// </summary>
public class NFunctionInfoList : NData<NFunctionInfo>
{
    /// <summary>
    /// Filled in Load and keyed by FunctionId, not by row ID.
    /// </summary>
    private Dictionary<int, NFunctionInfo> m_functionMap = new Dictionary<int, NFunctionInfo>();

    public NFunctionInfoList()
        : base()
    {

    }

    [NoToLuaAttribute]
    public override string GetFileName()
    {
        return string.Empty;
    }

    [NoToLuaAttribute]
    public override string GetElementTagName()
    {
        return "ROW";
    }

    [NoToLuaAttribute]
    public override void Load(string sCSVString)
    {
        m_bID = true;
        base.Load(sCSVString);

        // Dictionary.Add throws on a repeated FunctionId, so each function may appear only once in
        // the table. The map is not cleared first, so loading again into the same instance repeats
        // keys and throws.
        for (int i = 0; i < ElementList.Count; i++)
        {
            NFunctionInfo functionInfo = ElementList[i];
            m_functionMap.Add(functionInfo.FunctionId, functionInfo);
        }
    }

    /// <summary>
    /// 查询ID为functionId的玩法的开放级别
    /// </summary>
    /// <param name="functionId"></param>
    /// <returns></returns>
    public int FunctionLevelById(int functionId)
    {
        // Returns the function's RankLimit, or 0 when the FunctionId is not in the map.
        NFunctionInfo functionInfo = FunctionInfoById(functionId);
        if(functionInfo!=null)
            return functionInfo.RankLimit;
        return 0;
    }

    /// <summary>
    /// 查询ID为functionId的玩法
    /// </summary>
    /// <param name="functionId"></param>
    /// <returns></returns>
    public NFunctionInfo FunctionInfoById(int functionId)
    {
        NFunctionInfo functionInfo = null;
        if (m_functionMap.ContainsKey(functionId))
        {
            functionInfo = m_functionMap[functionId];
        }

        return functionInfo;
    }

    /// <summary>
    /// 查询在等级为rank的时候开放的玩法
    /// </summary>
    /// <param name="rank"></param>
    /// <returns></returns>
    public List<int> OpenIdsByRank(int rank)
    {
        // Matches RankLimit exactly. Rank 10 returns only functions whose limit is 10, not those
        // whose limit is 5.
        List<int> openIds = new List<int>();

        for (int i = 0; i < ElementList.Count; i++)
        {
            NFunctionInfo functionInfo = ElementList[i];

            if (functionInfo.RankLimit.Equals(rank))
            {
                openIds.Add(functionInfo.FunctionId);
            }
        }

        return openIds;
    }
    
    /// <summary>
    /// 查询在等级为level的关卡完成的时候开放的玩法
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public List<int> OpenIdsByLevel(int level)
    {
        List<int> openIds = new List<int>();

        // Needs NGlobal.MGame.playerInfo to be set up. A function is listed when its LevelLimit
        // equals level and the player's level has reached its RankLimit. With player level 8, a
        // row with LevelLimit 3 and RankLimit 10 is left out for level 3.
        int playerRank = NGlobal.MGame.playerInfo.Level;

        for (int i = 0; i < ElementList.Count; i++)
        {
            NFunctionInfo functionInfo = ElementList[i];

            if (functionInfo.LevelLimit == level && playerRank >= functionInfo.RankLimit)
            {
                openIds.Add(functionInfo.FunctionId);
            }
        }

        return openIds;
    }

    public bool IsOpenByFunctionType(EFunctionType functionType)
    {
        NFunctionInfo functionInfo = null;
        // The enum value is cast to int and used as the FunctionId key, so the enum's numeric
        // values must match the table's function IDs.
        if (m_functionMap.ContainsKey((int)functionType))
        {
            functionInfo = m_functionMap[(int)functionType];
        }

        int playerRank = NGlobal.MGame.playerInfo.Level;

        // A function absent from the table counts as open.
        if (functionInfo == null)
            return true;

        if (functionInfo != null && playerRank >= functionInfo.RankLimit)
        {
            // LevelLimit 0 means no level requirement; otherwise that level must be complete. For
            // example, with RankLimit 5, LevelLimit 12 and player level 6, the function opens only
            // once level 12 is complete.
            if (functionInfo.LevelLimit == 0 || NGlobal.MGame.LevelIsComplete(functionInfo.LevelLimit))
            {
                return true;
            }
        }

        return false;
    }
}
