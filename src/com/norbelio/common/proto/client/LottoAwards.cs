/*
 * Defines a flat message of ten optional fields, plus a builder to write them. The fields are an
 * item id, a LottoType enum and eight int32 counts, times and prices. Every access goes through a
 * field number constant and the shared static table. HasX reports presence and the getter returns
 * the value. No field is computed from another, so any relation between the prices or the counts
 * is left to the code that fills and reads the message.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LottoAwards : GeneratedMessageLite<LottoAwards, LottoAwards.Builder>
    {
        /// <summary>
        /// The constants are wire tags 1 to 10 in declaration order. Only these numbers, not the
        /// property names, reach the encoded bytes, so they must not be reused or shifted.
        /// </summary>
        public const int ItemIdFieldNumber = 1;
        public const int LottoTypeFieldNumber = 2;
        /// <summary>
        /// Counts and times here travel as int32. The type allows negatives, and this class puts no
        /// bounds on them.
        /// </summary>
        public const int MaxFreeCountFieldNumber = 3;
        public const int RmbOneFreeTimeFieldNumber = 4;
        public const int RmbOneCommonTimeFieldNumber = 5;
        public const int RmbTenCommonTimeFieldNumber = 6;
        /// <summary>
        /// SaleCoefficient is an int32 like the others, so it carries only whole numbers.
        /// </summary>
        public const int SaleCoefficientFieldNumber = 7;
        /// <summary>
        /// SinglePrice at tag 8 and TenPrice at tag 9 are independent fields. TenPrice is not
        /// derived from SinglePrice, so both need setting when both matter.
        /// </summary>
        public const int SinglePriceFieldNumber = 8;
        public const int TenPriceFieldNumber = 9;
        public const int DailyCountFieldNumber = 10;

        /// <summary>
        /// The table lists LottoType as an enum field at tag 2 and every other entry as Int32. The
        /// typed getters and setters below follow these types.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Enum<LottoType>(LottoTypeFieldNumber),
            ProtoField.Int32(MaxFreeCountFieldNumber),
            ProtoField.Int32(RmbOneFreeTimeFieldNumber),
            ProtoField.Int32(RmbOneCommonTimeFieldNumber),
            ProtoField.Int32(RmbTenCommonTimeFieldNumber),
            ProtoField.Int32(SaleCoefficientFieldNumber),
            ProtoField.Int32(SinglePriceFieldNumber),
            ProtoField.Int32(TenPriceFieldNumber),
            ProtoField.Int32(DailyCountFieldNumber));

        /// <summary>
        /// s_fields is built once, when the type is initialized, so every instance shares it.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The getter's int result alone cannot show whether tag 1 was sent. HasItemId can.
        /// </summary>
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasLottoType => FieldHas(LottoTypeFieldNumber);
        public LottoType LottoType => FieldGet<LottoType>(LottoTypeFieldNumber);
        public bool HasMaxFreeCount => FieldHas(MaxFreeCountFieldNumber);
        public int MaxFreeCount => FieldGet<int>(MaxFreeCountFieldNumber);
        public bool HasRmbOneFreeTime => FieldHas(RmbOneFreeTimeFieldNumber);
        public int RmbOneFreeTime => FieldGet<int>(RmbOneFreeTimeFieldNumber);
        public bool HasRmbOneCommonTime => FieldHas(RmbOneCommonTimeFieldNumber);
        public int RmbOneCommonTime => FieldGet<int>(RmbOneCommonTimeFieldNumber);
        public bool HasRmbTenCommonTime => FieldHas(RmbTenCommonTimeFieldNumber);
        public int RmbTenCommonTime => FieldGet<int>(RmbTenCommonTimeFieldNumber);
        public bool HasSaleCoefficient => FieldHas(SaleCoefficientFieldNumber);
        public int SaleCoefficient => FieldGet<int>(SaleCoefficientFieldNumber);
        public bool HasSinglePrice => FieldHas(SinglePriceFieldNumber);
        public int SinglePrice => FieldGet<int>(SinglePriceFieldNumber);
        public bool HasTenPrice => FieldHas(TenPriceFieldNumber);
        public int TenPrice => FieldGet<int>(TenPriceFieldNumber);
        public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
        public int DailyCount => FieldGet<int>(DailyCountFieldNumber);

        /// <summary>
        /// For each field the builder offers a Has check, a property with a getter and setter, a
        /// SetX that returns the builder for chaining, and ClearX. The property setter and SetX
        /// store through the same FieldSet call.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LottoAwards, Builder>
        {
            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            /// <summary>
            /// For example, on a builder with nothing set,
            /// SetItemId(5).SetSinglePrice(100).SetTenPrice(900) writes tags 1, 8 and 9. The other
            /// seven stay unwritten until they are set.
            /// </summary>
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasLottoType => FieldHas(LottoTypeFieldNumber);
            public LottoType LottoType { get => FieldGet<LottoType>(LottoTypeFieldNumber); set => FieldSet(LottoTypeFieldNumber, value); }
            public Builder SetLottoType(LottoType value) => FieldSet(LottoTypeFieldNumber, value);
            /// <summary>
            /// This removes tag 2 from the builder rather than assigning some particular LottoType
            /// member.
            /// </summary>
            public Builder ClearLottoType() => FieldClear(LottoTypeFieldNumber);

            public bool HasMaxFreeCount => FieldHas(MaxFreeCountFieldNumber);
            public int MaxFreeCount { get => FieldGet<int>(MaxFreeCountFieldNumber); set => FieldSet(MaxFreeCountFieldNumber, value); }
            public Builder SetMaxFreeCount(int value) => FieldSet(MaxFreeCountFieldNumber, value);
            public Builder ClearMaxFreeCount() => FieldClear(MaxFreeCountFieldNumber);

            public bool HasRmbOneFreeTime => FieldHas(RmbOneFreeTimeFieldNumber);
            public int RmbOneFreeTime { get => FieldGet<int>(RmbOneFreeTimeFieldNumber); set => FieldSet(RmbOneFreeTimeFieldNumber, value); }
            public Builder SetRmbOneFreeTime(int value) => FieldSet(RmbOneFreeTimeFieldNumber, value);
            public Builder ClearRmbOneFreeTime() => FieldClear(RmbOneFreeTimeFieldNumber);

            public bool HasRmbOneCommonTime => FieldHas(RmbOneCommonTimeFieldNumber);
            public int RmbOneCommonTime { get => FieldGet<int>(RmbOneCommonTimeFieldNumber); set => FieldSet(RmbOneCommonTimeFieldNumber, value); }
            public Builder SetRmbOneCommonTime(int value) => FieldSet(RmbOneCommonTimeFieldNumber, value);
            public Builder ClearRmbOneCommonTime() => FieldClear(RmbOneCommonTimeFieldNumber);

            public bool HasRmbTenCommonTime => FieldHas(RmbTenCommonTimeFieldNumber);
            public int RmbTenCommonTime { get => FieldGet<int>(RmbTenCommonTimeFieldNumber); set => FieldSet(RmbTenCommonTimeFieldNumber, value); }
            public Builder SetRmbTenCommonTime(int value) => FieldSet(RmbTenCommonTimeFieldNumber, value);
            public Builder ClearRmbTenCommonTime() => FieldClear(RmbTenCommonTimeFieldNumber);

            public bool HasSaleCoefficient => FieldHas(SaleCoefficientFieldNumber);
            public int SaleCoefficient { get => FieldGet<int>(SaleCoefficientFieldNumber); set => FieldSet(SaleCoefficientFieldNumber, value); }
            public Builder SetSaleCoefficient(int value) => FieldSet(SaleCoefficientFieldNumber, value);
            public Builder ClearSaleCoefficient() => FieldClear(SaleCoefficientFieldNumber);

            public bool HasSinglePrice => FieldHas(SinglePriceFieldNumber);
            public int SinglePrice { get => FieldGet<int>(SinglePriceFieldNumber); set => FieldSet(SinglePriceFieldNumber, value); }
            public Builder SetSinglePrice(int value) => FieldSet(SinglePriceFieldNumber, value);
            public Builder ClearSinglePrice() => FieldClear(SinglePriceFieldNumber);

            public bool HasTenPrice => FieldHas(TenPriceFieldNumber);
            public int TenPrice { get => FieldGet<int>(TenPriceFieldNumber); set => FieldSet(TenPriceFieldNumber, value); }
            public Builder SetTenPrice(int value) => FieldSet(TenPriceFieldNumber, value);
            /// <summary>
            /// Clearing one price field leaves the other untouched, since each call targets only
            /// its own tag.
            /// </summary>
            public Builder ClearTenPrice() => FieldClear(TenPriceFieldNumber);

            public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
            public int DailyCount { get => FieldGet<int>(DailyCountFieldNumber); set => FieldSet(DailyCountFieldNumber, value); }
            public Builder SetDailyCount(int value) => FieldSet(DailyCountFieldNumber, value);
            /// <summary>
            /// DailyCount at tag 10 is the last field. A new field takes the next unused tag, 11,
            /// in both the constants and s_fields.
            /// </summary>
            public Builder ClearDailyCount() => FieldClear(DailyCountFieldNumber);
        }
    }
}
