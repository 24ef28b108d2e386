/*
 * Defines a request message holding a boolean flag under tag 1 and a BuyGold message, declared in
 * the server proto namespace, under tag 2. The message exposes each field with a Has check, and
 * the nested Builder sets or clears them through the same tag constants.
 */
using Google.ProtocolBuffers;
using com.norbelio.common.proto.server;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyGoldRequest : GeneratedMessageLite<BuyGoldRequest, BuyGoldRequest.Builder>
    {
        public const int IsContinueUseFieldNumber = 1;
        public const int BuyGoldFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(IsContinueUseFieldNumber),
            ProtoField.Message<BuyGold>(BuyGoldFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The separate Has check lets a reader tell a flag that was never written from one that
        /// was set, including one set to false.
        /// </summary>
        public bool HasIsContinueUse => FieldHas(IsContinueUseFieldNumber);
        public bool IsContinueUse => FieldGet<bool>(IsContinueUseFieldNumber);
        public bool HasBuyGold => FieldHas(BuyGoldFieldNumber);
        public BuyGold BuyGold => FieldGet<BuyGold>(BuyGoldFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyGoldRequest, Builder>
        {
            public bool HasIsContinueUse => FieldHas(IsContinueUseFieldNumber);
            public bool IsContinueUse { get => FieldGet<bool>(IsContinueUseFieldNumber); set => FieldSet(IsContinueUseFieldNumber, value); }
            public Builder SetIsContinueUse(bool value) => FieldSet(IsContinueUseFieldNumber, value);
            public Builder ClearIsContinueUse() => FieldClear(IsContinueUseFieldNumber);

            public bool HasBuyGold => FieldHas(BuyGoldFieldNumber);
            public BuyGold BuyGold { get => FieldGet<BuyGold>(BuyGoldFieldNumber); set => FieldSet(BuyGoldFieldNumber, value); }
            public Builder SetBuyGold(BuyGold value) => FieldSet(BuyGoldFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder at the time of the call, so the stored value is the
            /// message as it stood then.
            /// </summary>
            public Builder SetBuyGold(BuyGold.Builder builderForValue) => FieldSet(BuyGoldFieldNumber, builderForValue.Build());
            public Builder ClearBuyGold() => FieldClear(BuyGoldFieldNumber);
        }
    }
}
