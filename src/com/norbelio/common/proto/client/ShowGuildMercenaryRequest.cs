/*
 * Holds a guild by the Int32 GuildId (field 1) and an Index typed by the GuildMercenaryIndex enum
 * (field 2). Both fields are singular, each with a Has check and a getter on the message and a
 * property, a chaining setter and a clear on the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowGuildMercenaryRequest : GeneratedMessageLite<ShowGuildMercenaryRequest, ShowGuildMercenaryRequest.Builder>
    {
        public const int GuildIdFieldNumber = 1;
        public const int IndexFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(GuildIdFieldNumber),
            ProtoField.Enum<GuildMercenaryIndex>(IndexFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasGuildId => FieldHas(GuildIdFieldNumber);
        public int GuildId => FieldGet<int>(GuildIdFieldNumber);
        public bool HasIndex => FieldHas(IndexFieldNumber);
        public GuildMercenaryIndex Index => FieldGet<GuildMercenaryIndex>(IndexFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ShowGuildMercenaryRequest, Builder>
        {
            public bool HasGuildId => FieldHas(GuildIdFieldNumber);
            public int GuildId { get => FieldGet<int>(GuildIdFieldNumber); set => FieldSet(GuildIdFieldNumber, value); }
            public Builder SetGuildId(int value) => FieldSet(GuildIdFieldNumber, value);
            public Builder ClearGuildId() => FieldClear(GuildIdFieldNumber);

            public bool HasIndex => FieldHas(IndexFieldNumber);
            public GuildMercenaryIndex Index { get => FieldGet<GuildMercenaryIndex>(IndexFieldNumber); set => FieldSet(IndexFieldNumber, value); }
            public Builder SetIndex(GuildMercenaryIndex value) => FieldSet(IndexFieldNumber, value);
            public Builder ClearIndex() => FieldClear(IndexFieldNumber);
        }
    }
}
