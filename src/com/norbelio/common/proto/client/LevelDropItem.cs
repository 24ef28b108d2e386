/*
 * Defines a small protobuf-lite message that pairs two int32 values, ItemId at field 1 and Count
 * at field 2, with a Builder that sets or clears them. Each value on the message has a matching
 * Has property, so a caller can check presence before relying on the value. LevelEndResponse
 * carries a repeated list of these messages.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelDropItem : GeneratedMessageLite<LevelDropItem, LevelDropItem.Builder>
    {
        public const int ItemIdFieldNumber = 1;
        public const int CountFieldNumber = 2;

        /// <summary>
        /// The field numbers in this table are the wire tags, so changing one would stop this class
        /// from reading data written with the old number.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LevelDropItem, Builder>
        {
            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
