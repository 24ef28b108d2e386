/// <summary>
/// One room of the online room list; the list hands it the room's RoomGameInfo and the list view
/// through SetData. RoomGameInfo has no field this client reads, so a row shows only its prefab's
/// look and keeps no data.
/// </summary>
public class NUIWidgetRoomItem : NUIWidgetItem
{
}
