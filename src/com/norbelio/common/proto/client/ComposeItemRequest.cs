/*
 * Carries one 32-bit item id as field 1. It is read through HasItemId and ItemId and written
 * through a chaining Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ComposeItemRequest : GeneratedMessageLite<ComposeItemRequest, ComposeItemRequest.Builder>
    {
        public const int ItemIdFieldNumber = 1;

        /// <summary>
        /// This is a single-entry table. An ItemId of 300 encodes as 0x08 0xAC 0x02, because a
        /// varint spills past 127 into a second byte.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ItemIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ComposeItemRequest, Builder>
        {
            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);
        }
    }
}
