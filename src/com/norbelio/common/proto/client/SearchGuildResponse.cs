/*
 * Carries a search result as one repeated GuildInfo field, number 1. Reads on the built message go
 * through the list, count and indexed accessors. The nested Builder adds entries, replaces them by
 * index or clears them before a message is built. Every accessor on both sides passes
 * GuildInfoFieldNumber, so they all address the same field.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SearchGuildResponse : GeneratedMessageLite<SearchGuildResponse, SearchGuildResponse.Builder>
    {
        public const int GuildInfoFieldNumber = 1;

        /// <summary>
        /// The table is static, so it is built once per type and shared by every instance; the
        /// .Repeated suffix is what makes field 1 a list rather than a single message.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<GuildInfo>(GuildInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<GuildInfo> GuildInfoList => FieldList<GuildInfo>(GuildInfoFieldNumber);
        public int GuildInfoCount => FieldCount(GuildInfoFieldNumber);
        public GuildInfo GetGuildInfo(int index) => FieldItem<GuildInfo>(GuildInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SearchGuildResponse, Builder>
        {
            public IPopsicleList<GuildInfo> GuildInfoList => FieldList<GuildInfo>(GuildInfoFieldNumber);
            public int GuildInfoCount => FieldCount(GuildInfoFieldNumber);
            public GuildInfo GetGuildInfo(int index) => FieldItem<GuildInfo>(GuildInfoFieldNumber, index);
            public Builder SetGuildInfo(int index, GuildInfo value) => FieldSetItem(GuildInfoFieldNumber, index, value);
            public Builder AddGuildInfo(GuildInfo value) => FieldAdd(GuildInfoFieldNumber, value);
            public Builder AddRangeGuildInfo(IEnumerable<GuildInfo> values) => FieldAddRange(GuildInfoFieldNumber, values);
            public Builder ClearGuildInfo() => FieldClear(GuildInfoFieldNumber);
        }
    }
}
