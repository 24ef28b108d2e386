/*
 * Batches two independent repeated protobuf fields: WebActivityRecord entries at tag 1 and
 * ActivityClickRecord entries at tag 2. The message exposes each list through an IList, a count
 * and an indexed getter. The Builder exposes the same tag as an IPopsicleList plus set-by-index,
 * add, add-range and clear, each returning a Builder for chaining.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.norbelio.common.proto.server;

namespace com.norbelio.common.proto.client
{
    public sealed class PlayerEventRequest : GeneratedMessageLite<PlayerEventRequest, PlayerEventRequest.Builder>
    {
        public const int WebActivityRecordListFieldNumber = 1;
        public const int ActivityClickRecordListFieldNumber = 2;

        /// <summary>
        /// Repeated makes each entry a list field, so one request may carry zero, one or many
        /// records per tag, and the two lists can differ in length.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<WebActivityRecord>(WebActivityRecordListFieldNumber).Repeated,
            ProtoField.Message<ActivityClickRecord>(ActivityClickRecordListFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<WebActivityRecord> WebActivityRecordListList => FieldList<WebActivityRecord>(WebActivityRecordListFieldNumber);
        public int WebActivityRecordListCount => FieldCount(WebActivityRecordListFieldNumber);
        /// <summary>
        /// The index runs from 0 to WebActivityRecordListCount - 1; with two web records,
        /// WebActivityRecordListCount is 2 and GetWebActivityRecordList(1) returns the second
        /// entry.
        /// </summary>
        public WebActivityRecord GetWebActivityRecordList(int index) => FieldItem<WebActivityRecord>(WebActivityRecordListFieldNumber, index);
        public IList<ActivityClickRecord> ActivityClickRecordListList => FieldList<ActivityClickRecord>(ActivityClickRecordListFieldNumber);
        public int ActivityClickRecordListCount => FieldCount(ActivityClickRecordListFieldNumber);
        public ActivityClickRecord GetActivityClickRecordList(int index) => FieldItem<ActivityClickRecord>(ActivityClickRecordListFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<PlayerEventRequest, Builder>
        {
            public IPopsicleList<WebActivityRecord> WebActivityRecordListList => FieldList<WebActivityRecord>(WebActivityRecordListFieldNumber);
            public int WebActivityRecordListCount => FieldCount(WebActivityRecordListFieldNumber);
            public WebActivityRecord GetWebActivityRecordList(int index) => FieldItem<WebActivityRecord>(WebActivityRecordListFieldNumber, index);
            /// <summary>
            /// Writes value at an existing index of the tag-1 list, while AddWebActivityRecordList
            /// appends; both return a Builder for chaining.
            /// </summary>
            public Builder SetWebActivityRecordList(int index, WebActivityRecord value) => FieldSetItem(WebActivityRecordListFieldNumber, index, value);
            public Builder AddWebActivityRecordList(WebActivityRecord value) => FieldAdd(WebActivityRecordListFieldNumber, value);
            /// <summary>
            /// Hands the whole sequence to FieldAddRange under tag 1; the ActivityClickRecord
            /// methods below mirror these five under tag 2.
            /// </summary>
            public Builder AddRangeWebActivityRecordList(IEnumerable<WebActivityRecord> values) => FieldAddRange(WebActivityRecordListFieldNumber, values);
            public Builder ClearWebActivityRecordList() => FieldClear(WebActivityRecordListFieldNumber);

            public IPopsicleList<ActivityClickRecord> ActivityClickRecordListList => FieldList<ActivityClickRecord>(ActivityClickRecordListFieldNumber);
            public int ActivityClickRecordListCount => FieldCount(ActivityClickRecordListFieldNumber);
            public ActivityClickRecord GetActivityClickRecordList(int index) => FieldItem<ActivityClickRecord>(ActivityClickRecordListFieldNumber, index);
            public Builder SetActivityClickRecordList(int index, ActivityClickRecord value) => FieldSetItem(ActivityClickRecordListFieldNumber, index, value);
            public Builder AddActivityClickRecordList(ActivityClickRecord value) => FieldAdd(ActivityClickRecordListFieldNumber, value);
            public Builder AddRangeActivityClickRecordList(IEnumerable<ActivityClickRecord> values) => FieldAddRange(ActivityClickRecordListFieldNumber, values);
            public Builder ClearActivityClickRecordList() => FieldClear(ActivityClickRecordListFieldNumber);
        }
    }
}
