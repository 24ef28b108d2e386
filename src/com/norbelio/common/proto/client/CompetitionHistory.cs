/*
 * Defines a protobuf lite message for one past competition entry: two nested Competitor messages,
 * a bool result, two int values, another bool and a nested CompetitionVideo. The message reads
 * each field through the base class by its tag, and the shared FieldTable gives the kind of each
 * tag. The nested Builder writes the same tags before building. Every accessor pair looks up the
 * same constant, so each tag number is written in one place.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CompetitionHistory : GeneratedMessageLite<CompetitionHistory, CompetitionHistory.Builder>
    {
        /// <summary>
        /// These constants are the protobuf wire tags. Changing a value changes how the field is
        /// encoded, so data already encoded, or a peer still using the old number, would read the
        /// value under the wrong field. All seven lie from 1 to 15, so each field key fits in one
        /// byte.
        /// </summary>
        public const int UserCompetitorFieldNumber = 1;
        public const int CompetitorFieldNumber = 2;
        public const int ResultFieldNumber = 3;
        public const int RankingUpOrDownFieldNumber = 4;
        public const int IsDisplayFieldNumber = 5;
        public const int CompetitionedTimeFieldNumber = 6;
        public const int VideoFieldNumber = 7;

        /// <summary>
        /// This one table is shared by every instance and declares the kind of each tag. Each
        /// accessor below reads its tag with a type that matches the kind given here; for example,
        /// tag 4 is declared Int32 and is read as int.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<Competitor>(UserCompetitorFieldNumber),
            ProtoField.Message<Competitor>(CompetitorFieldNumber),
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.Int32(RankingUpOrDownFieldNumber),
            ProtoField.Bool(IsDisplayFieldNumber),
            ProtoField.Int32(CompetitionedTimeFieldNumber),
            ProtoField.Message<CompetitionVideo>(VideoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserCompetitor => FieldHas(UserCompetitorFieldNumber);
        public Competitor UserCompetitor => FieldGet<Competitor>(UserCompetitorFieldNumber);
        public bool HasCompetitor => FieldHas(CompetitorFieldNumber);
        public Competitor Competitor => FieldGet<Competitor>(CompetitorFieldNumber);
        /// <summary>
        /// Result is a bool, so its value alone cannot show whether the field was set. HasResult is
        /// the separate presence check.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public bool HasRankingUpOrDown => FieldHas(RankingUpOrDownFieldNumber);
        public int RankingUpOrDown => FieldGet<int>(RankingUpOrDownFieldNumber);
        public bool HasIsDisplay => FieldHas(IsDisplayFieldNumber);
        public bool IsDisplay => FieldGet<bool>(IsDisplayFieldNumber);
        public bool HasCompetitionedTime => FieldHas(CompetitionedTimeFieldNumber);
        public int CompetitionedTime => FieldGet<int>(CompetitionedTimeFieldNumber);
        public bool HasVideo => FieldHas(VideoFieldNumber);
        public CompetitionVideo Video => FieldGet<CompetitionVideo>(VideoFieldNumber);

        /// <summary>
        /// The builder is the mutable side. Each field has a Has check, a property, a chainable Set
        /// method and a Clear method, all keyed on the same constants as the message getters.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<CompetitionHistory, Builder>
        {
            public bool HasUserCompetitor => FieldHas(UserCompetitorFieldNumber);
            /// <summary>
            /// The property setter and SetUserCompetitor do the same write. Only the Set method
            /// returns the builder, so only it can be chained.
            /// </summary>
            public Competitor UserCompetitor { get => FieldGet<Competitor>(UserCompetitorFieldNumber); set => FieldSet(UserCompetitorFieldNumber, value); }
            public Builder SetUserCompetitor(Competitor value) => FieldSet(UserCompetitorFieldNumber, value);
            /// <summary>
            /// This overload calls Build() on the given nested builder right away and stores the
            /// resulting Competitor. A null builderForValue therefore throws a
            /// NullReferenceException here.
            /// </summary>
            public Builder SetUserCompetitor(Competitor.Builder builderForValue) => FieldSet(UserCompetitorFieldNumber, builderForValue.Build());
            public Builder ClearUserCompetitor() => FieldClear(UserCompetitorFieldNumber);

            public bool HasCompetitor => FieldHas(CompetitorFieldNumber);
            public Competitor Competitor { get => FieldGet<Competitor>(CompetitorFieldNumber); set => FieldSet(CompetitorFieldNumber, value); }
            public Builder SetCompetitor(Competitor value) => FieldSet(CompetitorFieldNumber, value);
            public Builder SetCompetitor(Competitor.Builder builderForValue) => FieldSet(CompetitorFieldNumber, builderForValue.Build());
            public Builder ClearCompetitor() => FieldClear(CompetitorFieldNumber);

            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasRankingUpOrDown => FieldHas(RankingUpOrDownFieldNumber);
            public int RankingUpOrDown { get => FieldGet<int>(RankingUpOrDownFieldNumber); set => FieldSet(RankingUpOrDownFieldNumber, value); }
            public Builder SetRankingUpOrDown(int value) => FieldSet(RankingUpOrDownFieldNumber, value);
            public Builder ClearRankingUpOrDown() => FieldClear(RankingUpOrDownFieldNumber);

            public bool HasIsDisplay => FieldHas(IsDisplayFieldNumber);
            public bool IsDisplay { get => FieldGet<bool>(IsDisplayFieldNumber); set => FieldSet(IsDisplayFieldNumber, value); }
            public Builder SetIsDisplay(bool value) => FieldSet(IsDisplayFieldNumber, value);
            public Builder ClearIsDisplay() => FieldClear(IsDisplayFieldNumber);

            public bool HasCompetitionedTime => FieldHas(CompetitionedTimeFieldNumber);
            public int CompetitionedTime { get => FieldGet<int>(CompetitionedTimeFieldNumber); set => FieldSet(CompetitionedTimeFieldNumber, value); }
            public Builder SetCompetitionedTime(int value) => FieldSet(CompetitionedTimeFieldNumber, value);
            public Builder ClearCompetitionedTime() => FieldClear(CompetitionedTimeFieldNumber);

            public bool HasVideo => FieldHas(VideoFieldNumber);
            public CompetitionVideo Video { get => FieldGet<CompetitionVideo>(VideoFieldNumber); set => FieldSet(VideoFieldNumber, value); }
            public Builder SetVideo(CompetitionVideo value) => FieldSet(VideoFieldNumber, value);
            /// <summary>
            /// Like the other builder overloads, this one builds the nested CompetitionVideo at the
            /// moment of the call instead of keeping the builder.
            /// </summary>
            public Builder SetVideo(CompetitionVideo.Builder builderForValue) => FieldSet(VideoFieldNumber, builderForValue.Build());
            public Builder ClearVideo() => FieldClear(VideoFieldNumber);
        }
    }
}
