/*
 * Holds one repeated field, a list of OperActivityInfo messages at number 1. The message exposes
 * the list as an IList with a count and an indexed getter. The builder exposes the editable
 * IPopsicleList plus set-at-index, add, add-range and clear, each keyed by the same field number.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncOperActivityResponse : GeneratedMessageLite<SyncOperActivityResponse, SyncOperActivityResponse.Builder>
    {
        public const int OperActivityInfoFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OperActivityInfo>(OperActivityInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// No Has member exists for a repeated field, so use OperActivityInfoCount to see whether
        /// any entries are present.
        /// </summary>
        public IList<OperActivityInfo> OperActivityInfoList => FieldList<OperActivityInfo>(OperActivityInfoFieldNumber);
        public int OperActivityInfoCount => FieldCount(OperActivityInfoFieldNumber);
        public OperActivityInfo GetOperActivityInfo(int index) => FieldItem<OperActivityInfo>(OperActivityInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncOperActivityResponse, Builder>
        {
            public IPopsicleList<OperActivityInfo> OperActivityInfoList => FieldList<OperActivityInfo>(OperActivityInfoFieldNumber);
            public int OperActivityInfoCount => FieldCount(OperActivityInfoFieldNumber);
            public OperActivityInfo GetOperActivityInfo(int index) => FieldItem<OperActivityInfo>(OperActivityInfoFieldNumber, index);
            public Builder SetOperActivityInfo(int index, OperActivityInfo value) => FieldSetItem(OperActivityInfoFieldNumber, index, value);
            public Builder AddOperActivityInfo(OperActivityInfo value) => FieldAdd(OperActivityInfoFieldNumber, value);
            /// <summary>
            /// Adds each element of the sequence through a single FieldAddRange call.
            /// </summary>
            public Builder AddRangeOperActivityInfo(IEnumerable<OperActivityInfo> values) => FieldAddRange(OperActivityInfoFieldNumber, values);
            public Builder ClearOperActivityInfo() => FieldClear(OperActivityInfoFieldNumber);
        }
    }
}
