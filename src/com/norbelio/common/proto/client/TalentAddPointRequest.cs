/*
 * Carries a request made of a 32-bit talent id and a 64-bit rune id, stored as protocol buffer
 * fields 1 and 2. Every accessor on the message and on its Builder reaches its value through the
 * shared field table, keyed by the field number constants. The Builder offers settable properties
 * plus chainable Set and Clear methods for assembling the request.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class TalentAddPointRequest : GeneratedMessageLite<TalentAddPointRequest, TalentAddPointRequest.Builder>
    {
        public const int TalentIdFieldNumber = 1;
        public const int RuneIdFieldNumber = 2;

        /// <summary>
        /// Built once per type and shared by every instance. The numbers listed here are the keys
        /// the accessors look up, and they are what identify each field on the wire.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(TalentIdFieldNumber),
            ProtoField.Int64(RuneIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The int getter cannot show absence on its own, so check HasTalentId to tell an unsent
        /// talent id from a sent one.
        /// </summary>
        public bool HasTalentId => FieldHas(TalentIdFieldNumber);
        public int TalentId => FieldGet<int>(TalentIdFieldNumber);
        public bool HasRuneId => FieldHas(RuneIdFieldNumber);
        public long RuneId => FieldGet<long>(RuneIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<TalentAddPointRequest, Builder>
        {
            public bool HasTalentId => FieldHas(TalentIdFieldNumber);
            public int TalentId { get => FieldGet<int>(TalentIdFieldNumber); set => FieldSet(TalentIdFieldNumber, value); }
            public Builder SetTalentId(int value) => FieldSet(TalentIdFieldNumber, value);
            public Builder ClearTalentId() => FieldClear(TalentIdFieldNumber);

            public bool HasRuneId => FieldHas(RuneIdFieldNumber);
            public long RuneId { get => FieldGet<long>(RuneIdFieldNumber); set => FieldSet(RuneIdFieldNumber, value); }
            public Builder SetRuneId(long value) => FieldSet(RuneIdFieldNumber, value);
            public Builder ClearRuneId() => FieldClear(RuneIdFieldNumber);
        }
    }
}
