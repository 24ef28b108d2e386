/*
 * Sends server requests for level results, team setup, purchases, items, cards, the common
 * user-data sync and the login paths. Most methods pass a callback to a lower-level request that
 * parses results[0] into a protobuf response, closes or stops the waiting overlay and writes the
 * returned state into the shared caches on NGlobal (MGame, MActor, StuffInfoPackage). Only after
 * that does it notify the UI through the caller's callback, tips, broadcasts or a view change. The
 * level-end methods fill one LevelEndData shape and rely on NGlobal.MGame.SelectLevelID being set
 * before the level ends.
 */
using UnityEngine;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

public partial class NRequest {
    #region 关卡
    /// <summary>
    /// Updates caches and calls back only when error is 0; on any other error nothing else in this
    /// method runs and callback is never invoked.
    /// </summary>
    public static void LevelEndRequest(int value, int star,bool immediate, Callback<LevelEndData> callback) {
        RequestLevelEnd(value,star,immediate, delegate(int error, NRpcParams results) {
            if (error == 0) {
                NViewContainerBase.Instance.CloseWait();
                LevelEndResponse response = LevelEndResponse.ParseFrom(results[0]);
                LevelEndData data = new LevelEndData();
                data.result = response.Result;
                data.accountExpAdd = response.AccountExpAdd;
                data.actorExpAdd = response.ActorExpAdd;
                data.goldAdd = response.GoldAdd;
                data.resultStar = response.ResultStar;
                // Player info, hearts and courage are overwritten with the server's values rather
                // than adjusted locally.
                NGlobal.MGame.playerInfo = response.PlayerInfo;
                NGlobal.MGame.syncHeart = response.SyncHeart;
				NGlobal.MGame.syncCourage = response.SyncCouragePoint;

                // bossType comes from the static map table for the currently selected level, not
                // from the response.
                NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
                data.bossType = mapInfo.BossType;
                // Replaces the cached map data of the currently selected level type with the
                // server's copy.
                NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType,response.MapData);

                List<OwnedCardInfo> oldCardInfo = new List<OwnedCardInfo>();
                List<OwnedCardInfo> newCardInfo = new List<OwnedCardInfo>();
                // For each returned card the cached entry is read before ReplaceOwnedCardInfo
                // runs, so the read captures the card as it was before this level; moving the read
                // after the replace would lose that earlier state.
                for(int i=0; i<response.OwnedCardInfoCount; i++) {
                    OwnedCardInfo oldInfo = NGlobal.MActor.GetOwnedCardInfo(response.OwnedCardInfoList[i].ActorId);
                    newCardInfo.Add(oldInfo);
                    NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                    oldCardInfo.Add(response.GetOwnedCardInfo(i));
                }
                // Despite the local names, ownedCardInfo receives the server's updated cards and
                // oldOwnedCardInfo the earlier cached ones, paired by index: two returned cards
                // give two entries in each list, in the same order.
                data.ownedCardInfo = oldCardInfo;
                data.oldOwnedCardInfo = newCardInfo;

                List<LevelDropItem> levelInfo = new List<LevelDropItem>();
                for(int i=0; i<response.DropItemCount; i++) {
                    levelInfo.Add(response.GetDropItem(i));   
                }
                data.levelDropItem = levelInfo;

                List<StuffInfo> ownedStuffInfo = new List<StuffInfo>();
                for(int i=0; i<response.OwnedStuffInfoCount; i++) {
					// Each stuff entry is both merged into the cached package and collected for
					// the result data.
					NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                    ownedStuffInfo.Add(response.GetOwnedStuffInfo(i));   
                }
                data.ownedStuffInfo = ownedStuffInfo;
                
                // Called last, so the handler already sees the updated caches.
                callback(data);
            }
        });
    }
    #endregion
    #region PlayerTeam
    /// <summary>
    /// Saves the team on the server; only on success is it mirrored locally and the practice level
    /// started. There is no callback, so a failed save has no visible effect from here.
    /// </summary>
    public static void PlayerTeamRequest(PlayerTeamIndex index,string playerids,int teamid)
    {
        RequestSetPlayerTeam(index,playerids,teamid,delegate(int error, NRpcParams results){
            if(error == 0){
                NGlobal.MGame.SetPlayerTeam(index,playerids,teamid);
                PracticeLevelStartMessage();
            }
        });
    }
    
    /// <summary>
    /// Its request delegate has no error argument, and the level-end fields arrive nested inside
    /// PracticeLevelEndResponse.
    /// </summary>
    public static void PracticeLevelEndRequest(int iBossHPRatio,Callback<LevelEndData> callback)
    {
        RequestPracticeLevelEnd(iBossHPRatio,delegate(NRpcParams results){
             NViewContainerBase.Instance.CloseWait();
             PracticeLevelEndResponse practiceResponse = PracticeLevelEndResponse.ParseFrom(results[0]);
             LevelEndResponse response = practiceResponse.LevelEndResponse;
             LevelEndData data = new LevelEndData();
             data.result = response.Result;
             data.accountExpAdd = response.AccountExpAdd;
             data.actorExpAdd = response.ActorExpAdd;
             data.goldAdd = response.GoldAdd;
             data.resultStar = response.ResultStar;
             NGlobal.MGame.playerInfo = response.PlayerInfo;
             NGlobal.MGame.syncHeart = response.SyncHeart;
             NGlobal.MGame.syncCourage = response.SyncCouragePoint;
             // Uses the same selected-level lookup as LevelEndRequest; mapInfo is reused below for
             // the three-star check.
             NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
             data.bossType = mapInfo.BossType;
             NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType,response.MapData);

             List<OwnedCardInfo> oldCardInfo = new List<OwnedCardInfo>();
             List<OwnedCardInfo> newCardInfo = new List<OwnedCardInfo>();
             for(int i=0; i<response.OwnedCardInfoCount; i++) {
                 OwnedCardInfo oldInfo = NGlobal.MActor.GetOwnedCardInfo(response.OwnedCardInfoList[i].ActorId);
                 newCardInfo.Add(oldInfo);
                 NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                 oldCardInfo.Add(response.GetOwnedCardInfo(i));
             }
             data.ownedCardInfo = oldCardInfo;
             data.oldOwnedCardInfo = newCardInfo;

             List<LevelDropItem> levelInfo = new List<LevelDropItem>();
             for(int i=0; i<response.DropItemCount; i++) {
                 levelInfo.Add(response.GetDropItem(i));   
             }
             data.levelDropItem = levelInfo;

             List<StuffInfo> ownedStuffInfo = new List<StuffInfo>();
             for(int i=0; i<response.OwnedStuffInfoCount; i++) {
				 NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                 ownedStuffInfo.Add(response.GetOwnedStuffInfo(i));   
             }
             data.ownedStuffInfo = ownedStuffInfo;
                
             // 三星数据	
             if (NContainerGame.Instance.CurrentRound <= mapInfo.fastClean && iBossHPRatio == 0){
			 	NGlobal.MGame.LevelInfoPackage.AddLevel3Star(NGlobal.MGame.SelectLevelID);
             }
                
             callback(data);
        });
    }
    #endregion
    #region mercenarylevel
    /// <summary>
    /// Same flow as PlayerTeamRequest, fixed to the MERCENARY slot, and it starts the Become level
    /// instead of practice.
    /// </summary>
    public static void MercenaryPlayerTeamRequest(string playerids,int teamid)
    {
        RequestSetPlayerTeam(PlayerTeamIndex.MERCENARY,playerids,teamid,delegate(int error, NRpcParams results){
            if(error == 0){
                NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.MERCENARY,playerids,teamid);
                BecomeStartMessage();
            }
        });
    }
    
    /// <summary>
    /// Reads every field through the nested LevelEndResponse, does not call ReplaceLevelData, and
    /// leaves three-star marking to the server's fast-clear reward.
    /// </summary>
    public static void BecomeLevelEndRequest(Callback<LevelEndData> callback)
    {
        RequestBecomeLevelEnd(delegate(NRpcParams results) {
             NViewContainerBase.Instance.CloseWait();
             BecomeEndResponse response = BecomeEndResponse.ParseFrom(results[0]);
             LevelEndData data = new LevelEndData();
             data.result = response.LevelEndResponse.Result;
             data.accountExpAdd = response.LevelEndResponse.AccountExpAdd;
             data.actorExpAdd = response.LevelEndResponse.ActorExpAdd;
             data.goldAdd = response.LevelEndResponse.GoldAdd;
             data.resultStar = response.LevelEndResponse.ResultStar;
             NGlobal.MGame.playerInfo = response.LevelEndResponse.PlayerInfo;
             NGlobal.MGame.syncHeart = response.LevelEndResponse.SyncHeart;
             NGlobal.MGame.syncCourage = response.LevelEndResponse.SyncCouragePoint;
             NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
             data.bossType = mapInfo.BossType;

             List<OwnedCardInfo> oldCardInfo = new List<OwnedCardInfo>();
             List<OwnedCardInfo> newCardInfo = new List<OwnedCardInfo>();
             for(int i=0; i<response.LevelEndResponse.OwnedCardInfoCount; i++) {
                 OwnedCardInfo oldInfo = NGlobal.MActor.GetOwnedCardInfo(response.LevelEndResponse.OwnedCardInfoList[i].ActorId);
                 newCardInfo.Add(oldInfo);
                 NGlobal.MActor.ReplaceOwnedCardInfo(response.LevelEndResponse.OwnedCardInfoList[i]);
                 oldCardInfo.Add(response.LevelEndResponse.GetOwnedCardInfo(i));
             }
             data.ownedCardInfo = oldCardInfo;
             data.oldOwnedCardInfo = newCardInfo;
            
            // The presence of the fast-clear reward decides both data.fastStuff and the three-star
            // record; when it is absent, fastStuff is not assigned here.
            if (response.HasBecomeFastClearReward)
            {
                data.fastStuff = response.BecomeFastClearReward;
                NGlobal.MGame.LevelInfoPackage.AddLevel3Star(NGlobal.MGame.SelectLevelID);
            }
			 
             List<LevelDropItem> levelInfo = new List<LevelDropItem>();
             for(int i=0; i<response.LevelEndResponse.DropItemCount; i++) {
                 levelInfo.Add(response.LevelEndResponse.GetDropItem(i));   
             }
             data.levelDropItem = levelInfo;

             List<StuffInfo> ownedStuffInfo = new List<StuffInfo>();
             for(int i=0; i<response.LevelEndResponse.OwnedStuffInfoCount; i++) {
				 NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.LevelEndResponse.GetOwnedStuffInfo(i));
                 ownedStuffInfo.Add(response.LevelEndResponse.GetOwnedStuffInfo(i));   
             }
             data.ownedStuffInfo = ownedStuffInfo;
            
             // The daily count is stored before the callback, so the handler sees the new value.
             NGlobal.MGame.RespaceBecomeDailyCount(response.BecomeDailyCount);       
             callback(data);
        });
    }
    #endregion
    #region 玩家信息
    /// <summary>
    /// callback is optional here, unlike the skill-point and item purchase methods below.
    /// </summary>
    public static void RequestBuyHeart(Callback callback) {
        RequestBuyHeartStart(delegate(NRpcParams results){
            NViewContainerBase.StopWait();
        	BuyHeartResponse response = BuyHeartResponse.ParseFrom(results[0]);    
        	
        	// The behaviour hook and the tip run before the new heart and player info are stored.
        	NGlobal.MBehavior.BuyHeart();
			NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(2134));
        	
        	NGlobal.MGame.syncHeart = response.SyncHeart;     
			NGlobal.MGame.playerInfo = response.PlayerInfo;  
			
			if(callback != null) {
				callback();
			}
        });
    }
    #endregion
	#region teamselectactor
	/// <summary>
	/// The wait is closed even when the request fails, but caching and opening UISelectActor happen
	/// only when error is 0.
	/// </summary>
	public static void RequestTeamSelectActor(PlayerTeamIndex index,bool isRoomer)
	{
		RequestGetPlayerTeam(index,delegate(int error, NRpcParams results){
			NViewContainerBase.Instance.CloseWait();
			if(error == 0){
				PlayerTeamResponse response = PlayerTeamResponse.ParseFrom(results[0]);
				NGlobal.MGame.SetPlayerTeam(index,response);
				NIntent intent = new NIntent();
				// These string keys are how the pushed values are looked up, so renaming one here
				// breaks any reader that still uses the old key.
				intent.Push("SelectTeamIndex",index);
				intent.Push("SelectData",response);
				intent.Push("SelectRoomer",isRoomer);
				NContainerLobby.Instance.ReplaceView("UISelectActor",intent);
			}
		});
	}
	#endregion
    #region 冒险
	/// <summary>
	/// Refreshes the cached ADVENTURE team first, so ShowCompetitionRequest runs with current team
	/// data.
	/// </summary>
	public static void Competition(bool isdirect)
	{
		RequestGetPlayerTeam(PlayerTeamIndex.ADVENTURE,delegate(int error, NRpcParams results){
			NViewContainerBase.Instance.CloseWait();
			if(error == 0){
				PlayerTeamResponse response = PlayerTeamResponse.ParseFrom(results[0]);
				NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.ADVENTURE,response);
                NRequest.ShowCompetitionRequest(null,isdirect);
			}
		});
	}
	#endregion
	#region skillpoint
	/// <summary>
	/// callback is invoked without a null check, so callers must always pass one.
	/// </summary>
	public static void BuySkillPointRequest(Callback callback)
	{
		RequestBuySkillPoint(delegate(NRpcParams results){
			NViewContainerBase.StopWait();
			BuySkillPointResponse response = BuySkillPointResponse.ParseFrom(results[0]);  
			NGlobal.MGame.playerInfo = response.PlayerInfo;
			NGlobal.MGame.syncSkill = response.SyncSkillPoint;   
			
			callback();
		});
	}

	#endregion
	#region buyexpconsumeitem
	/// <summary>
	/// The response carries a single updated stuff entry, which replaces the cached one for the
	/// bought item.
	/// </summary>
	public static void BuyExpConsumeItemRequest(int stuffid,int count,Callback callback)
	{
		RequestBuyExpConsumeItem(stuffid,count,delegate(NRpcParams results){
			NViewContainerBase.StopWait();
			BuyExpConsumeItemResponse response = BuyExpConsumeItemResponse.ParseFrom(results[0]);  

			NGlobal.MGame.playerInfo = response.PlayerInfo;
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.StuffInfo); 
			
			callback();
		});
	}
	#endregion

	#region sellplayitem
	/// <summary>
	/// Selling returns the changed player info and the one affected stuff entry, both written
	/// straight into the cache.
	/// </summary>
	public static void SellPlayerItemRequest(int id,Callback callback)
	{
		RequestSellPlayerItem(id,delegate(NRpcParams results){
			NViewContainerBase.Instance.CloseWait();
			SellPlayerItemResponse response = SellPlayerItemResponse.ParseFrom(results[0]);  
			NGlobal.MGame.playerInfo = response.PlayerInfo;
			
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.OwnedStuffInfo);  
			callback();
		});
	}
	#endregion

	#region 合成芯片
	/// <summary>
	/// On success both the chip entry and the composed item are replaced in the stuff cache, so the
	/// consumed input and the produced output refresh together. Any other result shows an error tip
	/// and passes false.
	/// </summary>
	public static void ComposeChipRequest(int compose,Callback<bool> callback) {
		RequestComposeChip(compose, delegate(NRpcParams results) {
			NViewContainerBase.Instance.CloseWait();
			ComposeChipItemResponse response = ComposeChipItemResponse.ParseFrom(results[0]);
            NDebug.Log("ComposeChipResponse : {0}",response);
			if(response.Result == 0) { // success
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.ChipItem);
				NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.ComposedItem);
				NGlobal.MGame.playerInfo = response.PlayerInfo;
				string str = NManagerLanguage.TextByKeyAndValue(2102);
				NContainerLobby.Instance.OpenTips(str);
				callback(true);
			}
			else {
				NViewContainerBase.Instance.OpenTips(460);
				callback(false);
			}
		});
	}
	#endregion
	#region 公共请求

	/// <summary>
	/// Calls the same-named overload whose delegate takes NRpcParams, which is selected because
	/// this lambda has that parameter. The builder's LevelType also chooses which level list is
	/// refreshed below.
	/// </summary>
	public static void RequestCommonUserData(com.norbelio.common.proto.client.CommonUserDataRequest.Builder request,Callback callback)
    {
        NRequest.RequestCommonUserData(request,delegate(NRpcParams results) {
            CommonUserDataResponse response = CommonUserDataResponse.ParseFrom(results[0]);
            
            NRequest.HandleSyncConfig(response.ConfigInfos);
            NRequest.HandleStuffInfo(response.StuffInfos);
            NRequest.HandleCardInfo(response.CardInfos);
            NRequest.HandleLevelData(response.LevelInfos,request.LevelType);
            NRequest.HandleSyncUserReward(response.TaskInfos);
            NRequest.HandleSyncVipShop(response.SyncVipShop);
            NGlobal.MGame.ProductPackage.InitProduct(response.ProductInfoList,response.MonthlyCardInfo,response.LifeLongCard);
            NRequest.HandlePlayerRuneInfo(response.SyncPlayerRuneMsg);
            NRequest.HandleSyncTalent(response.TalentInfo);
            
            // Three-star data is reinitialised only when the response carries it; otherwise the
            // existing cached data stays.
            if(response.HasThreeStarData) {
				NGlobal.MGame.LevelInfoPackage.InitLevel3StarData(response.ThreeStarData);
            };
            NGlobal.MGame.GuildPackage.TodayMercenaryCount = response.UserMercenaryCount;
            NGlobal.MGame.PataPackage.LastDemonTowerLayer = response.LastDemonTowerLayer;
            
            // 活动模块
            NGlobal.MGame.CeremonyPackage.CeremonyLastTime = response.CeremonyLastTime; // 活动剩余时长
            NGlobal.MGame.CeremonyPackage.InitCeremonys(response.SyncCeremony.CeremonyStatesList);
            
            // 充值数值
            NGlobal.MGame.ProductPackage.RechargeedDiamond = response.DailyRechargeDiamond;
            // End times are appended to the existing list in server order.
            for(int i=0; i<response.JunglingEndTimeCount; i++) {
                NGlobal.MGame.junglingEndTime.Add(response.JunglingEndTimeList[i]);
            }

            //推送标记
            NGlobal.MGame.GamePackage.InitPushTag(response.IsFirstPushStr);
            //初始化聊天室
            if (response.HasIsOpenChat && response.IsOpenChat)
            {
                NGlobal.MGame.IsOpenChat = true;
                // The controller is initialised before its username and room ids are assigned, and
                // NGlobal's SDK setup runs after they are set.
                NChatSDKController.InitGotye();
                if (response.HasChatRoomInfo)
                {
                    GetChatRoomInfoResponse chatsdkInfo = response.ChatRoomInfo;
                    NChatSDKController.Username = chatsdkInfo.Username;
                    NChatSDKController.WorldRoomId = chatsdkInfo.WorldRoomId > 0 ? chatsdkInfo.WorldRoomId : 0;
                    NChatSDKController.SystemRoomId = chatsdkInfo.SystemRoomId > 0 ? chatsdkInfo.SystemRoomId : 0;
                    // 公会
                    NChatSDKController.GuildRoomId = chatsdkInfo.GuildRoomId > 0 ? chatsdkInfo.GuildRoomId : 0;
                }
                NGlobal.Instance.InitGotyeSDK();
            }
            else
            {
                NGlobal.MGame.IsOpenChat = false;
            }

            NGlobal.MGame.WishingWellPackage.SyncWishingWellInfo( response.WishingWellInfo.WishingWellInfoList );
            
            // The wait stops only after every cache above has been filled, just before the
            // callback.
            NViewContainerBase.StopWait();
            callback();
        }); 
    }
	#endregion
	#region Bind
	/// <summary>
	/// Bind the specified account, pwd and callback.
	/// </summary>
	public static void Bind(string account, string pwd, Callback<bool> callback)
    {
        // On success the guest flag is cleared and the stored UUID is removed; on failure FBLogOut
        // is called. In both cases the callback receives the server's result.
        RequestAccountBinding(account,pwd,delegate(NRpcParams results) {
            NViewContainerBase.StopWait();
            BindingAccountResponse response = BindingAccountResponse.ParseFrom(results[0]);
            
			if (response.Result) 
			{
				NGlobal.GuestLogin = false;
				NManagerPlatform.Instance.ClearUUId();
			}
			else
			{
				NFacebook.FBLogOut();
			}

			NDebug.Log("RequestBindingAccount Result:{0}",response.Result);
            callback(response.Result);
        }); 
    }
    #endregion
    #region 登陆
    /// <summary>
    /// Logins the pf.
    /// </summary>
    /// <param name="xdId">openId</param>
    /// <param name="ext">ext</param>
    /// <param name="isGuest">isGuest</param>
    /// <param name="callback">Callback.</param>
    public static void LoginPF(string xdId, string ext, bool isGuest, Callback callback) {
		//请求登陆Token信息
		var request =  XDLoginRequest.CreateBuilder ();
		// The request carries the id, the extra data, the guest flag and the shared login item
		// from CreateLoginItem.
		request.XdId = xdId;
		request.Ext = ext;
		request.IsGuest = isGuest;
		request.LoginItem = CreateLoginItem();
		
		// LoginPF, LoginGuest and Login all initialise the lobby network before sending.
		NGlobal.MNet.InitNetLobby();
		
		NManagerNet.Instance.SendMessage ("XDLogin", delegate(NRpcParams results) {
			NViewContainerBase.StopWait();
			var response = XDLoginResponse.ParseFrom(results[0]);			
			// HandleLogin runs only when the nested login response is present, but callback runs
			// either way.
			if(response.HasLoginResponse) {
				NRequest.HandleLogin(response.LoginResponse);
			}
			
			callback();
		}, request.Build());
    }
	
	/// <summary>
	/// Logins the ios.
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void LoginIos(string xdId, string ext, bool isGuest, Callback callback) 
	{
		// Same handling as LoginPF: the nested login response is optional and callback always
		// runs.
		NRequest.RequestLoginIos(xdId,ext,isGuest,delegate(NRpcParams results) {
			NViewContainerBase.StopWait();
			var response = XDLoginResponse.ParseFrom(results[0]);
			
			if(response.HasLoginResponse) {
				NRequest.HandleLogin(response.LoginResponse);
			}
			
			
			callback();
		});
	}
    #endregion
    #region 登陆-游客
    /// <summary>
    /// Logins the guest.
    /// </summary>
    /// <param name="callback">Callback.</param>
    public static void LoginGuest(string uuid,Callback callback) {
        var _request =  GuestLoginRequest.CreateBuilder ();		
		_request.Uuid = uuid;
		_request.LoginItem = CreateLoginItem();
							
		NGlobal.MNet.InitNetLobby();
		
		NManagerNet.Instance.SendMessage ("GuestLogin", delegate(NRpcParams results) {
		    // The guest marker is set as soon as the reply arrives, before the response is parsed.
		    NGlobal.MGame.GuestAccount = true;
            NViewContainerBase.StopWait();
			var response = LoginResponse.ParseFrom(results[0]);
			NRequest.HandleLogin(response);
			callback();
        }, _request.Build());
        
    }
    #endregion  
    #region 登陆
    /// <summary>
    /// Login the specified name and callback.
    /// </summary>
    public static void Login(string name,Callback callback) {
		var request =  LoginRequest.CreateBuilder ();		
		request.NickName = name;
		// The client version and device OS type are sent with the nickname.
		request.ClientVersion = NGameConfig.Version;
		request.DeviceOSType = NGlobal.MGame.DeviceType;
		
		NGlobal.MNet.InitNetLobby();
		
		NManagerNet.Instance.SendMessage ("Login", delegate(NRpcParams results) {
			NViewContainerBase.StopWait();
			var response = LoginResponse.ParseFrom(results[0]);
			NRequest.HandleLogin(response);
			callback();
        }, request.Build());
    }
    #endregion  
    #region 更改图标
	/// <summary>
	/// Update the icon.
	/// </summary>
	public static void RequestSetIcon(string icon,string iconkuang)
	{
		RequestUpdateIcon(icon,iconkuang,delegate(NRpcParams results) {
			NViewContainerBase.StopWait();
			var response = UpdateUserIconResponse.ParseFrom(results[0]);
			// A false result leaves the icon unchanged and shows nothing; only the wait is
			// stopped.
			if(response.Result){ 
				NGlobal.MGame.IconName = icon;
				NGlobal.MGame.IconKuang = iconkuang;
				NGlobal.MBehavior.PlayInfo();
				NContainerLobby.Instance.BackView();
				NContainerLobby.Instance.OpenTips(561);
			}
		});
	}
	#endregion
	#region 更改昵称
	/// <summary>
	/// Updates the name.
	/// </summary>
	public static void UpdateName(string name,Callback<bool> callback)
	{
		RequestUpdateNickName(name,delegate(NRpcParams results) {
			NViewContainerBase.StopWait();
			
			UpdateNickNameResponse response = UpdateNickNameResponse.ParseFrom(results[0]);
			if((int)response.ErrorCode==600)//变更成功
			{
				NGlobal.MGame.NickName = response.NickName;
				NGlobal.MGame.playerInfo = response.PlayerINfo;
				callback(true);
			}
			else
			{
				// Known codes map to fixed tips, and any other code shows the enum value's
				// ToString text. Every branch here ends with callback(false).
				switch(response.ErrorCode)
				{
				case UpdateNickNameErrorCode.NICK_NAME_EXIST://602
					NViewContainerBase.Instance.OpenTips(440);
					break;
				case UpdateNickNameErrorCode.NICK_NAME_FORM://603
					NViewContainerBase.Instance.OpenTips(442);
					break;
				case UpdateNickNameErrorCode.NICK_NAME_LENGTH://601
					NViewContainerBase.Instance.OpenTips(441);
					break;
				default:
					NViewContainerBase.Instance.OpenTips(response.ErrorCode.ToString());
					break;
				}
				callback(false);
			}
		});
	}
	#endregion
	#region 穿戴装备

	public static void RequestEquipItem(List<int> Ids, List<int> Indexs, Callback callback) {
		// When either list is null the method returns without sending a request or invoking
		// callback.
		if(Ids == null || Indexs == null) return;
		
		RequestOnePieceEquipItem(Ids ,Indexs, delegate(NRpcParams results) {
			NViewContainerBase.StopWait();
			var response = OnePieceEquipItemResponse.ParseFrom(results[0]);
			
			NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfo);
			NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.OwnedStuffInfoList);
			if(response.HasPlayerInfo)
			{
				NGlobal.MGame.playerInfo = response.PlayerInfo;
			}
			// The equip refresh and the property check for the card's actor are broadcast first,
			// then one _equitAni per sequence entry, in order.
			NForestRoot.Broadcast("_updateEquip");
            NForestRoot.Broadcast("_propertyCheckValue", response.OwnedCardInfo.ActorId);
			for(int i=0;i<response.SeqCount;i++)
			{
				NForestRoot.Broadcast("_equitAni",response.GetSeq(i));
			}
			callback();
		});	
	}

	/// <summary>
	/// Only a preview: the response goes to callback unchanged and no cache is touched.
	/// </summary>
	public static void RequestEquipItemPre(List<int> Ids,Callback<OnePieceEquipItemPreResponse> callback)
	{
		RequestOnePieceEquipItemPre(Ids,delegate(NRpcParams results){
			NViewContainerBase.StopWait();
			OnePieceEquipItemPreResponse response = OnePieceEquipItemPreResponse.ParseFrom(results[0]);
			callback(response);
		});
	}
	#endregion
    #region 召唤角色
    public static void RequestWildCallCard(int id,Callback callback = null) {
        NRequest.RequestCallCard(id,delegate(NRpcParams results) {
            NViewContainerBase.Instance.CloseWait();
            var response = CallCardResponse.ParseFrom(results[0]);
            // The card is stored with the flag set to true, and the same actor is then removed
            // from the wanted list.
            NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfo,true);
            NGlobal.MActor.CardInfoPackage.RemoveWantedCardInfo(response.OwnedCardInfo.ActorId);
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.OwnedStuffInfo);    
            
            NGlobal.MGame.playerInfo = response.PlayerInfo;
            NForestRoot.Broadcast("_udateCardData");
            
            ShowNewCard.Builder builder = ShowNewCard.CreateBuilder();
            builder.ActorId = response.OwnedCardInfo.ActorId;
            // A newly called card is shown with a stone value of 0.
            builder.StoneValue = 0;
			NContainerLobby.Instance.ShowGetNewActor(builder.Build());
            
            NGlobal.MBehavior.CallCard(id);                
            if(callback != null) callback();
        });
    }
	#endregion
	#region 魂石进阶
	public static void RequestCostStoneCardQualityUp(int actorid,Callback<OwnedCardInfo> callback)
	{
		RequestQualityUp(actorid,delegate(NRpcParams results) {
			NViewContainerBase.Instance.CloseWait();
			var response = QualityUpResponse.ParseFrom(results[0]);
			// After the card is replaced, its properties are rechecked and the quality behaviour
			// receives the new quality.
			NGlobal.MActor.CardInfoPackage.ReplaceOwnedCardInfo(response.OwnedCardInfo,true);
            NForestRoot.Broadcast("_propertyCheckValue", response.OwnedCardInfo.ActorId);
			NGlobal.MBehavior.CardQualityUp(response.OwnedCardInfo.Quality);
            
            // getRewardsValue stores the number of reward entries, not their contents;
            // nextRewardsValue comes straight from NextValue.
            NGlobal.MGame.CardInfoPackage.getRewardsValue = response.Reward.Count;
            NGlobal.MGame.CardInfoPackage.nextRewardsValue = response.NextValue;
            
			callback(response.OwnedCardInfo);
		});
	}
	#endregion
}
