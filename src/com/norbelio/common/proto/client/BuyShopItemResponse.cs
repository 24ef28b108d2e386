/*
 * Defines a reply message that wraps a single optional CommonRewardRes message under tag 1,
 * readable with a Has check and settable on the nested Builder from a message or a builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyShopItemResponse : GeneratedMessageLite<BuyShopItemResponse, BuyShopItemResponse.Builder>
    {
        /// <summary>
        /// The accessors are named BuyShopItem but carry a CommonRewardRes value, so all reply
        /// content lives inside that nested message.
        /// </summary>
        public const int BuyShopItemFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CommonRewardRes>(BuyShopItemFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasBuyShopItem => FieldHas(BuyShopItemFieldNumber);
        public CommonRewardRes BuyShopItem => FieldGet<CommonRewardRes>(BuyShopItemFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyShopItemResponse, Builder>
        {
            public bool HasBuyShopItem => FieldHas(BuyShopItemFieldNumber);
            public CommonRewardRes BuyShopItem { get => FieldGet<CommonRewardRes>(BuyShopItemFieldNumber); set => FieldSet(BuyShopItemFieldNumber, value); }
            public Builder SetBuyShopItem(CommonRewardRes value) => FieldSet(BuyShopItemFieldNumber, value);
            /// <summary>
            /// Builds the given builder at call time and stores the result under tag 1.
            /// </summary>
            public Builder SetBuyShopItem(CommonRewardRes.Builder builderForValue) => FieldSet(BuyShopItemFieldNumber, builderForValue.Build());
            public Builder ClearBuyShopItem() => FieldClear(BuyShopItemFieldNumber);
        }
    }
}
