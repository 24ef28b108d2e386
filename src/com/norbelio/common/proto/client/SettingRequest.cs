/*
 * Sends one Int32 field, SettingValue (number 1), with a presence check and a getter on the
 * message and a property, a chaining setter and a clear on the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SettingRequest : GeneratedMessageLite<SettingRequest, SettingRequest.Builder>
    {
        public const int SettingValueFieldNumber = 1;

        /// <summary>
        /// Only a single integer is carried; the type says nothing about which setting it
        /// addresses, so that mapping lives with the sender and the receiver.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SettingValueFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSettingValue => FieldHas(SettingValueFieldNumber);
        public int SettingValue => FieldGet<int>(SettingValueFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SettingRequest, Builder>
        {
            public bool HasSettingValue => FieldHas(SettingValueFieldNumber);
            public int SettingValue { get => FieldGet<int>(SettingValueFieldNumber); set => FieldSet(SettingValueFieldNumber, value); }
            public Builder SetSettingValue(int value) => FieldSet(SettingValueFieldNumber, value);
            public Builder ClearSettingValue() => FieldClear(SettingValueFieldNumber);
        }
    }
}
