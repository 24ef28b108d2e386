/*
 * Defines a protocol buffer message with three optional 32-bit integer fields, numbered 1 to 3,
 * along with its builder. Both classes reach each field through base-class helpers keyed by field
 * number, so the constants declared here are what tie each property to its entry in the shared
 * field table. The message exposes read-only values, each with a matching Has check. The builder
 * adds setters, chainable Set methods and Clear methods.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BecomeDailyCount : GeneratedMessageLite<BecomeDailyCount, BecomeDailyCount.Builder>
    {
        public const int BecomeIdFieldNumber = 1;
        /// <summary>
        /// This constant and its properties carry a trailing underscore because C# forbids a member
        /// from having the same name as its enclosing class.
        /// </summary>
        public const int BecomeDailyCount_FieldNumber = 2;
        public const int BecomeBuyDailyCountFieldNumber = 3;

        /// <summary>
        /// Every instance and builder shares this table through Fields. Each entry pairs a field
        /// number with its wire type, so changing a number or a type here breaks the exchange of
        /// messages with peers that use the old layout.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(BecomeIdFieldNumber),
            ProtoField.Int32(BecomeDailyCount_FieldNumber),
            ProtoField.Int32(BecomeBuyDailyCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
        public int BecomeId => FieldGet<int>(BecomeIdFieldNumber);
        public bool HasBecomeDailyCount_ => FieldHas(BecomeDailyCount_FieldNumber);
        public int BecomeDailyCount_ => FieldGet<int>(BecomeDailyCount_FieldNumber);
        public bool HasBecomeBuyDailyCount => FieldHas(BecomeBuyDailyCountFieldNumber);
        public int BecomeBuyDailyCount => FieldGet<int>(BecomeBuyDailyCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BecomeDailyCount, Builder>
        {
            public bool HasBecomeId => FieldHas(BecomeIdFieldNumber);
            public int BecomeId { get => FieldGet<int>(BecomeIdFieldNumber); set => FieldSet(BecomeIdFieldNumber, value); }
            public Builder SetBecomeId(int value) => FieldSet(BecomeIdFieldNumber, value);
            public Builder ClearBecomeId() => FieldClear(BecomeIdFieldNumber);

            public bool HasBecomeDailyCount_ => FieldHas(BecomeDailyCount_FieldNumber);
            public int BecomeDailyCount_ { get => FieldGet<int>(BecomeDailyCount_FieldNumber); set => FieldSet(BecomeDailyCount_FieldNumber, value); }
            public Builder SetBecomeDailyCount_(int value) => FieldSet(BecomeDailyCount_FieldNumber, value);
            public Builder ClearBecomeDailyCount_() => FieldClear(BecomeDailyCount_FieldNumber);

            public bool HasBecomeBuyDailyCount => FieldHas(BecomeBuyDailyCountFieldNumber);
            public int BecomeBuyDailyCount { get => FieldGet<int>(BecomeBuyDailyCountFieldNumber); set => FieldSet(BecomeBuyDailyCountFieldNumber, value); }
            public Builder SetBecomeBuyDailyCount(int value) => FieldSet(BecomeBuyDailyCountFieldNumber, value);
            public Builder ClearBecomeBuyDailyCount() => FieldClear(BecomeBuyDailyCountFieldNumber);
        }
    }
}
