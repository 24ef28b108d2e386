/*
 * Carries a repeated list of SyncPlayerRuneMsg entries as field 1, each entry being the four-field
 * message defined alongside it. Read access comes from the list, its count and an indexed getter.
 * The builder adds set-at-index, add, add-range and clear, all keyed by the same field number.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncPlayerRuneMsgResponse : GeneratedMessageLite<SyncPlayerRuneMsgResponse, SyncPlayerRuneMsgResponse.Builder>
    {
        public const int SyncPlayerRuneMsgFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncPlayerRuneMsg>(SyncPlayerRuneMsgFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// GetSyncPlayerRuneMsg and SyncPlayerRuneMsgList both read field 1, so the indexed getter
        /// is a shortcut into this same list.
        /// </summary>
        public IList<SyncPlayerRuneMsg> SyncPlayerRuneMsgList => FieldList<SyncPlayerRuneMsg>(SyncPlayerRuneMsgFieldNumber);
        public int SyncPlayerRuneMsgCount => FieldCount(SyncPlayerRuneMsgFieldNumber);
        public SyncPlayerRuneMsg GetSyncPlayerRuneMsg(int index) => FieldItem<SyncPlayerRuneMsg>(SyncPlayerRuneMsgFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncPlayerRuneMsgResponse, Builder>
        {
            public IPopsicleList<SyncPlayerRuneMsg> SyncPlayerRuneMsgList => FieldList<SyncPlayerRuneMsg>(SyncPlayerRuneMsgFieldNumber);
            public int SyncPlayerRuneMsgCount => FieldCount(SyncPlayerRuneMsgFieldNumber);
            public SyncPlayerRuneMsg GetSyncPlayerRuneMsg(int index) => FieldItem<SyncPlayerRuneMsg>(SyncPlayerRuneMsgFieldNumber, index);
            public Builder SetSyncPlayerRuneMsg(int index, SyncPlayerRuneMsg value) => FieldSetItem(SyncPlayerRuneMsgFieldNumber, index, value);
            public Builder AddSyncPlayerRuneMsg(SyncPlayerRuneMsg value) => FieldAdd(SyncPlayerRuneMsgFieldNumber, value);
            public Builder AddRangeSyncPlayerRuneMsg(IEnumerable<SyncPlayerRuneMsg> values) => FieldAddRange(SyncPlayerRuneMsgFieldNumber, values);
            /// <summary>
            /// Empties the whole list, since this builder has no member that removes a single item.
            /// </summary>
            public Builder ClearSyncPlayerRuneMsg() => FieldClear(SyncPlayerRuneMsgFieldNumber);
        }
    }
}
