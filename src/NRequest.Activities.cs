/*
 * Sends activity and battle related requests to the server as protobuf messages and applies the
 * replies to the shared game state kept in NGlobal packages. Most public methods follow one
 * pattern: show a wait indicator, build the request, call SendMessage with a message name, a reply
 * handler and the built request, then in the handler hide the indicator, parse results[0], update
 * the packages, and finally invoke the caller's callback. Jungling start chains two round trips,
 * and the talent requests share ResponseTalent for their state updates. The private Handle methods
 * take an error code, close the wait indicator, and parse and apply a reply only when that code is
 * 0.
 */
using Google.ProtocolBuffers;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public partial class NRequest
{

	/// <summary>
	/// The team list is uploaded first, and StartJungling is sent only from inside that reply
	/// handler, so the server receives the teams before the start. StopWait sits only in the inner
	/// handler, so the wait indicator covers both round trips.
	/// </summary>
	public static void RequestStartJungling(int junglingid, Callback callback)
	{
		NViewContainerBase.StartWait();

			// Each team entry from the jungling package is copied into the update builder one by
			// one.
			List<UpdatePlayerTeamRequest> teams = NGlobal.MGame.JunglingPackage.GetJunglingPackageDataList();
			
		UpdatePlayerTeamListRequest.Builder updateTeamBuilder = UpdatePlayerTeamListRequest.CreateBuilder();
		for (int i=0;i<teams.Count;i++)
		{
				updateTeamBuilder.PlayerTeamListList.Add(teams[i]);
		}
			// The reply of the team update is never read; reaching this handler only serves to
			// trigger the start request.
			NGlobal.MNet.SendMessage("UpdatePlayerTeamList", (results)=>{
		StartJunglingRequest.Builder builder = StartJunglingRequest.CreateBuilder ();		
		builder.JunglingId = junglingid;
		
		NGlobal.MNet.SendMessage("StartJungling", (resultsstart)=>{
			
			NViewContainerBase.StopWait();				
			StartJunglingResponse response = StartJunglingResponse.ParseFrom(resultsstart[0]);
	
			// The server's start and end times are stored and the entry is marked JS_Doing before
			// the callback runs, so the caller already sees the running state.
			NGlobal.MGame.JunglingPackage.SetJunglingPackageDataByID(junglingid,response.JunglingStartTime,response.JunglingEndTime,(int)JunglingState.JS_Doing);
			callback();
			// The behaviour hook runs after the caller's callback, not before.
			NGlobal.MBehavior.StarJungling();
		}, builder.Build());
			},updateTeamBuilder.Build());
	}

	/// <summary>
	/// Only junglingid is sent to the server; power is used just to look up the local auto-jungling
	/// table entry whose Award is shown to the player.
	/// </summary>
	public static void RequestRewardJunglingAward(int junglingid,int power,Callback callback)
	{
		NViewContainerBase.StartWait();
		
		RewardJunglingAwardRequest.Builder builder = RewardJunglingAwardRequest.CreateBuilder ();		
		builder.JunglingId = junglingid;
		
		NGlobal.MNet.SendMessage("RewardJunglingAward", (results)=>{
			
			NViewContainerBase.StopWait();				
			RewardJunglingAwardResponse response = RewardJunglingAwardResponse.ParseFrom(results[0]);

			// After claiming, the entry's times are reset to 0 and its state becomes JS_Awarded.
			NGlobal.MGame.JunglingPackage.SetJunglingPackageDataByID(junglingid,0,0,(int)JunglingState.JS_Awarded);
			NGlobal.MGame.playerInfo = response.Res.PlayerInfo;
			// Each owned stuff entry in the reply replaces the local one individually.
			for (int i=0;i<response.Res.OwnedStuffInfoCount;i++)
			{
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.Res.OwnedStuffInfoList[i]);
			}
			
			ArrayList rewardInfo = new ArrayList();
			NSysAutoJungling autoJunglingData = NGlobal.SysAutoJunglingList.GetAutoJungling(junglingid, power);
			// The caller's callback runs only when a table entry exists for this id and power
			// pair, and only once the reward info view calls back; with no entry the callback is
			// not invoked.
			if(autoJunglingData != null)
			{
				NContainerLobby.Instance.OpenRewardInfo(autoJunglingData.Award , ERewardTip.JungjingReward , () =>{
					callback();
				});
			}
		}, builder.Build());
	}

    public static void RequestVipPanel(Callback callBack)
    {
        NViewContainerBase.StartWait();

        SyncVipGiftPacksRequest.Builder builder = SyncVipGiftPacksRequest.CreateBuilder();

        NGlobal.MNet.SendMessage("SyncVipGiftPacks", (results) =>
        {

            NViewContainerBase.StopWait();
            SyncVipGiftPacksResponse response = SyncVipGiftPacksResponse.ParseFrom(results[0]);
        
            // VipGiftPacks arrives as a string with one digit per gift pack, and each character
            // becomes one int, e.g. "102" gives [1, 0, 2]. An empty string yields an empty list,
            // and a non-digit character makes Convert.ToInt32 throw a FormatException.
            var vipGiftPacksStr = response.VipGiftPacks;
            var vipGiftPacksState = new List<int>();
            for (int i = 0; i < vipGiftPacksStr.Length; i++)
            {
                var s = vipGiftPacksStr.Substring(i, 1);
                vipGiftPacksState.Add(Convert.ToInt32(s));
            }
            NGlobal.MGame.VipGiftPacksState = vipGiftPacksState;

            callBack();

        }, builder.Build());
    }

    /// <summary>
    /// Uses the same digit-string decoding as RequestVipPanel, then hands the whole parsed response
    /// to the callback instead of calling it without arguments.
    /// </summary>
    public static void RequestVipBuyGiftPacks(int vipRank,Callback<BuyVipGiftPacksResponse> callBack)
    {
        NViewContainerBase.StartWait();

        BuyVipGiftPacksRequest.Builder builder = BuyVipGiftPacksRequest.CreateBuilder();
        builder.VipRank = vipRank;

        NGlobal.MNet.SendMessage("BuyVipGiftPacks", (results) =>
        {

            NViewContainerBase.StopWait();
            BuyVipGiftPacksResponse response = BuyVipGiftPacksResponse.ParseFrom(results[0]);

            var vipGiftPacksStr = response.VipGiftPacks;
            var vipGiftStates = new List<int>();
            for (int i = 0; i < vipGiftPacksStr.Length; i++)
            {
                var s = vipGiftPacksStr.Substring(i, 1);
                vipGiftStates.Add(Convert.ToInt32(s));
            }
            NGlobal.MGame.VipGiftPacksState = vipGiftStates;

            callBack(response);

        }, builder.Build());
    }
    //获取玩家未领取的排行榜奖励
    public static void RequestSyncRankingAwards(int rankType,Callback callBack)
    {
        // The int rankType is cast to RankingType for the request and later compared as an int to
        // choose which local package gets refreshed.
        NViewContainerBase.StartWait();
        SyncRankingAwardRequest.Builder builder = SyncRankingAwardRequest.CreateBuilder();
        builder.RankingType = (RankingType)rankType;
        NGlobal.MNet.SendMessage("SyncRankingAward", (results) =>
        {
            NViewContainerBase.StopWait();
            SyncRankingAwardResponse response = SyncRankingAwardResponse.ParseFrom(results[0]);
            // Every branch clears its old set first, so award ids the server no longer reports
            // disappear. Arena and Pata store ids as dictionary keys with value 1, and
            // Dictionary.Add throws an ArgumentException if the reply repeats an id. Any other
            // rank type changes no local state, but the callback still runs.
            if (rankType.Equals((int)RankingType.RT_ARENA))
            {
                NGlobal.MGame.CompetionPackage.SyncAwardsId.Clear();
                if (response.RankingAwardIdCount > 0)
                {
                    for (int i = 0; i < response.RankingAwardIdCount; i++)
                    {
                        NGlobal.MGame.CompetionPackage.SyncAwardsId.Add(response.GetRankingAwardId(i), 1);
                    }
                }
            }
            else if (rankType.Equals((int)RankingType.RT_Pata))
            {
                NGlobal.MGame.PataPackage.SyncPataAwardsId.Clear();
                if (response.RankingAwardIdCount > 0)
                {
                    // The Demon Tower dot is switched on when at least one Pata award is pending
                    // and off when none are.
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
            else if (rankType.Equals((int)RankingType.RT_SIGNIN))
            {
                NGlobal.MGame.SignInPackage.SignInRewardIDs.Clear();
                if (response.RankingAwardIdCount > 0)
                {
                    for (int i = 0; i < response.RankingAwardIdCount; i++)
                    {
                        // Sign-in ids are kept in a list, and ids of 0 or below are skipped, e.g.
                        // a reply of [3, 0, 5] stores [3, 5].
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
    //领取排行奖励
    public static void RequestRewardRankingAward(int awardId, int rankType, Callback<RewardRankingAwardResponse> callBack)
    {
        // Both the award id and the ranking type are sent, and rankType again selects the local
        // dictionary that gets updated once the reply arrives.
        NViewContainerBase.StartWait();
        RewardRankingAwardRequest.Builder builder = RewardRankingAwardRequest.CreateBuilder();
        builder.SetRankingAwardId(awardId);
        builder.RankingType = (RankingType)rankType;
        NGlobal.MNet.SendMessage("RewardRankingAward", (results) =>
        {

                NViewContainerBase.StopWait();
                RewardRankingAwardResponse response = RewardRankingAwardResponse.ParseFrom(results[0]);
                // The claimed id is removed from the matching dictionary so it is no longer listed
                // as pending; sign-in ids are not touched here.
                if (rankType.Equals((int)RankingType.RT_ARENA))
                {
                    if (NGlobal.MGame.CompetionPackage.SyncAwardsId.ContainsKey(awardId))
                        NGlobal.MGame.CompetionPackage.SyncAwardsId.Remove(awardId);
                }
                else if (rankType.Equals((int)RankingType.RT_Pata))
                {
                    if (NGlobal.MGame.PataPackage.SyncPataAwardsId.ContainsKey(awardId))
                        NGlobal.MGame.PataPackage.SyncPataAwardsId.Remove(awardId);

                    // The Pata dot is recomputed from the package rather than cleared, since other
                    // unclaimed awards may remain.
                    NGlobal.MGame.PataPackage.DemonTowerDot = NGlobal.MGame.PataPackage.GetAwardBtnDot();
                }               
                // Unlike the other requests in this class, a null callback is tolerated here.
                if(callBack !=null)
                    callBack(response);              

        }, builder.Build());
    }

	/// <summary>
	/// 天赋镶嵌
	/// </summary>
	/// <param name="iTalentID"></param>
	public static void RequestTalentAddPoint(int iTalentID,Callback callBack)
	{
		// Sends one talent id. The reply's player, talent, stuff and card data go through
		// ResponseTalent before the callback runs.
		NViewContainerBase.StartWait();
		TalentAddPointRequest.Builder builder = TalentAddPointRequest.CreateBuilder ();		
		builder.TalentId = iTalentID;
		
		NGlobal.MNet.SendMessage("TalentAddPoint", (results)=> {
			
			NViewContainerBase.StopWait();				
			TalentAddPointResponse response = TalentAddPointResponse.ParseFrom(results[0]);
			
			// The repeated reply fields are copied into new List instances, since ResponseTalent
			// takes List parameters.
			ResponseTalent(response.PlayerInfo,new List<StuffInfo>(response.StuffInfoList),response.TalentInfo,new List<OwnedCardInfo>(response.OwnedCardInfosList));

			callBack();
		}, builder.Build());
	}

	/// <summary>
	/// 天赋镶嵌多个个
	/// </summary>
	/// <param name="iTalentID"></param>
	public static void RequestTalentAddAllPoints(int iTalentID,Callback callBack)
	{
		// Same flow as RequestTalentAddPoint but sends TalentAddAllPoint, and the reply has the
		// same shape so the same ResponseTalent update applies.
		NViewContainerBase.StartWait();
		TalentAddAllPointRequest.Builder builder = TalentAddAllPointRequest.CreateBuilder ();		
		builder.TalentId = iTalentID;
		
		NGlobal.MNet.SendMessage("TalentAddAllPoint", (results)=> {
			
			NViewContainerBase.StopWait();				
			TalentAddAllPointResponse response = TalentAddAllPointResponse.ParseFrom(results[0]);
			
			ResponseTalent(response.PlayerInfo,new List<StuffInfo>(response.StuffInfoList),response.TalentInfo,new List<OwnedCardInfo>(response.OwnedCardInfosList));

			callBack();
		}, builder.Build());
	}

	/// <summary>
	/// 天赋进阶
	/// </summary>
	/// <param name="iTalentID"></param>
	public static void RequestTalentAdvanced(int iTalentID,Callback callBack)
	{
		// Same flow as the other talent requests, using the TalentAdvanced message and response.
		NViewContainerBase.StartWait();
		TalentAdvancedRequest.Builder builder = TalentAdvancedRequest.CreateBuilder ();		
		builder.TalentId = iTalentID;
		
		NGlobal.MNet.SendMessage("TalentAdvanced", (results)=> {
			
			NViewContainerBase.StopWait();				
			TalentAdvancedResponse response = TalentAdvancedResponse.ParseFrom(results[0]);
			
			ResponseTalent(response.PlayerInfo,new List<StuffInfo>(response.StuffInfoList),response.TalentInfo,new List<OwnedCardInfo>(response.OwnedCardInfosList));

			callBack();
		}, builder.Build());
	}

	/// <summary>
	/// Updates shared state in a fixed order: player info, talent info, stuff infos, then each
	/// owned card through the actor's card package with the flag set to true.
	/// </summary>
	static void ResponseTalent(PlayerInfo pPlayerInfo,List<StuffInfo> pStuffInfoList,PlayerTalentInfo0 pPlayerTalentInfo,List<OwnedCardInfo> pOwnedCardInfoList)
	{
		NGlobal.MGame.playerInfo = pPlayerInfo;
		NGlobal.MGame.TalentPackage.ReplacePlayerTalentInfo(pPlayerTalentInfo);
		NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(pStuffInfoList);
		
		for(int i=0;i<pOwnedCardInfoList.Count;i++)
			NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(pOwnedCardInfoList[i],true);
	}
	/// <summary>
	/// 领取祭祀（签到）
	/// </summary>
	/// <param name="sysCeremonyId"></param>
	/// <param name="callback"></param>
	public static void RequestCeremonyGetReward(int sysCeremonyId,Callback<CeremonyGetRewardResponse> callback)
	{
		// Sends the ceremony id and passes the parsed reply to the callback.
		NViewContainerBase.StartWait();
		
		var builder = CeremonyGetRewardRequest.CreateBuilder();
		builder.SysCeremonyId = sysCeremonyId;
		NGlobal.MNet.SendMessage("CeremonyGetReward", results =>
		{
            NViewContainerBase.StopWait();

            var response = CeremonyGetRewardResponse.ParseFrom(results[0]);
			// Ceremony state is reinitialised only when the reply carries it; the callback runs
			// either way.
			if (response.HasCeremonyState)
			{
				NGlobal.MGame.CeremonyPackage.InitCeremony(response.CeremonyState);
			}
			callback(response);
			
		}, builder.Build());
	}

	/// <summary>
	/// Uses the instance-based wait and network calls instead of NGlobal.MNet. There is no
	/// callback, so the reply is only applied to the operational activity package.
	/// </summary>
	public static void RequestSyncOperActivity ()
	{
			var builder = SyncOperActivityRequest.CreateBuilder();
			NViewContainerBase.Instance.RunWait ();
			NManagerNet.Instance.SendMessage("SyncOperActivity", (results) =>
			{
					
					NViewContainerBase.Instance.CloseWait ();

					var response = SyncOperActivityResponse.ParseFrom(results[0]);
					NGlobal.MGame.OperActivityPackage.SyncOperActivityInfo (response);
			},builder.Build());		
	}

	public static void RequestGetOperActivityRewards(int activityItemId ,Callback<GetOperActivityRewardsResponse> callback)
	{
			var builder = GetOperActivityRewardsRequest.CreateBuilder();
			builder.Id = activityItemId;
			// Shows the wait indicator through the container instance; the matching CloseWait is
			// the first step of the reply handler.
			NViewContainerBase.Instance.RunWait ();
			NManagerNet.Instance.SendMessage("GetOperActivityRewards", (results) =>
			{
					NViewContainerBase.Instance.CloseWait ();
					
					var response = GetOperActivityRewardsResponse.ParseFrom(results[0]);
					// The local activity item is marked as claimed and the common rewards from
					// response.Data are applied before the callback receives the response.
					NGlobal.MGame.BehaviorPackage.GetActivityItemInfoByItemId (activityItemId).IsGotReward = true;
					NGlobal.MGame.UpdataAllCommonReward (response.Data);
					callback(response);
			},builder.Build());		
	}
	/// <summary>
	/// No wait .
	/// </summary>
	public static void RequestSetPushState(string tag)
	{
			// Fire-and-forget: no wait indicator is shown and the reply handler does nothing.
			var builder = SetPushStateRequest.CreateBuilder();
			builder.SetIsFirstPushStr(tag);
			NManagerNet.Instance.SendMessage("SetPushState", (results) =>
			                              {

			}, builder.Build());		
	}

	/// <summary>
	/// Runs without a wait indicator or callback; the reply's wishing well list is synced into its
	/// package.
	/// </summary>
	public static void RequestWishingWellInfo()
	{
		var builder = GetWishingWellInfoRequest.CreateBuilder();
		NManagerNet.Instance.SendMessage("GetWishingWellInfo", (results) =>
		{						
			var response = GetWishingWellInfoResponse.ParseFrom(results [0]);
			NGlobal.MGame.WishingWellPackage.SyncWishingWellInfo (response.WishingWellInfoList);
			
		},builder.Build());	
	}

	/// <summary>
	/// The same int type is cast to CommonAwardType for the request and reused as the key when
	/// counting today's exchanges.
	/// </summary>
	public static void RequestUseWishingWell (int type , Callback<ArrayList> callBack)
	{

		var builder = UseWishingWellRequest.CreateBuilder();
		builder.Type = (CommonAwardType)type;
		NViewContainerBase.Instance.RunWait ();
		NManagerNet.Instance.SendMessage("UseWishingWell", (results) =>
		                              {
			NViewContainerBase.Instance.CloseWait ();
			var response = UseWishingWellResponse.ParseFrom(results [0]);
		
			NGlobal.MGame.playerInfo = response.PlayerInfo;			
			// Player info and stuff infos are replaced before the reward list is built, so local
			// state is already current when the callback runs.
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos (response.StuffInfoList);
	    	NGlobal.MGame.WishingWellPackage.AddTodayExchangeCount (type);

			// Each server reward becomes an NRewardItemData, with StuffItemId mapped to AwardId
			// and StuffItemCount to AwardCount, collected in an ArrayList for the callback.
			var award = new ArrayList();
			for(int i=0;i<response.RewardList.Count ;i++)
			{
				var item = response.RewardList[i];
				
				var mRewardData = new NRewardItemData ();
				mRewardData.AwardType = item.AwardType;
				mRewardData.AwardId = item.StuffItemId;
				mRewardData.AwardCount = item.StuffItemCount;	
				
				award.Add (mRewardData);
			}
			callBack(award);
			
		},builder.Build());	
	}
		
	#region pve

	/// <summary>
	/// The wait indicator closes whatever the error code. On error 0 the reply is parsed and passed
	/// to the overload that takes the parsed response.
	/// </summary>
	private static void HandleCardInfo(int error, NRpcParams results)
	{
		NViewContainerBase.Instance.CloseWait ();

		if (error == 0)
		{
			CardInfoListResponse response = CardInfoListResponse.ParseFrom (results[0]);
			HandleCardInfo (response);
		}		
	}
	/// <summary>
	/// Same shape as the card handler: close the wait, then parse and forward the stuff list only
	/// on error 0.
	/// </summary>
	private static void HandleStuffInfo(int error, NRpcParams results)
	{
		NViewContainerBase.Instance.CloseWait ();
		if (error == 0)
		{
			StuffInfoListResponse response = StuffInfoListResponse.ParseFrom (results[0]);
			HandleStuffInfo (response);
		}		
	}
        /// <summary>
        /// On success the become package is filled from the reply; any non-zero error code only
        /// writes a log entry.
        /// </summary>
        private static void HandleSyncBecomeResponse(int error, NRpcParams results)
        {
                NViewContainerBase.Instance.CloseWait();
                if (error == 0)
                {
                        SyncBecomeResponse response = SyncBecomeResponse .ParseFrom(results[0]);
                        NGlobal.MGame.BecomePackage.SetData(response);
                }else
                {
                        NDebug.LogError("RequestMapData Error");
                }
        }

	/// <summary>
	/// Takes no error code, so it always closes the wait and parses results[0].
	/// </summary>
	private static void OnRpcSyncUserReward(NRpcParams results)
	{
		NViewContainerBase.Instance.CloseWait ();

		SyncUserRewardsResponse response = SyncUserRewardsResponse.ParseFrom (results [0]);
		HandleSyncUserReward (response);
	}

	#endregion

	#region mpve
	
	/// <summary>
	/// On success the multiplayer package is reset and push handling registered before the room id
	/// is stored. The local user becomes room owner, its own RoomUserInfo is the first member, and
	/// the team view is overlaid.
	/// </summary>
	private static void HandleCreateRoomResponse(int error, NRpcParams results)
	{
		NViewContainerBase.Instance.CloseWait ();

		if (error == 0)
		{
			NGlobal.MGame.MPVEPackage.ResetData ();
			NGlobal.MGame.MPVEPackage.RegisterPush ();

			var response = CreateRoomResponse.ParseFrom (results [0]);
			NGlobal.MGame.RoomID = response.RoomId;
			// UpdateCommonData is called only after RoomID has been set.
			NGlobal.MNet.UpdateCommonData ();
			NGlobal.MGame.MPVEPackage.IsRoomer = true;
			NGlobal.MGame.MPVEPackage.RoomerId = NGlobal.MGame.UserID;
			NGlobal.MGame.MPVEPackage.listRoomUser.Add(response.RoomUserInfo);
			NContainerLobby.Instance.OverLayerView("UIOnLineTeam", null);
		}
	}

	/// <summary>
	/// Closes the wait through the lobby container instead of NViewContainerBase.
	/// </summary>
	private static void HandleEnterRoomResponse(int error, NRpcParams results)
	{
		NContainerLobby.Instance.CloseWait();

		if (error == 0)
		{
			var response = EnterRoomResponse.ParseFrom (results [0]);
			NGlobal.MGame.MPVEPackage.ResetData ();
			NGlobal.MGame.MPVEPackage.IsRoomer = false;
			// The first entry of the pushed user list is taken as the room owner, and the whole
			// list replaces the local member list.
			NGlobal.MGame.MPVEPackage.RoomerId = response.RoomUserInfoPush.RoomUserInfoList[0].UserId;
			NGlobal.MGame.MPVEPackage.listRoomUser = response.RoomUserInfoPush.RoomUserInfoList.ToList();
			NContainerLobby.Instance.ReplaceView("UIOnLineTeam", null);
		}
	}

	/// <summary>
	/// Closes no wait indicator. On success the status becomes MPS_START and the member list is
	/// replaced by the start push.
	/// </summary>
	private static void HandleStartGameResponse(int error, NRpcParams results)
	{
		if (error == 0)
		{
			NGlobal.MGame.MPVEPackage.multiStatus = MultiPlayStatus.MPS_START; 
			var response = StartRoomGameResponse.ParseFrom (results [0]);
			
			NGlobal.MGame.MPVEPackage.listRoomUser = response.StartRoomGamePush.RoomUserInfoList.ToList();

            // The first room member's card info is added to the package.
            NGlobal.MGame.MPVEPackage.AddListOwnedCardInfo(NGlobal.MGame.MPVEPackage.listRoomUser[0]);
            // A chat room id of 0 or below is stored as -1, e.g. 0 becomes -1 and 12 stays 12.
            if (response.StartRoomGamePush.RealChatRoomId > 0)
			{
				NGlobal.MGame.MPVEPackage.RealChatRoomId = response.StartRoomGamePush.RealChatRoomId;
			}
			else
			{
				NGlobal.MGame.MPVEPackage.RealChatRoomId = -1;
			}
		}
	}

	/// <summary>
	/// Each owned card in the reply updates the actor's copy and is also collected as the card list
	/// passed to StartGame. The heart value is stored before the PVE game starts with the reply's
	/// monster and boss drops.
	/// </summary>
	private static void HandlePVEStart(int e, NRpcParams r)
	{
		NViewContainerBase.Instance.CloseWait ();
		
		if (e == 0)
		{			
			LevelStartResponse response = LevelStartResponse.ParseFrom(r[0]);
			List<OwnedCardInfo> cardinfo = new List<OwnedCardInfo>();
			for (int i=0;i<response.OwnedCardInfoCount;i++)
			{
				NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList [i]);
				//增加上场据信息
				cardinfo.Add(response.OwnedCardInfoList[i]);
			}
			NGlobal.MGame.syncHeart = response.SyncHeart;
			StartGame (cardinfo, null, EGameType.EGT_PVE, response.MonsterDropList, response.BossDropList, null, null, null, null, null);
		}
	}

	private static void HandlePracticePVEStart(int e, NRpcParams r)
	{
		NViewContainerBase.Instance.CloseWait ();
		
		if (e == 0)
		{			
			// The practice reply wraps a normal level start reply, and the nested one supplies the
			// cards, heart value and drops; the game starts as EGT_Practice.
			PracticeLevelStartResponse response = PracticeLevelStartResponse.ParseFrom(r[0]);
			var response2 = response.LevelStartResponse;
			List<OwnedCardInfo> cardinfo = new List<OwnedCardInfo>();
			for (int i=0;i<response2.OwnedCardInfoCount;i++)
			{
				NGlobal.MActor.ReplaceOwnedCardInfo(response2.OwnedCardInfoList [i]);
				//增加上场据信息
				cardinfo.Add(response2.OwnedCardInfoList[i]);
			}
			NGlobal.MGame.syncHeart = response2.SyncHeart;
			StartGame (cardinfo, null, EGameType.EGT_Practice, response2.MonsterDropList, response2.BossDropList, null, null, null, null, null);
		}
	}
	
	/// <summary>
	/// Same card, heart and drop handling as HandlePVEStart, but read from BecomeStartResponse and
	/// started as EGT_BeCome.
	/// </summary>
	private static void HandleBecomeStartResponse(int e, NRpcParams r)
	{
		NViewContainerBase.Instance.CloseWait ();
				
		if (e == 0)
		{			
			var response = BecomeStartResponse.ParseFrom(r[0]);
			List<OwnedCardInfo> cardinfo = new List<OwnedCardInfo>();
			for (int i=0;i<response.OwnedCardInfoCount;i++)
			{
				NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList [i]);
				//增加上场据信息
				cardinfo.Add(response.OwnedCardInfoList[i]);
			}
			NGlobal.MGame.syncHeart = response.SyncHeart;
			StartGame (cardinfo, null, EGameType.EGT_BeCome, response.MonsterDropList, response.BossDropList, null, null, null, null, null);
		}
	}

	/// <summary>
	/// On success only the stored heart value is refreshed.
	/// </summary>
	private static void HandleSyncHeartResponse(int error, NRpcParams results)
	{
		NViewContainerBase.Instance.CloseWait ();

		if (error == 0)
		{
			SyncHeartResponse response = SyncHeartResponse.ParseFrom(results[0]);
			NGlobal.MGame.syncHeart = response.SyncHeart;
		}
	}
	
	#endregion
}
