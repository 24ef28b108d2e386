/*
 * Defines a message for one activity entry, plus a Builder to fill it. The entry has seven int32
 * fields (id, type, two times, target and current counts, and GoldId), a bool IsGotReward and a
 * repeated list of CommonItem rewards. Every member passes one number constant to a base-class
 * helper, and the shared static FieldTable maps each number to its wire type. The message, the
 * builder and the table must therefore agree on every number.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OperActivityItem : GeneratedMessageLite<OperActivityItem, OperActivityItem.Builder>
    {
        /// <summary>
        /// Numbers 1 to 9 are consecutive and all below 16, so each field takes a one-byte protobuf
        /// tag.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int ActivityTypeFieldNumber = 2;
        public const int StartTimeFieldNumber = 3;
        public const int EndTimeFieldNumber = 4;
        /// <summary>
        /// TargetCount and CurrentCount are separate int32 fields. The class does not compare them
        /// or cap one by the other.
        /// </summary>
        public const int TargetCountFieldNumber = 5;
        public const int CurrentCountFieldNumber = 6;
        public const int GoldIdFieldNumber = 7;
        public const int IsGotRewardFieldNumber = 8;
        public const int RewardFieldNumber = 9;

        /// <summary>
        /// Field 8 is declared Bool and field 9 a repeated CommonItem message. Every other entry is
        /// Int32, matching the int getters below.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(ActivityTypeFieldNumber),
            ProtoField.Int32(StartTimeFieldNumber),
            ProtoField.Int32(EndTimeFieldNumber),
            ProtoField.Int32(TargetCountFieldNumber),
            ProtoField.Int32(CurrentCountFieldNumber),
            ProtoField.Int32(GoldIdFieldNumber),
            ProtoField.Bool(IsGotRewardFieldNumber),
            ProtoField.Message<CommonItem>(RewardFieldNumber).Repeated);

        /// <summary>
        /// Returns the one static table, so all instances share a single schema.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each scalar's HasX flag is the only member here that tells an unset field from a set
        /// one.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasActivityType => FieldHas(ActivityTypeFieldNumber);
        public int ActivityType => FieldGet<int>(ActivityTypeFieldNumber);
        public bool HasStartTime => FieldHas(StartTimeFieldNumber);
        public int StartTime => FieldGet<int>(StartTimeFieldNumber);
        public bool HasEndTime => FieldHas(EndTimeFieldNumber);
        public int EndTime => FieldGet<int>(EndTimeFieldNumber);
        public bool HasTargetCount => FieldHas(TargetCountFieldNumber);
        public int TargetCount => FieldGet<int>(TargetCountFieldNumber);
        public bool HasCurrentCount => FieldHas(CurrentCountFieldNumber);
        public int CurrentCount => FieldGet<int>(CurrentCountFieldNumber);
        public bool HasGoldId => FieldHas(GoldIdFieldNumber);
        public int GoldId => FieldGet<int>(GoldIdFieldNumber);
        /// <summary>
        /// IsGotReward has its own Has flag, so reading the bool alone does not show whether it was
        /// set; HasIsGotReward does.
        /// </summary>
        public bool HasIsGotReward => FieldHas(IsGotRewardFieldNumber);
        public bool IsGotReward => FieldGet<bool>(IsGotRewardFieldNumber);
        /// <summary>
        /// Rewards have no Has flag. A RewardCount of zero shows an empty list, and GetReward reads
        /// one element by position.
        /// </summary>
        public IList<CommonItem> RewardList => FieldList<CommonItem>(RewardFieldNumber);
        public int RewardCount => FieldCount(RewardFieldNumber);
        public CommonItem GetReward(int index) => FieldItem<CommonItem>(RewardFieldNumber, index);

        /// <summary>
        /// Mirrors the message using the same constants. Scalar members come in fours (Has,
        /// property, Set, Clear), and the reward list adds indexed set, add, add-range and clear.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<OperActivityItem, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            /// <summary>
            /// Set methods return the builder for chaining, for example SetId(1).SetTargetCount(5).
            /// The property setters call the same FieldSet and drop the return value.
            /// </summary>
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasActivityType => FieldHas(ActivityTypeFieldNumber);
            public int ActivityType { get => FieldGet<int>(ActivityTypeFieldNumber); set => FieldSet(ActivityTypeFieldNumber, value); }
            public Builder SetActivityType(int value) => FieldSet(ActivityTypeFieldNumber, value);
            public Builder ClearActivityType() => FieldClear(ActivityTypeFieldNumber);

            public bool HasStartTime => FieldHas(StartTimeFieldNumber);
            public int StartTime { get => FieldGet<int>(StartTimeFieldNumber); set => FieldSet(StartTimeFieldNumber, value); }
            public Builder SetStartTime(int value) => FieldSet(StartTimeFieldNumber, value);
            public Builder ClearStartTime() => FieldClear(StartTimeFieldNumber);

            public bool HasEndTime => FieldHas(EndTimeFieldNumber);
            public int EndTime { get => FieldGet<int>(EndTimeFieldNumber); set => FieldSet(EndTimeFieldNumber, value); }
            public Builder SetEndTime(int value) => FieldSet(EndTimeFieldNumber, value);
            public Builder ClearEndTime() => FieldClear(EndTimeFieldNumber);

            public bool HasTargetCount => FieldHas(TargetCountFieldNumber);
            public int TargetCount { get => FieldGet<int>(TargetCountFieldNumber); set => FieldSet(TargetCountFieldNumber, value); }
            public Builder SetTargetCount(int value) => FieldSet(TargetCountFieldNumber, value);
            public Builder ClearTargetCount() => FieldClear(TargetCountFieldNumber);

            public bool HasCurrentCount => FieldHas(CurrentCountFieldNumber);
            public int CurrentCount { get => FieldGet<int>(CurrentCountFieldNumber); set => FieldSet(CurrentCountFieldNumber, value); }
            public Builder SetCurrentCount(int value) => FieldSet(CurrentCountFieldNumber, value);
            public Builder ClearCurrentCount() => FieldClear(CurrentCountFieldNumber);

            public bool HasGoldId => FieldHas(GoldIdFieldNumber);
            public int GoldId { get => FieldGet<int>(GoldIdFieldNumber); set => FieldSet(GoldIdFieldNumber, value); }
            public Builder SetGoldId(int value) => FieldSet(GoldIdFieldNumber, value);
            public Builder ClearGoldId() => FieldClear(GoldIdFieldNumber);

            public bool HasIsGotReward => FieldHas(IsGotRewardFieldNumber);
            public bool IsGotReward { get => FieldGet<bool>(IsGotRewardFieldNumber); set => FieldSet(IsGotRewardFieldNumber, value); }
            /// <summary>
            /// SetIsGotReward(false) still writes a value through FieldSet. ClearIsGotReward calls
            /// FieldClear instead, and the two are distinct calls.
            /// </summary>
            public Builder SetIsGotReward(bool value) => FieldSet(IsGotRewardFieldNumber, value);
            public Builder ClearIsGotReward() => FieldClear(IsGotRewardFieldNumber);

            /// <summary>
            /// IPopsicleList is the library's freezable list type. The message side exposes the
            /// same field only as IList.
            /// </summary>
            public IPopsicleList<CommonItem> RewardList => FieldList<CommonItem>(RewardFieldNumber);
            public int RewardCount => FieldCount(RewardFieldNumber);
            public CommonItem GetReward(int index) => FieldItem<CommonItem>(RewardFieldNumber, index);
            public Builder SetReward(int index, CommonItem value) => FieldSetItem(RewardFieldNumber, index, value);
            /// <summary>
            /// AddReward appends one CommonItem and AddRangeReward appends a sequence. SetReward
            /// writes at an index of the existing list.
            /// </summary>
            public Builder AddReward(CommonItem value) => FieldAdd(RewardFieldNumber, value);
            public Builder AddRangeReward(IEnumerable<CommonItem> values) => FieldAddRange(RewardFieldNumber, values);
            /// <summary>
            /// ClearReward passes only the field number, so it acts on the whole list. Nothing here
            /// removes a single reward.
            /// </summary>
            public Builder ClearReward() => FieldClear(RewardFieldNumber);
        }
    }
}
