/*
 * Returns a single Int32, ToNextSendSecs (field 1), whose Has property tells a reader whether the
 * sender included it at all. The Builder exposes the usual property, chaining setter and clear for
 * it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SendGuildMailResponse : GeneratedMessageLite<SendGuildMailResponse, SendGuildMailResponse.Builder>
    {
        /// <summary>
        /// The field is a plain Int32 with no unit conversion in this type; reading it as seconds
        /// is left to the code that uses it.
        /// </summary>
        public const int ToNextSendSecsFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ToNextSendSecsFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasToNextSendSecs => FieldHas(ToNextSendSecsFieldNumber);
        public int ToNextSendSecs => FieldGet<int>(ToNextSendSecsFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SendGuildMailResponse, Builder>
        {
            public bool HasToNextSendSecs => FieldHas(ToNextSendSecsFieldNumber);
            public int ToNextSendSecs { get => FieldGet<int>(ToNextSendSecsFieldNumber); set => FieldSet(ToNextSendSecsFieldNumber, value); }
            public Builder SetToNextSendSecs(int value) => FieldSet(ToNextSendSecsFieldNumber, value);
            public Builder ClearToNextSendSecs() => FieldClear(ToNextSendSecsFieldNumber);
        }
    }
}
