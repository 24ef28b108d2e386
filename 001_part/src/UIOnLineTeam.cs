using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The co-op room (its owner made it from the team picker, or the player entered it): how many
/// players are in ("_roomUserInfo" tells of those who come and go); the owner starts the room's
/// game, and once it has started (the room's status at MPS_START, by the start's answer or the
/// room's push) the owner begins the room's level with the owner's team, every hero played by
/// the owner. Leave dismisses the owner's room or leaves another's.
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
        if (room.multiStatus == MultiPlayStatus.MPS_START && room.IsRoomer)
        {
            room.multiStatus = MultiPlayStatus.MPS_GAME;
            List<long> ids = new List<long>();
            List<string> names = new List<string>();
            foreach (OwnedCardInfo card in room.listOwnedCardInfo)
            {
                ids.Add(room.RoomerId);
                names.Add(NGlobal.MGame.playerInfo.NickName);
            }
            NRequest.RequestMPVELevelStart(room.listOwnedCardInfo, ids, names);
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
            NRequest.DismissRoom(NGlobal.MGame.RoomID, delegate { NContainerLobby.Instance.BackView(); });
        }
        else
        {
            NRequest.ExitRoom(NGlobal.MGame.RoomID, delegate { NContainerLobby.Instance.BackView(); });
        }
    }
}
