/*
 * Defines a response message holding an optional PlayerInfo message, an optional 32-bit daily
 * count and a repeated list of Competitor messages, with a builder to fill them. The message side
 * gives read-only access, while the builder adds setters, list editing and clearing. Every
 * accessor is routed through base-class field helpers by its field number constant. Builder
 * methods return the builder, so calls can be chained.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class FreshCompetitionResponse : GeneratedMessageLite<FreshCompetitionResponse, FreshCompetitionResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int DailyCountFieldNumber = 2;
        public const int CompetitorsFieldNumber = 3;

        /// <summary>
        /// Only field 3 is marked Repeated, which is why competitors get list, count and index
        /// accessors instead of a Has check and a single getter.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Int32(DailyCountFieldNumber),
            ProtoField.Message<Competitor>(CompetitorsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
        public int DailyCount => FieldGet<int>(DailyCountFieldNumber);
        /// <summary>
        /// Competitors have no Has property, so callers test CompetitorsCount instead; for example,
        /// a count of 0 means the list holds no entries.
        /// </summary>
        public IList<Competitor> CompetitorsList => FieldList<Competitor>(CompetitorsFieldNumber);
        public int CompetitorsCount => FieldCount(CompetitorsFieldNumber);
        public Competitor GetCompetitors(int index) => FieldItem<Competitor>(CompetitorsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<FreshCompetitionResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build on the given PlayerInfo builder at the moment of the call
            /// and stores the built message, not the builder.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasDailyCount => FieldHas(DailyCountFieldNumber);
            public int DailyCount { get => FieldGet<int>(DailyCountFieldNumber); set => FieldSet(DailyCountFieldNumber, value); }
            public Builder SetDailyCount(int value) => FieldSet(DailyCountFieldNumber, value);
            public Builder ClearDailyCount() => FieldClear(DailyCountFieldNumber);

            /// <summary>
            /// The builder returns the library's IPopsicleList where the message side gives IList.
            /// Elements can also be changed through SetCompetitors, AddCompetitors,
            /// AddRangeCompetitors and ClearCompetitors, each of which returns the builder.
            /// </summary>
            public IPopsicleList<Competitor> CompetitorsList => FieldList<Competitor>(CompetitorsFieldNumber);
            public int CompetitorsCount => FieldCount(CompetitorsFieldNumber);
            public Competitor GetCompetitors(int index) => FieldItem<Competitor>(CompetitorsFieldNumber, index);
            public Builder SetCompetitors(int index, Competitor value) => FieldSetItem(CompetitorsFieldNumber, index, value);
            public Builder AddCompetitors(Competitor value) => FieldAdd(CompetitorsFieldNumber, value);
            public Builder AddRangeCompetitors(IEnumerable<Competitor> values) => FieldAddRange(CompetitorsFieldNumber, values);
            public Builder ClearCompetitors() => FieldClear(CompetitorsFieldNumber);
        }
    }
}
