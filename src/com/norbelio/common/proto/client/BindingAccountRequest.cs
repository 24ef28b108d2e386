/*
 * Defines a protocol buffer request with three optional string fields, numbered 1 to 3, and its
 * builder. The message offers getters with Has checks. The builder adds property setters,
 * chainable Set methods and Clear methods, and all of them reach the fields through base-class
 * helpers keyed by the field number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BindingAccountRequest : GeneratedMessageLite<BindingAccountRequest, BindingAccountRequest.Builder>
    {
        public const int GuesterIdFieldNumber = 1;
        public const int XdIdFieldNumber = 2;
        public const int PwdFieldNumber = 3;

        /// <summary>
        /// All three entries are String fields, which matches the string type used by every
        /// accessor below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(GuesterIdFieldNumber),
            ProtoField.String(XdIdFieldNumber),
            ProtoField.String(PwdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasGuesterId => FieldHas(GuesterIdFieldNumber);
        public string GuesterId => FieldGet<string>(GuesterIdFieldNumber);
        public bool HasXdId => FieldHas(XdIdFieldNumber);
        public string XdId => FieldGet<string>(XdIdFieldNumber);
        public bool HasPwd => FieldHas(PwdFieldNumber);
        public string Pwd => FieldGet<string>(PwdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BindingAccountRequest, Builder>
        {
            public bool HasGuesterId => FieldHas(GuesterIdFieldNumber);
            public string GuesterId { get => FieldGet<string>(GuesterIdFieldNumber); set => FieldSet(GuesterIdFieldNumber, value); }
            public Builder SetGuesterId(string value) => FieldSet(GuesterIdFieldNumber, value);
            public Builder ClearGuesterId() => FieldClear(GuesterIdFieldNumber);

            public bool HasXdId => FieldHas(XdIdFieldNumber);
            public string XdId { get => FieldGet<string>(XdIdFieldNumber); set => FieldSet(XdIdFieldNumber, value); }
            public Builder SetXdId(string value) => FieldSet(XdIdFieldNumber, value);
            public Builder ClearXdId() => FieldClear(XdIdFieldNumber);

            public bool HasPwd => FieldHas(PwdFieldNumber);
            /// <summary>
            /// Like the other two fields, this one holds the value as a plain string, and nothing
            /// in this class transforms it before it is stored.
            /// </summary>
            public string Pwd { get => FieldGet<string>(PwdFieldNumber); set => FieldSet(PwdFieldNumber, value); }
            public Builder SetPwd(string value) => FieldSet(PwdFieldNumber, value);
            public Builder ClearPwd() => FieldClear(PwdFieldNumber);
        }
    }
}
