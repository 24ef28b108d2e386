/*
 * Wraps client-to-server requests: each public method fills a protobuf request builder, sends it
 * by message name through the network manager, and in the reply handler parses results[0] into the
 * matching response type. The parsed data then either goes back to the caller's callback or is
 * stored in packages on NGlobal.MGame, NGlobal.MActor or NGlobal.MTask. Handlers come in two
 * forms: one takes only the result params, and the other also takes an error code, where only 0
 * leads on to parsing. Most requests open a wait state before sending and close it first thing in
 * the handler. CreateRoom and EnterRoom chain two requests, first saving a changed team and then
 * sending the room message.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using com.norbelio.common.proto;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

public partial class NRequest
{
    /// <summary>
    /// Static callback slots of two delegate types, DelegateRPC and NetCallbackMessage, shared by
    /// the whole partial class.
    /// </summary>
    static DelegateRPC NDelegateLoginStatus;
	static DelegateRPC NDelegateCreateUser;
	static DelegateRPC NDelegateUpdateUserName;
    static NetCallbackMessage NDelegateLogin;
    static DelegateRPC NDelegateGuestLoginStatus;
    static DelegateRPC NDelegateGuestCreateUser;
    static DelegateRPC NDelegateGstLogin;
    static DelegateRPC NDelegateLoginByAuthToken;
    static DelegateRPC NDelegateThirdPartyLogin;
    static DelegateRPC NDelegateThirdPartyLoginCreateUser;
    static DelegateRPC NDelegateThirdPartyLoginStatus;
    static NetCallbackMessage NDelegateGetAccount;
    static NetCallbackMessage NDelegateSyncInit;
    static NetCallbackMessage NDelegateSyncInitAll;
    static NetCallbackMessage NDelegateReconnectT;
    static DelegateRPC NDelegateUpdatePlayerSkillHotkey;
    static NetCallbackMessage NDelegateInstalledGametool;
    static NetCallbackMessage NDelegateUninstalledGametool;
    static NetCallbackMessage NDelegateExecutedGametool;
    static DelegateRPC NDelegateAchieveSync;
    static NetCallbackMessage NDelegateAchieveNewbie;
    static NetCallbackMessage NDelegateAchieveGetReward;
    static NetCallbackMessage NDelegateUpdatePriortyGametool;
    static NetCallbackMessage NDelegateTopRankAward;
    static NetCallbackMessage NDelegateModifyAuthToken;
    static NetCallbackMessage NDelegateVideoStart;
    static NetCallbackMessage NDelegateVideoEnd;
    static NetCallbackMessage NDelegateVideoUpload;
    static NetCallbackMessage NDelegateFinishFirstGame;
    static NetCallbackMessage NDelegateDownloadFinish;



    /**
     * 请求：对战开始
     */ 
    public static void CreateMPVPRoom(Callback<string> callback)
    {
        // Opens the Game-type connection before sending over the game channel;
        // StartMPVPSelectActor, SyncMPVPCards and ReadyMPVP do not make this call themselves.
        NGlobal.MNet.Open(NManagerNet.ENetType.Game);

        // The request is sent with no fields set; the new room id comes only from the response.
        CreateMPVPRoomRequest.Builder request = CreateMPVPRoomRequest.CreateBuilder();
        // StartWait here is matched by StopWait as the first step of the handler, so the wait
        // state ends before the caller's callback runs.
        NViewContainerBase.StartWait();
        // This handler form takes no error code, so results[0] is parsed directly and only the
        // RoomId string reaches the caller.
        NGlobal.MNet.SendGameMessage("CreateMPVPRoom", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            CreateMPVPRoomResponse response = CreateMPVPRoomResponse.ParseFrom(results[0]);
            callback(response.RoomId);
        }, request.Build());
    }

    /**
     * 请求：对战-玩家加入对战
     */
    public static void EnterMPVPRoom(string roomid, Callback<EnterMPVPRoomResponse> callback)
    {
        NGlobal.MNet.Open(NManagerNet.ENetType.Game);

        EnterMPVPRoomRequest.Builder request = EnterMPVPRoomRequest.CreateBuilder();
        request.RoomId = roomid;
        NViewContainerBase.StartWait();
        NGlobal.MNet.SendGameMessage("EnterMPVPRoom", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            EnterMPVPRoomResponse response = EnterMPVPRoomResponse.ParseFrom(results[0]);
            // Unlike CreateMPVPRoom, the whole parsed response is passed on, so the caller reads
            // its fields itself.
            callback(response);
        }, request.Build());
    }

    /**
     * 请求:对战服开始选角色
     */
    public static void StartMPVPSelectActor(Callback callback)
    {
        // The wait starts before the request is built here, the reverse of SyncMPVPCards; the
        // order does not change what is sent.
        NViewContainerBase.StartWait();
        StartMPVPSelectActorRequest.Builder request = StartMPVPSelectActorRequest.CreateBuilder();
        NGlobal.MNet.SendGameMessage("StartMPVPSelectActor", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            // The reply is not parsed; the callback only signals that the server answered.
            callback();
        }, request.Build());
    }

    /**
     * 请求:同步对战状态和卡组
     */
    public static void SyncMPVPCards(Callback<SyncMPVPCardsResponse> callback)
    {
        SyncMPVPCardsRequest.Builder request = SyncMPVPCardsRequest.CreateBuilder();
        NViewContainerBase.StartWait();
        NGlobal.MNet.SendGameMessage("SyncMPVPCards", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            SyncMPVPCardsResponse response = SyncMPVPCardsResponse.ParseFrom(results[0]);
            callback(response);
        }, request.Build());
    }

    /**
     * 请求:对战，一人完成选角色
     */
    public static void ReadyMPVP(List<int> roomOwnedCardIds, List<int> roomGuestCardIds, Callback<ReadyMPVPResponse> callback)
    {
        ReadyMPVPRequest.Builder request = ReadyMPVPRequest.CreateBuilder();
        // Owner card ids are appended in list order, then guest ids, so each repeated field keeps
        // the caller's order; an empty list adds nothing, and a null list throws on Count before
        // anything is sent.
        for (var i = 0; i < roomOwnedCardIds.Count; i++)
        {
            request.AddRoomOwnerCardIds(roomOwnedCardIds[i]);
        }
        for (var i = 0; i < roomGuestCardIds.Count; i++)
        {
            request.AddRoomGuestCardIds(roomGuestCardIds[i]);
        }
        NViewContainerBase.StartWait();
        NGlobal.MNet.SendGameMessage("ReadyMPVP", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            ReadyMPVPResponse response = ReadyMPVPResponse.ParseFrom(results[0]);
            callback(response);
        }, request.Build());
    }

    /// <summary>
    /// The caller's DelegateRPC is passed straight through as the handler, so parsing the reply is
    /// left to that callback and no wait is started here.
    /// </summary>
    public static void RequestMPVPEnter(long userId, string roomId, DelegateRPC callback)
    {
        MPVPEnterRequest.Builder request = MPVPEnterRequest.CreateBuilder();
        request.UserId = userId;
        request.RoomId = roomId;
        NManagerNet.Instance.SendGameMessage("MPVPEnter", callback, request.Build());
    }

    /**
     * 请求:同步对战服的秒数
     */
    public static void SyncMPVPSecondRequest(Callback<int> callback)
    {
        SyncMPVPSecRequest.Builder request = SyncMPVPSecRequest.CreateBuilder();
        // The room id is read from shared game state, which CreateRoomMessage and EnterRoomMessage
        // write; no wait is started or stopped around this request.
        request.RoomId = NGlobal.MGame.RoomID;
        NManagerNet.Instance.SendGameMessage("SyncMPVPSec", delegate(NRpcParams results)
        {
            SyncMPVPSecResponse response = SyncMPVPSecResponse.ParseFrom(results[0]);
            // Only LastSec from the response is forwarded to the caller.
            callback(response.LastSec);
        }, request.Build());
    }

    /**
     * 请求：双人竞技场结算（不用了）
     */
    public static void MPVPLevelEnd(bool win, PVPVideoData videoData, Callback<LevelEndData> callback)
    {
        MPVPLevelEndRequest.Builder request = MPVPLevelEndRequest.CreateBuilder();
        // win fills LevelClear and the video data is attached as given.
        request.LevelClear = win;
        request.VideoData = videoData;
        NViewContainerBase.StartWait();
        NGlobal.MNet.SendGameMessage("MPVPLevelEnd", 
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                // The caller receives a newly constructed LevelEndData; results are not parsed in
                // this handler.
                LevelEndData data = new LevelEndData();
                callback(data);
        }, request.Build());
    }

    /**
     * 请求：房主主动解散房间
     */
    public static void DismissMPVPRoom(Callback callback)
    {
        // The request carries no fields and the callback takes no arguments, so the caller learns
        // only that a reply arrived; ExitMPVPRoom below follows the same shape.
        NViewContainerBase.StartWait();
        DismissMPVPRoomRequest.Builder request = DismissMPVPRoomRequest.CreateBuilder();
        NGlobal.MNet.SendGameMessage("DismissMPVPRoom",
            delegate(NRpcParams results)
            {
                NViewContainerBase.StopWait();
                callback();
            }, request.Build());
    }

    public static void ExitMPVPRoom(Callback callback)
    {
        NViewContainerBase.StartWait();
        ExitMPVPRoomRequest.Builder request = ExitMPVPRoomRequest.CreateBuilder();
        // The room to leave is not named in the request; only the message name differs from
        // DismissMPVPRoom.
        NGlobal.MNet.SendGameMessage("ExitMPVPRoom",
            delegate (NRpcParams results)
            {
                NViewContainerBase.StopWait();
                callback();
            }, request.Build());
    }

    /// <summary>
    /// 请求卡包
    /// </summary>
    public static void RequestCardInfoList()
    {
        // Uses the instance RunWait and CloseWait pair rather than the static StartWait and
        // StopWait, and CloseWait runs whatever the error code.
        NViewContainerBase.Instance.RunWait();
        CardInfoListRequest.Builder request = CardInfoListRequest.CreateBuilder();
        // Only error 0 parses and stores the reply, so on a failure the card package keeps the
        // data it already had.
        NManagerNet.Instance.SendMessage("CardInfoList", delegate(int error, NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            if (error == 0)
            {
                CardInfoListResponse response = CardInfoListResponse.ParseFrom(results[0]);
                HandleCardInfo(response);
            }
        }, request.Build());
    }


    /// <summary>
    /// Copies the owned and wanted entries into new lists by index up to each Count, stores both
    /// with SetData, and only then sorts them, so sorting acts on the newly stored data.
    /// </summary>
    private static void HandleCardInfo(CardInfoListResponse response)
    {
        List<OwnedCardInfo> cardList = new List<OwnedCardInfo>();
        List<WantedCardInfo> wantCardList = new List<WantedCardInfo>();

        for (var i = 0; i < response.OwnedCardInfoCount; i++)
        {
            cardList.Add(response.OwnedCardInfoList[i]);
        }
        for (var i = 0; i < response.WantedCardInfoCount; i++)
        {
            wantCardList.Add(response.WantedCardInfoList[i]);
        }
        NGlobal.MActor.CardInfoPackage.SetData(cardList, wantCardList);
        NGlobal.MActor.CardInfoPackage.SortOwnedCardInfo();
        NGlobal.MActor.CardInfoPackage.SortWantedCardInfo();
    }

    /// <summary>
    /// 请求数码道具
    /// </summary>
    public static void RequestStuffInfoList()
    {
        NViewContainerBase.Instance.RunWait();
        StuffInfoListRequest.Builder request = StuffInfoListRequest.CreateBuilder();
        NManagerNet.Instance.SendMessage("StuffInfoList", delegate(int error, NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            if (error == 0)
            {
                StuffInfoListResponse response = StuffInfoListResponse.ParseFrom(results[0]);
                HandleStuffInfo(response);
            }
        }, request.Build());
    }

    /// <summary>
    /// Follows the copy-then-SetData pattern of HandleCardInfo, with only the owned stuff list and
    /// no sorting step.
    /// </summary>
    private static void HandleStuffInfo(StuffInfoListResponse response)
    {
        List<StuffInfo> stuffInfoList = new List<StuffInfo>();

        for (int i = 0; i < response.OwnedStuffInfoCount; i++)
        {
            stuffInfoList.Add(response.OwnedStuffInfoList[i]);
        }
        NGlobal.MGame.StuffInfoPackage.SetData(stuffInfoList);
    }

    /// <summary>
    /// 请求变身器
    /// </summary>
    public static void RequestSyncBecome()
    {
        NViewContainerBase.Instance.RunWait();
        SyncBecomeRequest.Builder request = SyncBecomeRequest.CreateBuilder();
        NManagerNet.Instance.SendMessage("SyncBecome", delegate(int error, NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            if (error == 0)
            {
                SyncBecomeResponse response = SyncBecomeResponse.ParseFrom(results[0]);
                // The whole response is handed to BecomePackage.SetData without copying fields out
                // first.
                NGlobal.MGame.BecomePackage.SetData(response);
            }
            else
            {
                NDebug.LogError("RequestMapData Error");
            }
        }, request.Build());
    }

    /// <summary>
    /// 请求所有可领取的活动奖励
    /// </summary>
    public static void RequestSyncUserRewardsList()
    {
        NViewContainerBase.Instance.RunWait();
        SyncUserRewardsRequest.Builder request = SyncUserRewardsRequest.CreateBuilder();
        // This handler form has no error parameter, so whenever it runs it parses results[0].
        NManagerNet.Instance.SendMessage("SyncUserRewards", delegate(NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            var response = SyncUserRewardsResponse.ParseFrom(results[0]);
            HandleSyncUserReward(response);
        }, request.Build());
    }

    /// <summary>
    /// The same ActivityStatesList feeds both the task manager's states and the awards package, so
    /// both are built from one reply.
    /// </summary>
    private static void HandleSyncUserReward(SyncUserRewardsResponse response)
    {
        NGlobal.MTask.InitStates(response.ActivityStatesList);
        NGlobal.MGame.AwardsPackage.SetData(response.ActivityStatesList);
    }

    /// <summary>
    /// Stores the SyncVipShop message in the VIP shop package as it is.
    /// </summary>
    private static void HandleSyncVipShop(com.norbelio.common.proto.client.SyncVipShop response)
    {
        NGlobal.MGame.VipShopPackage.SetData(response);
    }

    /// <summary>
    /// 请求领取奖励
    /// </summary>
    /// <param name="sysActivityId"></param>
    /// <param name="callback"></param>
    public static void RequestActivityGetAward(int sysActivityId, Callback<bool, PlayerInfo> callback)
    {
        NViewContainerBase.StartWait();
        ActivityGetRewardRequest.Builder request = ActivityGetRewardRequest.CreateBuilder();
        request.SysActivityId = sysActivityId;
        NManagerNet.Instance.SendMessage("ActivityGetReward", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            ActivityGetRewardResponse response = ActivityGetRewardResponse.ParseFrom(results[0]);
            // syncHeart is overwritten only when the reply carries that field, so an absent value
            // leaves the current one in place.
            if (response.HasSyncHeart)
            {
                NGlobal.MGame.syncHeart = response.SyncHeart;
            }
            // Stuff infos are replaced before the result code is checked, so they are updated on
            // both success and failure.
            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfos(response.StuffInfosList);
            // On SUCCESS_AC the caller gets true and the new PlayerInfo; any other code updates
            // that activity's task state, calls back with false and null, then shows a tip.
            if (response.Result == ActivityErrorCode.SUCCESS_AC)
            {
                callback(true, response.PlayerInfo);
            }
            else
            {
                NGlobal.MTask.UpdateTaskState(response.ActivityState);
                callback(false, null);
                // The tip text is looked up with key 2041 and the numeric value of the result
                // code.
                string str = NManagerLanguage.TextByKeyAndValue(2041, (int)response.Result);
                NViewContainerBase.Instance.OpenTips(str);
            }
        }, request.Build());
    }

    /// <summary>
    /// 请求地图数据
    /// </summary>
    /// <param name="type"></param>
    public static void RequestMapData(LevelType type)
    {
        NViewContainerBase.Instance.RunWait();
        LevelDataRequest.Builder request = LevelDataRequest.CreateBuilder();
        // The type is both sent in the request and captured by the handler, which uses it to
        // choose where the reply is stored.
        request.LevelType = type;
        NManagerNet.Instance.SendMessage("LevelData", delegate(int error, NRpcParams results)
        {
            NViewContainerBase.Instance.CloseWait();
            if (error == 0)
            {
                LevelDataResponse response = LevelDataResponse.ParseFrom(results[0]);
                HandleLevelData(response, type);
            }
            else
            {
                NDebug.LogError("RequestMapData Error");
            }
        }, request.Build());
    }

    /// <summary>
    /// 处理地图数据回包
    /// </summary>
    /// <param name="response"></param>
    /// <param name="type"></param>
    private static void HandleLevelData(LevelDataResponse response, LevelType type)
    {
        // Normal_LT goes to LevelInfoPackage and Elite_LT to LevelElitePackage; any other
        // LevelType matches no case, and the response is not stored.
        switch(type)
        {
            case LevelType.Normal_LT:
                NGlobal.MGame.LevelInfoPackage.SetData(response);
                break;

            case LevelType.Elite_LT:
                NGlobal.MGame.LevelElitePackage.SetData(response);
                break;
        }
    }

    /// <summary>
    /// 请求房间列表
    /// </summary>
    public static void RequestRoomGameList(Callback<RoomGameListResponse> callback)
    {
        NGlobal.MNet.Open(NManagerNet.ENetType.Game);

        RoomGameListRequest.Builder request = RoomGameListRequest.CreateBuilder();
        // GuildId is set to the player's guild when present and to 0 otherwise, so the request
        // carries the field in either case.
        if (NGlobal.MGame.playerInfo.HasGuildId)
        {
            request.GuildId = NGlobal.MGame.playerInfo.GuildId;
        }
        else
        {
            request.GuildId = 0;
        }

        // On a non-zero error the caller's callback is not invoked; this method starts no wait, so
        // none needs closing.
        NManagerNet.Instance.SendGameMessage("RoomGameList", delegate(int error, NRpcParams results)
        {
            // Push registration happens only on success and before the reply is parsed.
            if (error == 0)
            {
                // 注册一键钻石推送
                NGlobal.MGame.MPVEPackage.RegisterPush();

                //房间列表回包
                RoomGameListResponse response = RoomGameListResponse.ParseFrom(results[0]);
                callback(response); //通知在线大厅
            }
        }, request.Build());
    }

    /// <summary>
    /// 请求创建房间
    /// </summary>
    public static void CreateRoom(string playerids, int teamid)
    {
        NGlobal.MNet.Open(NManagerNet.ENetType.Game);

        NViewContainerBase.Instance.RunWait();

        // 队伍信息提交
        PlayerTeamResponse response = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.RandomMPVE_PT);
        // The saved RandomMPVE_PT team is compared with the requested card id string and team id;
        // when both match, the team update round trip is skipped and the room request goes out at
        // once.
        if (response.PlayerCardIds == playerids && response.TeamId == teamid)
        {
            CreateRoomMessage();
        }
        else
        {
            UpdatePlayerTeamRequest.Builder request = UpdatePlayerTeamRequest.CreateBuilder();
            request.PlayerCardIds = playerids;
            request.TeamId = teamid;
            // UpdatePlayerTeam is sent with SendMessage rather than SendGameMessage; only on error
            // 0 is the local team record updated and CreateRoomMessage sent.
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", delegate(int error, NRpcParams results)
            {
                if (error == 0)
                {
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.RandomMPVE_PT, playerids, teamid);
                    CreateRoomMessage();
                }
            }, request.Build());
        }
    }

    /// <summary>
    /// 请求创建房间
    /// </summary>
    private static void CreateRoomMessage()
    {
        // User, level and become ids are read from game state when this runs, so SelectLevelID and
        // SelectBecomeID need to be set before CreateRoom is called.
        CreateRoomRequest.Builder request = CreateRoomRequest.CreateBuilder();
        request.UserId = NGlobal.MGame.UserID;
        request.LevelId = NGlobal.MGame.SelectLevelID;
        request.BecomeId = NGlobal.MGame.SelectBecomeID;
        NManagerNet.Instance.SendGameMessage("CreateRoom", delegate(int error, NRpcParams results)
        {
            // CloseWait ends the wait opened in CreateRoom, whichever of its two paths led here.
            NViewContainerBase.Instance.CloseWait();
            if (error == 0)
            {
                // ResetData runs before the room fields below are written, so those writes are not
                // undone by it.
                NGlobal.MGame.MPVEPackage.ResetData();
                //注册一键钻石推送
                NGlobal.MGame.MPVEPackage.RegisterPush();
                CreateRoomResponse response = CreateRoomResponse.ParseFrom(results[0]);
                // RoomID is stored before UpdateCommonData is called.
                NGlobal.MGame.RoomID = response.RoomId;
                NGlobal.MNet.UpdateCommonData();
                // The creator records itself as owner: IsRoomer is true, RoomerId is its own
                // UserID, and its RoomUserInfo is added to the user list.
                NGlobal.MGame.MPVEPackage.IsRoomer = true;
                NGlobal.MGame.MPVEPackage.RoomerId = NGlobal.MGame.UserID;
                NGlobal.MGame.MPVEPackage.listRoomUser.Add(response.RoomUserInfo);

                // 进入房间表演
                NContainerLobby.Instance.OverLayerView("UIOnLineTeam");
            }
        }, request.Build());
    }

    /// <summary>
    /// 请求进入房间
    /// </summary>
    public static void EnterRoom(string room, string playerids, int teamid)
    {
        // This path uses the lobby container's RunWait; the matching CloseWait is in
        // EnterRoomMessage's handler.
        NContainerLobby.Instance.RunWait();
        
        // 队伍信息提交
        PlayerTeamResponse response = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.RandomMPVE_PT);
        if (response.PlayerCardIds == playerids && response.TeamId == teamid)
        {
            EnterRoomMessage(room);
        }
        else
        {
            UpdatePlayerTeamRequest.Builder request = UpdatePlayerTeamRequest.CreateBuilder();
            request.PlayerCardIds = playerids;
            request.TeamId = teamid;
            NManagerNet.Instance.SendMessage("UpdatePlayerTeam", delegate(int error, NRpcParams results)
            {
                NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.RandomMPVE_PT, playerids, teamid);
                EnterRoomMessage(room);
            }, request.Build());
        }
    }

    /// <summary>
    /// Unlike CreateRoomMessage, RoomID and UpdateCommonData are set before the request is sent,
    /// not after a successful reply.
    /// </summary>
    private static void EnterRoomMessage(string room)
    {
        EnterRoomRequest.Builder request = EnterRoomRequest.CreateBuilder();
        request.UserId = NGlobal.MGame.UserID;
        request.RoomId = room;

        NGlobal.MGame.RoomID = room;
        NGlobal.MNet.UpdateCommonData();
        NManagerNet.Instance.SendGameMessage("EnterRoom", delegate(int error, NRpcParams results)
        {
            NContainerLobby.Instance.CloseWait();
            if (error == 0)
            {
                EnterRoomResponse response = EnterRoomResponse.ParseFrom(results[0]);
                NGlobal.MGame.MPVEPackage.ResetData();
                NGlobal.MGame.MPVEPackage.IsRoomer = false;
                // Entry 0 of the pushed user list is taken as the room owner, so the reply needs
                // at least one user or indexing throws; the full list then replaces listRoomUser.
                NGlobal.MGame.MPVEPackage.RoomerId = response.RoomUserInfoPush.RoomUserInfoList[0].UserId;
                NGlobal.MGame.MPVEPackage.listRoomUser = response.RoomUserInfoPush.RoomUserInfoList.ToList();

                // 进入房间表演
                NContainerLobby.Instance.ReplaceView("UIOnLineTeam");
            }
        }, request.Build());
    }

    /// <summary>
    /// 请求解散房间
    /// </summary>
    public static void DismissRoom(string roomId,Callback<DismissRoomResponse> callback)
    {
        NViewContainerBase.StartWait();
        DismissRoomRequest.Builder request = DismissRoomRequest.CreateBuilder();
        request.UserId = NGlobal.MGame.UserID;
        request.RoomId = roomId;
        // Both the user id and the room id are sent; this handler form has no error parameter and
        // passes the parsed reply to the caller.
        NManagerNet.Instance.SendGameMessage("DismissRoom", delegate(NRpcParams results)
        {
            NViewContainerBase.StopWait();
            DismissRoomResponse response = DismissRoomResponse.ParseFrom(results[0]);
            callback(response);
        }, request.Build());
    }

    /// <summary>
    /// 请求离开房间
    /// </summary>
    /// <param name="roomId"></param>
    public static void ExitRoom(string roomId, Callback<ExitRoomResponse> callback)
    {
        // Mirrors DismissRoom with the same user and room id fields and the static wait pair,
        // handing the parsed response to the caller.
        NViewContainerBase.StartWait();
        ExitRoomRequest.Builder request = ExitRoomRequest.CreateBuilder();
        request.UserId = NGlobal.MGame.UserID;
        request.RoomId = roomId;
        NManagerNet.Instance.SendGameMessage("ExitRoom", delegate(int error, NRpcParams results)
        {
            NViewContainerBase.StopWait();
            ExitRoomResponse response = ExitRoomResponse.ParseFrom(results[0]);
            callback(response);
        }, request.Build());
    }
}
