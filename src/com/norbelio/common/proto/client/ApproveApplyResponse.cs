/*
 * Defines a response holding a single nested GuildMember message at field 1, with a Builder that
 * sets it either directly or from a GuildMember Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ApproveApplyResponse : GeneratedMessageLite<ApproveApplyResponse, ApproveApplyResponse.Builder>
    {
        public const int GuildMemberFieldNumber = 1;

        /// <summary>
        /// There is one message-typed entry, so the field has a Has check but no list accessors.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<GuildMember>(GuildMemberFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasGuildMember => FieldHas(GuildMemberFieldNumber);
        public GuildMember GuildMember => FieldGet<GuildMember>(GuildMemberFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ApproveApplyResponse, Builder>
        {
            public bool HasGuildMember => FieldHas(GuildMemberFieldNumber);
            public GuildMember GuildMember { get => FieldGet<GuildMember>(GuildMemberFieldNumber); set => FieldSet(GuildMemberFieldNumber, value); }
            public Builder SetGuildMember(GuildMember value) => FieldSet(GuildMemberFieldNumber, value);
            /// <summary>
            /// Calls Build on the given GuildMember Builder immediately and stores that result in
            /// field 1.
            /// </summary>
            public Builder SetGuildMember(GuildMember.Builder builderForValue) => FieldSet(GuildMemberFieldNumber, builderForValue.Build());
            public Builder ClearGuildMember() => FieldClear(GuildMemberFieldNumber);
        }
    }
}
