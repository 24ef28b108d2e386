/*
 * Request carrying one int GuildId in field 1. The Builder sets it through the property or
 * SetGuildId and clears it with ClearGuildId.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RoomGameListRequest : GeneratedMessageLite<RoomGameListRequest, RoomGameListRequest.Builder>
    {
        public const int GuildIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(GuildIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// HasGuildId reports whether field 1 was set, separately from the int that GuildId
        /// returns.
        /// </summary>
        public bool HasGuildId => FieldHas(GuildIdFieldNumber);
        public int GuildId => FieldGet<int>(GuildIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RoomGameListRequest, Builder>
        {
            public bool HasGuildId => FieldHas(GuildIdFieldNumber);
            public int GuildId { get => FieldGet<int>(GuildIdFieldNumber); set => FieldSet(GuildIdFieldNumber, value); }
            /// <summary>
            /// Returns the Builder so the call can chain straight into Build().
            /// </summary>
            public Builder SetGuildId(int value) => FieldSet(GuildIdFieldNumber, value);
            public Builder ClearGuildId() => FieldClear(GuildIdFieldNumber);
        }
    }
}
