/*
 * Carries one optional enum field, TeamIndex of type PlayerTeamIndex at protobuf tag 1, declared
 * through ProtoField.Enum in the static field table. The message reads it, and the Builder sets,
 * clears or tests it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PlayerTeamRequest : GeneratedMessageLite<PlayerTeamRequest, PlayerTeamRequest.Builder>
    {
        public const int TeamIndexFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<PlayerTeamIndex>(TeamIndexFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasTeamIndex => FieldHas(TeamIndexFieldNumber);
        /// <summary>
        /// TeamIndex is typed as PlayerTeamIndex in both the getter and the setter, matching the
        /// Enum entry in s_fields.
        /// </summary>
        public PlayerTeamIndex TeamIndex => FieldGet<PlayerTeamIndex>(TeamIndexFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PlayerTeamRequest, Builder>
        {
            public bool HasTeamIndex => FieldHas(TeamIndexFieldNumber);
            public PlayerTeamIndex TeamIndex { get => FieldGet<PlayerTeamIndex>(TeamIndexFieldNumber); set => FieldSet(TeamIndexFieldNumber, value); }
            public Builder SetTeamIndex(PlayerTeamIndex value) => FieldSet(TeamIndexFieldNumber, value);
            public Builder ClearTeamIndex() => FieldClear(TeamIndexFieldNumber);
        }
    }
}
