/*
 * Wraps a single nested LevelStartResponse in field 1. HasLevelStart and LevelStart read it, and
 * the Builder sets, replaces or clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterStartResponse : GeneratedMessageLite<CloisterStartResponse, CloisterStartResponse.Builder>
    {
        public const int LevelStartFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelStartResponse>(LevelStartFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Test HasLevelStart before reading LevelStart whenever an absent nested response must be
        /// told apart from a present one.
        /// </summary>
        public bool HasLevelStart => FieldHas(LevelStartFieldNumber);
        public LevelStartResponse LevelStart => FieldGet<LevelStartResponse>(LevelStartFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterStartResponse, Builder>
        {
            public bool HasLevelStart => FieldHas(LevelStartFieldNumber);
            public LevelStartResponse LevelStart { get => FieldGet<LevelStartResponse>(LevelStartFieldNumber); set => FieldSet(LevelStartFieldNumber, value); }
            public Builder SetLevelStart(LevelStartResponse value) => FieldSet(LevelStartFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given builder at once and stores the built message in field 1,
            /// so this response never keeps the builder object itself.
            /// </summary>
            public Builder SetLevelStart(LevelStartResponse.Builder builderForValue) => FieldSet(LevelStartFieldNumber, builderForValue.Build());
            public Builder ClearLevelStart() => FieldClear(LevelStartFieldNumber);
        }
    }
}
