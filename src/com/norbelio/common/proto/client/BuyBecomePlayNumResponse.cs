/*
 * Defines a protocol buffer response that carries two optional nested messages, a BecomeDailyCount
 * and a PlayerInfo, plus its builder. The builder accepts each nested value either as a message or
 * as that message's builder, which is built at the moment of the call. Reads and writes go through
 * base-class helpers keyed by field numbers 1 and 2.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyBecomePlayNumResponse : GeneratedMessageLite<BuyBecomePlayNumResponse, BuyBecomePlayNumResponse.Builder>
    {
        public const int BecomeDailyCountFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;

        /// <summary>
        /// The generic argument of each Message entry names the nested type, and FieldGet in each
        /// accessor must ask for that same type.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<BecomeDailyCount>(BecomeDailyCountFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
        /// <summary>
        /// This reuses the BecomeDailyCount message that also appears in BecomeEndResponse, where
        /// it has field number 3 instead of 1.
        /// </summary>
        public BecomeDailyCount BecomeDailyCount => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyBecomePlayNumResponse, Builder>
        {
            public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
            public BecomeDailyCount BecomeDailyCount { get => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber); set => FieldSet(BecomeDailyCountFieldNumber, value); }
            public Builder SetBecomeDailyCount(BecomeDailyCount value) => FieldSet(BecomeDailyCountFieldNumber, value);
            /// <summary>
            /// A null builderForValue throws on the Build call before FieldSet is reached.
            /// </summary>
            public Builder SetBecomeDailyCount(BecomeDailyCount.Builder builderForValue) => FieldSet(BecomeDailyCountFieldNumber, builderForValue.Build());
            public Builder ClearBecomeDailyCount() => FieldClear(BecomeDailyCountFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
