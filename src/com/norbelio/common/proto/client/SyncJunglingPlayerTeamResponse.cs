/*
 * Holds a repeated list of JunglingTeamResponse messages as field 1. The Repeated marker on the
 * table entry makes the field a list rather than a single value, and every list accessor on both
 * classes is keyed by the same field number. The message hands out the list, its count and single
 * items. The builder can also replace an item, append one, append a range and clear the list.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncJunglingPlayerTeamResponse : GeneratedMessageLite<SyncJunglingPlayerTeamResponse, SyncJunglingPlayerTeamResponse.Builder>
    {
        public const int JunglingTeamResponseFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<JunglingTeamResponse>(JunglingTeamResponseFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<JunglingTeamResponse> JunglingTeamResponseList => FieldList<JunglingTeamResponse>(JunglingTeamResponseFieldNumber);
        public int JunglingTeamResponseCount => FieldCount(JunglingTeamResponseFieldNumber);
        public JunglingTeamResponse GetJunglingTeamResponse(int index) => FieldItem<JunglingTeamResponse>(JunglingTeamResponseFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncJunglingPlayerTeamResponse, Builder>
        {
            /// <summary>
            /// The builder exposes the list as IPopsicleList, the library's editable list type,
            /// while the message exposes a plain IList.
            /// </summary>
            public IPopsicleList<JunglingTeamResponse> JunglingTeamResponseList => FieldList<JunglingTeamResponse>(JunglingTeamResponseFieldNumber);
            public int JunglingTeamResponseCount => FieldCount(JunglingTeamResponseFieldNumber);
            public JunglingTeamResponse GetJunglingTeamResponse(int index) => FieldItem<JunglingTeamResponse>(JunglingTeamResponseFieldNumber, index);
            /// <summary>
            /// Replaces the entry at an existing index through FieldSetItem.
            /// AddJunglingTeamResponse appends to the list instead.
            /// </summary>
            public Builder SetJunglingTeamResponse(int index, JunglingTeamResponse value) => FieldSetItem(JunglingTeamResponseFieldNumber, index, value);
            public Builder AddJunglingTeamResponse(JunglingTeamResponse value) => FieldAdd(JunglingTeamResponseFieldNumber, value);
            public Builder AddRangeJunglingTeamResponse(IEnumerable<JunglingTeamResponse> values) => FieldAddRange(JunglingTeamResponseFieldNumber, values);
            public Builder ClearJunglingTeamResponse() => FieldClear(JunglingTeamResponseFieldNumber);
        }
    }
}
