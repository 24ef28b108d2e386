/*
 * Request with a RankingType enum in field 1 and a separate int named Type in field 2. The message
 * exposes Has checks and getters, and the Builder sets or clears each field and returns itself for
 * chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RankingRequest : GeneratedMessageLite<RankingRequest, RankingRequest.Builder>
    {
        public const int RankingTypeFieldNumber = 1;
        public const int TypeFieldNumber = 2;

        /// <summary>
        /// Entry order follows field numbers 1 and 2. The enum entry carries the RankingType value
        /// as a number, unlike the plain Int32 entry for Type.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<RankingType>(RankingTypeFieldNumber),
            ProtoField.Int32(TypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
        public RankingType RankingType => FieldGet<RankingType>(RankingTypeFieldNumber);
        public bool HasType => FieldHas(TypeFieldNumber);
        public int Type => FieldGet<int>(TypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RankingRequest, Builder>
        {
            public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
            public RankingType RankingType { get => FieldGet<RankingType>(RankingTypeFieldNumber); set => FieldSet(RankingTypeFieldNumber, value); }
            public Builder SetRankingType(RankingType value) => FieldSet(RankingTypeFieldNumber, value);
            public Builder ClearRankingType() => FieldClear(RankingTypeFieldNumber);

            public bool HasType => FieldHas(TypeFieldNumber);
            /// <summary>
            /// The property setter and SetType write the same field; only SetType returns the
            /// Builder.
            /// </summary>
            public int Type { get => FieldGet<int>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(int value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);
        }
    }
}
