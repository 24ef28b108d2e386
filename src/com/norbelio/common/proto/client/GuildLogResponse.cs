/*
 * Defines a response that carries a repeated list of GuildLog entries under tag 1. The table marks
 * the field Repeated, so it has no Has check. Callers read the count, the whole list or one item
 * by index, and the Builder appends, replaces or clears entries.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class GuildLogResponse : GeneratedMessageLite<GuildLogResponse, GuildLogResponse.Builder>
    {
        public const int GuildLogFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<GuildLog>(GuildLogFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<GuildLog> GuildLogList => FieldList<GuildLog>(GuildLogFieldNumber);
        public int GuildLogCount => FieldCount(GuildLogFieldNumber);
        /// <summary>
        /// The index is zero-based and should be below GuildLogCount.
        /// </summary>
        public GuildLog GetGuildLog(int index) => FieldItem<GuildLog>(GuildLogFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<GuildLogResponse, Builder>
        {
            /// <summary>
            /// The Builder exposes its list as IPopsicleList, while the message exposes its list as
            /// IList.
            /// </summary>
            public IPopsicleList<GuildLog> GuildLogList => FieldList<GuildLog>(GuildLogFieldNumber);
            public int GuildLogCount => FieldCount(GuildLogFieldNumber);
            public GuildLog GetGuildLog(int index) => FieldItem<GuildLog>(GuildLogFieldNumber, index);
            public Builder SetGuildLog(int index, GuildLog value) => FieldSetItem(GuildLogFieldNumber, index, value);
            public Builder AddGuildLog(GuildLog value) => FieldAdd(GuildLogFieldNumber, value);
            public Builder AddRangeGuildLog(IEnumerable<GuildLog> values) => FieldAddRange(GuildLogFieldNumber, values);
            public Builder ClearGuildLog() => FieldClear(GuildLogFieldNumber);
        }
    }
}
