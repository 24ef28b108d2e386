/*
 * Defines a protocol buffer request with one optional 32-bit integer field, number 1, and its
 * builder, both of which reach the field through base-class helpers keyed by that number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyBecomePlayNumRequest : GeneratedMessageLite<BuyBecomePlayNumRequest, BuyBecomePlayNumRequest.Builder>
    {
        /// <summary>
        /// This constant has the same number and name as the id field in BecomeDailyCount, but the
        /// two classes keep separate constants and tables.
        /// </summary>
        public const int BecomeIdFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(BecomeIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
        public int BecomeId => FieldGet<int>(BecomeIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyBecomePlayNumRequest, Builder>
        {
            public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
            public int BecomeId { get => FieldGet<int>(BecomeIdFieldNumber); set => FieldSet(BecomeIdFieldNumber, value); }
            public Builder SetBecomeId(int value) => FieldSet(BecomeIdFieldNumber, value);
            public Builder ClearBecomeId() => FieldClear(BecomeIdFieldNumber);
        }
    }
}
