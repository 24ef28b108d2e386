/*
 * Applies to a guild named by an Int32 id and attaches a repeated list of UserGuildApplyMessage
 * entries. The file imports the server proto namespace as well as the client one. The guild id is
 * read and written through Has, getter, setter and clear. The list is handled through list, count,
 * index, add, add range, replace and clear accessors, all keyed by field numbers 1 and 2.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.norbelio.common.proto.server;

namespace com.norbelio.common.proto.client
{
    public sealed class UserGuildApplyRequest : GeneratedMessageLite<UserGuildApplyRequest, UserGuildApplyRequest.Builder>
    {
        public const int GuildIdFieldNumber = 1;
        /// <summary>
        /// Both field numbers must stay as they are for peers that decode this request.
        /// </summary>
        public const int RangeMessageFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(GuildIdFieldNumber),
            ProtoField.Message<UserGuildApplyMessage>(RangeMessageFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasGuildId => FieldHas(GuildIdFieldNumber);
        public int GuildId => FieldGet<int>(GuildIdFieldNumber);
        public IList<UserGuildApplyMessage> RangeMessageList => FieldList<UserGuildApplyMessage>(RangeMessageFieldNumber);
        public int RangeMessageCount => FieldCount(RangeMessageFieldNumber);
        public UserGuildApplyMessage GetRangeMessage(int index) => FieldItem<UserGuildApplyMessage>(RangeMessageFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<UserGuildApplyRequest, Builder>
        {
            public bool HasGuildId => FieldHas(GuildIdFieldNumber);
            public int GuildId { get => FieldGet<int>(GuildIdFieldNumber); set => FieldSet(GuildIdFieldNumber, value); }
            public Builder SetGuildId(int value) => FieldSet(GuildIdFieldNumber, value);
            public Builder ClearGuildId() => FieldClear(GuildIdFieldNumber);

            public IPopsicleList<UserGuildApplyMessage> RangeMessageList => FieldList<UserGuildApplyMessage>(RangeMessageFieldNumber);
            public int RangeMessageCount => FieldCount(RangeMessageFieldNumber);
            public UserGuildApplyMessage GetRangeMessage(int index) => FieldItem<UserGuildApplyMessage>(RangeMessageFieldNumber, index);
            public Builder SetRangeMessage(int index, UserGuildApplyMessage value) => FieldSetItem(RangeMessageFieldNumber, index, value);
            /// <summary>
            /// AddRangeMessage appends a single element, despite its name; a sequence goes to
            /// AddRangeRangeMessage instead.
            /// </summary>
            public Builder AddRangeMessage(UserGuildApplyMessage value) => FieldAdd(RangeMessageFieldNumber, value);
            public Builder AddRangeRangeMessage(IEnumerable<UserGuildApplyMessage> values) => FieldAddRange(RangeMessageFieldNumber, values);
            public Builder ClearRangeMessage() => FieldClear(RangeMessageFieldNumber);
        }
    }
}
