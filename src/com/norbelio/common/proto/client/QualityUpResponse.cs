/*
 * Response message with three optional fields: an OwnedCardInfo message (field 1), a StuffInfo
 * message named Reward (field 2) and an int NextValue (field 3). Each field has a Has check on the
 * message. The nested Builder sets a nested message either directly or from that message's
 * builder, and can clear each field on its own, so a response may carry any subset of the three.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class QualityUpResponse : GeneratedMessageLite<QualityUpResponse, QualityUpResponse.Builder>
    {
        public const int OwnedCardInfoFieldNumber = 1;
        public const int RewardFieldNumber = 2;
        public const int NextValueFieldNumber = 3;

        /// <summary>
        /// Two Message entries and one Int32. The message types named here line up with the generic
        /// types used by the OwnedCardInfo and Reward accessors.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber),
            ProtoField.Message<StuffInfo>(RewardFieldNumber),
            ProtoField.Int32(NextValueFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
        public OwnedCardInfo OwnedCardInfo => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public bool HasReward => FieldHas(RewardFieldNumber);
        /// <summary>
        /// Reward is typed as StuffInfo, so code reading it works with StuffInfo members, not a
        /// type named after the field.
        /// </summary>
        public StuffInfo Reward => FieldGet<StuffInfo>(RewardFieldNumber);
        public bool HasNextValue => FieldHas(NextValueFieldNumber);
        public int NextValue => FieldGet<int>(NextValueFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<QualityUpResponse, Builder>
        {
            public bool HasOwnedCardInfo => FieldHas(OwnedCardInfoFieldNumber);
            public OwnedCardInfo OwnedCardInfo { get => FieldGet<OwnedCardInfo>(OwnedCardInfoFieldNumber); set => FieldSet(OwnedCardInfoFieldNumber, value); }
            public Builder SetOwnedCardInfo(OwnedCardInfo value) => FieldSet(OwnedCardInfoFieldNumber, value);
            /// <summary>
            /// Calls Build on builderForValue at once and stores the resulting message. A null
            /// builderForValue throws at that call, before FieldSet runs.
            /// </summary>
            public Builder SetOwnedCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(OwnedCardInfoFieldNumber, builderForValue.Build());
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasReward => FieldHas(RewardFieldNumber);
            public StuffInfo Reward { get => FieldGet<StuffInfo>(RewardFieldNumber); set => FieldSet(RewardFieldNumber, value); }
            public Builder SetReward(StuffInfo value) => FieldSet(RewardFieldNumber, value);
            /// <summary>
            /// Same builder-taking form as the OwnedCardInfo overload, for the Reward field.
            /// </summary>
            public Builder SetReward(StuffInfo.Builder builderForValue) => FieldSet(RewardFieldNumber, builderForValue.Build());
            public Builder ClearReward() => FieldClear(RewardFieldNumber);

            public bool HasNextValue => FieldHas(NextValueFieldNumber);
            public int NextValue { get => FieldGet<int>(NextValueFieldNumber); set => FieldSet(NextValueFieldNumber, value); }
            public Builder SetNextValue(int value) => FieldSet(NextValueFieldNumber, value);
            public Builder ClearNextValue() => FieldClear(NextValueFieldNumber);
        }
    }
}
