/*
 * Response holding a repeated list of RoomGameInfo messages in field 1. The message reads the list
 * whole, by count or by index, and the Builder replaces, appends, appends ranges or clears
 * entries.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RoomGameListResponse : GeneratedMessageLite<RoomGameListResponse, RoomGameListResponse.Builder>
    {
        public const int RoomGameInfoFieldNumber = 1;

        /// <summary>
        /// .Repeated lets field 1 hold zero or more RoomGameInfo entries, so an empty list is a
        /// valid response.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<RoomGameInfo>(RoomGameInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<RoomGameInfo> RoomGameInfoList => FieldList<RoomGameInfo>(RoomGameInfoFieldNumber);
        public int RoomGameInfoCount => FieldCount(RoomGameInfoFieldNumber);
        /// <summary>
        /// The index is zero-based and below RoomGameInfoCount; with two rooms, 0 and 1 are valid.
        /// </summary>
        public RoomGameInfo GetRoomGameInfo(int index) => FieldItem<RoomGameInfo>(RoomGameInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<RoomGameListResponse, Builder>
        {
            public IPopsicleList<RoomGameInfo> RoomGameInfoList => FieldList<RoomGameInfo>(RoomGameInfoFieldNumber);
            public int RoomGameInfoCount => FieldCount(RoomGameInfoFieldNumber);
            public RoomGameInfo GetRoomGameInfo(int index) => FieldItem<RoomGameInfo>(RoomGameInfoFieldNumber, index);
            /// <summary>
            /// Overwrites the entry at an existing index; AddRoomGameInfo appends instead.
            /// </summary>
            public Builder SetRoomGameInfo(int index, RoomGameInfo value) => FieldSetItem(RoomGameInfoFieldNumber, index, value);
            public Builder AddRoomGameInfo(RoomGameInfo value) => FieldAdd(RoomGameInfoFieldNumber, value);
            public Builder AddRangeRoomGameInfo(IEnumerable<RoomGameInfo> values) => FieldAddRange(RoomGameInfoFieldNumber, values);
            /// <summary>
            /// Empties the whole list, not one entry.
            /// </summary>
            public Builder ClearRoomGameInfo() => FieldClear(RoomGameInfoFieldNumber);
        }
    }
}
