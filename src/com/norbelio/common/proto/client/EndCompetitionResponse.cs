/*
 * Response message carrying two optional int32 values in fields 1 and 3 around a nested PlayerInfo
 * in field 2. A static table shared by all instances defines the layout. The message and its
 * Builder read or write each field by passing its number constant to the base helpers.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EndCompetitionResponse : GeneratedMessageLite<EndCompetitionResponse, EndCompetitionResponse.Builder>
    {
        /// <summary>
        /// Numbers must match the ProtoField entries below, because the peer identifies each field
        /// by its tag.
        /// </summary>
        public const int CompetitionedNumFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;
        public const int RankingFieldNumber = 3;

        /// <summary>
        /// Fields 1 and 3 are both Int32, so keep their numbers distinct, or the two values would
        /// be confused.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(CompetitionedNumFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Int32(RankingFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each field may be absent; check its Has property before using the value.
        /// </summary>
        public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
        public int CompetitionedNum => FieldGet<int>(CompetitionedNumFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasRanking => FieldHas(RankingFieldNumber);
        public int Ranking => FieldGet<int>(RankingFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EndCompetitionResponse, Builder>
        {
            public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
            public int CompetitionedNum { get => FieldGet<int>(CompetitionedNumFieldNumber); set => FieldSet(CompetitionedNumFieldNumber, value); }
            public Builder SetCompetitionedNum(int value) => FieldSet(CompetitionedNumFieldNumber, value);
            public Builder ClearCompetitionedNum() => FieldClear(CompetitionedNumFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// Build runs immediately; a null builder throws NullReferenceException before FieldSet
            /// is reached.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasRanking => FieldHas(RankingFieldNumber);
            public int Ranking { get => FieldGet<int>(RankingFieldNumber); set => FieldSet(RankingFieldNumber, value); }
            /// <summary>
            /// Returns the Builder, so a reply can be built as
            /// SetCompetitionedNum(n).SetRanking(k).
            /// </summary>
            public Builder SetRanking(int value) => FieldSet(RankingFieldNumber, value);
            public Builder ClearRanking() => FieldClear(RankingFieldNumber);
        }
    }
}
