/*
 * Sends one string, the user guide value, as a single-field protobuf-lite message. The message
 * reads it through field number 1, and the nested Builder sets or clears it through the same
 * number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateUserGuideRequest : GeneratedMessageLite<UpdateUserGuideRequest, UpdateUserGuideRequest.Builder>
    {
        public const int UserGuideFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(UserGuideFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Check HasUserGuide before reading UserGuide whenever a sender may have left the field
        /// out.
        /// </summary>
        public bool HasUserGuide => FieldHas(UserGuideFieldNumber);
        public string UserGuide => FieldGet<string>(UserGuideFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateUserGuideRequest, Builder>
        {
            public bool HasUserGuide => FieldHas(UserGuideFieldNumber);
            public string UserGuide { get => FieldGet<string>(UserGuideFieldNumber); set => FieldSet(UserGuideFieldNumber, value); }
            public Builder SetUserGuide(string value) => FieldSet(UserGuideFieldNumber, value);
            public Builder ClearUserGuide() => FieldClear(UserGuideFieldNumber);
        }
    }
}
