/*
 * Carries only a string Uuid and an optional nested LoginItem message, and declares no other
 * field. Each has its own Has check, and both are set through the nested Builder, whose Set
 * methods return the builder for chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GuestLoginRequest : GeneratedMessageLite<GuestLoginRequest, GuestLoginRequest.Builder>
    {
        /// <summary>
        /// Uuid is a length-delimited string with key byte 0x0A ((1 &lt;&lt; 3) | 2), and nothing
        /// here checks its format or length.
        /// </summary>
        public const int UuidFieldNumber = 1;
        public const int LoginItemFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(UuidFieldNumber),
            ProtoField.Message<LoginItem>(LoginItemFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUuid => FieldHas(UuidFieldNumber);
        public string Uuid => FieldGet<string>(UuidFieldNumber);
        public bool HasLoginItem => FieldHas(LoginItemFieldNumber);
        public LoginItem LoginItem => FieldGet<LoginItem>(LoginItemFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GuestLoginRequest, Builder>
        {
            public bool HasUuid => FieldHas(UuidFieldNumber);
            public string Uuid { get => FieldGet<string>(UuidFieldNumber); set => FieldSet(UuidFieldNumber, value); }
            public Builder SetUuid(string value) => FieldSet(UuidFieldNumber, value);
            public Builder ClearUuid() => FieldClear(UuidFieldNumber);

            public bool HasLoginItem => FieldHas(LoginItemFieldNumber);
            public LoginItem LoginItem { get => FieldGet<LoginItem>(LoginItemFieldNumber); set => FieldSet(LoginItemFieldNumber, value); }
            public Builder SetLoginItem(LoginItem value) => FieldSet(LoginItemFieldNumber, value);
            /// <summary>
            /// Stores the LoginItem that builderForValue.Build() returns at this call into field 2,
            /// the same field the other overload writes.
            /// </summary>
            public Builder SetLoginItem(LoginItem.Builder builderForValue) => FieldSet(LoginItemFieldNumber, builderForValue.Build());
            public Builder ClearLoginItem() => FieldClear(LoginItemFieldNumber);
        }
    }
}
