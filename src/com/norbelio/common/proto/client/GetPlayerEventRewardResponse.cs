/*
 * Carries an ActivityErrorCode result and an optional nested PlayerEvent message. Reads go through
 * the outer type, and writes happen only on the nested Builder, whose setters return the builder
 * so calls can chain. Presence is asked through HasResult and HasPlayerEvent rather than guessed
 * from the values.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetPlayerEventRewardResponse : GeneratedMessageLite<GetPlayerEventRewardResponse, GetPlayerEventRewardResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int PlayerEventFieldNumber = 2;

        /// <summary>
        /// Result is an enum sent as a varint (key 0x08). PlayerEvent is a length-delimited
        /// message, so field 2 has key 0x12 ((2 &lt;&lt; 3) | 2).
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<ActivityErrorCode>(ResultFieldNumber),
            ProtoField.Message<PlayerEvent>(PlayerEventFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasResult => FieldHas(ResultFieldNumber);
        public ActivityErrorCode Result => FieldGet<ActivityErrorCode>(ResultFieldNumber);
        public bool HasPlayerEvent => FieldHas(PlayerEventFieldNumber);
        public PlayerEvent PlayerEvent => FieldGet<PlayerEvent>(PlayerEventFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetPlayerEventRewardResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public ActivityErrorCode Result { get => FieldGet<ActivityErrorCode>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(ActivityErrorCode value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasPlayerEvent => FieldHas(PlayerEventFieldNumber);
            public PlayerEvent PlayerEvent { get => FieldGet<PlayerEvent>(PlayerEventFieldNumber); set => FieldSet(PlayerEventFieldNumber, value); }
            public Builder SetPlayerEvent(PlayerEvent value) => FieldSet(PlayerEventFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given builder at the moment of this call and stores the message
            /// it returns in field 2, the same field the other SetPlayerEvent overload writes.
            /// </summary>
            public Builder SetPlayerEvent(PlayerEvent.Builder builderForValue) => FieldSet(PlayerEventFieldNumber, builderForValue.Build());
            public Builder ClearPlayerEvent() => FieldClear(PlayerEventFieldNumber);
        }
    }
}
