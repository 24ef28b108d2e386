/*
 * Carries a guild notice update as a single optional string under field 1. It is read through
 * HasNotice and Notice and set or cleared through the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateGuildNoticeRequest : GeneratedMessageLite<UpdateGuildNoticeRequest, UpdateGuildNoticeRequest.Builder>
    {
        public const int NoticeFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(NoticeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// HasNotice tells whether field 1 was sent at all, which reading Notice alone does not
        /// reveal.
        /// </summary>
        public bool HasNotice => FieldHas(NoticeFieldNumber);
        public string Notice => FieldGet<string>(NoticeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateGuildNoticeRequest, Builder>
        {
            public bool HasNotice => FieldHas(NoticeFieldNumber);
            public string Notice { get => FieldGet<string>(NoticeFieldNumber); set => FieldSet(NoticeFieldNumber, value); }
            public Builder SetNotice(string value) => FieldSet(NoticeFieldNumber, value);
            public Builder ClearNotice() => FieldClear(NoticeFieldNumber);
        }
    }
}
