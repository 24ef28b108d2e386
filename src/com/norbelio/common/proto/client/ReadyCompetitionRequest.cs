/*
 * Request carrying one optional Competitor sub-message in field 1. The Builder can take it as a
 * built message or as a Competitor builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ReadyCompetitionRequest : GeneratedMessageLite<ReadyCompetitionRequest, ReadyCompetitionRequest.Builder>
    {
        public const int CompetitorFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<Competitor>(CompetitorFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// HasCompetitor reports whether field 1 is set, separately from what Competitor returns.
        /// </summary>
        public bool HasCompetitor => FieldHas(CompetitorFieldNumber);
        public Competitor Competitor => FieldGet<Competitor>(CompetitorFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ReadyCompetitionRequest, Builder>
        {
            public bool HasCompetitor => FieldHas(CompetitorFieldNumber);
            public Competitor Competitor { get => FieldGet<Competitor>(CompetitorFieldNumber); set => FieldSet(CompetitorFieldNumber, value); }
            public Builder SetCompetitor(Competitor value) => FieldSet(CompetitorFieldNumber, value);
            /// <summary>
            /// Calls Build() on the passed Competitor builder at this call and stores the result,
            /// so the field holds a message rather than the builder.
            /// </summary>
            public Builder SetCompetitor(Competitor.Builder builderForValue) => FieldSet(CompetitorFieldNumber, builderForValue.Build());
            public Builder ClearCompetitor() => FieldClear(CompetitorFieldNumber);
        }
    }
}
