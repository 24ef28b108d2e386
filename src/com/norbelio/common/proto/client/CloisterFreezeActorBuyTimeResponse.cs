/*
 * Returns three fields: a CloisterErrorEnum Result under number 1, PlayerInfo under 2 and an int32
 * BuyTime under 3. The message exposes a Has flag and a getter for each. The nested Builder
 * exposes a property, a chained setter and a Clear, plus a PlayerInfo overload that builds a
 * passed Builder first.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterFreezeActorBuyTimeResponse : GeneratedMessageLite<CloisterFreezeActorBuyTimeResponse, CloisterFreezeActorBuyTimeResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;
        public const int BuyTimeFieldNumber = 3;

        /// <summary>
        /// Enum&lt;CloisterErrorEnum&gt; types field 1 by that enum, whose names come in pairs that
        /// share the values 0, 1 and 2.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<CloisterErrorEnum>(ResultFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Int32(BuyTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The aliases share values, so when Result is 2, Result ==
        /// CloisterErrorEnum.CLOISTER_NOBUYTIME and Result ==
        /// CloisterErrorEnum.cloister_no_reset_call are both true; callers may test either
        /// spelling.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public CloisterErrorEnum Result => FieldGet<CloisterErrorEnum>(ResultFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasBuyTime => FieldHas(BuyTimeFieldNumber);
        /// <summary>
        /// BuyTime is a bare int32; this type sets no unit for it.
        /// </summary>
        public int BuyTime => FieldGet<int>(BuyTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterFreezeActorBuyTimeResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public CloisterErrorEnum Result { get => FieldGet<CloisterErrorEnum>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(CloisterErrorEnum value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasBuyTime => FieldHas(BuyTimeFieldNumber);
            public int BuyTime { get => FieldGet<int>(BuyTimeFieldNumber); set => FieldSet(BuyTimeFieldNumber, value); }
            public Builder SetBuyTime(int value) => FieldSet(BuyTimeFieldNumber, value);
            public Builder ClearBuyTime() => FieldClear(BuyTimeFieldNumber);
        }
    }
}
