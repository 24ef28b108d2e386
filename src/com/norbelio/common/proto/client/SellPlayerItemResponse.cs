/*
 * Holds two singular message fields: PlayerInfo (1) and one OwnedStuffInfo (2). Unlike in
 * SellGoldItemResponse, field 2 here is not repeated, so it is read through HasOwnedStuffInfo and
 * OwnedStuffInfo rather than a list and a count. The Builder offers property, direct and
 * builder-based assignment for each field.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SellPlayerItemResponse : GeneratedMessageLite<SellPlayerItemResponse, SellPlayerItemResponse.Builder>
    {
        public const int PlayerInfoFieldNumber = 1;
        public const int OwnedStuffInfoFieldNumber = 2;

        /// <summary>
        /// Field 2 has the same number and StuffInfo type as in SellGoldItemResponse but lacks
        /// .Repeated, so the two responses expose it differently: one entry here, a list there.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
        public StuffInfo OwnedStuffInfo => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SellPlayerItemResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
            public StuffInfo OwnedStuffInfo { get => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber); set => FieldSet(OwnedStuffInfoFieldNumber, value); }
            public Builder SetOwnedStuffInfo(StuffInfo value) => FieldSet(OwnedStuffInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the passed builder first, so an exception from Build leaves the
            /// current field value unchanged because FieldSet is never reached.
            /// </summary>
            public Builder SetOwnedStuffInfo(StuffInfo.Builder builderForValue) => FieldSet(OwnedStuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);
        }
    }
}
