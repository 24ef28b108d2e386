/*
 * Defines a response message with an optional username string and three optional 64-bit room ids
 * (world, system and guild), plus a builder. The three ids are independent fields, each with its
 * own Has check, so any mix of them may be present. The message getters and the builder's getters,
 * setters and Clear methods all go through base-class helpers keyed by field numbers 1 to 4.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetChatRoomInfoResponse : GeneratedMessageLite<GetChatRoomInfoResponse, GetChatRoomInfoResponse.Builder>
    {
        public const int UsernameFieldNumber = 1;
        public const int WorldRoomIdFieldNumber = 2;
        public const int SystemRoomIdFieldNumber = 3;
        public const int GuildRoomIdFieldNumber = 4;

        /// <summary>
        /// Fields 2 to 4 share the Int64 type, so their accessors all read and write long. Swapping
        /// two of these field number constants would move a room id to another field without any
        /// type error.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(UsernameFieldNumber),
            ProtoField.Int64(WorldRoomIdFieldNumber),
            ProtoField.Int64(SystemRoomIdFieldNumber),
            ProtoField.Int64(GuildRoomIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUsername => FieldHas(UsernameFieldNumber);
        public string Username => FieldGet<string>(UsernameFieldNumber);
        public bool HasWorldRoomId => FieldHas(WorldRoomIdFieldNumber);
        public long WorldRoomId => FieldGet<long>(WorldRoomIdFieldNumber);
        public bool HasSystemRoomId => FieldHas(SystemRoomIdFieldNumber);
        public long SystemRoomId => FieldGet<long>(SystemRoomIdFieldNumber);
        public bool HasGuildRoomId => FieldHas(GuildRoomIdFieldNumber);
        /// <summary>
        /// Read GuildRoomId only after HasGuildRoomId, because this code does not define what an
        /// unset id returns.
        /// </summary>
        public long GuildRoomId => FieldGet<long>(GuildRoomIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetChatRoomInfoResponse, Builder>
        {
            public bool HasUsername => FieldHas(UsernameFieldNumber);
            /// <summary>
            /// The setter passes the string straight to FieldSet, and this code does not check it
            /// for null or empty.
            /// </summary>
            public string Username { get => FieldGet<string>(UsernameFieldNumber); set => FieldSet(UsernameFieldNumber, value); }
            public Builder SetUsername(string value) => FieldSet(UsernameFieldNumber, value);
            public Builder ClearUsername() => FieldClear(UsernameFieldNumber);

            public bool HasWorldRoomId => FieldHas(WorldRoomIdFieldNumber);
            public long WorldRoomId { get => FieldGet<long>(WorldRoomIdFieldNumber); set => FieldSet(WorldRoomIdFieldNumber, value); }
            public Builder SetWorldRoomId(long value) => FieldSet(WorldRoomIdFieldNumber, value);
            public Builder ClearWorldRoomId() => FieldClear(WorldRoomIdFieldNumber);

            public bool HasSystemRoomId => FieldHas(SystemRoomIdFieldNumber);
            public long SystemRoomId { get => FieldGet<long>(SystemRoomIdFieldNumber); set => FieldSet(SystemRoomIdFieldNumber, value); }
            public Builder SetSystemRoomId(long value) => FieldSet(SystemRoomIdFieldNumber, value);
            public Builder ClearSystemRoomId() => FieldClear(SystemRoomIdFieldNumber);

            public bool HasGuildRoomId => FieldHas(GuildRoomIdFieldNumber);
            public long GuildRoomId { get => FieldGet<long>(GuildRoomIdFieldNumber); set => FieldSet(GuildRoomIdFieldNumber, value); }
            public Builder SetGuildRoomId(long value) => FieldSet(GuildRoomIdFieldNumber, value);
            /// <summary>
            /// ClearGuildRoomId passes only field 4's number to FieldClear and does not touch the
            /// other room ids.
            /// </summary>
            public Builder ClearGuildRoomId() => FieldClear(GuildRoomIdFieldNumber);
        }
    }
}
