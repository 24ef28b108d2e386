/*
 * Response holding a repeated list of Competitor messages in field 1 and a single optional
 * Competitor in field 2. List accessors read the list by index or count. The Builder adds,
 * replaces and clears list entries, and sets the single entry either directly or from a Competitor
 * builder.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RankingResponse : GeneratedMessageLite<RankingResponse, RankingResponse.Builder>
    {
        public const int CompetitorsFieldNumber = 1;
        public const int UserCompetitorFieldNumber = 2;

        /// <summary>
        /// .Repeated makes field 1 a list that can hold zero or more entries. Field 2 uses the same
        /// Competitor type but holds at most one value.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<Competitor>(CompetitorsFieldNumber).Repeated,
            ProtoField.Message<Competitor>(UserCompetitorFieldNumber));

        protected override FieldTable Fields => s_fields;

        public IList<Competitor> CompetitorsList => FieldList<Competitor>(CompetitorsFieldNumber);
        public int CompetitorsCount => FieldCount(CompetitorsFieldNumber);
        /// <summary>
        /// Index runs from 0 to CompetitorsCount - 1; with three competitors, the valid indexes are
        /// 0, 1 and 2.
        /// </summary>
        public Competitor GetCompetitors(int index) => FieldItem<Competitor>(CompetitorsFieldNumber, index);
        public bool HasUserCompetitor => FieldHas(UserCompetitorFieldNumber);
        public Competitor UserCompetitor => FieldGet<Competitor>(UserCompetitorFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RankingResponse, Builder>
        {
            /// <summary>
            /// The Builder exposes the list as IPopsicleList, while the built message exposes it as
            /// IList.
            /// </summary>
            public IPopsicleList<Competitor> CompetitorsList => FieldList<Competitor>(CompetitorsFieldNumber);
            public int CompetitorsCount => FieldCount(CompetitorsFieldNumber);
            public Competitor GetCompetitors(int index) => FieldItem<Competitor>(CompetitorsFieldNumber, index);
            /// <summary>
            /// Replaces the entry at an existing index; AddCompetitors appends instead.
            /// </summary>
            public Builder SetCompetitors(int index, Competitor value) => FieldSetItem(CompetitorsFieldNumber, index, value);
            public Builder AddCompetitors(Competitor value) => FieldAdd(CompetitorsFieldNumber, value);
            public Builder AddRangeCompetitors(IEnumerable<Competitor> values) => FieldAddRange(CompetitorsFieldNumber, values);
            public Builder ClearCompetitors() => FieldClear(CompetitorsFieldNumber);

            public bool HasUserCompetitor => FieldHas(UserCompetitorFieldNumber);
            public Competitor UserCompetitor { get => FieldGet<Competitor>(UserCompetitorFieldNumber); set => FieldSet(UserCompetitorFieldNumber, value); }
            public Builder SetUserCompetitor(Competitor value) => FieldSet(UserCompetitorFieldNumber, value);
            /// <summary>
            /// Calls Build() on the passed builder at call time and stores the built Competitor.
            /// </summary>
            public Builder SetUserCompetitor(Competitor.Builder builderForValue) => FieldSet(UserCompetitorFieldNumber, builderForValue.Build());
            public Builder ClearUserCompetitor() => FieldClear(UserCompetitorFieldNumber);
        }
    }
}
