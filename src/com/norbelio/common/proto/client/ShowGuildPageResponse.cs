/*
 * Describes a protocol-buffers message carrying one optional GuildInfo message at field 1 and a
 * repeated list of GuildMember messages at field 2, with a Builder to fill both. Accessors on the
 * message and the Builder go through base-class helpers keyed by the field-number constants. The
 * static s_fields table, shared by all instances, declares which kind of value each number holds.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowGuildPageResponse : GeneratedMessageLite<ShowGuildPageResponse, ShowGuildPageResponse.Builder>
    {
        public const int GuildInfoFieldNumber = 1;
        public const int GuildMemberFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<GuildInfo>(GuildInfoFieldNumber),
            ProtoField.Message<GuildMember>(GuildMemberFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasGuildInfo => FieldHas(GuildInfoFieldNumber);
        public GuildInfo GuildInfo => FieldGet<GuildInfo>(GuildInfoFieldNumber);
        /// <summary>
        /// Field 2 is a list, so it offers a count and indexed access instead of a Has flag; with
        /// no members the count is 0.
        /// </summary>
        public IList<GuildMember> GuildMemberList => FieldList<GuildMember>(GuildMemberFieldNumber);
        public int GuildMemberCount => FieldCount(GuildMemberFieldNumber);
        public GuildMember GetGuildMember(int index) => FieldItem<GuildMember>(GuildMemberFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<ShowGuildPageResponse, Builder>
        {
            public bool HasGuildInfo => FieldHas(GuildInfoFieldNumber);
            public GuildInfo GuildInfo { get => FieldGet<GuildInfo>(GuildInfoFieldNumber); set => FieldSet(GuildInfoFieldNumber, value); }
            public Builder SetGuildInfo(GuildInfo value) => FieldSet(GuildInfoFieldNumber, value);
            public IPopsicleList<GuildMember> GuildMemberList => FieldList<GuildMember>(GuildMemberFieldNumber);
            public int GuildMemberCount => FieldCount(GuildMemberFieldNumber);
            /// <summary>
            /// Both add methods take the value to append rather than a position;
            /// AddRangeGuildMember takes a sequence of them.
            /// </summary>
            public Builder AddGuildMember(GuildMember value) => FieldAdd(GuildMemberFieldNumber, value);
            public Builder AddRangeGuildMember(IEnumerable<GuildMember> values) => FieldAddRange(GuildMemberFieldNumber, values);
        }
    }
}
