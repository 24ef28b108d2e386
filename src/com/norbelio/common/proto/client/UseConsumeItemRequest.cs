/*
 * Names one player item by an Int32 id and lists any number of ConsumeItemCount messages in a
 * repeated field. The message gives read access to the list, its count and single elements by
 * index. The Builder can add one element or a range, replace the element at an index, or clear the
 * whole list. Each of those calls returns the Builder, so calls can be chained.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class UseConsumeItemRequest : GeneratedMessageLite<UseConsumeItemRequest, UseConsumeItemRequest.Builder>
    {
        public const int PlayerItemIdFieldNumber = 1;
        public const int ConsumeItemCountsFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerItemIdFieldNumber),
            ProtoField.Message<ConsumeItemCount>(ConsumeItemCountsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerItemId => FieldHas(PlayerItemIdFieldNumber);
        public int PlayerItemId => FieldGet<int>(PlayerItemIdFieldNumber);
        public IList<ConsumeItemCount> ConsumeItemCountsList => FieldList<ConsumeItemCount>(ConsumeItemCountsFieldNumber);
        public int ConsumeItemCountsCount => FieldCount(ConsumeItemCountsFieldNumber);
        public ConsumeItemCount GetConsumeItemCounts(int index) => FieldItem<ConsumeItemCount>(ConsumeItemCountsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<UseConsumeItemRequest, Builder>
        {
            public bool HasPlayerItemId => FieldHas(PlayerItemIdFieldNumber);
            public int PlayerItemId { get => FieldGet<int>(PlayerItemIdFieldNumber); set => FieldSet(PlayerItemIdFieldNumber, value); }
            public Builder SetPlayerItemId(int value) => FieldSet(PlayerItemIdFieldNumber, value);
            public Builder ClearPlayerItemId() => FieldClear(PlayerItemIdFieldNumber);

            /// <summary>
            /// The builder side exposes the list as the library's IPopsicleList type, where the
            /// message returns a plain IList.
            /// </summary>
            public IPopsicleList<ConsumeItemCount> ConsumeItemCountsList => FieldList<ConsumeItemCount>(ConsumeItemCountsFieldNumber);
            public int ConsumeItemCountsCount => FieldCount(ConsumeItemCountsFieldNumber);
            public ConsumeItemCount GetConsumeItemCounts(int index) => FieldItem<ConsumeItemCount>(ConsumeItemCountsFieldNumber, index);
            public Builder SetConsumeItemCounts(int index, ConsumeItemCount value) => FieldSetItem(ConsumeItemCountsFieldNumber, index, value);
            public Builder AddConsumeItemCounts(ConsumeItemCount value) => FieldAdd(ConsumeItemCountsFieldNumber, value);
            public Builder AddRangeConsumeItemCounts(IEnumerable<ConsumeItemCount> values) => FieldAddRange(ConsumeItemCountsFieldNumber, values);
            /// <summary>
            /// Clearing removes every queued element and leaves PlayerItemId as it was.
            /// </summary>
            public Builder ClearConsumeItemCounts() => FieldClear(ConsumeItemCountsFieldNumber);
        }
    }
}
