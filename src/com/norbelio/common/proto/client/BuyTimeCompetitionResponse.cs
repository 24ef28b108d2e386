/*
 * Defines a reply message with a 32-bit integer under tag 1 and an optional PlayerInfo under tag
 * 2. The message offers Has checks and getters, and the nested Builder sets or clears each field
 * through the same tag constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BuyTimeCompetitionResponse : GeneratedMessageLite<BuyTimeCompetitionResponse, BuyTimeCompetitionResponse.Builder>
    {
        /// <summary>
        /// LastSec is a signed Int32 field, so its value must lie in the signed 32-bit range; no
        /// unit or bound is enforced here.
        /// </summary>
        public const int LastSecFieldNumber = 1;
        public const int PlayerInfoFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LastSecFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLastSec => FieldHas(LastSecFieldNumber);
        /// <summary>
        /// Check HasLastSec first, since an unset value and a value of zero differ only in the Has
        /// check.
        /// </summary>
        public int LastSec => FieldGet<int>(LastSecFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BuyTimeCompetitionResponse, Builder>
        {
            public bool HasLastSec => FieldHas(LastSecFieldNumber);
            public int LastSec { get => FieldGet<int>(LastSecFieldNumber); set => FieldSet(LastSecFieldNumber, value); }
            public Builder SetLastSec(int value) => FieldSet(LastSecFieldNumber, value);
            public Builder ClearLastSec() => FieldClear(LastSecFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
