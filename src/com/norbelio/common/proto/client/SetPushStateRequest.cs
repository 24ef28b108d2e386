/*
 * Sends one string field, IsFirstPushStr (number 1), with a Has check and a getter on the message
 * and a property, a chaining setter and a clear on the Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SetPushStateRequest : GeneratedMessageLite<SetPushStateRequest, SetPushStateRequest.Builder>
    {
        public const int IsFirstPushStrFieldNumber = 1;

        /// <summary>
        /// The field is String kind, not Bool, so its value travels as text and any interpretation
        /// is left to the code that reads it.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(IsFirstPushStrFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasIsFirstPushStr => FieldHas(IsFirstPushStrFieldNumber);
        public string IsFirstPushStr => FieldGet<string>(IsFirstPushStrFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SetPushStateRequest, Builder>
        {
            public bool HasIsFirstPushStr => FieldHas(IsFirstPushStrFieldNumber);
            public string IsFirstPushStr { get => FieldGet<string>(IsFirstPushStrFieldNumber); set => FieldSet(IsFirstPushStrFieldNumber, value); }
            public Builder SetIsFirstPushStr(string value) => FieldSet(IsFirstPushStrFieldNumber, value);
            public Builder ClearIsFirstPushStr() => FieldClear(IsFirstPushStrFieldNumber);
        }
    }
}
