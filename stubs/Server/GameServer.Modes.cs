// Stand-in for the game server: the modes' RPCs (demon tower, god road, cloister, jungling, arena
// and the online rooms).
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // The other players the modes put against the player.
    const long RivalId = 20001;
    // Text keys of the refusals.
    const int TowerNoBox = 7601;
    const int TowerNoSkip = 7602;
    const int GodRoadNoReset = 7603;
    const int GodRoadNoBox = 7604;
    const int CloisterLocked = 7605;
    const int JunglingOut = 7606;
    const int JunglingNotBack = 7607;
    const int ArenaNoRival = 7608;
    const int ArenaNoAward = 7609;
    const int MpvpNoRoom = 7610;
    const int JunglingNoTeam = 7611;
    // The tables of the demon tower's layers, the cloister's drops and the jungling's grades.
    static readonly Lazy<NSysDemonTowerList> s_towerRows = Table<NSysDemonTowerList, NSysDemonTower>("NSysDemonTower");
    static readonly Lazy<NSysCloisterDropItemList> s_cloisterDrops = Table<NSysCloisterDropItemList, NSysCloisterDropItem>("NSysCloisterDropItem");
    static readonly Lazy<NSysAutoJunglingList> s_junglingRows = Table<NSysAutoJunglingList, NSysAutoJungling>("NSysAutoJunglingConfig");

    // The demon tower: the layer to climb (1 for a player who has cleared none today), the best
    // layer cleared, and the layer the player's last climb reached (the client's
    // LastDemonTowerLayer; 0 for a new player, who has climbed nothing), up to which the skip
    // clears the tower at once.
    int m_towerLayer = 1;
    int m_towerPoint;
    int m_towerLast;
    // The layers whose box the player has taken; a box gives its layer's award (NSysDemonTower).
    readonly List<int> m_towerBoxes = new List<int>();
    // The god road: the gold of each stage's box (no table of the client names it), the stage
    // reached (from 1), whether the box of the stage cleared last is taken, and the resets left
    // today.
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
    // The jungling (NSysAutoJunglingConfig's JunglingID 1): its team (PlayerTeam_Auto_Jungling_1),
    // when it went out and comes back, and its status. The stand-in's jungling takes a second, so
    // that its reward is there to take within a test.
    const int JunglingId = 1;
    const int JunglingTeamId = 21;
    const int JunglingSeconds = 1;
    int m_junglingStart;
    int m_junglingEnd;
    JunglingStatus m_junglingStatus = JunglingStatus.READY;
    // The arena: the player's ranking and the best it has reached, the players ranked just above
    // it (the ones the player may challenge), the duel signed up for and the sign of the one
    // started, the fights today, and the duels fought (the latest first), each with its video.
    int m_arenaRank = 11;
    int m_arenaBest = 11;
    readonly List<Competitor> m_arenaRivals = new List<Competitor>();
    Competitor m_arenaRival;
    string m_arenaSign = string.Empty;
    int m_arenaFights;
    readonly List<CompetitionHistory> m_arenaHistory = new List<CompetitionHistory>();
    // The arena's ranking awards taken (NSysRankingAward, ranking type 1: each is there once the
    // best ranking reaches its worst ranking).
    readonly List<int> m_arenaAwardsTaken = new List<int>();
    // The online arena's room: the one the player made (its number is the player's id), which
    // the stand-in's player enters at once, or the stand-in's own (its number is its player's id),
    // which the player may enter; and the heroes the player is ready with (the stand-in's player
    // fields the same heroes at a quarter of their health, so that the player's four beat them
    // within the duel's time).
    const long MpvpRivalId = RivalId + 30;
    const int RogueId = 10004;
    string m_mpvpRoom;
    bool m_mpvpOwner;
    readonly List<int> m_mpvpPicks = new List<int>();
    // The co-op room the player makes: the stand-in's player comes in at once and is in the game
    // with the player; its heroes stay out of the owner's team, which plays the room's level. The
    // rooms open: the stand-in's player's own, on the become level, whose game the player plays
    // with its own team once in, and the player's once made.
    const long MpveMateId = RivalId + 40;
    const int MpveLevelId = 150101;
    readonly List<RoomGameInfo> m_rooms = new List<RoomGameInfo>();

    partial void AddModeRpcs()
    {
        // Three rows: the first open, the others locked until the one before is beaten; the row
        // of rank r fields r heroes. ResetTime counts the times the row has been fought for (the
        // drop table's level).
        for (int rank = 1; rank <= 3; rank++)
        {
            CloisterItemMessage.Builder item = CloisterItemMessage.CreateBuilder();
            item.PlayerInfo = PlayerInfo.CreateBuilder().SetUserId(RivalId + rank).SetNickName("Guardian " + rank).SetLevel(10).Build();
            // A guardian's cards are the player's heroes (their [2] is the health a cloister
            // guardian has left).
            for (int i = 0; i < rank && i < m_cards.Count; i++)
            {
                item.AddOwnedCardInfos(m_cards[i].ToBuilder().SetUserId(RivalId + rank).Build());
            }
            item.State = rank == 1 ? RuneItemState.UNLOCKED : RuneItemState.LOCKED;
            item.ResetTime = 1;
            m_cloister.Add(item.Build());
        }
        m_rooms.Add(RoomGameInfo.CreateBuilder().SetRoomId("room" + MpveMateId)
            .SetOwner(SimplePlayerInfo.CreateBuilder().SetUserId(MpveMateId).SetNickName("Partner").SetLevel(10)).SetLevelId(MpveLevelId).Build());
        // Rivals ranked 8 to 10: the one ranked r fields the player's last 11 - r heroes, with half
        // their health (the one ranked 10 the mage alone, whom the player's team beats within the
        // arena's time).
        for (int rank = 8; rank <= 10; rank++)
        {
            Competitor.Builder rival = Competitor.CreateBuilder();
            rival.UserId = RivalId + 10 + rank;
            rival.UserName = "Rival " + rank;
            rival.UserLevel = 10;
            rival.Ranking = rank;
            for (int i = m_cards.Count - (11 - rank); i < m_cards.Count; i++)
            {
                OwnedCardInfo card = m_cards[i];
                rival.AddCompetitorActors(CompetitorActor.CreateBuilder().SetPlayerActorId(card.Id).SetActorId(card.ActorId)
                    .SetQuality(card.Quality).SetStar(card.Star).SetLevel(card.Level).Build());
            }
            m_arenaRivals.Add(rival.Build());
        }
        m_rpcs["SyncDemonTower"] = rpc => Tower();
        m_rpcs["DemonTowerStart"] = rpc => DemonTowerStartResponse.CreateBuilder()
            .SetLevelStart(LevelStartResponse.CreateBuilder().AddRangeOwnedCardInfo(ModeTeam(PlayerTeamIndex.PTI_DemonTower)).SetSyncHeart(Heart())).Build();
        m_rpcs["DemonTowerEnd"] = rpc => DemonTowerEnd(DemonTowerEndRequest.ParseFrom(rpc.Message));
        m_rpcs["DemonTowerBoxReward"] = rpc => DemonTowerBoxReward(DemonTowerBoxRewardRequest.ParseFrom(rpc.Message).Layer);
        m_rpcs["DemonTowerSkipLayer"] = rpc => DemonTowerSkipLayer();
        m_rpcs["GodRoad"] = rpc => GodRoad(GodRoadRequest.ParseFrom(rpc.Message).Isreset);
        m_rpcs["GodRoadStart"] = rpc => GodRoadStartResponse.CreateBuilder().SetResult(true).AddRangeOwnedCardInfo(ModeTeam(PlayerTeamIndex.PTI_GodRoad)).Build();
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
        m_rpcs["EndCompetition"] = rpc => EndCompetition(EndCompetitionRequest.ParseFrom(rpc.Message));
        m_rpcs["CompetitionHistoryList"] = rpc => CompetitionHistoryListResponse.CreateBuilder().AddRangeCompetitionHistory(m_arenaHistory).Build();
        // The arena's ranking awards here; the other rankings' awards stay with the handlers before.
        WrapRpc("SyncRankingAward", (rpc, other) =>
            SyncRankingAwardRequest.ParseFrom(rpc.Message).RankingType == RankingType.RT_ARENA ? ArenaAwards() : other(rpc));
        WrapRpc("RewardRankingAward", (rpc, other) =>
        {
            RewardRankingAwardRequest request = RewardRankingAwardRequest.ParseFrom(rpc.Message);
            return request.RankingType == RankingType.RT_ARENA ? ArenaAward(request.RankingAwardId) : other(rpc);
        });
        m_rpcs["CreateMPVPRoom"] = rpc => CreateMPVPRoom(rpc);
        m_rpcs["EnterMPVPRoom"] = rpc => EnterMPVPRoom(rpc, EnterMPVPRoomRequest.ParseFrom(rpc.Message).RoomId);
        m_rpcs["SyncMPVPCards"] = rpc => SyncMPVPCards();
        m_rpcs["ReadyMPVP"] = rpc => ReadyMPVP(rpc, ReadyMPVPRequest.ParseFrom(rpc.Message));
        m_rpcs["MPVPEnter"] = rpc => Push(rpc, "#MPVPEnterResponse", MPVPEnterResponse.CreateBuilder()
            .AddSimplePlayerInfos(SimplePlayer()).AddSimplePlayerInfos(MpvpRival()).Build());
        m_rpcs["MPVPLevelEnd"] = rpc => MPVPLevelEnd(rpc, MPVPLevelEndRequest.ParseFrom(rpc.Message).LevelClear);
        m_rpcs["ExitMPVPRoom"] = rpc => { m_mpvpRoom = null; return null; };
        m_rpcs["DismissMPVPRoom"] = rpc => { m_mpvpRoom = null; return null; };
        m_rpcs["RoomGameList"] = rpc => RoomGameListResponse.CreateBuilder().AddRangeRoomGameInfo(m_rooms).Build();
        m_rpcs["CreateRoom"] = rpc => CreateRoom(rpc, CreateRoomRequest.ParseFrom(rpc.Message).LevelId);
        m_rpcs["EnterRoom"] = rpc => EnterRoom(rpc, EnterRoomRequest.ParseFrom(rpc.Message).RoomId);
        m_rpcs["DismissRoom"] = rpc => { CloseRoom(); return null; };
        m_rpcs["StartRoomGame"] = rpc => StartRoomGameResponse.CreateBuilder().SetStartRoomGamePush(RoomStart()).Build();
        m_rpcs["MPVELevelStart"] = rpc => MPVELevelStartResponse.CreateBuilder()
            .SetLevelStartResponse(LevelStartResponse.DefaultInstance).SetSyncHeart(Heart()).Build();
        m_rpcs["MPVEEnter"] = rpc => Push(rpc, "#MPVEEnterResponse", MPVEEnterResponse.CreateBuilder()
            .AddRoomGameMember(RoomGameMember.CreateBuilder().SetUserId(m_userId).Build())
            .AddRoomGameMember(RoomGameMember.CreateBuilder().SetUserId(MpveMateId).Build()).Build());
        m_rpcs["GamePush"] = rpc => GamePush(rpc, GamePushRequest.ParseFrom(rpc.Message));
        m_rpcs["MPVELevelEnd"] = rpc => MPVELevelEnd(MPVELevelEndRequest.ParseFrom(rpc.Message));
        m_rpcs["ResetCloisterMessage"] = rpc => ResetCloister(ResetCloisterMessageRequest.ParseFrom(rpc.Message).Layer);
    }

    SyncDemonTowerResponse Tower()
    {
        return SyncDemonTowerResponse.CreateBuilder().SetLayer(m_towerLayer).SetDemonPoint(m_towerPoint).Build();
    }

    // A cleared layer is the player's best and the next one is the one to climb; past the last
    // climb's layer, it is the layer the climb has reached. The top layer (the table's last row)
    // stays the one to climb once cleared: the client finds no level past it.
    DemonTowerEndResponse DemonTowerEnd(DemonTowerEndRequest request)
    {
        if (request.LevelClear)
        {
            m_towerPoint = m_towerLayer;
            m_towerLast = Math.Max(m_towerLast, m_towerPoint);
            m_towerLayer = Math.Min(m_towerLayer + 1, s_towerRows.Value.ElementList.Count);
        }
        return DemonTowerEndResponse.CreateBuilder().AddRangeOwnedCardInfo(ModeTeam(PlayerTeamIndex.PTI_DemonTower)).SetPlayerInfo(Info()).SetRes(Tower()).Build();
    }

    // The layers past the best cleared up to the last climb's are cleared at once; their boxes are
    // there to take.
    DemonTowerSkipLayerResponse DemonTowerSkipLayer()
    {
        if (m_towerPoint >= m_towerLast)
        {
            throw new Refused(TowerNoSkip);
        }
        m_towerPoint = Math.Max(m_towerPoint, m_towerLast);
        m_towerLayer = Math.Min(m_towerLast + 1, s_towerRows.Value.ElementList.Count);
        return DemonTowerSkipLayerResponse.CreateBuilder().SetRewards(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).SetRes(Tower()).Build();
    }

    // A layer's box gives the layer's award, "type:id:count" each.
    DemonTowerBoxRewardResponse DemonTowerBoxReward(int layer)
    {
        if (layer < 1 || layer > m_towerPoint || m_towerBoxes.Contains(layer))
        {
            throw new Refused(TowerNoBox);
        }
        m_towerBoxes.Add(layer);
        foreach (string award in s_towerRows.Value.GetDemonTowerAwards(layer))
        {
            string[] part = award.Split(':');
            GiveAward((CommonAwardType)int.Parse(part[0]), int.Parse(part[2]));
        }
        return DemonTowerBoxRewardResponse.CreateBuilder().SetRes(Tower()).SetRewards(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).Build();
    }

    // Pays an award of the type: gold, diamonds, exp to the player, count of the item (id) to the
    // bag, the hero (id) as a new card as CallCard makes one or, held already, as its soul stones
    // (the item table's stone that composes it, as many as it takes). The stack or card it changed
    // goes to the answer's reward, where one is given; it returns the soul stones a held hero gave.
    int GiveAward(CommonAwardType type, int count, int id = 0, CommonRewardRes.Builder reward = null)
    {
        int stoneId;
        if (type == CommonAwardType.COMMONAWARD_TYPE_GOLD)
        {
            m_gold += count;
        }
        else if (type == CommonAwardType.COMMON_AWARD_TYPE_DIAMOND)
        {
            m_rmb += count;
        }
        else if (type == CommonAwardType.COMMONAWARD_TYPE_EXP)
        {
            AddPlayerExp(count);
        }
        else if (type == CommonAwardType.CommonAwardType_Item)
        {
            StuffInfo stack = AddItem(id, count);
            if (reward != null)
            {
                reward.AddOwnedStuffInfo(stack);
            }
        }
        else if (type == CommonAwardType.TeamMember && !m_cards.Exists(card => card.ActorId == id))
        {
            OwnedCardInfo card = AddCard(id, 1);
            if (reward != null)
            {
                reward.AddOwnedCardInfo(card);
            }
        }
        else if (type == CommonAwardType.TeamMember && s_soulStones.Value.TryGetValue(id, out stoneId))
        {
            GiveAward(CommonAwardType.CommonAwardType_Item, s_itemRows.Value[stoneId].ChipReq, stoneId, reward);
            return s_itemRows.Value[stoneId].ChipReq;
        }
        return 0;
    }

    // Pays the awards (NRewardItemData); the answer's reward: the player after them and the stacks
    // and cards they changed.
    CommonRewardRes GiveAwards(IEnumerable awards)
    {
        CommonRewardRes.Builder reward = CommonRewardRes.CreateBuilder();
        foreach (NRewardItemData award in awards)
        {
            GiveAward(award.AwardType, award.AwardCount, award.AwardId, reward);
        }
        return reward.SetPlayerInfo(Info()).Build();
    }

    // The team the mode keeps under its index.
    List<OwnedCardInfo> ModeTeam(PlayerTeamIndex index)
    {
        return TeamCards(TeamIds((int)index));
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
        return GodRoadEndResponse.CreateBuilder().SetResult(true).AddRangeOwnedCardInfo(ModeTeam(PlayerTeamIndex.PTI_GodRoad)).SetData(Road()).Build();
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
            .SetLevelStart(LevelStartResponse.CreateBuilder().AddRangeOwnedCardInfo(ModeTeam(PlayerTeamIndex.PTI_Cloister)).SetSyncHeart(Heart())).Build();
    }

    // A beaten guardian's row is complete, opens the next one and gives its drop (the row of
    // NSysCloisterDropItem for the rank and the times it has been fought for, as the client shows
    // it); the team is frozen.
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
            NSysCloisterDropItem drop = s_cloisterDrops.Value.GetDropItem(m_cloisterRank, m_cloister[index].ResetTime);
            if (drop != null)
            {
                GiveAwards(drop.AwardList);
            }
        }
        foreach (OwnedCardInfo card in ModeTeam(PlayerTeamIndex.PTI_Cloister))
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
        Pay(0, CloisterResetCost);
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
        jungling.PlayerTeamResponse = Team(JunglingTeamId);
        return jungling.Build();
    }

    IMessageLite UpdatePlayerTeamList(UpdatePlayerTeamListRequest request)
    {
        foreach (UpdatePlayerTeamRequest team in request.PlayerTeamListList)
        {
            m_teams[team.TeamId] = team.PlayerCardIds;
        }
        return null;
    }

    // A team goes out jungling; the client sends it only with its four places filled (else empty).
    StartJunglingResponse StartJungling()
    {
        if (m_junglingStatus == JunglingStatus.JUNGLING)
        {
            throw new Refused(JunglingOut);
        }
        if (TeamCards(TeamIds(JunglingTeamId)).Count == 0)
        {
            throw new Refused(JunglingNoTeam);
        }
        m_junglingStart = Now();
        m_junglingEnd = m_junglingStart + JunglingSeconds;
        m_junglingStatus = JunglingStatus.JUNGLING;
        return StartJunglingResponse.CreateBuilder().SetJunglingStartTime(m_junglingStart).SetJunglingEndTime(m_junglingEnd).Build();
    }

    // A team back from the jungling brings the award of its grade (NSysAutoJunglingConfig's grade
    // of the team's power, as the client shows it) and is free again, as the client marks it.
    RewardJunglingAwardResponse RewardJunglingAward()
    {
        if (m_junglingStatus != JunglingStatus.JUNGLING || Now() < m_junglingEnd)
        {
            throw new Refused(JunglingNotBack);
        }
        m_junglingStatus = JunglingStatus.NONE;
        m_junglingStart = m_junglingEnd = 0;
        int power = 0;
        foreach (OwnedCardInfo card in TeamCards(TeamIds(JunglingTeamId)))
        {
            power += card.FightNum;
        }
        GiveAwards(s_junglingRows.Value.GetAutoJungling(JunglingId, power).Award);
        return RewardJunglingAwardResponse.CreateBuilder().SetRes(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).Build();
    }

    static int Now()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + DaysAheadForTests * 86400;
    }

    OpenCompetitionResponse OpenCompetition()
    {
        OpenCompetitionResponse.Builder response = OpenCompetitionResponse.CreateBuilder();
        response.Ranking = m_arenaRank;
        response.CompetitionedNum = m_arenaFights;
        response.SyncRankingAwardResponse = ArenaAwards();
        response.AddRangeCompetitors(m_arenaRivals);
        return response.Build();
    }

    // The duel signed up for: the rival's heroes (the ones it shows, at half health), against the
    // player's team.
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
            response.AddOwnedCardInfos(card.ToBuilder().SetUserId(m_arenaRival.UserId).SetBlood(card.Blood / 2).Build());
        }
        response.AddRangeOwnedCardInfo(ModeTeam(PlayerTeamIndex.PTI_PVP_ATTACK_TEAM));
        return response.Build();
    }

    // A won duel against a better ranked rival swaps the two rankings; the duel, with the video the
    // client sends, goes first in the history.
    EndCompetitionResponse EndCompetition(EndCompetitionRequest request)
    {
        if (request.CompetitionSign != m_arenaSign || m_arenaRival == null)
        {
            throw new Refused(ArenaNoRival);
        }
        m_arenaFights++;
        int before = m_arenaRank;
        if (request.Result && m_arenaRival.Ranking < m_arenaRank)
        {
            int index = m_arenaRivals.FindIndex(rival => rival.UserId == m_arenaRival.UserId);
            int rank = m_arenaRival.Ranking;
            m_arenaRivals[index] = m_arenaRival.ToBuilder().SetRanking(m_arenaRank).Build();
            m_arenaRank = rank;
            m_arenaBest = Math.Min(m_arenaBest, rank);
        }
        CompetitionHistory.Builder duel = CompetitionHistory.CreateBuilder();
        duel.UserCompetitor = Competitor.CreateBuilder().SetUserId(m_userId).SetUserName(m_name).SetUserLevel(m_level)
            .SetRanking(m_arenaRank).SetIcon(m_icon).SetIconKuang(m_iconKuang).Build();
        duel.Competitor = m_arenaRival;
        duel.Result = request.Result;
        duel.RankingUpOrDown = before - m_arenaRank;
        duel.IsDisplay = !request.Video.Data.IsEmpty;
        duel.CompetitionedTime = Now();
        duel.Video = request.Video;
        m_arenaHistory.Insert(0, duel.Build());
        m_arenaRival = null;
        m_arenaSign = string.Empty;
        return EndCompetitionResponse.CreateBuilder().SetCompetitionedNum(m_arenaFights).SetRanking(m_arenaRank).SetPlayerInfo(Info()).Build();
    }

    // The arena's awards there to take: those the best ranking has reached, not taken yet.
    SyncRankingAwardResponse ArenaAwards()
    {
        SyncRankingAwardResponse.Builder awards = SyncRankingAwardResponse.CreateBuilder();
        foreach (NSysRankingAward award in s_rankingAwards.Value.GetRankingAwardByType((int)RankingType.RT_ARENA))
        {
            if (m_arenaBest <= award.rank_down && !m_arenaAwardsTaken.Contains(award.ID))
            {
                awards.AddRankingAwardId(award.ID);
            }
        }
        return awards.Build();
    }

    RewardRankingAwardResponse ArenaAward(int id)
    {
        if (!ArenaAwards().RankingAwardIdList.Contains(id))
        {
            throw new Refused(ArenaNoAward);
        }
        m_arenaAwardsTaken.Add(id);
        GiveAwards(s_rankingAwards.Value[id].AwardList);
        return RewardRankingAwardResponse.CreateBuilder().SetRes(CommonRewardRes.CreateBuilder().SetPlayerInfo(Info())).Build();
    }

    SimplePlayerInfo MpvpRival()
    {
        return SimplePlayerInfo.CreateBuilder().SetUserId(MpvpRivalId).SetNickName("Duelist").SetLevel(10).SetZoneId(1).Build();
    }

    CreateMPVPRoomResponse CreateMPVPRoom(Rpc rpc)
    {
        m_mpvpRoom = m_userId.ToString();
        m_mpvpOwner = true;
        m_mpvpPicks.Clear();
        rpc.Push("#EnterMPVPRoomResponse", EnterMPVPRoomResponse.DefaultInstance);
        return CreateMPVPRoomResponse.CreateBuilder().SetRoomId(m_mpvpRoom).Build();
    }

    // The stand-in's room: the player's entry is told to the room, and its owner starts the picking
    // as soon as the player is in.
    EnterMPVPRoomResponse EnterMPVPRoom(Rpc rpc, string room)
    {
        if (room != MpvpRivalId.ToString())
        {
            throw new Refused(MpvpNoRoom);
        }
        m_mpvpRoom = room;
        m_mpvpOwner = false;
        m_mpvpPicks.Clear();
        // The client reads nothing of a room's pushes but their name.
        rpc.Push("#EnterMPVPRoomResponse", EnterMPVPRoomResponse.DefaultInstance);
        rpc.Push("#StartMPVPSelectActorResponse", EnterMPVPRoomResponse.DefaultInstance);
        return EnterMPVPRoomResponse.DefaultInstance;
    }

    SyncMPVPCardsResponse SyncMPVPCards()
    {
        if (m_mpvpRoom == null)
        {
            throw new Refused(MpvpNoRoom);
        }
        SyncMPVPCardsResponse.Builder response = SyncMPVPCardsResponse.CreateBuilder();
        response.RoomOwnerInfo = m_mpvpOwner ? SimplePlayer() : MpvpRival();
        response.RoomGuestInfo = m_mpvpOwner ? MpvpRival() : SimplePlayer();
        List<OwnedCardInfo> mine = m_cards.FindAll(card => m_mpvpPicks.Contains(card.Id));
        List<OwnedCardInfo> rivals = mine.ConvertAll(card => card.ToBuilder().SetUserId(MpvpRivalId).SetBlood(card.Blood / 4).Build());
        response.AddRangeRoomOwnerCards(m_mpvpOwner ? mine : rivals);
        response.AddRangeRoomGuestCards(m_mpvpOwner ? rivals : mine);
        return response.Build();
    }

    // The player is ready with the heroes of its side, and the stand-in's player with its own: the
    // room is told, and the sync brings both sides' heroes.
    IMessageLite ReadyMPVP(Rpc rpc, ReadyMPVPRequest request)
    {
        if (m_mpvpRoom == null)
        {
            throw new Refused(MpvpNoRoom);
        }
        m_mpvpPicks.Clear();
        m_mpvpPicks.AddRange(m_mpvpOwner ? request.RoomOwnerCardIdsList : request.RoomGuestCardIdsList);
        rpc.Push("#ReadyMPVPResponse", ReadyMPVPResponse.DefaultInstance);
        return null;
    }

    // The duel's result as the host tells it ends the room; the room hears it.
    IMessageLite MPVPLevelEnd(Rpc rpc, bool clear)
    {
        m_mpvpRoom = null;
        return Push(rpc, "#MPVPLevelEndResponse", MPVPLevelEndResponse.CreateBuilder().SetLevelClear(clear).Build());
    }

    // A player who has reached the online arena, which asks four heroes of blue quality or better:
    // the rogue joins the three, and all four are blue.
    public void ReachOnlineArena()
    {
        AddCard(RogueId, m_level);
        for (int i = 0; i < m_cards.Count; i++)
        {
            m_cards[i] = m_cards[i].ToBuilder().SetQuality((int)ECardQuality.Blue).Build();
        }
    }

    RoomUserInfo RoomUser(long userId, IEnumerable<OwnedCardInfo> cards)
    {
        return RoomUserInfo.CreateBuilder().SetUserId(userId).AddRangeOwnedCardInfo(cards).Build();
    }

    // The stand-in's player, with its one hero.
    RoomUserInfo MpveMate()
    {
        return RoomUser(MpveMateId, new[] { m_cards[0].ToBuilder().SetUserId(MpveMateId).Build() });
    }

    // The owner first (the client takes the first user as the owner, and its cards as the game's).
    IEnumerable<RoomUserInfo> RoomUsers()
    {
        yield return RoomUser(m_userId, ModeTeam(PlayerTeamIndex.RandomMPVE_PT));
        yield return MpveMate();
    }

    // The player's room is open, on the level it is made for, until it is dismissed or played.
    CreateRoomResponse CreateRoom(Rpc rpc, int levelId)
    {
        CloseRoom();
        m_rooms.Add(RoomGameInfo.CreateBuilder().SetRoomId("room" + m_userId).SetOwner(SimplePlayer()).SetLevelId(levelId).Build());
        rpc.Push("#RoomUserInfoPush", RoomUserInfoPush.CreateBuilder().AddRangeRoomUserInfo(RoomUsers()).Build());
        return CreateRoomResponse.CreateBuilder().SetRoomId("room" + m_userId).SetRoomUserInfo(RoomUser(m_userId, ModeTeam(PlayerTeamIndex.RandomMPVE_PT))).Build();
    }

    void CloseRoom()
    {
        m_rooms.RemoveAll(room => room.Owner.UserId == m_userId);
    }

    // The player enters another's open room with its co-op team set: its owner first, then the
    // player. The stand-in's owner starts the room's game at once, as its start push tells a guest.
    EnterRoomResponse EnterRoom(Rpc rpc, string roomId)
    {
        RoomGameInfo room = m_rooms.Find(open => open.RoomId == roomId && open.Owner.UserId != m_userId);
        if (room == null)
        {
            throw new Refused(MpvpNoRoom);
        }
        RoomUserInfo[] users = { MpveMate(), RoomUser(m_userId, ModeTeam(PlayerTeamIndex.RandomMPVE_PT)) };
        rpc.Push("#StartRoomGamePush", StartRoomGamePush.CreateBuilder().AddRangeRoomUserInfo(users).Build());
        return EnterRoomResponse.CreateBuilder().SetRoomUserInfoPush(RoomUserInfoPush.CreateBuilder().AddRangeRoomUserInfo(users)).Build();
    }

    // The start is told to the owner by its answer; the room's push goes to the others.
    StartRoomGamePush RoomStart()
    {
        return StartRoomGamePush.CreateBuilder().AddRangeRoomUserInfo(RoomUsers()).Build();
    }

    // The stand-in's player is ready when the owner is: its prepare answers the owner's. In the
    // online arena it plays the defence: the host tells each hero's turn (a step), and the stand-in
    // answers with its shot, straight at the attack side; the host's client plays another
    // player's shot only in a turn that is not its own, so in the host's turns it goes unplayed.
    IMessageLite GamePush(Rpc rpc, GamePushRequest request)
    {
        const int DataPrepare = 1;
        const int DataShot = 2;
        const int DataStepActor = 3;
        bool arena = request.RoomGameType == RoomGameType.RGT_Mpvp;
        if ((int)request.Data.DataType == DataPrepare)
        {
            // The owner's "zone_id" with the stand-in's id (NUtils.ParseStringValue).
            string[] player = NUtils.ParseStringValue(request.Data.Data);
            player[player.Length - 1] = (arena ? MpvpRivalId : MpveMateId).ToString();
            GameData mate = request.Data.ToBuilder().SetData(NUtils.FormatStringValue(player)).Build();
            rpc.Push("#GameData", mate);
        }
        if (arena && (int)request.Data.DataType == DataStepActor)
        {
            rpc.Push("#GameData", request.Data.ToBuilder().SetDataType((EGameDataType)DataShot).SetData("0,-1").Build());
        }
        return null;
    }

    // A won co-op level gives the player (owner or guest) the level's gold (its NMapInfos row); the
    // room's game is over.
    MPVELevelEndResponse MPVELevelEnd(MPVELevelEndRequest request)
    {
        CloseRoom();
        LevelEndResponse.Builder end = LevelEndResponse.CreateBuilder();
        end.Result = request.LevelClear;
        if (request.LevelClear)
        {
            int gold = s_maps.Value[request.LevelId].Gold;
            m_gold += gold;
            end.GoldAdd = gold;
        }
        end.PlayerInfo = Info();
        end.SyncHeart = Heart();
        end.SyncCouragePoint = Courage();
        return MPVELevelEndResponse.CreateBuilder().SetLevelEndResponse(end).Build();
    }
}
