/*
 * Defines a login request message with ten optional fields, plus a builder for filling them in.
 * The fields are mostly strings, with one bool, one nested LoginItem and a device type enum.
 * Readers call HasX before trusting the matching getter. On the builder, the property setter and
 * SetX both write through FieldSet under the same tag, and ClearX drops that field. Field 5 needs
 * a finished LoginItem or a LoginItem.Builder, which is built at the moment it is set.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LoginRequest : GeneratedMessageLite<LoginRequest, LoginRequest.Builder>
    {
        /// <summary>
        /// Tags 1 to 10 follow declaration order. Only these numbers reach the wire, so renaming a
        /// property is harmless, but changing a number breaks compatibility with the other end.
        /// </summary>
        public const int XiaomiIdFieldNumber = 1;
        public const int LoginValueFieldNumber = 2;
        public const int IsWgGuestsFieldNumber = 3;
        public const int AddrFieldNumber = 4;
        /// <summary>
        /// Field 5 holds a whole LoginItem. That message numbers its own fields starting again at
        /// 1, independently of the tags here.
        /// </summary>
        public const int LoginItemFieldNumber = 5;
        public const int GuesterIdFieldNumber = 6;
        public const int NameFieldNumber = 7;
        public const int NickNameFieldNumber = 8;
        public const int ClientVersionFieldNumber = 9;
        /// <summary>
        /// The device type at tag 10 is stored apart from the one inside LoginItem. Setting one
        /// leaves the other as it was.
        /// </summary>
        public const int DeviceOSTypeFieldNumber = 10;

        /// <summary>
        /// The getters and setters below read and write each tag with the type named here, for
        /// example FieldGet&lt;string&gt; for tag 1. Changing an entry's type means changing its
        /// accessors too.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(XiaomiIdFieldNumber),
            ProtoField.String(LoginValueFieldNumber),
            ProtoField.Bool(IsWgGuestsFieldNumber),
            ProtoField.String(AddrFieldNumber),
            ProtoField.Message<LoginItem>(LoginItemFieldNumber),
            ProtoField.String(GuesterIdFieldNumber),
            ProtoField.String(NameFieldNumber),
            ProtoField.String(NickNameFieldNumber),
            ProtoField.String(ClientVersionFieldNumber),
            ProtoField.Enum<EDeviceType>(DeviceOSTypeFieldNumber));

        /// <summary>
        /// All LoginRequest instances hand the base class this same table through the override, so
        /// an edit to s_fields changes how every instance is read and written.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A getter returns a value whether or not the field was sent. The Has property is what
        /// reports presence, so check it before treating an empty or default result as meaningful.
        /// </summary>
        public bool HasXiaomiId => FieldHas(XiaomiIdFieldNumber);
        public string XiaomiId => FieldGet<string>(XiaomiIdFieldNumber);
        public bool HasLoginValue => FieldHas(LoginValueFieldNumber);
        public string LoginValue => FieldGet<string>(LoginValueFieldNumber);
        public bool HasIsWgGuests => FieldHas(IsWgGuestsFieldNumber);
        public bool IsWgGuests => FieldGet<bool>(IsWgGuestsFieldNumber);
        public bool HasAddr => FieldHas(AddrFieldNumber);
        public string Addr => FieldGet<string>(AddrFieldNumber);
        public bool HasLoginItem => FieldHas(LoginItemFieldNumber);
        /// <summary>
        /// The nested LoginItem returned here still needs its own Has properties checked field by
        /// field.
        /// </summary>
        public LoginItem LoginItem => FieldGet<LoginItem>(LoginItemFieldNumber);
        public bool HasGuesterId => FieldHas(GuesterIdFieldNumber);
        public string GuesterId => FieldGet<string>(GuesterIdFieldNumber);
        public bool HasName => FieldHas(NameFieldNumber);
        public string Name => FieldGet<string>(NameFieldNumber);
        public bool HasNickName => FieldHas(NickNameFieldNumber);
        public string NickName => FieldGet<string>(NickNameFieldNumber);
        /// <summary>
        /// ClientVersion at tag 9 is a separate string from the Version inside LoginItem. Nothing
        /// in these classes keeps the two in step.
        /// </summary>
        public bool HasClientVersion => FieldHas(ClientVersionFieldNumber);
        public string ClientVersion => FieldGet<string>(ClientVersionFieldNumber);
        public bool HasDeviceOSType => FieldHas(DeviceOSTypeFieldNumber);
        public EDeviceType DeviceOSType => FieldGet<EDeviceType>(DeviceOSTypeFieldNumber);

        /// <summary>
        /// For each field the builder offers a Has check, a settable property, a SetX that returns
        /// the builder for chaining, and ClearX. The property setter and SetX make the same
        /// FieldSet call, so both store the same value.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LoginRequest, Builder>
        {
            public bool HasXiaomiId => FieldHas(XiaomiIdFieldNumber);
            public string XiaomiId { get => FieldGet<string>(XiaomiIdFieldNumber); set => FieldSet(XiaomiIdFieldNumber, value); }
            public Builder SetXiaomiId(string value) => FieldSet(XiaomiIdFieldNumber, value);
            public Builder ClearXiaomiId() => FieldClear(XiaomiIdFieldNumber);

            public bool HasLoginValue => FieldHas(LoginValueFieldNumber);
            public string LoginValue { get => FieldGet<string>(LoginValueFieldNumber); set => FieldSet(LoginValueFieldNumber, value); }
            public Builder SetLoginValue(string value) => FieldSet(LoginValueFieldNumber, value);
            public Builder ClearLoginValue() => FieldClear(LoginValueFieldNumber);

            public bool HasIsWgGuests => FieldHas(IsWgGuestsFieldNumber);
            public bool IsWgGuests { get => FieldGet<bool>(IsWgGuestsFieldNumber); set => FieldSet(IsWgGuestsFieldNumber, value); }
            public Builder SetIsWgGuests(bool value) => FieldSet(IsWgGuestsFieldNumber, value);
            public Builder ClearIsWgGuests() => FieldClear(IsWgGuestsFieldNumber);

            public bool HasAddr => FieldHas(AddrFieldNumber);
            public string Addr { get => FieldGet<string>(AddrFieldNumber); set => FieldSet(AddrFieldNumber, value); }
            public Builder SetAddr(string value) => FieldSet(AddrFieldNumber, value);
            public Builder ClearAddr() => FieldClear(AddrFieldNumber);

            public bool HasLoginItem => FieldHas(LoginItemFieldNumber);
            public LoginItem LoginItem { get => FieldGet<LoginItem>(LoginItemFieldNumber); set => FieldSet(LoginItemFieldNumber, value); }
            public Builder SetLoginItem(LoginItem value) => FieldSet(LoginItemFieldNumber, value);
            /// <summary>
            /// This overload calls Build() on the nested builder right away. The stored value is
            /// the message Build() returned, not the builder, so set it again after any further
            /// edits to that builder.
            /// </summary>
            public Builder SetLoginItem(LoginItem.Builder builderForValue) => FieldSet(LoginItemFieldNumber, builderForValue.Build());
            /// <summary>
            /// This removes field 5 as a whole. Single LoginItem fields are cleared through
            /// LoginItem.Builder before the item is set.
            /// </summary>
            public Builder ClearLoginItem() => FieldClear(LoginItemFieldNumber);

            public bool HasGuesterId => FieldHas(GuesterIdFieldNumber);
            public string GuesterId { get => FieldGet<string>(GuesterIdFieldNumber); set => FieldSet(GuesterIdFieldNumber, value); }
            public Builder SetGuesterId(string value) => FieldSet(GuesterIdFieldNumber, value);
            public Builder ClearGuesterId() => FieldClear(GuesterIdFieldNumber);

            public bool HasName => FieldHas(NameFieldNumber);
            public string Name { get => FieldGet<string>(NameFieldNumber); set => FieldSet(NameFieldNumber, value); }
            public Builder SetName(string value) => FieldSet(NameFieldNumber, value);
            public Builder ClearName() => FieldClear(NameFieldNumber);

            public bool HasNickName => FieldHas(NickNameFieldNumber);
            public string NickName { get => FieldGet<string>(NickNameFieldNumber); set => FieldSet(NickNameFieldNumber, value); }
            public Builder SetNickName(string value) => FieldSet(NickNameFieldNumber, value);
            public Builder ClearNickName() => FieldClear(NickNameFieldNumber);

            public bool HasClientVersion => FieldHas(ClientVersionFieldNumber);
            public string ClientVersion { get => FieldGet<string>(ClientVersionFieldNumber); set => FieldSet(ClientVersionFieldNumber, value); }
            public Builder SetClientVersion(string value) => FieldSet(ClientVersionFieldNumber, value);
            public Builder ClearClientVersion() => FieldClear(ClientVersionFieldNumber);

            public bool HasDeviceOSType => FieldHas(DeviceOSTypeFieldNumber);
            public EDeviceType DeviceOSType { get => FieldGet<EDeviceType>(DeviceOSTypeFieldNumber); set => FieldSet(DeviceOSTypeFieldNumber, value); }
            public Builder SetDeviceOSType(EDeviceType value) => FieldSet(DeviceOSTypeFieldNumber, value);
            public Builder ClearDeviceOSType() => FieldClear(DeviceOSTypeFieldNumber);
        }
    }
}
