/*
 * Carries a login request in fields 1 to 4: an XdId string, an Ext string, an IsGuest flag and an
 * embedded LoginItem message. The message exposes a Has check and a getter for each field. The
 * Builder sets each field by value and clears each one on its own. It also has an extra LoginItem
 * overload that builds a LoginItem.Builder first.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class XDLoginRequest : GeneratedMessageLite<XDLoginRequest, XDLoginRequest.Builder>
    {
        public const int XdIdFieldNumber = 1;
        public const int ExtFieldNumber = 2;
        /// <summary>
        /// IsGuest is a bool, so only HasIsGuest separates a sender that left it out from one that
        /// set it.
        /// </summary>
        public const int IsGuestFieldNumber = 3;
        public const int LoginItemFieldNumber = 4;

        /// <summary>
        /// The table holds two strings, one bool and one nested message, and none of the four is
        /// Repeated.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(XdIdFieldNumber),
            ProtoField.String(ExtFieldNumber),
            ProtoField.Bool(IsGuestFieldNumber),
            ProtoField.Message<LoginItem>(LoginItemFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasXdId => FieldHas(XdIdFieldNumber);
        public string XdId => FieldGet<string>(XdIdFieldNumber);
        public bool HasExt => FieldHas(ExtFieldNumber);
        public string Ext => FieldGet<string>(ExtFieldNumber);
        public bool HasIsGuest => FieldHas(IsGuestFieldNumber);
        public bool IsGuest => FieldGet<bool>(IsGuestFieldNumber);
        /// <summary>
        /// LoginItem is a whole nested message, so read HasLoginItem before using it.
        /// </summary>
        public bool HasLoginItem => FieldHas(LoginItemFieldNumber);
        public LoginItem LoginItem => FieldGet<LoginItem>(LoginItemFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<XDLoginRequest, Builder>
        {
            public bool HasXdId => FieldHas(XdIdFieldNumber);
            public string XdId { get => FieldGet<string>(XdIdFieldNumber); set => FieldSet(XdIdFieldNumber, value); }
            public Builder SetXdId(string value) => FieldSet(XdIdFieldNumber, value);
            public Builder ClearXdId() => FieldClear(XdIdFieldNumber);

            public bool HasExt => FieldHas(ExtFieldNumber);
            public string Ext { get => FieldGet<string>(ExtFieldNumber); set => FieldSet(ExtFieldNumber, value); }
            public Builder SetExt(string value) => FieldSet(ExtFieldNumber, value);
            public Builder ClearExt() => FieldClear(ExtFieldNumber);

            public bool HasIsGuest => FieldHas(IsGuestFieldNumber);
            public bool IsGuest { get => FieldGet<bool>(IsGuestFieldNumber); set => FieldSet(IsGuestFieldNumber, value); }
            public Builder SetIsGuest(bool value) => FieldSet(IsGuestFieldNumber, value);
            public Builder ClearIsGuest() => FieldClear(IsGuestFieldNumber);

            public bool HasLoginItem => FieldHas(LoginItemFieldNumber);
            public LoginItem LoginItem { get => FieldGet<LoginItem>(LoginItemFieldNumber); set => FieldSet(LoginItemFieldNumber, value); }
            public Builder SetLoginItem(LoginItem value) => FieldSet(LoginItemFieldNumber, value);
            /// <summary>
            /// Calls Build on the supplied LoginItem.Builder and stores the built message under
            /// field 4.
            /// </summary>
            public Builder SetLoginItem(LoginItem.Builder builderForValue) => FieldSet(LoginItemFieldNumber, builderForValue.Build());
            /// <summary>
            /// Clears only field 4, so XdId, Ext and IsGuest keep their values.
            /// </summary>
            public Builder ClearLoginItem() => FieldClear(LoginItemFieldNumber);
        }
    }
}
