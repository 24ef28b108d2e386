/*
 * Defines a message with five optional integers (fields 1 to 5), a nested SyncRankingAwardResponse
 * (field 6), a repeatable list of Competitor messages (field 7) and one more integer (field 8),
 * plus a Builder. The message exposes Has checks, getters and list readers. The builder adds, for
 * each singular field, a get/set property, a chaining Set and a Clear; for the list it adds
 * indexed set, add, add-range and clear. All of them forward to inherited helpers keyed by the
 * field-number constants, and s_fields is the single description of types and repetition.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OpenCompetitionResponse : GeneratedMessageLite<OpenCompetitionResponse, OpenCompetitionResponse.Builder>
    {
        public const int RankingFieldNumber = 1;
        public const int CompetitionedNumFieldNumber = 2;
        public const int LastSecFieldNumber = 3;
        public const int TodayBuyCountFieldNumber = 4;
        public const int DailyFreshCountFieldNumber = 5;
        public const int SyncRankingAwardResponseFieldNumber = 6;
        public const int CompetitorsFieldNumber = 7;
        /// <summary>
        /// The constant keeps the spelling MyArawdmailId, and every accessor name below derives
        /// from it. Renaming means changing all of them together, while the wire tag 8 must stay
        /// the same.
        /// </summary>
        public const int MyArawdmailIdFieldNumber = 8;

        /// <summary>
        /// Only field 7 is Repeated. Field 6 is one nested message, so a response carries at most
        /// one SyncRankingAwardResponse but any number of Competitor entries.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RankingFieldNumber),
            ProtoField.Int32(CompetitionedNumFieldNumber),
            ProtoField.Int32(LastSecFieldNumber),
            ProtoField.Int32(TodayBuyCountFieldNumber),
            ProtoField.Int32(DailyFreshCountFieldNumber),
            ProtoField.Message<SyncRankingAwardResponse>(SyncRankingAwardResponseFieldNumber),
            ProtoField.Message<Competitor>(CompetitorsFieldNumber).Repeated,
            ProtoField.Int32(MyArawdmailIdFieldNumber));

        /// <summary>
        /// Fields hands s_fields to the base class, which is where every Field* helper below gets
        /// each number's type.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        public bool HasRanking => FieldHas(RankingFieldNumber);
        public int Ranking => FieldGet<int>(RankingFieldNumber);
        public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
        public int CompetitionedNum => FieldGet<int>(CompetitionedNumFieldNumber);
        public bool HasLastSec => FieldHas(LastSecFieldNumber);
        public int LastSec => FieldGet<int>(LastSecFieldNumber);
        public bool HasTodayBuyCount => FieldHas(TodayBuyCountFieldNumber);
        public int TodayBuyCount => FieldGet<int>(TodayBuyCountFieldNumber);
        public bool HasDailyFreshCount => FieldHas(DailyFreshCountFieldNumber);
        public int DailyFreshCount => FieldGet<int>(DailyFreshCountFieldNumber);
        /// <summary>
        /// Field 6 may be absent from a response, so check HasSyncRankingAwardResponse before
        /// reading its contents.
        /// </summary>
        public bool HasSyncRankingAwardResponse => FieldHas(SyncRankingAwardResponseFieldNumber);
        public SyncRankingAwardResponse SyncRankingAwardResponse => FieldGet<SyncRankingAwardResponse>(SyncRankingAwardResponseFieldNumber);
        /// <summary>
        /// CompetitorsList, CompetitorsCount and GetCompetitors all read field 7. Valid indexes run
        /// from 0 to CompetitorsCount - 1.
        /// </summary>
        public IList<Competitor> CompetitorsList => FieldList<Competitor>(CompetitorsFieldNumber);
        public int CompetitorsCount => FieldCount(CompetitorsFieldNumber);
        public Competitor GetCompetitors(int index) => FieldItem<Competitor>(CompetitorsFieldNumber, index);
        public bool HasMyArawdmailId => FieldHas(MyArawdmailIdFieldNumber);
        public int MyArawdmailId => FieldGet<int>(MyArawdmailIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<OpenCompetitionResponse, Builder>
        {
            public bool HasRanking => FieldHas(RankingFieldNumber);
            /// <summary>
            /// Property setters and Set methods both write through FieldSet. For example,
            /// builder.Ranking = 3 and builder.SetRanking(3) store the same value, but only
            /// SetRanking returns the builder for chaining.
            /// </summary>
            public int Ranking { get => FieldGet<int>(RankingFieldNumber); set => FieldSet(RankingFieldNumber, value); }
            public Builder SetRanking(int value) => FieldSet(RankingFieldNumber, value);
            public Builder ClearRanking() => FieldClear(RankingFieldNumber);

            public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
            public int CompetitionedNum { get => FieldGet<int>(CompetitionedNumFieldNumber); set => FieldSet(CompetitionedNumFieldNumber, value); }
            public Builder SetCompetitionedNum(int value) => FieldSet(CompetitionedNumFieldNumber, value);
            public Builder ClearCompetitionedNum() => FieldClear(CompetitionedNumFieldNumber);

            public bool HasLastSec => FieldHas(LastSecFieldNumber);
            public int LastSec { get => FieldGet<int>(LastSecFieldNumber); set => FieldSet(LastSecFieldNumber, value); }
            public Builder SetLastSec(int value) => FieldSet(LastSecFieldNumber, value);
            public Builder ClearLastSec() => FieldClear(LastSecFieldNumber);

            public bool HasTodayBuyCount => FieldHas(TodayBuyCountFieldNumber);
            public int TodayBuyCount { get => FieldGet<int>(TodayBuyCountFieldNumber); set => FieldSet(TodayBuyCountFieldNumber, value); }
            public Builder SetTodayBuyCount(int value) => FieldSet(TodayBuyCountFieldNumber, value);
            public Builder ClearTodayBuyCount() => FieldClear(TodayBuyCountFieldNumber);

            public bool HasDailyFreshCount => FieldHas(DailyFreshCountFieldNumber);
            public int DailyFreshCount { get => FieldGet<int>(DailyFreshCountFieldNumber); set => FieldSet(DailyFreshCountFieldNumber, value); }
            public Builder SetDailyFreshCount(int value) => FieldSet(DailyFreshCountFieldNumber, value);
            public Builder ClearDailyFreshCount() => FieldClear(DailyFreshCountFieldNumber);

            public bool HasSyncRankingAwardResponse => FieldHas(SyncRankingAwardResponseFieldNumber);
            public SyncRankingAwardResponse SyncRankingAwardResponse { get => FieldGet<SyncRankingAwardResponse>(SyncRankingAwardResponseFieldNumber); set => FieldSet(SyncRankingAwardResponseFieldNumber, value); }
            public Builder SetSyncRankingAwardResponse(SyncRankingAwardResponse value) => FieldSet(SyncRankingAwardResponseFieldNumber, value);
            /// <summary>
            /// This overload stores the result of Build() on the passed builder, taken at the time
            /// of the call.
            /// </summary>
            public Builder SetSyncRankingAwardResponse(SyncRankingAwardResponse.Builder builderForValue) => FieldSet(SyncRankingAwardResponseFieldNumber, builderForValue.Build());
            public Builder ClearSyncRankingAwardResponse() => FieldClear(SyncRankingAwardResponseFieldNumber);

            /// <summary>
            /// The builder exposes field 7 as IPopsicleList, while the message exposes it as IList.
            /// </summary>
            public IPopsicleList<Competitor> CompetitorsList => FieldList<Competitor>(CompetitorsFieldNumber);
            public int CompetitorsCount => FieldCount(CompetitorsFieldNumber);
            public Competitor GetCompetitors(int index) => FieldItem<Competitor>(CompetitorsFieldNumber, index);
            /// <summary>
            /// SetCompetitors replaces the entry at an existing index, while AddCompetitors
            /// appends. For example, AddCompetitors(a), AddCompetitors(b), then SetCompetitors(1,
            /// c) leaves a then c with CompetitorsCount 2.
            /// </summary>
            public Builder SetCompetitors(int index, Competitor value) => FieldSetItem(CompetitorsFieldNumber, index, value);
            public Builder AddCompetitors(Competitor value) => FieldAdd(CompetitorsFieldNumber, value);
            public Builder AddRangeCompetitors(IEnumerable<Competitor> values) => FieldAddRange(CompetitorsFieldNumber, values);
            public Builder ClearCompetitors() => FieldClear(CompetitorsFieldNumber);

            public bool HasMyArawdmailId => FieldHas(MyArawdmailIdFieldNumber);
            public int MyArawdmailId { get => FieldGet<int>(MyArawdmailIdFieldNumber); set => FieldSet(MyArawdmailIdFieldNumber, value); }
            public Builder SetMyArawdmailId(int value) => FieldSet(MyArawdmailIdFieldNumber, value);
            public Builder ClearMyArawdmailId() => FieldClear(MyArawdmailIdFieldNumber);
        }
    }
}
