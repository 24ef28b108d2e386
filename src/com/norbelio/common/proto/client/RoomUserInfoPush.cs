/*
 * Message carrying only a repeated list of RoomUserInfo entries under field 1, each entry holding
 * a user id and that user's OwnedCardInfo list. Reads go through the message and building through
 * the nested Builder. Both reach the list by passing RoomUserInfoFieldNumber to the base list
 * helpers.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RoomUserInfoPush : GeneratedMessageLite<RoomUserInfoPush, RoomUserInfoPush.Builder>
    {
        public const int RoomUserInfoFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<RoomUserInfo>(RoomUserInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A repeated field has no HasRoomUserInfo; test RoomUserInfoCount instead.
        /// </summary>
        public IList<RoomUserInfo> RoomUserInfoList => FieldList<RoomUserInfo>(RoomUserInfoFieldNumber);
        public int RoomUserInfoCount => FieldCount(RoomUserInfoFieldNumber);
        public RoomUserInfo GetRoomUserInfo(int index) => FieldItem<RoomUserInfo>(RoomUserInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<RoomUserInfoPush, Builder>
        {
            public IPopsicleList<RoomUserInfo> RoomUserInfoList => FieldList<RoomUserInfo>(RoomUserInfoFieldNumber);
            public int RoomUserInfoCount => FieldCount(RoomUserInfoFieldNumber);
            public RoomUserInfo GetRoomUserInfo(int index) => FieldItem<RoomUserInfo>(RoomUserInfoFieldNumber, index);
            public Builder SetRoomUserInfo(int index, RoomUserInfo value) => FieldSetItem(RoomUserInfoFieldNumber, index, value);
            /// <summary>
            /// Entries are whole RoomUserInfo messages, and no overload here takes a builder. Each
            /// entry has to be built with its own Builder before it is added.
            /// </summary>
            public Builder AddRoomUserInfo(RoomUserInfo value) => FieldAdd(RoomUserInfoFieldNumber, value);
            public Builder AddRangeRoomUserInfo(IEnumerable<RoomUserInfo> values) => FieldAddRange(RoomUserInfoFieldNumber, values);
            public Builder ClearRoomUserInfo() => FieldClear(RoomUserInfoFieldNumber);
        }
    }
}
