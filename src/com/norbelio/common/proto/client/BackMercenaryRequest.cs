/*
 * Defines a request with two Int32 fields, numbers 1 and 2, read through the shared static table
 * on the message and set or cleared through its Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BackMercenaryRequest : GeneratedMessageLite<BackMercenaryRequest, BackMercenaryRequest.Builder>
    {
        /// <summary>
        /// Both numbers key the table below and every accessor; since the two fields share a type,
        /// swapping the constants would swap their stored values without any type error.
        /// </summary>
        public const int OwnedCardIdFieldNumber = 1;
        public const int MercenaryIndexFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(OwnedCardIdFieldNumber),
            ProtoField.Int32(MercenaryIndexFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
        public int OwnedCardId => FieldGet<int>(OwnedCardIdFieldNumber);
        public bool HasMercenaryIndex => FieldHas(MercenaryIndexFieldNumber);
        public int MercenaryIndex => FieldGet<int>(MercenaryIndexFieldNumber);

        /// <summary>
        /// Each field here gets a Has check, a get/set property, a chaining Set method and a Clear
        /// method.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<BackMercenaryRequest, Builder>
        {
            public bool HasOwnedCardId => FieldHas(OwnedCardIdFieldNumber);
            public int OwnedCardId { get => FieldGet<int>(OwnedCardIdFieldNumber); set => FieldSet(OwnedCardIdFieldNumber, value); }
            public Builder SetOwnedCardId(int value) => FieldSet(OwnedCardIdFieldNumber, value);
            public Builder ClearOwnedCardId() => FieldClear(OwnedCardIdFieldNumber);

            public bool HasMercenaryIndex => FieldHas(MercenaryIndexFieldNumber);
            /// <summary>
            /// The property setter and SetMercenaryIndex both write field 2.
            /// </summary>
            public int MercenaryIndex { get => FieldGet<int>(MercenaryIndexFieldNumber); set => FieldSet(MercenaryIndexFieldNumber, value); }
            public Builder SetMercenaryIndex(int value) => FieldSet(MercenaryIndexFieldNumber, value);
            public Builder ClearMercenaryIndex() => FieldClear(MercenaryIndexFieldNumber);
        }
    }
}
