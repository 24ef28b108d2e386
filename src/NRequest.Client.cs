using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

public partial class NRequest {

    /********** guild **********/
    
    public void ShowGuildPage(int guildId, Callback<ShowGuildPageResponse> callback)
    {
        var builder = ShowGuildPageRequest.CreateBuilder();
        builder.GuildId = guildId;
        NGlobal.MNet.SendMessage("ShowGuildPage", (results) =>
        {
            // Every handler stops the wait first, so it is cleared even if parsing the reply
            // throws. results[0] is the reply payload.
            NViewContainerBase.StopWait();
            var response = ShowGuildPageResponse.ParseFrom(results[0]);

            
            callback(response);
        }, builder.Build());
    }

    /// <summary>
    /// Entries go out as an untyped ArrayList. Callers cast each item back to the reply's entry
    /// type.
    /// </summary>
    public void EX_GetGuildLog(int DataType, Callback<ArrayList> callback)
    {
        var builder = GuildLogRequest.CreateBuilder();
        builder.DataType = DataType;

        NGlobal.MNet.SendMessage("GuildLog", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = GuildLogResponse.ParseFrom(results[0]);

            ArrayList list = new ArrayList();
            // Copies the repeated field into a fresh list before the callback.
            list.CopyFromEnumerator(response.GuildLogList.GetEnumerator());

            callback(list);
        }, builder.Build());
    }

    public void GetApplyList(Callback<ArrayList> callBack)
    {
        var builder = GuildApplyListRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("GuildApplyList", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = GuildApplyListResponse.ParseFrom(results[0]);

            ArrayList list = new ArrayList();
            list.CopyFromEnumerator(response.ApplyInfosList.GetEnumerator());

            callBack(list);

        }, builder.Build());
    }

    /// <summary>
    /// Only an approval carries a member to parse. A rejection ignores the payload and leaves the
    /// local roster as it is.
    /// </summary>
    public void ApproveApply(int memberid,bool isResult,Callback callBack)
    {
        var builder = ApproveApplyRequest.CreateBuilder();
        builder.Result = isResult;
        builder.MemberId = memberid;
        NGlobal.MNet.SendMessage("ApproveApply", (results) =>
        {
            NViewContainerBase.StopWait();
            if (isResult)
            {
                var response = ApproveApplyResponse.ParseFrom(results[0]);
                // The new member is appended locally. The roster is not fetched again.
                NGlobal.MGame.GuildPackage.GuildMemberList.Add(response.GuildMember);
            }
           
            callBack();
        }, builder.Build());
    }


    public void EX_UpdateGuildNotice(string Desc, Callback callBack)
    {
    }







    /************自己添加 guild**************/

    public void UpdateGuildRole(int memberid, int newrole, Callback callBack)
    {
        var builder = UpdateGuildRoleRequest.CreateBuilder();
        builder.NewRoleLevel = newrole;
        builder.RoleMemberId = memberid;
        NGlobal.MNet.SendMessage("UpdateGuildRole", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = UpdateGuildRoleResponse.ParseFrom(results[0]);
            // A false result is only logged. callBack runs either way.
            if (!response.Result)
            {
                NDebug.LogWarning("UpdateGuildRole failed!!@!");
            }
            callBack();

        }, builder.Build());
    }


    public void RemoveGuildMember(int memberid, Callback callBack)
    {
        var builder = RemoveGuildMemberRequest.CreateBuilder();
        builder.RemoveMemberId = memberid;
        NGlobal.MNet.SendMessage("RemoveGuildMember", (results) =>
        {
            NViewContainerBase.StopWait();
            // A false result is only logged. callBack runs either way.
            var response = RemoveGuildMemberResponse.ParseFrom(results[0]);
            if (!response.Result)
            {
                NDebug.LogWarning("RemoveGuildMember error!");
            }

            callBack();
        }, builder.Build());
    }


    public void SendGuildMail(string message, Callback<int> callBack)
    {
        var builder = SendGuildMailRequest.CreateBuilder();
        builder.Message = message;
        NGlobal.MNet.SendMessage("SendGuildMail", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = SendGuildMailResponse.ParseFrom(results[0]);

            // Passes on the seconds left before another guild mail may be sent.
            callBack(response.ToNextSendSecs);

        }, builder.Build());
    }

    public void GetBeDonateCount(Callback<int> callback)
    {
        var builder = GetBeDonateRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("GetBeDonate", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = GetBeDonateResponse.ParseFrom(results[0]);
            callback(response.BeDonateGold);
        }, builder.Build());
    }

    public void DonateGold(Callback callBack)
    {
        var builder = DonateRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("Donate", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = DonateResponse.ParseFrom(results[0]);
            // Player info is replaced wholesale. The heart sync changes only when the reply
            // carries one, otherwise the old value stays.
            NGlobal.MGame.playerInfo = response.PlayerInfo;
            if (response.HasSyncHeart)
            {
                NGlobal.MGame.syncHeart = response.SyncHeart;
            }
            callBack();

        }, builder.Build());
    }


    /********** guild mercenary **********/

    public void EmployMercenary(GuildMercenaryIndex teamid, Callback callback)
    {
        var builder = EmployMercenaryRequest.CreateBuilder();
        builder.MercenaryIndex =(int)teamid;
        NGlobal.MNet.SendMessage("EmployMercenary", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = EmployMercenaryResponse.ParseFrom(results[0]);

            // Only these two indices replace a local mercenary list, each with just the one hired
            // entry. Other indices refresh only the player info.
            if (teamid == GuildMercenaryIndex.demon_tower_mercenary)
            {
                NGlobal.MGame.demonTowerMercenaryInfo.Clear();
                NGlobal.MGame.demonTowerMercenaryInfo.Add(response.Info);
            }
            else if (teamid == GuildMercenaryIndex.goblin_mercenary)
            {
                NGlobal.MGame.godRoadMercenaryInfos.Clear();
                NGlobal.MGame.godRoadMercenaryInfos.Add(response.Info);
            }
            NGlobal.MGame.playerInfo = response.PlayerInfo;

            callback();

        }, builder.Build());
    }

    public void ShowMyMercenary(Callback<ArrayList> callback)
    {
        var builder = ShowMyMercenaryRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("ShowMyMercenary", (results) =>
        {
            
            NViewContainerBase.StopWait();
            var response = ShowMyMercenaryResponse.ParseFrom(results[0]);

            ArrayList list = new ArrayList();
            list.CopyFromEnumerator(response.MyMercenaryInfoList.GetEnumerator());

            callback(list);

        }, builder.Build());
    }

    public void ShowGuildMercenary(Callback<ShowGuildMercenaryResponse> callBack)
    {
        var builder = ShowGuildMercenaryRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("ShowGuildMercenary", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = ShowGuildMercenaryResponse.ParseFrom(results[0]);
            
            callBack(response);

        }, builder.Build());
    }

    public void GuildDismiss(Callback<GuildDismissResponse> callBack)
    {
        var builder = GuildDismissRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("GuildDismiss", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = GuildDismissResponse.ParseFrom(results[0]);

            callBack(response);

        }, builder.Build());
    }


    public void SendMercenary(GuildMercenaryIndex teamid, List<int> cards, Callback<ArrayList> callback)
    {
        var builder = SendMercenaryRequest.CreateBuilder();

        builder.MercenaryIndex = (int)teamid;

        // Card ids go into the replace list in the caller's order.
        builder.ReplaceIdsList.AddRange(cards.ToArray());

        NGlobal.MNet.SendMessage("SendMercenary", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = SendMercenaryResponse.ParseFrom(results[0]);

            ArrayList list = new ArrayList();
            list.CopyFromEnumerator(response.MyMercenaryInfoList.GetEnumerator());

            callback(list);

        }, builder.Build());
    }

    public void BackMercenary(GuildMercenaryIndex teamid, Callback<BackMercenaryResponse> callback)
    {
        var builder = BackMercenaryRequest.CreateBuilder();

        builder.MercenaryIndex = (int)teamid;

        NGlobal.MNet.SendMessage("BackMercenary", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = BackMercenaryResponse.ParseFrom(results[0]);
            
            callback(response);
        }, builder.Build());
    }

    /******* task *********/

    public void RuneCheckUpResult(int num,Callback<System.Collections.ArrayList> callBack)
    {
        RuneCheckUpResultRequest.Builder builder = RuneCheckUpResultRequest.CreateBuilder();
        builder.Num = num;
        NGlobal.MNet.SendMessage(ServiceDefine.RuneCheckUpResult, (results) =>
        {
        NViewContainerBase.StopWait();

        RuneCheckUpResultResponse response = RuneCheckUpResultResponse.ParseFrom(results[0]);

        // Order matters: local stuff is replaced and _stuffUpdate sent before the callback, and
        // _runeCheckup fires only after the callback returns.
        NGlobal.MGame.playerInfo = response.PlayerInfo;

        NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.StuffInfosList);
        NForestRoot.Broadcast("_stuffUpdate", null);
        ArrayList list = new ArrayList();
        list.CopyFromEnumerator(response.ItemIdsList.GetEnumerator());

        callBack(list);

        NForestRoot.Broadcast("_runeCheckup", string.Empty);

        }, builder.Build());
    }


    public void RunePutActor(int itemId,int actorId,int slotQuality,int slotSequence,Callback callBack)
    {
        RunePutActorRequest.Builder builder = RunePutActorRequest.CreateBuilder();
        builder.ItemId = itemId;
        builder.ActorId = actorId;
        builder.SlotQuality = slotQuality;
        builder.SlotSequence = slotSequence;
        
        // The rune state is written locally before the callback, so the callback and
        // _runePutSuccess listeners already see the new rune.
        NGlobal.MNet.SendMessage(ServiceDefine.RunePutActor, (results) =>
        {
            NViewContainerBase.StopWait();

            RunePutActorResponse response = RunePutActorResponse.ParseFrom(results[0]);

            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.StuffInfoList);
            NGlobal.MGame.CardInfoPackage.ReplaceOwnedCardInfo(response.CardInfo, true);

            // A newly placed rune is recorded at rank 1 with no experience, built locally rather
            // than read from the reply.
            RuneInfo info = new RuneInfo();
            info.ItemId = itemId;
            info.Rank = 1;
            info.TotalExp = 0;
            NGlobal.MGame.RunePackage.UpdateRuneInfo(actorId, slotQuality, slotSequence, info);

            NIntent intent = new NIntent();
            intent.Push("actorId",actorId);
            intent.Push("itemId", itemId);
            intent.Push("quality", slotQuality);
            intent.Push("sequence", slotSequence);
            NForestRoot.Broadcast("_runePutSuccess", intent);

            callBack();

            // The system event fires after the callback has returned.
            NGlobal.MEventSystem.TriggerEvents("SystemRune", "EventRunePut", actorId);

        }, builder.Build());
    }


    /// <summary>
    /// Sends the same RunePutActor request. The reply's returned items are passed on as reward
    /// data.
    /// </summary>
    public void RunePutCover(int itemId, int actorId, int slotQuality, int slotSequence,int oldItemId, Callback callBack)
    {
        RunePutActorRequest.Builder builder = RunePutActorRequest.CreateBuilder();
        builder.ItemId = itemId;
        builder.ActorId = actorId;
        builder.SlotQuality = slotQuality;
        builder.SlotSequence = slotSequence;

        NGlobal.MNet.SendMessage(ServiceDefine.RunePutActor, (results) =>
        {
            NViewContainerBase.StopWait();

            RunePutActorResponse response = RunePutActorResponse.ParseFrom(results[0]);

            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.StuffInfoList);

            RuneInfo info = new RuneInfo();
            info.ItemId = itemId;
            info.Rank = 1;
            info.TotalExp = 0;
            NGlobal.MGame.RunePackage.UpdateRuneInfo(actorId, slotQuality, slotSequence, info);

            // callBack runs before the list is built and _runeCoverSuccess is broadcast.
            callBack();

            ArrayList list = new ArrayList();
            // Each returned item becomes one NRewardItemData with its type, id and count.
            for (int i = 0; i < response.ReturnItemsCount; i++)
            {
                CommonItem item = response.ReturnItemsList[i];
                NRewardItemData data = new NRewardItemData();
                data.AwardType = item.AwardType;
                data.AwardId = item.StuffItemId;
                data.AwardCount = item.StuffItemCount;
                list.Add(data);
            }
            NIntent intent = new NIntent();
            intent.Push("actorId", actorId);
            intent.Push("quality", slotQuality);
            intent.Push("sequence", slotSequence);
            intent.Push("oldItemId",oldItemId);
            intent.Push("newItemId",itemId);
            intent.Push("returnStuffList", list);

            NForestRoot.Broadcast("_runeCoverSuccess", intent);

            NGlobal.MEventSystem.TriggerEvents("SystemRune", "EventRuneCover", actorId);

        }, builder.Build());
    }

    public void CheckRunePutCover(int toreplaceItemid, int ActorId, int Quality, int Sequence ,Callback callback)
    {
       
    }

    public void RuneLevelUp(int ItemID, int cardId, int slotQuality, int slotSeq, Callback<RuneStuffInfo> callBack)
    {
        RuneLevelUpRequest.Builder builder = RuneLevelUpRequest.CreateBuilder();
        builder.ItemId = ItemID;
        builder.ActorId = cardId;
        builder.SlotQuality = slotQuality;
        builder.SlotSequence = slotSeq;

        NGlobal.MNet.SendMessage("RuneLevelUp", (results) =>
        {
            NViewContainerBase.StopWait();
            RuneLevelUpResponse response = RuneLevelUpResponse.ParseFrom(results[0]);

            NGlobal.MGame.playerInfo = response.PlayerInfo;
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.StuffInfoList);
            NForestRoot.Broadcast("_stuffUpdate", null);
            NGlobal.MGame.CardInfoPackage.ReplaceOwnedCardInfo(response.CardInfo, true);

            RuneInfo info = new RuneInfo();
            // Here the rune's rank and experience come from the reply, unlike on placement.
            info.ItemId = response.RuneStuffInfo.ItemId;
            info.Rank = response.RuneStuffInfo.Rank;
            info.TotalExp = response.RuneStuffInfo.Exp;
            NGlobal.MGame.RunePackage.UpdateRuneInfo(cardId, slotQuality, slotSeq, info);

            
            // _runeLevelUp fires before the callback, after local stuff, card and rune data are
            // updated.
            NForestRoot.Broadcast("_runeLevelUp", null);
            callBack(response.RuneStuffInfo);

        }
        , builder.Build());
    }




    public void ResetCloisterActors(Callback callback)
    {
        var builder = ResetCloisterMessageRequest.CreateBuilder();
      
        // SelectCloisterRank should not change while the request is in flight: the reply is stored
        // under its value when the reply arrives.
        var rank = NGlobal.MGame.SelectCloisterRank;
        builder.ItemId = rank;
        // The cost is read before sending and taken from local currency after the callback,
        // whatever the reply holds.
        int cost = NGlobal.SysConfig.GetIntConfigValue("cloisterResetCostRmb");
        NGlobal.MNet.SendMessage("ResetCloisterMessageRequest", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = ResetCloisterMessageResponse.ParseFrom(results[0]);

            NGlobal.MGame.CloisterPackage.ReplaceCloisterItem(NGlobal.MGame.SelectCloisterRank, response.Item);

            callback();
            
            NGlobal.MGame.SubPlayerRmb(cost);

        }, builder.Build());
    }


    public void CloisterFreezeActor(int cardid, Callback callback)
    {
        var builder = CloisterFreezeActorRequest.CreateBuilder();

        builder.ActorId = cardid;
        
        NGlobal.MNet.SendMessage("CloisterFreezeActorRequest", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = CloisterFreezeActorResponse.ParseFrom(results[0]);
            // On any error code the callback is skipped and a tip is shown instead.
            if (response.Result == CloisterErrorEnum.cloister_no_error)
            {
                NGlobal.MGame.CloisterPackage.SetActorResetTime(response.ResetTime);

                NGlobal.MGame.CloisterPackage.RemoveFreezeId(cardid);
                
                callback();
            }
            else
            {
                string text = NManagerLanguage.TextByKeyAndValue("cloister_no_call_actor");
                NContainerLobby.Instance.OpenTips(text);
            }

        }, builder.Build());
    }


    public void CloisterFreezeActorBuyTime(Callback callback)
    {
        var builder = CloisterFreezeActorBuyTimeRequest.CreateBuilder();


        NGlobal.MNet.SendMessage("CloisterFreezeActorBuyTimeRequest", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = CloisterFreezeActorBuyTimeResponse.ParseFrom(results[0]);
            // Codes other than the three handled here show nothing, and the callback is skipped.
            if (response.Result == CloisterErrorEnum.cloister_no_error)
            {
     
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                NGlobal.MGame.CloisterPackage.SetFreezeActorBuyTime(response.BuyTime);

                int MaxCount = NGlobal.SysConfig.GetIntConfigValue("cloisterActorMaxCount");

                // A bought freeze time resets the actor reset time to 0.
                NGlobal.MGame.CloisterPackage.SetActorResetTime(0);


                callback();
            }
            else if (response.Result == CloisterErrorEnum.cloister_rmb_less)
            {
                string text = NManagerLanguage.TextByKeyAndValue("cloister_rmb_less");
                NContainerLobby.Instance.OpenTips(text);
            }
            else if (response.Result == CloisterErrorEnum.cloister_no_reset_call)
            {
                string text = NManagerLanguage.TextByKeyAndValue("cloister_no_reset_call");
                NContainerLobby.Instance.OpenTips(text);
            }

        }, builder.Build());
    }


    public void SyncJunglingPlayerTeam(Callback<SyncJunglingPlayerTeamResponse> callback)
    {
        var builder = SyncJunglingPlayerTeamRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("SyncJunglingPlayerTeam", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = SyncJunglingPlayerTeamResponse.ParseFrom(results[0]);
            
            // The callback runs before JunglingPackage is updated, so it must read the new data
            // from the reply itself.
            callback(response);
            NGlobal.MGame.JunglingPackage.SetData(response);
        }, builder.Build());
    }

    public void StartJungling(int junglingid, Callback callback)
    {
        var builderStart = StartJunglingRequest.CreateBuilder();
        builderStart.JunglingId = junglingid;
        NGlobal.MNet.SendMessage("StartJungling", (results) =>
            {



                NViewContainerBase.StopWait();
                var response = StartJunglingResponse.ParseFrom(results[0]);

                // The entry is marked in progress with the server's start and end times before the
                // callback.
                NGlobal.MGame.JunglingPackage.SetJunglingPackageDataByID(junglingid, response.JunglingStartTime, response.JunglingEndTime, (int)JunglingState.JS_Doing);
                
                callback();
                NGlobal.MBehavior.StarJungling();

            }, builderStart.Build());
        
    }

    public void RewardJunglingAward(int junglingid, int power, Callback callback)
    {
        var builder = RewardJunglingAwardRequest.CreateBuilder();
        builder.JunglingId = junglingid;
        NGlobal.MNet.SendMessage("RewardJunglingAward", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = RewardJunglingAwardResponse.ParseFrom(results[0]);

            // An awarded entry has both times zeroed.
            NGlobal.MGame.JunglingPackage.SetJunglingPackageDataByID(junglingid, 0, 0, (int)JunglingState.JS_Awarded);

         
            NGlobal.MGame.playerInfo = response.Res.PlayerInfo;

            for (int i = 0; i < response.Res.OwnedStuffInfoCount; i++)
            {
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.Res.OwnedStuffInfoList[i]);
            }

            System.Collections.ArrayList ReturnRewardItems = new System.Collections.ArrayList();

            // The callback runs only after the reward window closes, and never if no row matches
            // this id and power.
            NSysAutoJungling currjungling = NGlobal.SysAutoJunglingList.GetAutoJungling(junglingid, power);
            if (currjungling != null)
            {
                NContainerLobby.Instance.OpenRewardInfo(currjungling.Award, ERewardTip.JungjingReward, () =>
                {
                    callback();
                });
            }

        }, builder.Build());
    }


    public void SyncVipGiftPacks(Callback callBack)
    {
        var builder = SyncVipGiftPacksRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("SyncVipGiftPacks", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = SyncVipGiftPacksResponse.ParseFrom(results[0]);

            string VipGiftPacks = response.VipGiftPacks;
            List<int> state = new List<int>();
            // Each character is one state digit, e.g. "102" gives [1, 0, 2]. A non-digit character
            // throws.
            for (int i = 0; i < VipGiftPacks.Length; i++)
            {
                string s = VipGiftPacks.Substring(i, 1);
                state.Add(Convert.ToInt32(s));
            }
            NGlobal.MGame.VipGiftPacksState = state;
            callBack();
        }, builder.Build());
    }


    public void BuyVipGiftPacks(Callback<BuyVipGiftPacksResponse> callBack)
    {
        var builder = BuyVipGiftPacksRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("BuyVipGiftPacks", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = BuyVipGiftPacksResponse.ParseFrom(results[0]);
            string VipGiftPacks = response.VipGiftPacks;
            List<int> state = new List<int>();
            // Same per-character parse as the sync: one digit per pack.
            for (int i = 0; i < VipGiftPacks.Length; i++)
            {
                string s = VipGiftPacks.Substring(i, 1);
                state.Add(Convert.ToInt32(s));
            }
            NGlobal.MGame.VipGiftPacksState = state;
            callBack(response);
        }, builder.Build());
    }
    /******* rank *******/

    public void SyncRankingAward(int rankType, Callback callBack)
    {
        var builder = SyncRankingAwardRequest.CreateBuilder();

        builder.RankType = rankType;

        NGlobal.MNet.SendMessage("SyncRankingAward", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = SyncRankingAwardResponse.ParseFrom(results[0]);
            // Type 1 fills CompetionPackage, 2 fills PataPackage and its DemonTowerDot, and 3
            // fills SignInPackage. Other types change nothing locally.
            if (rankType.Equals(1))
            {
                NGlobal.MGame.CompetionPackage.SyncAwardsId.Clear();
                if (response.RankingAwardIdCount > 0)
                {
                    for (int i = 0; i < response.RankingAwardIdCount; i++)
                    {
                        // Dictionary.Add throws if the reply repeats an id.
                        NGlobal.MGame.CompetionPackage.SyncAwardsId.Add(response.GetRankingAwardId(i), 1);
                    }
                }
            }
            else if (rankType.Equals(2))
            {
                NGlobal.MGame.PataPackage.SyncPataAwardsId.Clear();
                if (response.RankingAwardIdCount > 0)
                {
                    NGlobal.MGame.PataPackage.DemonTowerDot = true;
                    for (int i = 0; i < response.RankingAwardIdCount; i++)
                    {
                        NGlobal.MGame.PataPackage.SyncPataAwardsId.Add(response.GetRankingAwardId(i), 1);
                    }
                }
                else
                {
                    NGlobal.MGame.PataPackage.DemonTowerDot = false;
                }
            }
            else if (rankType.Equals(3))
            {
                NGlobal.MGame.SignInPackage.SignInRewardIDs.Clear();
                if (response.RankingAwardIdCount > 0)
                {
                    for (int i = 0; i < response.RankingAwardIdCount; i++)
                    {
                        // Only positive ids are kept. Zero and negative entries are dropped, and
                        // duplicates stay.
                        if (response.RankingAwardIdList[i] > 0)
                        {
                            NGlobal.MGame.SignInPackage.SignInRewardIDs.Add(response.RankingAwardIdList[i]);
                        }
                    }
                }
            }

            callBack();
        }, builder.Build());
    }

    public void RewardRankingAward(int rankType, int awardId, Callback<RewardRankingAwardResponse> callBack)
    {
        var builder = RewardRankingAwardRequest.CreateBuilder();

        builder.RankType = rankType;

        NGlobal.MNet.SendMessage("RewardRankingAward", (results) =>
        {
            NViewContainerBase.StopWait();

            var response = RewardRankingAwardResponse.ParseFrom(results[0]);
            // Only the local copy loses awardId. For type 2 the dot is recomputed from what
            // remains.
            if (rankType.Equals(1))
            {
                if (NGlobal.MGame.CompetionPackage.SyncAwardsId.ContainsKey(awardId))
                {
                    NGlobal.MGame.CompetionPackage.SyncAwardsId.Remove(awardId);
                }
            }
            else if (rankType.Equals(2))//爬塔
            {
                if (NGlobal.MGame.PataPackage.SyncPataAwardsId.ContainsKey(awardId))
                {
                    NGlobal.MGame.PataPackage.SyncPataAwardsId.Remove(awardId);
                }
                NGlobal.MGame.PataPackage.DemonTowerDot = NGlobal.MGame.PataPackage.GetAwardBtnDot();
            }

            // callBack may be null here, unlike the other requests.
            if (callBack != null)
            {
                callBack(response);
            }

        }, builder.Build());
    }

    public void TalentAddPoint(int talentId, long runeId, Callback callBack)
    {
        var builder = TalentAddPointRequest.CreateBuilder();

        builder.TalentId = talentId;
        // runeId is sent only when positive. Zero or less leaves the field unset.
        if (runeId > 0)
        {
            builder.RuneId = runeId;
        }

        NGlobal.MNet.SendMessage("TalentAddPoint", (results) =>
        {
            NViewContainerBase.StopWait();

            var response = TalentAddPointResponse.ParseFrom(results[0]);
            // All three talent calls refresh local state through ResponseTalent, passing copies of
            // the reply lists.
            ResponseTalent(response.PlayerInfo, new List<StuffInfo>(response.StuffInfoList), response.TalentInfo, new List<OwnedCardInfo>(response.OwnedCardInfosList));
            callBack();

        }, builder.Build());
    }

    public void TalentAddAllPoint(int talentId, int quality, int tabNum, List<long> runeId, Callback callBack)
    {
        var builder = TalentAddAllPointRequest.CreateBuilder();

        builder.TalentId = talentId;
        builder.RuneQuality = quality;
        builder.Tab = tabNum;
        builder.AddRange_RuneIds(runeId);
        NGlobal.MNet.SendMessage("TalentAddAllPoint", (results) =>
        {
            NViewContainerBase.StopWait();

            var response = TalentAddAllPointResponse.ParseFrom(results[0]);
            ResponseTalent(response.PlayerInfo, new List<StuffInfo>(response.StuffInfoList), response.TalentInfo, new List<OwnedCardInfo>(response.OwnedCardInfosList));
            callBack();

        }, builder.Build());
    }

    public void TalentAdvanced(int tabNum, List<string> toCostTalents, Callback callBack)
    {
        var builder = TalentAdvancedRequest.CreateBuilder();

        builder.Tab = tabNum;
        builder.AddRange_CostTalentList(toCostTalents);

        NGlobal.MNet.SendMessage("TalentAdvanced", (results) =>
        {
            NViewContainerBase.StopWait();

            var response = TalentAdvancedResponse.ParseFrom(results[0]);
            ResponseTalent(response.PlayerInfo, new List<StuffInfo>(response.StuffInfoList), response.TalentInfo, new List<OwnedCardInfo>(response.OwnedCardInfosList));
            callBack();

        }, builder.Build());
    }

    /// <summary>
    /// 领取每日奖励
    /// </summary>
    /// <param name="callback"></param>
    public void CeremonyGetReward(Callback<CeremonyGetRewardResponse> callback)
    {
        var builder = CeremonyGetRewardRequest.CreateBuilder();
        NGlobal.MNet.SendMessage("CeremonyGetReward", (results) =>
        {
            NViewContainerBase.StopWait();
            var response = CeremonyGetRewardResponse.ParseFrom(results[0]);
            // The ceremony state is re-initialised only when the reply carries one.
            if (response.HasCeremonyState)
            {
                NGlobal.MGame.CeremonyPackage.InitCeremony(response.CeremonyState);
            }
            callback(response);
        }, builder.Build());
    }

    /// <summary>
    /// 领取活动奖励
    /// </summary>
    /// <param name="activityItemId"></param>
    /// <param name="callback"></param>
    public void GetOperActivityRewards(int activityItemId, Callback<GetOperActivityRewardsResponse> callback)
    {
        var builder = GetOperActivityRewardsRequest.CreateBuilder();
        builder.ActivityItemId = activityItemId;
        NGlobal.MNet.SendMessage("GetOperActivityRewards", (results)=>
        {
            // These last two close the wait through NViewContainerBase.Instance.CloseWait, not
            // StopWait.
            NViewContainerBase.Instance.CloseWait();
            var response = GetOperActivityRewardsResponse.ParseFrom(results[0]);
            // The item must exist in BehaviorPackage, or this line throws before the rewards are
            // applied.
            NGlobal.MGame.BehaviorPackage.GetActivityItemInfoByItemId(activityItemId).IsGotReward = true;
            NGlobal.MGame.UpdataAllCommonReward(response.Data);
            callback(response);
        }, builder.Build());
    }


    /// <summary>
    /// 许愿泉兑换道具
    /// </summary>
    /// <param name="type"></param>
    /// <param name="callBack"></param>
    public void UseWishingWell(int type,Callback<ArrayList> callBack)
    {
        var builder = UseWishingWellRequest.CreateBuilder();

        // type must be a CommonAwardType value. The same int also keys today's exchange count.
        builder.Type = (CommonAwardType)type;
        
        NGlobal.MNet.SendMessage(ServiceDefine.UseWishingWell , (results) =>
        {
            NViewContainerBase.Instance.CloseWait();

            var response = UseWishingWellResponse.ParseFrom(results[0]);

            NGlobal.MGame.playerInfo = response.PlayerInfo;
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.StuffInfoList);

            // Counted locally on every reply, after the player and stuff are replaced.
            NGlobal.MGame.WishingWellPackage.AddTodayExchangeCount(type);

            ArrayList list = new ArrayList();
            for (int i = 0; i < response.RewardList.Count; i++)
            {
                CommonItem item = response.RewardList[i];
                NRewardItemData data = new NRewardItemData();
                data.AwardType = item.AwardType;
                data.AwardId = item.StuffItemId;
                data.AwardCount = item.StuffItemCount;
                list.Add(data);
            }

            callBack(list);

        }, builder.Build());
    }
}
