/*
 * Defines a purchase result message with six optional fields: an order id and a product id as
 * strings, a result code and a pay time as 32-bit integers, a nested MonthlyCardInfo and a boolean
 * lifelong-card flag. The message exposes each with a Has check and a getter, and the nested
 * Builder offers property, Set and Clear members for each, all keyed by the tag constants below
 * into one static field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyProductResult : GeneratedMessageLite<BuyProductResult, BuyProductResult.Builder>
    {
        /// <summary>
        /// Each constant is used both in the field table and in every accessor for its field, so
        /// changing one value moves the field everywhere at once but breaks decoding of data
        /// written with the old tag.
        /// </summary>
        public const int OrderIdFieldNumber = 1;
        public const int ResultCodeFieldNumber = 2;
        public const int ProductIdFieldNumber = 3;
        public const int MonthlyCardInfoFieldNumber = 4;
        public const int LifeLongCardFieldNumber = 5;
        public const int PayTimeFieldNumber = 6;

        /// <summary>
        /// The entry kinds decide the wire encoding: two strings, two Int32 values, one nested
        /// message and one bool.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(OrderIdFieldNumber),
            ProtoField.Int32(ResultCodeFieldNumber),
            ProtoField.String(ProductIdFieldNumber),
            ProtoField.Message<MonthlyCardInfo>(MonthlyCardInfoFieldNumber),
            ProtoField.Bool(LifeLongCardFieldNumber),
            ProtoField.Int32(PayTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOrderId => FieldHas(OrderIdFieldNumber);
        public string OrderId => FieldGet<string>(OrderIdFieldNumber);
        /// <summary>
        /// Check HasResultCode before relying on ResultCode, since an unset code and a code set to
        /// zero are told apart only by the Has check.
        /// </summary>
        public bool HasResultCode => FieldHas(ResultCodeFieldNumber);
        public int ResultCode => FieldGet<int>(ResultCodeFieldNumber);
        public bool HasProductId => FieldHas(ProductIdFieldNumber);
        public string ProductId => FieldGet<string>(ProductIdFieldNumber);
        public bool HasMonthlyCardInfo => FieldHas(MonthlyCardInfoFieldNumber);
        public MonthlyCardInfo MonthlyCardInfo => FieldGet<MonthlyCardInfo>(MonthlyCardInfoFieldNumber);
        /// <summary>
        /// HasLifeLongCard separates a missing flag from an explicit false.
        /// </summary>
        public bool HasLifeLongCard => FieldHas(LifeLongCardFieldNumber);
        public bool LifeLongCard => FieldGet<bool>(LifeLongCardFieldNumber);
        public bool HasPayTime => FieldHas(PayTimeFieldNumber);
        /// <summary>
        /// PayTime is a signed 32-bit value, so whatever it counts must fit in that range.
        /// </summary>
        public int PayTime => FieldGet<int>(PayTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyProductResult, Builder>
        {
            public bool HasOrderId => FieldHas(OrderIdFieldNumber);
            public string OrderId { get => FieldGet<string>(OrderIdFieldNumber); set => FieldSet(OrderIdFieldNumber, value); }
            public Builder SetOrderId(string value) => FieldSet(OrderIdFieldNumber, value);
            public Builder ClearOrderId() => FieldClear(OrderIdFieldNumber);

            public bool HasResultCode => FieldHas(ResultCodeFieldNumber);
            public int ResultCode { get => FieldGet<int>(ResultCodeFieldNumber); set => FieldSet(ResultCodeFieldNumber, value); }
            public Builder SetResultCode(int value) => FieldSet(ResultCodeFieldNumber, value);
            public Builder ClearResultCode() => FieldClear(ResultCodeFieldNumber);

            public bool HasProductId => FieldHas(ProductIdFieldNumber);
            public string ProductId { get => FieldGet<string>(ProductIdFieldNumber); set => FieldSet(ProductIdFieldNumber, value); }
            public Builder SetProductId(string value) => FieldSet(ProductIdFieldNumber, value);
            public Builder ClearProductId() => FieldClear(ProductIdFieldNumber);

            public bool HasMonthlyCardInfo => FieldHas(MonthlyCardInfoFieldNumber);
            public MonthlyCardInfo MonthlyCardInfo { get => FieldGet<MonthlyCardInfo>(MonthlyCardInfoFieldNumber); set => FieldSet(MonthlyCardInfoFieldNumber, value); }
            public Builder SetMonthlyCardInfo(MonthlyCardInfo value) => FieldSet(MonthlyCardInfoFieldNumber, value);
            /// <summary>
            /// Takes a MonthlyCardInfo builder and stores the message it builds at call time.
            /// </summary>
            public Builder SetMonthlyCardInfo(MonthlyCardInfo.Builder builderForValue) => FieldSet(MonthlyCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearMonthlyCardInfo() => FieldClear(MonthlyCardInfoFieldNumber);

            public bool HasLifeLongCard => FieldHas(LifeLongCardFieldNumber);
            public bool LifeLongCard { get => FieldGet<bool>(LifeLongCardFieldNumber); set => FieldSet(LifeLongCardFieldNumber, value); }
            public Builder SetLifeLongCard(bool value) => FieldSet(LifeLongCardFieldNumber, value);
            public Builder ClearLifeLongCard() => FieldClear(LifeLongCardFieldNumber);

            public bool HasPayTime => FieldHas(PayTimeFieldNumber);
            public int PayTime { get => FieldGet<int>(PayTimeFieldNumber); set => FieldSet(PayTimeFieldNumber, value); }
            public Builder SetPayTime(int value) => FieldSet(PayTimeFieldNumber, value);
            public Builder ClearPayTime() => FieldClear(PayTimeFieldNumber);
        }
    }
}
