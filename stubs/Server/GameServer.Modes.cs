// Stand-in for the game server: the modes' RPCs (demon tower, god road, cloister, jungling,
// practice, arena and the online rooms).
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // The other players the modes put against the player.
    const long RivalId = 20001;
    // Text keys of the refusals.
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

    partial void AddModeRpcs()
    {
        // Each card keeps the health and cooldown it has left in the modes that carry them over
        // from fight to fight: [0] the demon tower, [1] the god road. A fresh card is at full
        // health with no cooldown.
        for (int i = 0; i < m_cards.Count; i++)
        {
            m_cards[i] = m_cards[i].ToBuilder().AddOwnedCardInfoHpMp(Fresh()).AddOwnedCardInfoHpMp(Fresh()).Build();
        }
        m_rpcs["SyncDemonTower"] = rpc => Tower();
        m_rpcs["DemonTowerStart"] = rpc => DemonTowerStartResponse.CreateBuilder()
            .SetLevelStart(LevelStartResponse.CreateBuilder().AddRangeOwnedCardInfo(TeamCards()).SetSyncHeart(Heart())).Build();
        m_rpcs["DemonTowerEnd"] = rpc => DemonTowerEnd(DemonTowerEndRequest.ParseFrom(rpc.Message));
        m_rpcs["GodRoad"] = rpc => GodRoad(GodRoadRequest.ParseFrom(rpc.Message).Isreset);
        m_rpcs["GodRoadStart"] = rpc => GodRoadStartResponse.CreateBuilder().SetResult(true).AddRangeOwnedCardInfo(TeamCards()).Build();
        m_rpcs["GodRoadEnd"] = rpc => GodRoadEnd(GodRoadEndRequest.ParseFrom(rpc.Message));
        m_rpcs["GodRoadBoxReward"] = rpc => GodRoadBoxReward();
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
}
