/*
 * Defines a message of three optional 32-bit integers under field numbers 4, 5 and 6, with a
 * Builder that sets, reads or clears each one separately. Accessors on both classes forward to
 * inherited helpers keyed by those constants, and s_fields declares each number as Int32 for the
 * base class.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MailAttachmentItem : GeneratedMessageLite<MailAttachmentItem, MailAttachmentItem.Builder>
    {
        /// <summary>
        /// Numbering starts at 4 here. These are wire tags, not positions in the table, so they
        /// must match the numbers the other side of the connection uses.
        /// </summary>
        public const int ItemTypeFieldNumber = 4;
        public const int ItemIdFieldNumber = 5;
        public const int ItemCountFieldNumber = 6;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ItemTypeFieldNumber),
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(ItemCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasItemType => FieldHas(ItemTypeFieldNumber);
        public int ItemType => FieldGet<int>(ItemTypeFieldNumber);
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasItemCount => FieldHas(ItemCountFieldNumber);
        public int ItemCount => FieldGet<int>(ItemCountFieldNumber);

        /// <summary>
        /// The Set and Clear methods return the builder, so calls chain, as in
        /// SetItemType(1).SetItemId(2). The property setters write through the same FieldSet call
        /// but cannot be chained.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<MailAttachmentItem, Builder>
        {
            public bool HasItemType => FieldHas(ItemTypeFieldNumber);
            public int ItemType { get => FieldGet<int>(ItemTypeFieldNumber); set => FieldSet(ItemTypeFieldNumber, value); }
            public Builder SetItemType(int value) => FieldSet(ItemTypeFieldNumber, value);
            public Builder ClearItemType() => FieldClear(ItemTypeFieldNumber);

            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasItemCount => FieldHas(ItemCountFieldNumber);
            public int ItemCount { get => FieldGet<int>(ItemCountFieldNumber); set => FieldSet(ItemCountFieldNumber, value); }
            public Builder SetItemCount(int value) => FieldSet(ItemCountFieldNumber, value);
            public Builder ClearItemCount() => FieldClear(ItemCountFieldNumber);
        }
    }
}
