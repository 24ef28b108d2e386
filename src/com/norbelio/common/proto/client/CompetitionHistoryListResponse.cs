/*
 * Defines a response message that holds one repeated field of CompetitionHistory entries under tag
 * 1. The message gives read-only access to the list through IList accessors. Its builder adds,
 * replaces, appends ranges of and clears entries before building.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CompetitionHistoryListResponse : GeneratedMessageLite<CompetitionHistoryListResponse, CompetitionHistoryListResponse.Builder>
    {
        public const int CompetitionHistoryFieldNumber = 1;

        /// <summary>
        /// Repeated marks tag 1 as a list. Each entry is written as its own tag-1 record, and the
        /// entries keep the order in which they were added.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CompetitionHistory>(CompetitionHistoryFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<CompetitionHistory> CompetitionHistoryList => FieldList<CompetitionHistory>(CompetitionHistoryFieldNumber);
        public int CompetitionHistoryCount => FieldCount(CompetitionHistoryFieldNumber);
        public CompetitionHistory GetCompetitionHistory(int index) => FieldItem<CompetitionHistory>(CompetitionHistoryFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<CompetitionHistoryListResponse, Builder>
        {
            /// <summary>
            /// The builder hands out IPopsicleList, the library's freezable list type, rather than
            /// the plain IList that the message exposes.
            /// </summary>
            public IPopsicleList<CompetitionHistory> CompetitionHistoryList => FieldList<CompetitionHistory>(CompetitionHistoryFieldNumber);
            public int CompetitionHistoryCount => FieldCount(CompetitionHistoryFieldNumber);
            public CompetitionHistory GetCompetitionHistory(int index) => FieldItem<CompetitionHistory>(CompetitionHistoryFieldNumber, index);
            /// <summary>
            /// SetCompetitionHistory takes an index into the list built so far. The Add methods
            /// take no index and append to the end.
            /// </summary>
            public Builder SetCompetitionHistory(int index, CompetitionHistory value) => FieldSetItem(CompetitionHistoryFieldNumber, index, value);
            public Builder AddCompetitionHistory(CompetitionHistory value) => FieldAdd(CompetitionHistoryFieldNumber, value);
            public Builder AddRangeCompetitionHistory(IEnumerable<CompetitionHistory> values) => FieldAddRange(CompetitionHistoryFieldNumber, values);
            public Builder ClearCompetitionHistory() => FieldClear(CompetitionHistoryFieldNumber);
        }
    }
}
