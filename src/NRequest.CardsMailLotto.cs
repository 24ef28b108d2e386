/*
 * Client-side request helpers for cards, equipment, levels, mail, sign-in, lotto, config sync and
 * arena. Each network method builds a protobuf request, shows a wait indicator and sends it by
 * message name. In the reply lambda it closes the wait, parses `results[0]` and writes the data
 * into global state under `NGlobal`. Only then does it broadcast `NForestRoot` events, open lobby
 * views, record `MBehavior` actions and call the caller's callback, so listeners read the updated
 * data. `StartGame` sends nothing and only opens the battle scene. `HandleSyncConfig` is the
 * shared config-sync step that `SyncLottoTimeRequest` runs.
 */
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto;
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers;

public partial class NRequest
{
    /// <summary>
    /// Sends the equip request for one owned actor. On reply it updates that actor's card, the
    /// whole returned stuff list and, when present, the player info, all before any broadcast. The
    /// callback runs last and is not null-checked, so it must be supplied.
    /// </summary>
    public static void RequestOnePieceEquipItem(int id, Callback callback)
    {
        var builder = OnePieceEquipItemRequest.CreateBuilder();
        builder.PlayerActorId = id;
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage("OnePieceEquipItem",
            new NetCallbackMessage(results =>
            {
                // The wait closes before `ParseFrom`, so a parse failure does not leave the wait
                // indicator showing.
                NViewContainerBase.StopWait();
                OnePieceEquipItemResponse response = OnePieceEquipItemResponse.ParseFrom(results[0]);
                //根据返回信息更新身上数据
                NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfo);
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.OwnedStuffInfoList);
                // The player info is replaced only when the reply carries it; otherwise the
                // previous value stays.
                if (response.HasPlayerInfo)
                {
                    NGlobal.MGame.playerInfo = response.PlayerInfo;
                }
                NForestRoot.Broadcast("_updateEquip", null);
                NForestRoot.Broadcast("_propertyCheckValue", response.OwnedCardInfo.ActorId);
                // One `_equitAni` broadcast goes out per `Seq` entry, in reply order. For example,
                // `SeqCount` 3 gives three broadcasts and 0 gives none.
                for (int i = 0; i < response.SeqCount; i++)
                {
                    NForestRoot.Broadcast("_equitAni", response.GetSeq(i));
                }
                callback();
            }), builder.Build());


    }
    //羁绊预览
    public static void RequestOnePieceEquipItemPre(int playerActorId, Callback<OnePieceEquipItemPreResponse> callback)
    {
        var builder = OnePieceEquipItemPreRequest.CreateBuilder();
        builder.PlayerActorId = playerActorId;
        NViewContainerBase.StartWait();
        NGlobal.MNet.SendMessage("OnePieceEquipItemPre",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.StopWait();
                OnePieceEquipItemPreResponse response = OnePieceEquipItemPreResponse.ParseFrom(results[0]);
                callback(response);
            }), builder.Build());
    }

    //召唤角色
    public static void RequestCallCard(int id, Callback callback = null)
    {
        var builder = CallCardRequest.CreateBuilder();
        builder.Id = id;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("CallCard",
             new NetCallbackMessage(results =>
             {
                 NViewContainerBase.Instance.CloseWait();
                 CallCardResponse response = CallCardResponse.ParseFrom(results[0]);
                  //根据返回信息
                 NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfo,true);
                 NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(response.OwnedCardInfo.ActorId);
                 NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.OwnedStuffInfo);
                 // The player info is assigned without a `Has` check, unlike the equip reply.
                 NGlobal.MGame.playerInfo = response.PlayerInfo;
                 NForestRoot.Broadcast("_udateCardData",null);
                 var card = ShowNewCard.CreateBuilder();
                 card.ActorId = response.OwnedCardInfo.ActorId;
                 // `StoneValue` is fixed at 0 here, whereas the mail and sign-in replies copy it
                 // from the server's `ShowNewCard`.
                 card.StoneValue = 0;
                 NContainerLobby.Instance.ShowGetNewActor(card.Build(), null);
                 // The behavior record uses the requested id, not the actor id from the reply.
                 NGlobal.MBehavior.CallCard(id);
                 if (callback != null)
                    callback();
             }),
             builder.Build());
    }
    //角色升品
    public static void RequestQualityUp(int playeractorid, Callback<OwnedCardInfo> callback)
    {
        var builder = QualityUpRequest.CreateBuilder();
        builder.PlayerActorId = playeractorid;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("QualityUp",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
				QualityUpResponse response = QualityUpResponse.ParseFrom(results[0]);
                //根据返回信息进行操作
                NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfo,true);
                NForestRoot.Broadcast("_propertyCheckValue", response.OwnedCardInfo.ActorId);
                NGlobal.MBehavior.CardQualityUp(response.OwnedCardInfo.Quality);
                // Stores the number of entries in `Reward`, not their contents, together with
                // `NextValue` from the reply.
                NGlobal.MGame.CardInfoPackage.getRewardsValue = response.Reward.Count;
                NGlobal.MGame.CardInfoPackage.nextRewardsValue = response.NextValue;
                callback(response.OwnedCardInfo);
            }),
            builder.Build());
    }
    //角色升星
    public static void RequestStarUp(int playeractorid, Callback<OwnedCardInfo> callback)
    {
        var builder = QualityUpRequest.CreateBuilder();
        builder.PlayerActorId = playeractorid;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("StarUp",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                StarUpResponse response = StarUpResponse.ParseFrom(results[0]);
                //据返回信息进行操作
                NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfo, true);
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.OwnedStuffInfo);
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                NForestRoot.Broadcast("_propertyCheckValue", response.OwnedCardInfo.ActorId);
                NGlobal.MBehavior.CardStarUp(response.OwnedCardInfo.Star);
                NGlobal.MGame.CardInfoPackage.getRewardsValue = response.Reward.Count;
                NGlobal.MGame.CardInfoPackage.nextRewardsValue = response.NextValue;
                callback(response.OwnedCardInfo);
            }),
            builder.Build());
    }

   
    //进入关卡
    public static void StartGame(List<OwnedCardInfo> listinfo, List<OwnedCardInfo> enemylistinfo, EGameType type, IList<string> pMonsterDropList = null, IList<string> pBossDropList = null, List<long> ids = null, List<string> names = null, string pAllBossHp = null,Dictionary<string,object> pDict = null,List<int> zoneIds = null)
    {
        LevelSceneData data = new LevelSceneData();
        data.userid = NGlobal.MGame.UserID;
        data.levelid = NGlobal.MGame.SelectLevelID;
        data.gameType = type;
        data.playerCardInfo = listinfo;
        data.enemyPlayerCardInfo = enemylistinfo;
        data.userids = ids;
        data.usernames = names;
        data.dict = pDict;
        data.zoneIds = zoneIds;
        // `allBossHp` is copied only for the demon-tower game type; for other types it keeps its
        // default.
        if(type.Equals(EGameType.EGT_DemonTower))
        {
            data.allBossHp = pAllBossHp;
        }
        // A null drop list becomes an empty list. A non-null one is copied with `ToList`, so later
        // changes to the caller's list do not reach the scene data. The other lists are stored as
        // passed.
        data.monsterDropList = pMonsterDropList!=null?pMonsterDropList.ToList():new List<string>();
        data.bossDropList = pBossDropList!=null?pBossDropList.ToList():new List<string>();

        StartGame(data);
    }

    /// <summary>
    /// Opens the `Level` scene with the data, then records the level start using the global
    /// `SelectLevelID`. Data built elsewhere should use the same level id.
    /// </summary>
    public static void StartGame(LevelSceneData data)
    {
        NGlobal.MScene.OpenGameScene("Level", data);//进入到战斗中
        NGlobal.MBehavior.StartLevel(NGlobal.MGame.SelectLevelID);
    }
    //关卡扫荡
    public static void LevelMopUp(int LevelId, int time, Callback callback = null)
    {
        var builder = LevelMopUpRequest.CreateBuilder();
        builder.LevelId = LevelId;
        builder.Type = time;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("LevelMopUp",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                LevelMopUpResponse response = LevelMopUpResponse.ParseFrom(results[0]);
                //根据返回信息进行更新
                if (response.HasSyncHeart)
                {
                    NGlobal.MGame.syncHeart = response.SyncHeart;
                }
                // The branch is chosen by the global `SelectLevelType`, not by `LevelId`, so the
                // caller must already have selected this level. For example, `lvt_practice` with
                // `time` 5 calls `PracticeModifyCount(5)` and does not replace any level data.
                switch (NGlobal.MGame.SelectLevelType)
                {
                    case LevelType.lvt_daily:
                        NGlobal.MGame.RespaceBecomeDailyCount(response.BecomeDailyCount);
                        break;
                    case LevelType.lvt_practice:
                        NGlobal.MGame.PracticeModifyCount(time);
                        break;
                    default:
                        NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType, response.MapData);
                        break;
                }
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.OwnedStuffInfoList);
                if (response.HasPlayerInfo)
                {
                    NGlobal.MGame.playerInfo = response.PlayerInfo;
                }
                // `MapData` is read for this broadcast in every branch, including the daily and
                // practice ones.
                NIntent intent1 = new NIntent();
                intent1.Push("LevelInfoId", response.MapData.LevelId.ToString());
                intent1.Push("NetLevelData", response.MapData);
                NForestRoot.Broadcast("_UpdataLevelUp", intent1);
                // The raids panel receives the whole parsed response.
                NIntent intent = new NIntent();
                intent.Push("LevelMopUpData", response);
                NContainerLobby.Instance.OverLayerView("UIRaidsPanel", intent);
                NGlobal.MBehavior.MopUpLevel(LevelId, time);
                if (callback != null)
                    callback();
            }),
            builder.Build());
    }

    //获取关卡购买次数
    public static void BuyDailyCountRequest(int levelid)
    {
        var builder = BuyLevelPlayNumRequest.CreateBuilder();
        builder.LevelId = levelid;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("BuyLevelPlayNum",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                BuyLevelPlayNumResponse response = BuyLevelPlayNumResponse.ParseFrom(results[0]);
                // The level data is stored under the current `SelectLevelType`.
                NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType, response.MapData);
                NIntent intent1 = new NIntent();
                intent1.Push("LevelInfoId", response.MapData.LevelId.ToString());
                intent1.Push("NetLevelData", response.MapData);
                NForestRoot.Broadcast("_UpdataLevelUp", intent1);
                NGlobal.MGame.playerInfo = response.PlayerInfo;
            }),
            builder.Build());
    }
    //获取副本角色解锁购买次数
    public static void BuyBecomeDailyCountRequest(int becomeid, InfoDelegate enoughCallBack)
    {
        var builder = BuyBecomePlayNumRequest.CreateBuilder();
        builder.BecomeId = becomeid;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("BuyBecomePlayNum",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                BuyBecomePlayNumResponse response = BuyBecomePlayNumResponse.ParseFrom(results[0]);
                NGlobal.MGame.RespaceBecomeDailyCount(response.BecomeDailyCount);
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                enoughCallBack();
            }),
            builder.Build());
    }
    //材料合成
    public static void ComposeItem(int itemId, Callback callback)
    {
        var builder = ComposeItemRequest.CreateBuilder();
        builder.ItemId = itemId;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("ComposeItem",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                ComposeItemResponse response = ComposeItemResponse.ParseFrom(results[0]);
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                // Each returned stuff entry is replaced one at a time, before the tip is shown.
                for (int i = 0; i < response.OwnedStuffInfoCount; i++)
                {
                    NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                }
                string text = NManagerLanguage.TextByKeyAndValue(2103);
                NContainerLobby.Instance.OpenTips(text);
                callback();
            }),
            builder.Build());
    }
    #region//邮件
    //获取邮箱内容
    public static void ShowMailReq()
    {
        var builder = ShowMailRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("ShowMail",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                ShowMailResponse response = ShowMailResponse.ParseFrom(results[0]);
                NGlobal.MGame.MailPackage.SetData(response);
                NContainerLobby.Instance.ReplaceView("UILuaMail");
            }),
            builder.Build());
    }



    //邮箱请求
    //点击关闭
    public static void ClickCloseRequst(int id, Callback callback = null)
    {
        var builder = LookMailRequest.CreateBuilder();
        builder.Id = id;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("LookMail",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                NGlobal.MGame.MailPackage.RefreshAcceptMail(new int[] { id });
                NForestRoot.Broadcast("_mailResponse");
                if (callback != null)
                    callback();
            }),
            builder.Build());
    }


    //领取某封邮件内物品
    public static void ClickAcceptMailRequst(int[] id, int actorId, Callback callback = null)
    {
        var builder = AcceptMailRequest.CreateBuilder();
        for (int i = 0; i < id.Length; i++)
        {
            builder.AddId(id[i]);
        }
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("AcceptMail",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                AcceptMailResponse response = AcceptMailResponse.ParseFrom(results[0]);
                //根据返回信息进行操作
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                for (int i = 0; i < response.OwnedStuffInfoCount; i++)
                {
                    NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                }
                // Only the first `ShowNewCard` entry is shown, even when the count is larger.
                if (response.ShowNewCardCount > 0)
                {
                    var card = ShowNewCard.CreateBuilder();
                    card.ActorId = response.GetShowNewCard(0).ActorId;
                    card.StoneValue = response.GetShowNewCard(0).StoneValue;
                    NContainerLobby.Instance.ShowGetNewActor(card.Build(), null);
                }
                // Each returned card becomes owned and leaves the wanted list.
                for (int i = 0; i < response.OwnedCardInfoCount; i++)
                {
                    NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i], true);
                    NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(response.OwnedCardInfoList[i].ActorId);
                }
                NContainerLobby.Instance.OpenTips(202);
                // The local refresh uses the ids from the request, not any ids from the reply.
                NGlobal.MGame.MailPackage.RefreshAcceptMail(id);
                NForestRoot.Broadcast("_mailResponse");
                if (callback != null)
                    callback();
            }),
            builder.Build());
    }
    #endregion
    //签到请求
    public static void SendSignMessage(int id, Callback callback)
    {
        var builder = GetMonthRegisterRewardRequest.CreateBuilder();
        builder.SysMonthRegisterId = id;
        NViewContainerBase.StartWait();
        NManagerNet.Instance.SendMessage("GetMonthRegisterReward",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.StopWait();
                GetMonthRegisterRewardResponse response = GetMonthRegisterRewardResponse.ParseFrom(results[0]);
                // The four handled codes each lead to one branch. Any other code shows nothing and
                // does not call the callback.
                if (response.RegisterErrorCode.Equals(RegisterErrorCode.recRESULT_SUCCESS))
                {
                    //根据返回信息进行操作
                    NGlobal.MGame.playerInfo = response.PlayerInfo;
                    NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.OwnedStuffInfoList);
                    for (int i = 0; i < response.OwnedCardInfoCount; i++)
                    {
                        NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i], true);
                        NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(response.OwnedCardInfoList[i].ActorId);
                    }
                    if (response.ShowNewCardCount > 0)
                    {
                        var card = ShowNewCard.CreateBuilder();
                        card.ActorId = response.GetShowNewCard(0).ActorId;
                        card.StoneValue = response.GetShowNewCard(0).StoneValue;
                        NContainerLobby.Instance.ShowGetNewActor(card.Build(), null);
                    }
                    callback();
                }
                else if (response.RegisterErrorCode.Equals(RegisterErrorCode.recRESULT_HAS_BEEN_RECEIVED))
                {
                    // A reward already taken shows a tip instead of calling the callback.
                    string tips = NManagerLanguage.TextByKeyAndValue("signin_have_get");
                    NContainerLobby.Instance.OpenTips(tips);
                }
                else if (response.RegisterErrorCode.Equals(RegisterErrorCode.recRESULT_PARA_ERROR))
                {
                    string tips = NManagerLanguage.TextByKeyAndValue("signin_configuration_error");
                    NContainerLobby.Instance.OpenTips(tips);
                }
                else if (response.RegisterErrorCode.Equals(RegisterErrorCode.recRESULT_DATA_BASE_NOT_EXIST))
                {
                    string tips = NManagerLanguage.TextByKeyAndValue("signin_configuration_error2");
                    NContainerLobby.Instance.OpenTips(tips);
                }

            }),
            builder.Build());
    }



    /// <summary>
    /// Only `rpcType` goes into the request; the other arguments drive the reply handling.
    /// `lottoAward` must be non-null because its `LottoType` is read after the reply.
    /// </summary>
    public static void LottoGameRequest(LottoRPCType rpcType, int curIndex, LottoAwards lottoAward, int count, int maxFreeCount = -1, Callback callback = null)
    {
        LottoRequest.Builder builder = LottoRequest.CreateBuilder();
        builder.LottoRPCType = rpcType;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("Lotto",
             new NetCallbackMessage(results =>
             {
                 NViewContainerBase.Instance.CloseWait();
                 LottoResponse response = LottoResponse.ParseFrom(results[0]);
                 NManagerSoundEffect.Instance.PlaySound("luckdraw");
                 //根据返回消息进行操作(更新角色道具金币等数据)
                 NGlobal.MGame.playerInfo = response.PlayerInfo;

                 // Gold and rmb are broadcast after `playerInfo` is replaced, so the values come
                 // from the reply.
                 NForestRoot.Broadcast("goldLabel", NGlobal.MGame.playerInfo.Gold);
                 NForestRoot.Broadcast("rmbLabel", NGlobal.MGame.playerInfo.Rmb);

                 for (int i = 0; i < response.OwnedCardInfoCount; i++)
                 {
                     NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i],true);
                     NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(response.OwnedCardInfoList[i].ActorId);
                 }
                 // `MainStuffInfo` is replaced first, then each entry of the stuff list.
                 NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.MainStuffInfo);
                 for (int i = 0; i < response.StuffInfoCount; i++)
                 {
                     NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetStuffInfo(i));
                 }
                 // The free timers come from the reply; the free-rmb branch below can overwrite
                 // `syncGold` again.
                 NGlobal.MGame.syncGold = response.SecsToGoldFree;
                 NGlobal.MGame.syncRmb = response.SecsToRmbFreeSecs;

                 // Free-rmb draws count up to `maxFreeCount`. With `maxFreeCount` 3, a count of 2
                 // becomes 3, and the next draw finds 3 >= 3 and resets the count to -1. With the
                 // default -1, any count of -1 or more resets at once.
                 if (rpcType.Equals(LottoRPCType.rpcType_FreeRmb))
                 {
                     if (NGlobal.MGame.lotto_freeCount >= maxFreeCount)
                     {
                         NGlobal.MGame.lotto_freeCount = -1;
                         NGlobal.MGame.syncGold = -9;
                     }
                     else
                     {
                         NGlobal.MGame.lotto_freeCount++;
                     }
                 }
                 // The callback runs before the awards view opens and before the animation
                 // broadcast.
                 if (callback != null)
                     callback();
                 // The passed award is used only for its `LottoType`; the view gets the entry
                 // found in `LottoPackage` for that type.
                 lottoAward = NGlobal.MGame.LottoPackage.GetLottoAwardsByType(lottoAward.LottoType);
                 NIntent intent = new NIntent();
                 intent.Push("LottoReponseData", response);
                 intent.Push("curIndexData", curIndex);
                 intent.Push("curLottoAwardData", lottoAward);
                 intent.Push("curLottoRPCTypeData", rpcType);
                 intent.Push("curCountData", count);
                 NContainerLobby.Instance.OverLayerView("UIGetLottoAwards", intent);
                 NIntent intentAnims = new NIntent();
                 intentAnims.Push("LottoAwardsData", lottoAward);
                 intentAnims.Push("curIndexData", curIndex);
                 NForestRoot.Broadcast("_showLottoResponse", intentAnims);
                 NGlobal.MBehavior.Lotto(count);
             }),
             builder.Build());
    }

    /// <summary>
    /// The reply goes through `HandleSyncConfig` before `back` runs; `back` is not null-checked.
    /// </summary>
    public static void SyncLottoTimeRequest(Callback back)
    {
        SyncConfigRequest.Builder builder = SyncConfigRequest.CreateBuilder();
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("SyncConfig",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                SyncConfigResponse response = SyncConfigResponse.ParseFrom(results[0]);
                HandleSyncConfig(response);
                back.Invoke();
            }),
            builder.Build());
    }

    /// <summary>
    /// Copies the SyncConfig reply into global game state. Every field is read without a Has check,
    /// so sub-messages that are absent give their protobuf default values. Then stuffs and cards are
    /// upserted first and deletions are applied after, so an id that appears in both lists ends up
    /// deleted. This method is public so that other code holding a SyncConfigResponse can apply it
    /// without a request.
    /// </summary>
    public static void HandleSyncConfig(SyncConfigResponse response)
    {
        NGlobal.MGame.syncGold = response.SyncLottoTime.SecsToGoldFree;
        NGlobal.MGame.syncRmb = response.SyncLottoTime.SecsToRmbFreeSecs;
        NGlobal.MGame.sync_practiceParameter = response.PracticeParameter;
        NGlobal.MGame.MailPackage.sync_isNewMail = response.SyncPoint.IsNewMail;
        NGlobal.MGame.sync_isNewCompetition = response.SyncPoint.IsNewCompetition;
        NGlobal.MGame.rmbChangeGoldPackage.SetData(response.SyncBuyGold);
        NGlobal.MGame.Sync_IsShowEventBtn = response.IsEventPanelShow;
        NGlobal.MGame.SignInPackage.SignInDays = response.RegisterDays.RegisterDays;
        NGlobal.MGame.SignInPackage.SignTimes = response.RegisterDays.TodayRegisterNum;
        NGlobal.MGame.SignInPackage.SignInAll = response.RegisterDays.RegisterCount;
        NGlobal.MGame.Vip = response.VipInfo;
        NGlobal.MGame.StarAwardPackage.InitData(response.ChapterStarAwardData.DatasList);
        List<int> VipLottoShowActorIdData = new List<int>();
        for (int i = 0; i < response.VipLottoShowActorIdCount; i++)
        {
            VipLottoShowActorIdData.Add(response.GetVipLottoShowActorId(i));
        }
        NGlobal.MGame.VipAwardActorId = VipLottoShowActorIdData;
        NGlobal.MGame.LottoPackage.SetData(response.SyncLottoTime);
        // Clearing first means any daily count missing from this reply is dropped, not kept from
        // before.
        NGlobal.MGame.becomeDailyCount.Clear();
        for (int i = 0; i < response.BecomeDailyCountCount; i++)
        {
            NGlobal.MGame.RespaceBecomeDailyCount(response.BecomeDailyCountList[i]);
        }

        //同步镇妖塔信息
        NGlobal.MGame.PataPackage.SetData(response.SyncDemonTower);
        // The private key and client config are overwritten on every sync.
        NGlobal.MGame.PrivateKey = response.PrivateKey;
        NGlobal.MGame.ClientConfig = response.ClientConfig;

        SyncStuffConfigResponse stuffConfig = response.StuffConfig;
        foreach (OwnedStuff stuff in stuffConfig.OwnedStuffInfoList)
        {
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(stuff);
        }
        for (int i = 0; i < stuffConfig.DelOwnedStuffInfoCount; i++)
        {
            // Each deletion builds an `OwnedStuff` that carries only the `StuffId` and passes it
            // to `DeleteStuffInfo`.
            OwnedStuff.Builder stuffBuilder = OwnedStuff.CreateBuilder();
            stuffBuilder.StuffId = stuffConfig.GetDelOwnedStuffInfo(i).StuffId;
            NGlobal.MGame.StuffInfoPackage.DeleteStuffInfo(stuffBuilder.Build());
        }

        SyncActorConfigResponse actorConfig = response.ActorConfig;
        foreach (OwnedCardInfo cardInfo in actorConfig.OwnedCardInfoList)
        {
            // Cards are replaced here without the `true` flag that the request reply handlers
            // pass.
            NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(cardInfo);
        }
        for (int i = 0; i < actorConfig.DelOwnedCardInfoCount; i++)
        {
            NGlobal.MActor.CardInfoPackage.DeleteOwnedCardInfo(actorConfig.GetDelOwnedCardInfo(i).ActorId);
        }

        // Both broadcasts carry no argument and fire only after all state above is applied.
        NForestRoot.Broadcast("_propertyCheckValue");
        NForestRoot.Broadcast("_updatePanelValue");
    }

    /// <summary>
    /// Opens the arena ranking. `RankingType` is always `rank_Arena`.
    /// </summary>
    public static void ShowCompetitionRequest(Callback callback, bool isdirect = false)
    {
        OpenCompetitionRequest.Builder builder = OpenCompetitionRequest.CreateBuilder();
        builder.RankingType = RankingType.rank_Arena;
        NViewContainerBase.Instance.RunWait();
        NManagerNet.Instance.SendMessage("OpenCompetition",
            new NetCallbackMessage(results =>
            {
                NViewContainerBase.Instance.CloseWait();
                OpenCompetitionResponse response = OpenCompetitionResponse.ParseFrom(results[0]);
                NDataCompetitionPackage d = NGlobal.MGame.CompetionPackage;
                d.CurRank = response.Ranking;
                d.CurCompetionCount = response.CompetitionedNum;
                d.SyncCompetion = response.LastSec;
                d.TodayBuyCount = response.TodayBuyCount;
                d.FreshCount = response.DailyFreshCount;
                // Award ids are cleared before refilling, so ids missing from this reply are
                // dropped. Each id is added with the value 1.
                d.SyncAwardsId.Clear();
                if (response.SyncRankingAwardResponse.RankingAwardIdCount > 0)
                {
                    for (int i = 0; i < response.SyncRankingAwardResponse.RankingAwardIdCount; i++)
                    {
                        d.SyncAwardsId.Add(response.SyncRankingAwardResponse.GetRankingAwardId(i), 1);
                    }
                }
                NIntent intent = new NIntent();
                intent.Push("competitionData", response);
                // The callback runs before the panel replaces the view.
                if (callback != null)
                    callback();
                // When `isdirect` is true, a `PDirect` entry is pushed into the intent before the
                // view opens, so the panel receives it.
                if (isdirect) intent.Push("PDirect", string.Empty);
                NContainerLobby.Instance.ReplaceView("UIPVPPanel", intent);
            }),
            builder.Build());
    }
}
