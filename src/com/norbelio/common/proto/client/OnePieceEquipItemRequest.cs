/*
 * Defines a message with one optional integer (field 1) and two independent repeatable integer
 * lists, Ids (field 2) and Indexs (field 3), plus a Builder. Every accessor forwards to inherited
 * helpers keyed by the field-number constants, and s_fields marks fields 2 and 3 as Repeated. Its
 * shape matches OnePieceEquipItemPreRequest with the Indexs list added.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OnePieceEquipItemRequest : GeneratedMessageLite<OnePieceEquipItemRequest, OnePieceEquipItemRequest.Builder>
    {
        public const int PlayerActorIdFieldNumber = 1;
        public const int IdsFieldNumber = 2;
        public const int IndexsFieldNumber = 3;

        /// <summary>
        /// Nothing in this table or in the accessors ties the lengths of Ids and Indexs together.
        /// If callers pair the two lists by position, they must add entries to both in the same
        /// order themselves.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber),
            ProtoField.Int32(IdsFieldNumber).Repeated,
            ProtoField.Int32(IndexsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);
        public IList<int> IdsList => FieldList<int>(IdsFieldNumber);
        public int IdsCount => FieldCount(IdsFieldNumber);
        public int GetIds(int index) => FieldItem<int>(IdsFieldNumber, index);
        public IList<int> IndexsList => FieldList<int>(IndexsFieldNumber);
        public int IndexsCount => FieldCount(IndexsFieldNumber);
        public int GetIndexs(int index) => FieldItem<int>(IndexsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<OnePieceEquipItemRequest, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);

            public IPopsicleList<int> IdsList => FieldList<int>(IdsFieldNumber);
            public int IdsCount => FieldCount(IdsFieldNumber);
            public int GetIds(int index) => FieldItem<int>(IdsFieldNumber, index);
            public Builder SetIds(int index, int value) => FieldSetItem(IdsFieldNumber, index, value);
            public Builder AddIds(int value) => FieldAdd(IdsFieldNumber, value);
            public Builder AddRangeIds(IEnumerable<int> values) => FieldAddRange(IdsFieldNumber, values);
            public Builder ClearIds() => FieldClear(IdsFieldNumber);

            public IPopsicleList<int> IndexsList => FieldList<int>(IndexsFieldNumber);
            public int IndexsCount => FieldCount(IndexsFieldNumber);
            public int GetIndexs(int index) => FieldItem<int>(IndexsFieldNumber, index);
            /// <summary>
            /// SetIndexs(index, value) replaces an entry that is already present. To grow the list,
            /// use AddIndexs or AddRangeIndexs; for example, AddIndexs(0).AddIndexs(1) gives
            /// IndexsCount 2.
            /// </summary>
            public Builder SetIndexs(int index, int value) => FieldSetItem(IndexsFieldNumber, index, value);
            public Builder AddIndexs(int value) => FieldAdd(IndexsFieldNumber, value);
            public Builder AddRangeIndexs(IEnumerable<int> values) => FieldAddRange(IndexsFieldNumber, values);
            public Builder ClearIndexs() => FieldClear(IndexsFieldNumber);
        }
    }
}
