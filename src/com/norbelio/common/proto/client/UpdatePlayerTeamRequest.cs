/*
 * Carries a team number and a set of player card ids in a two-field protobuf-lite message, and the
 * ids travel as one string rather than as a repeated field. The static field table ties each field
 * number to its wire type. The message's getters look values up by those numbers, and so do the
 * Builder's getters, setters and clearers. A sender fills a Builder and builds it, while a
 * receiver only reads.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdatePlayerTeamRequest : GeneratedMessageLite<UpdatePlayerTeamRequest, UpdatePlayerTeamRequest.Builder>
    {
        /// <summary>
        /// Field numbers identify fields in the protobuf encoding, so changing 1 or 2 breaks
        /// decoding against peers that still use the old numbers.
        /// </summary>
        public const int PlayerCardIdsFieldNumber = 1;
        public const int TeamIdFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(PlayerCardIdsFieldNumber),
            ProtoField.Int32(TeamIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasPlayerCardIds => FieldHas(PlayerCardIdsFieldNumber);
        public string PlayerCardIds => FieldGet<string>(PlayerCardIdsFieldNumber);
        public bool HasTeamId => FieldHas(TeamIdFieldNumber);
        public int TeamId => FieldGet<int>(TeamIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdatePlayerTeamRequest, Builder>
        {
            public bool HasPlayerCardIds => FieldHas(PlayerCardIdsFieldNumber);
            public string PlayerCardIds { get => FieldGet<string>(PlayerCardIdsFieldNumber); set => FieldSet(PlayerCardIdsFieldNumber, value); }
            public Builder SetPlayerCardIds(string value) => FieldSet(PlayerCardIdsFieldNumber, value);
            public Builder ClearPlayerCardIds() => FieldClear(PlayerCardIdsFieldNumber);

            public bool HasTeamId => FieldHas(TeamIdFieldNumber);
            public int TeamId { get => FieldGet<int>(TeamIdFieldNumber); set => FieldSet(TeamIdFieldNumber, value); }
            public Builder SetTeamId(int value) => FieldSet(TeamIdFieldNumber, value);
            public Builder ClearTeamId() => FieldClear(TeamIdFieldNumber);
        }
    }
}
