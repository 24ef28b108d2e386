/*
 * Carries a request to start a competition, holding a 64-bit competitor user id and a 32-bit
 * competitor ranking. The message only reads these values; they are written through the nested
 * Builder. Every accessor on both sides reaches the base helpers by field number. The constants,
 * the table entries and the accessors must therefore agree, or reads and writes will land on
 * different fields.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class StartCompetitionRequest : GeneratedMessageLite<StartCompetitionRequest, StartCompetitionRequest.Builder>
    {
        /// <summary>
        /// Field numbers are the protobuf wire tags, so changing one breaks decoding against any
        /// peer that still uses the old number.
        /// </summary>
        public const int CompetitorUserIdFieldNumber = 1;
        public const int CompetitorRankingFieldNumber = 2;

        /// <summary>
        /// Declares the wire type of each field. The Int64 and Int32 entries must match the long
        /// and int type arguments that the accessors pass to FieldGet.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(CompetitorUserIdFieldNumber),
            ProtoField.Int32(CompetitorRankingFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasCompetitorUserId => FieldHas(CompetitorUserIdFieldNumber);
        public long CompetitorUserId => FieldGet<long>(CompetitorUserIdFieldNumber);
        public bool HasCompetitorRanking => FieldHas(CompetitorRankingFieldNumber);
        public int CompetitorRanking => FieldGet<int>(CompetitorRankingFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StartCompetitionRequest, Builder>
        {
            public bool HasCompetitorUserId => FieldHas(CompetitorUserIdFieldNumber);
            public long CompetitorUserId { get => FieldGet<long>(CompetitorUserIdFieldNumber); set => FieldSet(CompetitorUserIdFieldNumber, value); }
            /// <summary>
            /// Returns a Builder so calls can be chained. The CompetitorUserId property setter
            /// writes through the same FieldSet call.
            /// </summary>
            public Builder SetCompetitorUserId(long value) => FieldSet(CompetitorUserIdFieldNumber, value);
            public Builder ClearCompetitorUserId() => FieldClear(CompetitorUserIdFieldNumber);

            public bool HasCompetitorRanking => FieldHas(CompetitorRankingFieldNumber);
            public int CompetitorRanking { get => FieldGet<int>(CompetitorRankingFieldNumber); set => FieldSet(CompetitorRankingFieldNumber, value); }
            public Builder SetCompetitorRanking(int value) => FieldSet(CompetitorRankingFieldNumber, value);
            public Builder ClearCompetitorRanking() => FieldClear(CompetitorRankingFieldNumber);
        }
    }
}
