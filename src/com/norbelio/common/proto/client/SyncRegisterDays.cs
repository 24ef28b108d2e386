/*
 * Defines a message with three optional int fields: register days, today's register number and a
 * register count. The message gives a Has check and a getter for each field. The nested Builder
 * sets or clears each field on its own, and the field table ties each field's number to its wire
 * type.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncRegisterDays : GeneratedMessageLite<SyncRegisterDays, SyncRegisterDays.Builder>
    {
        /// <summary>
        /// Tags 1 to 3 identify the fields on the wire. Keep them unchanged so that peers reading
        /// the same message still agree.
        /// </summary>
        public const int RegisterDaysFieldNumber = 1;
        public const int TodayRegisterNumFieldNumber = 2;
        public const int RegisterCountFieldNumber = 3;

        /// <summary>
        /// Each entry pairs a field number with the Int32 wire type. The order follows the field
        /// numbers 1, 2 and 3.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RegisterDaysFieldNumber),
            ProtoField.Int32(TodayRegisterNumFieldNumber),
            ProtoField.Int32(RegisterCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each getter returns an int, which cannot show absence. Check the matching Has property
        /// to tell an unset field from a value such as 0.
        /// </summary>
        public bool HasRegisterDays => FieldHas(RegisterDaysFieldNumber);
        public int RegisterDays => FieldGet<int>(RegisterDaysFieldNumber);
        public bool HasTodayRegisterNum => FieldHas(TodayRegisterNumFieldNumber);
        public int TodayRegisterNum => FieldGet<int>(TodayRegisterNumFieldNumber);
        public bool HasRegisterCount => FieldHas(RegisterCountFieldNumber);
        public int RegisterCount => FieldGet<int>(RegisterCountFieldNumber);

        /// <summary>
        /// The Builder edits the same three fields by number. Each Set or Clear method returns the
        /// Builder so that calls can be chained.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncRegisterDays, Builder>
        {
            public bool HasRegisterDays => FieldHas(RegisterDaysFieldNumber);
            /// <summary>
            /// The property setter and SetRegisterDays write the same field. Use the Set form
            /// inside a chain, because the property setter returns nothing.
            /// </summary>
            public int RegisterDays { get => FieldGet<int>(RegisterDaysFieldNumber); set => FieldSet(RegisterDaysFieldNumber, value); }
            public Builder SetRegisterDays(int value) => FieldSet(RegisterDaysFieldNumber, value);
            /// <summary>
            /// ClearRegisterDays affects field 1 only, and the other two fields keep whatever they
            /// hold.
            /// </summary>
            public Builder ClearRegisterDays() => FieldClear(RegisterDaysFieldNumber);

            public bool HasTodayRegisterNum => FieldHas(TodayRegisterNumFieldNumber);
            public int TodayRegisterNum { get => FieldGet<int>(TodayRegisterNumFieldNumber); set => FieldSet(TodayRegisterNumFieldNumber, value); }
            public Builder SetTodayRegisterNum(int value) => FieldSet(TodayRegisterNumFieldNumber, value);
            public Builder ClearTodayRegisterNum() => FieldClear(TodayRegisterNumFieldNumber);

            public bool HasRegisterCount => FieldHas(RegisterCountFieldNumber);
            public int RegisterCount { get => FieldGet<int>(RegisterCountFieldNumber); set => FieldSet(RegisterCountFieldNumber, value); }
            public Builder SetRegisterCount(int value) => FieldSet(RegisterCountFieldNumber, value);
            public Builder ClearRegisterCount() => FieldClear(RegisterCountFieldNumber);
        }
    }
}
