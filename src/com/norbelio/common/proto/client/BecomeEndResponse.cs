/*
 * Defines a protocol buffer response made of three optional nested messages: a LevelEndResponse, a
 * LevelClearExtraReward and the BecomeDailyCount message defined alongside it, each with its own
 * Has check. The builder accepts each nested value either as a finished message or as that
 * message's builder, which it builds on the spot before storing the result. All access runs
 * through base-class helpers keyed by field numbers 1 to 3.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BecomeEndResponse : GeneratedMessageLite<BecomeEndResponse, BecomeEndResponse.Builder>
    {
        public const int LevelEndResponseFieldNumber = 1;
        /// <summary>
        /// Field 2 is named for a fast-clear reward but is typed LevelClearExtraReward, so its
        /// property name and its type differ.
        /// </summary>
        public const int BecomeFastClearRewardFieldNumber = 2;
        public const int BecomeDailyCountFieldNumber = 3;

        /// <summary>
        /// Each Message entry declares the nested type so that the field can be read back as that
        /// type through FieldGet. The generic argument in each accessor must match the type listed
        /// here.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelEndResponse>(LevelEndResponseFieldNumber),
            ProtoField.Message<LevelClearExtraReward>(BecomeFastClearRewardFieldNumber),
            ProtoField.Message<BecomeDailyCount>(BecomeDailyCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelEndResponse => FieldHas(LevelEndResponseFieldNumber);
        public LevelEndResponse LevelEndResponse => FieldGet<LevelEndResponse>(LevelEndResponseFieldNumber);
        public bool HasBecomeFastClearReward => FieldHas(BecomeFastClearRewardFieldNumber);
        public LevelClearExtraReward BecomeFastClearReward => FieldGet<LevelClearExtraReward>(BecomeFastClearRewardFieldNumber);
        public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
        /// <summary>
        /// This property has the same name as the BecomeDailyCount type. C# allows this because the
        /// enclosing class has a different name.
        /// </summary>
        public BecomeDailyCount BecomeDailyCount => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<BecomeEndResponse, Builder>
        {
            public bool HasLevelEndResponse => FieldHas(LevelEndResponseFieldNumber);
            public LevelEndResponse LevelEndResponse { get => FieldGet<LevelEndResponse>(LevelEndResponseFieldNumber); set => FieldSet(LevelEndResponseFieldNumber, value); }
            public Builder SetLevelEndResponse(LevelEndResponse value) => FieldSet(LevelEndResponseFieldNumber, value);
            /// <summary>
            /// Build is called on the given builder at once, and the message it returns is what
            /// gets stored. A null builder throws before anything is stored.
            /// </summary>
            public Builder SetLevelEndResponse(LevelEndResponse.Builder builderForValue) => FieldSet(LevelEndResponseFieldNumber, builderForValue.Build());
            public Builder ClearLevelEndResponse() => FieldClear(LevelEndResponseFieldNumber);

            public bool HasBecomeFastClearReward => FieldHas(BecomeFastClearRewardFieldNumber);
            public LevelClearExtraReward BecomeFastClearReward { get => FieldGet<LevelClearExtraReward>(BecomeFastClearRewardFieldNumber); set => FieldSet(BecomeFastClearRewardFieldNumber, value); }
            public Builder SetBecomeFastClearReward(LevelClearExtraReward value) => FieldSet(BecomeFastClearRewardFieldNumber, value);
            public Builder SetBecomeFastClearReward(LevelClearExtraReward.Builder builderForValue) => FieldSet(BecomeFastClearRewardFieldNumber, builderForValue.Build());
            public Builder ClearBecomeFastClearReward() => FieldClear(BecomeFastClearRewardFieldNumber);

            public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
            public BecomeDailyCount BecomeDailyCount { get => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber); set => FieldSet(BecomeDailyCountFieldNumber, value); }
            public Builder SetBecomeDailyCount(BecomeDailyCount value) => FieldSet(BecomeDailyCountFieldNumber, value);
            public Builder SetBecomeDailyCount(BecomeDailyCount.Builder builderForValue) => FieldSet(BecomeDailyCountFieldNumber, builderForValue.Build());
            public Builder ClearBecomeDailyCount() => FieldClear(BecomeDailyCountFieldNumber);
        }
    }
}
