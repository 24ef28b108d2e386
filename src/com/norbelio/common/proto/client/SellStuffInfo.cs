/*
 * Describes one entry of SellGoldRequest's repeated list as two Int32 fields, Id (1) and Count
 * (2). The Builder mirrors each field with a Has check, a property, a chaining setter and a clear.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SellStuffInfo : GeneratedMessageLite<SellStuffInfo, SellStuffInfo.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int CountFieldNumber = 2;

        /// <summary>
        /// Id and Count are both Int32, so an entry encoded with the numbers swapped would still
        /// decode without error, only with the values exchanged.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        public int Count => FieldGet<int>(CountFieldNumber);

        /// <summary>
        /// Every setter returns this Builder, so an entry can be filled in one chain, such as
        /// SetId(7).SetCount(3), before Build.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SellStuffInfo, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
