using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The co-op room (its owner made it from the team picker, or the player entered it): how many
/// players are in ("_roomUserInfo" tells of those who come and go); the owner starts the room's
/// game, and once it has started (the room's status at MPS_START, by the start's answer to the
/// owner or the room's push to a guest) the player begins the room's level with its own team in
/// the room, every hero played by the player. Leave dismisses the owner's room or leaves
/// another's; out of it, the player is in no room.
/// </summary>
public class UIOnLineTeam : NViewBase
{
    protected override void Awake()
    {
        base.Awake();
        TreeRoot.AddListener("_roomUserInfo", (key, data) => ShowRoom());
    }

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        ShowRoom();
    }

    private void ShowRoom()
    {
        Push("_roomMembers", NGlobal.MGame.MPVEPackage.listRoomUser.Count);
    }

    private void Update()
    {
        NDataMPVEPackage room = NGlobal.MGame.MPVEPackage;
        if (room.multiStatus == MultiPlayStatus.MPS_START)
        {
            room.multiStatus = MultiPlayStatus.MPS_GAME;
            RoomUserInfo me = room.listRoomUser.Find(user => user.UserId == NGlobal.MGame.UserID);
            List<long> ids = new List<long>();
            List<string> names = new List<string>();
            foreach (OwnedCardInfo card in me.OwnedCardInfoList)
            {
                ids.Add(me.UserId);
                names.Add(NGlobal.MGame.playerInfo.NickName);
            }
            NRequest.RequestMPVELevelStart(new List<OwnedCardInfo>(me.OwnedCardInfoList), ids, names);
        }
    }

    public void BtnStart()
    {
        if (NGlobal.MGame.MPVEPackage.IsRoomer)
        {
            NRequest.StartRoomGame();
        }
    }

    public void BtnLeave()
    {
        if (NGlobal.MGame.MPVEPackage.IsRoomer)
        {
            NRequest.DismissRoom(NGlobal.MGame.RoomID, delegate { Left(); });
        }
        else
        {
            NRequest.ExitRoom(NGlobal.MGame.RoomID, delegate { Left(); });
        }
    }

    // As the lobby's home clears it; the requests' common data says so, as it said the room.
    private void Left()
    {
        NGlobal.MGame.RoomID = string.Empty;
        NGlobal.MNet.UpdateCommonData();
        NContainerLobby.Instance.BackView();
    }
}
