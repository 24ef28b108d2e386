/*
 * Defines a protocol-buffers message with one optional int32 field, PlayerActorId at 1, and two
 * repeated int32 lists, SkillIndex at 2 and Count at 3, plus a Builder to fill them. Every
 * accessor passes its field-number constant to a base-class helper, and the static s_fields table
 * marks which numbers are repeated. The two lists are stored under separate numbers and are built
 * and read independently.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SkillUpRequest : GeneratedMessageLite<SkillUpRequest, SkillUpRequest.Builder>
    {
        public const int PlayerActorIdFieldNumber = 1;
        public const int SkillIndexFieldNumber = 2;
        public const int CountFieldNumber = 3;

        /// <summary>
        /// Only fields 2 and 3 are marked Repeated; the Int32 kind applies to each element of those
        /// lists.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerActorIdFieldNumber),
            ProtoField.Int32(SkillIndexFieldNumber).Repeated,
            ProtoField.Int32(CountFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
        public int PlayerActorId => FieldGet<int>(PlayerActorIdFieldNumber);
        /// <summary>
        /// Returns the whole SkillIndex list; GetSkillIndex reads one element by position, from 0
        /// to SkillIndexCount - 1.
        /// </summary>
        public IList<int> SkillIndexList => FieldList<int>(SkillIndexFieldNumber);
        public int SkillIndexCount => FieldCount(SkillIndexFieldNumber);
        public int GetSkillIndex(int index) => FieldItem<int>(SkillIndexFieldNumber, index);
        /// <summary>
        /// CountList, CountCount and GetCount all address field 3; CountCount is the number of
        /// elements in that list.
        /// </summary>
        public IList<int> CountList => FieldList<int>(CountFieldNumber);
        public int CountCount => FieldCount(CountFieldNumber);
        public int GetCount(int index) => FieldItem<int>(CountFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SkillUpRequest, Builder>
        {
            public bool HasPlayerActorId => FieldHas(PlayerActorIdFieldNumber);
            public int PlayerActorId { get => FieldGet<int>(PlayerActorIdFieldNumber); set => FieldSet(PlayerActorIdFieldNumber, value); }
            public Builder SetPlayerActorId(int value) => FieldSet(PlayerActorIdFieldNumber, value);
            public Builder ClearPlayerActorId() => FieldClear(PlayerActorIdFieldNumber);

            public IPopsicleList<int> SkillIndexList => FieldList<int>(SkillIndexFieldNumber);
            public int SkillIndexCount => FieldCount(SkillIndexFieldNumber);
            public int GetSkillIndex(int index) => FieldItem<int>(SkillIndexFieldNumber, index);
            public Builder SetSkillIndex(int index, int value) => FieldSetItem(SkillIndexFieldNumber, index, value);
            /// <summary>
            /// Each list grows on its own: calling AddSkillIndex(3) and then AddCount(2) on a new
            /// Builder puts 3 at position 0 of SkillIndexList and 2 at position 0 of CountList, and
            /// nothing in this class checks that both lists have the same length.
            /// </summary>
            public Builder AddSkillIndex(int value) => FieldAdd(SkillIndexFieldNumber, value);
            public Builder AddRangeSkillIndex(IEnumerable<int> values) => FieldAddRange(SkillIndexFieldNumber, values);
            public Builder ClearSkillIndex() => FieldClear(SkillIndexFieldNumber);

            public IPopsicleList<int> CountList => FieldList<int>(CountFieldNumber);
            public int CountCount => FieldCount(CountFieldNumber);
            public int GetCount(int index) => FieldItem<int>(CountFieldNumber, index);
            public Builder SetCount(int index, int value) => FieldSetItem(CountFieldNumber, index, value);
            public Builder AddCount(int value) => FieldAdd(CountFieldNumber, value);
            /// <summary>
            /// Appends every value of the sequence after the current last element of field 3, in
            /// the sequence's order.
            /// </summary>
            public Builder AddRangeCount(IEnumerable<int> values) => FieldAddRange(CountFieldNumber, values);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
