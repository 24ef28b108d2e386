/*
 * Wraps a single optional ExtraRewardType enum under tag 1. The message reads it, and the Builder
 * sets or clears it through the shared field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelClearExtraReward : GeneratedMessageLite<LevelClearExtraReward, LevelClearExtraReward.Builder>
    {
        public const int ExtraRewardTypeFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<ExtraRewardType>(ExtraRewardTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasExtraRewardType => FieldHas(ExtraRewardTypeFieldNumber);
        /// <summary>
        /// Read back as ExtraRewardType because the table declares tag 1 with ProtoField.Enum.
        /// Check HasExtraRewardType first to tell an unset field from a set one.
        /// </summary>
        public ExtraRewardType ExtraRewardType => FieldGet<ExtraRewardType>(ExtraRewardTypeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<LevelClearExtraReward, Builder>
        {
            public bool HasExtraRewardType => FieldHas(ExtraRewardTypeFieldNumber);
            public ExtraRewardType ExtraRewardType { get => FieldGet<ExtraRewardType>(ExtraRewardTypeFieldNumber); set => FieldSet(ExtraRewardTypeFieldNumber, value); }
            public Builder SetExtraRewardType(ExtraRewardType value) => FieldSet(ExtraRewardTypeFieldNumber, value);
            public Builder ClearExtraRewardType() => FieldClear(ExtraRewardTypeFieldNumber);
        }
    }
}
