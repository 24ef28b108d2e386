/*
 * Defines a message with two optional integers, DailyCount at field 1 and DailyCurrentCount at
 * field 2. Each has a presence check on the message, and a property, chainable setter and clear on
 * the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncCouragePoint : GeneratedMessageLite<SyncCouragePoint, SyncCouragePoint.Builder>
    {
        public const int DailyCountFieldNumber = 1;
        public const int DailyCurrentCountFieldNumber = 2;

        /// <summary>
        /// Both entries are singular Int32 fields. Nothing in the table ties DailyCurrentCount to
        /// DailyCount, so any limit between them rests with the code that sets them.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(DailyCountFieldNumber),
            ProtoField.Int32(DailyCurrentCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
        public int DailyCount => FieldGet<int>(DailyCountFieldNumber);
        public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
        public int DailyCurrentCount => FieldGet<int>(DailyCurrentCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncCouragePoint, Builder>
        {
            public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
            public int DailyCount { get => FieldGet<int>(DailyCountFieldNumber); set => FieldSet(DailyCountFieldNumber, value); }
            /// <summary>
            /// SetDailyCount and the DailyCount setter make the same FieldSet call. Chain Set
            /// calls, as in SetDailyCount(5).SetDailyCurrentCount(2), to fill both fields in one
            /// expression.
            /// </summary>
            public Builder SetDailyCount(int value) => FieldSet(DailyCountFieldNumber, value);
            public Builder ClearDailyCount() => FieldClear(DailyCountFieldNumber);

            public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
            public int DailyCurrentCount { get => FieldGet<int>(DailyCurrentCountFieldNumber); set => FieldSet(DailyCurrentCountFieldNumber, value); }
            public Builder SetDailyCurrentCount(int value) => FieldSet(DailyCurrentCountFieldNumber, value);
            public Builder ClearDailyCurrentCount() => FieldClear(DailyCurrentCountFieldNumber);
        }
    }
}
