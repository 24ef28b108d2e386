/*
 * Defines a protocol buffer response with two optional 32-bit integers and an optional nested
 * PlayerInfo message, together with its builder. The message offers getters with Has checks. The
 * builder adds setters, chainable Set methods and Clear methods, plus an overload that accepts a
 * PlayerInfo builder and builds it on the spot. All of them pass the field number constants to
 * base-class helpers that look the field up in the static table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyCountCompetitionResponse : GeneratedMessageLite<BuyCountCompetitionResponse, BuyCountCompetitionResponse.Builder>
    {
        public const int CompetitionedNumFieldNumber = 1;
        public const int TodayBuyCountFieldNumber = 2;
        public const int PlayerInfoFieldNumber = 3;

        /// <summary>
        /// Fields 1 and 2 are Int32 and field 3 is a PlayerInfo message. The int and PlayerInfo
        /// types in the accessors must stay in step with these entries.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(CompetitionedNumFieldNumber),
            ProtoField.Int32(TodayBuyCountFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
        public int CompetitionedNum => FieldGet<int>(CompetitionedNumFieldNumber);
        public bool HasTodayBuyCount => FieldHas(TodayBuyCountFieldNumber);
        /// <summary>
        /// Read HasTodayBuyCount as well when an unset count must be told apart from zero.
        /// </summary>
        public int TodayBuyCount => FieldGet<int>(TodayBuyCountFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyCountCompetitionResponse, Builder>
        {
            public bool HasCompetitionedNum => FieldHas(CompetitionedNumFieldNumber);
            /// <summary>
            /// Assigning through this property drops the builder that FieldSet returns, so use
            /// SetCompetitionedNum when chaining calls.
            /// </summary>
            public int CompetitionedNum { get => FieldGet<int>(CompetitionedNumFieldNumber); set => FieldSet(CompetitionedNumFieldNumber, value); }
            public Builder SetCompetitionedNum(int value) => FieldSet(CompetitionedNumFieldNumber, value);
            public Builder ClearCompetitionedNum() => FieldClear(CompetitionedNumFieldNumber);

            public bool HasTodayBuyCount => FieldHas(TodayBuyCountFieldNumber);
            public int TodayBuyCount { get => FieldGet<int>(TodayBuyCountFieldNumber); set => FieldSet(TodayBuyCountFieldNumber, value); }
            public Builder SetTodayBuyCount(int value) => FieldSet(TodayBuyCountFieldNumber, value);
            public Builder ClearTodayBuyCount() => FieldClear(TodayBuyCountFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
