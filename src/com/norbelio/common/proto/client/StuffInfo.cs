/*
 * Describes one stuff entry with four 32-bit integers: Id, ItemId, Count and Type, under field
 * numbers 1 to 4. The message reads each value with its own presence check. The nested Builder
 * sets or clears each field independently, so a message may hold any subset of the four.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class StuffInfo : GeneratedMessageLite<StuffInfo, StuffInfo.Builder>
    {
        /// <summary>
        /// Id and ItemId are separate fields, and nothing here ties one to the other.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int ItemIdFieldNumber = 2;
        public const int CountFieldNumber = 3;
        public const int TypeFieldNumber = 4;

        /// <summary>
        /// All four fields are Int32. The entries are listed in field-number order, but on the wire
        /// each field is identified by its number, not by its position.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(CountFieldNumber),
            ProtoField.Int32(TypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);
        public bool HasType => FieldHas(TypeFieldNumber);
        /// <summary>
        /// Type is a plain int, not the StuffType enum, so no conversion or range check happens
        /// here.
        /// </summary>
        public int Type => FieldGet<int>(TypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StuffInfo, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            /// <summary>
            /// Returns a Builder for chaining. Setting Id does not touch ItemId, Count or Type.
            /// </summary>
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);

            public bool HasType => FieldHas(TypeFieldNumber);
            public int Type { get => FieldGet<int>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(int value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);
        }
    }
}
