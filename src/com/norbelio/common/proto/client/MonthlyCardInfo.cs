/*
 * Defines a message with an integer under field 1 and a boolean under field 2. Its Builder sets,
 * reads or clears each field independently through inherited helpers keyed by those numbers.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MonthlyCardInfo : GeneratedMessageLite<MonthlyCardInfo, MonthlyCardInfo.Builder>
    {
        public const int EndTimeFieldNumber = 1;
        public const int IsMonthlyCardFieldNumber = 2;

        /// <summary>
        /// Int32 for field 1 and Bool for field 2 fix how each value is typed for the base class.
        /// Changing a type here must be matched by the FieldGet and FieldSet type arguments below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(EndTimeFieldNumber),
            ProtoField.Bool(IsMonthlyCardFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasEndTime => FieldHas(EndTimeFieldNumber);
        public int EndTime => FieldGet<int>(EndTimeFieldNumber);
        public bool HasIsMonthlyCard => FieldHas(IsMonthlyCardFieldNumber);
        public bool IsMonthlyCard => FieldGet<bool>(IsMonthlyCardFieldNumber);

        /// <summary>
        /// Each Set and Clear method returns the builder, so calls chain.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<MonthlyCardInfo, Builder>
        {
            public bool HasEndTime => FieldHas(EndTimeFieldNumber);
            public int EndTime { get => FieldGet<int>(EndTimeFieldNumber); set => FieldSet(EndTimeFieldNumber, value); }
            public Builder SetEndTime(int value) => FieldSet(EndTimeFieldNumber, value);
            public Builder ClearEndTime() => FieldClear(EndTimeFieldNumber);

            public bool HasIsMonthlyCard => FieldHas(IsMonthlyCardFieldNumber);
            public bool IsMonthlyCard { get => FieldGet<bool>(IsMonthlyCardFieldNumber); set => FieldSet(IsMonthlyCardFieldNumber, value); }
            public Builder SetIsMonthlyCard(bool value) => FieldSet(IsMonthlyCardFieldNumber, value);
            public Builder ClearIsMonthlyCard() => FieldClear(IsMonthlyCardFieldNumber);
        }
    }
}
