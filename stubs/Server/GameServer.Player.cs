// Stand-in for the game server: the player's own RPCs (hearts, courage, a level's daily plays, the
// name), paid in diamonds at the prices of the purchase table, and the player's exp and level.
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // The purchase types of SysPurchaseConfig that these RPCs pay.
    const int HeartPurchase = 1;
    const int LevelPlayPurchase = 3;
    const int CouragePurchase = 8;
    // A rename after the first name costs what NContainerLobby.OnChangePlayerName asks for.
    const int RenameCost = 100;
    const int CourageDailyCount = 5;

    static readonly Lazy<NSysPurchaseList> s_purchases = Table<NSysPurchaseList, SysPurchaseConfig>("SysPurchaseConfig");
    static readonly Lazy<NPlayerRankInfoList> s_ranks = Table<NPlayerRankInfoList, NPlayerRankInfo>("NPlayerRankInfos");

    // A new player has no name of its own until it gives one (at login or through UpdateNickName).
    int m_nickNameCount;
    // The player's exp counted from the start, as the player level table counts it: thirty short
    // of level 11, two won levels away.
    int m_exp = 12070;
    int m_heart;
    int m_heartBuys;
    int m_courageBuys;
    // Level id -> plays bought today.
    readonly Dictionary<int, int> m_levelPlayBuys = new Dictionary<int, int>();

    partial void AddPlayerRpcs()
    {
        // A new player's hearts fill its level's bar.
        m_heart = MaxHeart;
        m_rpcs["BuyHeart"] = rpc => BuyHeart();
        m_rpcs["BuyCouragePoint"] = rpc => BuyCouragePoint();
        m_rpcs["BuyLevelPlayNum"] = rpc => BuyLevelPlayNum(BuyLevelPlayNumRequest.ParseFrom(rpc.Message));
        m_rpcs["UpdateNickName"] = rpc => UpdateNickName(UpdateNickNameRequest.ParseFrom(rpc.Message));
    }

    // The hearts a bar of the player's level holds, as the player level table has it.
    int MaxHeart
    {
        get { return s_ranks.Value[m_level].heart_Max; }
    }

    SyncHeart Heart()
    {
        return SyncHeart.CreateBuilder().SetHeart(m_heart).SetMaxHeart(MaxHeart).SetDailyCurrentCount(m_heartBuys).SetCurrentTime(Now()).Build();
    }

    SyncCouragePoint Courage()
    {
        return SyncCouragePoint.CreateBuilder().SetDailyCount(CourageDailyCount).SetDailyCurrentCount(m_courageBuys).Build();
    }

    // Takes the price of the count-th purchase of the type, as the purchase table has it.
    void PayPurchase(int type, int count)
    {
        Pay(0, s_purchases.Value.GetPurchase(type, count));
    }

    // Keeps the exp gained and raises the level to the last row of the player level table reached.
    void AddPlayerExp(int exp)
    {
        m_exp += exp;
        while (s_ranks.Value[m_level + 1] != null && m_exp >= s_ranks.Value[m_level + 1].exp)
        {
            m_level++;
        }
    }

    // A purchase fills a bar of hearts on top of those held.
    BuyHeartResponse BuyHeart()
    {
        PayPurchase(HeartPurchase, m_heartBuys);
        m_heartBuys++;
        m_heart += MaxHeart;
        return BuyHeartResponse.CreateBuilder().SetSyncHeart(Heart()).SetPlayerInfo(Info()).Build();
    }

    BuyCouragePointResponse BuyCouragePoint()
    {
        PayPurchase(CouragePurchase, m_courageBuys);
        m_courageBuys++;
        return BuyCouragePointResponse.CreateBuilder().SetSyncCouragePoint(Courage()).SetPlayerInfo(Info()).Build();
    }

    // The level's plays of today start again.
    BuyLevelPlayNumResponse BuyLevelPlayNum(BuyLevelPlayNumRequest request)
    {
        int bought;
        m_levelPlayBuys.TryGetValue(request.LevelId, out bought);
        PayPurchase(LevelPlayPurchase, bought);
        m_levelPlayBuys[request.LevelId] = bought + 1;
        m_levels[request.LevelId] = Level(request.LevelId).ToBuilder().SetDailyCount(0).SetDailyBuyCount(bought + 1).Build();
        return BuyLevelPlayNumResponse.CreateBuilder().SetMapData(m_levels[request.LevelId]).SetPlayerInfo(Info()).Build();
    }

    // The first name is free; an empty one is refused through the answer's error code.
    UpdateNickNameResponse UpdateNickName(UpdateNickNameRequest request)
    {
        UpdateNickNameResponse.Builder response = UpdateNickNameResponse.CreateBuilder();
        if (string.IsNullOrEmpty(request.NickName))
        {
            return response.SetErrorCode(UpdateNickNameErrorCode.UpdateNickName_IS_EMPTY).Build();
        }
        if (m_nickNameCount > 0)
        {
            Pay(0, RenameCost);
        }
        m_name = request.NickName;
        m_nickNameCount++;
        return response.SetErrorCode(UpdateNickNameErrorCode.UpdateNickName_Success).SetNickName(m_name).SetPlayerINfo(Info()).Build();
    }
}
