/*
 * Message with three optional 32-bit integer fields, ItemId, Rank and Exp, read through the
 * message and set or cleared through the nested Builder. RuneLevelUpResponse carries it in its
 * field 4. Every accessor resolves its field through the static s_fields table by its field-number
 * constant.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RuneStuffInfo : GeneratedMessageLite<RuneStuffInfo, RuneStuffInfo.Builder>
    {
        /// <summary>
        /// The numbers are 2, 4 and 5, not 1 to 3. The wire format matches on them, so renumbering
        /// to close the gaps would make data encoded under the current numbers decode into the
        /// wrong fields or be skipped.
        /// </summary>
        public const int ItemIdFieldNumber = 2;
        public const int RankFieldNumber = 4;
        public const int ExpFieldNumber = 5;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(RankFieldNumber),
            ProtoField.Int32(ExpFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        /// <summary>
        /// Rank and Exp are independent fields; nothing in this class derives one from the other or
        /// limits their range.
        /// </summary>
        public bool HasRank => FieldHas(RankFieldNumber);
        public int Rank => FieldGet<int>(RankFieldNumber);
        public bool HasExp => FieldHas(ExpFieldNumber);
        public int Exp => FieldGet<int>(ExpFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RuneStuffInfo, Builder>
        {
            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasRank => FieldHas(RankFieldNumber);
            public int Rank { get => FieldGet<int>(RankFieldNumber); set => FieldSet(RankFieldNumber, value); }
            public Builder SetRank(int value) => FieldSet(RankFieldNumber, value);
            public Builder ClearRank() => FieldClear(RankFieldNumber);

            /// <summary>
            /// As with the other fields, SetExp and the Exp setter both store through FieldSet, and
            /// ClearExp resets the field's Has flag.
            /// </summary>
            public bool HasExp => FieldHas(ExpFieldNumber);
            public int Exp { get => FieldGet<int>(ExpFieldNumber); set => FieldSet(ExpFieldNumber, value); }
            public Builder SetExp(int value) => FieldSet(ExpFieldNumber, value);
            public Builder ClearExp() => FieldClear(ExpFieldNumber);
        }
    }
}
