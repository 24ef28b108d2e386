/*
 * Sends player-facing game requests (lotto draws, card star-up, level mop-up, mail, monthly
 * sign-in, config sync, arena/PVP, god road, rankings, chapter awards and shops) and applies each
 * reply to client state. Most methods follow one pattern: start the wait indicator with RunWait,
 * fill a protobuf builder when the request has a body, then call NManagerNet.Instance.SendMessage
 * with an RPC name and a NetCallbackMessage lambda. That lambda closes the wait indicator, parses
 * results[0] into the matching response type and copies its fields into the shared NGlobal.MGame,
 * NGlobal.MActor and NGlobal.MBehavior state. It then broadcasts UI events through NForestRoot,
 * opens or replaces lobby views, and invokes the caller's callback. The static _competitionSign is
 * the one piece of state kept in this class: EndCompetition sends it, and the EndCompetition and
 * EndCompetitionMD5Verify reply handlers reset it to empty.
 */
#pragma warning disable 1591


using System;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers;

/// <summary>
/// @class NRequest
/// @brief 请求类
/// </summary>
public partial class NRequest
{
  /// <summary>
  /// Parameterless delegate type; UpexpNum takes its completion callback in this form.
  /// </summary>
  public delegate void InfoDelegate();

  /// <summary>
  /// 金币召唤 
  /// </summary>
  /// <param name="lottoAward">Lotto award.</param>
  /// <param name="curIndex">Current index.</param>
  /// <param name="callback">Callback.</param>
  /// <param name="count">Count.</param>
  /// <param name="maxFreeCount">Max free count.</param>
  /// @return nothing
  public static void Lotto(LottoRPCType rpcType, LottoAwards lottoAward, int curIndex, Callback callback, int count = 0, int maxFreeCount = 0)
  {
    // The matching CloseWait is the first step of the reply handler, so the wait indicator stays
    // up until the reply arrives.
    NViewContainerBase.Instance.RunWait();
    LottoRequest.Builder wlottoRequest = LottoRequest.CreateBuilder();
    wlottoRequest.LottoRPCType = rpcType;
    // Reports how many cards the local card package currently holds, so the count reflects local
    // state at the moment the request is sent.
    wlottoRequest.CurActorIdCount = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfosNum;
    wlottoRequest.Count = count;
    
    // Everything inside this lambda runs only on reply, with the raw payloads in results; only the
    // first payload is parsed.
    NManagerNet.Instance.SendMessage(
      "Lotto", new NetCallbackMessage(
        (results)=>{
          NViewContainerBase.Instance.CloseWait();
          
          LottoResponse lottoResponse = LottoResponse.ParseFrom(results[0]);   

          NManagerSoundEffect.Instance.PlaySound("luckdraw");

          // playerInfo is replaced as a whole before the two broadcasts, so the gold and diamond
          // labels read the post-draw values.
          NGlobal.MGame.playerInfo = lottoResponse.PlayerInfo;
          
          // 游戏界面上的金币数量刷新
          NForestRoot.Broadcast("goldLabel", NGlobal.MGame.playerInfo.Gold);
          // 钻石数量刷新
          NForestRoot.Broadcast("rmbLabel", NGlobal.MGame.playerInfo.Rmb);
          /* 更新本地仓库信息  Begin */
          for (int i=0;i<lottoResponse.OwnedCardInfoCount;i++)
          {
            // Each returned card overwrites the local copy and is then dropped from the wanted
            // list, so a newly drawn card stops showing as wanted.
            NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(lottoResponse.OwnedCardInfoList[i], true);
            NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(lottoResponse.OwnedCardInfoList[i].ActorId);
          }
          
          // The main stuff entry is replaced first, then every entry in the extra stuff list, so
          // inventory matches the server after the draw.
          NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(lottoResponse.MainStuffInfo);
          
          for (int i=0;i<lottoResponse.StuffInfoCount;i++)
          {
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(lottoResponse.GetStuffInfo(i));
          }
          
          // Countdown seconds until the next free gold and diamond draws come straight from the
          // server; the free-gold branch below may override syncGold.
          NGlobal.MGame.syncGold = lottoResponse.SecsToGoldFree;
          NGlobal.MGame.syncRmb = lottoResponse.SecsToRmbFreeSecs;

          // For FREE_GOLD draws a local counter is kept. With maxFreeCount 5, a count of 5 becomes
          // -1 and syncGold is forced to -9, while a count of 2 becomes 3. With the default
          // maxFreeCount 0, any count of 0 or more resets, and -1 climbs back to 0.
          if (rpcType.Equals(LottoRPCType.FREE_GOLD))
          {
            if (NGlobal.MGame.lotto_freeCount >= maxFreeCount)
            {
              NGlobal.MGame.lotto_freeCount = -1;
              NGlobal.MGame.syncGold = -9;
            }
            else
              NGlobal.MGame.lotto_freeCount++;
          }
          
          // The caller's callback runs before the award animation opens, while local state is
          // already updated.
          if (callback != null)
            callback();

          // lottoAward is reloaded from LottoPackage by its type, so the views below get the
          // package's current entry rather than the object the caller passed.
          lottoAward = NGlobal.MGame.LottoPackage.GetLottoAwardsByType(lottoAward.LottoType);

          // These intent keys carry the response, slot index, award entry, RPC type and draw count
          // into the UIGetLottoAwards overlay.
          NIntent wintent = new NIntent();
          wintent.Push("LottoReponseData", lottoResponse);
          wintent.Push("curIndexData", curIndex);
          wintent.Push("curLottoAwardData", lottoAward);
          wintent.Push("curLottoRPCTypeData", rpcType);
          wintent.Push("curCountData", count);
          //启动抽奖动画
          NContainerLobby.Instance.OverLayerView("UIGetLottoAwards", wintent);
          
          // A second, smaller intent tells listeners of _showLottoResponse which award entry and
          // slot the draw used.
          NIntent wintent1 = new NIntent();
          wintent1.Push("LottoAwardsData", lottoAward);
          wintent1.Push("curIndexData", curIndex);
          NForestRoot.Broadcast("_showLottoResponse", wintent1);

          // The draw is recorded in MBehavior last, after every view and broadcast above.
          NGlobal.MBehavior.Lotto(count);
        }
        ),
      wlottoRequest.Build());
  }

  /// <summary>
  /// 强化
  /// </summary>
  /// <param name="actorId">Actor identifier.</param>
  /// <param name="stuffs">Stuffs.</param>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void StarUp(int actorId, List<OwnedStuff> stuffs, Callback<OwnedCardInfo> callback)
  {
    // The wait indicator is closed at the start of the reply handler below.
    NViewContainerBase.Instance.RunWait();
    StarUpRequest.Builder wstarBuilder = StarUpRequest.CreateBuilder();
    wstarBuilder.ActorId = actorId;

    // Each selected stuff is copied into a fresh builder with its id and every owned uuid. An
    // empty list sends a request with no selected stuffs.
    foreach (OwnedStuff ownedStuff in stuffs) {
      OwnedStuff.Builder stuffBuilder = OwnedStuff.CreateBuilder();
      stuffBuilder.StuffId = ownedStuff.StuffId;
      for (int i=0; i<ownedStuff.OwnedUuidCount; i++) {
        stuffBuilder.AddOwnedUuid(ownedStuff.OwnedUuidList[i]);
      }
      wstarBuilder.AddSelectedOwnedStuff(stuffBuilder.Build());
    }

    NManagerNet.Instance.SendMessage("StarUp",
                                     new NetCallbackMessage(
                                       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      StarUpResponse wresponse = StarUpResponse.ParseFrom(results[0]);
      // The upgraded card, consumed stuff and playerInfo are stored before the broadcast, so
      // _propertyCheckValue listeners see the new values for that actor id.
      NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(wresponse.OwnedCardInfo, true);
      NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(wresponse.OwnedStuffInfo);
      NGlobal.MGame.playerInfo = wresponse.PlayerInfo;
      NForestRoot.Broadcast("_propertyCheckValue", wresponse.OwnedCardInfo.ActorId);
      NGlobal.MBehavior.CardStarUp(wresponse.OwnedCardInfo.Star);
      // getRewardsValue stores how many entries the Reward list holds, not their contents;
      // nextRewardsValue is copied as is.
      NGlobal.MGame.CardInfoPackage.getRewardsValue = wresponse.Reward.Count;
      NGlobal.MGame.CardInfoPackage.nextRewardsValue = wresponse.NextValue;
      // Called without a null check, so callers must pass a callback.
      callback(wresponse.OwnedCardInfo);
    }),
                                     wstarBuilder.Build());
  }

  /// <summary>
  /// 扫荡
  /// </summary>
  /// <param name="LevelId">Level identifier.</param>
  /// <param name="time">Time.</param>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void MopUpLevel(int LevelId, int time = 0, Callback callback = null)
  {
    NViewContainerBase.Instance.RunWait();

    // time becomes LevelMopUpTimes; the default of 0 sends zero times.
    LevelMopUpRequest.Builder wBuilder = LevelMopUpRequest.CreateBuilder();
    wBuilder.LevelId = LevelId;
    wBuilder.LevelMopUpTimes = time;
    NManagerNet.Instance.SendMessage("LevelMopUp",
                                     new NetCallbackMessage(
                                       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      LevelMopUpResponse wResponse = LevelMopUpResponse.ParseFrom(results[0]);
      
      // syncHeart is only overwritten when the reply carries it, so an absent field leaves the
      // previous countdown.
      if (wResponse.HasSyncHeart)
        NGlobal.MGame.syncHeart = wResponse.SyncHeart;
      
      // The branch is chosen by the global SelectLevelType, not by LevelId, so the caller must set
      // SelectLevelType to match the level before calling.
      switch (NGlobal.MGame.SelectLevelType)
      {
      //经验副本
      case LevelType.PRACTICE:
        // PRACTICE levels take the server's daily count.
        NGlobal.MGame.RespaceBecomeDailyCount(wResponse.BecomeDailyCount);
        break;
        //普通副本
      case LevelType.PRACTICE_BECOME:
          // PRACTICE_BECOME adjusts the practice count locally by the requested times rather than
          // reading a server value.
          NGlobal.MGame.PracticeModifyCount(time);
          break;
      default:
        // Every other level type stores the returned MapData under the selected type.
        NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType, wResponse.MapData);  
        break;
      }

      // Stuff is replaced from the reply list. playerInfo, like syncHeart above, is kept when the
      // reply omits it.
      NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(wResponse.OwnedStuffInfoList);
      if (wResponse.HasPlayerInfo)
        NGlobal.MGame.playerInfo = wResponse.PlayerInfo;

      NIntent nInent = new NIntent();
      // The level id is pushed as a string next to the full MapData for _UpdataLevelUp listeners.
      nInent.Push("LevelInfoId", wResponse.MapData.LevelId.ToString());
      nInent.Push("NetLevelData", wResponse.MapData); 
      NForestRoot.Broadcast("_UpdataLevelUp", nInent);
      
      NIntent intent = new NIntent();
      intent.Push("LevelMopUpData",wResponse);
      // The UIRaidsPanel overlay receives the whole response. Behaviour is recorded, and the
      // optional callback runs only after the overlay is opened.
      NContainerLobby.Instance.OverLayerView("UIRaidsPanel",intent);
      NGlobal.MBehavior.MopUpLevel(LevelId, time);
      if (callback != null) {
        callback();
      }

    }),
                                     wBuilder.Build());
  }

  /// <summary>
  /// 购买经验爆发次数
  /// </summary>
  /// <param name="enoughCallBack">Callback.</param>
  /// @return nothing
  public static void UpexpNum(InfoDelegate enoughCallBack){
    NViewContainerBase.Instance.RunWait();
    
    // This request has no body; SendMessage is called with only the name and handler.
    NetCallbackMessage wMessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      BuyBecomePlayNumResponse wResponse = BuyBecomePlayNumResponse.ParseFrom(results[0]);
      // The new daily count and playerInfo are stored before enoughCallBack runs, so the callback
      // sees the purchased count.
      NGlobal.MGame.RespaceBecomeDailyCount(wResponse.BecomeDailyCount);
      NGlobal.MGame.playerInfo = wResponse.PlayerInfo;
      // Invoked without a null check, so a delegate must always be passed.
      enoughCallBack();

    });
    
    NManagerNet.Instance.SendMessage("BuyBecomePlayNum",wMessage);
    
  }
  
  /// <summary>
  /// 请求邮件
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void Mail(Callback callback = null)
  {
    // No request body is sent; the whole mail list comes back in the reply.
    NViewContainerBase.Instance.RunWait();
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      MailResponse wMessageList = MailResponse.ParseFrom(results[0]);

      // The parsed reply is handed to MailPackage, which keeps the received mail.
      NGlobal.MGame.MailPackage.ReceiveMail(wMessageList);
      // callback defaults to null, so it is called only when one was passed.
      if (callback != null)
        callback();
      
    });
    
    NManagerNet.Instance.SendMessage("Mail",wmessage);
    
  }
  
  /// <summary>
  /// 请求阅读邮件
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void ReadMail(int id, Callback callback = null)
  {
    // The handler below ignores the reply payload; success is inferred from the reply arriving.
    NViewContainerBase.Instance.RunWait();
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      // The single id is wrapped in a one-element array so the same RefreshAcceptMail used by
      // AcceptMail can update it.
      int[] wIds = new int[1]{id};
      NGlobal.MGame.MailPackage.RefreshAcceptMail(wIds);
      // _mailResponse carries no payload; listeners re-read MailPackage.
      NForestRoot.Broadcast("_mailResponse", null);
      
      if (callback != null)
        callback();
      
    });

    // The request is built after the handler is created; only its id field is set.
    ReadMailRequest.Builder wBuilder = ReadMailRequest.CreateBuilder();
    
    wBuilder.Id = id;

    NManagerNet.Instance.SendMessage("ReadMail", wmessage,wBuilder.Build());
    
  }
  
  /// <summary>
  /// 请求领取邮件
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void AcceptMail(int[] id, Callback callback = null)
  {
    // The wait indicator is closed first thing in the reply handler.
    NViewContainerBase.Instance.RunWait();
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      AcceptMailResponse wMessage = AcceptMailResponse.ParseFrom(results[0]);

      // playerInfo and each returned stuff entry are replaced before any new-card display.
      NGlobal.MGame.playerInfo = wMessage.PlayerInfo;
      for (int i=0; i<wMessage.OwnedStuffInfoCount;i++)
      {
        NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(wMessage.GetOwnedStuffInfo(i));  
      }

      // Only the first ShowNewCard entry is shown, even when the reply lists several; its ActorId
      // and StoneValue are copied into a fresh builder.
      if(wMessage.ShowNewCardCount>0)
      {
        ShowNewCard.Builder wPackage = ShowNewCard.CreateBuilder();
        wPackage.ActorId = wMessage.GetShowNewCard(0).ActorId;
        wPackage.StoneValue = wMessage.GetShowNewCard(0).StoneValue;           
        
        NContainerLobby.Instance.ShowGetNewActor(wPackage.Build(), null);
      }
      
      // As in Lotto, each card received is stored and removed from the wanted list.
      for (int  i =0 ;i< wMessage.OwnedCardInfoCount ;i++)
      {
        NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(wMessage.OwnedCardInfoList[i], true);
		    NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(wMessage.OwnedCardInfoList[i].ActorId);
      }
      
      // A fixed tip (id 202) is shown for every successful claim.
      NContainerLobby.Instance.OpenTips(202);
      // Mail state is refreshed from the ids the caller passed, not from anything in the reply.
      NGlobal.MGame.MailPackage.RefreshAcceptMail(id);
      NForestRoot.Broadcast("_mailResponse", null);
      
      if (callback != null)
        callback();
      
    });

    AcceptMailRequest.Builder wBuilder = AcceptMailRequest.CreateBuilder();
    
    // Every id is added in order; an empty array sends a request with no ids.
    for(int i=0;i<id.Length;i++)
    {
      wBuilder.AddId(id[i]);
    }

    NManagerNet.Instance.SendMessage("AcceptMail", wmessage,wBuilder.Build());
    
  }

  // 请求月登陆奖励
  public static void GetMonthRegisterReward(Callback callback){
    // No request body; the reply decides through RegisterErrorCode whether a reward was granted.
    NViewContainerBase.Instance.RunWait();
    NManagerNet.Instance.SendMessage("GetMonthRegisterReward",
                                     new NetCallbackMessage(
                                       (results)=>{
      // The wait indicator is closed through the static StopWait instead of Instance.CloseWait.
      NViewContainerBase.StopWait();
      GetMonthRegisterRewardResponse wResponse = GetMonthRegisterRewardResponse.ParseFrom(results[0]);

      // Only Success updates local state and calls the callback; AlreadyGot, ConfigError and
      // RegisterCountNotEnough show a localized tip, and any other code does nothing.
      if (wResponse.RegisterErrorCode.Equals(RegisterErrorCode.Success))
      {
        // 更新本地缓存
        NGlobal.MGame.playerInfo = wResponse.PlayerInfo;
        // Stuff, cards and playerInfo are updated before the new-card popup, using the same
        // pattern as AcceptMail.
        NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(wResponse.OwnedStuffInfoList);
        for (int  i =0 ;i< wResponse.OwnedCardInfoCount ;i++)
        {
          NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(wResponse.OwnedCardInfoList[i], true);
          NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(wResponse.OwnedCardInfoList[i].ActorId);
        }
        
        // Only the first new card in the reply is shown.
        if(wResponse.ShowNewCardCount>0)
        {
          ShowNewCard.Builder wPackage = ShowNewCard.CreateBuilder();
          wPackage.ActorId = wResponse.GetShowNewCard(0).ActorId;
          wPackage.StoneValue = wResponse.GetShowNewCard(0).StoneValue;           
          
          NContainerLobby.Instance.ShowGetNewActor(wPackage.Build(), null);
        }
        
        // Reached only on Success, and without a null check, so callback must not be null.
        callback();
      }
      else if (wResponse.RegisterErrorCode.Equals(RegisterErrorCode.AlreadyGot))
      {
        // 已经领取过
        string str = NManagerLanguage.TextByKeyAndValue("signin_have_get");
        // The text comes from the language table by key; no local state changes on this path.
        NContainerLobby.Instance.OpenTips(str);
      }
      else if (wResponse.RegisterErrorCode.Equals(RegisterErrorCode.ConfigError))
      {
        // 没有领取资格  已经月登陆天数但是还没有开启签到奖励
        string str = NManagerLanguage.TextByKeyAndValue("signin_configuration_error");
        // Same tip-only handling as above, with a different language key.
        NContainerLobby.Instance.OpenTips(str);
      }
      else if (wResponse.RegisterErrorCode.Equals(RegisterErrorCode.RegisterCountNotEnough))
      {
        // 尚未开启签到功能
        string str = NManagerLanguage.TextByKeyAndValue("signin_configuration_error2");
        // Tip-only as well; the callback is not called on any failure path.
        NContainerLobby.Instance.OpenTips(str);
      }
    }));
  }
  
  /// <summary>
  /// 强制同步
  /// </summary>
  /// <param name="back">Callback.</param>
  /// @return nothing
  public static void SyncConfig(Callback back)
  {
    // No request body; the whole config arrives in the reply.
    NViewContainerBase.Instance.RunWait();
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      SyncConfigResponse wMessageList = SyncConfigResponse.ParseFrom(results[0]);
      
      // The parsed config goes to HandleSyncConfig before back runs, so the callback sees the
      // synced config.
      HandleSyncConfig(wMessageList); 
      back();
      
    });
    
    NManagerNet.Instance.SendMessage("SyncConfig",wmessage);
    
  }
  
  /// <summary>
  /// 请求竞技场排名
  /// </summary>
  /// <param name="back">Callback.</param>
  /// @return nothing
  public static void Ranking(Callback back)
  {
    // No request body is sent for the arena ranking.
    NViewContainerBase.Instance.RunWait();
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      CompetitionRankingResponse wMessageList = CompetitionRankingResponse.ParseFrom(results[0]);
      
      // The response object is stored whole in the competition package; nothing is copied field by
      // field.
      NGlobal.MGame.CompetionPackage.competitionRanking = wMessageList;
      back();
      
    });
    
    NManagerNet.Instance.SendMessage("CompetitionRanking",wmessage);
    
  }
  
  /// <summary>
  /// 请求pvp
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void OpenCompetition(Callback callback,bool isdirect = false)
  {
    // No request body; the reply fills the competition package before the PVP view opens.
    NViewContainerBase.Instance.RunWait();
    NetCallbackMessage wMessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();

      OpenCompetitionResponse wresponse = OpenCompetitionResponse.ParseFrom(results[0]);

      // Rank, count, countdown seconds, today's buy count and refresh count are all taken from the
      // reply.
      NDataCompetitionPackage wcompetitionPackage = NGlobal.MGame.CompetionPackage;
      wcompetitionPackage.CurRank = wresponse.Ranking;
      wcompetitionPackage.CurCompetionCount= wresponse.CompetitionedNum;
      wcompetitionPackage.SyncCompetion = wresponse.LastSec;

      wcompetitionPackage.TodayBuyCount = wresponse.TodayBuyCount;
      wcompetitionPackage.FreshCount = wresponse.DailyFreshCount;
      // Award ids are rebuilt from the reply each time, each stored with the value 1, so ids from
      // an earlier open are dropped.
      wcompetitionPackage.SyncAwardsId.Clear();
      if (wresponse.SyncRankingAwardResponse.RankingAwardIdCount > 0) {
        for (int i = 0; i < wresponse.SyncRankingAwardResponse.RankingAwardIdCount; i++) {
         wcompetitionPackage.SyncAwardsId.Add(wresponse.SyncRankingAwardResponse.GetRankingAwardId(i), 1);
        }
      }

      NIntent wintent = new NIntent();
      wintent.Push("competitionData", wresponse);

      // The callback runs before the PVP view replaces the current one.
      if (callback != null)
        callback();
      
      // Only the key's presence is pushed when isdirect is true, letting UIPVPPanel tell a direct
      // open apart.
      if (isdirect)
        wintent.Push("PDirect","");
      // ReplaceView, not OverLayerView, so UIPVPPanel takes the place of the current view.
      NContainerLobby.Instance.ReplaceView("UIPVPPanel", wintent);
      
    });
    
    NManagerNet.Instance.SendMessage("OpenCompetition", wMessage);
  }
  
  
  /// <summary>
  /// 请求pvp倒计时
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void SyncCompetitionSec(Callback<int> callback)
  {
    // No request body; only the countdown comes back.
    NViewContainerBase.Instance.RunWait();
    
    NetCallbackMessage wMessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      SyncCompetitionSecResponse wresponse = SyncCompetitionSecResponse.ParseFrom(results[0]);
      // LastSec is handed to the callback without being stored in the competition package, unlike
      // OpenCompetition and BuyTimeCompetition.
      callback(wresponse.LastSec);
    });
    
    NManagerNet.Instance.SendMessage("SyncCompetitionSec", wMessage);
  }
  
  /// <summary>
  /// 请求pvp结算
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static string _competitionSign = string.Empty;
  /// <summary>
  /// The match is reported with the stored _competitionSign, the result flag, the sMD5 string as
  /// user data and the match video. Both card arrays must be non-null, because ToList throws
  /// ArgumentNullException on null.
  /// </summary>
  public static void EndCompetition(bool isWin, string sMD5, CompetitionVideo video, OwnedCardInfo[] _ownedCardInfo, OwnedCardInfo[] _othersCardInfo, Callback<LevelEndData> callback)
  {
    NViewContainerBase.Instance.RunWait();
    
    EndCompetitionRequest.Builder wbuilder = EndCompetitionRequest.CreateBuilder();
    // Whatever sign is in _competitionSign at call time is sent; the handler clears it afterwards.
    wbuilder.CompetitionSign = _competitionSign;
    wbuilder.Result = isWin;
    wbuilder.SetUserData(sMD5);
    wbuilder.Video = video;

    NetCallbackMessage wMessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      EndCompetitionResponse wresponse = EndCompetitionResponse.ParseFrom(results[0]);

      // The result object is built from the caller's arrays. ranking is read here, before CurRank
      // is overwritten below, so it holds the rank from before this match.
      LevelEndData wleveldata = new LevelEndData();
      wleveldata.result = isWin;
      wleveldata.ownedCardInfo = _ownedCardInfo.ToList<OwnedCardInfo>();
      wleveldata.oldOwnedCardInfo = _othersCardInfo.ToList<OwnedCardInfo>();
      wleveldata.ranking = NGlobal.MGame.CompetionPackage.CurRank;

      NGlobal.MGame.CompetionPackage.CurCompetionCount= wresponse.CompetitionedNum;
      // Depth is the stored best ranking minus the reply's best ranking; for example, 120 and 100
      // give 20. It is computed before playerInfo is replaced.
      NGlobal.MGame.CompetionPackage.MaxRankingDepth = NGlobal.MGame.CompetionPackage.HistoryMaxRanking - wresponse.PlayerInfo.CompetitionMaxRanking;
      NGlobal.MGame.CompetionPackage.CurRank = wresponse.Ranking;
      NGlobal.MGame.playerInfo = wresponse.PlayerInfo;
      // The sign is cleared only after a reply, so it stays set if no reply arrives.
      NRequest._competitionSign = string.Empty;
      // callback is invoked without a null check.
      callback(wleveldata);
    });
    
    NManagerNet.Instance.SendMessage("EndCompetition", wMessage, wbuilder.Build());
  }
  
  /// <summary>
  /// 请求取消pvp游戏
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void CancelCompetition(bool isWin, OwnedCardInfo[] _ownedCardInfo, OwnedCardInfo[] _othersCardInfo, Callback<LevelEndData> callback)
  {
  }
  
  /// <summary>
  /// No request body and no RunWait here; the handler applies the same competition-package and
  /// playerInfo updates as EndCompetition.
  /// </summary>
  public static void EndCompetitionMD5Verify()
  {
    NManagerNet.Instance.SendMessage("EndCompetitionMD5Verify",
                                     new NetCallbackMessage(
                                       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      EndCompetitionResponse wresponse = EndCompetitionResponse.ParseFrom(results[0]);
      
      LevelEndData wleveldata = new LevelEndData();
      wleveldata.result = false;
      wleveldata.ownedCardInfo = new List<OwnedCardInfo>();
      wleveldata.oldOwnedCardInfo = new List<OwnedCardInfo>();
      // This loss result with empty card lists is built but is not handed to any callback.
      wleveldata.ranking = NGlobal.MGame.CompetionPackage.CurRank;

      NGlobal.MGame.CompetionPackage.CurCompetionCount= wresponse.CompetitionedNum;
      NGlobal.MGame.CompetionPackage.MaxRankingDepth = NGlobal.MGame.CompetionPackage.HistoryMaxRanking - wresponse.PlayerInfo.CompetitionMaxRanking;
      NGlobal.MGame.CompetionPackage.CurRank = wresponse.Ranking;
      NGlobal.MGame.playerInfo = wresponse.PlayerInfo;
      // The sign is cleared here as well, so a later EndCompetition sends an empty sign unless it
      // is set again.
      NRequest._competitionSign = string.Empty;
    }));
  }
  /// <summary>
  /// 请求刷新pvp对手列表
  /// </summary>
  /// <param name="num">Num.</param>
  /// @return nothing
  public static void FreshCompetition(int num)
  {
    
    // No request body; num is not sent and is only echoed in a broadcast.
    NViewContainerBase.Instance.RunWait();
    NetCallbackMessage wmessage = new NetCallbackMessage(
      (results)=>{
      NViewContainerBase.Instance.CloseWait();
      FreshCompetitionResponse wresponse = FreshCompetitionResponse.ParseFrom(results[0]);

      // 数据同步为新数据
      NGlobal.MGame.playerInfo = wresponse.PlayerInfo;
      // The refresh count is taken from the reply's DailyCount, after playerInfo is updated.
      NGlobal.MGame.CompetionPackage.FreshCount = wresponse.DailyCount;
      // The new opponent list goes to _competitors listeners; _compititionContent1 then receives
      // the caller's num unchanged.
      NForestRoot.Broadcast("_competitors",wresponse.CompetitorsList);
      NForestRoot.Broadcast("_compititionContent1", num);
      
    });
    NManagerNet.Instance.SendMessage("FreshCompetition", wmessage);
    
  }
  
  /// <summary>
  /// 请求pvp加时
  /// </summary>
  /// <param name="num">Num.</param>
  /// @return nothing
  public static void BuyTimeCompetition(int num)
  {
    
    
    // No request body; the new countdown comes back in the reply.
    NViewContainerBase.Instance.RunWait();
    NetCallbackMessage wmessage = new NetCallbackMessage(
      
      (results)=>{
      
      NViewContainerBase.Instance.CloseWait();
      
      BuyTimeCompetitionResponse wresponse = BuyTimeCompetitionResponse.ParseFrom(results[0]);
      NDebug.Log ("BuyTimeCompetitionResponse ~~ {0}", wresponse);
      
      NDataCompetitionPackage wcompetitionPackage = NGlobal.MGame.CompetionPackage;
      // The countdown comes from the reply, but CurCompetionCount is set to the caller's num, not
      // to a server value.
      wcompetitionPackage.SyncCompetion = wresponse.LastSec;
      wcompetitionPackage.CurCompetionCount = num;
      NGlobal.MGame.playerInfo = wresponse.PlayerInfo;
      // Listeners get the same num that was just stored.
      NForestRoot.Broadcast("_compititionContent1", num);
      
    });
    
    NManagerNet.Instance.SendMessage("BuyTimeCompetition", wmessage);
    
  }
  
  /// <summary>
  /// 请求战神岛 
  /// </summary>
  /// <param name="callback">回调函数</param>
  /// <param name="reset">是否重置</param>
  public static void GodRoad(Callback callback, bool reset = false)
  {

    // The reply handler below clears old team data first when reset is true.
    NViewContainerBase.Instance.RunWait();
    NetCallbackMessage wmessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      //Reset 需要清除原来的 teamplayer 对象，以免队员闪现
      if(reset){
        // When a god-road team exists, it is re-set with an empty string and its own TeamId; the
        // mercenary list is cleared either way.
        PlayerTeamResponse playerTeam = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.GODROAD);
        if(playerTeam!=null)
          NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.GODROAD, string.Empty, playerTeam.TeamId);
        
        NGlobal.MGame.godRoadMercenaryInfos.Clear();
      }
      
      
      // The reply is parsed only after the reset cleanup and is cached whole for the god-road
      // views.
      GodRoadResponse wresponse = GodRoadResponse.ParseFrom(results[0]);
      
      
      NGlobal.MGame.godRoadCacheData = wresponse; 
      
      callback();
    });
    
    // An explicit null body is passed, unlike the two-argument calls elsewhere.
    NManagerNet.Instance.SendMessage("GodRoad", wmessage, null);
    
  }
	
	
/// <summary>
/// 请求排行榜 
/// </summary>
/// <param name="rankingType">排行榜类型  等级 能力 连续登陆 副本战力  经验  公会 </param>
/// <param name="callback">回调函数</param>
  public static void Rank(int rankingType, Callback callback)
  {
    
    // rankingType is an int cast directly to RankingType, so it must match one of that enum's
    // values.
    NViewContainerBase.Instance.RunWait();
    RankingRequest.Builder wBuilder = RankingRequest.CreateBuilder();
    
    wBuilder.RankingType = (com.norbelio.common.proto.client.RankingType)rankingType;
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      RankingResponse wresponse = RankingResponse.ParseFrom(results[0]);
      
      // The response is stored under the same int type, so later lookups use the caller's int.
      NGlobal.MGame.RankPackage.SetRankDataByType(rankingType, wresponse);
      callback();
    });
    
    NManagerNet.Instance.SendMessage("Ranking", wmessage, wBuilder.Build());
    
  }	
	
  
  /// <summary>
  /// 领取章节奖励
  /// </summary>
  /// <param name="chapterStar">章节进度星星数</param>
  /// <param name="callback">回调函数</param>
  public static void RewardChapterAward(int chapterStar, Callback<RewardChapterAwardResponse> callback)
  {

    // Only the star count is sent.
    NViewContainerBase.Instance.RunWait();
    RewardChapterAwardRequest.Builder wBuilder = RewardChapterAwardRequest.CreateBuilder();
   
    wBuilder.Star = chapterStar;
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      // The reply is not stored locally; it goes to the callback, which is skipped when null.
      RewardChapterAwardResponse wresponse = RewardChapterAwardResponse.ParseFrom(results[0]);
      
      if(callback!=null)
        callback(wresponse);
    });
    
    NManagerNet.Instance.SendMessage("RewardChapterAward", wmessage, wBuilder.Build());
  }
  
  /// <summary>
  /// 请求商城
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void Shop(ShopPageType shopType, Callback callback = null)
  {

    // The page type is sent, and the same value goes into the view's intent.
    NViewContainerBase.Instance.RunWait();
    ShowShopItemsRequest.Builder wBulider = ShowShopItemsRequest.CreateBuilder();
    wBulider.ShopPageType = shopType;
    NetCallbackMessage wMessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      ShowShopItemsResponse wMessageList = ShowShopItemsResponse.ParseFrom(results[0]);
      // The refresh purchase count and cost are cached globally before the shop view opens.
      NGlobal.MGame.buyToFreshNum = wMessageList.BuyToFreshNum;
      NGlobal.MGame.buyToFreshCost = wMessageList.BuyToFreshCost;
      
      NIntent wintent = new NIntent();
      wintent.Push("shopData", wMessageList);
      wintent.Push("shopPageType", shopType);
      // UIShop replaces the current view, and the optional callback runs after that.
      NContainerLobby.Instance.ReplaceView("UIShop", wintent);
      
      if (callback != null)
        callback();

    });
    
    NManagerNet.Instance.SendMessage("ShowShopItems",wMessage,wBulider.Build());
    
  }
  
  /// <summary>
  /// 请求手动刷新商城
  /// </summary>
  /// <param name="callBack">Callback.</param>
  /// @return nothing
  public static void Refresh(ShopPageType shopType, Callback<ShowShopItemsResponse> callBack)
  {
    
    
    // Same ShowShopItems request as Shop, but no view is opened; the caller gets the response.
    NViewContainerBase.Instance.RunWait();
    ShowShopItemsRequest.Builder wBulider = ShowShopItemsRequest.CreateBuilder();
    wBulider.ShopPageType = shopType;

    NetCallbackMessage wmessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      ShowShopItemsResponse wresponse = ShowShopItemsResponse.ParseFrom(results[0]);
      NGlobal.MGame.buyToFreshNum = wresponse.BuyToFreshNum;
      NGlobal.MGame.buyToFreshCost = wresponse.BuyToFreshCost;
      
      // callBack is invoked without a null check.
      callBack(wresponse);
      
    });
    
    NManagerNet.Instance.SendMessage("ShowShopItems", wmessage,wBulider.Build());
  }
  
  /// <summary>
  /// 请求购买刷新道具
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void BuyToRefreshShopItems(ShopPageType shopType, Callback callback = null)
  {

    
    // No request body is sent; shopType is used only inside the handler to pick which currency to
    // report.
    NViewContainerBase.Instance.RunWait();
    NetCallbackMessage wmessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      
      BuyToRefreshShopItemsResponse wMessageList = BuyToRefreshShopItemsResponse.ParseFrom(results[0]);
      
      // playerInfo and the refresh count and cost are all read from the nested
      // BuyToRefreshShopItems message.
      NGlobal.MGame.playerInfo = wMessageList.BuyToRefreshShopItems.PlayerInfo;
      NGlobal.MGame.buyToFreshNum = wMessageList.BuyToRefreshShopItems.ShopItems.BuyToFreshNum;
      NGlobal.MGame.buyToFreshCost = wMessageList.BuyToRefreshShopItems.ShopItems.BuyToFreshCost;
      
      // The refreshed items are copied into a new list in index order and broadcast on
      // _shopListIds; an empty reply broadcasts an empty list.
      List<ShopItems> shopItemList = new List<ShopItems>();
      if(wMessageList.BuyToRefreshShopItems.ShopItems.ShopItemsList.Count>0)
      {
        for (int j=0; j < wMessageList.BuyToRefreshShopItems.ShopItems.ShopItemsList.Count; j++)
        {
          shopItemList.Add(wMessageList.BuyToRefreshShopItems.ShopItems.GetShopItems(j));
          
        }
      }
      NForestRoot.Broadcast("_shopListIds",shopItemList);
      
      // The page type picks which currency type and playerInfo balance go out on _awardItem. For
      // example, GOD_ROAD pushes GOD_GOLD with GodGold. A page type not listed broadcasts an
      // intent with neither key.
      NIntent wIntent = new NIntent();
      
      if(shopType.Equals(ShopPageType.COMPETITION))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.COMPETITION_GOLD);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);     
      }
      else if(shopType.Equals(ShopPageType.BECOME))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.BECOME_GOLD);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
      }
	  else if(shopType.Equals(ShopPageType.GOD_ROAD))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.GOD_GOLD);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
      }
      else if(shopType.Equals(ShopPageType.COIN))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.COIN);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
      }
      else if(shopType.Equals(ShopPageType.RMB))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.RMB);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Rmb);
      }
            else if(shopType.Equals(ShopPageType.DEMONTOWER))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.DEMONTOWERGOLD);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.DemonTowerGold);
      }
      NForestRoot.Broadcast("_awardItem", wIntent);

      // The optional callback runs only after both broadcasts.
      if(callback!=null)
        callback();
      
    });

    NManagerNet.Instance.SendMessage("BuyToRefreshShopItems", wmessage);
    
  }
  
  /// <summary>
  /// 请求购买商城道具
  /// </summary>
  /// <param name="callback">Callback.</param>
  /// @return nothing
  public static void BuyShopItem(int shopType,int indexId, ShopPageType pageType, Callback callback)
  {
    // The wait indicator is closed first in the reply handler.
    NViewContainerBase.Instance.RunWait();
    
    BuyShopItemRequest.Builder wBuilder = BuyShopItemRequest.CreateBuilder();
    wBuilder.ShopItemsId = indexId;
    // The int shopType is cast to ShopPageType for the request, while pageType is a separate
    // argument used only when reporting currency below.
    wBuilder.ShopPageType = (ShopPageType)shopType;
    // m_awardType is set here only for COMPETITION, BECOME and GOD_ROAD pages; every other page
    // leaves ENUM_NONE.
    CommonAwardType m_awardType =  CommonAwardType.ENUM_NONE;
    
    //竞技场商城
    if (wBuilder.ShopPageType.Equals(ShopPageType.COMPETITION))
    {
      m_awardType = CommonAwardType.COMPETITION_GOLD;
    }
    else if (wBuilder.ShopPageType.Equals(ShopPageType.BECOME)) //经验副本商城
    {
      m_awardType = CommonAwardType.BECOME_GOLD;
    }
    else if (wBuilder.ShopPageType.Equals(ShopPageType.GOD_ROAD)) //战神岛商店 
    {
      m_awardType = CommonAwardType.GOD_GOLD;
    }
    
    NetCallbackMessage wmessage = new NetCallbackMessage(
       (results)=>{
      NViewContainerBase.Instance.CloseWait();
      BuyShopItemResponse wMessageList = BuyShopItemResponse.ParseFrom(results[0]);
      
      // playerInfo is replaced first, so the balances pushed below are the amounts after purchase.
      NGlobal.MGame.playerInfo = wMessageList.BuyShopItem.PlayerInfo;
      
      NIntent wIntent = new NIntent();
      // The currency is picked from m_awardType first and from pageType after that. For example,
      // shopType RMB leaves ENUM_NONE, so with pageType RMB the Rmb branch pushes the diamond
      // balance.
      if(m_awardType.Equals(CommonAwardType.COMPETITION_GOLD))
      {
        wIntent.Push("_shopAwardType",m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);
      }
      else if(m_awardType.Equals(CommonAwardType.BECOME_GOLD))
      {
        wIntent.Push("_shopAwardType", m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
      }
      else if (m_awardType.Equals(CommonAwardType.GOD_GOLD))
      {
        wIntent.Push("_shopAwardType", m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
      }
      else if(m_awardType.Equals(CommonAwardType.COIN))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.COIN);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
      }
      else if (m_awardType.Equals(CommonAwardType.DEMONTOWERGOLD))
      {
        wIntent.Push("_shopAwardType", m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.DemonTowerGold);
      }
      else if(pageType.Equals(ShopPageType.COIN))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.COIN);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Gold);
      }
      else if(pageType.Equals(ShopPageType.RMB))
      {
        wIntent.Push("_shopAwardType", CommonAwardType.RMB);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.Rmb);
      }
      else if(pageType.Equals(ShopPageType.BECOME))
      {
        wIntent.Push("_shopAwardType", m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.BecomeGold);
      }
      else if(pageType.Equals(ShopPageType.COMPETITION))
      {
        wIntent.Push("_shopAwardType", m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.CompetitionGold);
      }
      
		else if(pageType.Equals(ShopPageType.GOD_ROAD))
      {
        wIntent.Push("_shopAwardType", m_awardType);
        wIntent.Push("_shopAwardPrice", NGlobal.MGame.playerInfo.GodGold);
      }
      // _awardItem is broadcast even when no branch matched, in which case the intent is empty.
      NForestRoot.Broadcast("_awardItem", wIntent);
      
      // The bought stuff is replaced after the broadcast and before the callback.
      NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(wMessageList.BuyShopItem.OwnedStuffInfoList);
      
      // callback is invoked without a null check, so callers must pass one.
      callback();
      
    });
    
    NManagerNet.Instance.SendMessage("BuyShopItem",wmessage,wBuilder.Build());
    
  }
  
}
