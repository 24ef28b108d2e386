using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using com.norbelio.common.proto.client;

using Google.ProtocolBuffers;

public class NManagerGame
{
    private EClientMode _clientMode;
    private int m_clientConfig = 0;
    private int m_overNightTimestamp;
    private bool m_guestAccount = false;
    private PlayerInfo m_player_info;
    private int m_privateKey = 0;
    private VipInfo m_vipInfo;
    private int m_buyToFreshNum = 0;
    private int m_buyToFreshCost = 0;
    private SyncHeart m_sync_heart;
    private SyncCouragePoint m_sync_coutage;
    private int m_sync_gold = 0;
    private int m_sync_rmb = 0;
    private int m_lotto_freeCount = 0;
    private int m_tramsVipLevel = 0;
    private bool m_isShowCommonReword = true;
    private int m_composeItemId;
    private PracticeParameter m_sync_practiceParameter;
    private bool m_sync_isNewCompetition = false;
    private bool m_sync_isShowEventBtn = false;
    private List<ChapterStarAwardData> m_chapterStarData;
    private List<int> m_vipAwardActorId;
    private List<int> m_vipGiftPacksState;
    private SyncSkillPoint m_sync_skill;
    public bool m_isOpenChat = true;
    private bool m_hasInitGotyeSDK = false;
    private LevelType m_SelectLevelType = 0;
    private bool m_IsOnline = false;
    private bool m_IsBreak = false;
    private bool m_AutoAttack = false;
    private bool m_SpeedUp = false;
    public GodRoadResponse godRoadCacheData = null;
    [NoToLuaAttribute]
    public List<MercenaryInfo> godRoadMercenaryInfos = null;
    [NoToLuaAttribute]
    public List<MercenaryInfo> demonTowerMercenaryInfo = null;
    public List<int> junglingEndTime = null;
    public NSyncTimer syncTimer = new NSyncTimer();
    public NSyncTimer syncCourageTimer = new NSyncTimer();
    public NSyncTimer syncGoldTimer = new NSyncTimer();
    public NSyncTimer syncRmbTimer = new NSyncTimer();
    public Dictionary<int, BecomeDailyCount> becomeDailyCount = new Dictionary<int, BecomeDailyCount>();
    public NSyncTimer syncSkillTimer = new NSyncTimer();
    private Dictionary<int, int[]> m_selectIds = new Dictionary<int, int[]>();
    private string m_usertoken = string.Empty;
    // 双倍经验领取level
    private int m_selectCloisterRank = -1;
    private int m_SelectLevelID = -1;
    private int m_SelectBecomeID = -1;
    private NDataGamePackage m_gamePackage;
    private NDataRankingPackage m_rankPackage;
    private NDataGuildPackage m_guildPackage;
    private NDataCardPackage m_cardInfoPackage;
    private NDataRunePackage m_runePackage;
    private NDataBecomePackage m_pBecomePackage;
    private NDataTrialPackage m_pTrialPackage;
    private NDataActivityPackage m_pActivityPackage;
    private NDataLottoPackage m_pLottoPackage;
    private NDataStarAwardPackage m_starAwardPackage;
    private NDataPataPackage m_pataPackage;
    private NDataMailPackage m_mailPackage;
    private NDataRmbChangeGoldPackage m_rmbChangeGoldPackage;
    private NDataProductPackage m_productPackage;
    private NDataStuffPackage m_pStuffInfoPackage;
    private NDataCompetitionPackage m_competionPackage;
    private NDataAwardsPackage m_pAwardsPackage;
    private NDataSignInPackage m_singInPackage;
    private NDataVipShopPackage m_vipShopPackage;
    private NDataLevelPackage m_pLevelInfoPackage;
    private NDataLevelElitePackage m_pLevelElitePackage;
    private NDataCloisterPackage m_pcloisterPackage;
    private NDataTalentPackage m_pTalentPackage;
    private NDataJunglingPackage m_pJunglingPackage;
    private NDataCeremonyPackage m_ceremonyPackage;
    private NDataMPVPPackage m_mpvpPackage;
    private NDataMPVEPackage m_mpvePackage;
    private NDataOperActivityPackage m_operActivityPackage;
    private NDataBehaviorPackage m_behaviorPackage;
    private NDataWishingWellPackage m_wishingWellPackage;
    private string m_roomID = string.Empty;
    private string m_sign = string.Empty;
    public PlayerTeamIndex nowPlayerTeam;
    private Dictionary<PlayerTeamIndex, PlayerTeamResponse> playerTeamDict =  new Dictionary<PlayerTeamIndex, PlayerTeamResponse>();

    private int[] trialKeyId = new int[] { 0, 300, 301, 302, 303 };
    private int[] becomeQualityKey = new int[] { 0, 7201, 7202, 7203, 7204, 7205, 7206, 7207, 7028 };
    private int m_setValue = -1;
    public NManagerGame()
    { }

    static string[] sQualityColor = new string[] { "[ffffff]", "[ffffff]", "[87e87f]", "[7fb3e8]", "[cc5ce8]", "[ffd146]" };

    static Color[] iQualityColor = new Color[] {
        Color.white,        Color.white,          new Color32(135, 232, 127,255),
        new Color32(127, 179, 232, 255),  new Color32(204, 92,  232, 255),
        new Color32(255, 209, 70, 255)
    };

    public EClientMode ClientMode {
        get { return _clientMode; }
    }
    [NoToLuaAttribute]
    public void InitManagerGame()
    {
        _clientMode = EClientMode.kPublish;
    }

    public EDeviceType DeviceType
    {
        get
        {
            EDeviceType type = new EDeviceType();
#if UNITY_ANDROID && !UNITY_EDITOR
            type = EDeviceType.kAndroid;
#elif UNITY_IPHONE && !UNITY_EDITOR
            type = EDeviceType.kIos;
#elif UNITY_STANDALONE_WIN || UNITY_EDITOR
            type = EDeviceType.kWin32;
#else
            type = EDeviceType.kWin32;
#endif
            return type;
        }
    }

    public int ClientConfig {
        set {
            m_clientConfig = value;
        }
    }

    public bool ClientConfigState(ClientConfigType type) {
        return 0 != (m_clientConfig & (int)type);
    }

    public int OverNightTimestamp
    {
        get
        {
            return m_overNightTimestamp;
        }
        set
        {
            m_overNightTimestamp = value;
        }
    }

    public void UpdateSelectIds(int playerTeamIndex, int[] value)
    {
        m_selectIds[playerTeamIndex] = value;
    }

    public int[] SelectIdsByTeamIndex(int playerTeamIndex) 
    {
        if (m_selectIds.ContainsKey(playerTeamIndex))
        {
            return m_selectIds[playerTeamIndex];
        }

        return null; 
    }

    public int[] SkillOutputInt(GameObject go, OwnedCardInfo cardInfo, ESkillType skillType)
    {
        NActorHero actorHero = go.GetComponent<NActorHero>();
        if (actorHero != null)
        {
            return SkillOutputInt(actorHero, cardInfo, skillType);
        }

        return new int[0];
    }
    [NoToLuaAttribute]
    public int[] SkillOutputInt(NActorHero actorHero, OwnedCardInfo cardInfo, ESkillType skillType)
    {
        float[] floatValues = SkillOutput(actorHero, cardInfo, skillType);
        int[] intValues = new int[floatValues.Length];
        for (int i = 0; i < floatValues.Length; i ++)
        {
            intValues[i] = System.Convert.ToInt32(floatValues[i]);
        }

        return intValues;
    }

    public float[] SkillOutput(NActorHero actorHero, OwnedCardInfo cardInfo, ESkillType skillType)
    {
        NHeroInfo heroInfo = NGlobal.HeroInfoList[cardInfo.ActorId];

        // 初始化角色数据
        actorHero.InitAttributeValue(cardInfo);

        float[] result = null;
        switch (skillType)
        {
            case ESkillType.FSkill:
                result = actorHero.FSkillOutput(heroInfo, cardInfo);
                break;
            case ESkillType.JSkill:
                result = actorHero.JSkillOutput(heroInfo, cardInfo);
                break;
            case ESkillType.ASkill:
                result = actorHero.ASkillOutput(heroInfo, cardInfo);
                break;
            case ESkillType.PSkill:
                result = actorHero.PSkillOutput(heroInfo, cardInfo);
                break;
            default:
                NDebug.LogError("----no!!!");
                break;
                
        }
        
        return result;
    }

    public bool GuestAccount
    {
        get
        {
            return m_guestAccount;
        }
        set
        {
            m_guestAccount = value;
        }
    }

    #region Test
    public PlayerInfo playerInfo {
        get {
            return m_player_info;
        }
        set {
            ResetPlayerInfo(value);
        }
    }

    private void ResetPlayerInfo(PlayerInfo info) {
        m_player_info = info;
        NGlobal.MBehavior.PlayInfo();
    }

    public void SubPlayerGold(int gold) {
        PlayerInfo.Builder builder = playerInfo.ToBuilder();
        builder.Gold -= gold;
        ResetPlayerInfo(builder.Build());
    }

    public void SubPlayerRmb(int rmb) {
        PlayerInfo.Builder builder = playerInfo.ToBuilder();
        builder.Rmb -= rmb;
        ResetPlayerInfo(builder.Build());
    }

    #endregion

    public int PrivateKey
    {
        get
        {
            return m_privateKey;
        }
        set
        {
            m_privateKey = value;
        }
    }

    public VipInfo Vip
    {
        get
        {
            return m_vipInfo;
        }
        set
        {
            m_vipInfo = value;
        }
    }

    public void ClearGuildId()
    {
        PlayerInfo.Builder builder = m_player_info.ToBuilder();
        builder.GuildId = 0;
        builder.GuildName = string.Empty;
        this.playerInfo = builder.Build();
    }

    public string NickName
    {
        get { return m_player_info.NickName; }
        set
        {
            PlayerInfo.Builder builder = m_player_info.ToBuilder();
            builder.NickName = value;
            builder.NickNameCount++;
            m_player_info = builder.Build();
        }
    }

    public string IconName
    {
        get { return m_player_info.Icon; }
        set
        {
            PlayerInfo.Builder builder = m_player_info.ToBuilder();
            builder.Icon = value;
            m_player_info = builder.Build();
        }
    }

    public string IconKuang
    {
        get { return m_player_info.Iconkuang; }
        set
        {
            PlayerInfo.Builder builder = m_player_info.ToBuilder();
            builder.Iconkuang = value;
            m_player_info = builder.Build();
        }
    }

    public long UserID
    {
        get
        {
            if (m_player_info == null)
            {
                return 0;
            }
            return m_player_info.UserId;
        }
    }

    public int buyToFreshNum
    {
        get { return m_buyToFreshNum; }
        set
        {
            m_buyToFreshNum = value;
        }
    }

    public int buyToFreshCost
    {
        get { return m_buyToFreshCost; }
        set
        {
            m_buyToFreshCost = value;
        }
    }

    public SyncHeart syncHeart
    {
        get
        { return m_sync_heart; }
        set
        {
            syncTimer.StartTime = NSyncTimer.GetLocalTime();
            m_sync_heart = value;

            if (m_sync_heart.CurrentTime == 0)
            {
                NDebug.LogError("SyncHeart Error!!, syncHeart : {0}", m_sync_heart);
            }
            NForestRoot.Broadcast("_updateHeart", null);
            NEventLevelUp.Event();
        }
    }

    public int BuyHeartCount
    {
        get 
        {
            NSysVipFunction vipFuncitonInfo = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)EVipType.Heart_Time);
            if (vipFuncitonInfo != null)
            {
                return vipFuncitonInfo.Count1;
            }
            return 0;
        }
    }

    public SyncCouragePoint syncCourage
    {
        get
        { return m_sync_coutage; }
        set
        {
            syncCourageTimer.StartTime = NSyncTimer.GetLocalTime();
            m_sync_coutage = value;
            if (m_sync_heart.CurrentTime == 0)
            {
                NDebug.LogError("SyncHeart Error!!, m_sync_coutage : {0}", m_sync_coutage);
            }
            NForestRoot.Broadcast("_updateCouragePoint", null);
        }
    }

    public int syncGold
    {
        get
        { return m_sync_gold; }
        set
        {
            syncGoldTimer.StartTime = NSyncTimer.GetLocalTime();
            m_sync_gold = value;
            NForestRoot.Broadcast("_lottoPoint", null);
        }
    }

    public int syncRmb
    {
        get
        { return m_sync_rmb; }
        set
        {
            syncRmbTimer.StartTime = NSyncTimer.GetLocalTime();
            m_sync_rmb = value;
            NForestRoot.Broadcast("_lottoPoint", null);
        }
    }

    public int lotto_freeCount
    {
        get
        { return m_lotto_freeCount; }
        set
        {
            m_lotto_freeCount = value;
        }
    }

    public int TramsVipLevel
    {
        get
        { return m_tramsVipLevel; }
        set
        {
            m_tramsVipLevel = value;
        }
    }

    public bool IsShowCommonReword
    {
        get { return m_isShowCommonReword; }
        set { m_isShowCommonReword = value; }
    }

    public int ComposeItemId
    {
        get { return m_composeItemId; }
        set { m_composeItemId = value; }
    }

    public PracticeParameter sync_practiceParameter
    {
        get
        { return m_sync_practiceParameter; }
        set
        {
          
            m_sync_practiceParameter = value;
        }
    }

    public int GetPracticeMaxCount(int chapter)
    {
        if (chapter.Equals(1))
        {
            return sync_practiceParameter.PhysicMaxCount;
        }
        else if (chapter.Equals(2))
        {
            return sync_practiceParameter.MagicMaxCount;
        }
        else if (chapter.Equals(3))
        {
            return sync_practiceParameter.GoldMaxCount;
        }
        else if (chapter.Equals(4))
        {
            return sync_practiceParameter.ExpMaxCount;
        }

        return -1;
    }
    public int GetPracticeCurrentCount(int chapter)
    {
        if (chapter.Equals(1))
        {
            return sync_practiceParameter.PhysicCount;
        }
        else if (chapter.Equals(2))
        {
            return sync_practiceParameter.MagicCount;
        }
        else if (chapter.Equals(3))
        {
            return sync_practiceParameter.GoldCount;
        }
        else if (chapter.Equals(4))
        {
            return sync_practiceParameter.ExpCount;
        }

        return -1;
    }

    public int GetPracticeLeftCount(int chapter)
    {
        return GetPracticeMaxCount(chapter) - GetPracticeCurrentCount(chapter);
    }
    
    public int GetPracticeChapterByLevelID(int levelId)
    {
        NMapInfo mapInfo = NGlobal.MapInfoList[levelId];
        if (mapInfo != null && mapInfo.type == 6)
        {
            return mapInfo.chapter;
        }

        return 0;
    }

    public int GetCurrentPracticeChaper()
    {
        return GetPracticeChapterByLevelID(NGlobal.MGame.SelectLevelID);
    }

    public bool IsGoldOrExpPractice(int levelId)
    {
        int chapter = GetPracticeChapterByLevelID(levelId);
        return chapter == 3 || chapter == 4;
    }

    public void PracticeModifyCount(int num)
    {
        if (num == 0)
        {
            return;
        }

        NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        PracticeParameter.Builder builder = NGlobal.MGame.sync_practiceParameter.ToBuilder();
        if (mapInfo.chapter.Equals(1))
        {
            builder.PhysicCount += num;
           
        }
        else if (mapInfo.chapter.Equals(2))
        {
            builder.MagicCount += num;
        }
        else if (mapInfo.chapter.Equals(3))
        {
            builder.GoldCount += num;
        }
        else if (mapInfo.chapter.Equals(4))
        {
            builder.ExpCount += num;
        }

        NGlobal.MGame.sync_practiceParameter = builder.BuildPartial();
    }

    public bool sync_isNewCompetition
    {
        get
        {
            return m_sync_isNewCompetition;
        }
        set
        {
            m_sync_isNewCompetition = value;

            NForestRoot.Broadcast("_competitionPonit", m_sync_isNewCompetition);
        }
    }

     public bool Sync_IsShowEventBtn
    {
        get
        {
            return m_sync_isShowEventBtn;
        }
        set
        {
            m_sync_isShowEventBtn = value;
        }
    }

    public int GetBecomeDailyCount(Become become)
    {
        if (becomeDailyCount.ContainsKey(become.BecomeId))
        {
            return becomeDailyCount[become.BecomeId].BecomeDailyCount_;
        }

        return 0;
    }

    public void RespaceBecomeDailyCount(BecomeDailyCount dailycount)
    { 
        if (becomeDailyCount.ContainsKey(dailycount.BecomeId))
        {
            becomeDailyCount[dailycount.BecomeId] = dailycount;
        }
        else 
        {
            becomeDailyCount.Add(dailycount.BecomeId, dailycount);
        }
    }
    public List<ChapterStarAwardData> ChapterStarData
    {
        get
        { return m_chapterStarData; }
        set
        { m_chapterStarData = value; }
    }

    public List<int> VipAwardActorId
    {
        get
        { return m_vipAwardActorId; }
        set { m_vipAwardActorId = value; }
    }

    public List<int> VipGiftPacksState
    {
        get
        {
            return m_vipGiftPacksState;
        }
        set { m_vipGiftPacksState = value; }
    }

    public int GetVipGiftPacksState(int viplevel)
    {
        int isDraw = 0;
        if (VipGiftPacksState != null)
        {
            for (int i = 0; i < VipGiftPacksState.Count; i++)
            {
                if ((viplevel - 1).Equals(i))
                {
                    isDraw = VipGiftPacksState[i];
                    return isDraw;
                }
            }
        }
        return isDraw;
    }

    public SyncSkillPoint syncSkill
    {
        get
        { return m_sync_skill; }
        set
        {
            syncSkillTimer.StartTime = NSyncTimer.GetLocalTime();
            m_sync_skill = value;
        }
    }

    public int ServerTime()
    {
        if (syncTimer != null && syncHeart != null)
        {
            return syncTimer.NowServerTime(syncHeart.CurrentTime);
        }
        return -1;
    }

    public int ServerDayTime()
    {
        int seconds = ServerTime() + NSyncTimer.ServerTimeZoneSeconds;

        return seconds % 86400;
    }


    public bool VipFunctionUnLock(EVipType vipType, int count = 0) 
    {
        bool unLock = true;
        NSysVipFunction sysVipFunction = NGlobal.VipFunctionList.VipFunction(Vip.VipLevel, (int)vipType);
       
        if (sysVipFunction == null || !sysVipFunction.UnLock)
        {
            unLock = false;
        }
        return unLock;
    }

    public bool IsSkillPointMax()
    {
        NSysVipFunction sysVipFunction = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)EVipType.Skill_MaxAdd);
        SyncSkillPoint syncSkillPoint = this.syncSkill;
        if (syncSkillPoint.SkillPoint == sysVipFunction.Count1)
        {
            return true;
        }

        return false;
    }

    public bool IsSkillPointSecondMax()
    {
        NSysVipFunction sysVipFunction = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)EVipType.Skill_MaxAdd);
        SyncSkillPoint syncSkillPoint = this.syncSkill;
        if (syncSkillPoint.SkillPoint == sysVipFunction.Count1 - 1)
        {
            return true;
        }
        
        return false;
    }

    public bool IsSkillPointEmpty()
    {
        return syncSkill.SkillPoint == 0 ? true :false;
    }

    public int AddSkillPointGold(int buyIndex) 
    {
        List<NRange> ranges = new List<NRange>();
        ranges.Add(NRange.CreateRange(1, 1, 10));
        ranges.Add(NRange.CreateRange(2, 3, 20));
        ranges.Add(NRange.CreateRange(4, 5, 40));
        ranges.Add(NRange.CreateRange(6, 10, 100));
        ranges.Add(NRange.CreateRange(11, 20, 200));
        ranges.Add(NRange.CreateRange(21, 30, 400));
        ranges.Add(NRange.CreateRange(31, 50, 1000));
        ranges.Add(NRange.CreateRange(51, 70, 2000));
        ranges.Add(NRange.CreateRange(71, 100, 4000));
        ranges.Add(NRange.CreateRange(101, int.MaxValue, 10000));
        for (int i = 0; i < ranges.Count; i++) 
        {
            if (ranges[i].IsRange(buyIndex))
            {
                return ranges[i].value;
            }
        }

        return int.MaxValue;
    }

    public void SubSkillPoint(int count) 
    {
        count = (syncSkill.SkillPoint >= count) ? count : syncSkill.SkillPoint;
        SyncSkillPoint.Builder builder = syncSkill.ToBuilder();
        builder.SkillPoint -= count;
        builder.CurrentTime = syncSkillTimer.NowServerTime(syncSkill.CurrentTime);
        NSysVipFunction sysVipFunction = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)EVipType.Skill_MaxAdd);
        if (builder.SkillPoint + count == sysVipFunction.Count1)
        {
            builder.SkillFullTime = builder.CurrentTime + count * NConstValue.HeartCDSkillTime;
        }
        else 
        {
            builder.SkillFullTime = builder.SkillFullTime + count * NConstValue.HeartCDSkillTime;
        }

        syncSkill = builder.Build();
    }

    /// <summary>
    /// sdk 用户凭证
    /// </summary>
    public string UserToken
    {
        get
        {
            return this.m_usertoken;
        }
        set
        {
            this.m_usertoken = value;
        }
    }

    [NoToLuaAttribute]
    public int ZoneID
    {
        get
        {
            // 用这个来存服务器组id
            return GamePackage.ZoneID;
        }
        set
        {
            // 用这个来存服务器组id
            GamePackage.ZoneID = value;
        }
    }

    /// <summary>
    /// gotyeSDK带过来的房间id
    /// </summary>
    public string RoomID
    {
        get
        {
            return m_roomID;
        }
        set
        {
            m_roomID = value;
        }
    }

    /// <summary>
    /// 聊天签名
    /// </summary>
    public string Sign
    {
        get
        {
            return m_sign;
        }
        set
        {
            m_sign = value;
        }
    }

    public bool IsOpenChat
    {
        get
        {
            return m_isOpenChat;
        }
        set
        {
            m_isOpenChat = value;
        }
    }

    public bool HasInitGotyeSDK
    {
        get
        {
            return m_hasInitGotyeSDK;
        }
        set
        {
            m_hasInitGotyeSDK = value;
        }
    }

    /// <summary>
    /// 双倍经验领取level
    /// </summary>
    public int SelectCloisterRank
    {
        get
        {
            return m_selectCloisterRank;
        }
        set
        {
            m_selectCloisterRank = value;
        }
    }

    public int SelectLevelID
    {
        get
        {
            return m_SelectLevelID;
        }
        set
        {
            m_SelectLevelID = value;
        }
    }

    public LevelType SelectLevelType
    {
        get
        {
            return m_SelectLevelType;
        }
        set
        {
            m_SelectLevelType = value;
            if (value != LevelType.BECOME) {
                this.m_SelectBecomeID = -1;
            }
            if (value != LevelType.CLOISTERLEVEL) {
                this.m_selectCloisterRank = -1;
            }
        }
    }

    public bool IsPve() {
        return m_SelectLevelType.Equals(LevelType.ORDINARY) || m_SelectLevelType.Equals(LevelType.ELITE);
    }

    public int SelectBecomeID
    {
        get
        {
            return m_SelectBecomeID;
        }
        set
        {
            m_SelectBecomeID = value;
        }
    }

    public bool IsOnline
    {
        get
        {
            return m_IsOnline;
        }
        set
        {
            m_IsOnline = value;
            if (!m_IsOnline)
            {
                NGlobal.MGame.MPVEPackage.UnRegisterPush();
                NManagerNet.Instance.CloseConnect(NManagerNet.ENetType.Game);
            }
        }
    }

    public bool IsInGame
    {
        get
        {
            return NContainerGame.Instance != null;
        }
    }

    // The result of the battle just fought, which the tower's end request sends.
    public EBattleRes eBRes;

    /// <summary>
    /// Leaves the battle: its speed-up changed the global Time.timeScale, which goes back to normal.
    /// </summary>
    public void OutBattle()
    {
        Time.timeScale = 1f;
    }

    public bool IsBreak {
        get {
            return m_IsBreak;
        }
        set {
            m_IsBreak = value;
        }
    }

    public bool AutoAttack
    {
        get
        {
            return m_AutoAttack;
        }
        set
        {
            m_AutoAttack = value;
        }
    }

    public bool SpeedUp
    {
        get
        {
            return m_SpeedUp;
        }
        set
        {
            m_SpeedUp = value;
        }
    }

    public void ClearDemonTowerMercenaryInfo() {
        this.demonTowerMercenaryInfo.Clear();
    }

    public void AddDemonTowerMercenaryInfo(MercenaryInfo info) {
        this.demonTowerMercenaryInfo.Add(info);
    }

    public StuffInfo GetStuffInfo(int itemid)
    {
        List<StuffInfo> list = m_pStuffInfoPackage.GetData() as List<StuffInfo>;
        for(int i = 0;i < list.Count;i++)
        {
            if(list[i].ItemId == itemid)
            {
                return list[i];
            }
        }
        return null;
    }

    

    /// <summary>
    /// 品质是否解锁技能
    /// </summary>
    public bool IsUnLockSkill(int quality) {
        bool islockskill = false;
        switch ((int)quality)
        {
            case 20:/**<绿卡*/
            case 30:/**<蓝卡*/
            case 40:/**<紫卡*/
                islockskill = true;
                break;
            default:
                break;
        }

        return islockskill;
    }

    public ESkillType CardTopSkill(int quality)
    {
        Dictionary<ECardQuality, ESkillType> typeDict = new Dictionary<ECardQuality, ESkillType>();
        typeDict.Add(ECardQuality.White, ESkillType.ASkill);
        typeDict.Add(ECardQuality.Green, ESkillType.FSkill);
        typeDict.Add(ECardQuality.Blue, ESkillType.JSkill);
        typeDict.Add(ECardQuality.Purple, ESkillType.PSkill);

        ECardQuality key = (ECardQuality)(quality - (quality % 10));
        if (typeDict.ContainsKey(key))
        {
            return typeDict[key];
        }

        return ESkillType.ASkill;
    }

    /// <summary>
    /// 合成对应的结晶，是否可以合成
    /// </summary>
    /// <param name="itemId">刷新合成对应的道具id</param>
    public bool ItemCanEquip(int itemId)
    { 

        //物品包
        Dictionary<int, int> tempCountDict  = new Dictionary<int, int>();
        List<StuffInfo> stuffInfos =  m_pStuffInfoPackage.GetData() as List<StuffInfo>;
        for(int i = 0;i < stuffInfos.Count;i++)
        {
            tempCountDict[stuffInfos[i].ItemId] = stuffInfos[i].Count;
        }
        //需要的id
        Queue<int> tempIdQueue = new Queue<int>();
        tempIdQueue.Enqueue(itemId);

        //需要的逻辑
        bool bl = true;

        while (tempIdQueue.Count > 0 && bl)
        { 
            //判断是不是一个道具在包里面可以有多个
            int cid = tempIdQueue.Dequeue();
            //如果已经有那么就减少一个
            if (tempCountDict.ContainsKey(cid) && tempCountDict[cid] >= 1)
            {
                tempCountDict[cid]--;
                continue;
            }

            NSysItemInfoList.NChipData chipData = NGlobal.SysItemInfoList.ChipDataByItemId(cid);
            NSysItemConfig itemConfig = NGlobal.SysItemConfigList[cid];

            //如果是碎片被合成
            if (chipData != null)
            { 
                if (tempCountDict.ContainsKey(chipData.ItemId) && tempCountDict[chipData.ItemId] >= chipData.ItemCount)
                {
                    tempCountDict[chipData.ItemId] -= chipData.ItemCount;
                }
                else
                {
                    bl = false;
                }
            }
            //如果是物资关需要被合成
            else if (itemConfig != null)
            { 
                //把这个物资关需要的物资合成放入队列
                for (int i = 0; i < itemConfig.SubItem.Count; i++)
                {
                    //如果碎片已经有就减少
                    if (tempCountDict.ContainsKey(itemConfig.SubItem[i]) && tempCountDict[itemConfig.SubItem[i]] >= 1)
                    {
                        tempCountDict[itemConfig.SubItem[i]]--;
                    }
                    //如果包里面没有碎片就放入队列
                    else
                    {
                        tempIdQueue.Enqueue(itemConfig.SubItem[i]);
                        //这里的逻辑应该是不断的把合成的需要的数据放入需要的队列，队列存在的话进行循环，知道不存在为止
                        //所以这里不需要设置bl = true
                    }
                }
            }
            //一种极端的情况，需要的不合成碎片大物资关
            else {
                bl = false;
            }

        }

        return bl;
            
    }
    #region PackageStore

    public NDataLevelPackage LevelDataPackageByType(int type) {
        NDataLevelPackage dataPackage = null;
        switch (type)
        {
            case (int)LevelType.ORDINARY:
                dataPackage = NGlobal.MGame.LevelInfoPackage;
                break;
            case (int)LevelType.ELITE:
                dataPackage = NGlobal.MGame.LevelElitePackage;
                break;
            default:
                break;
        }

        return dataPackage;
    }

    public LevelData LevelDataByLevelId(int levelId) {
        NMapInfo mapInfo = NGlobal.MapInfoList[levelId];
        NDataLevelPackage dataPackage = null ;
        if (mapInfo != null)
        {
            dataPackage = LevelDataPackageByType(mapInfo.type);
        }
        if (dataPackage != null)
        {
            return dataPackage.GetLevelData(levelId);
        }
        
        return null;
    }

   
    public bool LevelIsComplete(int levelId) {
        bool isComplete = false;
        NMapInfo mapInfo = NGlobal.MapInfoList[levelId];
        if (mapInfo != null)
        {
            NDataLevelPackage dataPackage = LevelDataPackageByType(mapInfo.type);
            if (dataPackage != null)
            {
                isComplete = dataPackage.LevelIsComplete(levelId);
            }
        }
        return isComplete;
    }

    public int LevelCompleteCount(LevelType levelType) {
        NDataLevelPackage dataPackage = LevelDataPackageByType((int)levelType);
        if (dataPackage != null)
        {
            return dataPackage.LevelCompleteCount();
        }
        return 0;
    }

    /// <summary>
    /// 获取当前正在进行的关卡
    /// </summary>
    /// <returns>查阅LevelType</returns>
    public int GetCurLevelId(LevelType leveltype)
    {
        NDataLevelPackage dataPackage = LevelDataPackageByType((int)leveltype);
        if (dataPackage != null)
        {
            return dataPackage.GetCurLevelId();
        }

        return -1;
    }

    public int GetLastOrdinaryId()
    {
        NMapInfo mapInfo =  NGlobal.MapInfoList.GetLastByType(LevelType.ORDINARY);
        if (mapInfo != null)
            return mapInfo.ID;
        return -1;
    }

    /// <summary>
    /// 最新添加的关卡id
    /// </summary>
    public int  GetLastAddId(LevelType leveltype)
    { 
        NDataLevelPackage dataPackage = LevelDataPackageByType((int)leveltype);
        if(dataPackage != null)
        {
            return dataPackage.lastaddLevelId;
        }
        return -1;
    }

    public void  ResetLastAddId(LevelType leveltype)
    { 
        NDataLevelPackage dataPackage = LevelDataPackageByType((int)leveltype);
        if (dataPackage != null)
        {
            dataPackage.lastaddLevelId = -1;
        }
    }


    public void ReplaceLevelData(LevelType leveltype, LevelData data) {
        NDataLevelPackage dataPackage = LevelDataPackageByType((int)leveltype);
        if (dataPackage != null)
        {
            dataPackage.ReplaceLevelData(data);
        }
        else
        {
            NDebug.LogWarning("dataPackage == null");
        }
    }

    //初始化各种数据包
    public void InitDataPackage()
    {
        NGlobal.MEventSystem.CleanEvents();
        NEventDeclareHelper.DeclareEvents();
        m_pBecomePackage = new NDataBecomePackage();
        m_pTrialPackage = new NDataTrialPackage();
        m_pActivityPackage = new NDataActivityPackage();
        m_pLottoPackage = new NDataLottoPackage();
        m_starAwardPackage = new NDataStarAwardPackage();
        m_pataPackage = new NDataPataPackage();
        m_mailPackage = new NDataMailPackage();
        m_rmbChangeGoldPackage = new NDataRmbChangeGoldPackage();
        m_productPackage = new NDataProductPackage();
        m_pStuffInfoPackage = new NDataStuffPackage();
        m_competionPackage = new NDataCompetitionPackage();
        m_pAwardsPackage = new NDataAwardsPackage();
        m_singInPackage = new NDataSignInPackage();
        m_pLevelInfoPackage = new NDataLevelPackage();
        m_pLevelElitePackage = new NDataLevelElitePackage();
        m_cardInfoPackage = new NDataCardPackage();
        m_runePackage = new NDataRunePackage();
        m_vipShopPackage = new NDataVipShopPackage();
        m_guildPackage = new NDataGuildPackage();
        m_rankPackage = new NDataRankingPackage();
        m_gamePackage = new NDataGamePackage();
        m_pcloisterPackage = new NDataCloisterPackage();
        m_pTalentPackage = new NDataTalentPackage();
        m_pJunglingPackage = new NDataJunglingPackage();
        m_ceremonyPackage = new NDataCeremonyPackage();
        m_mpvePackage = new NDataMPVEPackage();
        m_mpvpPackage = new NDataMPVPPackage();
        m_behaviorPackage = new NDataBehaviorPackage();
        m_operActivityPackage = new NDataOperActivityPackage();
        m_wishingWellPackage = new NDataWishingWellPackage();

        godRoadCacheData = null;
        AutoAttack = false;
        SpeedUp = false;
        playerTeamDict = new Dictionary<PlayerTeamIndex, PlayerTeamResponse>();
        

        godRoadMercenaryInfos = new List<MercenaryInfo>();
        demonTowerMercenaryInfo = new List<MercenaryInfo>();
        junglingEndTime = new List<int>();

        RoomID = string.Empty;
        SelectLevelID = 0;
        SelectLevelType = 0;
        IsOnline = false;
    }


    public NDataGamePackage GamePackage
    {
        get
        {
            return m_gamePackage;
        }
    }

    public NDataRankingPackage RankPackage
    {
        get
        {
            return m_rankPackage;
        }
    }

    public NDataGuildPackage GuildPackage
    {
        get
        {
            return m_guildPackage;
        }
    }

    public NDataCardPackage CardInfoPackage
    {
        get
        {
            return m_cardInfoPackage;
        }
    }

    public NDataRunePackage RunePackage
    {
        get
        {
            return m_runePackage;
        }
    }


    public NDataBecomePackage BecomePackage
    {
        get
        {
            return m_pBecomePackage;
        }
    }

    public NDataTrialPackage Trialpackage
    {
        get
        {
            return m_pTrialPackage;
        }
    }

    public NDataActivityPackage ActivityPackage
    {
        get
        {
            return m_pActivityPackage;
        }
    }

    public NDataLottoPackage LottoPackage
    {
        get
        {
            return m_pLottoPackage;
        }
    }

    public NDataStarAwardPackage StarAwardPackage
    {
        get
        {
            return m_starAwardPackage;
        }
    }

    public NDataPataPackage PataPackage
    {
        get
        {
            return m_pataPackage;
        }
    }

    public NDataMailPackage MailPackage
    {
        get
        {
            return m_mailPackage;
        }
    }

    public NDataRmbChangeGoldPackage rmbChangeGoldPackage
    {
        get
        {
            return m_rmbChangeGoldPackage;
        }
    }
    
    public NDataProductPackage ProductPackage
    {
        get
        {
            return m_productPackage;
        }
    }

    public NDataStuffPackage StuffInfoPackage
    {
        get
        {
            return m_pStuffInfoPackage;
        }
    }
    
    public NDataCompetitionPackage CompetionPackage 
    {
        get
        {
            return m_competionPackage;
        }
    }

    public NDataAwardsPackage AwardsPackage
    {
        get
        {
            return m_pAwardsPackage;
        }
    }

    public NDataSignInPackage SignInPackage
    {
        get
        {
            return m_singInPackage;
        }
    }

    public NDataVipShopPackage VipShopPackage
    {
        get
        {
            return m_vipShopPackage;
        }
    }

    public NDataLevelPackage LevelInfoPackage
    {
        get
        {
            return m_pLevelInfoPackage;
        }
    }

    public NDataLevelElitePackage LevelElitePackage {
        get {
            return m_pLevelElitePackage;
        }
    }

    public NDataCloisterPackage CloisterPackage
    {
        get
        {
            return m_pcloisterPackage;
        }
    }

    public NDataTalentPackage TalentPackage
    {
        get
        {
            return m_pTalentPackage;
        }
    }

    public NDataJunglingPackage JunglingPackage
    {
        get
        {
            return m_pJunglingPackage;
        }
    }

    public NDataCeremonyPackage CeremonyPackage
    {
        get
        {
            return m_ceremonyPackage;
        }
    }

    public NDataMPVPPackage MPVPPackage
    {
        get
        {
            return m_mpvpPackage;
        }
    }

    public NDataMPVEPackage MPVEPackage
    {
        get
        {
            return m_mpvePackage;
        }
    }

    public NDataOperActivityPackage OperActivityPackage
    { 
        get
        {
            return m_operActivityPackage;
        }
    }

    public NDataBehaviorPackage BehaviorPackage
    {
        get
        {
            return m_behaviorPackage;
        }
    }

    public NDataWishingWellPackage WishingWellPackage
    {
        get
        {
            return m_wishingWellPackage;
        }
    }
    #endregion

    #region PlayerTeam

    public PlayerTeamResponse GetPlayerTeam(PlayerTeamIndex index) 
    {
        nowPlayerTeam = index;
        if (playerTeamDict.ContainsKey(index))
        {
            return playerTeamDict[index];
        }

        return null;
    }

    public void SetPlayerTeam(PlayerTeamIndex index, PlayerTeamResponse response)
    {
        playerTeamDict[index] = response;
        nowPlayerTeam = index;
    }

    public void SetPlayerTeam(PlayerTeamIndex index, string players, int teamid)
    {
        PlayerTeamResponse.Builder response;
        if (playerTeamDict.ContainsKey(index))
        {
            response = playerTeamDict[index].ToBuilder();
        }
        else 
        {
            response = com.norbelio.common.proto.client.PlayerTeamResponse.CreateBuilder();
        }

        response.PlayerCardIds = players;
        response.TeamId = teamid;
        playerTeamDict[index] = response.BuildPartial();
        nowPlayerTeam = index;
    }

    public bool ChangePlayerTeam(string players, int teamid) 
    {
        foreach (KeyValuePair<PlayerTeamIndex, PlayerTeamResponse> kv in playerTeamDict)
        {
            if (kv.Value.PlayerCardIds == players && kv.Value.TeamId == teamid)
            {
                return true;
            }
        }

        return false;
    }
    #endregion

    #region LoadResource

    public static Texture LoadTextureRootDirPic(string picName)
    {
        return NManagerResources2.Load<Texture>(string.Format("{0}{1}{2}", NConstValue.TextureRootDir, picName, ".png"));
    }

    public static void LoadChapterBg(string bg, Callback<Texture> callback)
    {
        NManagerResources2.LoadAsync<Texture>(string.Format("{0}{1}.png", NConstValue.ChapterBg, bg), callback);
    }

    public static Texture LoadLevelIcon(string icon)
    {
        return NManagerResources2.Load<Texture>(string.Format("{0}{1}.png", NConstValue.HeroIcon, icon));
    }

    public static Texture LoadHeroIcon(string icon)
    {
        return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.HeroIcon, icon));
    }

    public static Texture LoadBecomeHeroIcon(string icon)
    {
        return NManagerResources2.Load<Texture>(string.Format("{0}{1}.png", NConstValue.BecomeHeroIcon, icon));
    }

    public static Texture LoadCurrencyIcon(CommonAwardType awardType)
    {
        if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_GOLD))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic004"));
        }
        else if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_EXP))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic003"));
        }
        else if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_XP_POINT))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic001"));
        }
        else if(awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_STARCARD))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic022"));
        }
        else if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_RMB))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic005"));
        }
        else if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_HONOR))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic023"));
        }
        else if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_MERIT))
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic024"));
        }
        else if (awardType.Equals(CommonAwardType.COMMONAWARD_TYPE_RUNE_V)) 
        {
            return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.StuffIcon, "rwic018"));
        }
        return null;
		
    }

    public static Texture LoadStuffIcon(string icon)
    {
        icon = StuffIconResource(icon);
        return NManagerResources2.Load<Texture>(icon);
    }

    public static Texture LoadTalentIcon(string icon)
    {
        icon = TalentIconResource(icon);
        return NManagerResources2.Load<Texture>(icon);
    }

    public static Texture LoadJungjing(string icon)
    {
        icon = string.Format("UITexture/Jungling/{0}.png", icon);
        return NManagerResources2.Load<Texture>(icon);
    }

    public static string StuffIconResource(string icon)
    { 
        string FullPath = string.Empty;
        if (icon.StartsWith("10") || icon.StartsWith("15"))
        {
            if (icon.Length.Equals(6))
            {
                FullPath = string.Format("{0}{1}.jpg", NConstValue.HeroIcon, icon);
            }
            else
            {
                FullPath = string.Format("{0}{1}.jpg", NConstValue.StuffIcon, icon);
            }
        }
        else
        {
            FullPath = string.Format("{0}{1}.jpg", NConstValue.StuffIcon, icon);
        }

        return FullPath;
    }

    public static string TalentIconResource(string icon) {
        return string.Format("{0}{1}.jpg", NConstValue.TalentIcon, icon);
    }

    public static bool LoadStuffIconAsync(string icon, Callback<Texture> callback)
    {
        icon = StuffIconResource(icon);
        NManagerResources2.LoadAsync<Texture>(icon, delegate(Texture texture)
        {
            callback(texture);
        });

        return NManagerResources2.HasCached(icon);
    }

    public static Texture LoadSkillIcon(string icon)
    {
        return NManagerResources2.Load<Texture>(string.Format("{0}{1}.jpg", NConstValue.SkillIcon, icon));
    }
    #endregion

    public int GetStoneByActorID(int actorid)
    {
        int itemid = NGlobal.SysItemInfoList.GetActorStoneItemID(actorid);
        StuffInfo info = NGlobal.MGame.GetStuffInfo(itemid);
        if (info != null)
        {
            return info.Count;
        }

        return 0;
    }

    public static string GetChapterName(int chapter, int needindex = 0) {
        int key = 3000 + chapter;
        if (needindex != 0)
        {
            key += needindex;
        }
        return NManagerLanguage.TextByKeyAndValue(key);
    }

    public int GetKeyByChapter(int chapter) {
        if (NGlobal.MGame.SelectLevelType.Equals(LevelType.TRIAL))
        {
            return trialKeyId[chapter];
        }
        return chapter;
    }

    public string GetQuiltyStrByQuality(int quality) {
        if (quality < becomeQualityKey.Length)
        {
            string quiltyName = NManagerLanguage.TextByKeyAndValue(becomeQualityKey[quality]);
            return quiltyName;
        }
        else
        {
            NDebug.LogError("GetBecomeQuiltyByQuality Error! quality = {0}", quality);
            return string.Empty;
        }
    }

    public string GetLevelTitle(int levelid) {
        NMapInfo info = NGlobal.MapInfoList[levelid];
        if (info != null)
        {
            if (NGlobal.MGame.SelectLevelType.Equals(LevelType.BECOME))
            {
                return string.Format("{0}-{1}", info.Name, GetQuiltyStrByQuality(info.level));
            }
            else if (NGlobal.MGame.SelectLevelType.Equals(LevelType.TRIAL))
            {
                int key = NGlobal.MGame.GetKeyByChapter(info.chapter);
                return string.Format("{0}-{1}", GetChapterName(key), GetQuiltyStrByQuality(info.level));
            }
            else
            {
                return string.Format("{0}-{1}", GetChapterName(info.chapter), info.Name);
            }
            
        }

        return string.Empty;
    }


    public static ECardQuality QualityByInt(int q)
    {
        int key = q - (q % 10);
        return (ECardQuality)key;
    }

    public static string QualityNameByInt(int q)
    {
        return string.Format("c2bgq{0}", q);
    }

    public static int QualityLastId(int quality)
    {
        int[] qualites = { 10, 20, 21, 30, 31, 32, 40, 41, 42, 43, 50 };
        int preindex = 0;
        for (int j = 0; j < qualites.Length; j ++)
        {
            if (qualites[j] == quality)
            {
                preindex = j - 1;
            }
        }
        if (preindex < 0)
        {
            return qualites[0];
        }
        else
        {
            return qualites[preindex];
        }
    }

    public static string LittleQualityNameByInt(int q)
    {
        return string.Format("c2bgx{0}", q);
    }

    public static string LittleQualityFragmentNameByInt(int q)
    {
        return string.Format("c2bgq{0}", q / 10);
    }

    public static string QualityColor(int q)
    {
        int index = Mathf.FloorToInt(q/10.0f);
        if (1 <= index && index <= 5)
        {
            return sQualityColor[index];
        }

        return "[ffffff]";
    }

    public static int QualityValue(int q)
    {
        int ret = q % 10;
        return ret;
    }

    public static Color QualityColorEx(int q)
    {
        int index = Mathf.FloorToInt(q / 10.0f);
        if (1 <= index && index <= 5)
        {
            return iQualityColor[index];
        }

        return Color.white;
    }

    public static string QualityNameText(int q, int actorid)
    { 
        string ret = string.Empty;

        int upValue = QualityValue(q);
        if (q == 1)
        {
            upValue = 0;
        }
        if (upValue == 0)
        { 
            ret = NManagerLanguage.TextByKeyAndValue(NUtils.NumberOffset(actorid, 1) + actorid);
        }
        else
        {
            ret = NManagerLanguage.TextByKeyAndValue(NUtils.NumberOffset(actorid, 1) + actorid);
            ret = ret + QualityColor(q) + " +" + upValue;
        }
        return ret;
    }

    public static string QualityDescribe(int quality, int blankCount)
    {
        int index = QualityValue(quality);
        int upValue = Mathf.FloorToInt(quality / 10.0f);
        string key = string.Format("quality_describe_{0}", upValue);

        //如果品质是基础品质（即不带上升几星, 比如绿色）
        if (index == 0)
        {
            key = NManagerLanguage.TextByKeyAndValue(key);
        }

        else
        {
            string blanks = string.Empty.PadLeft(blankCount, ' ');
            key = NManagerLanguage.TextByKeyAndValue(key) + blanks + string.Format("+{0}", index);
        }

        return key;
    }

    public static string QualityDescribe(int quality)
    {
        return QualityDescribe(quality, 0);
    }

    public static string QualityDescribeWithColor(int quality, int blankCount)
    {
        return string.Format("{0}{1}[-]", QualityColor(quality), QualityDescribe(quality, blankCount));
    }

    public static string QualityDescribeWithColor(int quality)
    {
        return QualityDescribeWithColor(quality, 0);
    }

    public static string GetMonsterName(int id)
    {
        int textId = id - 50000;
        return NManagerLanguage.TextByKeyAndValue(textId);
    }

    public static string GetPlayerActorName(int id)
    {
        return NManagerLanguage.TextByKeyAndValue(id);
    }

    public static string GetActorMoveType(int actorid) {
        string moveType = string.Empty;

        NHeroInfo info = NGlobal.HeroInfoList[actorid];
        if (info != null)
        {
            moveType = string.Format("c2zy{0}", (int)info.ClassType);
        }
        return moveType;
    }

    public static int StarUpStone(int star)
    {
        object[] retValue = LuaScriptMgr.Instance.CallLuaFunction("Game_StarUpStone", star);
        if (retValue.Length == 1)
        {
            return System.Convert.ToInt32(retValue[0]);
        }
        return -1;
    }

    public static int StarUpGold(int star)
    {
        object[] retValue = LuaScriptMgr.Instance.CallLuaFunction("Game_StarUpGold", star);
        if (retValue.Length == 1)
        {
            return System.Convert.ToInt32(retValue[0]);
        }
        return -1;
    }

    public static int StarByHero(int star)
    {
        object[] retValue = LuaScriptMgr.Instance.CallLuaFunction("Game_StarByHero", star);
        if (retValue.Length == 1)
        {
            return System.Convert.ToInt32(retValue[0]);
        }
        return -1;
    }

    public int SysPurchaseCost(int type, int count)
    {
        return NGlobal.SysPurchase.GetPurchase(type, count);
    }

    static string loadingTips = string.Empty;
    [NoToLuaAttribute]
    public static string LoadingTips
    {
        get { return loadingTips; }
        set { loadingTips = value; }
    }
    [NoToLuaAttribute]
    public static string GetLoadingTips()
    {
        int index = UnityEngine.Random.Range(1, 21);
        string key = index < 10 ? string.Format("0{0}", index) : index.ToString();
        string tipkey = string.Format("42{0}", key);
        return NManagerLanguage.TextByKeyAndValue(tipkey);
    }

    static string loadingPic = string.Empty;
    [NoToLuaAttribute]
    public static string LoadingPic
    {
        get { return loadingPic; }
        set { loadingPic = value; }
    }
    [NoToLuaAttribute]
    public static string GetLoadingPic()
    {
        if (NGlobal.MGame.SelectLevelID == NConstValue.PVEIntroLevelID) {
            return string.Format("loading100.jpg");
        }
        int maxIndex = NGlobal.SysConfig.GetIntConfigValue("loadingTexMaxCount");
        int pic = UnityEngine.Random.Range(1, maxIndex);
        return string.Format("loading00{0}.jpg", pic);
    }

    static int loadingTipsIndex = -1;
    public static int LoadingTipsIndex
    {
        get
        {
            return loadingTipsIndex;
        }
        set
        {
            loadingTipsIndex = value;
        }
    }
    [NoToLuaAttribute]
    public static void GetLoadingTipsIndex()
    {
        int index = UnityEngine.Random.Range(0, 1);
        loadingTipsIndex = index;
    }

    public static void ListSort<T>(List<T> infos, List<SortProperty> sorts)
    {
        try
        {
            infos.Sort(delegate(T info1, T info2)
            {
                Type type1 = info1.GetType();
                Type type2 = info2.GetType();
                for (int i = 0; i < sorts.Count; i++)
                {
                    PropertyInfo pInfo1 = type1.GetProperty(sorts[i].property);
                    PropertyInfo pInfo2 = type2.GetProperty(sorts[i].property);
                    object v1 = pInfo1.GetValue(info1, null);
                    object v2 = pInfo2.GetValue(info2, null);
                    int compareValue = 0;
                    if (v1.GetType() == typeof(int))
                    {
                        int intValue1 = (int)v1;
                        int intValue2 = (int)v2;
                        compareValue = sorts[i].up ? intValue1.CompareTo(intValue2) : intValue2.CompareTo(intValue1);
                    }
                    else if (v1.GetType() == typeof(float))
                    {
                        float intValue1 = (float)v1;
                        float intValue2 = (float)v2;
                        compareValue = sorts[i].up ? intValue1.CompareTo(intValue2) : intValue2.CompareTo(intValue1);
                    }
                    else
                    {
                        compareValue = sorts[i].up ? v1.ToString().CompareTo(v2.ToString()) :
                           v2.ToString().CompareTo(v1.ToString());
                    }
                    if (compareValue != 0)
                    {
                        return compareValue;
                    }
                }
                return 0;
            });
        }
        catch (Exception ex)
        {
            NDebug.LogError(ex.ToString());
        }
    }

    public string SetAwardIcon(CommonAwardType awardType)
    {
        string icName = string.Empty;
        switch(awardType)
        {
            case CommonAwardType.COMMONAWARD_TYPE_GOLD:
                icName = "c2ic01";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_EXP:
                icName = "c2ic02";
                break;

            case CommonAwardType.COMMONAWARD_TYPE_STARCARD:
                icName = "c2ic11";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_HONOR:
                icName = "c2ic13";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_MPPOINT:
                icName = "c2ic10";
                break;

            case CommonAwardType.COMMONAWARD_TYPE_RMB:
                icName = "c2ic03";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_ACCESS_CARD:
                icName = "c2ic10";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_RUNE_V:
                icName = "c2ic12";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_XP_POINT:
                icName = "c2bg54";
                break;
            case CommonAwardType.COMMONAWARD_TYPE_MERIT:
                icName = "c2ic18";
                break;
        }
        return icName;
    }

    public string SetBigRmbIcon(int grade)
    {
        string icName = string.Empty;
        if (grade.Equals(1))
        {
            icName = "zs002";
        }
        else if (grade.Equals(2))
        {
            icName = "zs004";
        }
        else if (grade.Equals(3))
        {
            icName = "zs006";
        }
        return icName;
    }

    public string GetYearMonthDayStr(int sec)
    {
        string str = string.Empty;
        DateTime dtm = NUtils.GetDateTimeByTimestamps(sec);
        int year = dtm.Year;
        int month = dtm.Month;
        int day = dtm.Day;
        int hour = dtm.Hour;
        str = NManagerLanguage.TextByKeyAndValue(514, year, month, day, hour);
        return str;
    }

    public string GetMonthDayHoursStr(int sec1, int sec2)
    {
        string str = string.Empty;
        DateTime dt1 = NUtils.GetDateTimeByTimestamps(sec1);
        DateTime dt2 = NUtils.GetDateTimeByTimestamps(sec2);
        int month1 = dt1.Month;
        int day1 = dt1.Day;
        int hour1 = dt1.Hour;
        int month2 = dt2.Month;
        int day2 = dt2.Day;
        int hour2 = dt2.Hour;
        str = NManagerLanguage.TextByKeyAndValue(556, month1, day1, month2, day2, hour1, hour2);
        return str;
    }

    [NoToLuaAttribute]
    public void UpdataAllCommonReward(CommonRewardRes response)
    {
        PlayerInfo info = null;
        if (response.HasPlayerInfo) 
        {
            info = response.PlayerInfo;
        }
        UpdataAllCommonReward(info, response.OwnedStuffInfoList, response.OwnedCardInfoList, response.ShowNewCardList);
    }
    [NoToLuaAttribute]
    public void UpdataAllCommonReward(PlayerInfo playerInfo = null,
        IList<StuffInfo> stuffInfo = null, IList<OwnedCardInfo> ownedCardInfo = null, IList<ShowNewCard> showNewCard = null)
    {
        if (playerInfo != null)
        {
            NGlobal.MGame.playerInfo = playerInfo;
        }
        
        if (stuffInfo != null)
        {
            for (int i = 0; i < stuffInfo.Count; i++)
            {
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(stuffInfo[i]);
            }
        }

        if (ownedCardInfo != null)
        {
            for (int i = 0; i < ownedCardInfo.Count; i++)
            {
                NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(ownedCardInfo[i], true);
                NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(ownedCardInfo[i].ActorId);
            }
        }

        if (showNewCard != null && showNewCard.Count > 0) {
            ShowNewCard.Builder builder = ShowNewCard.CreateBuilder();
            builder.ActorId = showNewCard[0].ActorId;
            builder.StoneValue = showNewCard[0].StoneValue;
            NContainerLobby.Instance.ShowGetNewActor(builder.Build(), null);
        }
    }

    public int AllSetValue()
    {
        if (m_setValue != -1) {
            return m_setValue;
        }
        int value = (1024 * 1024 - 1);
        value &= ~(int)JpushType.PUSH_TYPE_PVP_COMPETITION;
        value &= ~(int)JpushType.PUSH_TYPE_MERCENARY;
        value &= ~(int)JpushType.PUSH_TYPE_PVE;
        int local = PlayerPrefs.GetInt(NConstValue.kSetKey, value);
        m_setValue = local;
        return local;
    }

    public void SaveSetValue()
    {
        if (m_setValue != -1)
        {
            PlayerPrefs.SetInt(NConstValue.kSetKey, m_setValue);
            PlayerPrefs.Save();
        }
    }

    public void PushSetValue(JpushType type, bool isOn)
    {
        int total = AllSetValue();

        if (isOn)
        {
            total |= (int)type;
        }
        else
        {
            total &= ~(int)type;
        }
        m_setValue = total;
    }
    public bool PopSetValue(JpushType type)
    {
        int total = AllSetValue();
        return (total & (int)type) != 0;
    }

    public void MaskTouchEvent(bool isMask){
        UICamera ui = UICamera.eventHandler;
        if (ui == null) {
            return ;
        }
        ui.useTouch = isMask;
    }
}
