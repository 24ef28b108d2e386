using com.norbelio.common.proto.client;

/// <summary>
/// One room of the online room list; the list hands it the room's RoomGameInfo and the list view
/// through SetData. A row shows the room's owner and level; pressing it opens the co-op team as a
/// guest of that room, whose Go enters it.
/// </summary>
public class NUIWidgetRoomItem : NUIWidgetItem
{
    public UILabel m_owner;
    public UILabel m_level;

    private RoomGameInfo m_room;

    public override void SetData(params object[] pData)
    {
        m_room = pData[0] as RoomGameInfo;
        m_owner.text = m_room.Owner.NickName;
        m_level.text = NGlobal.MapInfoList[m_room.LevelId].Name;
    }

    protected override void OnClick()
    {
        NGlobal.MGame.RoomID = m_room.RoomId;
        NGlobal.MGame.SelectLevelID = m_room.LevelId;
        NRequest.RequestPlayerTeam(PlayerTeamIndex.RandomMPVE_PT, false);
    }
}
