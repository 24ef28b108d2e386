/*
 * Sends battle requests to the game server and writes the replies into shared global state. It
 * covers cross-server room games, team (MPVE) levels, regular levels, practice levels and Become
 * levels. Start paths may first send UpdatePlayerTeam when the chosen team differs from the stored
 * one. They then send the start request, store the returned cards and heart count in NGlobal, and
 * call StartGame with a game type. End paths build a request from the selected level, the current
 * round and the battlefield turn sum. On a successful reply they fill a LevelEndData, replace
 * owned cards and stuff in the global packages, and pass it to the caller's callback.
 */
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;
using System.Linq;
public partial class NRequest
{
    #region 跨服pvc游戏
    /// <summary>
    /// 跨服pvc游戏加入房间请求
    /// </summary>
    public static void StartRoomGame()
    {
        NContainerLobby.Instance.RunWait();
        //building message
        var builder = StartRoomGameRequest.CreateBuilder();
        // User and room IDs come from NGlobal.MGame, so RoomID must already hold the joined room
        // before this is called.
        builder.UserId = NGlobal.MGame.UserID;
        builder.RoomId = NGlobal.MGame.RoomID;
        //call message
        NManagerNet.Instance.SendGameMessage("StartRoomGame", delegate(int error, NRpcParams results)
        {
            if (error == NError.SUCCESS)
            {
                // The status changes to started only on success; on an error the package keeps its
                // earlier status and user list.
                NGlobal.MGame.MPVEPackage.multiStatus = MultiPlayStatus.MPS_START;
                StartRoomGameResponse response = StartRoomGameResponse.ParseFrom(results[0]);
                // The push's user list replaces the stored one outright, and index 0 is read next,
                // so the push must carry at least one room user.
                NGlobal.MGame.MPVEPackage.listRoomUser = response.StartRoomGamePush.RoomUserInfoList.ToList();
                NGlobal.MGame.MPVEPackage.AddListOwnedCardInfo(NGlobal.MGame.MPVEPackage.listRoomUser[0]);

                // Any chat room ID of zero or below is stored as -1, so readers can test for -1 to
                // mean no chat room; for example 0 becomes -1 and 57 stays 57.
                if (response.StartRoomGamePush.RealChatRoomId > 0)
                {
                    NGlobal.MGame.MPVEPackage.RealChatRoomId = response.StartRoomGamePush.RealChatRoomId;
                }
                else
                {
                    NGlobal.MGame.MPVEPackage.RealChatRoomId = -1;
                }
            }
        },builder.Build());
    }
    /// <summary>
    /// 跨服pvc游戏结束请求
    /// </summary>
    public static void EndRoomGame(long lUserID,string sRoomID,EBattleRes eBR,Callback<bool> pCallback)
    {
        // The wait indicator opened here is closed as the first step of the reply handler, before
        // the error check.
        NViewContainerBase.Instance.RunWait();
        var builder = EndRoomGameRequest.CreateBuilder();
        builder.SetUserId(lUserID);
        builder.SetRoomId(sRoomID);
        // Only EBR_Win is sent as a cleared level; every other battle result sends false.
        builder.SetLevelClear(eBR==EBattleRes.EBR_Win);
        NManagerNet.Instance.SendGameMessage("EndRoomGame", delegate(int error, NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            if (error == NError.SUCCESS)
            {
                EndRoomGameResponse response = EndRoomGameResponse.ParseFrom(results[0]);
                Debug.Log(response);
                // The callback gets the LevelClear value from the server's reply, not the one
                // sent, and it runs only on success.
                bool bSuccess = response.LevelClear;
                pCallback(bSuccess);
            }
        },builder.Build());
    }
    /// <summary>
    /// 跨服pvc退出房间请求
    /// </summary>
    public static void QuitRoomGame(long lUserID, string sRoomID, Callback callback,RoomGameType eRoomGameType)
    {
        NViewContainerBase.Instance.RunWait();
        var builder = QuitRoomGameRequest.CreateBuilder();
        builder.SetUserId(lUserID);
        builder.SetRoomId(sRoomID);
        // The room game type is sent with the user and room so the server knows which kind of room
        // is being left.
        builder.SetRoomGameType(eRoomGameType);
        NManagerNet.Instance.SendGameMessage("QuitRoomGame", delegate(int error, NRpcParams results)
        {
            // Closing before the error check dismisses the wait even when the quit fails, but the
            // callback then does not run.
            NViewContainerBase.Instance.CloseWait();
            if (error == NError.SUCCESS)
            {
                QuitRoomGameResponse response = QuitRoomGameResponse.ParseFrom(results[0]);
                Debug.Log(response);
                callback();
            }
        }, builder.Build());
    }
    #endregion

    #region 组队关卡
	/// <summary>
	/// 组队关卡MPVE请求开始
	/// </summary>
	public static void RequestMPVELevelStart(List<OwnedCardInfo> listcard,List<long> ids,List<string> names)
	{
		// Level, level type and room all come from NGlobal.MGame; the level type enum is cast to
		// int for the message field.
		NContainerLobby.Instance.RunWait();
		var build = MPVELevelStartRequest.CreateBuilder();
		build.LevelId = NGlobal.MGame.SelectLevelID;
		build.LevelType = (int)NGlobal.MGame.SelectLevelType;
		build.RoomId = NGlobal.MGame.RoomID;
		NManagerNet.Instance.SendMessage("MPVELevelStart", delegate(int error, NRpcParams results)
			{
				if (error == NError.SUCCESS)
				{
                    // The lobby wait is closed only inside the success branch.
                    NContainerLobby.Instance.CloseWait();
					MPVELevelStartResponse res = MPVELevelStartResponse.ParseFrom(results[0]);
					LevelStartResponse response = res.LevelStartResponse;
					// The heart count is read from the MPVE wrapper reply, not from the inner
					// LevelStartResponse.
					NGlobal.MGame.syncHeart = res.SyncHeart;
                    // Unlike the single-player starts, the deck is the caller's listcard rather
                    // than cards from the reply, and ids and names are passed on to StartGame; the
                    // drop lists come from the inner response.
                    StartGame(listcard, null, EGameType.EGT_MPVE,
                    response.MonsterDropList, response.BossDropList, ids, names);
				}
			},build.Build());
	}
	/// <summary>
	/// 组队关卡MPVE结算请求
	/// </summary>
	public static void RequestMPVELevelEnd(bool bLevelClear,string sMD5,Callback<LevelEndData> callback
                                           ,List<OwnedCardInfo> listinfos)
	{
        NViewContainerBase.Instance.RunWait();
		var build = MPVELevelEndRequest.CreateBuilder();
		build.SetLevelId(NGlobal.MGame.SelectLevelID);
		build.SetLevelClear(bLevelClear);
		// Clear count is the round reached in NContainerGame and total count is the battlefield's
		// turn sum, so this must be called before that game state is reset.
		build.SetClearCount(NContainerGame.Instance.CurrentRound);
		build.SetTotalCount(NGlobal.MBattleField.SumTurnCount);
		build.SetRoomId(NGlobal.MGame.RoomID);
		// The caller's MD5 string travels in the UserData field.
		build.SetUserData(sMD5);
		NManagerNet.Instance.SendMessage("MPVELevelEnd", delegate(int error, NRpcParams results)
			{
				if (error == NError.SUCCESS)
				{
                    NViewContainerBase.Instance.CloseWait();
					MPVELevelEndResponse res=MPVELevelEndResponse.ParseFrom(results[0]);
					LevelEndResponse response = res.LevelEndResponse;
					LevelEndData pData = new LevelEndData();
					pData.result = response.Result;
					pData.accountExpAdd = response.AccountExpAdd;
					pData.actorExpAdd = response.ActorExpAdd;
					pData.goldAdd = response.GoldAdd;
					pData.resultStar = response.ResultStar;
					// online is set to true only on this team path; the single-player end methods
					// leave it at its default.
					pData.online = true;
					NGlobal.MGame.playerInfo = response.PlayerInfo;
					NGlobal.MGame.syncHeart = response.SyncHeart;
					NGlobal.MGame.syncCourage = response.SyncCouragePoint;
					// MapInfoList is indexed by the selected level ID, so that level must have an
					// entry; its boss type is copied into the result.
					NMapInfo mapinfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
					pData.bossType = mapinfo.BossType;
					// Server cards replace the local ones, but the result's ownedCardInfo is the
					// caller's listinfos, and no snapshot of the cards before the battle is taken
					// here.
					for (int i = 0; i < response.OwnedCardInfoCount; i++)
					{
						NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
					}   
                    pData.ownedCardInfo = listinfos;
                    
					List<LevelDropItem> ItemList = new List<LevelDropItem>();
					for (int i = 0; i < response.DropItemCount; i++)
					{
						ItemList.Add(response.GetDropItem(i));
					}
					pData.levelDropItem = ItemList;
					List<StuffInfo> pStuffList = new List<StuffInfo>();
					for (int i = 0; i < response.OwnedStuffInfoCount; i++)
					{
						// Each stuff item both replaces its entry in the stuff package and is
						// added to the list handed back in the result.
						NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
						pStuffList.Add(response.GetOwnedStuffInfo(i));
					}
					pData.ownedStuffInfo = pStuffList;

                    // Each of the three optional rewards is copied only when the reply carries it;
                    // when absent, the matching field keeps its LevelEndData default.
                    if (res.HasRoomGameOwnerReward)
                    {
                        pData.roomerStuff = res.RoomGameOwnerReward;
                    }
                    if (res.HasRoomGameFullMemberReward)
                    {
                        pData.onlineStuff = res.RoomGameFullMemberReward;
                    }
					if (res.HasBecomeFastClearReward) 
					{
						pData.fastStuff = res.BecomeFastClearReward;
					}


					//执行回调
					NGlobal.MGame.RespaceBecomeDailyCount(res.BecomeDailyCount);
					// The daily Become count is refreshed before the callback, so the callback
					// already sees the new count.
					callback(pData);
				}
			},build.Build());
	}

	#endregion
    #region 关卡游戏
    /// <summary>
    /// 关卡开始
    /// </summary>
    public static void LevelStart(string playerids, int teamid)
    {
        NViewContainerBase.Instance.RunWait();
        // The stored Dungeon team is compared with the requested one. When both the ID string and
        // the team ID match, UpdatePlayerTeam is skipped, so stored "1,2,3"/4 with the same
        // arguments costs one request, and any difference costs two.
        var team = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.Dungeon);
        if (team.PlayerCardIds == playerids && team.TeamId == teamid)
        {
            LevelStartMessage();
        }else
        {
            var build = UpdatePlayerTeamRequest.CreateBuilder();
            build.PlayerCardIds = playerids;
            build.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", delegate(int error, NRpcParams results)
            {
                if (error == NError.SUCCESS)
                {
                    // The local team is saved only after the server accepts it; on an error
                    // neither the team nor LevelStart goes ahead.
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.Dungeon, playerids, teamid);
                    LevelStartMessage();
                }
            }, build.Build());
        }
    }
    /// <summary>
    /// Sends LevelStart for the selected level once the team is in sync, and closes the wait that
    /// LevelStart opened.
    /// </summary>
    private static void LevelStartMessage()
    {
        var builder = LevelStartRequest.CreateBuilder();
        builder.LevelId = NGlobal.MGame.SelectLevelID;
        NManagerNet.Instance.SendMessage("LevelStart", delegate(int e, NRpcParams r)
        {
            // The wait is closed before the error check, so it is dismissed on both success and
            // failure.
            NViewContainerBase.Instance.CloseWait();
            if (e == NError.SUCCESS)
            {

                LevelStartResponse res = LevelStartResponse.ParseFrom(r[0]);
                //存储Library数据
                List<OwnedCardInfo> data = new List<OwnedCardInfo>();
                // Each returned card both updates the actor's card store and joins the deck passed
                // to StartGame.
                for (int i = 0; i < res.OwnedCardInfoCount; i++)
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(res.OwnedCardInfoList[i]);
                    data.Add(res.OwnedCardInfoList[i]);
                }
				NGlobal.MGame.syncHeart = res.SyncHeart;
                // Single-player starts pass no player IDs or names, unlike the MPVE start.
                StartGame(data, null, EGameType.EGT_PVE,
                    res.MonsterDropList, res.BossDropList);
            }
        }, builder.Build());
    }
    /// <summary>
    /// 关卡结束
    /// </summary>
    public static void LevelEnd(EBattleRes eBR, string sMD5, string sVideoData, string sStatisticData, Callback<LevelEndData> callback)
    {
        NViewContainerBase.Instance.RunWait();
        // The fully qualified name picks the protocol's LevelEndRequest type.
        var build = com.norbelio.common.proto.client.LevelEndRequest.CreateBuilder();
        build.SetLevelId(NGlobal.MGame.SelectLevelID);
        build.SetLevelClear(eBR==EBattleRes.EBR_Win);
        build.SetClearCount(NContainerGame.Instance.CurrentRound);
        build.SetTotalCount(NGlobal.MBattleField.SumTurnCount);
        // Video and statistic data are sent only on this regular level path.
        build.SetVideoData(sVideoData);
        build.SetStatisticData(sStatisticData);
        build.SetUserData(sMD5);
        NDebug.Log("NGlobal.MGame.SelectLevelID = " + NGlobal.MGame.SelectLevelID + "   NContainerGame.Instance.CurrentRound = " + NContainerGame.Instance.CurrentRound);
        NManagerNet.Instance.SendMessage("LevelEnd", delegate(int error, NRpcParams results)
        {
            if (error == NError.SUCCESS)
            {
                // The wait is closed only inside the success branch.
                NViewContainerBase.Instance.CloseWait();
                LevelEndResponse response = LevelEndResponse.ParseFrom(results[0]);
				LevelEndData pData = new LevelEndData();
				pData.result = response.Result;
				pData.accountExpAdd = response.AccountExpAdd;
				pData.actorExpAdd = response.ActorExpAdd;
				pData.goldAdd = response.GoldAdd;
                pData.resultStar = response.ResultStar;
				NGlobal.MGame.playerInfo = response.PlayerInfo;
				NGlobal.MGame.syncHeart = response.SyncHeart;
				NGlobal.MGame.syncCourage = response.SyncCouragePoint;
                NMapInfo mapinfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
                pData.bossType = mapinfo.BossType;
				// Stored level data for the selected level type is replaced with the reply's map
				// data; the practice end does this too, while the Become and MPVE ends do not.
				NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType, response.MapData);
                List<OwnedCardInfo> pInfoList = new List<OwnedCardInfo>();
                List<OwnedCardInfo> oldpInfoList = new List<OwnedCardInfo>();
                for (int i = 0; i < response.OwnedCardInfoCount; i++)
				{
                    // The current card is fetched before it is replaced, so oldOwnedCardInfo holds
                    // the state before the battle and lines up index by index with ownedCardInfo.
                    OwnedCardInfo oldInfo = NGlobal.MActor.GetOwnedCardInfo(response.OwnedCardInfoList[i].ActorId);
                    oldpInfoList.Add(oldInfo);
					NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                    pInfoList.Add(response.GetOwnedCardInfo(i));
				}
                pData.ownedCardInfo = pInfoList;
                pData.oldOwnedCardInfo = oldpInfoList;
                List<LevelDropItem> ItemList = new List<LevelDropItem>();
				for (int i = 0; i < response.DropItemCount; i++)
				{
					ItemList.Add(response.GetDropItem(i));
				}
				pData.levelDropItem = ItemList;
                List<StuffInfo> pStuffList = new List<StuffInfo>();
				for (int i = 0; i < response.OwnedStuffInfoCount; i++)
				{
                    NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                    pStuffList.Add(response.GetOwnedStuffInfo(i));
				}
                pData.ownedStuffInfo = pStuffList;
				//执行回调
                callback(pData);
            }
        },build.Build());
    }
    #endregion
    #region 练习关游戏
    /// <summary>
    /// 练习关卡开始
    /// </summary>
    public static void PracticeLevelStart(string playerids, int teamid, PlayerTeamIndex index)
    {
        NViewContainerBase.Instance.RunWait();
        // A true result from ChangePlayerTeam sends the start at once. A false result first sends
        // UpdatePlayerTeam and, on success, stores the team under the caller's index rather than a
        // fixed one.
        if (NGlobal.MGame.ChangePlayerTeam(playerids, teamid))
        {
            PracticeLevelStartMessage();
        }
        else
        {
            var build = UpdatePlayerTeamRequest.CreateBuilder();
            build.PlayerCardIds = playerids;
            build.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", delegate(int error, NRpcParams results)
            {
                if (error == NError.SUCCESS)
                {
                    NGlobal.MGame.SetPlayerTeam(index, playerids, teamid);
                    PracticeLevelStartMessage();
                }
            }, build.Build());
        }
    }
    private static void PracticeLevelStartMessage()
    {
        var builder = PracticeLevelStartRequest.CreateBuilder();
        // Practice requests name the level with SysLevelId, but the value is still the selected
        // level ID.
        builder.SysLevelId = NGlobal.MGame.SelectLevelID;
        NManagerNet.Instance.SendMessage("PracticeLevelStart", delegate(int e, NRpcParams r)
        {
            // Closed before the error check, so the wait opened by PracticeLevelStart is dismissed
            // on both success and failure.
            NViewContainerBase.Instance.CloseWait();
            if (e == NError.SUCCESS)
            {

                PracticeLevelStartResponse pRes = PracticeLevelStartResponse.ParseFrom(r[0]);
                // The shared level-start payload is unwrapped from the practice reply before the
                // cards and drop lists are read.
                LevelStartResponse res = pRes.LevelStartResponse;
                //存储Library数据
                List<OwnedCardInfo> data = new List<OwnedCardInfo>();
                for (int i = 0; i < res.OwnedCardInfoCount; i++)
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(res.OwnedCardInfoList[i]);
                    data.Add(res.OwnedCardInfoList[i]);
                }
				NGlobal.MGame.syncHeart = res.SyncHeart;
                StartGame(data, null, EGameType.EGT_Practice,
                    res.MonsterDropList, res.BossDropList);
            }
        }, builder.Build());
    }
    /// <summary>
    /// 练习关卡结束
    /// </summary>
    public static void PracticeLevelEnd(EBattleRes eBR, string sMD5, int iBossHPRatio, int iBossHPCount,Callback<LevelEndData> callback)
    {
        NViewContainerBase.Instance.RunWait();
        var build = com.norbelio.common.proto.client.PracticeLevelEndRequest.CreateBuilder();
        build.SetSysLevelId(NGlobal.MGame.SelectLevelID);
        build.SetLevelClear(eBR==EBattleRes.EBR_Win);
        build.SetClearCount(NContainerGame.Instance.CurrentRound);
        build.SetTotalCount(NGlobal.MBattleField.SumTurnCount);
        build.SetUserData(sMD5);
        // Boss HP ratio and count are sent only on this path; the ratio is also reused below for
        // the local three-star check.
        build.SetBossHPRatio(iBossHPRatio);
        build.SetBossHPCount(iBossHPCount);
        // The NetCallbackMessage wrapper hands over only the results, with no error code, so this
        // handler has no success check of its own.
        NManagerNet.Instance.SendMessage("PracticeLevelEnd", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            PracticeLevelEndResponse pRes = PracticeLevelEndResponse.ParseFrom(results[0]);
            LevelEndResponse response = pRes.LevelEndResponse;
            LevelEndData pData = new LevelEndData();
            pData.result = response.Result;
            pData.accountExpAdd = response.AccountExpAdd;
            pData.actorExpAdd = response.ActorExpAdd;
            pData.goldAdd = response.GoldAdd;
            pData.resultStar = response.ResultStar;
            NGlobal.MGame.playerInfo = response.PlayerInfo;
            NGlobal.MGame.syncHeart = response.SyncHeart;
            NGlobal.MGame.syncCourage = response.SyncCouragePoint;
            // The map info read here supplies both the boss type and the fastClean limit used
            // below.
            NMapInfo mapinfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
            pData.bossType = mapinfo.BossType;
            NGlobal.MGame.ReplaceLevelData(NGlobal.MGame.SelectLevelType, response.MapData);
            List<OwnedCardInfo> pInfoList = new List<OwnedCardInfo>();
            List<OwnedCardInfo> oldpInfoList = new List<OwnedCardInfo>();
            for (int i = 0; i < response.OwnedCardInfoCount; i++)
            {
                OwnedCardInfo oldInfo = NGlobal.MActor.GetOwnedCardInfo(response.OwnedCardInfoList[i].ActorId);
                oldpInfoList.Add(oldInfo);
                NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                pInfoList.Add(response.GetOwnedCardInfo(i));
            }
            pData.ownedCardInfo = pInfoList;
            pData.oldOwnedCardInfo = oldpInfoList;
            List<LevelDropItem> ItemList = new List<LevelDropItem>();
            for (int i = 0; i < response.DropItemCount; i++)
            {
                ItemList.Add(response.GetDropItem(i));
            }
            pData.levelDropItem = ItemList;
            List<StuffInfo> pStuffList = new List<StuffInfo>();
            for (int i = 0; i < response.OwnedStuffInfoCount; i++)
            {
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                pStuffList.Add(response.GetOwnedStuffInfo(i));
            }
            pData.ownedStuffInfo = pStuffList;
            // A three-star mark is added locally when the round reached is at most the map's
            // fastClean and the boss HP ratio is 0. For example, with fastClean 5, round 4 and
            // ratio 0 add it, while round 6 or ratio 20 do not.
            if (NContainerGame.Instance.CurrentRound <= mapinfo.fastClean && iBossHPRatio == 0)
            { 
                NGlobal.MGame.LevelInfoPackage.AddLevel3Star(NGlobal.MGame.SelectLevelID);
            } 
			//执行回调
            callback(pData);
        }), build.Build());
    }
    #endregion
    #region Become关卡
    /// <summary>
    /// BECOME开始
    /// </summary>
    public static void BecomeStart(string playerids, int teamid)
    {
        NViewContainerBase.Instance.RunWait();
        // Same team check as LevelStart, but against the Become team slot.
        var team = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.Become);
        if (team.PlayerCardIds == playerids && team.TeamId == teamid)
        {
            BecomeStartMessage();
        }
        else
        {
            var build = UpdatePlayerTeamRequest.CreateBuilder();
            build.PlayerCardIds = playerids;
            build.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", delegate(int error, NRpcParams results)
            {
                if (error == NError.SUCCESS)
                {
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.Become, playerids, teamid);
                    BecomeStartMessage();
                }
            }, build.Build());
        }
    }
    private static void BecomeStartMessage()
    {
        var builder = BecomeStartRequest.CreateBuilder();
        // Become starts send the selected level ID as SysLevelId.
        builder.SysLevelId = NGlobal.MGame.SelectLevelID;
        NManagerNet.Instance.SendMessage("BecomeStart", delegate(int e, NRpcParams r)
        {
            // The wait is closed before the error check; on success the reply's cards form the
            // deck for an EGT_BeCome game.
            NViewContainerBase.Instance.CloseWait();
            if (e == NError.SUCCESS)
            {
                BecomeStartResponse res = BecomeStartResponse.ParseFrom(r[0]);
                //存储Library数据
                List<OwnedCardInfo> data = new List<OwnedCardInfo>();
                for (int i = 0; i < res.OwnedCardInfoCount; i++)
                {
                    NGlobal.MActor.ReplaceOwnedCardInfo(res.OwnedCardInfoList[i]);
                    data.Add(res.OwnedCardInfoList[i]);
                }
				NGlobal.MGame.syncHeart = res.SyncHeart;
                StartGame(data, null, EGameType.EGT_BeCome,
                    res.MonsterDropList, res.BossDropList);
            }
        }, builder.Build());
    }
    /// <summary>
    /// BECOME结束
    /// </summary>
    public static void BecomeEnd(EBattleRes eBR, string sMD5, Callback<LevelEndData> callback)
    {
        NViewContainerBase.Instance.RunWait();
        var build = BecomeEndRequest.CreateBuilder();
        build.SysLevelId = NGlobal.MGame.SelectLevelID;
        // The Become ID comes from NGlobal.MGame.SelectBecomeID, so it must be chosen before the
        // battle ends.
        build.SysBecomeID = NGlobal.MGame.SelectBecomeID;
        build.SetLevelClear(eBR==EBattleRes.EBR_Win);
        build.SetClearCount(NContainerGame.Instance.CurrentRound);
        build.SetTotalCount(NGlobal.MBattleField.SumTurnCount);
        build.SetUserData(sMD5);
        // This also uses NetCallbackMessage, so the reply is parsed with no error code to check.
        NManagerNet.Instance.SendMessage("BecomeEnd", new NetCallbackMessage(delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            BecomeEndResponse res = BecomeEndResponse.ParseFrom(results[0]);
            LevelEndResponse response = res.LevelEndResponse;
            LevelEndData pData = new LevelEndData();
            pData.result = response.Result;
            pData.accountExpAdd = response.AccountExpAdd;
            pData.actorExpAdd = response.ActorExpAdd;
            pData.goldAdd = response.GoldAdd;
            pData.resultStar = response.ResultStar;
            NGlobal.MGame.playerInfo = response.PlayerInfo;
            NGlobal.MGame.syncHeart = response.SyncHeart;
            NGlobal.MGame.syncCourage = response.SyncCouragePoint;
            NMapInfo mapinfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
            pData.bossType = mapinfo.BossType;
            List<OwnedCardInfo> pInfoList = new List<OwnedCardInfo>();
            List<OwnedCardInfo> oldpInfoList = new List<OwnedCardInfo>();
            for (int i = 0; i < response.OwnedCardInfoCount; i++)
            {
                // As in LevelEnd, the card before the battle is captured before it is replaced, so
                // both lists stay aligned by index.
                OwnedCardInfo oldInfo = NGlobal.MActor.GetOwnedCardInfo(response.OwnedCardInfoList[i].ActorId);
                oldpInfoList.Add(oldInfo);
                NGlobal.MActor.ReplaceOwnedCardInfo(response.OwnedCardInfoList[i]);
                pInfoList.Add(response.GetOwnedCardInfo(i));
            }
            pData.ownedCardInfo = pInfoList;
            pData.oldOwnedCardInfo = oldpInfoList;
			// A fast-clear reward both fills fastStuff and marks the level as three-star locally;
			// the practice path instead decides the three-star mark from the round count.
			if (res.HasBecomeFastClearReward) 
			{
				pData.fastStuff = res.BecomeFastClearReward;
				NGlobal.MGame.LevelInfoPackage.AddLevel3Star(NGlobal.MGame.SelectLevelID);
			}
            List<LevelDropItem> ItemList = new List<LevelDropItem>();
            for (int i = 0; i < response.DropItemCount; i++)
            {
                ItemList.Add(response.GetDropItem(i));
            }
            pData.levelDropItem = ItemList;
            List<StuffInfo> pStuffList = new List<StuffInfo>();
            for (int i = 0; i < response.OwnedStuffInfoCount; i++)
            {
                NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.GetOwnedStuffInfo(i));
                pStuffList.Add(response.GetOwnedStuffInfo(i));
            }
            pData.ownedStuffInfo = pStuffList;
            //执行回调
            NGlobal.MGame.RespaceBecomeDailyCount(res.BecomeDailyCount);
            callback(pData);
        }), build.Build());
    }
    #endregion
}
