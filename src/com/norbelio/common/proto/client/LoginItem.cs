/*
 * Defines a small message with three optional fields: a device type enum, a version string and an
 * int32 under tag 3, along with a builder for composing it. The message side only offers read
 * access through Has and getter pairs. The builder adds setters and clearers. Both reach every
 * field through the number constants and one shared static table. LoginRequest carries a built
 * LoginItem as its field 5.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LoginItem : GeneratedMessageLite<LoginItem, LoginItem.Builder>
    {
        /// <summary>
        /// These values are the wire tags. Renumbering one makes encoded data unreadable to any
        /// peer that still uses the old number.
        /// </summary>
        public const int DeviceOSTypeFieldNumber = 1;
        public const int VersionFieldNumber = 2;
        public const int SetttingFieldNumber = 3;

        /// <summary>
        /// Each entry pairs a tag with its encoding type. Because the table is static and readonly,
        /// every LoginItem is described by this one object.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<EDeviceType>(DeviceOSTypeFieldNumber),
            ProtoField.String(VersionFieldNumber),
            ProtoField.Int32(SetttingFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasDeviceOSType => FieldHas(DeviceOSTypeFieldNumber);
        public EDeviceType DeviceOSType => FieldGet<EDeviceType>(DeviceOSTypeFieldNumber);
        public bool HasVersion => FieldHas(VersionFieldNumber);
        public string Version => FieldGet<string>(VersionFieldNumber);
        public bool HasSettting => FieldHas(SetttingFieldNumber);
        public int Settting => FieldGet<int>(SetttingFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LoginItem, Builder>
        {
            public bool HasDeviceOSType => FieldHas(DeviceOSTypeFieldNumber);
            public EDeviceType DeviceOSType { get => FieldGet<EDeviceType>(DeviceOSTypeFieldNumber); set => FieldSet(DeviceOSTypeFieldNumber, value); }
            public Builder SetDeviceOSType(EDeviceType value) => FieldSet(DeviceOSTypeFieldNumber, value);
            public Builder ClearDeviceOSType() => FieldClear(DeviceOSTypeFieldNumber);

            public bool HasVersion => FieldHas(VersionFieldNumber);
            public string Version { get => FieldGet<string>(VersionFieldNumber); set => FieldSet(VersionFieldNumber, value); }
            public Builder SetVersion(string value) => FieldSet(VersionFieldNumber, value);
            public Builder ClearVersion() => FieldClear(VersionFieldNumber);

            public bool HasSettting => FieldHas(SetttingFieldNumber);
            public int Settting { get => FieldGet<int>(SetttingFieldNumber); set => FieldSet(SetttingFieldNumber, value); }
            public Builder SetSettting(int value) => FieldSet(SetttingFieldNumber, value);
            public Builder ClearSettting() => FieldClear(SetttingFieldNumber);
        }
    }
}
