/*
 * Defines a three-field request, plus a builder. Tag 1 is a LottoRPCType enum and tags 2 and 3 are
 * int32 values, all optional. The builder's SetX methods chain and its ClearX methods drop a
 * single tag. Readers check HasX before using a value.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LottoRequest : GeneratedMessageLite<LottoRequest, LottoRequest.Builder>
    {
        /// <summary>
        /// These are the wire tags of the three fields. Changing one breaks decoding for any peer
        /// that uses the old number.
        /// </summary>
        public const int LottoRPCTypeFieldNumber = 1;
        public const int CurActorIdCountFieldNumber = 2;
        public const int CountFieldNumber = 3;

        /// <summary>
        /// The tag 1 entry is declared as Enum with LottoRPCType so that it matches the typed
        /// accessors below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<LottoRPCType>(LottoRPCTypeFieldNumber),
            ProtoField.Int32(CurActorIdCountFieldNumber),
            ProtoField.Int32(CountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLottoRPCType => FieldHas(LottoRPCTypeFieldNumber);
        public LottoRPCType LottoRPCType => FieldGet<LottoRPCType>(LottoRPCTypeFieldNumber);
        public bool HasCurActorIdCount => FieldHas(CurActorIdCountFieldNumber);
        public int CurActorIdCount => FieldGet<int>(CurActorIdCountFieldNumber);
        public bool HasCount => FieldHas(CountFieldNumber);
        /// <summary>
        /// Count and CurActorIdCount are separate int32 fields. Nothing here ties one to the other
        /// or bounds either.
        /// </summary>
        public int Count => FieldGet<int>(CountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LottoRequest, Builder>
        {
            public bool HasLottoRPCType => FieldHas(LottoRPCTypeFieldNumber);
            public LottoRPCType LottoRPCType { get => FieldGet<LottoRPCType>(LottoRPCTypeFieldNumber); set => FieldSet(LottoRPCTypeFieldNumber, value); }
            public Builder SetLottoRPCType(LottoRPCType value) => FieldSet(LottoRPCTypeFieldNumber, value);
            public Builder ClearLottoRPCType() => FieldClear(LottoRPCTypeFieldNumber);

            public bool HasCurActorIdCount => FieldHas(CurActorIdCountFieldNumber);
            public int CurActorIdCount { get => FieldGet<int>(CurActorIdCountFieldNumber); set => FieldSet(CurActorIdCountFieldNumber, value); }
            public Builder SetCurActorIdCount(int value) => FieldSet(CurActorIdCountFieldNumber, value);
            public Builder ClearCurActorIdCount() => FieldClear(CurActorIdCountFieldNumber);

            public bool HasCount => FieldHas(CountFieldNumber);
            /// <summary>
            /// For example, SetLottoRPCType(...).SetCount(10) on a fresh builder writes tags 1 and
            /// 3 only. Tag 2 is never written in that chain.
            /// </summary>
            public int Count { get => FieldGet<int>(CountFieldNumber); set => FieldSet(CountFieldNumber, value); }
            public Builder SetCount(int value) => FieldSet(CountFieldNumber, value);
            public Builder ClearCount() => FieldClear(CountFieldNumber);
        }
    }
}
