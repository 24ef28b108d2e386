/*
 * Response holding one optional CommonRewardRes sub-message in field 1. The Builder sets it from a
 * built message or from a CommonRewardRes builder, or clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RewardJunglingAwardResponse : GeneratedMessageLite<RewardJunglingAwardResponse, RewardJunglingAwardResponse.Builder>
    {
        public const int ResFieldNumber = 1;

        /// <summary>
        /// Same layout as RewardRankingAwardResponse: one CommonRewardRes message at field 1.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CommonRewardRes>(ResFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRes => FieldHas(ResFieldNumber);
        public CommonRewardRes Res => FieldGet<CommonRewardRes>(ResFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RewardJunglingAwardResponse, Builder>
        {
            public bool HasRes => FieldHas(ResFieldNumber);
            public CommonRewardRes Res { get => FieldGet<CommonRewardRes>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(CommonRewardRes value) => FieldSet(ResFieldNumber, value);
            /// <summary>
            /// Calls Build() on the given builder at this call and stores the resulting
            /// CommonRewardRes.
            /// </summary>
            public Builder SetRes(CommonRewardRes.Builder builderForValue) => FieldSet(ResFieldNumber, builderForValue.Build());
            public Builder ClearRes() => FieldClear(ResFieldNumber);
        }
    }
}
