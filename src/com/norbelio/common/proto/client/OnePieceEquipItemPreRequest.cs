/*
 * Defines a message with one optional integer (field 1) and an ordered, repeatable list of
 * integers (field 2), plus a Builder. Both classes reach the fields only through inherited helpers
 * keyed by the field-number constants. The Repeated marker in s_fields is what turns field 2 into
 * a list.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OnePieceEquipItemPreRequest : GeneratedMessageLite<OnePieceEquipItemPreRequest, OnePieceEquipItemPreRequest.Builder>
    {
        public const int PlayerActorIdFieldNumber = 1;
        public const int IdsFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber),
            ProtoField.Int32(IdsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);
        /// <summary>
        /// GetIds(index) reads one entry and IdsCount gives the list's length, so valid indexes run
        /// from 0 to IdsCount - 1.
        /// </summary>
        public IList<int> IdsList => FieldList<int>(IdsFieldNumber);
        public int IdsCount => FieldCount(IdsFieldNumber);
        public int GetIds(int index) => FieldItem<int>(IdsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<OnePieceEquipItemPreRequest, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);

            public IPopsicleList<int> IdsList => FieldList<int>(IdsFieldNumber);
            public int IdsCount => FieldCount(IdsFieldNumber);
            public int GetIds(int index) => FieldItem<int>(IdsFieldNumber, index);
            public Builder SetIds(int index, int value) => FieldSetItem(IdsFieldNumber, index, value);
            /// <summary>
            /// AddIds appends one value, and AddRangeIds appends a sequence in its enumeration
            /// order. For example, AddIds(4) then AddRangeIds(new[] {7, 9}) gives IdsCount 3 with 4
            /// at index 0.
            /// </summary>
            public Builder AddIds(int value) => FieldAdd(IdsFieldNumber, value);
            public Builder AddRangeIds(IEnumerable<int> values) => FieldAddRange(IdsFieldNumber, values);
            public Builder ClearIds() => FieldClear(IdsFieldNumber);
        }
    }
}
