/*
 * Defines a request message with three optional 32-bit integers, a shop id, a page type and a shop
 * items id, plus a ShopPageType enum value under tag 4. The message exposes a Has check and getter
 * per field, and the nested Builder writes or clears each through the same tag constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyShopItemRequest : GeneratedMessageLite<BuyShopItemRequest, BuyShopItemRequest.Builder>
    {
        public const int SysShopIdFieldNumber = 1;
        /// <summary>
        /// Tag 2 holds a page type as a plain integer while tag 4 holds a ShopPageType enum; they
        /// are separate fields, so setting one leaves the other unset.
        /// </summary>
        public const int PageTypeFieldNumber = 2;
        public const int ShopItemsIdFieldNumber = 3;
        public const int ShopPageTypeFieldNumber = 4;

        /// <summary>
        /// The enum entry is typed by ShopPageType, so tag 4 is encoded as an enum value and read
        /// back as that type, while tags 1 to 3 stay plain Int32.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysShopIdFieldNumber),
            ProtoField.Int32(PageTypeFieldNumber),
            ProtoField.Int32(ShopItemsIdFieldNumber),
            ProtoField.Enum<ShopPageType>(ShopPageTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysShopId => FieldHas(SysShopIdFieldNumber);
        public int SysShopId => FieldGet<int>(SysShopIdFieldNumber);
        public bool HasPageType => FieldHas(PageTypeFieldNumber);
        public int PageType => FieldGet<int>(PageTypeFieldNumber);
        public bool HasShopItemsId => FieldHas(ShopItemsIdFieldNumber);
        public int ShopItemsId => FieldGet<int>(ShopItemsIdFieldNumber);
        public bool HasShopPageType => FieldHas(ShopPageTypeFieldNumber);
        public ShopPageType ShopPageType => FieldGet<ShopPageType>(ShopPageTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyShopItemRequest, Builder>
        {
            public bool HasSysShopId => FieldHas(SysShopIdFieldNumber);
            public int SysShopId { get => FieldGet<int>(SysShopIdFieldNumber); set => FieldSet(SysShopIdFieldNumber, value); }
            public Builder SetSysShopId(int value) => FieldSet(SysShopIdFieldNumber, value);
            public Builder ClearSysShopId() => FieldClear(SysShopIdFieldNumber);

            public bool HasPageType => FieldHas(PageTypeFieldNumber);
            public int PageType { get => FieldGet<int>(PageTypeFieldNumber); set => FieldSet(PageTypeFieldNumber, value); }
            public Builder SetPageType(int value) => FieldSet(PageTypeFieldNumber, value);
            public Builder ClearPageType() => FieldClear(PageTypeFieldNumber);

            public bool HasShopItemsId => FieldHas(ShopItemsIdFieldNumber);
            public int ShopItemsId { get => FieldGet<int>(ShopItemsIdFieldNumber); set => FieldSet(ShopItemsIdFieldNumber, value); }
            public Builder SetShopItemsId(int value) => FieldSet(ShopItemsIdFieldNumber, value);
            public Builder ClearShopItemsId() => FieldClear(ShopItemsIdFieldNumber);

            public bool HasShopPageType => FieldHas(ShopPageTypeFieldNumber);
            public ShopPageType ShopPageType { get => FieldGet<ShopPageType>(ShopPageTypeFieldNumber); set => FieldSet(ShopPageTypeFieldNumber, value); }
            /// <summary>
            /// Writes only tag 4; PageType on tag 2 has to be set on its own if the receiver
            /// expects both.
            /// </summary>
            public Builder SetShopPageType(ShopPageType value) => FieldSet(ShopPageTypeFieldNumber, value);
            public Builder ClearShopPageType() => FieldClear(ShopPageTypeFieldNumber);
        }
    }
}
