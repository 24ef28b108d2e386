/*
 * Defines a protocol-buffers message with four optional nested messages and one optional int32,
 * and a Builder that sets, reads or clears each. OwnedCardInfo, OwnedStuffInfo, PlayerInfo and
 * Reward sit at fields 1 to 4, and NextValue is an int32 at field 5. Each nested field can be set
 * from a finished message or from that type's Builder, which is built at the moment of the call.
 * Every accessor passes its field-number constant to a base-class helper, and the static s_fields
 * table declares each number's kind.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class StarUpResponse : GeneratedMessageLite<StarUpResponse, StarUpResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int OwnedStuffInfoFieldNumber = 2;
        public const int PlayerInfoFieldNumber = 3;
        public const int RewardFieldNumber = 4;
        public const int NextValueFieldNumber = 5;

        /// <summary>
        /// Fields 2 and 4 both hold StuffInfo messages; they are told apart only by their field
        /// numbers, so a value set as Reward never appears as OwnedStuffInfo or the other way
        /// round.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Message<StuffInfo>(OwnedStuffInfoFieldNumber),
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<StuffInfo>(RewardFieldNumber),
            ProtoField.Int32(NextValueFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public bool HasOwnedStuffInfo => FieldHas(OwnedStuffInfoFieldNumber);
        /// <summary>
        /// OwnedStuffInfo is typed StuffInfo, not OwnedStuff; the getter's type argument must stay
        /// equal to the type declared for field 2 in s_fields.
        /// </summary>
        public StuffInfo OwnedStuffInfo => FieldGet<StuffInfo>(OwnedStuffInfoFieldNumber);
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasReward => FieldHas(RewardFieldNumber);
        public StuffInfo Reward => FieldGet<StuffInfo>(RewardFieldNumber);
        public bool HasNextValue => FieldHas(NextValueFieldNumber);
        /// <summary>
        /// NextValue is the only scalar field; with HasNextValue a caller can tell an unset value
        /// from one set to 0.
        /// </summary>
        public int NextValue => FieldGet<int>(NextValueFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<StarUpResponse, Builder>
        {
            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder immediately and stores that result; later edits to
            /// the builder are not reflected, and a null builder throws a NullReferenceException.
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

            public bool HasReward => FieldHas(RewardFieldNumber);
            public StuffInfo Reward { get => FieldGet<StuffInfo>(RewardFieldNumber); set => FieldSet(RewardFieldNumber, value); }
            public Builder SetReward(StuffInfo value) => FieldSet(RewardFieldNumber, value);
            /// <summary>
            /// Works like the other builder overloads but stores under field 4, even though
            /// OwnedStuffInfo accepts the same StuffInfo.Builder type.
            /// </summary>
            public Builder SetReward(StuffInfo.Builder builderForValue) => FieldSet(RewardFieldNumber, builderForValue.Build());
            public Builder ClearReward() => FieldClear(RewardFieldNumber);

            public bool HasNextValue => FieldHas(NextValueFieldNumber);
            /// <summary>
            /// The property setter and SetNextValue write the same field 5; only SetNextValue
            /// returns the Builder for chaining.
            /// </summary>
            public int NextValue { get => FieldGet<int>(NextValueFieldNumber); set => FieldSet(NextValueFieldNumber, value); }
            public Builder SetNextValue(int value) => FieldSet(NextValueFieldNumber, value);
            public Builder ClearNextValue() => FieldClear(NextValueFieldNumber);
        }
    }
}
