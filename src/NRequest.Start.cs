/*
 * Static request helpers on the partial NRequest class: each one builds a protobuf request, sends
 * it by name through NManagerNet.Instance.SendMessage, and handles the reply in a lambda. Most of
 * them open a wait view with RunWait before sending and close it first in the reply handler. The
 * handler then parses results[0] into the matching response and writes the returned player info,
 * stuff lists, activity or tower data into packages on NGlobal.MGame. It may broadcast UI events
 * through NForestRoot and ends by invoking the caller's callback. The Cloister and GodRoad starts
 * chain a team update ahead of the start request and finish by calling StartGame. Nothing is kept
 * on NRequest itself; every reply overwrites the NGlobal state it touches at the moment it
 * arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

public partial class NRequest
{
    /// <summary>
    /// Buys one shop item. The reply replaces the whole player info, broadcasts "_awardItem" with a
    /// currency type and that currency's new balance, then replaces the owned stuff list. The
    /// callback is invoked without a null check, so callers must pass one.
    /// </summary>
    public static void ShopItemBuyRequest(int shopId, ShopPageType pageType, CommonAwardType m_awardType, Callback callback)
    {
        BuyShopItemRequest.Builder builder = BuyShopItemRequest.CreateBuilder();
        builder.SysShopId = shopId;
        builder.PageType = (int)pageType;
        NViewContainerBase.Instance.RunWait();
        // Runs only when the reply arrives, so pageType and m_awardType are the values captured at
        // call time. The wait view opened above stays up until this handler closes it.
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            BuyShopItemResponse respones = BuyShopItemResponse.ParseFrom(results[0]);
            NGlobal.MGame.playerInfo = respones.BuyShopItem.PlayerInfo;
            NIntent intent = new NIntent();
            // The award-type branches are tested before any page-type branch, so an award type
            // matching one of the five currencies decides the pair on its own. For example,
            // m_awardType CLTHonor on page SPTNormal pushes BecomeGold, not Gold. If neither the
            // award type nor the page type matches, the intent is broadcast with no entries.
            if (m_awardType.Equals(CommonAwardType.CLTGold))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);
            }
            else if (m_awardType.Equals(CommonAwardType.CLTHonor))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
            }
            else if (m_awardType.Equals(CommonAwardType.CLTDramaMoney))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
            }
            else if (m_awardType.Equals(CommonAwardType.CLTGoal))
            {
                // Pushes the constant CLTGoal, which equals m_awardType in this branch, paired
                // with the plain Gold balance.
                intent.Push("_shopAwardType", CommonAwardType.CLTGoal);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);

            }
            else if (m_awardType.Equals(CommonAwardType.CLTDemonCoin))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.DemonTowerGold);
            }
            else if (pageType.Equals(ShopPageType.SPTNormal))
            {
                intent.Push("_shopAwardType", CommonAwardType.CLTGoal);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
            }
            else if (pageType.Equals(ShopPageType.SPTPower))
            {
                intent.Push("_shopAwardType", CommonAwardType.CLTRmb);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Rmb);
            }
            else if (pageType.Equals(ShopPageType.SPTHebdomadCosume))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
            }
            else if (pageType.Equals(ShopPageType.SPTHebdomadJjc))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);
            }
            else if (pageType.Equals(ShopPageType.SPTHonor))
            {
                intent.Push("_shopAwardType", m_awardType);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
            }
            // The broadcast reads the player info already replaced above. The stuff list is
            // replaced after the broadcast, and the callback runs last, after both updates.
            NForestRoot.Broadcast("_awardItem", intent);
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(respones.BuyShopItem.OwnedStuffInfoList);
            callback.Invoke();
        };
        NManagerNet.Instance.SendMessage("BuyShopItem", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Sells every gold item in one request; the request carries no fields. Player info and the
    /// owned stuff list are both replaced before anything is broadcast. The Gold balance is sent
    /// out only for the SPTNormal page. The callback is optional.
    /// </summary>
    public static void ShopSellAllItemRequest(ShopPageType pageType, Callback callback = null)
    {
        SellGoldItemRequest.Builder builder = SellGoldItemRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            SellGoldItemResponse respones = SellGoldItemResponse.ParseFrom(results[0]);
            NGlobal.MGame.playerInfo = respones.PlayerInfo;
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(respones.OwnedStuffInfoList);
            if (pageType.Equals(ShopPageType.SPTNormal))
            {
                NIntent intent = new NIntent();
                intent.Push("_shopAwardType", CommonAwardType.CLTGoal);
                intent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
                NForestRoot.Broadcast("_awardItem", intent);
            }
            if (callback != null)
            {
                callback.Invoke();
            }
        };
        NManagerNet.Instance.SendMessage("SellGoldItem", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Stores the user guide string on the server. No wait view is shown and the reply payload is
    /// ignored; the handler only invokes the optional callback.
    /// </summary>
    public static void UpdateUserGuide(string userGuide, Callback callback)
    {
        UpdateUserGuideRequest.Builder builder = UpdateUserGuideRequest.CreateBuilder();
        builder.UserGuide = userGuide;
        NDebug.Log(ELogFilter.Tim, "UpdateUserGuide : {0}", userGuide);
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            if (callback != null) callback.Invoke();
        };
        NManagerNet.Instance.SendMessage("UpdateUserGuide", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Buys gold with Rmb. Only isContinue goes into the request. cost is written as costPrice on
    /// every entry the reply adds, and count is only passed on in the "_refanceBuyGoldPanel"
    /// broadcast.
    /// </summary>
    public static void RmbChangeGoldRequest(bool isContinue, int cost, int count)
    {
        BuyGoldRequest.Builder builder = BuyGoldRequest.CreateBuilder();
        builder.IsContinueUse = isContinue;
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            BuyGoldResponse respones = BuyGoldResponse.ParseFrom(results[0]);
            NGlobal.MGame.playerInfo = respones.PlayerInfo;
            // SetData runs before the history below is rebuilt, so the List_buyGoldData read next
            // is whatever SetData left there.
            NGlobal.MGame.rmbChangeGoldPackage.SetData(respones.SyncBuyGold);

            // Builds two fresh lists: dataList holds the full history, and addDataList holds only
            // the entries from this reply. Each old entry is re-created field by field rather than
            // added by reference.
            List<NBuyGoldData> dataList = new List<NBuyGoldData>();
            List<NBuyGoldData> addDataList = new List<NBuyGoldData>();
            if (NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData != null)
            {
                for (int i = 0; i < NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData.Count; i++)
                {
                    NBuyGoldData newData = new NBuyGoldData();
                    newData.costPrice = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[i].costPrice;
                    newData.getGold = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[i].getGold;
                    newData.comboNum = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[i].comboNum;
                    dataList.Add(newData);
                }
            }
            else { dataList.Clear(); }
            // Add_buyGoldData stays null while the new entries are built and is set again just
            // below.
            NGlobal.MGame.rmbChangeGoldPackage.Add_buyGoldData = null;

            // Each purchase in the reply goes into both lists. For example, 2 old entries and
            // BuyGoldCount 3 give List_buyGoldData 5 entries and Add_buyGoldData 3, all three new
            // ones with costPrice equal to cost.
            for (int i = 0; i < respones.BuyGoldCount; i++)
            {
                NBuyGoldData newData = new NBuyGoldData();
                newData.costPrice = cost;
                newData.getGold = respones.GetBuyGold(i).GetGold;
                newData.comboNum = respones.GetBuyGold(i).ComboNum;
                dataList.Add(newData);
                addDataList.Add(newData);
            }
            NGlobal.MGame.rmbChangeGoldPackage.Add_buyGoldData = addDataList;
            NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData = dataList;

            // Broadcasts only after both lists are stored. MBehavior.BuyGold then receives the
            // number of purchases in this reply, not count.
            NForestRoot.Broadcast("_refanceBuyGoldPanel", count);
            NForestRoot.Broadcast("_goldChangeAnim", null);
            NGlobal.MBehavior.BuyGold(respones.BuyGoldCount);
        };
        NManagerNet.Instance.SendMessage("BuyGold", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Sends the same GetPlayerEvent request as ActivityEventRequest. This one also sets
    /// ActivityPackage.IsOpened to 1 after storing the events.
    /// </summary>
    public static void SyncLocalPlayerEventRequest(Callback callback)
    {
        GetPlayerEventRequest.Builder builder = GetPlayerEventRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            GetPlayerEventResponse respones = GetPlayerEventResponse.ParseFrom(results[0]);
            List<PlayerEvent> events = new List<PlayerEvent>();
            for (int i = 0; i < respones.PlayerEventCount; i++)
            {
                events.Add(respones.GetPlayerEvent(i));
            }
            // The events are sorted with ComparePlayerEvent before SetData, so the package
            // receives them already in that order.
            events.Sort(NGlobal.MGame.ActivityPackage.ComparePlayerEvent);
            NGlobal.MGame.ActivityPackage.SetData(events);
            NGlobal.MGame.ActivityPackage.IsOpened = 1;
            callback.Invoke();
        };
        NManagerNet.Instance.SendMessage("GetPlayerEvent", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Same round trip as SyncLocalPlayerEventRequest: it replaces the sorted event list but leaves
    /// IsOpened untouched. The callback is not null-checked.
    /// </summary>
    public static void ActivityEventRequest(Callback callBack)
    {
        GetPlayerEventRequest.Builder builder = GetPlayerEventRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            GetPlayerEventResponse respones = GetPlayerEventResponse.ParseFrom(results[0]);
            List<PlayerEvent> events = new List<PlayerEvent>();
            for (int i = 0; i < respones.PlayerEventCount; i++)
            {
                events.Add(respones.GetPlayerEvent(i));
            }
            events.Sort(NGlobal.MGame.ActivityPackage.ComparePlayerEvent);
            NGlobal.MGame.ActivityPackage.SetData(events);
            callBack.Invoke();
        };
        NManagerNet.Instance.SendMessage("GetPlayerEvent", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Claims the reward of one player event by id. The callback receives the full response only
    /// when the result is neither ACEC_3 nor ACEC_1.
    /// </summary>
    public static void GetEventRewardsRequest(int id, Callback<GetPlayerEventRewardResponse> callback)
    {
        GetPlayerEventRewardRequest.Builder builder = GetPlayerEventRewardRequest.CreateBuilder();
        builder.Id = id;
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            GetPlayerEventRewardResponse respones = GetPlayerEventRewardResponse.ParseFrom(results[0]);
            // Both error codes show a localized tip (2141 or 2142) and return early. In that case
            // the event info is not replaced and the callback is not invoked.
            if (respones.Result.Equals(ActivityErrorCode.ACEC_3))
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2141));
                return;
            }
            else if (respones.Result.Equals(ActivityErrorCode.ACEC_1))
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2142));
                return;
            }
            NGlobal.MGame.ActivityPackage.ReplacePlayerEventInfo(respones.PlayerEvent);
            callback.Invoke(respones);
        };
        NManagerNet.Instance.SendMessage("GetPlayerEventReward", new NetCallbackMessage(netCallback), builder.Build());
    }
    /// <summary>
    /// 记录服务器 签到和4英豪活动 的列表
    /// </summary>
    public static void RequestSyncEvent(Callback callback)
    {
        // Fetches the sync-event list and hands the parsed response unchanged to
        // ActivityPackage.SetSyncEvents before invoking the callback.
        SyncEventRequest.Builder builder = SyncEventRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            SyncEventResponse respones = SyncEventResponse.ParseFrom(results[0]);
            NGlobal.MGame.ActivityPackage.SetSyncEvents(respones);
            callback.Invoke();
        };
        NManagerNet.Instance.SendMessage("SyncEvent", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// 记录服务器 签到和4英豪活动 的具体信息
    /// </summary>
    public static void EventRewardsRequest(int eventId, Callback<EventRewardResponse> callback)
    {
        // Requests the detail of one sync event by eventId. The callback always receives the
        // parsed response, whichever part was stored.
        EventRewardRequest.Builder builder = EventRewardRequest.CreateBuilder();
        builder.EventId = eventId;
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            EventRewardResponse respones = EventRewardResponse.ParseFrom(results[0]);
            // At most one part of the reply is stored, checked in the order ContinueDayItems,
            // Items, PurchaseOneTime. If none is present, nothing is stored, but the callback
            // still runs.
            if (respones.HasContinueDayItems)
            {
                NGlobal.MGame.ActivityPackage.ReplaceSyncEventContinueDay0(respones.ContinueDayItems);
            }
            else if (respones.HasItems)
            {
                NGlobal.MGame.ActivityPackage.ReplaceSyncEventItem0(respones.Items);
            }
            else if (respones.HasPurchaseOneTime)
            {
                NGlobal.MGame.ActivityPackage.ReplaceSyncPurchaseOneTime(respones.PurchaseOneTime);
            }
            callback.Invoke(respones);
        };
        NManagerNet.Instance.SendMessage("EventReward", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Claims a chapter star box. _eliteOrCommon is cast to LevelType for the request and for the
    /// local reset, but is pushed raw as "_pveType" in the broadcast.
    /// </summary>
    public static void GetChapterStarRequest(ChapterStarAwardType _starAwardType, int _eliteOrCommon, int _chapter, Callback callback)
    {
        GetChapterStarAwardRequest.Builder builder = GetChapterStarAwardRequest.CreateBuilder();
        builder.Type = _starAwardType;
        builder.LevelType = (LevelType)_eliteOrCommon;
        builder.Chapter = _chapter;
        NViewContainerBase.Instance.RunWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            GetChapterStarAwardResponse respones = GetChapterStarAwardResponse.ParseFrom(results[0]);
            // On success, the player info is replaced, tip 202 is shown, the claimed box is marked
            // through ResetIsGetData, "_starBoxData" is broadcast with chapter and type, and the
            // callback runs last.
            if (respones.Result)
            {
                NGlobal.MGame.playerInfo = respones.Res.PlayerInfo;
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(202));
                NGlobal.MGame.StarAwardPackage.ResetIsGetData(_chapter, (LevelType)_eliteOrCommon, _starAwardType);
                NIntent intent = new NIntent();
                intent.Push("_chapter", _chapter);
                intent.Push("_pveType", _eliteOrCommon);
                NForestRoot.Broadcast("_starBoxData", intent);
                callback.Invoke();
            }
            else
            {
                // On failure, tip 203 is shown, all star data is re-initialized from the server's
                // SyncData list, and the view steps back; the callback is not invoked.
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(203));
                NGlobal.MGame.StarAwardPackage.InitData(respones.SyncData.DatasList);
                NViewContainerBase.Instance.BackView();
            }
        };
        NManagerNet.Instance.SendMessage("GetChapterStarAward", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Sends every setting value, combined by AllSetValue, in one request. It uses the static
    /// StartWait/StopWait pair rather than the instance RunWait/CloseWait used elsewhere in this
    /// class. The callback is optional.
    /// </summary>
    public static void SetRequest(Callback callback = null)
    {
        SettingRequest.Builder builder = SettingRequest.CreateBuilder();
        builder.SettingValue = NGlobal.MGame.AllSetValue();
        NViewContainerBase.StartWait();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.StopWait();
            if (callback != null) callback.Invoke();
        };
        NManagerNet.Instance.SendMessage("Setting", new NetCallbackMessage(netCallback), builder.Build());
    }

    //爬塔的数据
    public static void RequestSyncDemonTower(Callback callBack)
    {
        // The wait view is opened before the builder is created; the order makes no difference
        // because nothing is sent until SendMessage.
        NViewContainerBase.Instance.RunWait();
        SyncDemonTowerRequest.Builder builder = SyncDemonTowerRequest.CreateBuilder();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            SyncDemonTowerResponse respones = SyncDemonTowerResponse.ParseFrom(results[0]);
            // Hands the whole tower sync response to PataPackage.SetSyncDemonTower, then invokes
            // the required callback.
            NGlobal.MGame.PataPackage.SetSyncDemonTower(respones);
            callBack.Invoke();
        };
        NManagerNet.Instance.SendMessage("SyncDemonTower", new NetCallbackMessage(netCallback), builder.Build());
    }
    //爬塔宝箱奖励
    public static void RequestDemonTowerBoxReward(int layer, Callback<DemonTowerBoxRewardResponse> callback)
    {
        NViewContainerBase.Instance.RunWait();
        DemonTowerBoxRewardRequest.Builder builder = DemonTowerBoxRewardRequest.CreateBuilder();
        // Claims the box reward of the given tower layer. The tower state nested in Res is stored
        // before the callback receives the full response.
        builder.Layer = layer;
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            DemonTowerBoxRewardResponse respones = DemonTowerBoxRewardResponse.ParseFrom(results[0]);
            NGlobal.MGame.PataPackage.SetSyncDemonTower(respones.Res);
            callback.Invoke(respones);
        };
        NManagerNet.Instance.SendMessage("DemonTowerBoxReward", new NetCallbackMessage(netCallback), builder.Build());
    }
    //一键通关
    public static void RequestDemonTowerSkipLayer(Callback callback)
    {
        // Skips tower layers in one request. The reply's card infos, rewards and tower state are
        // applied in a fixed order before the callback runs.
        NViewContainerBase.Instance.RunWait();
        DemonTowerSkipLayerRequest.Builder builder = DemonTowerSkipLayerRequest.CreateBuilder();
        NetCallbackMessage.NetCallback netCallback = (NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            DemonTowerSkipLayerResponse responses = DemonTowerSkipLayerResponse.ParseFrom(results[0]);
            // Each card in the reply replaces its owned copy in MActor one by one, before the
            // reward bundle below is applied.
            for (int i = 0; i < responses.OwnedCardInfoCount; i++)
            {
                NGlobal.MActor.ReplaceOwnedCardInfo(responses.OwnedCardInfoList[i]);
            }
            NGlobal.MGame.UpdataAllCommonReward(responses.Rewards.PlayerInfo, responses.Rewards.OwnedStuffInfoList, responses.Rewards.OwnedCardInfoList, responses.Rewards.ShowNewCardList);
            NGlobal.MGame.PataPackage.SetSyncDemonTower(responses.Res);
            // SLayer is set from Res.Layer after SetSyncDemonTower, so this value is the one that
            // remains.
            NGlobal.MGame.PataPackage.SLayer = responses.Res.Layer;
            callback.Invoke();
        };
        NManagerNet.Instance.SendMessage("DemonTowerSkipLayer", new NetCallbackMessage(netCallback), builder.Build());
    }

    /// <summary>
    /// Saves the chosen team, then starts a Cloister fight against the opponent at
    /// SelectCloisterRank.
    /// </summary>
    public static void CloisterStart(string playerids, int teamid, PlayerTeamIndex index)
    {
        NViewContainerBase.Instance.RunWait();
        UpdatePlayerTeamRequest.Builder builder = UpdatePlayerTeamRequest.CreateBuilder();
        builder.PlayerCardIds = playerids;
        builder.TeamId = teamid;
        // Two chained calls: the team must be saved before CloisterStart is sent, and the local
        // team is set only after the server accepts it. On a non-zero error from either call
        // NNetErrorImpl has already closed the wait view and shown the error; no fight starts.
        NManagerNet.Instance.SendMessage("UpdatePlayerTeam", new DelegateRPC((int error, NRpcParams results) =>
        {
            if (error == 0)
            {
                // The local team is written before the start request goes out, so it is kept even
                // if CloisterStart then fails.
                NGlobal.MGame.SetPlayerTeam(index, playerids, teamid);
                CloisterStartRequest.Builder builder2 = CloisterStartRequest.CreateBuilder();
                builder2.Ranking = NGlobal.MGame.SelectCloisterRank;
                NManagerNet.Instance.SendMessage("CloisterStart", new DelegateRPC((int error2, NRpcParams results2) =>
                {
                    if (error2 == 0)
                    {
                        NViewContainerBase.Instance.CloseWait();
                        CloisterStartResponse respones = CloisterStartResponse.ParseFrom(results2[0]);
                        LevelStartResponse response = respones.LevelStart;
                        List<OwnedCardInfo> owndlist = new List<OwnedCardInfo>();
                        // The own list follows the order of the reply, and each card also replaces
                        // its owned copy in MActor.
                        for (int i = 0; i < response.OwnedCardInfoCount; i++)
                        {
                            NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                            owndlist.Add(response.OwnedCardInfoList[i]);
                        }
                        // Pads the own side to four slots with cards whose Id and ActorId are
                        // EmptyActorID. For example, 3 returned cards gain one placeholder; 4 or
                        // more gain none.
                        for (int i = owndlist.Count; i < 4; i++)
                        {
                            OwnedCardInfo.Builder empty = OwnedCardInfo.CreateBuilder();
                            empty.Id = NConstValue.EmptyActorID;
                            empty.ActorId = NConstValue.EmptyActorID;
                            owndlist.Add(empty.Build());
                        }

                        // Enemies come from the locally cached Cloister item for the selected
                        // rank, not from the reply.
                        CloisterItemMessage cloisterItem = NGlobal.MGame.CloisterPackage.GetItemByRank(NGlobal.MGame.SelectCloisterRank);
                        List<OwnedCardInfo> enemylist = new List<OwnedCardInfo>();
                        for (int i = 0; i < cloisterItem.OwnedCardInfosCount; i++)
                        {
                            enemylist.Add(cloisterItem.OwnedCardInfosList[i]);
                        }
                        StartGame(owndlist, enemylist, EGameType.EGT_Cloister, null, null, null, null, null);
                    }
                }), builder2.Build());
            }
        }), builder.Build());
    }

    /// <summary>
    /// 请求修仙开始
    /// </summary>
    public static void GodRoadStart(string playerids, int teamid, PlayerTeamIndex index)
    {
        // Starts a GodRoad run. When ChangePlayerTeam returns true, the team update round trip is
        // skipped and the start request goes out at once. Otherwise the team is saved on the
        // server and locally first, and a non-zero error ends the chain in that handler.
        NViewContainerBase.Instance.RunWait();
        if (NGlobal.MGame.ChangePlayerTeam(playerids, teamid))
        {
            RequestGodRoadStart(playerids);
        }
        else
        {
            UpdatePlayerTeamRequest.Builder builder = UpdatePlayerTeamRequest.CreateBuilder();
            builder.PlayerCardIds = playerids;
            builder.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", new DelegateRPC((int error, NRpcParams results) =>
            {
                if (error == 0)
                {
                    NGlobal.MGame.SetPlayerTeam(index, playerids, teamid);
                    RequestGodRoadStart(playerids);
                }
            }), builder.Build());
        }
    }

    /// <summary>
    /// 请求修仙开始
    /// </summary>
    private static void RequestGodRoadStart(string playerids)
    {
        // Sends a GodRoadStart request with no fields set. When Result is false, the handler only
        // closes the wait view and does nothing else.
        GodRoadStartRequest.Builder builder = GodRoadStartRequest.CreateBuilder();
        NManagerNet.Instance.SendMessage("GodRoadStart", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            GodRoadStartResponse response = GodRoadStartResponse.ParseFrom(results[0]);
            if (response.Result)
            {
                List<OwnedCardInfo> owndlist = new List<OwnedCardInfo>();
                for (int i = 0; i < response.OwnedCardInfoCount; i++)
                {
                    // A card is written into the cached mercenary record only when exactly one
                    // mercenary is cached and its card Id matches this returned card. The record
                    // is rebuilt through ToBuilder because the message is immutable. Every other
                    // card replaces its owned copy in MActor; either way the card joins the own
                    // list.
                    if (NGlobal.MGame.godRoadMercenaryInfos.Count == 1 && NGlobal.MGame.godRoadMercenaryInfos[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
                    {
                        MercenaryInfo.Builder mercenaryBuilder = NGlobal.MGame.godRoadMercenaryInfos[0].ToBuilder();
                        mercenaryBuilder.OwnedCardInfo = response.OwnedCardInfoList[i];
                        NGlobal.MGame.godRoadMercenaryInfos[0] = mercenaryBuilder.Build();
                    }
                    else NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                    owndlist.Add(response.OwnedCardInfoList[i]);
                }
                // Pads the own side to four slots with EmptyActorID placeholders, the same way as
                // the Cloister start.
                for (int i = owndlist.Count; i < 4; i++)
                {
                    OwnedCardInfo.Builder empty = OwnedCardInfo.CreateBuilder();
                    empty.Id = NConstValue.EmptyActorID;
                    empty.ActorId = NConstValue.EmptyActorID;
                    owndlist.Add(empty.Build());
                }
                List<OwnedCardInfo> enemylist = new List<OwnedCardInfo>();
                // Enemies are taken from godRoadCacheData, not from the reply.
                for (int i = 0; i < NGlobal.MGame.godRoadCacheData.PlayerCardsCount; i++)
                {
                    enemylist.Add(NGlobal.MGame.godRoadCacheData.PlayerCardsList[i]);
                }
                // SelectLevelID is set to GodRoadID before StartGame is called.
                NGlobal.MGame.SelectLevelID = NConstValue.GodRoadID;
                StartGame(owndlist, enemylist, EGameType.EGT_GodRoad, null, null, null, null, null);
            }
        }), builder.Build());
    }
}
