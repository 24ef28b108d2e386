/*
 * Defines a message with a nested OwnedCardInfo (field 1), an integer (field 2), a string (field
 * 4) and a boolean (field 5), plus a Builder. Both classes route every access through inherited
 * helpers keyed by the field-number constants, with s_fields supplying each number's type. Field
 * number 3 is not declared, so the table's four entries leave a gap in the numbering.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MercenaryInfo : GeneratedMessageLite<MercenaryInfo, MercenaryInfo.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int PayGoldFieldNumber = 2;
        /// <summary>
        /// OwnerNameFieldNumber is 4, not 3. The number is the wire tag, so it must stay 4 to keep
        /// matching peers that send this field.
        /// </summary>
        public const int OwnerNameFieldNumber = 4;
        public const int IsMercenaryFieldNumber = 5;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Int32(PayGoldFieldNumber),
            ProtoField.String(OwnerNameFieldNumber),
            ProtoField.Bool(IsMercenaryFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public bool HasPayGold => FieldHas(PayGoldFieldNumber);
        public int PayGold => FieldGet<int>(PayGoldFieldNumber);
        public bool HasOwnerName => FieldHas(OwnerNameFieldNumber);
        public string OwnerName => FieldGet<string>(OwnerNameFieldNumber);
        public bool HasIsMercenary => FieldHas(IsMercenaryFieldNumber);
        /// <summary>
        /// HasIsMercenary is reported separately from the value through FieldHas. Read it before
        /// IsMercenary when an absent flag must be told apart from one that was sent.
        /// </summary>
        public bool IsMercenary => FieldGet<bool>(IsMercenaryFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MercenaryInfo, Builder>
        {
            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build() on the given builder at the moment of the call and
            /// stores the result. The field therefore holds a built message, not the builder.
            /// </summary>
            public Builder SetOwnedCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(OwnedCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasPayGold => FieldHas(PayGoldFieldNumber);
            public int PayGold { get => FieldGet<int>(PayGoldFieldNumber); set => FieldSet(PayGoldFieldNumber, value); }
            public Builder SetPayGold(int value) => FieldSet(PayGoldFieldNumber, value);
            public Builder ClearPayGold() => FieldClear(PayGoldFieldNumber);

            public bool HasOwnerName => FieldHas(OwnerNameFieldNumber);
            public string OwnerName { get => FieldGet<string>(OwnerNameFieldNumber); set => FieldSet(OwnerNameFieldNumber, value); }
            public Builder SetOwnerName(string value) => FieldSet(OwnerNameFieldNumber, value);
            public Builder ClearOwnerName() => FieldClear(OwnerNameFieldNumber);

            public bool HasIsMercenary => FieldHas(IsMercenaryFieldNumber);
            public bool IsMercenary { get => FieldGet<bool>(IsMercenaryFieldNumber); set => FieldSet(IsMercenaryFieldNumber, value); }
            public Builder SetIsMercenary(bool value) => FieldSet(IsMercenaryFieldNumber, value);
            public Builder ClearIsMercenary() => FieldClear(IsMercenaryFieldNumber);
        }
    }
}
