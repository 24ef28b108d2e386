/*
 * Defines a protocol-buffers message with a repeated list of ShopItems messages at field 1 and two
 * optional int32 fields, BuyToFreshNum at 2 and BuyToFreshCost at 3. A Builder offers list
 * operations for the first field and set, read or clear for the other two. Every accessor passes
 * its field-number constant to a base-class helper, and the static s_fields table, shared by all
 * instances, declares each number's kind.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowShopItemsResponse : GeneratedMessageLite<ShowShopItemsResponse, ShowShopItemsResponse.Builder>
    {
        public const int ShopItemsFieldNumber = 1;
        public const int BuyToFreshNumFieldNumber = 2;
        public const int BuyToFreshCostFieldNumber = 3;

        /// <summary>
        /// Order of entries here follows the field numbers 1 to 3; only the first is marked
        /// Repeated, so only ShopItems is a list and the two int32 fields hold one value each.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<ShopItems>(ShopItemsFieldNumber).Repeated,
            ProtoField.Int32(BuyToFreshNumFieldNumber),
            ProtoField.Int32(BuyToFreshCostFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A list field has no Has flag; an absent list shows up as a ShopItemsCount of 0.
        /// </summary>
        public IList<ShopItems> ShopItemsList => FieldList<ShopItems>(ShopItemsFieldNumber);
        public int ShopItemsCount => FieldCount(ShopItemsFieldNumber);
        public ShopItems GetShopItems(int index) => FieldItem<ShopItems>(ShopItemsFieldNumber, index);
        /// <summary>
        /// Each scalar field has its own Has flag, so a value of 0 can be told apart from a field
        /// that was never set, as far as the base helpers record presence.
        /// </summary>
        public bool HasBuyToFreshNum => FieldHas(BuyToFreshNumFieldNumber);
        public int BuyToFreshNum => FieldGet<int>(BuyToFreshNumFieldNumber);
        public bool HasBuyToFreshCost => FieldHas(BuyToFreshCostFieldNumber);
        public int BuyToFreshCost => FieldGet<int>(BuyToFreshCostFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ShowShopItemsResponse, Builder>
        {
            public IPopsicleList<ShopItems> ShopItemsList => FieldList<ShopItems>(ShopItemsFieldNumber);
            public int ShopItemsCount => FieldCount(ShopItemsFieldNumber);
            public ShopItems GetShopItems(int index) => FieldItem<ShopItems>(ShopItemsFieldNumber, index);
            public Builder SetShopItems(int index, ShopItems value) => FieldSetItem(ShopItemsFieldNumber, index, value);
            public Builder AddShopItems(ShopItems value) => FieldAdd(ShopItemsFieldNumber, value);
            public Builder AddRangeShopItems(IEnumerable<ShopItems> values) => FieldAddRange(ShopItemsFieldNumber, values);
            public Builder ClearShopItems() => FieldClear(ShopItemsFieldNumber);

            /// <summary>
            /// BuyToFreshNum and BuyToFreshCost are set and cleared independently; nothing in this
            /// Builder requires both to be present together.
            /// </summary>
            public bool HasBuyToFreshNum => FieldHas(BuyToFreshNumFieldNumber);
            public int BuyToFreshNum { get => FieldGet<int>(BuyToFreshNumFieldNumber); set => FieldSet(BuyToFreshNumFieldNumber, value); }
            public Builder SetBuyToFreshNum(int value) => FieldSet(BuyToFreshNumFieldNumber, value);
            public Builder ClearBuyToFreshNum() => FieldClear(BuyToFreshNumFieldNumber);

            public bool HasBuyToFreshCost => FieldHas(BuyToFreshCostFieldNumber);
            public int BuyToFreshCost { get => FieldGet<int>(BuyToFreshCostFieldNumber); set => FieldSet(BuyToFreshCostFieldNumber, value); }
            public Builder SetBuyToFreshCost(int value) => FieldSet(BuyToFreshCostFieldNumber, value);
            public Builder ClearBuyToFreshCost() => FieldClear(BuyToFreshCostFieldNumber);
        }
    }
}
