/*
 * Request message carrying an int64 in field 1 and a string in field 2, each optional, read on the
 * message and written through the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DismissRoomRequest : GeneratedMessageLite<DismissRoomRequest, DismissRoomRequest.Builder>
    {
        /// <summary>
        /// Tag numbers shared with the ProtoField entries below; changing only one side mismatches
        /// the wire format.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int RoomIdFieldNumber = 2;

        /// <summary>
        /// Int64 keeps field 1 a 64-bit value, which matches the long accessors.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.String(RoomIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DismissRoomRequest, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            /// <summary>
            /// Returns the Builder, so a request can be assembled as SetUserId(u).SetRoomId(r).
            /// </summary>
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);
        }
    }
}
