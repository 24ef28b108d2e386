/*
 * Defines a response message with one optional 32-bit integer, BeDonateGold at field 1, and a
 * builder that sets, reads or clears it through base-class helpers keyed by that field number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetBeDonateResponse : GeneratedMessageLite<GetBeDonateResponse, GetBeDonateResponse.Builder>
    {
        public const int BeDonateGoldFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(BeDonateGoldFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasBeDonateGold => FieldHas(BeDonateGoldFieldNumber);
        public int BeDonateGold => FieldGet<int>(BeDonateGoldFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetBeDonateResponse, Builder>
        {
            public bool HasBeDonateGold => FieldHas(BeDonateGoldFieldNumber);
            /// <summary>
            /// The property setter and SetBeDonateGold write the same field, but only the method
            /// returns the builder for chaining.
            /// </summary>
            public int BeDonateGold { get => FieldGet<int>(BeDonateGoldFieldNumber); set => FieldSet(BeDonateGoldFieldNumber, value); }
            public Builder SetBeDonateGold(int value) => FieldSet(BeDonateGoldFieldNumber, value);
            public Builder ClearBeDonateGold() => FieldClear(BeDonateGoldFieldNumber);
        }
    }
}
