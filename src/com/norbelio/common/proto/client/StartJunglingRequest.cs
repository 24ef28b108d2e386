/*
 * Requests the start of a jungling by a single 32-bit JunglingId. The id is set through the nested
 * Builder and read back from the message under field number 1.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class StartJunglingRequest : GeneratedMessageLite<StartJunglingRequest, StartJunglingRequest.Builder>
    {
        /// <summary>
        /// This is the wire tag of the only field; the table entry and every accessor use this
        /// constant.
        /// </summary>
        public const int JunglingIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(JunglingIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasJunglingId => FieldHas(JunglingIdFieldNumber);
        public int JunglingId => FieldGet<int>(JunglingIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StartJunglingRequest, Builder>
        {
            public bool HasJunglingId => FieldHas(JunglingIdFieldNumber);
            public int JunglingId { get => FieldGet<int>(JunglingIdFieldNumber); set => FieldSet(JunglingIdFieldNumber, value); }
            /// <summary>
            /// Returns a Builder for chaining. The JunglingId property setter performs the same
            /// write.
            /// </summary>
            public Builder SetJunglingId(int value) => FieldSet(JunglingIdFieldNumber, value);
            public Builder ClearJunglingId() => FieldClear(JunglingIdFieldNumber);
        }
    }
}
