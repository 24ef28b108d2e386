/*
 * Sends guild, mercenary, rune, cloister and jungling requests to the server and writes the
 * replies into the shared game state under NGlobal.MGame. Most methods follow one pattern: call
 * NViewContainerBase.StartWait, fill a request builder, send it under a message name through
 * NGlobal.MNet.SendMessage, and handle the reply in a NetCallbackMessage lambda. That lambda calls
 * StopWait, parses results[0] into the matching response type, updates packages such as
 * StuffInfoPackage, RunePackage or CloisterPackage, may broadcast an NForestRoot event, and calls
 * the caller's callback. Callers get results only through these callbacks, which run when the
 * reply arrives, not when the method returns. RequestSyncPlayerRuneInfo is the one method that
 * shows no wait indicator.
 */
using System.Collections;
using System.Collections.Generic;

using com.norbelio.common.proto.client;

public partial class NRequest
{
    #region 申请列表 GuildApplyList
    public static void RequestGuildApplyList(Callback<ArrayList> callBack)
    {
        // StartWait is paired with the StopWait at the top of the reply lambda. StopWait runs
        // before parsing, so the indicator is cleared even if the later steps throw.
        NViewContainerBase.StartWait();

        GuildApplyListRequest.Builder req = GuildApplyListRequest.CreateBuilder();
        // The string names the server handler, and the lambda runs when its reply arrives. The
        // response is always read from results[0].
        NGlobal.MNet.SendMessage("GuildApplyList", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            GuildApplyListResponse resp = GuildApplyListResponse.ParseFrom(results[0]);
            ArrayList applyInfos = new ArrayList();
            // Fills an untyped ArrayList from the response's repeated ApplyInfos field. An empty
            // field gives the callback an empty list, not null.
            applyInfos.CopyFromEnumerator(resp.ApplyInfosList.GetEnumerator());
            callBack(applyInfos);
        }), req.Build());
    }
    #endregion

    #region 同意/拒绝申请 ApproveApply
    /// <summary>
    /// isResult is sent as the request's Result flag, and the reply handling branches on it.
    /// </summary>
    public static void RequestApproveApply(int userId, bool isResult, Callback callBack)
    {
        NViewContainerBase.StartWait();

        ApproveApplyRequest.Builder req = ApproveApplyRequest.CreateBuilder();
        req.Result = isResult;
        req.UserId = userId;
        NGlobal.MNet.SendMessage("ApproveApply", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            // The reply body is parsed only when isResult is true, and the returned GuildMember is
            // then appended to the cached member list. When isResult is false, the list is left as
            // it was and the callback still runs.
            if (isResult)
            {
                ApproveApplyResponse resp = ApproveApplyResponse.ParseFrom(results[0]);
                NGlobal.MGame.GuildPackage.GuildMemberList.Add(resp.GuildMember);
            }
            callBack();
        }), req.Build());
    }
    #endregion

    #region 更改公会职位 UpdateGuildRole
    public static void RequestUpdateGuildRole(int userId, GuildRole guildRole, Callback callBack)
    {
        NViewContainerBase.StartWait();

        UpdateGuildRoleRequest.Builder req = UpdateGuildRoleRequest.CreateBuilder();
        req.SetGuildRole(guildRole);
        req.MemberUserId = userId;
        NGlobal.MNet.SendMessage("UpdateGuildRole", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            UpdateGuildRoleResponse resp = UpdateGuildRoleResponse.ParseFrom(results[0]);
            // A false Result is only logged. callBack takes no arguments and is called either way,
            // so the outcome shows only in the warning log.
            if (!resp.Result)
            {
                NDebug.LogWarning("UpdateGuildRole failed!!@!");
            }
            callBack();
        }), req.Build());

    }
    #endregion

    #region 踢出公会成员 RemoveGuildMember
    public static void RequestRemoveGuildMember(int userId, Callback callBack)
    {
        NViewContainerBase.StartWait();

        RemoveGuildMemberRequest.Builder req = RemoveGuildMemberRequest.CreateBuilder();
        req.MemberUserId = userId;
        NGlobal.MNet.SendMessage("RemoveGuildMember", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            // As in RequestUpdateGuildRole, a failed result produces a warning and the callback
            // still runs. The local member list is not changed here in either case.
            RemoveGuildMemberResponse resp = RemoveGuildMemberResponse.ParseFrom(results[0]);
            if (!resp.Result)
            {
                NDebug.LogWarning("RemoveGuildMember error!");
            }

            callBack();
        }), req.Build());
    }
    #endregion

    #region 公会邮件系统 SendGuildMail
    public static void RequestSendMemberMail(string title, string content, string senderName, Callback<int> callBack)
    {
        NViewContainerBase.StartWait();
        SendGuildMailRequest.Builder req = SendGuildMailRequest.CreateBuilder();
        req.Title = title;
        req.Content = content;
        req.SenderName = senderName;
        NGlobal.MNet.SendMessage("SendGuildMail", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            SendGuildMailResponse rep = SendGuildMailResponse.ParseFrom(results[0]);
            // Only the response's ToNextSendSecs value is passed on, unchanged; no local state is
            // updated.
            callBack(rep.ToNextSendSecs);
        }), req.Build());
    }

    #endregion

    #region 金蒲捐献 GetBeDonate

    public static void RequestGetBeDonate(Callback<int> callback)
    {
        NViewContainerBase.StartWait();

        GetBeDonateRequest.Builder req = GetBeDonateRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("GetBeDonate", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            GetBeDonateResponse resp = GetBeDonateResponse.ParseFrom(results[0]);
            // Passes BeDonateGold straight to the callback without caching it.
            callback(resp.BeDonateGold);
        }), req.Build());
    }

    #endregion

    #region 捐献 Donate
    public static void RequestDonate(int userId, DonateType donateType, Callback callBack)
    {
        NViewContainerBase.StartWait();
        DonateRequest.Builder req = DonateRequest.CreateBuilder();
        req.UserId = userId;
        // The donation type goes through the builder's SetType, while userId is assigned as a
        // property.
        req.SetType(donateType);
        NGlobal.MNet.SendMessage("Donate", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            DonateResponse resp = DonateResponse.ParseFrom(results[0]);
            // Replaces the whole cached playerInfo with the server's copy.
            NGlobal.MGame.playerInfo = resp.PlayerInfo;
            // syncHeart is overwritten only when the optional field is present. If it is absent,
            // the previous value stays.
            if(resp.HasSyncHeart)
            {
                NGlobal.MGame.syncHeart = resp.SyncHeart;
            }
            callBack();
        }), req.Build());
    }
    #endregion

    #region 公会派遣佣兵 EmployMercenary
    /// <summary>
    /// Brief:佣兵-公会派兵
    /// Detail:将拥有角色派遣到公会佣兵区
    /// </summary>
    /// <param name="ownedcardid">拥有角色ID，包括自己和好友</param>
    /// <param name="owneduserid">角色所属ID，如果自己则为0</param>
    /// <param name="teamid">功能ID</param>
    public static void RequestEmployMercenary(int ownedcardid, int owneduserid, GuildMercenaryIndex teamid, Callback callback)
    {
        NViewContainerBase.StartWait();

        EmployMercenaryRequest.Builder req = EmployMercenaryRequest.CreateBuilder();
        req.OwnedCardId = ownedcardid;
        req.OwnedCardUserId = owneduserid;
        // The GuildMercenaryIndex is sent as FunctionId and also chooses which local list the
        // reply updates.
        req.FunctionId = teamid;
        NGlobal.MNet.SendMessage("EmployMercenary", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            EmployMercenaryResponse resp = EmployMercenaryResponse.ParseFrom(results[0]);
            // For the demon tower or god road team, the matching list is cleared and then holds
            // exactly the one returned Info. Any other index leaves both lists alone and updates
            // only playerInfo.
            if(teamid == GuildMercenaryIndex.DEMON_TOWER_TEAM)
            {
                NGlobal.MGame.demonTowerMercenaryInfo.Clear();
                NGlobal.MGame.demonTowerMercenaryInfo.Add(resp.Info);
            }
            else if(teamid == GuildMercenaryIndex.GOD_ROADTEAM)
            {
                NGlobal.MGame.godRoadMercenaryInfos.Clear();
                NGlobal.MGame.godRoadMercenaryInfos.Add(resp.Info);
            }
            NGlobal.MGame.playerInfo = resp.PlayerInfo;
            callback();
        }), req.Build());
    }
    #endregion


    #region 获取我的兵团 ShowMyMercenary
    /// <summary>
    /// Brief:获取我的佣兵列表
    /// </summary>
    public static void RequestShowMyMercenary(Callback<ArrayList> callback)
    {
        NViewContainerBase.StartWait();

        ShowMyMercenaryRequest.Builder req = ShowMyMercenaryRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("ShowMyMercenary", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            ShowMyMercenaryResponse resp = ShowMyMercenaryResponse.ParseFrom(results[0]);
            ArrayList infos = new ArrayList();
            // Copies MyMercenaryInfoList into an ArrayList for the callback; nothing is cached.
            infos.CopyFromEnumerator(resp.MyMercenaryInfoList.GetEnumerator());
            callback(infos);
        }), req.Build());
    }
    #endregion

    #region 获取公会的兵团信息 ShowGuildMercenary
    /// <summary>
    /// Brief:获取公会兵团信息
    /// </summary>
    public static void RequestShowGuildMercenary(GuildMercenaryIndex mercenaryIndex,Callback<ShowGuildMercenaryResponse> callBack)
    {
        NViewContainerBase.StartWait();

        ShowGuildMercenaryRequest.Builder req = ShowGuildMercenaryRequest.CreateBuilder();
        // The guild id is read from the cached playerInfo at send time, so playerInfo must already
        // be set.
        req.GuildId = NGlobal.MGame.playerInfo.GuildId;
        req.Index = mercenaryIndex;

        NGlobal.MNet.SendMessage("ShowGuildMercenary", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            ShowGuildMercenaryResponse resp = ShowGuildMercenaryResponse.ParseFrom(results[0]);
            // The caller gets the whole parsed response and decides what to store.
            callBack(resp);
        }), req.Build());
    }
    #endregion

    #region 公会解散 GuildDismiss
    public static void RequestGuildDismiss(Callback<GuildDismissResponse> callBack)
    {
        NViewContainerBase.StartWait();

        GuildDismissRequest.Builder req = GuildDismissRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("GuildDismiss", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            GuildDismissResponse rep = GuildDismissResponse.ParseFrom(results[0]);
            // The parsed dismissal response goes to the caller untouched. No guild state is
            // cleared here.
            callBack(rep);
        }), req.Build());
    }
    #endregion

    #region 出佣兵
    /// <summary>
    /// Brief:公会出佣兵
    /// </summary>
    public static void RequestSendMercenary(int cardId, Callback<ArrayList> callback)
    {
        NViewContainerBase.StartWait();

        SendMercenaryRequest.Builder req = SendMercenaryRequest.CreateBuilder();
        // Only the owned card id is sent.
        req.OwnedCardId = cardId;

        NGlobal.MNet.SendMessage("SendMercenary", new NetCallbackMessage(results=>
            {
                NViewContainerBase.StopWait();

                SendMercenaryResponse resp = SendMercenaryResponse.ParseFrom(results[0]);
                ArrayList infos = new ArrayList();
                // The reply carries the player's updated mercenary list, handed over as an
                // ArrayList the same way RequestShowMyMercenary does.
                infos.CopyFromEnumerator(resp.MyMercenaryInfoList.GetEnumerator());
                callback(infos);
        }),req.Build());
    }
    #endregion

    #region 撤回佣兵
    public static void RequestBackMercenary(int cardId, Callback<BackMercenaryResponse> callback)
    {
        NViewContainerBase.StartWait();

        BackMercenaryRequest.Builder req = BackMercenaryRequest.CreateBuilder();
        req.OwnedCardId = cardId;

        NGlobal.MNet.SendMessage("BackMercenary", new NetCallbackMessage(results =>
            {
                NViewContainerBase.StopWait();

                BackMercenaryResponse resp = BackMercenaryResponse.ParseFrom(results[0]);
                // The raw response goes to the caller, with no local update.
                callback(resp);
            }),req.Build());
    }
    #endregion

    #region 符文 RuneCheckUpResult

    /// <summary>
    /// 抽取符文
    /// </summary>
    public static void RequestCheckUpResults(int runeID, int times, Callback<ArrayList> callBack)
    {
        NViewContainerBase.StartWait();
        RuneCheckUpResultRequest.Builder req = RuneCheckUpResultRequest.CreateBuilder();
        // runeID goes through SetItemId, and times becomes Num, the number of draws requested.
        req.SetItemId(runeID);
        req.Num = times;

        NGlobal.MNet.SendMessage("RuneCheckUpResult", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            RuneCheckUpResultResponse resp = RuneCheckUpResultResponse.ParseFrom(results[0]);

            // The order matters. playerInfo and stuff are replaced first, then _stuffUpdate is
            // broadcast, so listeners see the new inventory before the callback gets the drawn
            // item ids.
            NGlobal.MGame.playerInfo = resp.PlayerInfo;
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(resp.StuffInfosList);
            NForestRoot.Broadcast("_stuffUpdate", null);

            ArrayList runeList = new ArrayList();
            // ItemIdsList holds the drawn rune item ids. These are passed as an ArrayList and are
            // not added to RunePackage here.
            runeList.CopyFromEnumerator(resp.ItemIdsList.GetEnumerator());
            callBack(runeList);

            // _runeCheckup is broadcast only after the callback has run, with string.Empty as its
            // payload rather than null.
            NForestRoot.Broadcast("_runeCheckup", string.Empty);

        }), req.Build());
    }

    #endregion

    #region 符文信息
    /// <summary>
    /// 同步所有的符文信息
    /// </summary>
    public static void RequestSyncPlayerRuneInfo()
    {
        // No StartWait or StopWait here, so this sync runs without blocking the view and takes no
        // callback.
        SyncPlayerRuneMsgRequest.Builder req = SyncPlayerRuneMsgRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("SyncPlayerRuneMsg", new NetCallbackMessage(results =>
        {
            SyncPlayerRuneMsgResponse resp = SyncPlayerRuneMsgResponse.ParseFrom(results[0]);
            HandlePlayerRuneInfo(resp);
        }), req.Build());
    }

    /// <summary>
    /// Builds a RuneInfo for each synced entry, copying ItemId and Rank and mapping Exp to
    /// TotalExp. It stores each one in RunePackage keyed by owner card, slot quality and slot
    /// sequence. For example, an entry with OwnerCardId 7, SlotQuality 2 and SlotSeq 1 updates that
    /// one slot. A count of zero changes nothing, and slots absent from the response are not
    /// cleared.
    /// </summary>
    private static void HandlePlayerRuneInfo(SyncPlayerRuneMsgResponse response)
    {
        for (int i = 0; i < response.SyncPlayerRuneMsgCount; i++)
        {
            SyncPlayerRuneMsg rune = response.SyncPlayerRuneMsgList[i];
            RuneStuffInfo info = rune.RuneStuffInfo;

            RuneInfo entity = new RuneInfo();
            entity.ItemId = info.ItemId;
            entity.Rank = info.Rank;
            entity.TotalExp = info.Exp;

            NGlobal.MGame.RunePackage.UpdateRuneInfo(rune.OwnerCardId, rune.SlotQuality, rune.SlotSeq, entity);
        }
    }

    private static void HandleSyncTalent(SyncPlayerTalentInfoResponse response)
    {
        // Copies the repeated talent list into a new List<PlayerTalentInfo0>, because
        // TalentPackage.SetData takes that list type.
        List<PlayerTalentInfo0> talentList = new List<PlayerTalentInfo0>(response.TalentInfo.InfoList);
        NGlobal.MGame.TalentPackage.SetData(talentList);
    }

    #endregion

    #region 镶嵌符文
    /// <summary>
    /// Equips a rune into a card's slot, identified by actorId, slotQuality and slotSequence.
    /// </summary>
    public static void RequestPutRune(int actorId, int slotQuality, int slotSequence, int itemId, Callback callBack)
    {
        NViewContainerBase.StartWait();
        RunePutActorRequest.Builder req = RunePutActorRequest.CreateBuilder();
        req.OwnerCardId = actorId;
        req.SlotQuality = slotQuality;
        req.SlotSeq = slotSequence;
        req.ItemId = itemId;

        NGlobal.MNet.SendMessage("RunePutActor", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            // After parsing, stuff and card info come from the response. The rune entry itself is
            // built locally from the request's itemId with Rank 1 and TotalExp 0, not read from
            // the reply.
            RunePutActorResponse resp = RunePutActorResponse.ParseFrom(results[0]);
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(resp.StuffInfoList);
            NGlobal.MGame.CardInfoPackage.ReplaceOwnedCardInfo(resp.CardInfo, true);

            RuneInfo entity = new RuneInfo();
            entity.ItemId = itemId;
            entity.Rank = 1;
            entity.TotalExp = 0;
            NGlobal.MGame.RunePackage.UpdateRuneInfo(actorId, slotQuality, slotSequence, entity);

            // The intent keys actorId, itemId, quality and sequence are what _runePutSuccess
            // listeners read.
            NIntent intent = new NIntent();
            intent.Push("actorId", actorId);
            intent.Push("itemId", itemId);
            intent.Push("quality", slotQuality);
            intent.Push("sequence", slotSequence);
            NForestRoot.Broadcast("_runePutSuccess", intent);

            // The callback runs after the broadcast, and the EventRunePut system event fires after
            // the callback.
            callBack();
            NGlobal.MEventSystem.TriggerEvents("SystemRune", "EventRunePut", actorId);

        }), req.Build());
    }
    #endregion

    #region 替换符文
    /// <summary>
    /// Replaces the rune in an occupied slot. It sends the same RunePutActor message and request
    /// fields as RequestPutRune, but its reply handling differs: card info is not replaced, and the
    /// returned items are reported.
    /// </summary>
    public static void RequestCoverRune(int actorId, int slotQuality, int slotSequence, int itemId, Callback callBack)
    {
        NViewContainerBase.StartWait();
        RunePutActorRequest.Builder req = RunePutActorRequest.CreateBuilder();
        req.OwnerCardId = actorId;
        req.SlotQuality = slotQuality;
        req.SlotSeq = slotSequence;
        req.ItemId = itemId;

        // The old item id is read now, before sending, because UpdateRuneInfo overwrites the slot
        // when the reply arrives. This line dereferences the slot's entry, so the slot is expected
        // to already hold a rune.
        int oldItemId = NGlobal.MGame.RunePackage.GetRuneInfo(actorId, slotQuality, slotSequence).ItemId;

        NGlobal.MNet.SendMessage("RunePutActor", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            RunePutActorResponse resp = RunePutActorResponse.ParseFrom(results[0]);
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(resp.StuffInfoList);

            RuneInfo entity = new RuneInfo();
            entity.ItemId = itemId;
            entity.Rank = 1;
            entity.TotalExp = 0;
            NGlobal.MGame.RunePackage.UpdateRuneInfo(actorId, slotQuality, slotSequence, entity);

            // Here the callback runs before the _runeCoverSuccess broadcast, which is the reverse
            // of RequestPutRune.
            callBack();

            ArrayList returnStufflist = new ArrayList();
            // Each ReturnItems entry becomes an NRewardItemData with AwardType, AwardId and
            // AwardCount copied over. For example, two returned stacks give a two-element list. If
            // nothing is returned, the list is empty.
            for (int i=0;i<resp.ReturnItemsCount;i++)
            {
                CommonItem item = resp.ReturnItemsList[i];
                NRewardItemData rewardItem = new NRewardItemData();
                rewardItem.AwardType = item.AwardType;
                rewardItem.AwardId = item.StuffItemId;
                rewardItem.AwardCount = item.StuffItemCount;
                returnStufflist.Add(rewardItem);
            }

            NIntent intent = new NIntent();
            intent.Push("actorId", actorId);
            intent.Push("quality", slotQuality);
            intent.Push("sequence", slotSequence);
            intent.Push("oldItemId", oldItemId);
            intent.Push("newItemId", itemId);
            // The intent carries both the old and new item ids plus the returned stuff list for
            // _runeCoverSuccess listeners.
            intent.Push("returnStuffList", returnStufflist);
            NForestRoot.Broadcast("_runeCoverSuccess", intent);

            NGlobal.MEventSystem.TriggerEvents("SystemRune", "EventRuneCover", actorId);

        }), req.Build());
    }
    #endregion

    #region 符文升级

    public static void RequestRuneLevelUp(int cardId, int slotQuality, int slotSeq, Callback<RuneStuffInfo> callBack)
    {
        NViewContainerBase.StartWait();
        RuneLevelUpRequest.Builder req = RuneLevelUpRequest.CreateBuilder();
        req.SetOwnerCardId(cardId);
        req.SetSlotQuality(slotQuality);
        req.SetSlotSeq(slotSeq);
        // Every CommonItem returned by StuffInfoPackage.GetComonItem is attached to the request,
        // in list order.
        List<CommonItem> itemList = NGlobal.MGame.StuffInfoPackage.GetComonItem();
        for (int i = 0; i < itemList.Count; i++)
        {
            req.AddItemInfos(itemList[i]);
        }

        NGlobal.MNet.SendMessage("RuneLevelUp", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            RuneLevelUpResponse resp = RuneLevelUpResponse.ParseFrom(results[0]);

            // playerInfo and stuff are replaced and _stuffUpdate is broadcast before the card info
            // and rune slot are updated.
            NGlobal.MGame.playerInfo = resp.PlayerInfo;
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(resp.StuffInfoList);
            NForestRoot.Broadcast("_stuffUpdate", null);

            NGlobal.MGame.CardInfoPackage.ReplaceOwnedCardInfo(resp.CardInfo, true);
            RuneInfo info = new RuneInfo();
            // Unlike put and cover, the slot's new ItemId, Rank and TotalExp come from the
            // server's RuneStuffInfo, with Exp mapped to TotalExp.
            info.ItemId = resp.RuneStuffInfo.ItemId;
            info.Rank = resp.RuneStuffInfo.Rank;
            info.TotalExp = resp.RuneStuffInfo.Exp;
            NGlobal.MGame.RunePackage.UpdateRuneInfo(cardId, slotQuality, slotSeq, info);

            NForestRoot.Broadcast("_runeLevelUp",null);

            // The callback runs after _runeLevelUp has been broadcast and receives the raw
            // RuneStuffInfo.
            callBack(resp.RuneStuffInfo);
            
        }), req.Build());
    }

    #endregion

    #region 封魔坛
    public static void RequestSyncRuneMessage()
    {
        NViewContainerBase.StartWait();
        SyncCloisterRequest.Builder req = SyncCloisterRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("SyncCloister", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            SyncCloisterResponse resp = SyncCloisterResponse.ParseFrom(results[0]);
            // The whole cloister state is handed to CloisterPackage.SetData; there is no callback.
            NGlobal.MGame.CloisterPackage.SetData(resp);
        }), req.Build());
    }

    public static void RequestResetCloisterMessage(Callback callback,int cost)
    {
        NViewContainerBase.StartWait();
        ResetCloisterMessageRequest.Builder req = ResetCloisterMessageRequest.CreateBuilder();
        // SelectCloisterRank is the layer to reset. The same field is read again when the reply
        // arrives, to choose which stored item is replaced.
        req.Layer = NGlobal.MGame.SelectCloisterRank;
        NGlobal.MNet.SendMessage("ResetCloisterMessage", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            ResetCloisterMessageResponse resp = ResetCloisterMessageResponse.ParseFrom(results[0]);
            NGlobal.MGame.CloisterPackage.ReplaceCloisterItem(NGlobal.MGame.SelectCloisterRank, resp.Item);
            callback();
            // The cost is deducted locally through SubPlayerRmb after the callback, because this
            // response carries no playerInfo. The amount is whatever the caller passed.
            NGlobal.MGame.SubPlayerRmb(cost);
        }), req.Build());
    }

    public static void RequestCloisterFreezeActor(int cardid,Callback callback)
    {
        NViewContainerBase.StartWait();
        CloisterFreezeActorRequest.Builder req = CloisterFreezeActorRequest.CreateBuilder();
        // Only the single given card id is added to the repeated card id list.
        req.PlayerCardIdList.Add(cardid);
        NGlobal.MNet.SendMessage("CloisterFreezeActor", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();

            CloisterFreezeActorResponse resp = CloisterFreezeActorResponse.ParseFrom(results[0]);
            // On CLOISTER_SUCCESS, the returned reset time is stored and the card is removed from
            // the freeze ids before the callback. Any other result shows the localized tip and
            // skips the callback.
            if(resp.Result ==  CloisterErrorEnum.CLOISTER_SUCCESS)
            {
                NGlobal.MGame.CloisterPackage.SetActorResetTime(resp.ResetTime);
                NGlobal.MGame.CloisterPackage.RemoveFreezeId(cardid);
                callback();
            }
            else
            {
                string content = NManagerLanguage.TextByKeyAndValue("cloister_no_call_actor");
                NContainerLobby.Instance.OpenTips(content);
            }
        }), req.Build());
    }
    public static void RequestCloisterFreezeActorBuyTime(Callback callback)
    {
        NViewContainerBase.StartWait();
        CloisterFreezeActorBuyTimeRequest.Builder req = CloisterFreezeActorBuyTimeRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("CloisterFreezeActorBuyTime", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();
            CloisterFreezeActorBuyTimeResponse resp = CloisterFreezeActorBuyTimeResponse.ParseFrom(results[0]);
            // On success, playerInfo and the bought time are stored and the actor reset time is
            // set to 0 before the callback. The two known failure codes each show their own
            // localized tip without calling back.
            if(resp.Result == CloisterErrorEnum.CLOISTER_SUCCESS)
            {
                NGlobal.MGame.playerInfo = resp.PlayerInfo;
                NGlobal.MGame.CloisterPackage.SetFreezeActorBuyTime(resp.BuyTime);
                int maxTime = NGlobal.SysConfig.GetIntConfigValue("cloisterActorMaxCount");
                NGlobal.MGame.CloisterPackage.SetActorResetTime(0);
                callback();
            }
            else if(resp.Result == CloisterErrorEnum.CLOISTER_RMBLESS)
            {
                string content = NManagerLanguage.TextByKeyAndValue("cloister_rmb_less");
                NContainerLobby.Instance.OpenTips(content);
            }
            else if(resp.Result == CloisterErrorEnum.CLOISTER_NOBUYTIME)
            {
                string content = NManagerLanguage.TextByKeyAndValue("cloister_no_reset_call");
                NContainerLobby.Instance.OpenTips(content);
            }
        }), req.Build());
    }
    #endregion

    #region 魔窟争霸

    public static void RequestSyncJunglingPlayerTeam(Callback<SyncJunglingPlayerTeamResponse> callback)
    {
        NViewContainerBase.StartWait();

        SyncJunglingPlayerTeamRequest.Builder req = SyncJunglingPlayerTeamRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("SyncJunglingPlayerTeam", new NetCallbackMessage(results =>
        {
            NViewContainerBase.StopWait();
            SyncJunglingPlayerTeamResponse resp = SyncJunglingPlayerTeamResponse.ParseFrom(results[0]);
            // The callback receives the response before JunglingPackage.SetData runs, so inside
            // the callback the package still holds the previous data.
            callback(resp);
            NGlobal.MGame.JunglingPackage.SetData(resp);
        }), req.Build());
    }

    #endregion
}
