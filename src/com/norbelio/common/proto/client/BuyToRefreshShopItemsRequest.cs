/*
 * Defines a request message carrying one optional 32-bit page type under tag 1, read on the
 * message and written or cleared on the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyToRefreshShopItemsRequest : GeneratedMessageLite<BuyToRefreshShopItemsRequest, BuyToRefreshShopItemsRequest.Builder>
    {
        /// <summary>
        /// The page type is a plain Int32 here, not the ShopPageType enum, so any integer can be
        /// sent and no enum check applies at this level.
        /// </summary>
        public const int PageTypeFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PageTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPageType => FieldHas(PageTypeFieldNumber);
        public int PageType => FieldGet<int>(PageTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyToRefreshShopItemsRequest, Builder>
        {
            public bool HasPageType => FieldHas(PageTypeFieldNumber);
            public int PageType { get => FieldGet<int>(PageTypeFieldNumber); set => FieldSet(PageTypeFieldNumber, value); }
            public Builder SetPageType(int value) => FieldSet(PageTypeFieldNumber, value);
            public Builder ClearPageType() => FieldClear(PageTypeFieldNumber);
        }
    }
}
