/*
 * Sends a batch of items to sell as a repeated SellStuffInfo field, number 1, where each entry
 * pairs an Id with a Count. The message side reads the list, its length and single entries. The
 * Builder is where entries are added, replaced by index or cleared.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SellGoldRequest : GeneratedMessageLite<SellGoldRequest, SellGoldRequest.Builder>
    {
        public const int SellStuffListFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SellStuffInfo>(SellStuffListFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// SellStuffListList is the whole repeated field 1, a flat list of SellStuffInfo entries,
        /// not a list of lists.
        /// </summary>
        public IList<SellStuffInfo> SellStuffListList => FieldList<SellStuffInfo>(SellStuffListFieldNumber);
        public int SellStuffListCount => FieldCount(SellStuffListFieldNumber);
        public SellStuffInfo GetSellStuffList(int index) => FieldItem<SellStuffInfo>(SellStuffListFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SellGoldRequest, Builder>
        {
            /// <summary>
            /// The builder returns IPopsicleList from Google.ProtocolBuffers.Collections, whereas
            /// the message returns a plain IList, so edits to the field belong on the builder.
            /// </summary>
            public IPopsicleList<SellStuffInfo> SellStuffListList => FieldList<SellStuffInfo>(SellStuffListFieldNumber);
            public int SellStuffListCount => FieldCount(SellStuffListFieldNumber);
            public SellStuffInfo GetSellStuffList(int index) => FieldItem<SellStuffInfo>(SellStuffListFieldNumber, index);
            public Builder SetSellStuffList(int index, SellStuffInfo value) => FieldSetItem(SellStuffListFieldNumber, index, value);
            public Builder AddSellStuffList(SellStuffInfo value) => FieldAdd(SellStuffListFieldNumber, value);
            public Builder AddRangeSellStuffList(IEnumerable<SellStuffInfo> values) => FieldAddRange(SellStuffListFieldNumber, values);
            public Builder ClearSellStuffList() => FieldClear(SellStuffListFieldNumber);
        }
    }
}
