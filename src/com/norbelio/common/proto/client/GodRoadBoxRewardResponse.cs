/*
 * Returns one optional CommonRewardRes message in field 1. It is read through Rewards, with
 * HasRewards for presence, and written through the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GodRoadBoxRewardResponse : GeneratedMessageLite<GodRoadBoxRewardResponse, GodRoadBoxRewardResponse.Builder>
    {
        public const int RewardsFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CommonRewardRes>(RewardsFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRewards => FieldHas(RewardsFieldNumber);
        public CommonRewardRes Rewards => FieldGet<CommonRewardRes>(RewardsFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GodRoadBoxRewardResponse, Builder>
        {
            public bool HasRewards => FieldHas(RewardsFieldNumber);
            public CommonRewardRes Rewards { get => FieldGet<CommonRewardRes>(RewardsFieldNumber); set => FieldSet(RewardsFieldNumber, value); }
            public Builder SetRewards(CommonRewardRes value) => FieldSet(RewardsFieldNumber, value);
            /// <summary>
            /// Takes a builder instead of a finished message and stores whatever its Build()
            /// returns at this call. Both SetRewards overloads write the same field 1.
            /// </summary>
            public Builder SetRewards(CommonRewardRes.Builder builderForValue) => FieldSet(RewardsFieldNumber, builderForValue.Build());
            public Builder ClearRewards() => FieldClear(RewardsFieldNumber);
        }
    }
}
