/*
 * Bundles two nested messages: a SyncDemonTowerResponse at number 1 and a CommonRewardRes at
 * number 2. The message reads each with a Has check and a getter. The Builder sets each from a
 * finished message or from its Builder, calling Build at the moment of the set.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerBoxRewardResponse : GeneratedMessageLite<DemonTowerBoxRewardResponse, DemonTowerBoxRewardResponse.Builder>
    {
        public const int ResFieldNumber = 1;
        public const int RewardsFieldNumber = 2;

        /// <summary>
        /// Using SyncDemonTowerResponse as a field embeds a whole response message inside this one.
        /// It is length-delimited under key 0x0A, and Rewards follows under key 0x12.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncDemonTowerResponse>(ResFieldNumber),
            ProtoField.Message<CommonRewardRes>(RewardsFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRes => FieldHas(ResFieldNumber);
        public SyncDemonTowerResponse Res => FieldGet<SyncDemonTowerResponse>(ResFieldNumber);
        public bool HasRewards => FieldHas(RewardsFieldNumber);
        public CommonRewardRes Rewards => FieldGet<CommonRewardRes>(RewardsFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DemonTowerBoxRewardResponse, Builder>
        {
            public bool HasRes => FieldHas(ResFieldNumber);
            public SyncDemonTowerResponse Res { get => FieldGet<SyncDemonTowerResponse>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(SyncDemonTowerResponse value) => FieldSet(ResFieldNumber, value);
            /// <summary>
            /// Both builder overloads end in the same stored field. The one taking a Builder calls
            /// Build first.
            /// </summary>
            public Builder SetRes(SyncDemonTowerResponse.Builder builderForValue) => FieldSet(ResFieldNumber, builderForValue.Build());
            public Builder ClearRes() => FieldClear(ResFieldNumber);

            public bool HasRewards => FieldHas(RewardsFieldNumber);
            public CommonRewardRes Rewards { get => FieldGet<CommonRewardRes>(RewardsFieldNumber); set => FieldSet(RewardsFieldNumber, value); }
            public Builder SetRewards(CommonRewardRes value) => FieldSet(RewardsFieldNumber, value);
            public Builder SetRewards(CommonRewardRes.Builder builderForValue) => FieldSet(RewardsFieldNumber, builderForValue.Build());
            public Builder ClearRewards() => FieldClear(RewardsFieldNumber);
        }
    }
}
