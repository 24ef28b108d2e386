/*
 * Tracks the runes placed in each actor's slots and answers slot, upgrade and red-dot queries from
 * that data, the config and other packages. Placement data nests three levels: actor id to
 * ActorRuneInfo, quality line to OneQualityRuneInfo, and slot sequence 1 to 5 to RuneInfo.
 * GetSlotState gives each slot a code from 0 to 7, which CanPutRuneByActor and HasOperateRuneSlot
 * read, with 4 meaning a matching rune is held and 7 meaning the slot is filled. Rune, card and
 * stuff events only set a flag, and the red dot is recomputed and broadcast when the lobby returns
 * to the home page. A final group of fields holds running totals for feeding runes.
 */
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public sealed class NDataRunePackage : NDataPackage
{
    /// <summary>
    /// Built on first access from two parallel config arrays; it maps a quality line to the actor
    /// quality that unlocks it.
    /// </summary>
    private Dictionary<int, int> m_qualityLineToUnlockQuality;
    /// <summary>
    /// Set by any of four events and cleared once RefreshRuneRedPoint has broadcast.
    /// </summary>
    private bool m_hasRuneEventTriggered = false;

	public NDataRunePackage() : base()
	{
		// Events only mark the red dot as stale, and the full scan of owned cards is deferred to
		// EventBackToHomePage.
		NGlobal.MEventSystem.AddListener("SystemRune", "EventRunePut", ChangeRuneRedPointEventState);
		NGlobal.MEventSystem.AddListener("SystemRune", "EventRuneCover", ChangeRuneRedPointEventState);
		NGlobal.MEventSystem.AddListener("SystemCard", "EventCardInfoChanged", ChangeRuneRedPointEventState);
		NGlobal.MEventSystem.AddListener("SystemStuff", "EventStuffChanged", ChangeRuneRedPointEventState);
		NGlobal.MEventSystem.AddListener("SystemLobby", "EventBackToHomePage", RefreshRuneRedPoint);
	}

	public Dictionary<int, int> QualityLineToUnlockQuality
	{
		get {
			// The first access builds the map, so later reads see the config loaded at that
			// moment.
			if (m_qualityLineToUnlockQuality == null)
			{
                InitConfig();
			}
			return m_qualityLineToUnlockQuality;
		}
	}
	#region 事件
	private void RefreshRuneRedPoint(object[] param)
	{
		// Recomputes only if an event arrived since the last refresh, then clears the flag.
		// Returning home repeatedly with no changes broadcasts nothing.
		if (m_hasRuneEventTriggered)
		{
			NForestRoot.Broadcast("_runePoint", HasOperateRuneSlot());
			m_hasRuneEventTriggered = false;
		}
	}
	private void ChangeRuneRedPointEventState(object[] param)
	{
		m_hasRuneEventTriggered = true;
	}
	#endregion

	private void InitConfig()
	{
        m_qualityLineToUnlockQuality = new Dictionary<int, int>();
		int[] runeLineQuality = NGlobal.SysConfig.GetIntArrayValue("runeLineQuality");
		int[] runeLineUnlockQuality = NGlobal.SysConfig.GetIntArrayValue("runeLineUnlockQuality");
		// Pairs the arrays by index, so runeLineQuality[i] unlocks at runeLineUnlockQuality[i]. A
		// repeated quality makes Add throw, and the unlock array must be at least as long.
		for (int i=0;i<runeLineQuality.Length;++i)
		{
            m_qualityLineToUnlockQuality.Add(runeLineQuality[i], runeLineUnlockQuality[i]);
		}
	}

	public int GetPutRuneCountByQuality(int quality, bool isIncludeHighterQuality = false)
	{
		int count = 0;
		int[] runeLineQuality = NGlobal.SysConfig.GetIntArrayValue("runeLineQuality");
		//比当前品质高的也算激活
		if (isIncludeHighterQuality)
		{
			foreach (KeyValuePair<int, ActorRuneInfo> kp in m_runePutInfo)
			{
				ActorRuneInfo runeInfo = kp.Value;
				for (int i=0;i<runeLineQuality.Length;++i)
				{
					int onelineQuality = runeLineQuality[i];
					if (onelineQuality >= quality)
					{
						OneQualityRuneInfo oneQualityRuneInfo = runeInfo.GetOneQualityRuneInfo(onelineQuality);
						if (oneQualityRuneInfo != null)
						{
							// Slot sequences run from 1 to 5, the same range used by every other
							// slot loop here.
							for (int j = 1; j < 6; ++j)
							{
								RuneInfo oneRuneInfo = oneQualityRuneInfo.GetOneRuneInfo(j);
								if (oneRuneInfo != null)
								{
									count++;
								}
							}
						}
					}
				}
			}
		} else {
			foreach (KeyValuePair<int, ActorRuneInfo> kp in m_runePutInfo)
			{
				ActorRuneInfo runeInfo = kp.Value;
				OneQualityRuneInfo oneQualityRuneInfo = runeInfo.GetOneQualityRuneInfo(quality);
				if (oneQualityRuneInfo != null)
				{				
					for (int j = 1; j < 6; ++j)
					{
						RuneInfo oneRuneInfo = oneQualityRuneInfo.GetOneRuneInfo(j);
						if (oneRuneInfo != null)
						{
							count++;
						}
					}
				}
			}
		}
		return count;
	}

	/// <summary>
	/// Looks up the rune attributes at the given rank and returns the one field matching the item's
	/// SubType. Subtypes outside the seven handled cases return -1.
	/// </summary>
	public float GetRuneEffectValue(int itemId, int rank)
	{
		int subType = NGlobal.SysItemInfoList[itemId].SubType;

		OneRankRuneInfo runeInfo = NGlobal.SysRuneAttrList.GetRuneAttrByItemId(itemId).GetOneRankRuneAttr(rank);

        switch ((ERuneSubType)subType)
        {
            case ERuneSubType.HP:
                return runeInfo.Blood;
            case ERuneSubType.MAGIC_ATK:
                return runeInfo.MagicAttack;
            case ERuneSubType.MAGIC_CRIT:
                return runeInfo.MagicCrit;
            case ERuneSubType.MAGIC_DEF:
                return runeInfo.MagicDefend;
            case ERuneSubType.PHY_ATK:
                return runeInfo.PhysicsAttack;
            case ERuneSubType.PHY_CRIT:
                return runeInfo.PhysicsCrit;
            case ERuneSubType.PHY_DEF:
                return runeInfo.PhysicsDefend;
            default:
                return -1;
        }
	}

	/// <returns>The release to unlock quality.</returns>
	/// <param name="quality">The rune release quality.</param>
	public int GetUnlockQuality(int quality)
	{
        // A quality that is not a configured line makes the dictionary throw KeyNotFoundException.
        return QualityLineToUnlockQuality[quality];
	}

    #region 符文存储结构
    /// <summary>
    /// 保存所有伙伴符文信息
    /// </summary>
    private Dictionary<int, ActorRuneInfo> m_runePutInfo = new Dictionary<int, ActorRuneInfo>();

    /// <summary>
    /// 获得一名伙伴的符文信息。
    /// </summary>
    /// <param name="actorId">Actor identifier.</param>
    public ActorRuneInfo GetActorRuneInfo(int actorId) {
        // Null when the actor has never had a slot updated.
        if (m_runePutInfo.ContainsKey(actorId)) {
            return m_runePutInfo[actorId];
        }
        return null;
    }

    /// <summary>
    /// 获取一个孔的符文细节信息
    /// </summary>
    /// <returns>The one rune info.</returns>
    /// <param name="actorId">Actor identifier.</param>
    /// <param name="quality">Quality.</param>
    /// <param name="sequence">Sequence.</param>
    public RuneInfo GetRuneInfo(int actorId, int quality, int sequence)
    {
        // Null if the actor, the quality line or the slot is missing, so callers treat null as an
        // empty slot.
        ActorRuneInfo actorInfo = GetActorRuneInfo(actorId);
        if (actorInfo != null) {
            OneQualityRuneInfo oneQualityRuneInfo = actorInfo.GetOneQualityRuneInfo(quality);
            if (oneQualityRuneInfo != null) {
                return oneQualityRuneInfo.GetOneRuneInfo(sequence);
            }
            return null;
        }
        return null;
    }

    /// <summary>
    /// 更新一个符文孔的信息
    /// </summary>
    public void UpdateRuneInfo(int actorId, int quality, int sequence, RuneInfo runeInfo)
    {
        ActorRuneInfo actorInfo = null;
        // An existing actor entry is updated in place; a new ActorRuneInfo is stored only after
        // its first slot update.
        if (m_runePutInfo.ContainsKey(actorId)) {
            actorInfo = m_runePutInfo[actorId];
            actorInfo.UpdateRuneInfo(quality, sequence, runeInfo);
        }
        else {
            actorInfo = new ActorRuneInfo();
            actorInfo.UpdateRuneInfo(quality, sequence, runeInfo);
            m_runePutInfo.Add(actorId, actorInfo);
        }

    }
    #endregion
    /// <summary>
    /// 检查是否有符文可以升级
    /// </summary>
    /// <returns>获得有符文可以升级的伙伴id，-1表示没有。</returns>
    public int HasActorCanCoverRune() {
        // Owned cards are walked in GetOwnedCardIdsBySort order, so the first coverable actor in
        // that order is the one returned.
        List<int>  cardIds = NGlobal.MGame.CardInfoPackage.GetOwnedCardIdsBySort();
        for (int i = 0; i < cardIds.Count; ++i) {
            int actorId = cardIds[i];
            if (CanCoverRuneByActorId(actorId)) {
                return actorId;
            }
        }

        return -1;
    }

    /// <summary>
    /// 简单检查是否有伙伴可以镶嵌符文
    /// </summary>
    /// <returns>获得可以镶嵌符文可以升级的伙伴id，0表示没有。</returns>
    public int GetCardIdCanPutRune()
    {
        // Uses 0 as its "none" value, unlike the -1 returned by HasActorCanCoverRune.
        int actorId = 0;

        List<int> cardIds = NGlobal.MGame.CardInfoPackage.GetOwnedCardIdsBySort();
        for (int i = 0; i < cardIds.Count; ++i) {
            if (CanPutRuneByActor(cardIds[i])) { 
                actorId = cardIds[i];
                break;
            }
        }

        return actorId;
    }

    /// <summary>
    /// 检测一个伙伴是否有符文可以升级。
    /// </summary>
    /// <param name="actorId">Actor identifier.</param>
    public bool CanCoverRuneByActorId(int actorId) {

        // Checks every configured quality line and slots 1 to 5, stopping at the first coverable
        // slot. Actors with no placed runes return false at once.
        int[] runeQualities = NGlobal.SysConfig.GetIntArrayValue("runeLineQuality");
        ActorRuneInfo actorInfo = GetActorRuneInfo(actorId);
        if (actorInfo != null) {
            for (int i=0;i<runeQualities.Length;++i)
            {
                int quality = runeQualities[i];
                for (int j = 1; j <= 5; j++) {
                    if (CanCover(actorId, quality, j))
                    {
                        return true;
                    }
                }
            }
        }
        else {
            return false;
        }
        return false;
    }

    /// <summary>
    /// 简单检查一个伙伴是否可以镶嵌符文
    /// </summary>
    /// <returns>是否有可以镶嵌符文的孔。</returns>
    public bool CanPutRuneByActor(int actorId) {
        // A slot qualifies when GetSlotState reports 4, meaning it is open and a rune of its
        // quality and subtype is held.
        int[] runeQualities = NGlobal.SysConfig.GetIntArrayValue("runeLineQuality");

        foreach (int quality in runeQualities)
        { 
            for (int j = 1; j <= 5; j++) {
                // Goes through NGlobal.MGame.RunePackage rather than this, so the state comes from
                // the global package's placement data.
                int state = NGlobal.MGame.RunePackage.GetSlotState(actorId, quality, j);

                if (state == 4) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 取得actor身上的符文加成。注意：只加绿、蓝、紫。加成的类型为：物攻、物暴、物防、魔攻、魔暴、魔防、气血加成的顺序。所以返回的ArrayList长度应该为8。
    /// </summary>
    /// <returns>The one actor all put rune effect.</returns>
    /// <param name="actorId">Actor ID.</param>
    public ArrayList GetOneActorAllPutRuneEffect(int actorId) {
        // The result begins with a 0f placeholder, followed by one total per subtype from PHY_ATK
        // to HP in enum order.
        ArrayList result = new ArrayList();
        result.Add(0f);
        //绿蓝紫。可能扩展成三种以上，所以通过配置读取
        int[] runeLineQuality = NGlobal.SysConfig.GetIntArrayValue("runeLineQuality");
        float[] effects = new float[8];//额外加一个，因为enum从1开始而不是0
        ActorRuneInfo actorInfo = GetActorRuneInfo(actorId);
        if (actorInfo != null) {
            // Only the first three configured quality lines are summed, whatever the array's
            // length, so the config needs at least three entries.
            for (int lineIndex = 0; lineIndex <= 2; ++lineIndex)
            {
                int quality = runeLineQuality[lineIndex];
                OneQualityRuneInfo oneQualityRuneInfo = actorInfo.GetOneQualityRuneInfo(quality);
                if (oneQualityRuneInfo != null)
                {
                    for (int i = 1; i <= 5; ++i)
                    {
                        RuneInfo runeInfo = oneQualityRuneInfo.GetOneRuneInfo(i);
                        if (runeInfo != null) {
                            float value = GetRuneEffectValue(runeInfo.ItemId, runeInfo.Rank);
                            int runeType = NGlobal.SysItemInfoList.GetItemByIndex(runeInfo.ItemId).SubType;

                            // Indexed by raw SubType, so runes of the same subtype add up: values
                            // 50 and 30 give 80.
                            effects[runeType] = effects[runeType] + value;
                        }
                    }
                }
            }

            for (int i=(int)ERuneSubType.PHY_ATK;i<=(int)ERuneSubType.HP;++i)
            {
                result.Add(effects[i]);
            }

        } else {
            // An actor with no runes yields the same shape, filled with zeros.
            for (int i = (int)ERuneSubType.PHY_ATK; i <= (int)ERuneSubType.HP; ++i)
            {
                result.Add(0f);
            }
        }
        return result;
    }


    /// <summary>
    /// 检测一个伙伴孔中是否有升级的符文（材料），返回true说明可以升级。
    /// </summary>
    /// <returns><c>true</c>, if cover was caned, <c>false</c> otherwise.</returns>
    public bool CanCover(int actorId, int quality, int sequence) {

        // A star of -1 means an empty slot, which gives false. Below runeMaxStar, the slot can be
        // covered if stuff of the same quality, the slot's SubType and the current star exists; at
        // the maximum star it cannot.
        int curStar = GetPutRuneStar(actorId, quality, sequence);
        if (curStar == -1) {
            return false;
        }
        if (curStar < NGlobal.SysConfig.GetIntConfigValue("runeMaxStar"))
        {
            int subType = NGlobal.SysRuneOpenSlotList.GetSlotInfo(actorId, quality, sequence).SubType;
            ArrayList stuffList = NGlobal.MGame.StuffInfoPackage.GetAllRuneByQualityAndSubType(quality, subType, curStar);
            return stuffList != null && stuffList.Count > 0;
        }
        return false;
    }

    /// <summary>
    /// 检查一个actor的一个符文孔，其符文品质是否已经解锁。
    /// </summary>
    /// <returns><c>true</c>, if unlock one quality rune slot was ised, <c>false</c> otherwise.</returns>
    /// <param name="actorId">Actor identifier.</param>
    /// <param name="quality">Quality.</param>
    public bool IsUnlockOneQualityRuneSlot(int actorId, int quality)
	{
		// Compares the card's quality with the unlock quality of the line. A missing card logs a
		// warning and returns false.
		OwnedCardInfo cardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(actorId);
		if (cardInfo != null)
		{
			int actorQuanlity = cardInfo.Quality;
			return actorQuanlity >= QualityLineToUnlockQuality[quality];
		} else {
			NDebug.LogWarning("The actor is not exist, but you want to get it's rune info, actorId = {0}", actorId);
			return false;
		}
	}
    
    /// <summary>
    /// 检测一个孔是否可以升级
    /// </summary>
    public bool CanUpdate(int actorId, int quality, int sequence)
    {
        // An empty slot gives false; otherwise the slot can rank up while its rank is below the
        // attribute table's maximum rank.
        RuneInfo runeInfo = GetRuneInfo(actorId, quality, sequence);
        if (runeInfo != null)
        {
            int itemId = runeInfo.ItemId;
            NSysRuneAttr runeAttr = NGlobal.SysRuneAttrList.GetRuneAttrByItemId(itemId);
            int maxRank = runeAttr.GetMaxRank();
            return runeInfo.Rank < maxRank;
        }
        return false;
    }

    /// <summary>
    /// 查询一个符文孔的星级（目前一个符文对应一个星级，没有独立的数据结构）
    /// </summary>
    public int GetPutRuneStar(int actorId, int quality, int sequence) { 
        // The star comes from the item table entry of the placed rune; -1 marks an empty slot.
        RuneInfo runeInfo = GetRuneInfo(actorId, quality, sequence);
        if (runeInfo != null) {
            int itemId = runeInfo.ItemId;
            NSysItemInfo runeInfoItem = NGlobal.SysItemInfoList.GetItemByIndex(itemId);
            return runeInfoItem.RuneStar;
        }
        return -1;
    }

    /// <summary>
    /// 查询一个符文孔的等级
    /// </summary>
    public int GetPutRuneRank(int actorId, int quality, int sequence) { 
        // Returns the rank stored in the slot, or -1 for an empty slot.
        RuneInfo runeInfo = GetRuneInfo(actorId, quality, sequence);
        if (runeInfo != null)
        {
            int itemId = runeInfo.ItemId;
            NSysRuneAttr runeAttr = NGlobal.SysRuneAttrList.GetRuneAttrByItemId(itemId);
            return runeInfo.Rank;
        }
        return -1;
    }

    /// <summary>
    /// 查询一个符文孔的经验总数
    /// </summary>
    public int GetPutRuneTotalExp(int actorId,int quality, int sequence){
        RuneInfo runeInfo = GetRuneInfo(actorId, quality, sequence);
        if (runeInfo != null) {
            // Returns the stored total experience, or -1 for an empty slot.
            return runeInfo.TotalExp;
        }
        return -1;
    }

    /// <summary>
    /// 取得这个孔子的状态
    /// </summary>
    /// <returns>The slot state.</returns>
    public int GetSlotState(int actorId, int quality, int sequence)
	{
		// Checks run in a fixed order and the first match decides: 7 filled; 0 actor quality below
		// UnlockActorQuality; 1 level below UnlockActorLevel; 2 fetter actor not owned; 3 fetter
		// quality too low; 4 a rune of this quality and subtype is held; 5
		// HasNoCheckupRuneByQuality is true; otherwise 6. A slot failing both quality and level
		// reports 0.
		if (GetRuneInfo(actorId, quality, sequence) != null)
		{
			// 已镶嵌
			return 7;
		}

		OneSlotInfo slotInfo = NGlobal.SysRuneOpenSlotList.GetSlotInfo(actorId, quality, sequence);
		if (slotInfo == null)
		{
			NDebug.LogError("Rune slot info is not filled ! actorId = {0}, quality = {1}, sequence = {2}", actorId, quality, sequence);
		}

		// 是否有伙伴
		OwnedCardInfo cardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(actorId);
		if (cardInfo == null)
		{
			NDebug.LogError("Player don't have the card, id = {0}", actorId);
		}
		// 伙伴是否满足品质限制
		OwnedCardInfo fetterCardInfo = null;
		if (cardInfo.Quality < slotInfo.UnlockActorQuality)
		{
			return 0;
		}
		if (cardInfo.Level < slotInfo.UnlockActorLevel)
		{
			return 1;
		}
		// The fetter checks run only when the slot names a fetter actor id greater than 0.
		if (slotInfo.UnlockFetterActorId > 0)
		{
			fetterCardInfo = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(slotInfo.UnlockFetterActorId);
			if (fetterCardInfo == null)
			{
				return 2;
			}
			if (fetterCardInfo.Quality < slotInfo.UnlockFetterActorQuality)
			{
				return 3;
			}
		}

		if (NGlobal.MGame.StuffInfoPackage.HasRuneByQualityAndSubType(quality, (ERuneSubType)slotInfo.SubType))
		{
            return 4;
		}
		else
		{
			if (NGlobal.MGame.StuffInfoPackage.HasNoCheckupRuneByQuality(quality))
			{
				return 5;
			}
			else
			{
				return 6;
			}
		}
	}

	/// <summary>
	/// True if any qualifying owned card has a slot in state 4, or a filled slot in state 7 that
	/// CanCover accepts. RefreshRuneRedPoint broadcasts this result as the rune red dot.
	/// </summary>
	public bool HasOperateRuneSlot()
	{
		int[] runeLineQualities = NGlobal.SysConfig.GetIntArrayValue("runeLineQuality");
		List<OwnedCardInfo> ownedCardInfos = NGlobal.MGame.CardInfoPackage.GetOwnedCards();
		for (int i=0;i<ownedCardInfos.Count;++i)
		{
			// Cards at or below the lowest line quality are skipped entirely. For example, with a
			// lowest line of 2, a card of quality 2 is skipped and a card of quality 3 is checked.
			if (ownedCardInfos[i].Quality <= runeLineQualities[0]){
				continue;
			}
			int actorId = ownedCardInfos[i].ActorId;
			for (int j=0; j< runeLineQualities.Length;++j)
			{
				int quality = runeLineQualities[j];
				for (int k=1;k<=5;++k)
				{
					int state = NGlobal.MGame.RunePackage.GetSlotState(actorId, quality, k);
                    if (state == 4)
					{
						return true;
					}
					if (state == 7)
					{
                        if (NGlobal.MGame.RunePackage.CanCover(actorId, quality, k))
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

    #region 吃符文
    /// <summary>
    /// Running totals for the rune-feeding screen, set by callers through the properties below and
    /// reset by ClearAllSet.
    /// </summary>
    private int m_totalExp = 0;
    private int m_totalPrice = 0;
    private float m_lowerStuff = 0;
    private float m_middleStuff = 0;
    private float m_highStuff = 0;
    private int m_oldRuneExp = 0;
    /// <summary>
    /// Starts at 1, and ClearAllSet leaves it unchanged.
    /// </summary>
    private int m_curRuneLevel = 1;
    private int m_itemId = 0;
    
    public int TotalExp { get { return m_totalExp; }
                        set {m_totalExp = value;} }
    public int TotalPrice { get { return m_totalPrice; }
                        set{m_totalPrice = value;} }
    public float LowerStuff
    { get { return m_lowerStuff; }
        set { m_lowerStuff = value; }
    }
    public float MiddleStuff
    {
        get { return m_middleStuff; }
        set { m_middleStuff = value; }
    }
    public float HighStuff
    {
        get { return m_highStuff; }
        set { m_highStuff = value; }
    }
    public int CurRuneLevel
    {
        get { return m_curRuneLevel; }
        set {m_curRuneLevel = value;}
    }
    public int OldRuneExp 
    { 
        get { return m_oldRuneExp; } 
        set { m_oldRuneExp = value; }
    }
    public int ItemId
    { 
        get { return m_itemId; }
        set { m_itemId = value; }
    }
    /// <summary>
    /// Resets the totals, the stuff amounts, the old experience and the item id, but not
    /// CurRuneLevel.
    /// </summary>
    public void ClearAllSet()
    {
        m_totalPrice = 0;
        m_oldRuneExp = 0;
        m_lowerStuff = 0;
        m_middleStuff = 0;
        m_highStuff = 0;
        m_itemId = 0;
        m_totalExp = 0;
    }
    #endregion
}

/// <summary>
/// 一个孔的符文细节信息
/// </summary>
public class RuneInfo
{
    /// <summary>
    /// Plain holder of one slot's rune; OneQualityRuneInfo copies these three values field by field
    /// when a slot is updated.
    /// </summary>
    private int m_itemId;
    private int m_rank;
    private int m_totalExp;

    public int ItemId
    {
        get
        {
            return m_itemId;
        }
        set
        {
            m_itemId = value;
        }
    }

    public int Rank
    {
        get
        {
            return m_rank;
        }
        set
        {
            m_rank = value;
        }
    }

    public int TotalExp
    {
        get
        {
            return m_totalExp;
        }
        set
        {
            m_totalExp = value;
        }
    }
}

/// <summary>
/// 一个品质的符文信息
/// </summary>
public class OneQualityRuneInfo
{
    /// <summary>
    /// Maps slot sequence to the rune placed there; a sequence absent from the map is an empty
    /// slot.
    /// </summary>
    private Dictionary<int, RuneInfo> m_oneQualityRuneInfo = new Dictionary<int, RuneInfo>();

    /// <summary>
    /// 获取一个符文孔的信息
    /// </summary>
    public RuneInfo GetOneRuneInfo(int sequence)
    {
        if (m_oneQualityRuneInfo.ContainsKey(sequence))
        {
            return m_oneQualityRuneInfo[sequence];
        }
        return null;
    }
       
    /// <summary>
    /// 更新符文孔信息
    /// </summary>
    public void UpdateRuneInfo(int sequence, RuneInfo runeInfo)
    {
        // An existing slot is updated by copying the three fields, so existing references see the
        // change and the passed object is not kept. A new slot stores the passed object itself, so
        // later edits to it show up here.
        if (m_oneQualityRuneInfo.ContainsKey(sequence))
        {
            RuneInfo info = m_oneQualityRuneInfo[sequence];
            info.ItemId = runeInfo.ItemId;
            info.Rank = runeInfo.Rank;
            info.TotalExp = runeInfo.TotalExp;
        }
        else
        {
            m_oneQualityRuneInfo.Add(sequence, runeInfo);
        }
    }
}
