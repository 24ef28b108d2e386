/*
 * Pairs a string ProductId (field 1) with an int BuyCount (field 2) in one protobuf message. The
 * message reads both with Has checks, and the nested Builder sets or clears each independently, so
 * either field may be present without the other.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ProductInfo : GeneratedMessageLite<ProductInfo, ProductInfo.Builder>
    {
        public const int ProductIdFieldNumber = 1;
        public const int BuyCountFieldNumber = 2;

        /// <summary>
        /// The String and Int32 entries line up with the string and int types that the accessors
        /// pass to FieldGet.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(ProductIdFieldNumber),
            ProtoField.Int32(BuyCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasProductId => FieldHas(ProductIdFieldNumber);
        public string ProductId => FieldGet<string>(ProductIdFieldNumber);
        public bool HasBuyCount => FieldHas(BuyCountFieldNumber);
        public int BuyCount => FieldGet<int>(BuyCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ProductInfo, Builder>
        {
            public bool HasProductId => FieldHas(ProductIdFieldNumber);
            public string ProductId { get => FieldGet<string>(ProductIdFieldNumber); set => FieldSet(ProductIdFieldNumber, value); }
            public Builder SetProductId(string value) => FieldSet(ProductIdFieldNumber, value);
            public Builder ClearProductId() => FieldClear(ProductIdFieldNumber);

            public bool HasBuyCount => FieldHas(BuyCountFieldNumber);
            public int BuyCount { get => FieldGet<int>(BuyCountFieldNumber); set => FieldSet(BuyCountFieldNumber, value); }
            /// <summary>
            /// BuyCount has no range check, so zero and negative counts are stored as given.
            /// </summary>
            public Builder SetBuyCount(int value) => FieldSet(BuyCountFieldNumber, value);
            public Builder ClearBuyCount() => FieldClear(BuyCountFieldNumber);
        }
    }
}
