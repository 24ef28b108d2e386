/*
 * Defines a message with five optional int fields about skill points: a point value, a daily
 * count, a daily current count, a current time and a skill full time. The message exposes a Has
 * check and a getter for each field. The nested Builder sets or clears each field by its number,
 * and the static field table maps each number to the Int32 wire type.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncSkillPoint : GeneratedMessageLite<SyncSkillPoint, SyncSkillPoint.Builder>
    {
        /// <summary>
        /// Tags 1 to 5 are the wire identifiers for these fields. The table and every accessor
        /// refer to these constants, not to literal numbers.
        /// </summary>
        public const int SkillPointFieldNumber = 1;
        public const int DailyCountFieldNumber = 2;
        public const int DailyCurrentCountFieldNumber = 3;
        /// <summary>
        /// CurrentTime and SkillFullTime are declared as Int32, so any value they carry must fit in
        /// a signed 32-bit integer, at most 2,147,483,647. Their unit is not defined in this
        /// message.
        /// </summary>
        public const int CurrentTimeFieldNumber = 4;
        public const int SkillFullTimeFieldNumber = 5;

        /// <summary>
        /// All five fields use the same Int32 wire type, so only the field number tells them apart
        /// when the message is read.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SkillPointFieldNumber),
            ProtoField.Int32(DailyCountFieldNumber),
            ProtoField.Int32(DailyCurrentCountFieldNumber),
            ProtoField.Int32(CurrentTimeFieldNumber),
            ProtoField.Int32(SkillFullTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each getter returns a plain int. Pair it with its Has property when a field that was
        /// never sent must be told apart from 0.
        /// </summary>
        public bool HasSkillPoint => FieldHas(SkillPointFieldNumber);
        public int SkillPoint => FieldGet<int>(SkillPointFieldNumber);
        public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
        /// <summary>
        /// DailyCount and DailyCurrentCount are separate, independent fields. Nothing in this
        /// message relates one value to the other.
        /// </summary>
        public int DailyCount => FieldGet<int>(DailyCountFieldNumber);
        public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
        public int DailyCurrentCount => FieldGet<int>(DailyCurrentCountFieldNumber);
        public bool HasCurrentTime => FieldHas(CurrentTimeFieldNumber);
        public int CurrentTime => FieldGet<int>(CurrentTimeFieldNumber);
        public bool HasSkillFullTime => FieldHas(SkillFullTimeFieldNumber);
        public int SkillFullTime => FieldGet<int>(SkillFullTimeFieldNumber);

        /// <summary>
        /// The Builder mirrors the five read accessors and adds a property setter, a chainable Set
        /// method and a Clear method for each field.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncSkillPoint, Builder>
        {
            public bool HasSkillPoint => FieldHas(SkillPointFieldNumber);
            public int SkillPoint { get => FieldGet<int>(SkillPointFieldNumber); set => FieldSet(SkillPointFieldNumber, value); }
            public Builder SetSkillPoint(int value) => FieldSet(SkillPointFieldNumber, value);
            public Builder ClearSkillPoint() => FieldClear(SkillPointFieldNumber);

            public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
            public int DailyCount { get => FieldGet<int>(DailyCountFieldNumber); set => FieldSet(DailyCountFieldNumber, value); }
            public Builder SetDailyCount(int value) => FieldSet(DailyCountFieldNumber, value);
            public Builder ClearDailyCount() => FieldClear(DailyCountFieldNumber);

            /// <summary>
            /// Setting DailyCurrentCount does not look at DailyCount or any other field, so each
            /// field is written on its own.
            /// </summary>
            public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
            public int DailyCurrentCount { get => FieldGet<int>(DailyCurrentCountFieldNumber); set => FieldSet(DailyCurrentCountFieldNumber, value); }
            public Builder SetDailyCurrentCount(int value) => FieldSet(DailyCurrentCountFieldNumber, value);
            public Builder ClearDailyCurrentCount() => FieldClear(DailyCurrentCountFieldNumber);

            public bool HasCurrentTime => FieldHas(CurrentTimeFieldNumber);
            public int CurrentTime { get => FieldGet<int>(CurrentTimeFieldNumber); set => FieldSet(CurrentTimeFieldNumber, value); }
            public Builder SetCurrentTime(int value) => FieldSet(CurrentTimeFieldNumber, value);
            public Builder ClearCurrentTime() => FieldClear(CurrentTimeFieldNumber);

            public bool HasSkillFullTime => FieldHas(SkillFullTimeFieldNumber);
            public int SkillFullTime { get => FieldGet<int>(SkillFullTimeFieldNumber); set => FieldSet(SkillFullTimeFieldNumber, value); }
            public Builder SetSkillFullTime(int value) => FieldSet(SkillFullTimeFieldNumber, value);
            /// <summary>
            /// ClearSkillFullTime affects field 5 only, and the other fields keep their values.
            /// </summary>
            public Builder ClearSkillFullTime() => FieldClear(SkillFullTimeFieldNumber);
        }
    }
}
