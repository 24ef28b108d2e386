/*
 * Answers an icon update with a single bool Result in field 1, which is read from the message or
 * set and cleared through its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateUserIconResponse : GeneratedMessageLite<UpdateUserIconResponse, UpdateUserIconResponse.Builder>
    {
        public const int ResultFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Result is a bool here, unlike the Int32 Result of the consume-item response, so only two
        /// outcomes fit in it.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateUserIconResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);
        }
    }
}
