using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BindingAccountRequest : GeneratedMessageLite<BindingAccountRequest, BindingAccountRequest.Builder>
    {
        public const int GuesterIdFieldNumber = 1;
        public const int XdIdFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(GuesterIdFieldNumber),
            ProtoField.String(XdIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasGuesterId => FieldHas(GuesterIdFieldNumber);
        public string GuesterId => FieldGet<string>(GuesterIdFieldNumber);
        public bool HasXdId => FieldHas(XdIdFieldNumber);
        public string XdId => FieldGet<string>(XdIdFieldNumber);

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
        }
    }
}
