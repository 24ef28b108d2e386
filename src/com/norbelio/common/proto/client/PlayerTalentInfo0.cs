/*
 * Holds six optional int fields at tags 1 to 6 and a repeated float list at tag 7. As in the other
 * messages, the static s_fields table names each tag and wire kind, and every accessor reaches its
 * value by passing a tag constant to a base helper. The message only reads, while its Builder sets
 * the scalars and, for Value, also writes by index, appends, appends ranges and clears.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class PlayerTalentInfo0 : GeneratedMessageLite<PlayerTalentInfo0, PlayerTalentInfo0.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int SysTalentIdFieldNumber = 2;
        public const int SeqFieldNumber = 3;
        public const int QualityFieldNumber = 4;
        public const int RankFieldNumber = 5;
        public const int SubTypeFieldNumber = 6;
        /// <summary>
        /// Value is the only repeated field and the only float; the other six each hold a single
        /// Int32.
        /// </summary>
        public const int ValueFieldNumber = 7;

        /// <summary>
        /// Float(...).Repeated makes tag 7 a list, so Value carries zero or more floats while tags
        /// 1 to 6 hold at most one int each.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(SysTalentIdFieldNumber),
            ProtoField.Int32(SeqFieldNumber),
            ProtoField.Int32(QualityFieldNumber),
            ProtoField.Int32(RankFieldNumber),
            ProtoField.Int32(SubTypeFieldNumber),
            ProtoField.Float(ValueFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasSysTalentId => FieldHas(SysTalentIdFieldNumber);
        public int SysTalentId => FieldGet<int>(SysTalentIdFieldNumber);
        public bool HasSeq => FieldHas(SeqFieldNumber);
        public int Seq => FieldGet<int>(SeqFieldNumber);
        public bool HasQuality => FieldHas(QualityFieldNumber);
        public int Quality => FieldGet<int>(QualityFieldNumber);
        public bool HasRank => FieldHas(RankFieldNumber);
        public int Rank => FieldGet<int>(RankFieldNumber);
        /// <summary>
        /// Nothing here links SubType or any other scalar to how many Value entries exist;
        /// ValueCount is whatever the caller added.
        /// </summary>
        public bool HasSubType => FieldHas(SubTypeFieldNumber);
        public int SubType => FieldGet<int>(SubTypeFieldNumber);
        /// <summary>
        /// Values are float, so 0.1 coming from double code becomes 0.1f, about 0.100000001490116,
        /// at the call to AddValue and reads back with that rounding.
        /// </summary>
        public IList<float> ValueList => FieldList<float>(ValueFieldNumber);
        public int ValueCount => FieldCount(ValueFieldNumber);
        /// <summary>
        /// GetValue(i) needs 0 &lt;= i &lt; ValueCount; for a list of 1.5 and 2.5, ValueCount is 2
        /// and GetValue(1) is 2.5.
        /// </summary>
        public float GetValue(int index) => FieldItem<float>(ValueFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<PlayerTalentInfo0, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasSysTalentId => FieldHas(SysTalentIdFieldNumber);
            public int SysTalentId { get => FieldGet<int>(SysTalentIdFieldNumber); set => FieldSet(SysTalentIdFieldNumber, value); }
            public Builder SetSysTalentId(int value) => FieldSet(SysTalentIdFieldNumber, value);
            public Builder ClearSysTalentId() => FieldClear(SysTalentIdFieldNumber);

            public bool HasSeq => FieldHas(SeqFieldNumber);
            public int Seq { get => FieldGet<int>(SeqFieldNumber); set => FieldSet(SeqFieldNumber, value); }
            public Builder SetSeq(int value) => FieldSet(SeqFieldNumber, value);
            public Builder ClearSeq() => FieldClear(SeqFieldNumber);

            public bool HasQuality => FieldHas(QualityFieldNumber);
            public int Quality { get => FieldGet<int>(QualityFieldNumber); set => FieldSet(QualityFieldNumber, value); }
            public Builder SetQuality(int value) => FieldSet(QualityFieldNumber, value);
            public Builder ClearQuality() => FieldClear(QualityFieldNumber);

            public bool HasRank => FieldHas(RankFieldNumber);
            public int Rank { get => FieldGet<int>(RankFieldNumber); set => FieldSet(RankFieldNumber, value); }
            public Builder SetRank(int value) => FieldSet(RankFieldNumber, value);
            public Builder ClearRank() => FieldClear(RankFieldNumber);

            public bool HasSubType => FieldHas(SubTypeFieldNumber);
            public int SubType { get => FieldGet<int>(SubTypeFieldNumber); set => FieldSet(SubTypeFieldNumber, value); }
            public Builder SetSubType(int value) => FieldSet(SubTypeFieldNumber, value);
            public Builder ClearSubType() => FieldClear(SubTypeFieldNumber);

            public IPopsicleList<float> ValueList => FieldList<float>(ValueFieldNumber);
            public int ValueCount => FieldCount(ValueFieldNumber);
            public float GetValue(int index) => FieldItem<float>(ValueFieldNumber, index);
            /// <summary>
            /// SetValue overwrites an existing index under tag 7, AddValue appends one float and
            /// AddRangeValue hands a whole sequence to FieldAddRange.
            /// </summary>
            public Builder SetValue(int index, float value) => FieldSetItem(ValueFieldNumber, index, value);
            public Builder AddValue(float value) => FieldAdd(ValueFieldNumber, value);
            public Builder AddRangeValue(IEnumerable<float> values) => FieldAddRange(ValueFieldNumber, values);
            /// <summary>
            /// ClearValue hands tag 7 to FieldClear, as the scalar Clear methods do with their own
            /// tags.
            /// </summary>
            public Builder ClearValue() => FieldClear(ValueFieldNumber);
        }
    }
}
