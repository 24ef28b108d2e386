/*
 * Defines a protocol-buffers message with two optional fields, an enum ShopPageType at number 1
 * and an int32 PageType at number 2, and a Builder to set, read or clear each. All accessors pass
 * their field-number constant to base-class helpers, and the static s_fields table declares each
 * number's kind.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowShopItemsRequest : GeneratedMessageLite<ShowShopItemsRequest, ShowShopItemsRequest.Builder>
    {
        public const int ShopPageTypeFieldNumber = 1;
        public const int PageTypeFieldNumber = 2;

        /// <summary>
        /// ShopPageType is declared as an enum under number 1 and PageType as a plain int32 under
        /// number 2; despite the similar names they are separate fields, and setting or clearing
        /// one does not touch the other.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<ShopPageType>(ShopPageTypeFieldNumber),
            ProtoField.Int32(PageTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasShopPageType => FieldHas(ShopPageTypeFieldNumber);
        /// <summary>
        /// The getter's type argument is the enum type declared for field 1 in s_fields; keep the
        /// two in agreement if either changes.
        /// </summary>
        public ShopPageType ShopPageType => FieldGet<ShopPageType>(ShopPageTypeFieldNumber);
        public bool HasPageType => FieldHas(PageTypeFieldNumber);
        public int PageType => FieldGet<int>(PageTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ShowShopItemsRequest, Builder>
        {
            public bool HasShopPageType => FieldHas(ShopPageTypeFieldNumber);
            public ShopPageType ShopPageType { get => FieldGet<ShopPageType>(ShopPageTypeFieldNumber); set => FieldSet(ShopPageTypeFieldNumber, value); }
            public Builder SetShopPageType(ShopPageType value) => FieldSet(ShopPageTypeFieldNumber, value);
            public Builder ClearShopPageType() => FieldClear(ShopPageTypeFieldNumber);

            public bool HasPageType => FieldHas(PageTypeFieldNumber);
            public int PageType { get => FieldGet<int>(PageTypeFieldNumber); set => FieldSet(PageTypeFieldNumber, value); }
            public Builder SetPageType(int value) => FieldSet(PageTypeFieldNumber, value);
            public Builder ClearPageType() => FieldClear(PageTypeFieldNumber);
        }
    }
}
