/*
 * Pairs one 32-bit PlayerTeamId (field 1) with a repeated string field, OwnedCardInfoIds (field
 * 2). The message reads the repeated values as a list, as a count or as one item by index. The
 * Builder adds replacing an item, appending one or many, and clearing, and each of these returns
 * the builder so calls chain.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.server
{
    public sealed class OneOfTeamMessage : GeneratedMessageLite<OneOfTeamMessage, OneOfTeamMessage.Builder>
    {
        public const int PlayerTeamIdFieldNumber = 1;
        public const int OwnedCardInfoIdsFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerTeamIdFieldNumber),
            ProtoField.String(OwnedCardInfoIdsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerTeamId => FieldHas(PlayerTeamIdFieldNumber);
        public int PlayerTeamId => FieldGet<int>(PlayerTeamIdFieldNumber);
        public IList<string> OwnedCardInfoIdsList => FieldList<string>(OwnedCardInfoIdsFieldNumber);
        public int OwnedCardInfoIdsCount => FieldCount(OwnedCardInfoIdsFieldNumber);
        /// <summary>
        /// Reads one entry by position; pair it with OwnedCardInfoIdsCount to walk the list.
        /// </summary>
        public string GetOwnedCardInfoIds(int index) => FieldItem<string>(OwnedCardInfoIdsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<OneOfTeamMessage, Builder>
        {
            public bool HasPlayerTeamId => FieldHas(PlayerTeamIdFieldNumber);
            public int PlayerTeamId { get => FieldGet<int>(PlayerTeamIdFieldNumber); set => FieldSet(PlayerTeamIdFieldNumber, value); }
            public Builder SetPlayerTeamId(int value) => FieldSet(PlayerTeamIdFieldNumber, value);
            public Builder ClearPlayerTeamId() => FieldClear(PlayerTeamIdFieldNumber);

            /// <summary>
            /// The builder exposes this field as the library's IPopsicleList, a list that can be
            /// frozen, where the message side gives a plain IList.
            /// </summary>
            public IPopsicleList<string> OwnedCardInfoIdsList => FieldList<string>(OwnedCardInfoIdsFieldNumber);
            public int OwnedCardInfoIdsCount => FieldCount(OwnedCardInfoIdsFieldNumber);
            public string GetOwnedCardInfoIds(int index) => FieldItem<string>(OwnedCardInfoIdsFieldNumber, index);
            public Builder SetOwnedCardInfoIds(int index, string value) => FieldSetItem(OwnedCardInfoIdsFieldNumber, index, value);
            public Builder AddOwnedCardInfoIds(string value) => FieldAdd(OwnedCardInfoIdsFieldNumber, value);
            public Builder AddRangeOwnedCardInfoIds(IEnumerable<string> values) => FieldAddRange(OwnedCardInfoIdsFieldNumber, values);
            public Builder ClearOwnedCardInfoIds() => FieldClear(OwnedCardInfoIdsFieldNumber);
        }
    }
}
