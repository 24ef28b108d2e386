/*
 * Request message with four optional fields: an int32 in field 1, an int64 in field 2, a
 * GuildMercenaryIndex enum in field 3 and another int32 in field 4. A static table describes the
 * layout, the message exposes a Has and Get pair for each field, and the nested Builder adds Set
 * and Clear for each.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EmployMercenaryRequest : GeneratedMessageLite<EmployMercenaryRequest, EmployMercenaryRequest.Builder>
    {
        /// <summary>
        /// Field numbers 1 to 4 must match the ProtoField entries below; changing one breaks
        /// decoding of data written earlier.
        /// </summary>
        public const int OwnedCardIdFieldNumber = 1;
        public const int OwnedCardUserIdFieldNumber = 2;
        public const int FunctionIdFieldNumber = 3;
        public const int MercenaryIndexFieldNumber = 4;

        /// <summary>
        /// Fields 1 and 4 are Int32 and field 2 is Int64, so OwnedCardId and OwnedCardUserId differ
        /// in width even though they travel together.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnedCardIdFieldNumber),
            ProtoField.Int64(OwnedCardUserIdFieldNumber),
            ProtoField.Enum<GuildMercenaryIndex>(FunctionIdFieldNumber),
            ProtoField.Int32(MercenaryIndexFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
        public int OwnedCardId => FieldGet<int>(OwnedCardIdFieldNumber);
        public bool HasOwnedCardUserId => FieldHas(OwnedCardUserIdFieldNumber);
        public long OwnedCardUserId => FieldGet<long>(OwnedCardUserIdFieldNumber);
        public bool HasFunctionId => FieldHas(FunctionIdFieldNumber);
        /// <summary>
        /// FunctionId is typed as GuildMercenaryIndex, while MercenaryIndex in field 4 is a plain
        /// int; the two are separate fields.
        /// </summary>
        public GuildMercenaryIndex FunctionId => FieldGet<GuildMercenaryIndex>(FunctionIdFieldNumber);
        public bool HasMercenaryIndex => FieldHas(MercenaryIndexFieldNumber);
        public int MercenaryIndex => FieldGet<int>(MercenaryIndexFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EmployMercenaryRequest, Builder>
        {
            /// <summary>
            /// Each field has a Has check, a property, a chaining Set method and a Clear method.
            /// </summary>
            public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
            public int OwnedCardId { get => FieldGet<int>(OwnedCardIdFieldNumber); set => FieldSet(OwnedCardIdFieldNumber, value); }
            public Builder SetOwnedCardId(int value) => FieldSet(OwnedCardIdFieldNumber, value);
            public Builder ClearOwnedCardId() => FieldClear(OwnedCardIdFieldNumber);

            public bool HasOwnedCardUserId => FieldHas(OwnedCardUserIdFieldNumber);
            public long OwnedCardUserId { get => FieldGet<long>(OwnedCardUserIdFieldNumber); set => FieldSet(OwnedCardUserIdFieldNumber, value); }
            public Builder SetOwnedCardUserId(long value) => FieldSet(OwnedCardUserIdFieldNumber, value);
            public Builder ClearOwnedCardUserId() => FieldClear(OwnedCardUserIdFieldNumber);

            public bool HasFunctionId => FieldHas(FunctionIdFieldNumber);
            public GuildMercenaryIndex FunctionId { get => FieldGet<GuildMercenaryIndex>(FunctionIdFieldNumber); set => FieldSet(FunctionIdFieldNumber, value); }
            public Builder SetFunctionId(GuildMercenaryIndex value) => FieldSet(FunctionIdFieldNumber, value);
            public Builder ClearFunctionId() => FieldClear(FunctionIdFieldNumber);

            public bool HasMercenaryIndex => FieldHas(MercenaryIndexFieldNumber);
            public int MercenaryIndex { get => FieldGet<int>(MercenaryIndexFieldNumber); set => FieldSet(MercenaryIndexFieldNumber, value); }
            /// <summary>
            /// Returns the Builder, so all four fields can be set in one chain.
            /// </summary>
            public Builder SetMercenaryIndex(int value) => FieldSet(MercenaryIndexFieldNumber, value);
            public Builder ClearMercenaryIndex() => FieldClear(MercenaryIndexFieldNumber);
        }
    }
}
