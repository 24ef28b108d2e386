/*
 * Request carrying a user id, a room id and a room game type. Each field has a Has check and a
 * getter on the message, and a property, set and clear on the Builder, all keyed by the field
 * number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class QuitRoomGameRequest : GeneratedMessageLite<QuitRoomGameRequest, QuitRoomGameRequest.Builder>
    {
        /// <summary>
        /// Numbered 1 to 3 in declaration order. In protobuf encoding these yield tag bytes 0x08
        /// for the varint UserId, 0x12 for the length-delimited RoomId and 0x18 for the varint
        /// enum.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int RoomIdFieldNumber = 2;
        public const int RoomGameTypeFieldNumber = 3;

        /// <summary>
        /// One table, built once and shared by every instance. Its entries must match the field
        /// number constants and the getter types, such as Int64 paired with long for UserId.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.String(RoomIdFieldNumber),
            ProtoField.Enum<RoomGameType>(RoomGameTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        /// <summary>
        /// UserId is 64-bit here, so both the getter and the Builder setter use long.
        /// </summary>
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);
        public bool HasRoomGameType => FieldHas(RoomGameTypeFieldNumber);
        public RoomGameType RoomGameType => FieldGet<RoomGameType>(RoomGameTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<QuitRoomGameRequest, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);

            public bool HasRoomGameType => FieldHas(RoomGameTypeFieldNumber);
            public RoomGameType RoomGameType { get => FieldGet<RoomGameType>(RoomGameTypeFieldNumber); set => FieldSet(RoomGameTypeFieldNumber, value); }
            public Builder SetRoomGameType(RoomGameType value) => FieldSet(RoomGameTypeFieldNumber, value);
            public Builder ClearRoomGameType() => FieldClear(RoomGameTypeFieldNumber);
        }
    }
}
