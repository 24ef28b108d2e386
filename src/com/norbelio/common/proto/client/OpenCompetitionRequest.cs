/*
 * Defines a message with a single optional RankingType enum under field 1, and a Builder that
 * sets, reads or clears it through inherited helpers keyed by that number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class OpenCompetitionRequest : GeneratedMessageLite<OpenCompetitionRequest, OpenCompetitionRequest.Builder>
    {
        public const int RankingTypeFieldNumber = 1;

        /// <summary>
        /// ProtoField.Enum&lt;RankingType&gt; types field 1 as that enum, so the getters return
        /// RankingType directly instead of an int.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<RankingType>(RankingTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
        public RankingType RankingType => FieldGet<RankingType>(RankingTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<OpenCompetitionRequest, Builder>
        {
            public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
            public RankingType RankingType { get => FieldGet<RankingType>(RankingTypeFieldNumber); set => FieldSet(RankingTypeFieldNumber, value); }
            public Builder SetRankingType(RankingType value) => FieldSet(RankingTypeFieldNumber, value);
            public Builder ClearRankingType() => FieldClear(RankingTypeFieldNumber);
        }
    }
}
