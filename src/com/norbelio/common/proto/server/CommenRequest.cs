/*
 * Holds two 32-bit integers, Id on field 1 and Num on field 2. It has a read-only message side and
 * a chaining Builder, and every accessor routes through the number constants to the base class.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.server
{
    public sealed class CommenRequest : GeneratedMessageLite<CommenRequest, CommenRequest.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int NumFieldNumber = 2;

        /// <summary>
        /// Each entry pairs a number constant with its wire type. The accessors below find a field
        /// by that number alone.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(NumFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasNum => FieldHas(NumFieldNumber);
        public int Num => FieldGet<int>(NumFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CommenRequest, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasNum => FieldHas(NumFieldNumber);
            public int Num { get => FieldGet<int>(NumFieldNumber); set => FieldSet(NumFieldNumber, value); }
            public Builder SetNum(int value) => FieldSet(NumFieldNumber, value);
            public Builder ClearNum() => FieldClear(NumFieldNumber);
        }
    }
}
