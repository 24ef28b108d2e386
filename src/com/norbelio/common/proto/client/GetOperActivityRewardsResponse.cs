/*
 * Defines a response message that wraps one optional CommonRewardRes message at field 1, with a
 * builder that sets it from a message or a builder, or clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetOperActivityRewardsResponse : GeneratedMessageLite<GetOperActivityRewardsResponse, GetOperActivityRewardsResponse.Builder>
    {
        public const int DataFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CommonRewardRes>(DataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasData => FieldHas(DataFieldNumber);
        /// <summary>
        /// Check HasData before reading Data, because this code does not define what an unset field
        /// returns.
        /// </summary>
        public CommonRewardRes Data => FieldGet<CommonRewardRes>(DataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetOperActivityRewardsResponse, Builder>
        {
            public bool HasData => FieldHas(DataFieldNumber);
            public CommonRewardRes Data { get => FieldGet<CommonRewardRes>(DataFieldNumber); set => FieldSet(DataFieldNumber, value); }
            public Builder SetData(CommonRewardRes value) => FieldSet(DataFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder at the moment of the call and stores the built
            /// message.
            /// </summary>
            public Builder SetData(CommonRewardRes.Builder builderForValue) => FieldSet(DataFieldNumber, builderForValue.Build());
            public Builder ClearData() => FieldClear(DataFieldNumber);
        }
    }
}
