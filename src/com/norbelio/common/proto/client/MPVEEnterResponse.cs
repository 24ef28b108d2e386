/*
 * Describes a lite protobuf response holding one repeated field of RoomGameMember messages at
 * field 1, with a nested Builder for filling the list. The message side offers read access as an
 * IList, a count and an indexed item. The Builder adds set-at-index, add, add-range and clear, and
 * each of these returns the Builder for chaining.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVEEnterResponse : GeneratedMessageLite<MPVEEnterResponse, MPVEEnterResponse.Builder>
    {
        public const int RoomGameMemberFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<RoomGameMember>(RoomGameMemberFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<RoomGameMember> RoomGameMemberList => FieldList<RoomGameMember>(RoomGameMemberFieldNumber);
        public int RoomGameMemberCount => FieldCount(RoomGameMemberFieldNumber);
        /// <summary>
        /// Valid indexes run from 0 to RoomGameMemberCount minus 1; with three members, index 3 is
        /// out of range.
        /// </summary>
        public RoomGameMember GetRoomGameMember(int index) => FieldItem<RoomGameMember>(RoomGameMemberFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<MPVEEnterResponse, Builder>
        {
            public IPopsicleList<RoomGameMember> RoomGameMemberList => FieldList<RoomGameMember>(RoomGameMemberFieldNumber);
            public int RoomGameMemberCount => FieldCount(RoomGameMemberFieldNumber);
            public RoomGameMember GetRoomGameMember(int index) => FieldItem<RoomGameMember>(RoomGameMemberFieldNumber, index);
            public Builder SetRoomGameMember(int index, RoomGameMember value) => FieldSetItem(RoomGameMemberFieldNumber, index, value);
            public Builder AddRoomGameMember(RoomGameMember value) => FieldAdd(RoomGameMemberFieldNumber, value);
            public Builder AddRangeRoomGameMember(IEnumerable<RoomGameMember> values) => FieldAddRange(RoomGameMemberFieldNumber, values);
            public Builder ClearRoomGameMember() => FieldClear(RoomGameMemberFieldNumber);
        }
    }
}
