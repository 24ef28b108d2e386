/*
 * Describes one jungling run as a five-field message: an id, start and end times, a JunglingStatus
 * and a nested PlayerTeamResponse. A shared static field table declares each tag's type. The
 * message exposes read-only Has/get pairs, and the nested Builder mirrors them with setters and
 * clearers keyed by the same constants. The status field uses the enum from whose NONE value
 * JunglingState.JS_Awarded is defined.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class JunglingTeamResponse : GeneratedMessageLite<JunglingTeamResponse, JunglingTeamResponse.Builder>
    {
        public const int JunglingIdFieldNumber = 1;
        /// <summary>
        /// The start and end times are both Int32 in the table, so both must fit a signed 32-bit
        /// int. Nothing here checks that the end is not before the start.
        /// </summary>
        public const int JunglingStartTimeFieldNumber = 2;
        public const int JunglingEndTimeFieldNumber = 3;
        public const int JunglingStatusFieldNumber = 4;
        public const int PlayerTeamResponseFieldNumber = 5;

        /// <summary>
        /// Entries follow tags 1 to 5. The Enum and Message entries declare the types that the
        /// JunglingStatus and PlayerTeamResponse getters read back.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(JunglingIdFieldNumber),
            ProtoField.Int32(JunglingStartTimeFieldNumber),
            ProtoField.Int32(JunglingEndTimeFieldNumber),
            ProtoField.Enum<JunglingStatus>(JunglingStatusFieldNumber),
            ProtoField.Message<PlayerTeamResponse>(PlayerTeamResponseFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasJunglingId => FieldHas(JunglingIdFieldNumber);
        public int JunglingId => FieldGet<int>(JunglingIdFieldNumber);
        public bool HasJunglingStartTime => FieldHas(JunglingStartTimeFieldNumber);
        public int JunglingStartTime => FieldGet<int>(JunglingStartTimeFieldNumber);
        public bool HasJunglingEndTime => FieldHas(JunglingEndTimeFieldNumber);
        public int JunglingEndTime => FieldGet<int>(JunglingEndTimeFieldNumber);
        public bool HasJunglingStatus => FieldHas(JunglingStatusFieldNumber);
        /// <summary>
        /// JunglingState.JS_Awarded equals (int)JunglingStatus.NONE, so code comparing this status
        /// with JunglingState values must cast between the two enums.
        /// </summary>
        public JunglingStatus JunglingStatus => FieldGet<JunglingStatus>(JunglingStatusFieldNumber);
        public bool HasPlayerTeamResponse => FieldHas(PlayerTeamResponseFieldNumber);
        public PlayerTeamResponse PlayerTeamResponse => FieldGet<PlayerTeamResponse>(PlayerTeamResponseFieldNumber);

        /// <summary>
        /// Builder for JunglingTeamResponse. A field's property setter and its Set method both call
        /// FieldSet with the same tag, and Set returns the Builder for chaining.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<JunglingTeamResponse, Builder>
        {
            public bool HasJunglingId => FieldHas(JunglingIdFieldNumber);
            public int JunglingId { get => FieldGet<int>(JunglingIdFieldNumber); set => FieldSet(JunglingIdFieldNumber, value); }
            public Builder SetJunglingId(int value) => FieldSet(JunglingIdFieldNumber, value);
            public Builder ClearJunglingId() => FieldClear(JunglingIdFieldNumber);

            public bool HasJunglingStartTime => FieldHas(JunglingStartTimeFieldNumber);
            public int JunglingStartTime { get => FieldGet<int>(JunglingStartTimeFieldNumber); set => FieldSet(JunglingStartTimeFieldNumber, value); }
            public Builder SetJunglingStartTime(int value) => FieldSet(JunglingStartTimeFieldNumber, value);
            public Builder ClearJunglingStartTime() => FieldClear(JunglingStartTimeFieldNumber);

            public bool HasJunglingEndTime => FieldHas(JunglingEndTimeFieldNumber);
            public int JunglingEndTime { get => FieldGet<int>(JunglingEndTimeFieldNumber); set => FieldSet(JunglingEndTimeFieldNumber, value); }
            public Builder SetJunglingEndTime(int value) => FieldSet(JunglingEndTimeFieldNumber, value);
            public Builder ClearJunglingEndTime() => FieldClear(JunglingEndTimeFieldNumber);

            public bool HasJunglingStatus => FieldHas(JunglingStatusFieldNumber);
            public JunglingStatus JunglingStatus { get => FieldGet<JunglingStatus>(JunglingStatusFieldNumber); set => FieldSet(JunglingStatusFieldNumber, value); }
            public Builder SetJunglingStatus(JunglingStatus value) => FieldSet(JunglingStatusFieldNumber, value);
            public Builder ClearJunglingStatus() => FieldClear(JunglingStatusFieldNumber);

            public bool HasPlayerTeamResponse => FieldHas(PlayerTeamResponseFieldNumber);
            public PlayerTeamResponse PlayerTeamResponse { get => FieldGet<PlayerTeamResponse>(PlayerTeamResponseFieldNumber); set => FieldSet(PlayerTeamResponseFieldNumber, value); }
            public Builder SetPlayerTeamResponse(PlayerTeamResponse value) => FieldSet(PlayerTeamResponseFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given PlayerTeamResponse.Builder at the time of the call and
            /// stores the resulting message under tag 5.
            /// </summary>
            public Builder SetPlayerTeamResponse(PlayerTeamResponse.Builder builderForValue) => FieldSet(PlayerTeamResponseFieldNumber, builderForValue.Build());
            public Builder ClearPlayerTeamResponse() => FieldClear(PlayerTeamResponseFieldNumber);
        }
    }
}
