/*
 * Defines a response message with one repeated int field of ranking award ids. The message reads
 * the field as a list, a count or a single item by index. The nested Builder appends, replaces or
 * clears entries in that same field.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncRankingAwardResponse : GeneratedMessageLite<SyncRankingAwardResponse, SyncRankingAwardResponse.Builder>
    {
        public const int RankingAwardIdFieldNumber = 1;

        /// <summary>
        /// Repeated makes field 1 an ordered list of zero or more ints, so no Has check exists for
        /// it.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RankingAwardIdFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The list, the count and the indexed getter all read field 1. GetRankingAwardId(i)
        /// expects i from 0 to RankingAwardIdCount - 1.
        /// </summary>
        public IList<int> RankingAwardIdList => FieldList<int>(RankingAwardIdFieldNumber);
        public int RankingAwardIdCount => FieldCount(RankingAwardIdFieldNumber);
        public int GetRankingAwardId(int index) => FieldItem<int>(RankingAwardIdFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncRankingAwardResponse, Builder>
        {
            public IPopsicleList<int> RankingAwardIdList => FieldList<int>(RankingAwardIdFieldNumber);
            public int RankingAwardIdCount => FieldCount(RankingAwardIdFieldNumber);
            public int GetRankingAwardId(int index) => FieldItem<int>(RankingAwardIdFieldNumber, index);
            /// <summary>
            /// SetRankingAwardId replaces an existing entry at index. AddRankingAwardId appends one
            /// value, and AddRange appends the values in enumeration order. For example, adding 7
            /// and then AddRange of {3, 9} gives the list 7, 3, 9 with a count of 3.
            /// </summary>
            public Builder SetRankingAwardId(int index, int value) => FieldSetItem(RankingAwardIdFieldNumber, index, value);
            public Builder AddRankingAwardId(int value) => FieldAdd(RankingAwardIdFieldNumber, value);
            public Builder AddRangeRankingAwardId(IEnumerable<int> values) => FieldAddRange(RankingAwardIdFieldNumber, values);
            public Builder ClearRankingAwardId() => FieldClear(RankingAwardIdFieldNumber);
        }
    }
}
