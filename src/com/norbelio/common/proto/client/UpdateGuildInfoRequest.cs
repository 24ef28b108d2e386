/*
 * Carries a guild update request made of two GuildInfo messages, GuildInfo under field 1 and Info
 * under field 2. Each field has a Has check and a getter on the message. The Builder sets each one
 * either from a finished GuildInfo or from a GuildInfo.Builder that it builds immediately.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateGuildInfoRequest : GeneratedMessageLite<UpdateGuildInfoRequest, UpdateGuildInfoRequest.Builder>
    {
        public const int GuildInfoFieldNumber = 1;
        public const int InfoFieldNumber = 2;

        /// <summary>
        /// Both fields carry GuildInfo, but numbers 1 and 2 keep them apart: each is stored,
        /// checked and cleared under its own number.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<GuildInfo>(GuildInfoFieldNumber),
            ProtoField.Message<GuildInfo>(InfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasGuildInfo => FieldHas(GuildInfoFieldNumber);
        public GuildInfo GuildInfo => FieldGet<GuildInfo>(GuildInfoFieldNumber);
        public bool HasInfo => FieldHas(InfoFieldNumber);
        public GuildInfo Info => FieldGet<GuildInfo>(InfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateGuildInfoRequest, Builder>
        {
            public bool HasGuildInfo => FieldHas(GuildInfoFieldNumber);
            public GuildInfo GuildInfo { get => FieldGet<GuildInfo>(GuildInfoFieldNumber); set => FieldSet(GuildInfoFieldNumber, value); }
            public Builder SetGuildInfo(GuildInfo value) => FieldSet(GuildInfoFieldNumber, value);
            /// <summary>
            /// Stores only the result of builderForValue.Build() at call time; a null builder
            /// throws NullReferenceException.
            /// </summary>
            public Builder SetGuildInfo(GuildInfo.Builder builderForValue) => FieldSet(GuildInfoFieldNumber, builderForValue.Build());
            public Builder ClearGuildInfo() => FieldClear(GuildInfoFieldNumber);

            public bool HasInfo => FieldHas(InfoFieldNumber);
            public GuildInfo Info { get => FieldGet<GuildInfo>(InfoFieldNumber); set => FieldSet(InfoFieldNumber, value); }
            public Builder SetInfo(GuildInfo value) => FieldSet(InfoFieldNumber, value);
            /// <summary>
            /// Same as SetGuildInfo but targets field 2, so it fills Info and leaves GuildInfo as
            /// it was.
            /// </summary>
            public Builder SetInfo(GuildInfo.Builder builderForValue) => FieldSet(InfoFieldNumber, builderForValue.Build());
            public Builder ClearInfo() => FieldClear(InfoFieldNumber);
        }
    }
}
