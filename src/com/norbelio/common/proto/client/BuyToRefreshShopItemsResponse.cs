/*
 * Defines a reply message that wraps one optional BuyToRefreshShopItems message under tag 1, which
 * in turn carries a PlayerInfo and a ShowShopItemsResponse. A reader checks
 * HasBuyToRefreshShopItems and then reads down through the nested messages, and the nested Builder
 * sets or clears the wrapped message.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyToRefreshShopItemsResponse : GeneratedMessageLite<BuyToRefreshShopItemsResponse, BuyToRefreshShopItemsResponse.Builder>
    {
        /// <summary>
        /// The accessor and the wrapped type share a name, so BuyToRefreshShopItems on this message
        /// returns the BuyToRefreshShopItems type.
        /// </summary>
        public const int BuyToRefreshShopItemsFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<BuyToRefreshShopItems>(BuyToRefreshShopItemsFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasBuyToRefreshShopItems => FieldHas(BuyToRefreshShopItemsFieldNumber);
        public BuyToRefreshShopItems BuyToRefreshShopItems => FieldGet<BuyToRefreshShopItems>(BuyToRefreshShopItemsFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyToRefreshShopItemsResponse, Builder>
        {
            public bool HasBuyToRefreshShopItems => FieldHas(BuyToRefreshShopItemsFieldNumber);
            public BuyToRefreshShopItems BuyToRefreshShopItems { get => FieldGet<BuyToRefreshShopItems>(BuyToRefreshShopItemsFieldNumber); set => FieldSet(BuyToRefreshShopItemsFieldNumber, value); }
            public Builder SetBuyToRefreshShopItems(BuyToRefreshShopItems value) => FieldSet(BuyToRefreshShopItemsFieldNumber, value);
            /// <summary>
            /// Builds the inner builder at call time and stores the result.
            /// </summary>
            public Builder SetBuyToRefreshShopItems(BuyToRefreshShopItems.Builder builderForValue) => FieldSet(BuyToRefreshShopItemsFieldNumber, builderForValue.Build());
            public Builder ClearBuyToRefreshShopItems() => FieldClear(BuyToRefreshShopItemsFieldNumber);
        }
    }
}
