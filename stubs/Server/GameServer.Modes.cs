// Stand-in for the game server: the modes' RPCs (demon tower, god road, cloister, jungling,
// practice, arena and the online rooms).
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // The other players the modes put against the player.
    const long RivalId = 20001;
    // Text keys of the refusals.
    const int NotEnoughDiamonds = 2013;
    const int CloisterLocked = 7110;
    const int JunglingOut = 7120;
    const int JunglingNotBack = 7121;
    const int ArenaNoRival = 7130;
    const int GodRoadNoReset = 7102;
    const int GodRoadNoBox = 7103;

    // The demon tower: the layer to climb (1 for a player who has cleared none) and the best
    // layer cleared.
    int m_towerLayer = 1;
    int m_towerPoint;
    // The god road: the gold of each stage's box, the stage reached (from 1), whether the box of
    // the stage cleared last is taken, and the resets left today.
    static readonly int[] GodRoadGold = { 100, 200, 300 };
    int m_godRoadStage = 1;
    bool m_godRoadBoxTaken = true;
    int m_godRoadResets = 1;
    // The cloister: its rows by rank (from 1), each a player to beat, and the player's cards that
    // have fought there (frozen until the next day). A reset of a row costs diamonds, as the
    // client's config cloisterResetCostRmb says.
    const int CloisterResetCost = 50;
    readonly List<CloisterItemMessage> m_cloister = new List<CloisterItemMessage>();
    readonly List<int> m_cloisterFrozen = new List<int>();
    // The jungling (NSysAutoJunglingConfig's JunglingID 1): its team (PlayerTeam_Auto_Jungling_1,
    // at first the player's team), when it went out and comes back, and its status. The stand-in's
    // jungling takes a second, so that its reward is there to take within a test.
    const int JunglingId = 1;
    const int JunglingTeamId = 21;
    const int JunglingSeconds = 1;
    string m_junglingCardIds;
    int m_junglingStart;
    int m_junglingEnd;
    JunglingStatus m_junglingStatus = JunglingStatus.READY;
    // The arena: the player's ranking, the players ranked just above it (the ones the player may
    // challenge), the duel signed up for and the sign of the one started, the fights today.
    int m_arenaRank = 11;
    readonly List<Competitor> m_arenaRivals = new List<Competitor>();
    Competitor m_arenaRival;
    string m_arenaSign = string.Empty;
    int m_arenaFights;

    partial void AddModeRpcs()
    {
        // Each card keeps the health and cooldown it has left in the modes that carry them over
        // from fight to fight: [0] the demon tower, [1] the god road. A fresh card is at full
        // health with no cooldown.
        for (int i = 0; i < m_cards.Count; i++)
        {
            m_cards[i] = m_cards[i].ToBuilder().AddOwnedCardInfoHpMp(Fresh()).AddOwnedCardInfoHpMp(Fresh()).Build();
        }
        // Three rows: the first open, the others locked until the one before is beaten; the row
        // of rank r fields r heroes. ResetTime counts the times the row has been fought for (the
        // drop table's level).
        for (int rank = 1; rank <= 3; rank++)
        {
            CloisterItemMessage.Builder item = CloisterItemMessage.CreateBuilder();
            item.PlayerInfo = PlayerInfo.CreateBuilder().SetUserId(RivalId + rank).SetNickName("Guardian " + rank).SetLevel(10).Build();
            for (int i = 0; i < rank && i < m_cards.Count; i++)
            {
                // [2]: the health a cloister guardian has left.
                item.AddOwnedCardInfos(m_cards[i].ToBuilder().SetUserId(RivalId + rank).AddOwnedCardInfoHpMp(Fresh()).Build());
            }
            item.State = rank == 1 ? RuneItemState.UNLOCKED : RuneItemState.LOCKED;
            item.ResetTime = 1;
            m_cloister.Add(item.Build());
        }
        m_junglingCardIds = m_teamCardIds;
        // Rivals ranked 8 to 10: the one ranked r fields the player's first 11 - r heroes.
        for (int rank = 8; rank <= 10; rank++)
        {
            Competitor.Builder rival = Competitor.CreateBuilder();
            rival.UserId = RivalId + 10 + rank;
            rival.UserName = "Rival " + rank;
            rival.UserLevel = 10;
            rival.Ranking = rank;
            for (int i = 0; i < 11 - rank; i++)
            {
                OwnedCardInfo card = m_cards[i];
                rival.AddCompetitorActors(CompetitorActor.CreateBuilder().SetPlayerActorId(card.Id).SetActorId(card.ActorId)
                    .SetQuality(card.Quality).SetStar(card.Star).SetLevel(card.Level).Build());
            }
            m_arenaRivals.Add(rival.Build());
        }
        m_rpcs["SyncDemonTower"] = rpc => Tower();
        m_rpcs["DemonTowerStart"] = rpc => DemonTowerStartResponse.CreateBuilder()
            .SetLevelStart(LevelStartResponse.CreateBuilder().AddRangeOwnedCardInfo(TeamCards()).SetSyncHeart(Heart())).Build();
        m_rpcs["DemonTowerEnd"] = rpc => DemonTowerEnd(DemonTowerEndRequest.ParseFrom(rpc.Message));
        m_rpcs["GodRoad"] = rpc => GodRoad(GodRoadRequest.ParseFrom(rpc.Message).Isreset);
        m_rpcs["GodRoadStart"] = rpc => GodRoadStartResponse.CreateBuilder().SetResult(true).AddRangeOwnedCardInfo(TeamCards()).Build();
        m_rpcs["GodRoadEnd"] = rpc => GodRoadEnd(GodRoadEndRequest.ParseFrom(rpc.Message));
        m_rpcs["GodRoadBoxReward"] = rpc => GodRoadBoxReward();
        m_rpcs["SyncCloister"] = rpc => SyncCloisterResponse.CreateBuilder().AddRangeItems(m_cloister).AddRangeFreezePlayerCardIds(m_cloisterFrozen).Build();
        m_rpcs["CloisterStart"] = rpc => CloisterStart(CloisterStartRequest.ParseFrom(rpc.Message).Ranking);
        m_rpcs["CloisterClear"] = rpc => CloisterClear(CloisterClearRequest.ParseFrom(rpc.Message));
        m_rpcs["SyncJunglingPlayerTeam"] = rpc => SyncJunglingPlayerTeamResponse.CreateBuilder().AddJunglingTeamResponse(Jungling()).Build();
        m_rpcs["UpdatePlayerTeamList"] = rpc => UpdatePlayerTeamList(UpdatePlayerTeamListRequest.ParseFrom(rpc.Message));
        m_rpcs["StartJungling"] = rpc => StartJungling();
        m_rpcs["RewardJunglingAward"] = rpc => RewardJunglingAward();
        m_rpcs["OpenCompetition"] = rpc => OpenCompetition();
        m_rpcs["ReadyCompetition"] = rpc => { m_arenaRival = ReadyCompetitionRequest.ParseFrom(rpc.Message).Competitor; return null; };
        m_rpcs["StartCompetition"] = rpc => StartCompetition(StartCompetitionRequest.ParseFrom(rpc.Message));
        m_rpcs["EndGame"] = rpc => EndGame(EndGameRequest.ParseFrom(rpc.Message));
        m_rpcs["ResetCloisterMessage"] = rpc => ResetCloister(ResetCloisterMessageRequest.ParseFrom(rpc.Message).Layer);
    }

    static OwnedCardInfoHpMp Fresh()
    {
        return OwnedCardInfoHpMp.CreateBuilder().SetHp(1).SetMp(0).Build();
    }

    SyncDemonTowerResponse Tower()
    {
        return SyncDemonTowerResponse.CreateBuilder().SetLayer(m_towerLayer).SetDemonPoint(m_towerPoint).Build();
    }

    // A cleared layer is the player's best and the next one is the one to climb.
    DemonTowerEndResponse DemonTowerEnd(DemonTowerEndRequest request)
    {
        if (request.LevelClear)
        {
            m_towerPoint = m_towerLayer;
            m_towerLayer++;
        }
        return DemonTowerEndResponse.CreateBuilder().AddRangeOwnedCardInfo(TeamCards()).SetPlayerInfo(Info()).SetRes(Tower()).Build();
    }

    // The player met at the road's stage: a level 10 player who fields as many of the heroes the
    // player has as the stage's number.
    GodRoadResponse Road()
    {
        GodRoadResponse.Builder road = GodRoadResponse.CreateBuilder();
        road.AddRangeRewardGoldNums(GodRoadGold);
        road.GodItem = GodRoadItem.CreateBuilder().SetPalyerName("Challenger " + m_godRoadStage).SetPlayerLevel(10).Build();
        road.RemainResetCount = m_godRoadResets;
        road.CurrentItem = m_godRoadStage;
        road.GetReward = m_godRoadBoxTaken;
        for (int i = 0; i < m_godRoadStage && i < m_cards.Count; i++)
        {
            road.AddPlayerCards(m_cards[i].ToBuilder().SetUserId(RivalId).Build());
        }
        return road.Build();
    }

    // A reset sends the player back to the first stage, once a day.
    GodRoadResponse GodRoad(bool reset)
    {
        if (reset)
        {
            if (m_godRoadResets == 0)
            {
                throw new Refused(GodRoadNoReset);
            }
            m_godRoadResets--;
            m_godRoadStage = 1;
            m_godRoadBoxTaken = true;
        }
        return Road();
    }

    // A won stage leads to the next one and leaves its box to take.
    GodRoadEndResponse GodRoadEnd(GodRoadEndRequest request)
    {
        if (request.LevelClear && m_godRoadStage <= GodRoadGold.Length)
        {
            m_godRoadStage++;
            m_godRoadBoxTaken = false;
        }
        return GodRoadEndResponse.CreateBuilder().SetResult(true).AddRangeOwnedCardInfo(TeamCards()).SetData(Road()).Build();
    }

    GodRoadBoxRewardResponse GodRoadBoxReward()
    {
        if (m_godRoadBoxTaken)
        {
            throw new Refused(GodRoadNoBox);
        }
        m_godRoadBoxTaken = true;
        m_gold += GodRoadGold[m_godRoadStage - 2];
        return GodRoadBoxRewardResponse.CreateBuilder().SetRewards(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).Build();
    }

    // The rank being fought; the client reads the rank of its start again at the end.
    int m_cloisterRank;

    CloisterStartResponse CloisterStart(int rank)
    {
        if (rank < 1 || rank > m_cloister.Count || m_cloister[rank - 1].State != RuneItemState.UNLOCKED)
        {
            throw new Refused(CloisterLocked);
        }
        m_cloisterRank = rank;
        return CloisterStartResponse.CreateBuilder()
            .SetLevelStart(LevelStartResponse.CreateBuilder().AddRangeOwnedCardInfo(TeamCards()).SetSyncHeart(Heart())).Build();
    }

    // A beaten guardian's row is complete, opens the next one and gives the gold of its drop
    // (NSysCloisterDropItem: 200 for rank 1 fought for the first time); the team is frozen.
    CloisterClearResponse CloisterClear(CloisterClearRequest request)
    {
        int index = m_cloisterRank - 1;
        if (request.Result)
        {
            m_cloister[index] = m_cloister[index].ToBuilder().SetState(RuneItemState.COMPLETE).Build();
            if (index + 1 < m_cloister.Count && m_cloister[index + 1].State == RuneItemState.LOCKED)
            {
                m_cloister[index + 1] = m_cloister[index + 1].ToBuilder().SetState(RuneItemState.UNLOCKED).Build();
            }
            m_gold += 200;
        }
        foreach (OwnedCardInfo card in TeamCards())
        {
            if (!m_cloisterFrozen.Contains(card.Id))
            {
                m_cloisterFrozen.Add(card.Id);
            }
        }
        return CloisterClearResponse.CreateBuilder().SetResult(true).SetRuneItem(m_cloister[index]).SetPlayerInfo(Info()).Build();
    }

    // A reset row may be fought again, for its next drop.
    ResetCloisterMessageResponse ResetCloister(int rank)
    {
        if (m_rmb < CloisterResetCost)
        {
            throw new Refused(NotEnoughDiamonds);
        }
        m_rmb -= CloisterResetCost;
        CloisterItemMessage item = m_cloister[rank - 1];
        m_cloister[rank - 1] = item.ToBuilder().SetState(RuneItemState.UNLOCKED).SetResetTime(item.ResetTime + 1).Build();
        return ResetCloisterMessageResponse.CreateBuilder().SetItem(m_cloister[rank - 1]).Build();
    }

    JunglingTeamResponse Jungling()
    {
        JunglingTeamResponse.Builder jungling = JunglingTeamResponse.CreateBuilder();
        jungling.JunglingId = JunglingId;
        jungling.JunglingStartTime = m_junglingStart;
        jungling.JunglingEndTime = m_junglingEnd;
        jungling.JunglingStatus = m_junglingStatus;
        jungling.PlayerTeamResponse = PlayerTeamResponse.CreateBuilder().SetPlayerCardIds(m_junglingCardIds).SetTeamId(JunglingTeamId).Build();
        return jungling.Build();
    }

    IMessageLite UpdatePlayerTeamList(UpdatePlayerTeamListRequest request)
    {
        foreach (UpdatePlayerTeamRequest team in request.PlayerTeamListList)
        {
            if (team.TeamId == JunglingTeamId)
            {
                m_junglingCardIds = team.PlayerCardIds;
            }
        }
        return null;
    }

    StartJunglingResponse StartJungling()
    {
        if (m_junglingStatus == JunglingStatus.JUNGLING)
        {
            throw new Refused(JunglingOut);
        }
        m_junglingStart = Now();
        m_junglingEnd = m_junglingStart + JunglingSeconds;
        m_junglingStatus = JunglingStatus.JUNGLING;
        return StartJunglingResponse.CreateBuilder().SetJunglingStartTime(m_junglingStart).SetJunglingEndTime(m_junglingEnd).Build();
    }

    // A team back from the jungling brings the gold of its award (NSysAutoJunglingConfig: 100 for
    // the first grade) and is free again, as the client marks it.
    RewardJunglingAwardResponse RewardJunglingAward()
    {
        if (m_junglingStatus != JunglingStatus.JUNGLING || Now() <= m_junglingEnd)
        {
            throw new Refused(JunglingNotBack);
        }
        m_junglingStatus = JunglingStatus.NONE;
        m_junglingStart = m_junglingEnd = 0;
        m_gold += 100;
        return RewardJunglingAwardResponse.CreateBuilder().SetRes(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).Build();
    }

    static int Now()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    OpenCompetitionResponse OpenCompetition()
    {
        OpenCompetitionResponse.Builder response = OpenCompetitionResponse.CreateBuilder();
        response.Ranking = m_arenaRank;
        response.CompetitionedNum = m_arenaFights;
        response.SyncRankingAwardResponse = SyncRankingAwardResponse.DefaultInstance;
        response.AddRangeCompetitors(m_arenaRivals);
        return response.Build();
    }

    // The duel signed up for: the rival's heroes (the ones it shows), against the player's team.
    StartCompetitionResponse StartCompetition(StartCompetitionRequest request)
    {
        if (m_arenaRival == null || m_arenaRival.UserId != request.CompetitorUserId)
        {
            throw new Refused(ArenaNoRival);
        }
        m_arenaSign = "duel" + m_arenaRival.UserId + "-" + (m_arenaFights + 1);
        StartCompetitionResponse.Builder response = StartCompetitionResponse.CreateBuilder();
        response.CompetitionSign = m_arenaSign;
        foreach (CompetitorActor actor in m_arenaRival.CompetitorActorsList)
        {
            OwnedCardInfo card = m_cards.Find(owned => owned.Id == actor.PlayerActorId);
            response.AddOwnedCardInfos(card.ToBuilder().SetUserId(m_arenaRival.UserId).Build());
        }
        response.AddRangeOwnedCardInfo(TeamCards());
        return response.Build();
    }

    // A won duel against a better ranked rival swaps the two rankings.
    EndGameResponse EndGame(EndGameRequest request)
    {
        if (request.CompetitionSign != m_arenaSign || m_arenaRival == null)
        {
            throw new Refused(ArenaNoRival);
        }
        m_arenaFights++;
        if (request.IsWin && m_arenaRival.Ranking < m_arenaRank)
        {
            int index = m_arenaRivals.FindIndex(rival => rival.UserId == m_arenaRival.UserId);
            int rank = m_arenaRival.Ranking;
            m_arenaRivals[index] = m_arenaRival.ToBuilder().SetRanking(m_arenaRank).Build();
            m_arenaRank = rank;
        }
        m_arenaRival = null;
        m_arenaSign = string.Empty;
        return EndGameResponse.CreateBuilder().SetIsLevelWin(request.IsWin).SetPlayerInfo(Info()).Build();
    }
}
