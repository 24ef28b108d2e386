/*
 * Client-side request helpers that build protobuf request messages, send them by name through the
 * network manager, and in each reply callback parse `results[0]` into the matching response type.
 * Demon tower, cloister, god road, box reward, recharge query, activation code, multiplayer room,
 * VIP shop and guild calls all follow the same pattern: optionally show a wait indicator, send,
 * hide the indicator in the callback, then write the returned data into the shared `NGlobal.MGame`
 * / `NGlobal.MActor` state before invoking the caller's callback. Demon tower start is a two-step
 * chain: `DemonTowerStart` may first sync the team with `UpdatePlayerTeam`, then
 * `RequestDemonTowerStart` launches the battle through `StartGame`. `RequestDemonTowerEnd` later
 * reads the level id that the start step stored in `SelectLevelID`.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using com.norbelio.common.proto.client;

// 关卡战斗，玩家请求发送战斗结果给服务器，服务器返回新卡片
public partial class NRequest
{
    /// <summary>
    /// Entry point for a demon tower run. `playerids` and `teamid` are the team the player chose.
    /// The level id comes from the current tower layer and is stored in `SelectLevelID`, so the
    /// later end request reports the same level.
    /// </summary>
    public static void DemonTowerStart(string playerids, int teamid)
    {
        NViewContainerBase.Instance.RunWait();
        PlayerTeamResponse playTeamRes = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_DemonTower);
        int levelId = NGlobal.SysDemonTowerList.GetLevelIdByLayer(NGlobal.MGame.PataPackage.curLayer);
        NGlobal.MGame.SelectLevelID = levelId;
        // If the stored demon tower team already matches the chosen cards and team id, the team
        // update round trip is skipped and the start request is sent directly.
        if (playTeamRes.PlayerCardIds == playerids && playTeamRes.TeamId == teamid)
        {
            RequestDemonTowerStart(levelId);
        }
        else
        {
            // Otherwise the server team is updated first; the start request is chained inside the
            // reply so it never goes out before the team change is accepted.
            UpdatePlayerTeamRequest.Builder tBuilder = UpdatePlayerTeamRequest.CreateBuilder();
            tBuilder.PlayerCardIds = playerids;
            tBuilder.TeamId = teamid;

            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", new DelegateRPC(delegate(int error, NRpcParams results)
            {
                // Only on error code 0 is the local team cache overwritten and the start request
                // sent. Any other code leaves both the cache and the tower untouched.
                if (error == 0)
                {
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_DemonTower, playerids, teamid);
                    RequestDemonTowerStart(levelId);
                }
            }), tBuilder.Build());
        }
    }

    //请求开始闯塔
    private static void RequestDemonTowerStart(int sysLevelId)
    {
        DemonTowerStartRequest.Builder builder = DemonTowerStartRequest.CreateBuilder();
        builder.LevelId = sysLevelId;

        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("DemonTowerStart", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            // The demon tower reply wraps a general `LevelStartResponse`. The cards, drop lists
            // and heart sync are read from that inner message, while the boss HP/MP string comes
            // from the outer reply.
            DemonTowerStartResponse demonTowerStartRes = DemonTowerStartResponse.ParseFrom(results[0]);
			LevelStartResponse res = demonTowerStartRes.LevelStart;
            List<OwnedCardInfo> teamList = new List<OwnedCardInfo>();
            for (int i = 0; i < res.OwnedCardInfoCount; i++)
            {
                // A returned card is written into the mercenary entry only when exactly one
                // mercenary is cached and its card id equals this card's id. Every other card
                // replaces the matching entry in the player's own card collection. Either way the
                // card is also appended to the battle team.
                if (NGlobal.MGame.demonTowerMercenaryInfo.Count == 1 && NGlobal.MGame.demonTowerMercenaryInfo[0].OwnedCardInfo.Id == res.OwnedCardInfoList[i].Id)
                {
                    MercenaryInfo.Builder buildMecenaryInfo = NGlobal.MGame.demonTowerMercenaryInfo[0].ToBuilder();
                    buildMecenaryInfo.OwnedCardInfo = res.OwnedCardInfoList[i];
                    NGlobal.MGame.demonTowerMercenaryInfo[0] = buildMecenaryInfo.Build();
                }
                else
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(res.OwnedCardInfoList[i]);
                }
                teamList.Add(res.OwnedCardInfoList[i]);
            }
            // The team is padded up to four slots with placeholder cards whose ids are
            // `EmptyActorID`. For example, 3 returned cards get one placeholder; 4 or more get
            // none.
            for (int i = teamList.Count; i < 4; i++)
            {
                OwnedCardInfo.Builder builder1 = OwnedCardInfo.CreateBuilder();
                builder1.Id = NConstValue.EmptyActorID;
                builder1.ActorId = NConstValue.EmptyActorID;
                teamList.Add(builder1.Build());
            }

            // The heart sync value is optional in the reply and is copied only when present, so an
            // absent field keeps the previous value.
            if (res.HasSyncHeart)
            {
                NGlobal.MGame.syncHeart = res.SyncHeart;
            }

			// The nulls fill battle inputs that the demon tower mode does not supply; only the
			// team, the monster and boss drops, and the boss HP/MP come from this reply.
			StartGame(teamList, null, EGameType.EGT_DemonTower,
				res.MonsterDropList, res.BossDropList, null,
				null, demonTowerStartRes.BossHpMp, null, null);
        }), builder.Build());
    }

    // 西游战斗结算
    public static void RequestDemonTowerEnd(EBattleRes eBR,string sMD5,string userActorHpMp,string bossHpMp,Callback<LevelEndData> callback)
    {
        DemonTowerEndRequest.Builder build = DemonTowerEndRequest.CreateBuilder();
        build.SetLevelId(NGlobal.MGame.SelectLevelID);
        build.SetLevelClear(eBR == EBattleRes.EBR_Win);
        build.SetBossHpMp(bossHpMp);
        build.UserActorHpMp = userActorHpMp;
        build.SetUserData(sMD5);
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("DemonTowerEnd", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            DemonTowerEndResponse response = DemonTowerEndResponse.ParseFrom(results[0]);
            LevelEndData data = new LevelEndData();
            // The win flag in the result data is taken from the local battle outcome, not from the
            // server reply.
            data.result = eBR == EBattleRes.EBR_Win;
            List<OwnedCardInfo> ownedCardInfo = new List<OwnedCardInfo>();
            for (int i = 0; i < response.OwnedCardInfoCount; i++)
            {
                // Same mercenary-or-own-card split as at battle start: one cached mercenary with a
                // matching id gets the updated card, and all others refresh the player's card
                // collection.
                if (NGlobal.MGame.demonTowerMercenaryInfo.Count == 1 && NGlobal.MGame.demonTowerMercenaryInfo[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
                {
                    MercenaryInfo.Builder buildMecenaryInfo = NGlobal.MGame.demonTowerMercenaryInfo[0].ToBuilder();
                    buildMecenaryInfo.OwnedCardInfo = response.OwnedCardInfoList[i];
                    NGlobal.MGame.demonTowerMercenaryInfo[0] = buildMecenaryInfo.Build();
                }
                else
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                }
                ownedCardInfo.Add(response.OwnedCardInfoList[i]);
            }
            data.ownedCardInfo = ownedCardInfo;
            // Both the new and old card fields of the result data are set to the same list.
            data.oldOwnedCardInfo = ownedCardInfo;
            // When the reply includes player info, it replaces the cached player info and
            // `PataMaxLayer` runs afterwards, so it sees the updated values.
            if (response.HasPlayerInfo)
            {
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                NGlobal.MBehavior.PataMaxLayer();
            }
            // The tower progress in `PataPackage` is refreshed from the reply before the callback
            // runs, so the caller already sees the new layer state.
            NGlobal.MGame.PataPackage.SetSyncDemonTower(response.Res);
            callback(data);
        }), build.Build());
    }

    //圣杯战斗完成
    public static void RequestCloisterClear(EBattleRes eBR, string sMD5, string defenceHpMp, Callback<LevelEndData> callback)
    {
        NViewContainerBase.Instance.RunWait();
        CloisterClearRequest.Builder build = CloisterClearRequest.CreateBuilder();
        build.Result = eBR == EBattleRes.EBR_Win;
        build.Enemyhpmp = defenceHpMp;
        build.SetUserData(sMD5);
        NManagerNet.Instance.SendMessage("CloisterClear", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            CloisterClearResponse response = CloisterClearResponse.ParseFrom(results[0]);
            if (response.Result == true)
            {
                LevelEndData data = new LevelEndData();
                List<StuffInfo> ownedStuff = new List<StuffInfo>();
                // Each returned stuff entry replaces the cached entry and is collected in a local
                // list.
                for (int i = 0; i < response.StuffInfosCount; i++)
                {
                    NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.StuffInfosList[i]);
                    ownedStuff.Add(response.StuffInfosList[i]);
                }
                // The rune item is stored under the rank in `SelectCloisterRank`, so that value
                // must still hold the rank of this battle when the reply arrives.
                NGlobal.MGame.CloisterPackage.ReplaceCloisterItem(NGlobal.MGame.SelectCloisterRank, response.RuneItem);

                // Player info is passed on only for a local win; on a loss the result data carries
                // null.
                data.playerinfo = eBR == EBattleRes.EBR_Win ? response.PlayerInfo : null;

                callback(data);

                //战斗结束处理,替代playerLevelReset 涉及逻辑:每日任务，圣杯战开启处理，战斗结束操作SelectLevelID重置
                NGlobal.MBehavior.CloisterOver();
            }
        }), build.Build());
    }

    /// <summary>
    /// Reports the end of a god road battle. As with the cloister, state is updated and the
    /// callback is called only when the reply's `Result` is true.
    /// </summary>
    public static void RequestGodRoadEnd(EBattleRes eBR, string sMD5, string userActorHpMp, string bossHpMp, Callback callback)
    {
        NViewContainerBase.Instance.RunWait();
        GodRoadEndRequest.Builder build = GodRoadEndRequest.CreateBuilder();
        build.SetLevelClear(eBR == EBattleRes.EBR_Win);

        build.UserActorHpMp = userActorHpMp;
        build.EnemyHpMp = bossHpMp;
        build.SetUserData(sMD5);
        NManagerNet.Instance.SendMessage("GodRoadEnd", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.Instance.CloseWait();
            GodRoadEndResponse response = GodRoadEndResponse.ParseFrom(results[0]);
            if (response.Result == true)
            {
                for (int i = 0; i < response.OwnedCardInfoCount; i++)
                {
                    // Cards go to the single cached god road mercenary when its card id matches,
                    // and to the player's card collection otherwise. This uses the god road
                    // mercenary list, not the demon tower one.
                    if (NGlobal.MGame.godRoadMercenaryInfos.Count == 1 && NGlobal.MGame.godRoadMercenaryInfos[0].OwnedCardInfo.Id == response.OwnedCardInfoList[i].Id)
                    {
                        MercenaryInfo.Builder buildMecenaryInfo = NGlobal.MGame.godRoadMercenaryInfos[0].ToBuilder();
                        buildMecenaryInfo.OwnedCardInfo = response.OwnedCardInfoList[i];
                        NGlobal.MGame.godRoadMercenaryInfos[0] = buildMecenaryInfo.Build();
                    }
                    else
                    {
                        NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                    }
                }
                // The returned data replaces the god road cache that `RequestGodRoadBoxReward`
                // later edits.
                NGlobal.MGame.godRoadCacheData = response.Data;
                callback();
            }
        }), build.Build());
    }

    // 领取宝箱奖励
    public static void RequestGodRoadBoxReward(int index, Callback callback)
    {
        GodRoadBoxRewardRequest.Builder build = GodRoadBoxRewardRequest.CreateBuilder();
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage("GodRoadBoxReward", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.StopWait();
            GodRoadBoxRewardResponse response = GodRoadBoxRewardResponse.ParseFrom(results[0]);
            // The cached god road data is marked as rewarded by rebuilding it through a builder.
            // `BuildPartial` is used, so the rebuild does not require every field to be set.
            GodRoadResponse.Builder godRoadBuilder = NGlobal.MGame.godRoadCacheData.ToBuilder();
            godRoadBuilder.GetReward = true;
            NGlobal.MGame.godRoadCacheData = godRoadBuilder.BuildPartial();
            // The caller's callback runs here, right after the cache is marked, and again when the
            // reward view is closed.
            callback();

            // Gains are the difference between the reply's totals and the cached player info,
            // which is still the old one at this point. For example, 1500 gold returned against
            // 1200 cached gives a gold entry of 300. A zero or negative difference adds no entry.
            int addGold = response.Rewards.PlayerInfo.Gold - NGlobal.MGame.playerInfo.Gold;
            int addGodGold = response.Rewards.PlayerInfo.GodGold - NGlobal.MGame.playerInfo.GodGold;
            ArrayList rewardList = new ArrayList();
            if (addGold > 0)
            {
                NRewardItemData goldItem = new NRewardItemData();
                goldItem.AwardType = CommonAwardType.CAT_Gold;
                goldItem.AwardCount = addGold;
                rewardList.Add(goldItem);
            }
            if (addGodGold > 0)
            {
                NRewardItemData godGoldItem = new NRewardItemData();
                godGoldItem.AwardType = CommonAwardType.CAT_GodGold;
                godGoldItem.AwardCount = addGodGold;
                rewardList.Add(godGoldItem);
            }
            // For each returned stuff item, the shown count is the new total minus the cached
            // total (10 returned, 7 held gives 3). If the item was not held before, the full
            // returned count is shown.
            for (int i = 0; i < response.Rewards.OwnedStuffInfoCount; i++)
            {
                int itemId = response.Rewards.OwnedStuffInfoList[i].ItemId;
                StuffInfo oldStuff = NGlobal.MGame.StuffInfoPackage.GetStuffInfoByItemId(itemId);
                StuffInfo newStuff = response.Rewards.OwnedStuffInfoList[i];
                NRewardItemData stuffItem = new NRewardItemData();
                stuffItem.AwardType = CommonAwardType.CAT_Stuff;
                stuffItem.AwardId = itemId;
                if (oldStuff != null)
                {
                    stuffItem.AwardCount = newStuff.Count - oldStuff.Count;
                }
                else
                {
                    stuffItem.AwardCount = newStuff.Count;
                }
                rewardList.Add(stuffItem);
            }

            // Box level from the one-based box number: numbers that are not multiples of 3 give
            // level 1, multiples of 3 give level 2, and 12 gives level 3. For example, index 2
            // gives box 3 and level 2, and index 11 gives box 12 and level 3.
            int boxLevel = 0;
            int boxNumber = index + 1;
            if (boxNumber % 3 == 0)
            {
                boxLevel = boxNumber == 12 ? 3 : 2;
            }
            else
            {
                boxLevel = 1;
            }
            // Player info and stuff are committed only in the close callback of the reward view,
            // because the differences above needed the old cached values.
            NContainerLobby.Instance.OpenRewardInfo(rewardList, ERewardTip.Box, new Callback(delegate()
            {
                NGlobal.MGame.playerInfo = response.Rewards.PlayerInfo;
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.Rewards.OwnedStuffInfoList);
                callback();
            }), boxLevel);
        }), build.Build());
    }

    // 查询充值结果
    public static void QueryProductResult(Callback<IList<BuyProductResult>> callback)
    {
        List<string> orderIds = NGlobal.MGame.ProductPackage.OrderIdList;
        QueryProductResultRequest.Builder build = QueryProductResultRequest.CreateBuilder();
        build.AddRangeOrderId(orderIds);
        // The signature input is every order id concatenated in list order, followed by the
        // private key's string form; that string is hashed with `NUtils.MD5`. With no orders, only
        // the key is hashed.
        StringBuilder sign = new StringBuilder(string.Empty);
        for (int i = 0; i < orderIds.Count; i++)
        {
            sign.Append(orderIds[i]);
        }
        sign.Append(NGlobal.MGame.PrivateKey.ToString());
        build.UserData = NUtils.MD5(sign.ToString());
        NGlobal.MNet.SendMessage("QueryProductResult", new NetCallbackMessage((NRpcParams results) =>
        {
            QueryProductResultResponse response = QueryProductResultResponse.ParseFrom(results[0]);
            // The `Rmb` field of the cached player info is overwritten with the reply's diamond
            // value through a builder copy.
            PlayerInfo.Builder playerBuilder = NGlobal.MGame.playerInfo.ToBuilder();
            playerBuilder.Rmb = response.Diamond;
            NGlobal.MGame.playerInfo = playerBuilder.Build();
            // The `_playerInfoUpdate` broadcast goes out only when VIP info is present, not on a
            // diamond-only change.
            if (response.HasVipInfo)
            {
                NGlobal.MGame.Vip = response.VipInfo;
                NForestRoot.Broadcast("_playerInfoUpdate", null);
            }
            if (response.HasSyncSkillPoint)
            {
                NGlobal.MGame.syncSkill = response.SyncSkillPoint;
            }
            // The caller receives the per-order purchase results after all cached values are
            // updated.
            callback(response.BuyProductResultList);
        }), build.Build());
    }

    // 激活码
    public static void RequestActivationCode(string codeStr)
    {
        ActivationCodeRequest.Builder build = ActivationCodeRequest.CreateBuilder();
        build.ActivationCode = codeStr;
        build.ChannelId = 0;
        build.ZoneId = NGlobal.MGame.ZoneID;
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage("ActivationCode", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.StopWait();
            ActivationCodeResponse response = ActivationCodeResponse.ParseFrom(results[0]);
            if (response.Result)
            {
                NViewContainerBase.Instance.BackView();
                NContainerLobby.Instance.OpenTips(567);
            }
            else
            {
                NContainerLobby.Instance.OpenTips(568);
            }
        }), build.Build());
    }

    /// <summary>
    /// Enters a multiplayer PvE room through `SendGameMessage`, with no wait indicator. The
    /// caller's RPC delegate receives the raw reply and must parse it.
    /// </summary>
    public static void RequestMPVEEnter(long userId, string roomId, DelegateRPC callback)
    {
        MPVEEnterRequest.Builder build = MPVEEnterRequest.CreateBuilder();
        build.UserId = userId;
        build.RoomId = roomId;
        NManagerNet.Instance.SendGameMessage("MPVEEnter", callback, build.Build());
    }

    /// <summary>
    /// Sends a kick-out for a user on a given server through `SendGameMessage` and passes the
    /// parsed reply to the callback unchanged.
    /// </summary>
    public static void RequestKickOut(long userId, int zoneId, Callback<MPVEKickOutResponse> callback)
    {
        NViewContainerBase.StartWait();
        MPVEKickOutRequest.Builder build = MPVEKickOutRequest.CreateBuilder();
        build.UserId = userId;
        build.ServerId = zoneId;
        NManagerNet.Instance.SendGameMessage("MPVEKickOut", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.StopWait();
            MPVEKickOutResponse response = MPVEKickOutResponse.ParseFrom(results[0]);
            callback(response);
        }), build.Build());
    }

    /// <summary>
    /// 限时VIP礼包
    /// </summary>
    public static void RequestIsShowVipShop()
    {
        VipShopShowRequest.Builder build = VipShopShowRequest.CreateBuilder();
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage("VipShopShow", new NetCallbackMessage((NRpcParams results) =>
        {
            NViewContainerBase.StopWait();
            VipShopShowResponse response = VipShopShowResponse.ParseFrom(results[0]);
            // A positive `EndSecs` stores the end time, flags the shop as shown, and opens a
            // one-button message with text key 808. A zero or negative value only sets the sent
            // flag.
            if (response.EndSecs > 0)
            {
                NGlobal.MGame.VipShopPackage.endSecs = response.EndSecs;
                NGlobal.MGame.VipShopPackage.isSyncShow = true;
                NGlobal.MGame.VipShopPackage.isTodaySend = true;
                string content = NManagerLanguage.TextByKeyAndValue(808);
                NContainerLobby.Instance.CreateInfo(content, EMessageType.EMT_ONEBTN, null, null);
            }
            else
            {
                NGlobal.MGame.VipShopPackage.isTodaySend = true;
            }
        }), build.Build());
    }

    /// <summary>
    /// 创建公会
    /// </summary>
    public static void RequestCreateGuild(string name, string icon, string iconKuan, string note, GuildApplyType applyType, int rankLimit, Callback<PlayerInfo> callback)
    {
        NViewContainerBase.StartWait();
        CreateGuildRequest.Builder request = CreateGuildRequest.CreateBuilder();
        request.Name = name;
        request.Icon = icon;
        request.IconKuang = iconKuan;
        request.Note = note;
        request.GuildApplyType = applyType;
        request.RankLimit = rankLimit;

        NGlobal.MNet.SendMessage("CreateGuild", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                CreateGuildResponse response = CreateGuildResponse.ParseFrom(results[0]);
                callback(response.PlayerInfo);
            }),
            request.Build());
    }

    /// <summary>
    /// 修改公会
    /// </summary>
    public static void RequestUpdateGuild(string name, string icon, string iconKuan, string note, GuildApplyType applyType, int rankLimit, Callback<GuildInfo> callback)
    {
        NViewContainerBase.StartWait();
        GuildInfo.Builder info = GuildInfo.CreateBuilder();
        info.Name = name;
        info.Icon = icon;
        info.IconKuang = iconKuan;
        info.Note = note;
        info.GuildApplyType = applyType;
        info.RankLimit = rankLimit;
        UpdateGuildInfoRequest.Builder request = UpdateGuildInfoRequest.CreateBuilder();
        request.GuildInfo = info.Build();
        NGlobal.MNet.SendMessage("UpdateGuildInfo", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                UpdateGuildInfoResponse response = UpdateGuildInfoResponse.ParseFrom(results[0]);
                // Player info in the reply is optional and is cached only when present.
                if (response.HasPlayerInfo)
                {
                    NGlobal.MGame.playerInfo = response.PlayerInfo;
                }
                callback(info.Build());
            }),
            request.Build());
    }

    /// <summary>
    /// 编辑公会介绍
    /// </summary>
    public static void RequestEditNote(string newNote, Callback<string> callback)
    {
        NViewContainerBase.StartWait();
        GuildUpdateNoteRequest.Builder request = GuildUpdateNoteRequest.CreateBuilder();
        request.Note = newNote;

        NGlobal.MNet.SendMessage("GuildUpdateNote", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                callback(newNote);
            }),
            request.Build());
    }

    /// <summary>
    /// 请求加入公会
    /// 结果处理：自动加入，附信通知，申请列表通知
    /// </summary>
    public static void RequestUserGuildApply(int guildId, Callback<UserGuildApplyResponse> callback)
    {
        NViewContainerBase.StartWait();
        UserGuildApplyRequest.Builder request = UserGuildApplyRequest.CreateBuilder();
        request.GuildId = guildId;

        NGlobal.MNet.SendMessage("UserGuildApply", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                UserGuildApplyResponse response = UserGuildApplyResponse.ParseFrom(results[0]);
                callback(response);
            }),
            request.Build());
    }

    /// <summary>
    /// 退出公会
    /// </summary>
    public static void RequestQuitGuild(Callback<PlayerInfo> callback)
    {
        NViewContainerBase.StartWait();
        QuitGuildRequest.Builder request = QuitGuildRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("QuitGuild", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                QuitGuildResponse response = QuitGuildResponse.ParseFrom(results[0]);
                callback(response.PlayerInfo);
                SetGuildChatRoom(0);
            }),
            request.Build());
    }

    /// <summary>
    /// 请求公会列表
    /// </summary>
    public static void RequestShowGuildList(Callback<ArrayList, bool> callback)
    {
        NViewContainerBase.StartWait();
        ShowGuildListRequest.Builder request = ShowGuildListRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("ShowGuildList", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                ShowGuildListResponse response = ShowGuildListResponse.ParseFrom(results[0]);

                bool ret = response.HasPlayerInfo;
                if (ret)
                {
                    NGlobal.MGame.playerInfo = response.PlayerInfo;
                }

                // The repeated guild info field is copied into an `ArrayList` for the callback.
                ArrayList guildList = new ArrayList().CopyFromEnumerator(response.GuildInfoList.GetEnumerator());
                callback(guildList, ret);
            }),
            request.Build());
    }

    /// <summary>
    /// 根据ID查找公会
    /// </summary>
    public static void RequestSearchGuid(int id, Callback<ArrayList> callback)
    {
        NViewContainerBase.StartWait();
        SearchGuildRequest.Builder request = SearchGuildRequest.CreateBuilder();
        request.Id = id;

        NGlobal.MNet.SendMessage("SearchGuild", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                SearchGuildResponse response = SearchGuildResponse.ParseFrom(results[0]);

                ArrayList guildList = new ArrayList();
                guildList.CopyFromEnumerator(response.GuildInfoList.GetEnumerator());

                callback(guildList);
            }),
            request.Build());
    }

    /// <summary>
    /// 请求公会页面
    /// </summary>
    public static void RequestGuildPage(Callback<ShowGuildPageResponse> callback)
    {
        NViewContainerBase.StartWait();
        ShowGuildPageRequest.Builder request = ShowGuildPageRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("ShowGuildPage", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                ShowGuildPageResponse response = ShowGuildPageResponse.ParseFrom(results[0]);
                callback(response);
            }),
            request.Build());
    }

    /// <summary>
    /// 公会日志
    /// </summary>
    public static void RequestGuildLog(Callback<ArrayList> callback)
    {
        NViewContainerBase.StartWait();
        GuildLogRequest.Builder request = GuildLogRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("GuildLog", new NetCallbackMessage(
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                GuildLogResponse response = GuildLogResponse.ParseFrom(results[0]);

                ArrayList guildLogList = new ArrayList();
                guildLogList.CopyFromEnumerator(response.GuildLogList.GetEnumerator());

                callback(guildLogList);
            }),
            request.Build());
    }
}
