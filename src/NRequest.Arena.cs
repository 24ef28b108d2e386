/*
 * Sends the arena, god-road, ranking, game-push, chapter-award and shop requests to the server and
 * applies each reply to the client's global game state. Each public method builds a protobuf
 * request, usually shows a wait indicator, and sends the request by name through NManagerNet. In
 * the reply callback it parses results[0], writes into NGlobal.MGame or NGlobal.MActor, and then
 * tells the UI through broadcast keys, view changes or caller callbacks. A static competition sign
 * links the arena match flow: CompetitionStartRequest stores it, and SyncCompetitionSecendRequest
 * and CompetitionEndRequest send it back, so a match must be started before those two are called.
 * The team updates skip the network when the cached team already matches the requested one.
 */
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;
using System;

public partial class NRequest
{
    #region 竞技场

    /// <summary>
    /// 竞技场数据请求
    /// </summary>
    public static void RefrashCompetitionRequest()
    {
        // Asks for the local ranking view of the arena; the reply fills the shared competition
        // package and drives several UI broadcasts.
        OpenCompetitionRequest.Builder builder = OpenCompetitionRequest.CreateBuilder();
        builder.RankingType = RankingType.RANKINGTYPE_LOCAL;
        // The wait indicator opened here is closed first thing in the reply callback, before the
        // reply is parsed.
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("OpenCompetition", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            OpenCompetitionResponse data = OpenCompetitionResponse.ParseFrom(results[0]);
            // Rank, attempts used, the LastSec value, purchases today and the daily refresh count
            // are copied into the shared package, overwriting whatever an earlier open stored.
            NDataCompetitionPackage compPk = NGlobal.MGame.CompetionPackage;
            compPk.CurRank = data.Ranking;
            compPk.CurCompetionCount = data.CompetitionedNum;
            compPk.SyncCompetion = data.LastSec;
            compPk.TodayBuyCount = data.TodayBuyCount;
            compPk.FreshCount = data.DailyFreshCount;
            // The award ids are cleared before the refill so ids from an earlier open do not
            // remain; each id the server lists is then added with the value 1.
            compPk.SyncAwardsId.Clear();
            if (data.SyncRankingAwardResponse.RankingAwardIdCount > 0)
            {
                for (int i = 0; i < data.SyncRankingAwardResponse.RankingAwardIdCount; i++)
                {
                    compPk.SyncAwardsId.Add(data.SyncRankingAwardResponse.GetRankingAwardId(i), 1);
                }
            }

            // The string keys are the channels UI listeners subscribe to. The ranking is sent
            // alone under _pictureNum and again, bundled with the award mail id in an intent,
            // under _ruleConent3.
            NForestRoot.Broadcast("_competitors", data.CompetitorsList);
            NForestRoot.Broadcast("_pictureNum", data.Ranking);
            NForestRoot.Broadcast("_compititionContent1", data.CompetitionedNum);
            NIntent intent = new NIntent();
            intent.Push("_curRanking", data.Ranking);
            intent.Push("_awardMailId", data.MyArawdmailId);
            NForestRoot.Broadcast("_ruleConent3", intent);

            // Broadcasts a flag already held in game state, not a value from this reply.
            NForestRoot.Broadcast("_inCompetitionPonit", NGlobal.MGame.sync_isNewCompetition);
        }), builder.Build());
    }

    /// <summary>
    /// 竞技场历史记录
    /// </summary>
    public static void OpenCompetitionHistoryListRequest()
    {
        // Both branches below end in CompetitionHistoryListMessage, whose callback closes this
        // wait indicator.
        NViewContainerBase.Instance.RunWait();
        // The history path needs the PVP defend team in the cache. If the team is missing it is
        // fetched and stored first, so the history request is sent only once the team is cached;
        // on a non-zero error code nothing further is sent.
        if (NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_PVP_DEFEND_TEAM) != null)
        {
            //查看
            CompetitionHistoryListMessage();
        }
        else
        {
            //请求
            com.norbelio.common.proto.client.PlayerTeamRequest.Builder builder = com.norbelio.common.proto.client.PlayerTeamRequest.CreateBuilder();
            builder.TeamIndex = PlayerTeamIndex.PTI_PVP_DEFEND_TEAM;
            // DelegateRPC callbacks receive an error code alongside the results, which lets this
            // path branch on failure, unlike the NetCallbackMessage callbacks.
            NManagerNet.Instance.SendMessage("PlayerTeam", new DelegateRPC(delegate(int error, NRpcParams results)
            {
                if (error == 0)
                {
                    PlayerTeamResponse data = PlayerTeamResponse.ParseFrom(results[0]);
                    // Caching the team here lets later calls of this method, and
                    // PVPUpdateDefendTeam, find it without a request.
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_PVP_DEFEND_TEAM, data);
                    CompetitionHistoryListMessage();
                }
            }), builder.Build());
        }
    }

    /// <summary>
    /// This is the shared final step of both history paths. It stores the parsed list on the
    /// competition package, then broadcasts _compititionContent2 with no payload, so listeners read
    /// the data from the package.
    /// </summary>
    static void CompetitionHistoryListMessage()
    {
        CompetitionHistoryListRequest.Builder builder = CompetitionHistoryListRequest.CreateBuilder();
        NManagerNet.Instance.SendMessage("CompetitionHistoryList", new NetCallbackMessage(delegate(NRpcParams results2)
        {
            NViewContainerBase.Instance.CloseWait();
            CompetitionHistoryListResponse msg = CompetitionHistoryListResponse.ParseFrom(results2[0]);
            NGlobal.MGame.CompetionPackage.CompetitionHistoryListRes = msg;
            NForestRoot.Broadcast("_compititionContent2", null);
        }), builder.Build());
    }

    /// <summary>
    /// Sends the check request and ignores the reply body; the callback only closes the wait
    /// indicator.
    /// </summary>
    public static void CheckCompetitionPointRequest()
    {
        CheckComptitionHistoryRequest.Builder builder = CheckComptitionHistoryRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("CheckComptitionHistory", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
        }), builder.Build());
    }

    /// <summary>
    /// 竞技场阵容请求
    /// </summary>
    public static void PVPUpdateDefendTeam(string playerids, int teamid)
    {
        // This method and PVPUpdateDefendTeamMessage both use NContainerLobby for the wait
        // indicator, so the open and the close happen on the same container.
        NContainerLobby.Instance.RunWait();
        // The cached defend team is dereferenced without a null check, so it must already be
        // loaded, for example by OpenCompetitionHistoryListRequest.
        PlayerTeamResponse tmp = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_PVP_DEFEND_TEAM);
        // When both the card id string and the team id equal the cached values, no request is
        // sent. The string comparison is exact, so any difference in the string counts as a
        // change.
        if (tmp.PlayerCardIds == playerids && tmp.TeamId == teamid)
        {
            PVPUpdateDefendTeamMessage();
        }
        else
        {
            UpdatePlayerTeamRequest.Builder builder = UpdatePlayerTeamRequest.CreateBuilder();
            builder.PlayerCardIds = playerids;
            builder.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", new DelegateRPC(delegate(int error, NRpcParams results)
            {
                if (error == 0)
                {
                    // The cache is written only after the server accepts the change with error 0;
                    // otherwise the old team stays cached and the view is not left.
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_PVP_DEFEND_TEAM, playerids, teamid);
                    PVPUpdateDefendTeamMessage();
                }
            }), builder.Build());
        }
    }

    /// <summary>
    /// Closes the lobby wait, steps back one view with BackView, and tells listeners to refresh
    /// through _compititionContent2.
    /// </summary>
    static void PVPUpdateDefendTeamMessage()
    {
        NContainerLobby.Instance.CloseWait();
        NContainerLobby.Instance.BackView();
        NForestRoot.Broadcast("_compititionContent2", null);
    }

    /// <summary>
    /// 竞技场对方阵容 和 自己阵容 判重
    /// </summary>
    public static void PVPUpdateAttackTeam(string playerids, int teamid)
    {
        // Uses the same skip-if-unchanged flow as PVPUpdateDefendTeam, but for the attack team,
        // and ends in a _pvpAttackTeam broadcast. The cached attack team must exist because it is
        // dereferenced directly.
        NContainerLobby.Instance.RunWait();
        PlayerTeamResponse tmp = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_PVP_ATTACK_TEAM);
        if (tmp.PlayerCardIds == playerids && tmp.TeamId == teamid)
        {
            PVPUpdateAttackTeamMessage();
        }
        else
        {
            UpdatePlayerTeamRequest.Builder builder = UpdatePlayerTeamRequest.CreateBuilder();
            builder.PlayerCardIds = playerids;
            builder.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", new DelegateRPC(delegate(int error, NRpcParams results)
            {
                if (error == 0)
                {
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_PVP_ATTACK_TEAM, playerids, teamid);
                    PVPUpdateAttackTeamMessage();
                }
            }), builder.Build());
        }
    }

    static void PVPUpdateAttackTeamMessage()
    {
        NContainerLobby.Instance.CloseWait();
        NContainerLobby.Instance.BackView();
        NForestRoot.Broadcast("_pvpAttackTeam", null);
    }

    /// <summary>
    /// 准备好挑战
    /// </summary>
    /// <param name="competitor"></param>
    public static void CompetitionReadyRequest(Competitor competitor)
    {
        ReadyCompetitionRequest.Builder builder = ReadyCompetitionRequest.CreateBuilder();
        // The whole chosen Competitor is sent; the reply is only logged.
        builder.Competitor = competitor;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("ReadyCompetition", new NetCallbackMessage(delegate(NRpcParams results)
        {
            ReadyCompetitionResponse msg = ReadyCompetitionResponse.ParseFrom(results[0]);
            NDebug.Log("ReadyCompetitionResponse ~~ {0}", msg);

            // After the ready reply arrives, the flow continues with RequestPlayerTeam for the PVP
            // attack team.
            RequestPlayerTeam(PlayerTeamIndex.PTI_PVP_ATTACK_TEAM, false);
        }), builder.Build());
    }

    /// <summary>
    /// 开始挑战
    /// </summary>
    /// <param name="_competitor"></param>
    public static void CompetitionStartRequest(Competitor _competitor)
    {
        NViewContainerBase.Instance.RunWait();
        StartCompetitionRequest.Builder builder = StartCompetitionRequest.CreateBuilder();
        // Only the opponent's user id and ranking are sent here, not the whole Competitor as in
        // CompetitionReadyRequest.
        builder.CompetitorUserId = _competitor.UserId;
        builder.CompetitorRanking = _competitor.Ranking;
        NManagerNet.Instance.SendMessage("StartCompetition", new DelegateRPC(delegate(int e, NRpcParams r)
        {
            // The wait is closed before the error code is checked, so a rejected start also clears
            // the indicator and then does nothing else.
            NViewContainerBase.Instance.CloseWait();
            if (e == 0)
            {
                StartCompetitionResponse msg = StartCompetitionResponse.ParseFrom(r[0]);
                // The sign is kept in the shared static field. SyncCompetitionSecendRequest and
                // CompetitionEndRequest read it, so they carry the sign of the most recently
                // started match.
                _competitionSign = msg.CompetitionSign;

                // There are two similarly named lists in the reply. Each entry of OwnedCardInfos
                // goes into _oCard untouched, while each entry of OwnedCardInfo is passed to
                // NGlobal.MActor.ReplaceOwnedCardInfo and goes into _cCard.
                List<OwnedCardInfo> _oCard = new List<OwnedCardInfo>();
                for (int i = 0; i < msg.OwnedCardInfosCount; i++)
                {
                    _oCard.Add(msg.GetOwnedCardInfos(i));
                }

                List<OwnedCardInfo> _cCard = new List<OwnedCardInfo>();
                for (int i = 0; i < msg.OwnedCardInfoCount; i++)
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(msg.OwnedCardInfoList[i]);
                    _cCard.Add(msg.OwnedCardInfoList[i]);
                }

                // The level id is set before StartGame. CompetitionEndRequest later falls back to
                // it when the end reply has no open result.
                NGlobal.MGame.SelectLevelID = NConstValue.PVPLevelID;
                // The sign also travels into the game session inside exclusiveData, under the key
                // CompetitionSign.
                Dictionary<string, object> exclusiveData = new Dictionary<string, object>();
                exclusiveData.Add("CompetitionSign", _competitionSign);
                // _cCard is passed first and _oCard second. The casts give each null argument a
                // type for overload resolution of StartGame.
                StartGame(_cCard, _oCard, EGameType.EGT_PVP, (IList<string>)null, (IList<string>)null, (List<long>)null, (List<string>)null, (string)null, exclusiveData, (List<int>)null);

                NGlobal.MBehavior.CompetitionLevel();
            }
        }), builder.Build());
    }

    /// <summary>
    /// PVP同步倒计时请求
    /// </summary>
    public static void SyncCompetitionSecendRequest(Callback<int> callback)
    {
        SyncCompetitionSecRequest.Builder builder = SyncCompetitionSecRequest.CreateBuilder();
        // Uses the sign stored by the last CompetitionStartRequest.
        builder.CompetitionSign = _competitionSign;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("SyncCompetitionSec", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            SyncCompetitionSecResponse msg = SyncCompetitionSecResponse.ParseFrom(results[0]);
            // The callback receives only LastSec. It must not be null, since it is called without
            // a check.
            callback(msg.LastSec);
        }), builder.Build());
    }

    /// <summary>
    /// 竞技场结算
    /// </summary>
    /// <param name="isWin"></param>
    /// <param name="sMD5"></param>
    public static void CompetitionEndRequest(bool isWin, string sMD5, OwnedCardInfo[] _ownedCardInfo, OwnedCardInfo[] _othersCardInfo, CompetitionVideo video, Callback<LevelEndData> callback)
    {
        // The end request is built and sent only inside the completion delegate of the guide
        // update, so it always follows that step.
        NGlobal.MIntro.GameEndUpdateUserGuide(delegate()
        {
            EndGameRequest.Builder builder = EndGameRequest.CreateBuilder();
            builder.IsWin = isWin;
            builder.SMD5 = sMD5;
            builder.CompetitionSign = _competitionSign;
            builder.CompetitionVideo = video;
            // Both card arrays are read through Length, so neither may be null; empty arrays
            // simply add no entries.
            for (int i = 0; i < _ownedCardInfo.Length; i++)
            {
                builder.AddOwnedCardInfo(_ownedCardInfo[i]);
            }
            for (int i = 0; i < _othersCardInfo.Length; i++)
            {
                builder.AddOthersCardInfo(_othersCardInfo[i]);
            }
            NManagerNet.Instance.SendMessage("EndGame", new NetCallbackMessage(delegate(NRpcParams results)
            {
                EndGameResponse msg = EndGameResponse.ParseFrom(results[0]);
                //是否通关
                bool isClear = msg != null && msg.IsLevelWin;
                LevelEndData data = new LevelEndData(EGameType.EGT_PVP);
                OpenResultResponse rmsg = msg.OpenResultResponse;
                if (isClear)
                {
                    //扫荡
                    if (rmsg != null)
                    {
                        data.OpenResult = rmsg;
                        data.LevelID = rmsg.LevelID;
                        data.HardLevelID = rmsg.HardLevelId;
                    }
                    else
                    {
                        data.LevelID = NGlobal.MGame.SelectLevelID;
                    }
                    data.HeroExpAdd = msg.HeroAddExp;
                    data.Exp = msg.DropExp;
                    data.Gold = msg.DropGold;
                    data.DropCoinAdd = msg.DropCoin;
                    data.NewCards = msg.NewCards;
                    data.CardLevelUpIds = msg.BagCardLevelUpsList;
                    data.drops = msg.DropList;

                    data.MVPId = msg.MvpCardId;
                    data.playerinfo = msg.PlayerInfo;
                    callback(data);
                }
            }), builder.Build());
        });
    }

    /// <summary>
    /// PVP对手刷新
    /// </summary>
    public static void CompetitionReplaceRequest(int num)
    {
        // The num argument is not sent; it is only rebroadcast under _compititionContent1 after
        // the reply arrives.
        FreshCompetitionRequest.Builder builder = FreshCompetitionRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("FreshCompetition", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            FreshCompetitionResponse data = FreshCompetitionResponse.ParseFrom(results[0]);
            // The reply's player info replaces the cached one, and the daily refresh count is
            // updated, before listeners get the new competitor list.
            NGlobal.MGame.playerInfo = data.PlayerInfo;
            NGlobal.MGame.CompetionPackage.FreshCount = data.DailyCount;
            NForestRoot.Broadcast("_competitors", data.CompetitorsList);
            NForestRoot.Broadcast("_compititionContent1", num);
        }), builder.Build());
    }

    /// <summary>
    /// 购买计时器请求
    /// </summary>
    public static void BuyTimerRequest(int num)
    {
        // As in CompetitionReplaceRequest, num is never sent. Here it is written to
        // CurCompetionCount and broadcast, so the caller supplies the new count itself.
        BuyTimeCompetitionRequest.Builder builder = BuyTimeCompetitionRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("BuyTimeCompetition", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            BuyTimeCompetitionResponse data = BuyTimeCompetitionResponse.ParseFrom(results[0]);
            NDebug.Log("BuyTimeCompetitionResponse ~~ {0}", data);
            NDataCompetitionPackage compPk = NGlobal.MGame.CompetionPackage;
            // SyncCompetion takes the LastSec value from this reply, the same field that
            // RefrashCompetitionRequest fills from its own reply.
            compPk.SyncCompetion = data.LastSec;
            compPk.CurCompetionCount = num;
            NGlobal.MGame.playerInfo = data.PlayerInfo;
            NForestRoot.Broadcast("_compititionContent1", num);
        }), builder.Build());
    }

    /// <summary>
    /// 购买挑战次数请求
    /// </summary>
    public static void BuyCountRequest()
    {
        BuyCountCompetitionRequest.Builder builder = BuyCountCompetitionRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("BuyCountCompetition", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            BuyCountCompetitionResponse data = BuyCountCompetitionResponse.ParseFrom(results[0]);
            NDataCompetitionPackage compPk = NGlobal.MGame.CompetionPackage;
            // Unlike BuyTimerRequest, the count here comes from the server reply, and
            // SyncCompetion is set to 0 rather than to a value from the reply.
            compPk.CurCompetionCount = data.CompetitionedNum;
            compPk.SyncCompetion = 0;
            compPk.TodayBuyCount = data.TodayBuyCount;
            NGlobal.MGame.playerInfo = data.PlayerInfo;
            NForestRoot.Broadcast("_compititionContent1", data.CompetitionedNum);
        }), builder.Build());
    }
    #endregion

    #region 关小黑屋
    public static void RequestGodRoad(bool reset, Callback callback)
    {
        GodRoadRequest.Builder builder = GodRoadRequest.CreateBuilder();
        builder.Isreset = reset;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("GodRoad", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            // On a reset, the cached god-road team keeps its team id but loses its card ids, and
            // the mercenary list is emptied, both before the reply is parsed. Without a cached
            // team, only the mercenaries are cleared.
            if (reset)
            {
                PlayerTeamResponse team = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_GOD_ROAD);
                if (team != null)
                {
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_GOD_ROAD, string.Empty, team.TeamId);
                }
                NGlobal.MGame.godRoadMercenaryInfos.Clear();
            }

            GodRoadResponse msg = GodRoadResponse.ParseFrom(results[0]);
            // The whole reply is cached on game state. The callback, which must not be null, then
            // runs with no arguments, so the caller reads the cache.
            NGlobal.MGame.godRoadCacheData = msg;
            callback();
        }), builder.Build());
    }
    #endregion

    #region 排行榜
    /// <summary>
    /// 打开排行榜
    /// </summary>
    public static void AllRankingRequest(int rankingType, Callback callback)
    {
        RankingRequest.Builder builder = RankingRequest.CreateBuilder();
        // The rankingType integer is both the request type and the key under which RankPackage
        // stores the reply, so calls for different types keep separate data.
        builder.Type = rankingType;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("Ranking", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            RankingResponse msg = RankingResponse.ParseFrom(results[0]);
            NGlobal.MGame.RankPackage.SetRankDataByType(rankingType, msg);
            callback();
        }), builder.Build());
    }
    #endregion

    #region 通用游戏推送
    /// <summary>
    /// 关小黑屋推送
    /// </summary>
    /// <param name="type"></param>
    /// <param name="strdata"></param>
    public static void RequestGamePush(long userid, com.norbelio.common.proto.client.EGameDataType type, string strdata, DelegateRPC callback, RoomGameType roomtype)
    {
        // The request is sent through SendGameMessage with the caller's DelegateRPC directly. No
        // wait indicator is shown and the reply is not parsed here.
        GamePushRequest.Builder builder = GamePushRequest.CreateBuilder();
        builder.SetUserId(userid);
        // The room id comes from current game state, not from a parameter.
        builder.SetRoomId(NGlobal.MGame.RoomID);
        builder.SetRoomGameType(roomtype);
        GameData.Builder data = GameData.CreateBuilder();
        data.DataType = type;
        data.Data = strdata;
        // A fresh GUID per call gives each push its own UUID, even when the type and data repeat.
        data.UUID = Guid.NewGuid().ToString();
        builder.SetData(data);
        NManagerNet.Instance.SendGameMessage("GamePush", callback, builder.Build());
    }

    public static void RequestRewardChapterAward(int levelID, Callback<RewardChapterAwardResponse> callback)
    {
        NViewContainerBase.Instance.RunWait();
        RewardChapterAwardRequest.Builder builder = RewardChapterAwardRequest.CreateBuilder();
        builder.LevelId = levelID;
        NManagerNet.Instance.SendMessage("RewardChapterAward", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            RewardChapterAwardResponse resp = RewardChapterAwardResponse.ParseFrom(results[0]);
            // Unlike several callbacks in this file, this one may be null; the reply is then
            // parsed and discarded.
            if (callback != null)
            {
                callback(resp);
            }
        }), builder.Build());
    }
    #endregion


    /// <summary>
    /// 向服务器请求显示商店
    /// </summary>
    public static void ShowShopRequest(ShopPageType shopType, Callback callback = null)
    {
        ShowShopItemsRequest.Builder builder = ShowShopItemsRequest.CreateBuilder();
        // The page type enum is sent as its integer value.
        builder.PageType = (int)shopType;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("ShowShopItems", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            ShowShopItemsResponse data = ShowShopItemsResponse.ParseFrom(results[0]);
            // The refresh count and cost are cached before the shop view opens, so the view can
            // read them from game state.
            NGlobal.MGame.buyToFreshNum = data.BuyToFreshNum;
            NGlobal.MGame.buyToFreshCost = data.BuyToFreshCost;
            NIntent intent = new NIntent();
            intent.Push("shopData", data);
            intent.Push("shopPageType", shopType);
            // ReplaceView opens UIShop with the parsed reply and the page type; the optional
            // callback runs after the view change.
            NContainerLobby.Instance.ReplaceView("UIShop", intent);
            if (callback != null) callback();
        }), builder.Build());
    }

    /// <summary>
    /// 请求刷新商店
    /// </summary>
    /// <param name="shopType"></param>
    /// <param name="callBack"></param>
    public static void UpdataShopRequest(ShopPageType shopType, Callback<ShowShopItemsResponse> callBack)
    {
        // Sends the same ShowShopItems request as ShowShopRequest, but the reply goes to callBack
        // instead of opening a view. callBack must not be null.
        ShowShopItemsRequest.Builder builder = ShowShopItemsRequest.CreateBuilder();
        builder.PageType = (int)shopType;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("ShowShopItems", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            ShowShopItemsResponse data = ShowShopItemsResponse.ParseFrom(results[0]);
            NGlobal.MGame.buyToFreshNum = data.BuyToFreshNum;
            NGlobal.MGame.buyToFreshCost = data.BuyToFreshCost;
            callBack(data);
        }), builder.Build());
    }

    /// <summary>
    /// 刷新商店
    /// </summary>
    /// <param name="shopType"></param>
    public static void RefreshShopRequest(ShopPageType shopType, Callback callback = null)
    {
        BuyToRefreshShopItemsRequest.Builder builder = BuyToRefreshShopItemsRequest.CreateBuilder();
        builder.PageType = (int)shopType;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("BuyToRefreshShopItems", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            BuyToRefreshShopItemsResponse data = BuyToRefreshShopItemsResponse.ParseFrom(results[0]);
            // playerInfo is replaced first, so the currency balance pushed below is the one from
            // this reply.
            NGlobal.MGame.playerInfo = data.BuyToRefreshShopItems.PlayerInfo;
            NGlobal.MGame.buyToFreshNum = data.BuyToRefreshShopItems.ShopItems.BuyToFreshNum;
            NGlobal.MGame.buyToFreshCost = data.BuyToRefreshShopItems.ShopItems.BuyToFreshCost;

            // Items are copied one by one into a new list, which is broadcast as _shopListIds; an
            // empty reply broadcasts an empty list.
            List<ShopItems> _mlist = new List<ShopItems>();
            if (data.BuyToRefreshShopItems.ShopItems.ShopItemsList.Count > 0)
            {
                for (int i = 0; i < data.BuyToRefreshShopItems.ShopItems.ShopItemsList.Count; i++)
                {
                    _mlist.Add(data.BuyToRefreshShopItems.ShopItems.GetShopItems(i));
                }
            }

            NForestRoot.Broadcast("_shopListIds", _mlist);

            NIntent intent = new NIntent();
            // Picks the currency type and the matching balance from the updated playerInfo; for
            // example, SPT_NORMAL pushes CAT_GOLD with playerInfo.Gold. A page type outside these
            // six leaves the intent empty, but it is still broadcast.
            if (shopType.Equals(ShopPageType.SPT_COMPETITION))
            {
                //竞技场商店  
                intent.Push("_shopAwardType", CommonAwardType.CAT_COMPETITION_GOLD);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);
            }
            else if (shopType.Equals(ShopPageType.SPT_BECOME_MYSTIC))
            {
                //繁衍商店
                intent.Push("_shopAwardType", CommonAwardType.CAT_BECOME_GOLD);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
            }
            else if (shopType.Equals(ShopPageType.SPT_GODROAD))
            {
                //关小黑屋商店
                intent.Push("_shopAwardType", CommonAwardType.CAT_GOD_GOLD);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
            }
            else if (shopType.Equals(ShopPageType.SPT_NORMAL))
            {
                //杂货商店
                intent.Push("_shopAwardType", CommonAwardType.CAT_GOLD);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
            }
            else if (shopType.Equals(ShopPageType.SPT_RMB))
            {
                //凤凰商店
                intent.Push("_shopAwardType", CommonAwardType.CAT_RMB);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Rmb);
            }
            else if (shopType.Equals(ShopPageType.SPT_DEMONTOWER))
            {
                //冰封神殿商店
                intent.Push("_shopAwardType", CommonAwardType.CAT_DEMONTOWER_GOLD);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.DemonTowerGold);
            }
            NForestRoot.Broadcast("_awardItem", intent);
            // The callback is optional and runs after both broadcasts.
            if (callback != null) callback();
        }), builder.Build());
    }
}
