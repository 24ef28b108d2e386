/*
 * Client-side request wrappers for gold purchase and sale, activity events, chapter star boxes,
 * the demon tower and cloister, the god road, payment status queries, multiplayer kick-out and
 * guilds. Each method builds a protobuf request and sends it through
 * NManagerNet.Instance.SendMessage under a named RPC, paired with an anonymous handler. The
 * handler parses results[0] into the matching response type and writes returned state into
 * NGlobal.MGame, NGlobal.MActor or NGlobal.MBehavior. It then broadcasts UI events through
 * NForestRoot and finally hands data to the caller's callback. Many methods open the wait overlay
 * before sending, and their handler closes it first with CloseWait or StopWait. Several responses
 * replace NGlobal.MGame.playerInfo as a whole, so later readers see the server's latest snapshot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using UnityEngine;
using com.norbelio.common.proto.client;
using com.norbelio.common.proto.server;

public partial class NRequest
{
	/// <summary>
	/// Sends a gold purchase of count units. It then rebuilds the purchase history in
	/// rmbChangeGoldPackage: the previous entries come first and the newly returned ones are
	/// appended after them.
	/// </summary>
	static void BuyGoldRequest_2(int count, Callback recoverAction = null)
	{
		// Picks the last history entry as the price source, clamped at zero. With three recorded
		// purchases combo is 2; with one it is 0.
		var combo = Math.Max(NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData.Count-1,0);
		NGlobal.MGame.rmbChangeGoldPackage.SetCostPrice((float)NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[combo].costPrice);
		BuyGold.Builder tmpBuyGold = BuyGold.CreateBuilder ();
		tmpBuyGold.BuyGoldCount = count;
		BuyGoldRequest.Builder tmpBuyGoldRequest = BuyGoldRequest.CreateBuilder ();
		tmpBuyGoldRequest.SetBuyGold (tmpBuyGold);

		// The price is captured before sending because the handler replaces List_buyGoldData, and
		// each new entry must carry the price that applied when the request was made.
		int cost = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData [combo].costPrice;
		NManagerNet.Instance.SendMessage("BuyGold", delegate (NRpcParams results) {
			NViewContainerBase.Instance.CloseWait();
			BuyGoldResponse tmpBuyGoldResponse = BuyGoldResponse.ParseFrom(results[0]);
			NGlobal.MGame.playerInfo = tmpBuyGoldResponse.PlayerInfo; 

			//计算本次充值的元宝  根据充值次数做出增加
			NGlobal.MGame.rmbChangeGoldPackage.SetData(tmpBuyGoldResponse.SyncBuyGold);

			// buyGoldDataAll becomes the full history: existing entries are copied field by field,
			// then the new purchases are appended. buyGoldDataEach holds only this purchase's
			// entries.
			List<NBuyGoldData> buyGoldDataAll = new List<NBuyGoldData>();
			List<NBuyGoldData> buyGoldDataEach = new List<NBuyGoldData>();
			//将总元宝的充值次数大于1次的部分返祖给客户端
			if (NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData != null)
			{
				for (int i = 0; i < NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData.Count; i++)
				{
					NBuyGoldData tmp = new NBuyGoldData();
					tmp.costPrice = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[i].costPrice;
					tmp.getGold = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[i].getGold;
					tmp.comboNum = NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData[i].comboNum;
					buyGoldDataAll.Add(tmp);
				}
			}
			else
			{
				buyGoldDataAll.Clear();
			}

			NGlobal.MGame.rmbChangeGoldPackage.Add_buyGoldData = null;
			// Each returned item becomes one entry with the captured cost, added to both lists.
			// For example, two prior entries plus three returned items give five in the full list
			// and three in the per-purchase list.
			for (int i = 0; i < tmpBuyGoldResponse.BuyGoldCount; i++)
			{
				NBuyGoldData tmp = new NBuyGoldData();
				tmp.costPrice = cost;
				tmp.getGold = tmpBuyGoldResponse.GetBuyGold(i).GetGold;
				tmp.comboNum = tmpBuyGoldResponse.GetBuyGold(i).ComboNum;
				buyGoldDataAll.Add(tmp);
				buyGoldDataEach.Add(tmp);
			}

			// Both lists are published before the broadcasts, so the panel refresh and gold
			// animation read the updated history.
			NGlobal.MGame.rmbChangeGoldPackage.Add_buyGoldData = buyGoldDataEach;
			NGlobal.MGame.rmbChangeGoldPackage.List_buyGoldData = buyGoldDataAll;

			NForestRoot.Broadcast("_refanceBuyGoldPanel",count);

			NForestRoot.Broadcast("_goldChangeAnim",null);

			// The behaviour record gets the number of entries the server returned, not the
			// requested count.
			NGlobal.MBehavior.BuyGold(tmpBuyGoldResponse.BuyGoldCount);

		}, tmpBuyGoldRequest.Build ());
	}

    /// <summary>
    /// Sells items to the server for gold. stuffIDlist[i] is paired with stuffCountlist[i], so the
    /// count list must be at least as long as the ID list. A null ID list sends a request with no
    /// items.
    /// </summary>
    public static void SellGoldItem(ShopPageType pageType, Callback callback, List<int> stuffIDlist=null,List<int> stuffCountlist=null)
    {
        SellGoldRequest.Builder tmpSellGoldRequest = SellGoldRequest.CreateBuilder();
        if (stuffIDlist != null)
        {
            for (int i = 0; i < stuffIDlist.Count; ++i)
            {
                SellStuffInfo.Builder info = SellStuffInfo.CreateBuilder();
                info.Id = stuffIDlist[i];
                info.Count = stuffCountlist[i];
                tmpSellGoldRequest.AddSellStuffList(info.Build());
            }
        }
        NViewContainerBase.Instance.OpenWait();
        NManagerNet.Instance.SendMessage("SellGoldItem", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            SellGoldItemResponse tmpSellGoldItemResponse = SellGoldItemResponse.ParseFrom(results[0]);
           
            NGlobal.MGame.playerInfo = tmpSellGoldItemResponse.PlayerInfo;

			// The owned item list from the response replaces the local inventory entries, so sold
			// quantities are reflected.
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos (tmpSellGoldItemResponse.OwnedStuffInfoList);

        

            // Only the hero shop page broadcasts _awardItem. Its price is the player's new gold
            // total from the refreshed playerInfo, not the amount gained.
            if (pageType.Equals(ShopPageType.HeroShop))
            {
                NIntent tmpIntent = new NIntent();

                tmpIntent.Push("_shopAwardType", CommonAwardType.Gold);
				tmpIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
                NForestRoot.Broadcast("_awardItem", tmpIntent);
            }

            // The callback is optional here; it runs after inventory and player info have been
            // updated.
            if (callback != null)
                callback();
        }, tmpSellGoldRequest.Build());
    }

    //获取活动列表        
    public static void GetPlayEvent(Callback callback)
    {
        NViewContainerBase.Instance.OpenWait();

        NManagerNet.Instance.SendMessage("GetPlayerEvent", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            GetPlayerEventResponse tmpResponse = GetPlayerEventResponse.ParseFrom(results[0]);

            List<PlayerEvent> list_playerEvent = new List<PlayerEvent>();
            for (int i = 0; i < tmpResponse.PlayerEventCount; i++)
            {
                list_playerEvent.Add(tmpResponse.GetPlayerEvent(i));
            }
            // Sorting happens before SetData, so the package always receives the list already in
            // display order.
            list_playerEvent.Sort(NGlobal.MGame.ActivityPackage.ComparePlayerEvent);

            NGlobal.MGame.ActivityPackage.SetData(list_playerEvent);

            NGlobal.MGame.ActivityPackage.IsOpened = 1;

            callback();

        }, null);
    }

    //活动反馈,包括内置活动和外部活动
    public static void EventRecord(Callback<GetPlayerEventRewardResponse> callback,List<WebActivityRecord> webActivityRecord=null, List<ActivityClickRecord> activityClickRecord=null)
    {
        NViewContainerBase.Instance.OpenWait();

        PlayerEventRequest.Builder tmpWebActivityRecord = PlayerEventRequest.CreateBuilder();

        if (webActivityRecord != null)
        {
            for (int i = 0; i < webActivityRecord.Count; ++i)
            {
                tmpWebActivityRecord.AddWebActivityRecordList(webActivityRecord[i]);
            }

        }
        if (activityClickRecord != null)
        {
            for (int i = 0; i < activityClickRecord.Count; i++)
            {
                tmpWebActivityRecord.AddActivityClickRecordList(activityClickRecord[i]);
            }
        }


        NManagerNet.Instance.SendMessage("GetPlayerEventReward", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();

            GetPlayerEventRewardResponse tmpResponse = GetPlayerEventRewardResponse.ParseFrom(results[0]);

            // Two error codes show a localized tip and stop there, without calling the callback.
            // Any other result replaces the stored player event and passes the response on.
            if (tmpResponse.Result == ActivityErrorCode.NO_SATISFIED_CONDITION)
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2141));
            }
            else if (tmpResponse.Result == ActivityErrorCode.NOT_MATCHED_DEVICEID)
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2142));
            }
            else
            {
                NGlobal.MGame.ActivityPackage.ReplacePlayerEventInfo(tmpResponse.PlayerEvent);
                callback(tmpResponse);
            }

        }, tmpWebActivityRecord.Build());
    }

    //同步活动列表        
    public static void SyncPlayEvent(Callback callback)
    {
        NViewContainerBase.Instance.OpenWait();

        NManagerNet.Instance.SendMessage("SyncEvent", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            SyncEventResponse tmpRespone = SyncEventResponse.ParseFrom(results[0]);
            NGlobal.MGame.ActivityPackage.SetSyncEvents(tmpRespone);
            callback();

        }, null);
    }

    //领取活动奖励	
    public static void GetEventAward(EventType eventType, int eventId, int awardId, int sn, Callback<EventRewardResponse> callback)
    {
        CommenRequest tmpRequest = new CommenRequest(eventType, eventId, awardId,sn);


        NViewContainerBase.Instance.OpenWait();

        NManagerNet.Instance.SendMessage("EventReward", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            EventRewardResponse tmpResponse = EventRewardResponse.ParseFrom(results[0]);

            // Only the first present field is applied, in this order: continue-day items, then
            // plain items, then one-time purchase. If none is present nothing is replaced, but the
            // callback still receives the response.
            if (tmpResponse.HasContinueDayItems)
            {
                //领取活动的时候，直接更新所有数据。
                NGlobal.MGame.ActivityPackage.ReplaceSyncEventContinueDay0(tmpResponse.ContinueDayItems);
            }
            else if (tmpResponse.HasItems)
            {
                NGlobal.MGame.ActivityPackage.ReplaceSyncEventItem0(tmpResponse.Items);
            }
            else if(tmpResponse.HasPurchaseOneTime)
            {
                NGlobal.MGame.ActivityPackage.ReplaceSyncPurchaseOneTime(tmpResponse.PurchaseOneTime);
            }

            callback(tmpResponse);

        }, tmpRequest.SyncEvent.Build());
    }

		#region 星数宝箱
		//领取星数宝箱
		public static void GetStarAward (Callback callback, int _chapter, int _eliteOrCommon, ChapterStarAwardType _starAwardType)
		{
            // Claims a chapter star box. On success it replaces player info, shows tip 202, and
            // marks the box taken via ResetIsGetData, with _eliteOrCommon cast to LevelType. It
            // then broadcasts _starBoxData with the chapter and PvE type and calls the callback.
            CommenRequest tmpRequest = new CommenRequest(_chapter, _eliteOrCommon, (int)_starAwardType);
			NViewContainerBase.Instance.OpenWait();
			NManagerNet.Instance.SendMessage("GetChapterStarAward", delegate(NRpcParams results) 
				{
					NViewContainerBase.Instance.CloseWait();
					GetChapterStarAwardResponse tmpResponse = GetChapterStarAwardResponse.ParseFrom(results[0]);
					if(tmpResponse.Result)
					{
						NGlobal.MGame.playerInfo = tmpResponse.Res.PlayerInfo;
                        NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(202));
                        NGlobal.MGame.StarAwardPackage.ResetIsGetData(_chapter, (LevelType)_eliteOrCommon, _starAwardType);

						NIntent tmpIntent = new NIntent();
						tmpIntent.Push("_chapter",_chapter);
						tmpIntent.Push("_pveType",_eliteOrCommon);
						NForestRoot.Broadcast("_starBoxData",tmpIntent);
						callback();
					}
					else
					{
                        // On failure, tip 203 is shown, the star data is reinitialised from the
                        // server's SyncData and the view goes back. The callback is not called on
                        // this path.
                        NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(203));
						NGlobal.MGame.StarAwardPackage.InitData(tmpResponse.SyncData.DatasList);
						NViewContainerBase.Instance.BackView();
					}

				}, tmpRequest.SyncEvent.Build());
		}
        #endregion
        #region 爬塔
        //爬塔宝箱
        public static void RequestGetBoxReward(int index, Callback<DemonTowerBoxRewardResponse> callback)
        {
            // Claims a tower box by index. Despite its name, tmpResponse is the request wrapper;
            // the tower state is synced from Res before the callback sees the response.
            CommenRequest tmpResponse = new CommenRequest(index);
            NViewContainerBase.Instance.OpenWait();
            NManagerNet.Instance.SendMessage("DemonTowerBoxReward", delegate(NRpcParams results)
            {
                NViewContainerBase.Instance.CloseWait();
                DemonTowerBoxRewardResponse tmpResponse2 = DemonTowerBoxRewardResponse.ParseFrom(results[0]);
                NGlobal.MGame.PataPackage.SetSyncDemonTower(tmpResponse2.Res);
                callback(tmpResponse2);
            }, tmpResponse.SyncEvent.Build());
        }

        //跳过爬塔第一层
        public static void RequestSkipLayer(Callback callback)
        {
            // Skips the first tower layer. Each returned card first replaces its local copy, then
            // the common rewards are applied, then the tower state is synced.
            NViewContainerBase.Instance.OpenWait();
            NManagerNet.Instance.SendMessage("DemonTowerSkipLayer", delegate(NRpcParams results)
            {
                NViewContainerBase.Instance.CloseWait();
                DemonTowerSkipLayerResponse tmpResponse = DemonTowerSkipLayerResponse.ParseFrom(results[0]);
                for (int i = 0; i < tmpResponse.OwnedCardInfoCount; i++)
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(tmpResponse.OwnedCardInfoList[i]);
                }
                NGlobal.MGame.UpdataAllCommonReward(tmpResponse.Rewards.PlayerInfo, tmpResponse.Rewards.OwnedStuffInfoList, tmpResponse.Rewards.OwnedCardInfoList, tmpResponse.Rewards.ShowNewCardList);
                NGlobal.MGame.PataPackage.SetSyncDemonTower(tmpResponse.Res);
                // SLayer is assigned after SetSyncDemonTower, so it takes the response's layer
                // whatever the sync call did.
                NGlobal.MGame.PataPackage.SLayer = tmpResponse.Res.Layer;
                callback();
            }, null);
        }

        //保存阵容后开始回廊战斗
        public static void RequestDemonTower(PlayerTeamIndex index, string playerids, int teamid)
        {
            OneOfTeamMessage.Builder oneOfTeam = OneOfTeamMessage.CreateBuilder();
            oneOfTeam.PlayerTeamId = teamid;
            oneOfTeam.OwnedCardInfoIdsList.AddRange(playerids.Split('_'));

            NViewContainerBase.Instance.OpenWait();
            requestSave(ERequestTimeoutOperation.EROT_Save_Formation, "SavePlayerTeam", oneOfTeam.Build(), delegate(int error, NRpcParams results)
            {
                if (error == 0)
                {
                    NGlobal.MGame.SetPlayerTeam(index, playerids, teamid);
                    CloisterStartRequest.Builder level = CloisterStartRequest.CreateBuilder();
                    level.Ranking = NGlobal.MGame.SelectCloisterRank;
                    NManagerNet.Instance.SendMessage("CloisterStart", delegate(int error2, NRpcParams results2)
                    {
                        if (error2 == 0)
                        {
                            // The wait overlay opened before the save is closed here, inside the
                            // second response handler.
                            NViewContainerBase.Instance.CloseWait();
                            CloisterStartResponse tmpCloisterResponse = CloisterStartResponse.ParseFrom(results2[0]);
                            LevelStartResponse tmpResposne = tmpCloisterResponse.LevelStart;
                            List<OwnedCardInfo> tmpOwnedCardInfoList = new List<OwnedCardInfo>();
                            for (int i = 0; i < tmpResposne.OwnedCardInfoCount; i++)
                            {
                                NGlobal.MActor.ReplaceOwnedCardInfo(tmpResposne.OwnedCardInfoList[i]);
                                tmpOwnedCardInfoList.Add(tmpResposne.OwnedCardInfoList[i]);
                            }
                            // Pads the player's side to four slots with placeholder cards whose
                            // ids are EmptyActorID. For example, three returned cards get one
                            // placeholder; four or more get none.
                            for (int i = tmpOwnedCardInfoList.Count; i < 4; i++)
                            {
                                OwnedCardInfo.Builder emptyBuilder = OwnedCardInfo.CreateBuilder();
                                emptyBuilder.Id = NConstValue.EmptyActorID;
                                emptyBuilder.ActorId = NConstValue.EmptyActorID;
                                tmpOwnedCardInfoList.Add(emptyBuilder.Build());
                            }

                            // Enemy cards come from the locally stored cloister item at the same
                            // selected rank, not from the CloisterStart response.
                            CloisterItemMessage cloisterItem = NGlobal.MGame.CloisterPackage.GetItemByRank(NGlobal.MGame.SelectCloisterRank);
                            List<OwnedCardInfo> enemyCardInfoList = new List<OwnedCardInfo>();
                            for (int i = 0; i < cloisterItem.OwnedCardInfosCount; i++)
                            {
                                enemyCardInfoList.Add(cloisterItem.OwnedCardInfosList[i]);
                            }
                            NRequest.StartGame(tmpOwnedCardInfoList, enemyCardInfoList, EGameType.EGT_Cloister,
                                (IList<string>)null, (IList<string>)null, (List<long>)null, (List<string>)null, (string)null,
                                (Dictionary<string, object>)null, (List<int>)null);
                        }
                    }, level.Build());
                }
            });
        }

        //结束爬塔关卡
        public static void RequestDemonTowerEnd(Callback<LevelEndData> callback)
        {
            // Ends a tower level. The battle result is read from NGlobal.MGame.eBRes, cast to
            // BattleResult and sent; endData.result is true only for EBR_Win.
            EBattleRes eBR = NGlobal.MGame.eBRes;

            DemonTowerEndRequest.Builder request = DemonTowerEndRequest.CreateBuilder();
            request.SetRes((BattleResult)eBR);
            NViewContainerBase.Instance.OpenWait();

            NManagerNet.Instance.SendMessage("DemonTowerEnd", delegate(NRpcParams results)
            {
                NViewContainerBase.Instance.CloseWait();
                DemonTowerEndResponse response = DemonTowerEndResponse.ParseFrom(results[0]);

                LevelEndData endData = new LevelEndData();
                endData.result = eBR == EBattleRes.EBR_Win ? true : false;

                List<OwnedCardInfo> cardInfoList = new List<OwnedCardInfo>();
                for (int i = 0; i < response.OwnedCardInfoCount; i++)
                {
                    // When exactly one mercenary is hired and its card id matches a returned card,
                    // the mercenary's card is updated instead of the player's roster. Every other
                    // card replaces its entry in MActor.
                    if(NGlobal.MGame.demonTowerMercenaryInfo.Count == 1 && NGlobal.MGame.demonTowerMercenaryInfo[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
                    {
                        MercenaryInfo.Builder merInfoBuilde = NGlobal.MGame.demonTowerMercenaryInfo[0].ToBuilder();
                        merInfoBuilde.OwnedCardInfo = response.OwnedCardInfoList[i];

                        NGlobal.MGame.demonTowerMercenaryInfo[0] = merInfoBuilde.Build();
                    }
                    else
                    {
                        NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                    }
                    cardInfoList.Add(response.OwnedCardInfoList[i]);
                }
                endData.ownedCardInfo = cardInfoList;
                // ownedCardInfo and oldOwnedCardInfo are given the same list instance, both
                // holding the post-battle cards.
                endData.oldOwnedCardInfo = cardInfoList;
                // Player info and the max-layer behaviour record are updated only when the
                // response carries player info.
                if (response.HasPlayerInfo)
                {
                    PlayerInfo tmpPlayerInfo = response.PlayerInfo;
                    NGlobal.MGame.playerInfo = tmpPlayerInfo;

                    NGlobal.MBehavior.PataMaxLayer();
                }

                NGlobal.MGame.PataPackage.SetSyncDemonTower(response.Res);
                callback(endData);

            }, request.Build());
        }
        #endregion
    #region 天神之路
    #region 结束战斗
    /// <summary>
    /// Ends a god road battle. OutBattle runs first, and the trap and round data are each read into
    /// the request before being cleared, so clearing first would send them empty. If Result is
    /// false, nothing is updated and the callback is not called.
    /// </summary>
    public static void RequestGodRoadBattleEnd(EBattleRes eRes, Callback callback)
    {
        /*和服务器交互战斗，获得相应的结束信息*/
        NGlobal.MGame.OutBattle();
        GodRoadEndRequest.Builder request = GodRoadEndRequest.CreateBuilder();
        request.SetRes((BattleResult)eRes);
        request.Data = NGlobal.MBehavior.TrapData;
        NGlobal.MBehavior.ClearTrapData();
        request.Reward = NGlobal.MBehavior.RoundData;
        NGlobal.MBehavior.ClearRoundData();

        NViewContainerBase.Instance.OpenWait();
        NManagerNet.Instance.SendMessage("GodRoadEnd", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            GodRoadEndResponse response = GodRoadEndResponse.ParseFrom(results[0]);

            if (response.Result)
            {
                for (int i = 0; i < response.OwnedCardInfoCount; i++)
                {
                    // Same mercenary rule as the tower end: a single hired mercenary with a
                    // matching card id gets its card replaced in godRoadMercenaryInfos; other
                    // cards go to MActor.
                    if (NGlobal.MGame.godRoadMercenaryInfos.Count == 1 && NGlobal.MGame.godRoadMercenaryInfos[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
                    {
                        MercenaryInfo.Builder merInfoBuilde = NGlobal.MGame.godRoadMercenaryInfos[0].ToBuilder();
                        merInfoBuilde.OwnedCardInfo = response.OwnedCardInfoList[i];

                        NGlobal.MGame.godRoadMercenaryInfos[0] = merInfoBuilde.Build();
                    }
                    else
                    {
                        NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                    }
                }
                // The returned god road data becomes the cache that RequestTakeBoxAward later
                // edits.
                NGlobal.MGame.godRoadCacheData = response.Data;
                callback();
            }
        }, request.Build());
    }
    #endregion
    #region 领取奖励
    /// <summary>
    /// Claims god road box index, sent as Id with Num 0. The handler marks GetReward on the cached
    /// data via BuildPartial. It calls the callback once right away and again from the reward
    /// popup's close delegate.
    /// </summary>
    public static void RequestTakeBoxAward(int index, Callback callback)
    {
        NViewContainerBase.Instance.OpenWait();
        com.norbelio.common.proto.server.CommenRequest.Builder request = com.norbelio.common.proto.server.CommenRequest.CreateBuilder();
        request.Id = index;
        request.Num = 0;
        NManagerNet.Instance.SendMessage("GodRoadBoxReward", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            GodRoadBoxRewardResponse response = GodRoadBoxRewardResponse.ParseFrom(results[0]);
            GodRoadResponse.Builder data = NGlobal.MGame.godRoadCacheData.ToBuilder();
            data.GetReward = true;
            NGlobal.MGame.godRoadCacheData = data.BuildPartial();

            callback();

            // Gold and god gold gains are the new totals minus the current playerInfo. That is
            // still the old snapshot, because it is replaced only when the popup closes; 500
            // before and 800 after gives 300. Only positive gains become reward entries.
            int gold = response.Rewards.PlayerInfo.Gold - NGlobal.MGame.playerInfo.Gold;
            int godgold = response.Rewards.PlayerInfo.GodGold - NGlobal.MGame.playerInfo.GodGold;
            ArrayList reward_list = new ArrayList();
            if (gold > 0)
            {
                NRewardItemData reward_gold = new NRewardItemData();
                reward_gold.AwardType = CommonAwardType.Gold;
                reward_gold.AwardCount = gold;
                reward_list.Add(reward_gold);
            }
            if (godgold > 0)
            {
                NRewardItemData reward_godgold = new NRewardItemData();
                reward_godgold.AwardType = CommonAwardType.GodGold;
                reward_godgold.AwardCount = godgold;
                reward_list.Add(reward_godgold);
            }

            // Each returned item's gain is its new count minus the locally held count; an item not
            // held before counts in full.
            for (int i = 0; i < response.Rewards.OwnedStuffInfoCount; ++i)
            {
                int itemid = response.Rewards.OwnedStuffInfoList[i].ItemId;
                StuffInfo oldStuff = NGlobal.MGame.StuffInfoPackage.GetStuffInfoByItemId(itemid);
                StuffInfo curStuff = response.Rewards.OwnedStuffInfoList[i];
                NRewardItemData reward_stuff = new NRewardItemData();
                reward_stuff.AwardType = CommonAwardType.Stuff;
                reward_stuff.AwardId = itemid;
                if (oldStuff != null)
                    reward_stuff.AwardCount = curStuff.Count - oldStuff.Count;
                else
                    reward_stuff.AwardCount = curStuff.Count;
                reward_list.Add(reward_stuff);
            }

            // Picks the popup animation from the 1-based box number: multiples of three use 2, box
            // 12 uses 3, any other uses 1. For example, index 2 gives 2, index 11 gives 3, index 4
            // gives 1.
            int aniType = 0;
            int curindex = index + 1;
            if(curindex % 3 == 0 )
            {
                if(curindex == 12)
                    aniType = 3;
                else
                    aniType = 2;
            }
            else
            {
                aniType = 1;
            }
            // Player info and inventory are committed only inside the popup's close delegate,
            // after the reward deltas above have been computed against the old values.
            NContainerLobby.Instance.OpenRewardInfo(reward_list,ERewardTip.Box,
                delegate() { 
                    NGlobal.MGame.playerInfo = response.Rewards.PlayerInfo;
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.Rewards.OwnedStuffInfoList);
                    callback();
                },aniType);
        }, request.Build());
    }
    #endregion
    #endregion

    #region 多平台查询充值状态

		//查询充值状态
		public static void QueryProductResult(Callback<IList<BuyProductResult>> callback, QueryProductResultRequest request)
		{
			NManagerNet.Instance.SendMessage("QueryProductResult", delegate(NRpcParams results)
                {
                    QueryProductResultResponse response = QueryProductResultResponse.ParseFrom(results[0]);

                    PlayerInfo.Builder info = NGlobal.MGame.playerInfo.ToBuilder();
                    info.Rmb = response.Diamond;
                    NGlobal.MGame.playerInfo = info.Build();

                    // VIP info is replaced and _playerInfoUpdate broadcast only when present; the
                    // skill point sync is stored only when present. The callback then gets the
                    // list of product results.
                    if (response.HasVipInfo)
                    {
                        NGlobal.MGame.Vip = response.VipInfo;
                        NForestRoot.Broadcast("_playerInfoUpdate", null);
                    }
                    if (response.HasSyncSkillPoint)
                    {
                        NGlobal.MGame.syncSkill = response.SyncSkillPoint;
                    }

                    callback(response.BuyProductResultList);
                }, request);
		}

	    #endregion

	#region 多人剔除房间请求
		/// <summary>
		/// Sends an empty MPVEKickOut request and passes the parsed response to the callback
		/// unchanged.
		/// </summary>
		public static  void RequestRemoveRoomInfo(Callback<MPVEKickOutResponse> callback)
		{
			NViewContainerBase.Instance.OpenWait();
			MPVEKickOutRequest.Builder request=MPVEKickOutRequest.CreateBuilder();
			NManagerNet.Instance.SendMessage("MPVEKickOut",delegate(NRpcParams results)
			{
				NViewContainerBase.StopWait();
				MPVEKickOutResponse response=MPVEKickOutResponse.ParseFrom(results[0]);
				callback(response);
			},request.Build());
		}

	#endregion

	#region 创建公会
		/// <summary>
		/// Creates a guild with name, code and notice. The returned player info is passed to the
		/// callback but not stored into NGlobal.MGame here.
		/// </summary>
		public static void RequestCreateGuild(string name, string code,string notice, Callback<PlayerInfo> callback)
		{
			NViewContainerBase.Instance.OpenWait();
			CreateGuildRequest.Builder request = CreateGuildRequest.CreateBuilder();
			request.Name = name;
			request.Code = code;
            request.Notice = notice;
			NManagerNet.Instance.SendMessage("CreateGuild", delegate(NRpcParams results)
			{
				NViewContainerBase.StopWait();
				CreateGuildResponse response = CreateGuildResponse.ParseFrom(results[0]);
				callback(response.PlayerInfo);
			},request.Build());
		}
		#endregion
		#region 修改公会信息
		/// <summary>
		/// Updates guild info from the caller's builder. The condition info is copied field by
		/// field into a fresh builder, cleared, then set back along with the new code. This mutates
		/// the caller's builder.
		/// </summary>
		public static void RequestUpdateGuildInfo(string newCode,GuildInfo.Builder info, Callback<GuildInfo> callback)
		{
			UpdateGuildInfoRequest.Builder request = UpdateGuildInfoRequest.CreateBuilder();
			CommonConditionInfo.Builder condition = CommonConditionInfo.CreateBuilder();
			condition.IsOpened = info.ConditionInfo.IsOpened;
			condition.IsCheck = info.ConditionInfo.IsCheck;
			condition.AddRangeLevel(info.ConditionInfo.LevelList);
			condition.AddRangePower(info.ConditionInfo.PowerList);
			condition.AddRangeVipLevel(info.ConditionInfo.VipLevelList);

			info.ClearConditionInfo();
			info.Code = newCode;
			request.Info = ((GuildInfo.Builder)info.SetConditionInfo(condition)).Build();
			NViewContainerBase.Instance.OpenWait();
			NManagerNet.Instance.SendMessage("UpdateGuildInfo", delegate(NRpcParams results)
				{
					NViewContainerBase.StopWait();
					UpdateGuildInfoResponse response = UpdateGuildInfoResponse.ParseFrom(results[0]);
                    if(response.HasPlayerInfo)
                    {
                        NGlobal.MGame.playerInfo = response.PlayerInfo;
                    }
					// The callback receives info rebuilt from the caller's edited builder, not
					// guild data from the response; only player info is taken from the response,
					// when present.
					callback(info.Build());
				}, request.Build());
		}
		#endregion

		#region 修改公告
		/// <summary>
		/// Updates the guild notice; the response is not parsed, and the callback gets back the
		/// note that was sent.
		/// </summary>
		public static void RequestUpdateGuildNote(string newNote, Callback<string> callback)
		{
			UpdateGuildNoticeRequest.Builder request = UpdateGuildNoticeRequest.CreateBuilder();
			request.Notice = newNote;
			NViewContainerBase.Instance.OpenWait();
			NManagerNet.Instance.SendMessage("UpdateGuildNotice", delegate(NRpcParams results)
				{
					NViewContainerBase.StopWait();
					callback(newNote);
				}, request.Build());
		}
		#endregion

		#region 公会申请(批准加入,取消申请（parameter in message parm is GuildId）,一键申请,全部同意,全部不同意）
		/// <summary>
		/// Sends one apply message carrying the action and every value in parm.
		/// </summary>
		public static void SendGuildApstMessage(UserGuildApplyMessage.Types.ACTION action,List<int> parm, Callback<UserGuildApplyResponse> callback)
		{
			UserGuildApplyRequest.Builder request = UserGuildApplyRequest.CreateBuilder();
			UserGuildApplyMessage.Builder msg = UserGuildApplyMessage.CreateBuilder();
			msg.Action = action;
			msg.AddRangeParm(parm);
			request.AddRangeMessage(msg.Build());
			NViewContainerBase.Instance.OpenWait();
			NManagerNet.Instance.SendMessage("UserGuildApply", delegate(NRpcParams results)
				{
					NViewContainerBase.StopWait();
					UserGuildApplyResponse response = UserGuildApplyResponse.ParseFrom(results[0]);
					callback(response);
				}, request.Build());
		}
		#endregion

		#region 按条件搜索公会列表
		/// <summary>
		/// Lists guilds of the given show type between index and end. The boolean passed to the
		/// callback is true only when the response carried player info, which is then stored.
		/// </summary>
		public static void RequestShowGuildList(ShowGuildListRequest.Types.SHOW_TYPE type,int index,int end, Callback<ArrayList,bool> callback)
		{
			NViewContainerBase.Instance.OpenWait();
			ShowGuildListRequest.Builder request = ShowGuildListRequest.CreateBuilder();
			request.Index = index;
			request.End = end;
			request.Type = type;
			NManagerNet.Instance.SendMessage("ShowGuildList", delegate(NRpcParams results)
				{
					NViewContainerBase.StopWait();
					ShowGuildListResponse response = ShowGuildListResponse.ParseFrom(results[0]);
					bool isApst = response.HasPlayerInfo;
					if(isApst)
					{
						NGlobal.MGame.playerInfo = response.PlayerInfo;
					}
					ArrayList guildList =NExtension.CopyFromEnumerator(new ArrayList(),response.GuildInfoList.GetEnumerator());
					callback(guildList,isApst);
				}, request.Build());
		}
		#endregion


		#region 根据名称和IDandSID 查找公会
		/// <summary>
		/// Overload that searches guilds by query text over the same index and end range, returning
		/// only the guild list.
		/// </summary>
		public static void RequestShowGuildList(string srchContent,int index,int end, Callback<ArrayList> callback)
		{
			NViewContainerBase.Instance.OpenWait();
			SearchGuildRequest.Builder request = SearchGuildRequest.CreateBuilder();
			request.Index = index;
			request.End = end;
			request.Query = srchContent;
			NManagerNet.Instance.SendMessage("SearchGuild", delegate(NRpcParams results)
				{
					NViewContainerBase.StopWait();
					SearchGuildResponse response = SearchGuildResponse.ParseFrom(results[0]);
					ArrayList guildList = new ArrayList();
					NExtension.CopyFromEnumerator(guildList, response.GuildInfoList.GetEnumerator());
					callback(guildList);
				}, request.Build());
		}
		#endregion


}
