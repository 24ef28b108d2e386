/*
 * Handles server replies for the arena, mail, the mirror corridor and binding tower modes,
 * activation codes, the VIP shop, runes, cloisters, operation activities and the wishing well.
 * Each handler parses the first payload element with the matching protobuf message's ParseFrom.
 * Most handlers first dismiss the waiting indicator, then store the result in packages under
 * NGlobal.MGame or NGlobal.MActor and notify views through NForestRoot.Broadcast or lobby tips.
 * Handlers that take an int code parse the payload only when that code is zero. The battle-start
 * handlers build card lists, pad the mercenary list to four slots with empty cards, and pass the
 * lists to StartGame.
 */
using UnityEngine;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;
using NORBELIO;
using EEquipSuitState = com.norbelio.common.proto.client.EquipSuitState;
using EBuildingState = com.norbelio.common.proto.client.BuildingState;
using ECourageType = com.norbelio.common.proto.client.CourageType;
using EActorAttribute = com.norbelio.common.proto.client.ActorAttribute;
using EActorState = com.norbelio.common.proto.client.ActorState;
using ETeamCreateMode = com.norbelio.common.proto.client.TeamCreateMode;
using ETeamCampType = com.norbelio.common.proto.client.TeamCampType;
using ECloisterType = com.norbelio.common.proto.client.CloisterType;
using ELevelFastType = com.norbelio.common.proto.client.LevelFastType;
using EBattleResult = com.norbelio.common.proto.client.BattleResult;
using EMessageResult = com.norbelio.common.proto.client.MessageResult;
using EActorQuality = com.norbelio.common.proto.client.ActorQuality;
using EMessageType_ = com.norbelio.common.proto.client.MessageType;
using ELevelType = com.norbelio.common.proto.client.LevelType;
using ETaskType = com.norbelio.common.proto.client.TaskType;
using ETaskState = com.norbelio.common.proto.client.TaskState;
using EPractiseAttributeType = com.norbelio.common.proto.client.PractiseAttributeType;
using EForgeType = com.norbelio.common.proto.client.ForgeType;
using EForgeEquipNumType = com.norbelio.common.proto.client.ForgeEquipNumType;
using EGetMissionRewardType = com.norbelio.common.proto.client.GetMissionRewardType;
using EActivationCodeCheckResult = com.norbelio.common.proto.client.ActivationCodeCheckResult;
using EPlayerStuffType = com.norbelio.common.proto.client.PlayerStuffType;
using EStuffType = com.norbelio.common.proto.client.StuffType;
using EPerTalent = com.norbelio.common.proto.client.PerTalent;
using ELineupType = com.norbelio.common.proto.client.LineupType;
using EActorFeel = com.norbelio.common.proto.client.ActorFeel;
using EItemType = com.norbelio.common.proto.client.ItemType;
using EDismissResult = com.norbelio.common.proto.client.DismissResult;
using EAFKType = com.norbelio.common.proto.client.AFKType;
using ECloisterOwner = com.norbelio.common.proto.client.CloisterOwner;

public partial class NRequest
{
    //竞技场购买胜利点
    private static void CompetitionSuccceedHandle(NRpcParams results)
    {
        // The waiting indicator is stopped before parsing, so it is already dismissed if ParseFrom
        // throws.
        NViewContainerBase.StopWait();
        BuyCouragePointResponse respnse = BuyCouragePointResponse.ParseFrom(results[0]);
            
        NGlobal.MBehavior.BuyCourage();
        NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2134));
        // The courage sync value and player info replace the cached objects whole with the
        // server's copy; nothing is adjusted locally.
        NGlobal.MGame.syncCourage = respnse.SyncCouragePoint;
        NGlobal.MGame.playerInfo = respnse.PlayerInfo;
    }
    //竞技场胜利玩法 重打
    private static void CompetitionRepeatSuccceedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        BuyLevelPlayNumResponse response = BuyLevelPlayNumResponse.ParseFrom(results[0]);
        // The refreshed map data is stored under the currently selected level type, so it replaces
        // the entry in the list for that type.
        NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType, response.MapData);
        // Listeners of "_UpdataLevelUp" receive the level id as a string and the full map data
        // under "NetLevelData".
        NIntent intent = new NIntent();
        intent.Push("LevelInfoId", response.MapData.LevelId.ToString());
        intent.Push("NetLevelData", response.MapData);
        NForestRoot.Broadcast("_UpdataLevelUp", intent);
        NGlobal.MGame.playerInfo = response.PlayerInfo;
    }
    //邮件的请求返回的信息
    private static void LoadEmailSuccceedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        ShowMailResponse response = ShowMailResponse.ParseFrom(results[0]);
        // The mail package is filled before UILuaMail replaces the current view, so it already
        // holds this response when the view is shown.
        NGlobal.MGame.MailPackage.SetData(response);
        NContainerLobby.Instance.ReplaceView("UILuaMail");
    }
    //请求竞技场信息
    private static void LoadCompetitionSuccceedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        OpenCompetitionResponse competitionResponse = OpenCompetitionResponse.ParseFrom(results[0]);
        NDataCompetitionPackage competition = NGlobal.MGame.CompetionPackage;
            
        competition.CurRank = competitionResponse.Ranking;
        competition.CurCompetionCount = competitionResponse.CompetitionedNum;
        competition.SyncCompetion = competitionResponse.LastSec;
        competition.TodayBuyCount = competitionResponse.TodayBuyCount;
        competition.FreshCount = competitionResponse.DailyFreshCount;
            
        // The award ids are cleared before refilling, so ids from an earlier reply do not stay
        // when the new reply has fewer or none.
        competition.SyncAwardsId.Clear();
        if (competitionResponse.SyncRankingAwardResponse.RankingAwardIdCount > 0)
        {
            for (int i = 0; i < competitionResponse.SyncRankingAwardResponse.RankingAwardIdCount; i++)
            {
                // Each ranking award id is added as a key with the value 1.
                competition.SyncAwardsId.Add(competitionResponse.SyncRankingAwardResponse.GetRankingAwardId(i), 1);
            }
        }

        // Each view channel gets its own piece of the reply, and the rank goes to both
        // "_pictureNum" and the "_ruleConent3" intent.
        NForestRoot.Broadcast("_competitors", competitionResponse.CompetitorsList);
        NForestRoot.Broadcast("_pictureNum",competitionResponse.Ranking);
        NForestRoot.Broadcast("_compititionContent1",competitionResponse.CompetitionedNum);
        NIntent intent=new NIntent();
        intent.Push("_curRanking",competitionResponse.Ranking);
        intent.Push("_awardMailId", competitionResponse.MyArawdmailId);
        NForestRoot.Broadcast("_ruleConent3", intent);
        // The new-competition flag is read from game state that is already cached, not from this
        // response.
        NForestRoot.Broadcast("_inCompetitionPonit", NGlobal.MGame.sync_isNewCompetition);
    }
    //成功请求竞技场的阵型
    private static void LoadCompetitionHistoryTeamSuccceedHandle(int error, NRpcParams results)
    {
        // A nonzero error code is ignored here, and no waiting indicator is closed on that path.
        if (error == 0)
        {
            PlayerTeamResponse response = PlayerTeamResponse.ParseFrom(results[0]);
            NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_CompetitionHistory, response);
            // CompetitionHistoryListMessage is called only after the history team has been stored.
            CompetitionHistoryListMessage();
        }
    }

    // 成功请求排位历史
    private static void LoadCompetitionHistoryListSuccceedHandle(NRpcParams results2)
    {
        NViewContainerBase.Instance.CloseWait();
        CompetitionHistoryListResponse response = CompetitionHistoryListResponse.ParseFrom(results2[0]);
        NGlobal.MGame.CompetionPackage.CompetitionHistoryListRes = response;
        // The payload is null, so listeners must read the history from CompetionPackage.
        NForestRoot.Broadcast("_compititionContent2", null);
    }
    //当请求竞技场对手信息失败时
    private static void LoadCompetitionFailedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
    }
    //成功请求竞技场的阵形
    private static void ReadyCompetitionSuccceedHandle(NRpcParams results)
    {
        // The reply is only logged, and the wait is not closed here. The follow-up is a request
        // for the competition team with the flag set to false.
        ReadyCompetitionResponse readyCompetitionResponse = ReadyCompetitionResponse.ParseFrom(results[0]);
        NDebug.Log("ReadyCompetitionResponse ~~ {0}", readyCompetitionResponse);
        RequestPlayerTeam(PlayerTeamIndex.PTI_Competition, false);
    }
    //成功请求竞技场
    private static void StartCompetitionSuccceedHandle(int e,NRpcParams r)
    {
        // The wait is closed before the error check, so a failed start also dismisses it.
        NViewContainerBase.Instance.CloseWait();
        if (e == 0)
        {
            StartCompetitionResponse response = StartCompetitionResponse.ParseFrom(r[0]);
            // The sign is kept in the static _competitionSign and is also passed to StartGame in
            // the param dictionary.
            _competitionSign=response.CompetitionSign;

            // The plural OwnedCardInfos field goes into HardRemoveList unchanged and never touches
            // the actor cache. The singular OwnedCardInfo field updates the cache and fills the
            // mercenary list.
            List<OwnedCardInfo> HardRemoveList = new List<OwnedCardInfo>();
            for(int i=0;i<response.OwnedCardInfosCount;++i)
                HardRemoveList.Add(response.GetOwnedCardInfos(i));

            List<OwnedCardInfo> mercenaryList = new List<OwnedCardInfo>();
            for (int i = 0; i < response.OwnedCardInfoCount; i++)
            {
                NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                mercenaryList.Add(response.OwnedCardInfoList[i]);
            }
            // SelectLevelID must be set to the PVP level before StartGame runs.
            NGlobal.MGame.SelectLevelID = NConstValue.PVPLevelID;
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("CompetitionSign", _competitionSign);
            // Only the mercenary list, the hard-remove list, the game type and the sign dictionary
            // are supplied, and all the other optional arguments are null.
            StartGame(mercenaryList, HardRemoveList, EGameType.EGT_PVP,
                null, null, null, null, null, param);
            NGlobal.MBehavior.CompetitionLevel();
        }
    }
    private static void BuyCompetitionSucceedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        BuyCountCompetitionResponse response = BuyCountCompetitionResponse.ParseFrom(results[0]);
        NDataCompetitionPackage competition = NGlobal.MGame.CompetionPackage;
        competition.CurCompetionCount = response.CompetitionedNum;
        // The countdown value, which the arena load fills from LastSec, is set to zero after a
        // purchase.
        competition.SyncCompetion = 0;
        competition.TodayBuyCount = response.TodayBuyCount;
        NGlobal.MGame.playerInfo = response.PlayerInfo;
        NForestRoot.Broadcast("_compititionContent1", response.CompetitionedNum);
    }

    //成功请求镜世回廊
    private static void GodRoadStartSuccceedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        GodRoadStartResponse response = GodRoadStartResponse.ParseFrom(results[0]);
        // When Result is false, nothing happens beyond closing the wait.
        if (response.Result)
        {
            List<OwnedCardInfo> mercenaryList = new List<OwnedCardInfo>();
            for (int i = 0; i < response.OwnedCardInfoCount; i++)
            {
                // A card that matches the single cached mercenary is updated inside that mercenary
                // record, which is rebuilt through its builder. Any other card goes to the actor
                // cache. For example, with one cached mercenary whose card id is 7, a response
                // card with id 7 replaces that record's card, and a card with id 8 goes to
                // ReplaceOwnedCardInfo.
                if(NGlobal.MGame.godRoadMercenaryInfos.Count==1 &&
                   NGlobal.MGame.godRoadMercenaryInfos[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
                {
                    MercenaryInfo.Builder builder = NGlobal.MGame.godRoadMercenaryInfos[0].ToBuilder();
                    builder.OwnedCardInfo = response.OwnedCardInfoList[i];
                    NGlobal.MGame.godRoadMercenaryInfos[0] = builder.Build();
                }
                else
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                }                
                mercenaryList.Add(response.OwnedCardInfoList[i]);
            }
            // The list is padded to four slots with cards whose id and actor id are EmptyActorID.
            // For example, 3 returned cards get 1 empty card. Five or more cards get no padding
            // and are not trimmed.
            for (int i = mercenaryList.Count; i < 4; ++i)
            {
                OwnedCardInfo.Builder builder = OwnedCardInfo.CreateBuilder();
                builder.Id = NConstValue.EmptyActorID;
                builder.ActorId = NConstValue.EmptyActorID;
                mercenaryList.Add(builder.Build());
            }

            List<OwnedCardInfo> godRoadList = new List<OwnedCardInfo>();
            // The corridor's own card list comes from the cached godRoadCacheData, not from this
            // response.
            for (int i = 0; i < NGlobal.MGame.godRoadCacheData.PlayerCardsCount; i++)
            {
                godRoadList.Add(NGlobal.MGame.godRoadCacheData.PlayerCardsList[i]);
            }
            NGlobal.MGame.SelectLevelID = NConstValue.GodRoadID;
            StartGame(mercenaryList, godRoadList, EGameType.EGT_GodRoad, null, null, null, null, null);
        }
    }

    //请求缚神塔前往 的信息返回
    private static void DemonTowerStartSuccceedHandle(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        // The level-start data is nested inside the tower reply, while the boss HP and MP stay on
        // the outer message.
        DemonTowerStartResponse tresponse = DemonTowerStartResponse.ParseFrom(results[0]);
        LevelStartResponse response = tresponse.LevelStart;

        List<OwnedCardInfo> mercenaryList = new List<OwnedCardInfo>();
        for (int i = 0; i < response.OwnedCardInfoCount; i++)
        {
            // This is the same matching rule as the corridor handler, applied to the tower's
            // cached mercenary list.
            if (NGlobal.MGame.demonTowerMercenaryInfo.Count == 1 &&
               NGlobal.MGame.demonTowerMercenaryInfo[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
            {
                MercenaryInfo.Builder builder = NGlobal.MGame.demonTowerMercenaryInfo[0].ToBuilder();
                builder.OwnedCardInfo = response.OwnedCardInfoList[i];
                NGlobal.MGame.demonTowerMercenaryInfo[0] = builder.Build();
            }
            else
            {
                NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
            }
            mercenaryList.Add(response.OwnedCardInfoList[i]);
        }
        // The mercenary list is padded to four slots with empty cards, in the same way as the
        // corridor handler.
        for (int i = mercenaryList.Count; i < 4; ++i)
        {
            OwnedCardInfo.Builder builder = OwnedCardInfo.CreateBuilder();
            builder.Id = NConstValue.EmptyActorID;
            builder.ActorId = NConstValue.EmptyActorID;
            mercenaryList.Add(builder.Build());
        }

        // syncHeart is overwritten only when the field is present, and otherwise it keeps its
        // previous value.
        if (response.HasSyncHeart)
        {
            NGlobal.MGame.syncHeart = response.SyncHeart;
        }

        // The tower passes null where the corridor passes its second card list. It supplies the
        // monster and boss drop lists plus the boss HP and MP, and it does not change
        // SelectLevelID.
        StartGame(mercenaryList, null, EGameType.EGT_DemonTower,
            response.MonsterDropList, response.BossDropList,
            null, null, tresponse.BossHpMp);
    }

    private static void ActivationCodeSucceedHandle(NRpcParams results)
    {
        NViewContainerBase.StopWait();
        ActivationCodeResponse response = ActivationCodeResponse.ParseFrom((results[0]));
        // Only on success does the current view close before the tip is shown. On failure the view
        // stays open and a different tip id is shown.
        if (response.Result)
        {
            NViewContainerBase.Instance.BackView();
            NContainerLobby.Instance.OpenTips(567);
        }
        else
        {
            NContainerLobby.Instance.OpenTips(568);
        }
    }


    //购买次数返回的字段
	private static void OnVipShopShow(NRpcParams results)
    {
		NViewContainerBase.StopWait();
		VipShopShowResponse response = VipShopShowResponse.ParseFrom(results[0]);
		// A positive EndSecs stores the end time, marks the shop for showing and pops a one-button
		// notice.
		if(response.EndSecs>0)
		{
			NGlobal.MGame.VipShopPackage.endSecs = response.EndSecs;
			NGlobal.MGame.VipShopPackage.isSyncShow = true;
			NGlobal.MGame.VipShopPackage.isTodaySend = true;
			string tip = NManagerLanguage.TextByKeyAndValue(808);
			NContainerLobby.Instance.CreateInfo(tip, EMessageType.EMT_ONEBTN);
		}
		else
			NGlobal.MGame.VipShopPackage.isTodaySend = true;
	}

    private static void OnSyncPlayerRuneMsg(NRpcParams results)
    {
        // No waiting indicator is stopped here, and all processing is left to
        // HandlePlayerRuneInfo.
        SyncPlayerRuneMsgResponse response = SyncPlayerRuneMsgResponse.ParseFrom(results[0]);
        HandlePlayerRuneInfo(response);
    }

    private static void SyncCloisterResponseHandle(NRpcParams results)
    { 
        NViewContainerBase.StopWait();
        SyncCloisterResponse tresponse = SyncCloisterResponse.ParseFrom(results[0]); 
        // The whole parsed response is passed to the cloister package.
        NGlobal.MGame.CloisterPackage.SetData(tresponse);          
    }

    private static void OnOperActivitySucceed(NRpcParams results)
    {
        NViewContainerBase.Instance.CloseWait();
        SyncOperActivityResponse respone = SyncOperActivityResponse.ParseFrom(results[0]);
        // The activity package receives the full parsed response.
        NGlobal.MGame.OperActivityPackage.SyncOperActivityInfo(respone);
    }

    private static void OnGetOperActivityProSucceed(NRpcParams results)
    { 
        
    }

    private static void OnGetWishingWellInfosSucceed(NRpcParams results)
    {
        GetWishingWellInfoResponse respone = GetWishingWellInfoResponse.ParseFrom(results[0]);
        // Only the wishing-well info list is passed on, and no waiting indicator is stopped here.
        NGlobal.MGame.WishingWellPackage.SyncWishingWellInfo(respone.WishingWellInfoList);
    }
}
