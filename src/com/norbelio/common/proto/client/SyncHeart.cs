/*
 * Defines a protobuf lite message of seven int32 fields, numbered 1 to 7, together with its
 * builder. A static field table registers each number once with its kind, and the message and
 * builder read and write values only through base-class helpers keyed by those same numbers. The
 * message side has Has checks and getters but no setters; the builder adds a get/set property, a
 * chainable Set method and a Clear method for each field.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncHeart : GeneratedMessageLite<SyncHeart, SyncHeart.Builder>
    {
        /// <summary>
        /// Field numbers are the tags carried on the wire with each value, so once messages have
        /// been exchanged they should not be renumbered or reused. Each constant feeds both the
        /// table entry and every accessor for its field, so editing one constant moves both
        /// together.
        /// </summary>
        public const int HeartFieldNumber = 1;
        public const int DailyCountFieldNumber = 2;
        public const int DailyCurrentCountFieldNumber = 3;
        public const int CurrentTimeFieldNumber = 4;
        public const int HeartFullTimeFieldNumber = 5;
        public const int MaxHeartFieldNumber = 6;
        public const int CostHeartsFieldNumber = 7;

        /// <summary>
        /// Built once for the type and shared by all instances through the Fields override. Each of
        /// the seven numbers appears exactly once, and each is registered as Int32 to match the int
        /// accessors below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(HeartFieldNumber),
            ProtoField.Int32(DailyCountFieldNumber),
            ProtoField.Int32(DailyCurrentCountFieldNumber),
            ProtoField.Int32(CurrentTimeFieldNumber),
            ProtoField.Int32(HeartFullTimeFieldNumber),
            ProtoField.Int32(MaxHeartFieldNumber),
            ProtoField.Int32(CostHeartsFieldNumber));

        /// <summary>
        /// Hands the shared static table to the base class, so every instance returns the same
        /// object rather than building its own.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Presence is reported by a call separate from the value, so read HasHeart before relying
        /// on Heart. The same Has/value pairing repeats for the other six fields.
        /// </summary>
        public bool HasHeart => FieldHas(HeartFieldNumber);
        public int Heart => FieldGet<int>(HeartFieldNumber);
        public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
        public int DailyCount => FieldGet<int>(DailyCountFieldNumber);
        public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
        public int DailyCurrentCount => FieldGet<int>(DailyCurrentCountFieldNumber);
        public bool HasCurrentTime => FieldHas(CurrentTimeFieldNumber);
        public int CurrentTime => FieldGet<int>(CurrentTimeFieldNumber);
        public bool HasHeartFullTime => FieldHas(HeartFullTimeFieldNumber);
        public int HeartFullTime => FieldGet<int>(HeartFullTimeFieldNumber);
        public bool HasMaxHeart => FieldHas(MaxHeartFieldNumber);
        public int MaxHeart => FieldGet<int>(MaxHeartFieldNumber);
        public bool HasCostHearts => FieldHas(CostHeartsFieldNumber);
        public int CostHearts => FieldGet<int>(CostHeartsFieldNumber);

        /// <summary>
        /// Mutable counterpart used to assemble a SyncHeart. Every field gets the same four
        /// members, all going through FieldHas, FieldGet, FieldSet or FieldClear with that field's
        /// number.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncHeart, Builder>
        {
            public bool HasHeart => FieldHas(HeartFieldNumber);
            /// <summary>
            /// The property setter and SetHeart both go through FieldSet, but only the method
            /// returns the Builder. Use the method form when chaining, as in
            /// SetHeart(3).SetMaxHeart(5).
            /// </summary>
            public int Heart { get => FieldGet<int>(HeartFieldNumber); set => FieldSet(HeartFieldNumber, value); }
            public Builder SetHeart(int value) => FieldSet(HeartFieldNumber, value);
            /// <summary>
            /// Drops the field through FieldClear rather than writing a value. The setter always
            /// goes through FieldSet, so use this method, not a setter call, to remove the field.
            /// </summary>
            public Builder ClearHeart() => FieldClear(HeartFieldNumber);

            public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
            public int DailyCount { get => FieldGet<int>(DailyCountFieldNumber); set => FieldSet(DailyCountFieldNumber, value); }
            public Builder SetDailyCount(int value) => FieldSet(DailyCountFieldNumber, value);
            public Builder ClearDailyCount() => FieldClear(DailyCountFieldNumber);

            public bool HasDailyCurrentCount => FieldHas(DailyCurrentCountFieldNumber);
            public int DailyCurrentCount { get => FieldGet<int>(DailyCurrentCountFieldNumber); set => FieldSet(DailyCurrentCountFieldNumber, value); }
            public Builder SetDailyCurrentCount(int value) => FieldSet(DailyCurrentCountFieldNumber, value);
            public Builder ClearDailyCurrentCount() => FieldClear(DailyCurrentCountFieldNumber);

            public bool HasCurrentTime => FieldHas(CurrentTimeFieldNumber);
            public int CurrentTime { get => FieldGet<int>(CurrentTimeFieldNumber); set => FieldSet(CurrentTimeFieldNumber, value); }
            public Builder SetCurrentTime(int value) => FieldSet(CurrentTimeFieldNumber, value);
            public Builder ClearCurrentTime() => FieldClear(CurrentTimeFieldNumber);

            public bool HasHeartFullTime => FieldHas(HeartFullTimeFieldNumber);
            public int HeartFullTime { get => FieldGet<int>(HeartFullTimeFieldNumber); set => FieldSet(HeartFullTimeFieldNumber, value); }
            public Builder SetHeartFullTime(int value) => FieldSet(HeartFullTimeFieldNumber, value);
            public Builder ClearHeartFullTime() => FieldClear(HeartFullTimeFieldNumber);

            public bool HasMaxHeart => FieldHas(MaxHeartFieldNumber);
            public int MaxHeart { get => FieldGet<int>(MaxHeartFieldNumber); set => FieldSet(MaxHeartFieldNumber, value); }
            public Builder SetMaxHeart(int value) => FieldSet(MaxHeartFieldNumber, value);
            public Builder ClearMaxHeart() => FieldClear(MaxHeartFieldNumber);

            public bool HasCostHearts => FieldHas(CostHeartsFieldNumber);
            public int CostHearts { get => FieldGet<int>(CostHeartsFieldNumber); set => FieldSet(CostHeartsFieldNumber, value); }
            /// <summary>
            /// CostHearts is field 7, the last entry in the table. A new field would take the next
            /// unused number and needs a constant, a table entry and accessors on both classes.
            /// </summary>
            public Builder SetCostHearts(int value) => FieldSet(CostHeartsFieldNumber, value);
            public Builder ClearCostHearts() => FieldClear(CostHeartsFieldNumber);
        }
    }
}
