/*
 * Describes one shop entry with five singular fields: SysShopId (1), ItemId (2), Type (3), IsBuy
 * (4) and Sold (5). Four are Int32 and IsBuy is Bool. Every field has a Has check and a getter,
 * and on the Builder a property, a chaining setter and a clear. All accessors go through the base
 * helpers keyed by these numbers, and the static table supplies each field's kind.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ShopItems : GeneratedMessageLite<ShopItems, ShopItems.Builder>
    {
        public const int SysShopIdFieldNumber = 1;
        public const int ItemIdFieldNumber = 2;
        /// <summary>
        /// Type is a plain Int32 here rather than an enum, unlike ShowGuildListRequest.Type, and
        /// this class enforces no range on it.
        /// </summary>
        public const int TypeFieldNumber = 3;
        /// <summary>
        /// IsBuy is the only Bool field, and its Has check separates an unset flag from an explicit
        /// false.
        /// </summary>
        public const int IsBuyFieldNumber = 4;
        public const int SoldFieldNumber = 5;

        /// <summary>
        /// In protobuf encoding, field 4 as a bool is a varint with the tag (4 &lt;&lt; 3) | 0 =
        /// 32, followed by 0 or 1.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysShopIdFieldNumber),
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(TypeFieldNumber),
            ProtoField.Bool(IsBuyFieldNumber),
            ProtoField.Int32(SoldFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysShopId => FieldHas(SysShopIdFieldNumber);
        public int SysShopId => FieldGet<int>(SysShopIdFieldNumber);
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasType => FieldHas(TypeFieldNumber);
        public int Type => FieldGet<int>(TypeFieldNumber);
        public bool HasIsBuy => FieldHas(IsBuyFieldNumber);
        public bool IsBuy => FieldGet<bool>(IsBuyFieldNumber);
        public bool HasSold => FieldHas(SoldFieldNumber);
        public int Sold => FieldGet<int>(SoldFieldNumber);

        /// <summary>
        /// The Builder repeats the same four-member pattern for each of the five fields, so adding
        /// a sixth field needs a new number constant, a table entry, two message accessors and four
        /// builder members.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<ShopItems, Builder>
        {
            public bool HasSysShopId => FieldHas(SysShopIdFieldNumber);
            public int SysShopId { get => FieldGet<int>(SysShopIdFieldNumber); set => FieldSet(SysShopIdFieldNumber, value); }
            public Builder SetSysShopId(int value) => FieldSet(SysShopIdFieldNumber, value);
            public Builder ClearSysShopId() => FieldClear(SysShopIdFieldNumber);

            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasType => FieldHas(TypeFieldNumber);
            public int Type { get => FieldGet<int>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(int value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);

            public bool HasIsBuy => FieldHas(IsBuyFieldNumber);
            public bool IsBuy { get => FieldGet<bool>(IsBuyFieldNumber); set => FieldSet(IsBuyFieldNumber, value); }
            public Builder SetIsBuy(bool value) => FieldSet(IsBuyFieldNumber, value);
            public Builder ClearIsBuy() => FieldClear(IsBuyFieldNumber);

            public bool HasSold => FieldHas(SoldFieldNumber);
            public int Sold { get => FieldGet<int>(SoldFieldNumber); set => FieldSet(SoldFieldNumber, value); }
            public Builder SetSold(int value) => FieldSet(SoldFieldNumber, value);
            public Builder ClearSold() => FieldClear(SoldFieldNumber);
        }
    }
}
