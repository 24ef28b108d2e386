using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The co-op room the player is in: its users (the first is the room owner), whether the player
/// owns it, its voice chat room and how far it is (multiStatus). The room's pushes keep the
/// users and the start of the game up to date. It also finds the player's address as the
/// outside sees it, which logins and rooms send along.
/// </summary>
public class NDataMPVEPackage : NDataMultiPlayerPackage
{
    /// <summary>
    /// The player's address as the address service answered it; empty while it is not known.
    /// </summary>
    public static string IP = string.Empty;

    public bool IsRoomer;
    public long RoomerId;
    public long RealChatRoomId = -1;
    public MultiPlayStatus multiStatus = MultiPlayStatus.MPS_NONE;
    public List<RoomUserInfo> listRoomUser = new List<RoomUserInfo>();

    /// <summary>
    /// The cards of the room owner's team, which the co-op battle starts with.
    /// </summary>
    public List<OwnedCardInfo> listOwnedCardInfo = new List<OwnedCardInfo>();

    public NDataMPVEPackage()
    {
    }

    /// <summary>
    /// A room was made or entered: the room before it is forgotten.
    /// </summary>
    public void ResetData()
    {
        IsRoomer = false;
        RoomerId = 0;
        RealChatRoomId = -1;
        multiStatus = MultiPlayStatus.MPS_READY;
        listRoomUser = new List<RoomUserInfo>();
        listOwnedCardInfo = new List<OwnedCardInfo>();
    }

    public void AddListOwnedCardInfo(RoomUserInfo user)
    {
        listOwnedCardInfo.AddRange(user.OwnedCardInfoList);
    }

    /// <summary>
    /// Listens to the room: users coming and going, and the owner starting the game.
    /// </summary>
    public void RegisterPush()
    {
        AddPush("#RoomUserInfoPush", OnRoomUserInfoPush);
        AddPush("#StartRoomGamePush", OnStartRoomGamePush);
    }

    private void OnRoomUserInfoPush(string name, NRpcParams results)
    {
        RoomUserInfoPush push = RoomUserInfoPush.ParseFrom(results[0]);
        listRoomUser = push.RoomUserInfoList.ToList();
        if (listRoomUser.Count > 0)
        {
            RoomerId = listRoomUser[0].UserId;
            IsRoomer = RoomerId == NGlobal.MGame.UserID;
        }
        NForestRoot.Broadcast("_roomUserInfo", listRoomUser);
    }

    private void OnStartRoomGamePush(string name, NRpcParams results)
    {
        StartRoomGamePush push = StartRoomGamePush.ParseFrom(results[0]);
        multiStatus = MultiPlayStatus.MPS_START;
        listRoomUser = push.RoomUserInfoList.ToList();
        if (listRoomUser.Count > 0)
        {
            AddListOwnedCardInfo(listRoomUser[0]);
        }
        RealChatRoomId = push.RealChatRoomId > 0 ? push.RealChatRoomId : -1;
        NForestRoot.Broadcast("_roomUserInfo", listRoomUser);
    }

    /// <summary>
    /// Asks the address service for the player's address once, then calls back whether or not
    /// it answered.
    /// </summary>
    public void GetMyIp(Callback callback)
    {
        GetMyIpEx(delegate(bool error) { callback(); });
    }

    /// <summary>
    /// As GetMyIp, telling the callback whether the address is still unknown.
    /// </summary>
    public void GetMyIpEx(Callback<bool> callback)
    {
        if (string.IsNullOrEmpty(IP))
        {
            using (WWW www = new WWW(NGameConfig.MyIpUrl))
            {
                if (string.IsNullOrEmpty(www.error))
                {
                    IP = www.text.Trim();
                }
                else
                {
                    NDebug.LogWarning("GetMyIp: {0}", www.error);
                }
            }
        }
        callback(string.IsNullOrEmpty(IP));
    }
}
