/*
 * Response message pairing a nested LevelStartResponse in field 1 with a string in field 2; both
 * are optional and each is checked through its Has property before use.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerStartResponse : GeneratedMessageLite<DemonTowerStartResponse, DemonTowerStartResponse.Builder>
    {
        public const int LevelStartFieldNumber = 1;
        /// <summary>
        /// Field 2 travels as a plain string, and this type does not parse any structure inside it.
        /// </summary>
        public const int BossHpMpFieldNumber = 2;

        /// <summary>
        /// Built once per type; the numbers used here must match the constants above.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelStartResponse>(LevelStartFieldNumber),
            ProtoField.String(BossHpMpFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelStart => FieldHas(LevelStartFieldNumber);
        public LevelStartResponse LevelStart => FieldGet<LevelStartResponse>(LevelStartFieldNumber);
        public bool HasBossHpMp => FieldHas(BossHpMpFieldNumber);
        public string BossHpMp => FieldGet<string>(BossHpMpFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DemonTowerStartResponse, Builder>
        {
            public bool HasLevelStart => FieldHas(LevelStartFieldNumber);
            public LevelStartResponse LevelStart { get => FieldGet<LevelStartResponse>(LevelStartFieldNumber); set => FieldSet(LevelStartFieldNumber, value); }
            public Builder SetLevelStart(LevelStartResponse value) => FieldSet(LevelStartFieldNumber, value);
            /// <summary>
            /// Builds the argument at call time; a null builder throws NullReferenceException
            /// before anything is stored.
            /// </summary>
            public Builder SetLevelStart(LevelStartResponse.Builder builderForValue) => FieldSet(LevelStartFieldNumber, builderForValue.Build());
            public Builder ClearLevelStart() => FieldClear(LevelStartFieldNumber);

            public bool HasBossHpMp => FieldHas(BossHpMpFieldNumber);
            /// <summary>
            /// The setter and SetBossHpMp both route to FieldSet; only the method form returns the
            /// Builder for chaining.
            /// </summary>
            public string BossHpMp { get => FieldGet<string>(BossHpMpFieldNumber); set => FieldSet(BossHpMpFieldNumber, value); }
            public Builder SetBossHpMp(string value) => FieldSet(BossHpMpFieldNumber, value);
            public Builder ClearBossHpMp() => FieldClear(BossHpMpFieldNumber);
        }
    }
}
