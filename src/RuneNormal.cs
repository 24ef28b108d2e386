/*
 * Holds client-side state for several screens, each class wrapping server responses or config
 * tables and exposing them to UI code. The tower package stores the current layer, capped by a
 * config limit, along with history progress, boss HP text and award states per award id, and it
 * totals unclaimed award amounts for a rank type. Its progress and red-dot setters broadcast to
 * the UI through NForestRoot. The product package tracks buy counts per product, pending order ids
 * and card status, which it uses to price diamonds and filter the product list by channel. The
 * ranking package caches one response per rank type in 20 preallocated slots, and the rule leaf
 * pushes award text that depends on rank into its view.
 */
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NDataPataPackage : NDataPackage {

    #region 成员变量
    private bool m_isSkip = false;//保存是否跳过战斗
    private int m_curLayer = 0;// 保存当前进度
    private int m_lastDemonTowerLayer = 0; // 保存上次进度
    private int m_demonPoint = 0; //保存当前历史进度
    /// <summary>
    /// Starts at 1; SetData overwrites it with the resolved current layer on each full sync.
    /// </summary>
    private int m_sLayer = 1;
    /// <summary>
    /// Maps award ID to the state value returned by GetPataAwardStateById; any entry at all makes
    /// GetAwardBtnDot return true.
    /// </summary>
    public Dictionary<int,int> SyncPataAwardsId=new Dictionary<int, int>();//可领取的奖励
    private bool m_isMoveing = false;
    /// <summary>
    /// Raw text parsed by GetBossBlood: entries are split by ';' and fields by ','. Only the second
    /// field of the first entry is read.
    /// </summary>
    private string m_bossHpMp;
    private int m_viewIndex = 0;
    private int m_maxScore = 0;
    private bool m_demonTowerDot = false;//保存塔奖励领取红点

    private int m_addGold = 0;
    private int m_addRmb = 0;
    private int m_addPataCurrency = 0; //保存塔领取的金钱数量
    #endregion

    public NDataPataPackage()
        : base() {
    }

    protected override void RequestData() {
        base.RequestData();
    }
    [NoToLuaAttribute]
    public override void ClearData() {
        base.ClearData();
    }
    [NoToLuaAttribute]
    public override void SetData(object pData) {
        base.SetData(pData);
        // m_pData is the payload stored by base.SetData and is cast to SyncDemonTowerResponse, so
        // this override expects that message type.
        SyncDemonTowerResponse response = m_pData as SyncDemonTowerResponse;
        // Index 4 of this array is used as the highest layer the view will hold, so the
        // Pata_Show_Layer config needs at least five entries.
        int[] pataFloorLimit = NGlobal.SysConfig.GetIntArrayValue("Pata_Show_Layer");
        // A server layer of 0 becomes 1; any other layer is capped. For example, with a cap of
        // 100, layer 120 becomes 100 and layer 50 stays 50.
        if (response.Layer.Equals(0))
            curLayer = 1;
        else
        {
            if(response.Layer>pataFloorLimit[4])            
                curLayer = pataFloorLimit[4];      
            else 
                curLayer = response.Layer;
        }     
        // Computed from SyncPataAwardsId as it stands when SetData runs; the setter broadcasts the
        // result to both red-dot keys.
        DemonTowerDot = GetAwardBtnDot();
        // Assigned through the property, not the field, so the history label broadcast fires.
        demonPoint = response.DemonPoint;
        // Receives the mapped and capped layer, not the raw server value.
        SLayer = curLayer;
        m_isSkip = response.IsSkip;
    }
    /// <summary>
    /// 发起结算战斗后更新进度
    /// </summary>
    [NoToLuaAttribute]
    public void SetSyncDemonTower(SyncDemonTowerResponse res)
    {
        // Unlike SetData, this takes the layer as-is: there is no mapping of 0 to 1, no
        // Pata_Show_Layer cap, and SLayer and the red dot are left unchanged.
        curLayer = res.Layer;
        demonPoint = res.DemonPoint;
        IsSkip = res.IsSkip;
        // Stores the enemy HP text that GetBossBlood parses later.
        bossHpMp = res.EnemyHpMp;
    }

    /// <summary>
    /// 是否跳过
    /// </summary>
    public bool IsSkip
    {
        get { return m_isSkip; }
        set { m_isSkip = value; }
    }
    /// <summary>
    /// 获取或设置当前进度
    /// </summary>
    public int curLayer
    {
        get { return m_curLayer; }
        set { m_curLayer = value; }
    }
    public int SLayer
    {
        get { return m_sLayer; }
        set { m_sLayer = value; }
    }
    /// <summary>
    /// 获取或者设置上次进度
    /// </summary>
    public int LastDemonTowerLayer
    {
        get { return m_lastDemonTowerLayer; }
        set { m_lastDemonTowerLayer = value; }
    }
    /// <summary>
    /// 获取或设置当前历史进度
    /// </summary>
    public int demonPoint
    {
        get { return m_demonPoint; }
        set { 
            m_demonPoint = value;
            // Every assignment broadcasts the value as text to _histroyLayerLabel, even if it is
            // unchanged.
            NForestRoot.Broadcast("_histroyLayerLabel", m_demonPoint.ToString()); }
    }
    
    /// <summary>
    /// 层移动
    /// </summary>
    public bool isMoveing
    {
        get { return m_isMoveing; }
        set { m_isMoveing = value; }
    }
    /// <summary>
    /// 当前层BOSS血量字符串
    /// </summary>
    [NoToLuaAttribute]
    public string bossHpMp
    {
        get
        {
            return m_bossHpMp;
        }
        set 
        { 
            m_bossHpMp = value; 
        }
    }
    /// <summary>
    /// 获取当前层BOSS血量
    /// </summary>
    public float GetBossBlood()
    {
        // Reads the second comma field of the first ';' entry. For example, "1001,0.75;x" yields
        // 0.75. float.TryParse sets the out value to 0 when parsing fails, so a bad field returns
        // 0.
        float curBlood = 0;
        string bossHp = m_bossHpMp;
        if (!string.IsNullOrEmpty(bossHp))
        {
            string[] hpMpItme = bossHp.Split(';');
            string[] item1 = hpMpItme[0].Split(',');
            if (item1[1] != null)
            {
                bool isSuccessful = float.TryParse(item1[1].ToString(), out curBlood);
                if(isSuccessful)
                {
                    return curBlood;
                }
                return curBlood;
            }
            return curBlood;
        }
        else
        {
            // A missing or empty HP string returns 1 rather than 0.
            return curBlood = 1; 
        }

    }

    /// <summary>
    /// 视口定位
    /// </summary>
    public int ViewIndex
    {
        get
        {
            return m_viewIndex;
        }
        set
        {
            m_viewIndex = value;
        }
    }
    /// <summary>
    /// 保存历史通关塔层
    /// </summary>
    public int MaxScore
    {
        get
        {
            return m_maxScore;
        }
        set
        {
            m_maxScore = value;
        }
    }
    /// <summary>
    /// 获取奖励状态
    /// </summary>
    public int GetPataAwardStateById(int rankDown,int awardId)
    {
        // State 2 wins whenever the player's HistoryMaxTowerPoint is below rankDown, whatever
        // SyncPataAwardsId holds. Otherwise the synced value for awardId is returned, or 0 if the
        // id is absent. For example, history 30 with rankDown 40 gives 2 even if the id is synced.
        int state=0;
        if (NGlobal.MGame.playerInfo.HistoryMaxTowerPoint < rankDown)
        {
            state = 2;
        }
        else if (SyncPataAwardsId.ContainsKey(awardId))
        {
            state = SyncPataAwardsId[awardId];
        }
        else
        {
            state = 0;
        }
        return state;
    }
    /// <summary>
    /// 保存塔奖励领取红点
    /// </summary>
    public bool DemonTowerDot
    {
        get { return m_demonTowerDot; }
        set { 
            m_demonTowerDot = value;
            // The same flag goes to two keys on each assignment, so the panel dot and the button
            // dot stay in step.
            NForestRoot.Broadcast("_demonTowerPoint", m_demonTowerDot);
            NForestRoot.Broadcast("_demonTowerBtnPoint", m_demonTowerDot);
        
        }
    }
    /// <summary>
    /// 获取塔界面主按钮红点状态
    /// </summary>
    public bool GetAwardBtnDot()
    {
        // True as soon as any award id is present, whatever state value is stored for it.
        if (SyncPataAwardsId.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    public int AddGlod
    {
        get { return m_addGold; }
        set { m_addGold = value; }
    }
    public int AddRmb
    {
        get { return m_addRmb; }
        set { m_addRmb = value; }
    }
    public int AddPataCurrency
    {
        get { return m_addPataCurrency; }
        set { m_addPataCurrency = value; }
    }
    /// <summary>
    /// Walks every award row of rankType and adds only rows whose state is 0. AwardCountByType 1, 2
    /// and 7 feed AddRmb, AddGlod and AddPataCurrency respectively.
    /// </summary>
    public void SetPataAllMoney(int rankType)
    { 
        List<NSysRankingAward>  pataList=NGlobal.SysRankingAwardList.GetRankingAwardByType(rankType);
        // All three totals are reset first, so repeated calls recompute rather than accumulate.
        m_addGold = m_addRmb = m_addPataCurrency = 0;
        for(int i = 0;i<pataList.Count;i++)
        {
            NSysRankingAward pataArrange=pataList[i];            
            int state=GetPataAwardStateById(pataArrange.rank_down,pataArrange.ID);
            // State 0 arises when HistoryMaxTowerPoint has reached rank_down and the id is either
            // absent from SyncPataAwardsId or synced with value 0.
            if(state == 0)
            {
                m_addRmb += pataArrange.AwardCountByType(1);
                m_addGold += pataArrange.AwardCountByType(2);
                m_addPataCurrency += pataArrange.AwardCountByType(7);                
            }
        }

    }

    
}
/// <summary>
/// Keeps purchase records per product id, pending order ids and monthly or lifetime card status.
/// ClearData sets the product map to null, so InitProduct must run again before ProductBuyCount,
/// ProductDiamondCount or AddProductCount are used.
/// </summary>
public class NDataProductPackage : NDataPackage {

	private MonthlyCardInfo m_monthlyCardInfo;
	private bool m_bHasBoughtLifeCard;
	private Dictionary<string,ProductInfo> m_productInfoMap = new Dictionary<string, ProductInfo>();
	/// <summary>
	/// Kept free of duplicates by AddOrderId.
	/// </summary>
	private List<string> m_orderList = new List<string>();

	public NDataProductPackage () : base()
	{
	}

	public MonthlyCardInfo MonthlyCardInfo
	{
		set
		{
			m_monthlyCardInfo = value;
		}
		get
		{
			return m_monthlyCardInfo;
		}
	}

	/// <summary>
	/// Exposes the backing list itself rather than a copy.
	/// </summary>
	public List<string> OrderIdList{get{return m_orderList;}}
    public int RechargeedDiamond { set; get; }
    public bool Rechargeed { set; get; }

    /// <summary>
    /// Write-only; the value is read back through HasBoughtLifeCard.
    /// </summary>
    public bool LifeCard
    {
        set
        {
            m_bHasBoughtLifeCard = value;
        }
    }

    public override void ClearData()
    {
        base.ClearData();
        // The map stays null until InitProduct builds a new one.
        m_productInfoMap = null;
        m_monthlyCardInfo = null;
        m_orderList.Clear();
    }

    /// <summary>
    /// True whenever MonthlyLeftDay reports any remaining day, including a partial day rounded up.
    /// </summary>
    public bool MonthlyCardEffect() {

        int leftDay = MonthlyLeftDay();
        if (leftDay != 0)
            return true;
        else
            return false;
    }

    public int MonthlyLeftDay() {

        int resultDay = 0;
        if (m_monthlyCardInfo != null)
        {

            SyncHeart heart = NGlobal.MGame.syncHeart;
            // EndTime minus the current server time, which syncTimer derives from SyncHeart's
            // CurrentTime; the difference is then divided by 86400 per day.
            int msecond = (m_monthlyCardInfo.EndTime - NGlobal.MGame.syncTimer.NowServerTime(heart.CurrentTime));
            if (msecond > 0)
            {
                // Partial days round up: 90000 is 1 whole day with 3600 left over, so 2 days.
                // Exactly 86400 gives 1, and zero or a negative difference leaves 0.
                resultDay = msecond / (24 * 60 * 60);
                if (msecond % (24 * 60 * 60) != 0)
                    resultDay++;
            }
        }
        return resultDay;
    }

    public bool HasBoughtLifeCard() {
        return m_bHasBoughtLifeCard;
    }

    public int MonthCardDailyRewardDiamond{
		get
		{
			// Uses the first activity id of type 27 and returns its award count at index 0; the
			// type list must not be empty.
			List<int> monthcardActivityIds = NGlobal.SysActivityList.ActivityIdsByType(27);
			int monthcardActivityId = monthcardActivityIds[0];
			NSysActivityList monthcardActivity = NGlobal.SysActivityList.GetItemByIndex(monthcardActivityId);
			return monthcardActivity.AwardCountByIndex(0);
		}
	}

	public int LiftCardDailyRewardDiamond{
		get
		{
			// Same lookup as the monthly card, but for activity type 41.
			List<int> liftcardActivityIds = NGlobal.SysActivityList.ActivityIdsByType(41);
			int liftcardActivityId = liftcardActivityIds[0];
			NSysActivityList liftcardActivity = NGlobal.SysActivityList.GetItemByIndex(liftcardActivityId);
			return liftcardActivity.AwardCountByIndex(0);
		}
	}

	public int ProductDiamondCount(string productId)
	{
		NProductInfo productInfo = NGlobal.ProductList.ProductInfoByProductId(productId);
		// DiamondOffset is added while the buy count is below LimitTimes. For example, with
		// LimitTimes 1 the first purchase shows Diamond plus the offset and later ones show only
		// Diamond.
		if (ProductBuyCount(productId) < productInfo.LimitTimes)
		{
			return (productInfo.Diamond + productInfo.DiamondOffset);
		} else {
			return productInfo.Diamond;
		}
	}

	public int ProductBuyCount(string productId)
	{
		int buyCount = 0;

		// An id with no record counts as 0 purchases.
		if (m_productInfoMap.ContainsKey(productId))
		{
			buyCount = m_productInfoMap[productId].BuyCount;
		}
		return buyCount;
	}
	
	public void AddProductCount(string productId)
	{
		if (m_productInfoMap.ContainsKey(productId))
		{
			// The stored message is not edited in place: it is turned into a builder, incremented,
			// rebuilt and written back under the same key.
			ProductInfo.Builder productInfo = m_productInfoMap[productId].ToBuilder();
			productInfo.BuyCount++;
			m_productInfoMap[productId] = productInfo.Build();
		} else {
			// The first purchase of an unknown id creates a record with BuyCount 1.
			ProductInfo.Builder productInfoBuilder = ProductInfo.CreateBuilder();
			productInfoBuilder.ProductId = productId;
			productInfoBuilder.BuyCount = 1;
			m_productInfoMap[productId] = productInfoBuilder.Build();
		}
	}

	public int OrderCount()
	{
		return m_orderList.Count;
	}

	public void AddOrderId(string orderId)
	{
		// Repeated ids are ignored.
		if (!m_orderList.Contains(orderId))
		{
			m_orderList.Add(orderId);
		}
	}

	public void RemoveOrderId(string orderId)
	{
		if (m_orderList.Contains(orderId))
		{
			m_orderList.Remove(orderId);
		}
	}

	public void InitProduct(IList<ProductInfo> productsInfos, MonthlyCardInfo monthlyCardInfo, bool hasBoughtLifeCard)
	{
		// Passes null to SetData first. A fresh map then replaces any earlier one, and
		// Dictionary.Add throws if productsInfos repeats a ProductId.
		SetData(null);
		m_productInfoMap = new Dictionary<string, ProductInfo>();
		for (int i=0; i<productsInfos.Count; ++i)
		{
			ProductInfo productInfo = productsInfos[i];
			m_productInfoMap.Add(productInfo.ProductId, productInfo);
		}
		m_monthlyCardInfo = monthlyCardInfo;
		m_bHasBoughtLifeCard = hasBoughtLifeCard;
	}

	private List<string> GetProductsByChannel()
	{
		// Falls back to the list registered under channel id "999999" when the platform channel
		// has no products of its own.
		string channelId = NManagerPlatform.Instance.ChannelId();
		if (NGlobal.ProductList.HasProductsByChannel(channelId))
		{
			return NGlobal.ProductList.ProductIdListByChannel(channelId);
		}
		return NGlobal.ProductList.ProductIdListByChannel("999999");
	}

	/// <summary>
	/// Returns a new list on each call. Once the lifetime card is bought, ids whose NProductInfo is
	/// null or marked LifeLongCard are dropped.
	/// </summary>
	public List<string> ProductIdList()
	{
		List<string> noLifeCardProductList = GetProductsByChannel();
		if (HasBoughtLifeCard())
		{
            List<string> productList = new List<string>();
            for (int i = 0; i < noLifeCardProductList.Count; i++)
            { 
                string productId = noLifeCardProductList[i];
                NProductInfo productInfo = NGlobal.ProductList.ProductInfoByProductId(productId);
                if (productInfo != null && !productInfo.LifeLongCard)
                    productList.Add(productId);
            }
            return productList;
        }
		return new List<string>(noLifeCardProductList);
	}
}
/// <summary>
/// Caches ranking responses in 20 preallocated slots, one per rank type. Type n uses slot n-1, so
/// valid types are 1 to 20.
/// </summary>
public class NDataRankingPackage : NDataPackage
{
	private class NRankingData
	{
		public ArrayList RankingDataList;
		public Competitor MyRankingData;
	}

    private int m_curRankType = 0;
	private ArrayList m_rankingCacheList = new ArrayList();

	public NDataRankingPackage() : base()
	{
		// Fixed slot count; each slot starts with a null list and a null competitor.
		int rankTypeMaxLen = 20;
		for (int i=0; i<rankTypeMaxLen; ++i)
		{
			NRankingData newRankingData = new NRankingData();
			m_rankingCacheList.Add(newRankingData);
		}
	}

	private NRankingData RankDataByType(int rankingType)
	{
		// rankingType 1 reads slot 0. A type of 0 or above 20 makes the ArrayList indexer throw
		// ArgumentOutOfRangeException.
		NRankingData data = m_rankingCacheList[rankingType-1] as NRankingData;
		return data;
	}

	public Competitor GetMyRankData(int rankingType)
	{
		NRankingData data = RankDataByType(rankingType);
		// Null until SetRankDataByType has run for this type.
		return data.MyRankingData;
	}

	public ArrayList GetRankDataByType(int rankingType)
	{
		NRankingData data = RankDataByType(rankingType);
		return data.RankingDataList;
	}
	public void ClearRankData(int rankingType)
	{
		NRankingData data = RankDataByType(rankingType);
		// Empties the cached list in place, which makes IsCached return false for this type.
		data.RankingDataList.Clear();
	}
	public void SetRankDataByType(int rankingType, RankingResponse rankdata)
	{
		NRankingData data = RankDataByType(rankingType);
		data.MyRankingData = rankdata.UserCompetitor;
		// A fresh ArrayList is filled on every set, so a list returned earlier by
		// GetRankDataByType keeps its old content.
		ArrayList newRankDataList = new ArrayList();
		NExtension.CopyFromEnumerator(newRankDataList, rankdata.CompetitorsList.GetEnumerator());
		data.RankingDataList = newRankDataList;
	}

	public bool IsCached(int rankingType)
	{
		NRankingData data = RankDataByType(rankingType);
		// An empty response counts as not cached, just like a type that was never set.
		return (data.RankingDataList != null) && (data.RankingDataList.Count > 0);
	}

	public int CurRankType
	{
		get {return m_curRankType;}
		set {m_curRankType = value;}
	}
}
public class NDataRmbChangeGoldPackage : NDataPackage
{
	private List<NBuyGoldData> m_list_buyGoldData;
	protected override void RequestData()
	{
		base.RequestData();
	}
	public override void SetData(object pData)
	{
		base.SetData(pData);		
	}
	public List<NBuyGoldData> List_buyGoldData
	{
		get{ return m_list_buyGoldData;}
		set{ m_list_buyGoldData = value;}
	}

    //购买金币累加的属性
	private List<NBuyGoldData> m_add_buyGoldData;
	
	public NDataRmbChangeGoldPackage():base()
	{
		
	}
	public List<NBuyGoldData> Add_buyGoldData
	{
		get{ return m_add_buyGoldData;}
		set{ m_add_buyGoldData = value;}
	}

	// The price of the purchase being sent, set before the request goes out.
	private float m_costPrice;
	public void SetCostPrice(float price)
	{
		m_costPrice = price;
	}
	
}
/// <summary>
/// A UI leaf that, when tree data arrives, fills the player's award item, the best-ranking value,
/// four rule labels and the top award items, then requests a table reposition.
/// </summary>
public class NDataRuleConent3:NTreeLeaf
{

    /// <summary>
    /// Must be assigned before TreeData runs, because TreeData calls into it directly.
    /// </summary>
    public AwardsListItem m_myAwardsItem;
    public AwardsListItem[] m_bestAwardsItem;
    
	//当前名次
    private int curRankingNum = 0;



	public NDataRuleConent3()
	{
	}
    protected override void TreeData(string eventKey, object data)
    {
        // The new NIntent is replaced at once by the cast, so data must be an NIntent carrying
        // _curRanking and _awardMailId.
        NIntent intent = new NIntent();
        intent = data as NIntent;
        curRankingNum = intent.Value<int>("_curRanking");
        int maiIdIndex = intent.Value<int>("_awardMailId");

        m_myAwardsItem.SetAwardsItem(curRankingNum,maiIdIndex);
		Push("_bestRankingNum",NGlobal.MGame.CompetionPackage.HistoryMaxRanking);

        // Label text depends on the award band for the current rank. With no band, key 1010011 is
        // formatted with rank and rank-1; a single-rank band uses 1010000; a range uses 1010001.
        // For example, rank 5 in a band with rank_up 4 and rank_down 10 is formatted with (5, 4,
        // 10).
        NSysRankingAward competitionAward = NGlobal.SysRankingAwardList.GetCompetitionAwardsByRank(curRankingNum);
        if (competitionAward == null)
        {
            string currentRankAwardsDesc = NManagerLanguage.TextByKeyAndValue(1010011, curRankingNum, curRankingNum-1);
            Push("_ruleLabel1", currentRankAwardsDesc);
        }else if (competitionAward.rank_up.Equals(competitionAward.rank_down))
        {
            string currentRankAwardsDesc = NManagerLanguage.TextByKeyAndValue(1010000, curRankingNum, competitionAward.rank_up);
            Push("_ruleLabel1", currentRankAwardsDesc);
        }
        else
        {
            string currentRankAwardsDesc = NManagerLanguage.TextByKeyAndValue(1010001, curRankingNum, competitionAward.rank_up, competitionAward.rank_down);
            Push("_ruleLabel1", currentRankAwardsDesc);
        }

		string ruleDesc2 = NManagerLanguage.TextByKeyAndValue(1010004);

		Push("_ruleLabel2",ruleDesc2);

		string ruleDesc3 = NManagerLanguage.TextByKeyAndValue(1010006);

		Push("_ruleLabel3",ruleDesc3);

		string ruleDesc4 = NManagerLanguage.TextByKeyAndValue(1010008);
		
		Push("_ruleLabel4",ruleDesc4);

        // Fills each best item with ranks 1 to Length and mail index 0.
        for (int i = 0; i < m_bestAwardsItem.Length;i++ )
        {
            m_bestAwardsItem[i].SetAwardsItem(i + 1, 0);
        }
        // Pushed last, after every label and item has been set.
        Push("_tableReposition",null);
    }
}
