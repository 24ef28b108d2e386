/*
 * Carries three 32-bit integers, BuyGoldCount, GetGold and ComboNum, on field numbers 1 to 3. The
 * message class only reads them. The nested Builder sets, clears and tests each one through the
 * same number constants, and every setter and clear returns the builder so calls chain.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.server
{
    public sealed class BuyGold : GeneratedMessageLite<BuyGold, BuyGold.Builder>
    {
        /// <summary>
        /// These numbers tag the fields in the protobuf encoding, so they must match the peer's
        /// schema, and renumbering one changes how existing data is read.
        /// </summary>
        public const int BuyGoldCountFieldNumber = 1;
        public const int GetGoldFieldNumber = 2;
        public const int ComboNumFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(BuyGoldCountFieldNumber),
            ProtoField.Int32(GetGoldFieldNumber),
            ProtoField.Int32(ComboNumFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Has and the getter both ask the base class about the same field number, so check Has
        /// before relying on the value read back.
        /// </summary>
        public bool HasBuyGoldCount => FieldHas(BuyGoldCountFieldNumber);
        public int BuyGoldCount => FieldGet<int>(BuyGoldCountFieldNumber);
        public bool HasGetGold => FieldHas(GetGoldFieldNumber);
        public int GetGold => FieldGet<int>(GetGoldFieldNumber);
        public bool HasComboNum => FieldHas(ComboNumFieldNumber);
        public int ComboNum => FieldGet<int>(ComboNumFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyGold, Builder>
        {
            public bool HasBuyGoldCount => FieldHas(BuyGoldCountFieldNumber);
            /// <summary>
            /// The property setter and SetBuyGoldCount both store through FieldSet. The property
            /// form suits object initializers, and the method form returns the builder for
            /// chaining.
            /// </summary>
            public int BuyGoldCount { get => FieldGet<int>(BuyGoldCountFieldNumber); set => FieldSet(BuyGoldCountFieldNumber, value); }
            public Builder SetBuyGoldCount(int value) => FieldSet(BuyGoldCountFieldNumber, value);
            public Builder ClearBuyGoldCount() => FieldClear(BuyGoldCountFieldNumber);

            public bool HasGetGold => FieldHas(GetGoldFieldNumber);
            public int GetGold { get => FieldGet<int>(GetGoldFieldNumber); set => FieldSet(GetGoldFieldNumber, value); }
            public Builder SetGetGold(int value) => FieldSet(GetGoldFieldNumber, value);
            public Builder ClearGetGold() => FieldClear(GetGoldFieldNumber);

            public bool HasComboNum => FieldHas(ComboNumFieldNumber);
            public int ComboNum { get => FieldGet<int>(ComboNumFieldNumber); set => FieldSet(ComboNumFieldNumber, value); }
            public Builder SetComboNum(int value) => FieldSet(ComboNumFieldNumber, value);
            public Builder ClearComboNum() => FieldClear(ComboNumFieldNumber);
        }
    }
}
