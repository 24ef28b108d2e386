// Stand-in for the game server: the levels' RPCs (level records, rewards, mop-up, become and trial
// starts, the ceremony rewards).
using System.Collections.Generic;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // A level's type is the second digit of its id (110101 ordinary, 120101 elite, 150101 become,
    // 160101 trial), as the levels of NMapInfos are numbered.
    // Every won level gives the same: gold, account and hero exp, one of the first item.
    const int LevelGold = 100;
    const int WinExp = 20;
    // Text keys of the refusals.
    const int NotThreeStars = 2060;
    const int CeremonyNotComplete = 2061;
    // A bought become try costs this many diamonds (the purchase table's type 10).
    const int BecomeTryCost = 20;

    // The player has cleared the first chapter with three stars.
    readonly Dictionary<int, LevelData> m_levels = new Dictionary<int, LevelData>
    {
        { 110101, LevelData.CreateBuilder().SetLevelId(110101).SetStar(3).Build() },
        { 110102, LevelData.CreateBuilder().SetLevelId(110102).SetStar(3).Build() },
    };
    readonly Dictionary<int, BecomeDailyCount> m_becomeCounts = new Dictionary<int, BecomeDailyCount>();
    // The ceremony rewards of NSysCeremony: the first one's goal is reached, the end reward is not.
    readonly Dictionary<int, CeremonyState> m_ceremonies = new Dictionary<int, CeremonyState>
    {
        { 1, CeremonyState.CreateBuilder().SetSysCeremonyId(1).SetState(1).SetCount(6).Build() },
        { 2, CeremonyState.CreateBuilder().SetSysCeremonyId(2).SetState(0).Build() },
    };

    partial void AddLevelRpcs()
    {
        m_rpcs["LevelData"] = rpc => Levels(LevelDataRequest.ParseFrom(rpc.Message).LevelType);
        m_rpcs["LevelMopUp"] = rpc => LevelMopUp(LevelMopUpRequest.ParseFrom(rpc.Message));
        m_rpcs["BecomeStart"] = rpc => BecomeStartResponse.CreateBuilder().AddRangeOwnedCardInfo(TeamCards()).SetSyncHeart(Heart()).Build();
        m_rpcs["BecomeEnd"] = rpc => BecomeEnd(BecomeEndRequest.ParseFrom(rpc.Message));
        m_rpcs["BuyBecomePlayNum"] = rpc => BuyBecomePlayNum(BuyBecomePlayNumRequest.ParseFrom(rpc.Message).BecomeId);
        m_rpcs["PracticeLevelStart"] = rpc => PracticeLevelStartResponse.CreateBuilder()
            .SetLevelStartResponse(LevelStartResponse.CreateBuilder().AddRangeOwnedCardInfo(TeamCards()).SetSyncHeart(Heart())).Build();
        m_rpcs["PracticeLevelEnd"] = rpc => PracticeLevelEnd(PracticeLevelEndRequest.ParseFrom(rpc.Message));
        m_rpcs["CeremonyGetReward"] = rpc => CeremonyGetReward(CeremonyGetRewardRequest.ParseFrom(rpc.Message).SysCeremonyId);
    }

    // The records of the levels of a type.
    LevelDataResponse Levels(LevelType type)
    {
        LevelDataResponse.Builder response = LevelDataResponse.CreateBuilder();
        foreach (LevelData level in m_levels.Values)
        {
            if (level.LevelId / 10000 % 10 == (int)type)
            {
                response.AddMapData(level);
            }
        }
        return response.Build();
    }

    // Every trial is open today, with three tries each.
    static PracticeParameter Practice()
    {
        return PracticeParameter.CreateBuilder().SetPhysicOpen(true).SetPhysicMaxCount(3).SetMagicOpen(true).SetMagicMaxCount(3)
            .SetGoldOpen(true).SetGoldMaxCount(3).SetExpOpen(true).SetExpMaxCount(3).Build();
    }

    SyncCeremony Ceremonies()
    {
        return SyncCeremony.CreateBuilder().AddRangeCeremonyStates(m_ceremonies.Values).Build();
    }

    LevelData Level(int levelId)
    {
        LevelData level;
        return m_levels.TryGetValue(levelId, out level) ? level : LevelData.CreateBuilder().SetLevelId(levelId).Build();
    }

    /// <summary>
    /// What a level's end gives: a win takes three stars and a try of the day, and gives gold, exp
    /// to the player and the team, and the drop; the team's cards come back either way.
    /// </summary>
    void LevelRewards(int levelId, bool won, LevelEndResponse.Builder response)
    {
        if (won)
        {
            LevelData level = Level(levelId);
            m_levels[levelId] = level.ToBuilder().SetStar(3).SetDailyCount(level.DailyCount + 1).Build();
            m_gold += LevelGold;
            response.GoldAdd = LevelGold;
            response.AccountExpAdd = WinExp;
            AddPlayerExp(response.AccountExpAdd);
            response.ActorExpAdd = WinExp;
            response.ResultStar = 3;
            foreach (OwnedCardInfo card in TeamCards())
            {
                m_cards[m_cards.IndexOf(card)] = card.ToBuilder().SetExp(card.Exp + WinExp).Build();
            }
            response.AddDropItem(LevelDropItem.CreateBuilder().SetItemId(ItemIds[0]).SetCount(1).Build());
            response.AddOwnedStuffInfo(GiveItem(ItemIds[0], 1));
        }
        if (m_levels.ContainsKey(levelId))
        {
            response.MapData = m_levels[levelId];
        }
        response.AddRangeOwnedCardInfo(TeamCards());
    }

    // The held item, with count more of it.
    StuffInfo GiveItem(int itemId, int count)
    {
        int index = m_items.FindIndex(item => item.ItemId == itemId);
        m_items[index] = m_items[index].ToBuilder().SetCount(m_items[index].Count + count).Build();
        return m_items[index];
    }

    // A level cleared with three stars is played again at once as often as asked, for its
    // rewards; any other is refused.
    LevelMopUpResponse LevelMopUp(LevelMopUpRequest request)
    {
        int times = System.Math.Max(1, System.Math.Max(request.Type, request.LevelMopUpTimes));
        LevelData level = Level(request.LevelId);
        if (level.Star < 3)
        {
            throw new Refused(NotThreeStars);
        }
        m_levels[level.LevelId] = level.ToBuilder().SetDailyCount(level.DailyCount + times).Build();
        m_gold += LevelGold * times;
        LevelMopUpResponse.Builder response = LevelMopUpResponse.CreateBuilder();
        response.AddOwnedStuffInfo(GiveItem(ItemIds[0], times));
        response.PlayerInfo = Info();
        response.MapData = m_levels[level.LevelId];
        return response.Build();
    }

    BecomeDailyCount BecomeCount(int becomeId)
    {
        BecomeDailyCount count;
        return m_becomeCounts.TryGetValue(becomeId, out count) ? count : BecomeDailyCount.CreateBuilder().SetBecomeId(becomeId).Build();
    }

    BecomeEndResponse BecomeEnd(BecomeEndRequest request)
    {
        LevelEndResponse.Builder end = LevelEndResponse.CreateBuilder().SetResult(request.LevelClear);
        LevelRewards(request.SysLevelId, request.LevelClear, end);
        end.PlayerInfo = Info();
        end.SyncHeart = Heart();
        BecomeDailyCount count = BecomeCount(request.SysBecomeID);
        m_becomeCounts[count.BecomeId] = count.ToBuilder().SetBecomeDailyCount_(count.BecomeDailyCount_ + 1).Build();
        return BecomeEndResponse.CreateBuilder().SetLevelEndResponse(end).SetBecomeDailyCount(m_becomeCounts[count.BecomeId]).Build();
    }

    PracticeLevelEndResponse PracticeLevelEnd(PracticeLevelEndRequest request)
    {
        LevelEndResponse.Builder end = LevelEndResponse.CreateBuilder().SetResult(request.LevelClear);
        LevelRewards(request.SysLevelId, request.LevelClear, end);
        end.PlayerInfo = Info();
        end.SyncHeart = Heart();
        return PracticeLevelEndResponse.CreateBuilder().SetLevelEndResponse(end).Build();
    }

    // One more try of a become today, for diamonds.
    BuyBecomePlayNumResponse BuyBecomePlayNum(int becomeId)
    {
        Pay(0, BecomeTryCost);
        BecomeDailyCount count = BecomeCount(becomeId);
        m_becomeCounts[becomeId] = count.ToBuilder().SetBecomeBuyDailyCount(count.BecomeBuyDailyCount + 1).Build();
        return BuyBecomePlayNumResponse.CreateBuilder().SetBecomeDailyCount(m_becomeCounts[becomeId]).SetPlayerInfo(Info()).Build();
    }

    // A reward whose goal is reached is taken once: its diamonds, or the end reward's gold.
    CeremonyGetRewardResponse CeremonyGetReward(int ceremonyId)
    {
        CeremonyState state;
        if (!m_ceremonies.TryGetValue(ceremonyId, out state) || state.State != 1)
        {
            throw new Refused(CeremonyNotComplete);
        }
        if (ceremonyId == 1)
        {
            m_rmb += 60;
        }
        else
        {
            m_gold += 1000;
        }
        m_ceremonies[ceremonyId] = state.ToBuilder().SetState(2).Build();
        return CeremonyGetRewardResponse.CreateBuilder().SetCeremonyState(m_ceremonies[ceremonyId]).Build();
    }
}
