// Stand-in for the game server: the levels' RPCs (level records, rewards, mop-up, become and trial
// starts, the ceremony rewards).
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // A level's type is the second digit of its id (110101 ordinary, 120101 elite, 150101 become,
    // 160101 trial), as the levels of NMapInfos are numbered. What a level costs and gives is its
    // row's: heartReq, Gold, Exp (the player's and each hero's) and dropInfo.
    // Text keys of the refusals: a sweep of a level not won with three stars, a reward not to be
    // taken (the game's own "This reward cannot be taken."), too few hearts (the game's own), a
    // trial with no try left today (the game's own "No tries left today.").
    const int NotThreeStars = 97500;
    const int NoReward = 203;
    const int NoHearts = 2131;
    const int NoTries = 423;
    // A trial's tries a day.
    const int PracticeTries = 3;
    // The purchase table's type of a bought become try.
    const int BecomePurchase = 10;

    // The config tables the client holds, read with its own table classes.
    static readonly Lazy<NMapInfoList> s_maps = Table<NMapInfoList, NMapInfo>("NMapInfos");
    static readonly Lazy<NSysCeremonyList> s_ceremonyRows = Table<NSysCeremonyList, NSysCeremony>("NSysCeremony");
    static readonly Lazy<NSysBecomeConfigList> s_becomes = Table<NSysBecomeConfigList, NSysBecomeConfig>("SysBecomeConfig");

    // The player has cleared the first chapter and its elite level with three stars.
    readonly Dictionary<int, LevelData> m_levels = new Dictionary<int, LevelData>
    {
        { 110101, LevelData.CreateBuilder().SetLevelId(110101).SetStar(3).Build() },
        { 110102, LevelData.CreateBuilder().SetLevelId(110102).SetStar(3).Build() },
        { 120101, LevelData.CreateBuilder().SetLevelId(120101).SetStar(3).Build() },
    };
    readonly Dictionary<int, BecomeDailyCount> m_becomeCounts = new Dictionary<int, BecomeDailyCount>();
    // The trials' tries today, by chapter (1 physic, 2 magic, 3 gold, 4 exp).
    readonly int[] m_practiceCounts = new int[5];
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
        m_rpcs["BecomeStart"] = rpc => BecomeStartResponse.CreateBuilder()
            .SetSyncHeart(TakeHearts(BecomeStartRequest.ParseFrom(rpc.Message).SysLevelId, 1)).AddRangeOwnedCardInfo(TeamCards()).Build();
        m_rpcs["BecomeEnd"] = rpc => BecomeEnd(BecomeEndRequest.ParseFrom(rpc.Message));
        m_rpcs["BuyBecomePlayNum"] = rpc => BuyBecomePlayNum(BuyBecomePlayNumRequest.ParseFrom(rpc.Message).BecomeId);
        m_rpcs["PracticeLevelStart"] = rpc => PracticeLevelStart(PracticeLevelStartRequest.ParseFrom(rpc.Message).SysLevelId);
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

    // Every trial is open today, with three tries each, less those played.
    PracticeParameter Practice()
    {
        return PracticeParameter.CreateBuilder().SetPhysicOpen(true).SetPhysicMaxCount(PracticeTries).SetMagicOpen(true).SetMagicMaxCount(PracticeTries)
            .SetGoldOpen(true).SetGoldMaxCount(PracticeTries).SetExpOpen(true).SetExpMaxCount(PracticeTries).SetPhysicCount(m_practiceCounts[1])
            .SetMagicCount(m_practiceCounts[2]).SetGoldCount(m_practiceCounts[3]).SetExpCount(m_practiceCounts[4]).Build();
    }

    // The tries of every become of the table today.
    List<BecomeDailyCount> BecomeCounts()
    {
        return s_becomes.Value.ElementList.ConvertAll(become => BecomeCount(become.ID));
    }

    // The row's drops, dropInfo "item:count;...", each as {item, count}.
    static IEnumerable<int[]> Drops(NMapInfo map)
    {
        foreach (string drop in NCSVHelper.ToArray<string>(map.dropInfo, ';'))
        {
            yield return NCSVHelper.ToArray<int>(drop, ':');
        }
    }

    // Takes the hearts that the level's row asks for each play.
    SyncHeart TakeHearts(int levelId, int plays)
    {
        int hearts = s_maps.Value[levelId].heartReq * plays;
        if (m_heart < hearts)
        {
            throw new Refused(NoHearts);
        }
        m_heart -= hearts;
        return Heart();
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
    /// What a level's end gives: a win takes a try of the day and its stars (three within the
    /// row's fastClean rounds, as NContainerGame.Is3Star counts them, else one; the best stay), and
    /// gives the row's gold, exp to the player and the team, and its drops; the team's cards, the
    /// player and the hearts come back either way.
    /// </summary>
    LevelEndResponse.Builder LevelRewards(int levelId, bool won, int rounds)
    {
        LevelEndResponse.Builder response = LevelEndResponse.CreateBuilder().SetResult(won);
        if (won)
        {
            NMapInfo map = s_maps.Value[levelId];
            LevelData level = Level(levelId);
            int stars = rounds <= map.fastClean ? 3 : 1;
            m_levels[levelId] = level.ToBuilder().SetStar(Math.Max(level.Star, stars)).SetDailyCount(level.DailyCount + 1).Build();
            m_gold += map.Gold;
            response.GoldAdd = map.Gold;
            response.AccountExpAdd = map.Exp;
            AddPlayerExp(response.AccountExpAdd);
            response.ActorExpAdd = map.Exp;
            response.ResultStar = stars;
            foreach (OwnedCardInfo card in TeamCards())
            {
                m_cards[m_cards.IndexOf(card)] = card.ToBuilder().SetExp(card.Exp + map.Exp).Build();
            }
            foreach (int[] drop in Drops(map))
            {
                response.AddDropItem(LevelDropItem.CreateBuilder().SetItemId(drop[0]).SetCount(drop[1]).Build());
                response.AddOwnedStuffInfo(AddItem(drop[0], drop[1]));
            }
        }
        if (m_levels.ContainsKey(levelId))
        {
            response.MapData = m_levels[levelId];
        }
        response.AddRangeOwnedCardInfo(TeamCards());
        response.PlayerInfo = Info();
        response.SyncHeart = Heart();
        return response;
    }

    // A level cleared with three stars is played again at once as often as asked, for its row's
    // hearts, gold, exp and drops (a trial's plays count as its tries); any other is refused.
    LevelMopUpResponse LevelMopUp(LevelMopUpRequest request)
    {
        int times = Math.Max(1, Math.Max(request.Type, request.LevelMopUpTimes));
        LevelData level = Level(request.LevelId);
        if (level.Star < 3)
        {
            throw new Refused(NotThreeStars);
        }
        NMapInfo map = s_maps.Value[level.LevelId];
        LevelMopUpResponse.Builder response = LevelMopUpResponse.CreateBuilder();
        response.SyncHeart = TakeHearts(level.LevelId, times);
        m_levels[level.LevelId] = level.ToBuilder().SetDailyCount(level.DailyCount + times).Build();
        m_gold += map.Gold * times;
        AddPlayerExp(map.Exp * times);
        if (map.type == (int)LevelType.Trial)
        {
            m_practiceCounts[map.chapter] += times;
        }
        foreach (int[] drop in Drops(map))
        {
            response.AddOwnedStuffInfo(AddItem(drop[0], drop[1] * times));
        }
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
        LevelEndResponse.Builder end = LevelRewards(request.SysLevelId, request.LevelClear, request.ClearCount);
        BecomeDailyCount count = BecomeCount(request.SysBecomeID);
        m_becomeCounts[count.BecomeId] = count.ToBuilder().SetBecomeDailyCount_(count.BecomeDailyCount_ + 1).Build();
        return BecomeEndResponse.CreateBuilder().SetLevelEndResponse(end).SetBecomeDailyCount(m_becomeCounts[count.BecomeId]).Build();
    }

    // A trial with a try left today starts, for its row's hearts.
    PracticeLevelStartResponse PracticeLevelStart(int levelId)
    {
        if (m_practiceCounts[s_maps.Value[levelId].chapter] >= PracticeTries)
        {
            throw new Refused(NoTries);
        }
        return PracticeLevelStartResponse.CreateBuilder().SetLevelStartResponse(LevelStartResponse.CreateBuilder()
            .SetSyncHeart(TakeHearts(levelId, 1)).AddRangeOwnedCardInfo(TeamCards())).Build();
    }

    PracticeLevelEndResponse PracticeLevelEnd(PracticeLevelEndRequest request)
    {
        LevelEndResponse.Builder end = LevelRewards(request.SysLevelId, request.LevelClear, request.ClearCount);
        m_practiceCounts[s_maps.Value[request.SysLevelId].chapter]++;
        return PracticeLevelEndResponse.CreateBuilder().SetLevelEndResponse(end).Build();
    }

    // One more try of a become today, for the purchase table's diamonds: a try used today comes back.
    BuyBecomePlayNumResponse BuyBecomePlayNum(int becomeId)
    {
        BecomeDailyCount count = BecomeCount(becomeId);
        PayPurchase(BecomePurchase, count.BecomeBuyDailyCount);
        m_becomeCounts[becomeId] = count.ToBuilder().SetBecomeBuyDailyCount(count.BecomeBuyDailyCount + 1)
            .SetBecomeDailyCount_(count.BecomeDailyCount_ - 1).Build();
        return BuyBecomePlayNumResponse.CreateBuilder().SetBecomeDailyCount(m_becomeCounts[becomeId]).SetPlayerInfo(Info()).Build();
    }

    // A reward whose goal is reached is taken once: the diamonds and gold of its NSysCeremony row.
    CeremonyGetRewardResponse CeremonyGetReward(int ceremonyId)
    {
        CeremonyState state;
        if (!m_ceremonies.TryGetValue(ceremonyId, out state) || state.State != 1)
        {
            throw new Refused(NoReward);
        }
        GiveAwards(s_ceremonyRows.Value[ceremonyId].AwardList);
        m_ceremonies[ceremonyId] = state.ToBuilder().SetState(2).Build();
        return CeremonyGetRewardResponse.CreateBuilder().SetCeremonyState(m_ceremonies[ceremonyId]).Build();
    }
}
