/*
 * Returns one PlayerInfo message (field 1) next to a repeated list of GuildInfo messages (field
 * 2). The singular field has a Has check and three ways to set it, including from a
 * PlayerInfo.Builder. The list is read by count and index and edited on the Builder by index,
 * append, bulk append and clear.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowGuildListResponse : GeneratedMessageLite<ShowGuildListResponse, ShowGuildListResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int GuildInfoFieldNumber = 2;

        /// <summary>
        /// Both this class and SearchGuildResponse name their constant GuildInfoFieldNumber, but it
        /// is 2 here and 1 there, so always qualify it by class.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<GuildInfo>(GuildInfoFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public IList<GuildInfo> GuildInfoList => FieldList<GuildInfo>(GuildInfoFieldNumber);
        public int GuildInfoCount => FieldCount(GuildInfoFieldNumber);
        public GuildInfo GetGuildInfo(int index) => FieldItem<GuildInfo>(GuildInfoFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<ShowGuildListResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Builds the passed PlayerInfo.Builder first; if Build throws, FieldSet is never
            /// reached and the stored PlayerInfo stays as it was.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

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
