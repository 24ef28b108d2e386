/*
 * Request message with two optional 32-bit integer fields, ItemId (1) and Num (2), read on the
 * message and set or cleared through the nested Builder. Each accessor hands its field-number
 * constant to a base helper that resolves it against the static s_fields table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RuneCheckUpResultRequest : GeneratedMessageLite<RuneCheckUpResultRequest, RuneCheckUpResultRequest.Builder>
    {
        public const int ItemIdFieldNumber = 1;
        public const int NumFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ItemIdFieldNumber),
            ProtoField.Int32(NumFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each field has its own Has accessor, because the int getters alone do not show whether a
        /// value was set.
        /// </summary>
        public bool HasItemId => FieldHas(ItemIdFieldNumber);
        public int ItemId => FieldGet<int>(ItemIdFieldNumber);
        public bool HasNum => FieldHas(NumFieldNumber);
        public int Num => FieldGet<int>(NumFieldNumber);

        /// <summary>
        /// The property setter and the SetX method both go through FieldSet. SetX also returns a
        /// Builder, so calls can be chained.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<RuneCheckUpResultRequest, Builder>
        {
            public bool HasItemId => FieldHas(ItemIdFieldNumber);
            public int ItemId { get => FieldGet<int>(ItemIdFieldNumber); set => FieldSet(ItemIdFieldNumber, value); }
            public Builder SetItemId(int value) => FieldSet(ItemIdFieldNumber, value);
            public Builder ClearItemId() => FieldClear(ItemIdFieldNumber);

            public bool HasNum => FieldHas(NumFieldNumber);
            public int Num { get => FieldGet<int>(NumFieldNumber); set => FieldSet(NumFieldNumber, value); }
            public Builder SetNum(int value) => FieldSet(NumFieldNumber, value);
            public Builder ClearNum() => FieldClear(NumFieldNumber);
        }
    }
}
