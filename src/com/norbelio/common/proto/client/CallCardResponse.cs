/*
 * Holds up to three nested messages under field numbers 1 to 3: a card entry, a stuff entry and
 * player data. The read-only message exposes a Has flag and a getter for each field. The nested
 * Builder adds a property, a Set overload taking a finished message, a Set overload taking that
 * message's own Builder, and a Clear. Every one of them addresses its field by a number constant,
 * so the constants, the table entries and the accessors must stay in step.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CallCardResponse : GeneratedMessageLite<CallCardResponse, CallCardResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int OwnedStuffInfoFieldNumber = 2;
        public const int PlayerInfoFieldNumber = 3;

        /// <summary>
        /// Each entry's message type matches the generic type that its getters and setters pass for
        /// the same number; changing one without the other leaves them disagreeing about what the
        /// field holds.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
        public StuffInfo OwnedStuffInfo => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CallCardResponse, Builder>
        {
            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// Build is called on the given builder first, so the field stores a built
            /// OwnedCardInfo, the same kind of value that the other overload takes.
            /// </summary>
            public Builder SetOwnedCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(OwnedCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
            public StuffInfo OwnedStuffInfo { get => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber); set => FieldSet(OwnedStuffInfoFieldNumber, value); }
            public Builder SetOwnedStuffInfo(StuffInfo value) => FieldSet(OwnedStuffInfoFieldNumber, value);
            public Builder SetOwnedStuffInfo(StuffInfo.Builder builderForValue) => FieldSet(OwnedStuffInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedStuffInfo() => FieldClear(OwnedStuffInfoFieldNumber);

            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);
        }
    }
}
