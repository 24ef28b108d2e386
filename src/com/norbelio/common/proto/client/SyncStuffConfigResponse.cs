/*
 * Defines a response message carrying two repeated lists of OwnedStuff messages. Field 1 holds
 * owned stuff entries and field 2 holds entries named as deleted. Both lists share one element
 * type, so only the field number decides which list an entry belongs to. The nested Builder
 * appends, replaces or clears entries in each list separately.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncStuffConfigResponse : GeneratedMessageLite<SyncStuffConfigResponse, SyncStuffConfigResponse.Builder>
    {
        /// <summary>
        /// Both fields hold OwnedStuff values, so mixing up these two numbers would silently move
        /// entries from one list to the other. The wire type alone would not catch the swap.
        /// </summary>
        public const int OwnedStuffInfoFieldNumber = 1;
        public const int DelOwnedStuffInfoFieldNumber = 2;

        /// <summary>
        /// Both fields are repeated message fields, so each can hold zero or more OwnedStuff
        /// entries, kept in order.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedStuff>(OwnedStuffInfoFieldNumber).Repeated,
            ProtoField.Message<OwnedStuff>(DelOwnedStuffInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The list, the count and the indexed getter all read field 1. GetOwnedStuffInfo(i)
        /// expects i from 0 to OwnedStuffInfoCount - 1.
        /// </summary>
        public IList<OwnedStuff> OwnedStuffInfoList => FieldList<OwnedStuff>(OwnedStuffInfoFieldNumber);
        public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
        public OwnedStuff GetOwnedStuffInfo(int index) => FieldItem<OwnedStuff>(OwnedStuffInfoFieldNumber, index);
        /// <summary>
        /// These accessors read field 2 in the same way. The lengths of the two lists are
        /// independent, and either list may be empty.
        /// </summary>
        public IList<OwnedStuff> DelOwnedStuffInfoList => FieldList<OwnedStuff>(DelOwnedStuffInfoFieldNumber);
        public int DelOwnedStuffInfoCount => FieldCount(DelOwnedStuffInfoFieldNumber);
        public OwnedStuff GetDelOwnedStuffInfo(int index) => FieldItem<OwnedStuff>(DelOwnedStuffInfoFieldNumber, index);

        /// <summary>
        /// The Builder has a separate set of list methods for each field. Edits to one list leave
        /// the other unchanged.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncStuffConfigResponse, Builder>
        {
            public IPopsicleList<OwnedStuff> OwnedStuffInfoList => FieldList<OwnedStuff>(OwnedStuffInfoFieldNumber);
            public int OwnedStuffInfoCount => FieldCount(OwnedStuffInfoFieldNumber);
            public OwnedStuff GetOwnedStuffInfo(int index) => FieldItem<OwnedStuff>(OwnedStuffInfoFieldNumber, index);
            /// <summary>
            /// SetOwnedStuffInfo replaces the entry already at index and does not grow the list.
            /// Use AddOwnedStuffInfo or AddRangeOwnedStuffInfo to append.
            /// </summary>
            public Builder SetOwnedStuffInfo(int index, OwnedStuff value) => FieldSetItem(OwnedStuffInfoFieldNumber, index, value);
            public Builder AddOwnedStuffInfo(OwnedStuff value) => FieldAdd(OwnedStuffInfoFieldNumber, value);
            public Builder AddRangeOwnedStuffInfo(IEnumerable<OwnedStuff> values) => FieldAddRange(OwnedStuffInfoFieldNumber, values);
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);

            public IPopsicleList<OwnedStuff> DelOwnedStuffInfoList => FieldList<OwnedStuff>(DelOwnedStuffInfoFieldNumber);
            public int DelOwnedStuffInfoCount => FieldCount(DelOwnedStuffInfoFieldNumber);
            public OwnedStuff GetDelOwnedStuffInfo(int index) => FieldItem<OwnedStuff>(DelOwnedStuffInfoFieldNumber, index);
            /// <summary>
            /// These methods edit field 2 only. For example, AddDelOwnedStuffInfo(x) raises
            /// DelOwnedStuffInfoCount by one and leaves OwnedStuffInfoCount unchanged.
            /// </summary>
            public Builder SetDelOwnedStuffInfo(int index, OwnedStuff value) => FieldSetItem(DelOwnedStuffInfoFieldNumber, index, value);
            public Builder AddDelOwnedStuffInfo(OwnedStuff value) => FieldAdd(DelOwnedStuffInfoFieldNumber, value);
            public Builder AddRangeDelOwnedStuffInfo(IEnumerable<OwnedStuff> values) => FieldAddRange(DelOwnedStuffInfoFieldNumber, values);
            public Builder ClearDelOwnedStuffInfo() => FieldClear(DelOwnedStuffInfoFieldNumber);
        }
    }
}
