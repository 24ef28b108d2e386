/*
 * Carries a notice that a room game has started: a repeated list of RoomUserInfo messages and a
 * single 64-bit RealChatRoomId. The message reads the list by view, by count or by index, and
 * reads the id with a presence check. The nested Builder edits the list one element at a time or
 * in bulk, and sets or clears the id. All access goes through base helpers keyed by the two field
 * number constants.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class StartRoomGamePush : GeneratedMessageLite<StartRoomGamePush, StartRoomGamePush.Builder>
    {
        public const int RoomUserInfoFieldNumber = 1;
        public const int RealChatRoomIdFieldNumber = 2;

        /// <summary>
        /// The user list is Repeated, so it has count and index accessors instead of a Has check,
        /// unlike the chat room id.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<RoomUserInfo>(RoomUserInfoFieldNumber).Repeated,
            ProtoField.Int64(RealChatRoomIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public IList<RoomUserInfo> RoomUserInfoList => FieldList<RoomUserInfo>(RoomUserInfoFieldNumber);
        public int RoomUserInfoCount => FieldCount(RoomUserInfoFieldNumber);
        /// <summary>
        /// Valid indices run from 0 to RoomUserInfoCount minus one.
        /// </summary>
        public RoomUserInfo GetRoomUserInfo(int index) => FieldItem<RoomUserInfo>(RoomUserInfoFieldNumber, index);
        public bool HasRealChatRoomId => FieldHas(RealChatRoomIdFieldNumber);
        public long RealChatRoomId => FieldGet<long>(RealChatRoomIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StartRoomGamePush, Builder>
        {
            public IPopsicleList<RoomUserInfo> RoomUserInfoList => FieldList<RoomUserInfo>(RoomUserInfoFieldNumber);
            public int RoomUserInfoCount => FieldCount(RoomUserInfoFieldNumber);
            public RoomUserInfo GetRoomUserInfo(int index) => FieldItem<RoomUserInfo>(RoomUserInfoFieldNumber, index);
            /// <summary>
            /// Takes the index of an existing entry. Use AddRoomUserInfo to grow the list.
            /// </summary>
            public Builder SetRoomUserInfo(int index, RoomUserInfo value) => FieldSetItem(RoomUserInfoFieldNumber, index, value);
            public Builder AddRoomUserInfo(RoomUserInfo value) => FieldAdd(RoomUserInfoFieldNumber, value);
            public Builder AddRangeRoomUserInfo(IEnumerable<RoomUserInfo> values) => FieldAddRange(RoomUserInfoFieldNumber, values);
            /// <summary>
            /// Clears the whole user list and keeps RealChatRoomId.
            /// </summary>
            public Builder ClearRoomUserInfo() => FieldClear(RoomUserInfoFieldNumber);

            public bool HasRealChatRoomId => FieldHas(RealChatRoomIdFieldNumber);
            public long RealChatRoomId { get => FieldGet<long>(RealChatRoomIdFieldNumber); set => FieldSet(RealChatRoomIdFieldNumber, value); }
            /// <summary>
            /// Returns a Builder for chaining. Setting the id does not touch the user list.
            /// </summary>
            public Builder SetRealChatRoomId(long value) => FieldSet(RealChatRoomIdFieldNumber, value);
            public Builder ClearRealChatRoomId() => FieldClear(RealChatRoomIdFieldNumber);
        }
    }
}
