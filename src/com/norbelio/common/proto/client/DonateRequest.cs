/*
 * Request message with an int64 in field 1 and a DonateType enum in field 2, both optional,
 * accessed through field-number constants on the message and its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DonateRequest : GeneratedMessageLite<DonateRequest, DonateRequest.Builder>
    {
        public const int UserIdFieldNumber = 1;
        public const int TypeFieldNumber = 2;

        /// <summary>
        /// Field 2 is typed as DonateType through ProtoField.Enum, so its accessors read and write
        /// that enum rather than a raw int.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Enum<DonateType>(TypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        /// <summary>
        /// HasType tells whether field 2 was set, which Type itself does not report.
        /// </summary>
        public bool HasType => FieldHas(TypeFieldNumber);
        public DonateType Type => FieldGet<DonateType>(TypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DonateRequest, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasType => FieldHas(TypeFieldNumber);
            public DonateType Type { get => FieldGet<DonateType>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            /// <summary>
            /// Returns the Builder for chaining, unlike the Type property setter, which calls the
            /// same FieldSet.
            /// </summary>
            public Builder SetType(DonateType value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);
        }
    }
}
