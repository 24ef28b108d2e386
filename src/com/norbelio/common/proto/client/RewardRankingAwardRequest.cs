/*
 * Request carrying an int award id in field 1, a RankingType enum in field 2 and an int RankType
 * in field 3. The message has a Has check and a getter for each field. The Builder sets, clears or
 * assigns them through properties, and its methods return the Builder for chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RewardRankingAwardRequest : GeneratedMessageLite<RewardRankingAwardRequest, RewardRankingAwardRequest.Builder>
    {
        /// <summary>
        /// In protobuf encoding all three fields are varints, so their tag bytes are 0x08, 0x10 and
        /// 0x18. Changing a number breaks exchange with peers built on the old one.
        /// </summary>
        public const int RankingAwardIdFieldNumber = 1;
        public const int RankingTypeFieldNumber = 2;
        public const int RankTypeFieldNumber = 3;

        /// <summary>
        /// RankingType is an enum entry while RankType is a plain Int32. The names look alike, but
        /// they read and write different fields and types.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RankingAwardIdFieldNumber),
            ProtoField.Enum<RankingType>(RankingTypeFieldNumber),
            ProtoField.Int32(RankTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRankingAwardId => FieldHas(RankingAwardIdFieldNumber);
        public int RankingAwardId => FieldGet<int>(RankingAwardIdFieldNumber);
        public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
        public RankingType RankingType => FieldGet<RankingType>(RankingTypeFieldNumber);
        public bool HasRankType => FieldHas(RankTypeFieldNumber);
        public int RankType => FieldGet<int>(RankTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RewardRankingAwardRequest, Builder>
        {
            public bool HasRankingAwardId => FieldHas(RankingAwardIdFieldNumber);
            public int RankingAwardId { get => FieldGet<int>(RankingAwardIdFieldNumber); set => FieldSet(RankingAwardIdFieldNumber, value); }
            public Builder SetRankingAwardId(int value) => FieldSet(RankingAwardIdFieldNumber, value);
            public Builder ClearRankingAwardId() => FieldClear(RankingAwardIdFieldNumber);

            public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
            public RankingType RankingType { get => FieldGet<RankingType>(RankingTypeFieldNumber); set => FieldSet(RankingTypeFieldNumber, value); }
            /// <summary>
            /// Takes the RankingType enum and writes field 2; the int RankType setter writes field
            /// 3.
            /// </summary>
            public Builder SetRankingType(RankingType value) => FieldSet(RankingTypeFieldNumber, value);
            public Builder ClearRankingType() => FieldClear(RankingTypeFieldNumber);

            public bool HasRankType => FieldHas(RankTypeFieldNumber);
            public int RankType { get => FieldGet<int>(RankTypeFieldNumber); set => FieldSet(RankTypeFieldNumber, value); }
            public Builder SetRankType(int value) => FieldSet(RankTypeFieldNumber, value);
            public Builder ClearRankType() => FieldClear(RankTypeFieldNumber);
        }
    }
}
