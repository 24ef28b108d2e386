/*
 * Describes a lite protobuf response made only of nested messages, plus a nested Builder. Field 1
 * holds a LevelEndResponse, fields 2 to 4 hold three LevelClearExtraReward values, and field 5
 * holds a BecomeDailyCount. Every field has a presence check and a getter. On the Builder, each
 * field can be set from a finished message or from that message's builder, or cleared. All access
 * goes by field number through the base class and the shared static table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVELevelEndResponse : GeneratedMessageLite<MPVELevelEndResponse, MPVELevelEndResponse.Builder>
    {
        /// <summary>
        /// Fields 2, 3 and 4 share one type, so only these constants tell them apart; passing the
        /// wrong constant still compiles and files a reward under the wrong field.
        /// </summary>
        public const int LevelEndResponseFieldNumber = 1;
        public const int RoomGameOwnerRewardFieldNumber = 2;
        public const int RoomGameFullMemberRewardFieldNumber = 3;
        public const int BecomeFastClearRewardFieldNumber = 4;
        public const int BecomeDailyCountFieldNumber = 5;

        /// <summary>
        /// Each ProtoField.Message entry names the nested type for its field number, and the three
        /// reward entries differ only in their numbers.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<LevelEndResponse>(LevelEndResponseFieldNumber),
            ProtoField.Message<LevelClearExtraReward>(RoomGameOwnerRewardFieldNumber),
            ProtoField.Message<LevelClearExtraReward>(RoomGameFullMemberRewardFieldNumber),
            ProtoField.Message<LevelClearExtraReward>(BecomeFastClearRewardFieldNumber),
            ProtoField.Message<BecomeDailyCount>(BecomeDailyCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Message-typed fields have their own presence check, so read HasLevelEndResponse before
        /// relying on LevelEndResponse whenever the field may be absent.
        /// </summary>
        public bool HasLevelEndResponse => FieldHas(LevelEndResponseFieldNumber);
        public LevelEndResponse LevelEndResponse => FieldGet<LevelEndResponse>(LevelEndResponseFieldNumber);
        /// <summary>
        /// The three reward properties read the same type from fields 2, 3 and 4, and each may be
        /// present or absent independently of the others.
        /// </summary>
        public bool HasRoomGameOwnerReward => FieldHas(RoomGameOwnerRewardFieldNumber);
        public LevelClearExtraReward RoomGameOwnerReward => FieldGet<LevelClearExtraReward>(RoomGameOwnerRewardFieldNumber);
        public bool HasRoomGameFullMemberReward => FieldHas(RoomGameFullMemberRewardFieldNumber);
        public LevelClearExtraReward RoomGameFullMemberReward => FieldGet<LevelClearExtraReward>(RoomGameFullMemberRewardFieldNumber);
        public bool HasBecomeFastClearReward => FieldHas(BecomeFastClearRewardFieldNumber);
        public LevelClearExtraReward BecomeFastClearReward => FieldGet<LevelClearExtraReward>(BecomeFastClearRewardFieldNumber);
        public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
        public BecomeDailyCount BecomeDailyCount => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MPVELevelEndResponse, Builder>
        {
            public bool HasLevelEndResponse => FieldHas(LevelEndResponseFieldNumber);
            public LevelEndResponse LevelEndResponse { get => FieldGet<LevelEndResponse>(LevelEndResponseFieldNumber); set => FieldSet(LevelEndResponseFieldNumber, value); }
            public Builder SetLevelEndResponse(LevelEndResponse value) => FieldSet(LevelEndResponseFieldNumber, value);
            /// <summary>
            /// Calls Build on the given builder while this method runs and stores the resulting
            /// message in field 1, so the result reflects the builder's state at that moment. A
            /// null builder fails on the Build call.
            /// </summary>
            public Builder SetLevelEndResponse(LevelEndResponse.Builder builderForValue) => FieldSet(LevelEndResponseFieldNumber, builderForValue.Build());
            public Builder ClearLevelEndResponse() => FieldClear(LevelEndResponseFieldNumber);

            public bool HasRoomGameOwnerReward => FieldHas(RoomGameOwnerRewardFieldNumber);
            public LevelClearExtraReward RoomGameOwnerReward { get => FieldGet<LevelClearExtraReward>(RoomGameOwnerRewardFieldNumber); set => FieldSet(RoomGameOwnerRewardFieldNumber, value); }
            public Builder SetRoomGameOwnerReward(LevelClearExtraReward value) => FieldSet(RoomGameOwnerRewardFieldNumber, value);
            /// <summary>
            /// Uses the same pattern as the LevelEndResponse overload: the reward builder is built
            /// at call time and the message is stored in field 2.
            /// </summary>
            public Builder SetRoomGameOwnerReward(LevelClearExtraReward.Builder builderForValue) => FieldSet(RoomGameOwnerRewardFieldNumber, builderForValue.Build());
            public Builder ClearRoomGameOwnerReward() => FieldClear(RoomGameOwnerRewardFieldNumber);

            public bool HasRoomGameFullMemberReward => FieldHas(RoomGameFullMemberRewardFieldNumber);
            public LevelClearExtraReward RoomGameFullMemberReward { get => FieldGet<LevelClearExtraReward>(RoomGameFullMemberRewardFieldNumber); set => FieldSet(RoomGameFullMemberRewardFieldNumber, value); }
            public Builder SetRoomGameFullMemberReward(LevelClearExtraReward value) => FieldSet(RoomGameFullMemberRewardFieldNumber, value);
            /// <summary>
            /// Targets field 3, which takes the same type as fields 2 and 4, so the method name is
            /// the only guard against filing the reward in the wrong slot.
            /// </summary>
            public Builder SetRoomGameFullMemberReward(LevelClearExtraReward.Builder builderForValue) => FieldSet(RoomGameFullMemberRewardFieldNumber, builderForValue.Build());
            public Builder ClearRoomGameFullMemberReward() => FieldClear(RoomGameFullMemberRewardFieldNumber);

            public bool HasBecomeFastClearReward => FieldHas(BecomeFastClearRewardFieldNumber);
            public LevelClearExtraReward BecomeFastClearReward { get => FieldGet<LevelClearExtraReward>(BecomeFastClearRewardFieldNumber); set => FieldSet(BecomeFastClearRewardFieldNumber, value); }
            public Builder SetBecomeFastClearReward(LevelClearExtraReward value) => FieldSet(BecomeFastClearRewardFieldNumber, value);
            public Builder SetBecomeFastClearReward(LevelClearExtraReward.Builder builderForValue) => FieldSet(BecomeFastClearRewardFieldNumber, builderForValue.Build());
            /// <summary>
            /// Clearing this reward field leaves the other two untouched, because each reward field
            /// is cleared by its own number.
            /// </summary>
            public Builder ClearBecomeFastClearReward() => FieldClear(BecomeFastClearRewardFieldNumber);

            public bool HasBecomeDailyCount => FieldHas(BecomeDailyCountFieldNumber);
            public BecomeDailyCount BecomeDailyCount { get => FieldGet<BecomeDailyCount>(BecomeDailyCountFieldNumber); set => FieldSet(BecomeDailyCountFieldNumber, value); }
            public Builder SetBecomeDailyCount(BecomeDailyCount value) => FieldSet(BecomeDailyCountFieldNumber, value);
            /// <summary>
            /// Builds the BecomeDailyCount builder at call time and stores the result in field 5.
            /// </summary>
            public Builder SetBecomeDailyCount(BecomeDailyCount.Builder builderForValue) => FieldSet(BecomeDailyCountFieldNumber, builderForValue.Build());
            public Builder ClearBecomeDailyCount() => FieldClear(BecomeDailyCountFieldNumber);
        }
    }
}
