/*
 * Answers a stuff list request with one repeated field of StuffInfo messages under field number 1.
 * The message exposes the list, its count and its items by index. The nested Builder replaces,
 * appends, bulk-appends and clears entries.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class StuffInfoListResponse : GeneratedMessageLite<StuffInfoListResponse, StuffInfoListResponse.Builder>
    {
        public const int OwnedStuffInfoFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        /// <summary>
        /// Valid indices run from 0 to OwnedStuffInfoCount minus one.
        /// </summary>
        public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<StuffInfoListResponse, Builder>
        {
            public IPopsicleList<StuffInfo> OwnedStuffInfoList => FieldList<StuffInfo>(OwnedStuffInfoFieldNumber);
            public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
            public StuffInfo GetOwnedStuffInfo(int index) => FieldItem<StuffInfo>(OwnedStuffInfoFieldNumber, index);
            /// <summary>
            /// Takes the index of an existing entry. Appending uses AddOwnedStuffInfo or
            /// AddRangeOwnedStuffInfo.
            /// </summary>
            public Builder SetOwnedStuffInfo(int index, StuffInfo value) => FieldSetItem(OwnedStuffInfoFieldNumber, index, value);
            public Builder AddOwnedStuffInfo(StuffInfo value) => FieldAdd(OwnedStuffInfoFieldNumber, value);
            public Builder AddRangeOwnedStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(OwnedStuffInfoFieldNumber, values);
            /// <summary>
            /// Empties the list, which leaves a response with no entries.
            /// </summary>
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);
        }
    }
}
