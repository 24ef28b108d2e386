/*
 * Wraps one LevelStartResponse message under field 1 as its own protobuf message. The message
 * reads it with a Has check, and the nested Builder sets it directly or from a LevelStartResponse
 * builder, or clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PracticeLevelStartResponse : GeneratedMessageLite<PracticeLevelStartResponse, PracticeLevelStartResponse.Builder>
    {
        public const int LevelStartResponseFieldNumber = 1;

        /// <summary>
        /// The static readonly table is built once, when the type is first used, and every instance
        /// shares it; a new field needs both an entry here and matching accessors below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelStartResponse>(LevelStartResponseFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelStartResponse => FieldHas(LevelStartResponseFieldNumber);
        public LevelStartResponse LevelStartResponse => FieldGet<LevelStartResponse>(LevelStartResponseFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PracticeLevelStartResponse, Builder>
        {
            public bool HasLevelStartResponse => FieldHas(LevelStartResponseFieldNumber);
            public LevelStartResponse LevelStartResponse { get => FieldGet<LevelStartResponse>(LevelStartResponseFieldNumber); set => FieldSet(LevelStartResponseFieldNumber, value); }
            public Builder SetLevelStartResponse(LevelStartResponse value) => FieldSet(LevelStartResponseFieldNumber, value);
            /// <summary>
            /// Calls Build on builderForValue right away and stores that result. A null builder
            /// throws at Build before anything is stored.
            /// </summary>
            public Builder SetLevelStartResponse(LevelStartResponse.Builder builderForValue) => FieldSet(LevelStartResponseFieldNumber, builderForValue.Build());
            public Builder ClearLevelStartResponse() => FieldClear(LevelStartResponseFieldNumber);
        }
    }
}
